using System;
using System.Net.Sockets;
using VODM631713.VODM324719;
using VODM631713.VODM324719.VODM487552;

namespace VODM631713.VODM895526.VODM580200
{
    /// <summary>
    /// The server's side of one connected client.
    /// </summary>
    internal sealed class ScsServiceClient : IScsServiceClient
    {
        /// <summary>
        /// Calls arriving on this connection reach the application with this client as caller, so
        /// services can tell clients apart.
        /// </summary>
        private readonly ScsMessenger _messenger;

        public event EventHandler Disconnected;

        public long ClientId { get; private set; }

        public ScsEndPoint RemoteEndPoint { get; private set; }

        public CommunicationStates CommunicationState
        {
            get { return _messenger.State; }
        }

        /// <summary>
        /// Timeout of calls made through client proxies, in milliseconds.
        /// </summary>
        private const int Timeout = 60000;

        public ScsServiceClient(long clientId, TcpClient tcp, ScsServiceApplication application)
        {
            ClientId = clientId;
            _messenger = new ScsMessenger(tcp, call => application.Invoke(this, call));
            RemoteEndPoint = _messenger.RemoteEndPoint;
            // Re-raised with this client as sender; copying the handler first means one removed
            // meanwhile causes no null call.
            _messenger.Disconnected += (s, e) =>
            {
                var handler = Disconnected;
                if (handler != null)
                    handler(this, e);
            };
        }

        public void Start()
        {
            _messenger.Start();
        }

        public void Disconnect()
        {
            _messenger.Disconnect();
        }

        public T GetClientProxy<T>() where T : class
        {
            // Each call builds a new proxy over the shared messenger, and calls through it wait up
            // to 60000 ms, one minute.
            return new RemoteInvokeProxy<T>(_messenger, () => Timeout).Proxy;
        }
    }
}
