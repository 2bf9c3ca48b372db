using System;

namespace VODM631713.VODM895526.VODM580200
{
    /// <summary>
    /// Base of a service offered by a <see cref="IScsServiceApplication"/>.
    /// </summary>
    public abstract class ScsService
    {
        [ThreadStatic]
        private static IScsServiceClient _currentClient;

        /// <summary>
        /// The client whose remote call the current thread is running; null outside a call.
        /// </summary>
        protected internal IScsServiceClient CurrentClient
        {
            get { return _currentClient; }
            internal set { _currentClient = value; }
        }
    }

    /// <summary>
    /// Marks a service contract interface.
    /// </summary>
    [AttributeUsage(AttributeTargets.Interface)]
    public class ScsServiceAttribute : Attribute
    {
        public string Version { get; set; }
    }

    public class ServiceClientEventArgs : EventArgs
    {
        public IScsServiceClient Client { get; private set; }

        public ServiceClientEventArgs(IScsServiceClient client)
        {
            Client = client;
        }
    }
}
