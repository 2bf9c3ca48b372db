using System;

namespace VODM631713.VODM324719.VODM340252
{
    /// <summary>
    /// A client that connects to a server and can be disconnected.
    /// </summary>
    public interface IConnectableClient : IDisposable
    {
        void Connect();

        void Disconnect();
    }
}
