using System;
using VODM631713.VODM324719.VODM340252;

namespace VODM631713.VODM895526.VODM340252
{
    /// <summary>
    /// Represents a WCF client;
    /// Provides service proxy.
    /// </summary>
    /// <typeparam name="T">Type of WCF service contract interface</typeparam>
    public interface IScsServiceClient<out T> : IConnectableClient, IDisposable where T : class
    {
         /// <summary>
         /// Gets the service reference.
         /// </summary>
        T ServiceProxy { get; }

        /// <summary>
        /// Timeout for service method invocations.
        /// This value is used as timeout for service proxy.
        /// </summary>
        int Timeout { get; set; }
    }
}
