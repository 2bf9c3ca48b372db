using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using TelsaRel;
using VODM631713.VODM324719;
using VODM631713.VODM324719.VODM487552;

namespace VODM631713.VODM895526.VODM580200
{
    /// <summary>
    /// Listens on a TCP end point, accepts clients and runs their calls on the added services.
    /// </summary>
    public class ScsServiceApplication : IScsServiceApplication
    {
        private readonly ScsTcpEndPoint _endPoint;
        /// <summary>
        /// Keyed by the contract's FullName, which is what Call puts in ServiceClassName.
        /// </summary>
        private readonly Dictionary<string, KeyValuePair<Type, ScsService>> _services = new Dictionary<string, KeyValuePair<Type, ScsService>>();
        private readonly ThreadSafeSortedList<long, IScsServiceClient> _clients = new ThreadSafeSortedList<long, IScsServiceClient>();
        private TcpListener _listener;
        private long _lastClientId;

        public event EventHandler<ServiceClientEventArgs> ClientConnected;

        public event EventHandler<ServiceClientEventArgs> ClientDisconnected;

        public ScsServiceApplication(ScsTcpEndPoint endPoint)
        {
            _endPoint = endPoint;
        }

        public void Start()
        {
            _listener = new TcpListener(IPAddress.Parse(_endPoint.IpAddress), _endPoint.TcpPort);
            _listener.Start();
            // The listener is passed in, so the loop keeps the one it started with.
            new Thread(AcceptLoop) { IsBackground = true, Name = "Scs accept loop" }.Start(_listener);
        }

        public void Stop()
        {
            if (_listener != null)
                _listener.Stop();
            // GetAllItems is a copy, so Disconnected handlers can remove from _clients during this
            // loop.
            foreach (var client in _clients.GetAllItems())
                client.Disconnect();
        }

        public void AddService<TServiceInterface, TServiceClass>(TServiceClass service)
            where TServiceInterface : class
            where TServiceClass : ScsService, TServiceInterface
        {
            lock (_services)
            {
                // Adding the same contract again replaces the earlier service.
                _services[typeof(TServiceInterface).FullName] = new KeyValuePair<Type, ScsService>(typeof(TServiceInterface), service);
            }
        }

        public bool RemoveService<TServiceInterface>()
            where TServiceInterface : class
        {
            lock (_services)
            {
                return _services.Remove(typeof(TServiceInterface).FullName);
            }
        }

        private void AcceptLoop(object listener)
        {
            try
            {
                while (true)
                {
                    var tcp = ((TcpListener)listener).AcceptTcpClient();
                    // Ids start at 1, only grow and are never reused within this application.
                    var client = new ScsServiceClient(Interlocked.Increment(ref _lastClientId), tcp, this);
                    // Registered before ClientConnected is raised so handlers can find it; Start
                    // comes last, so no call arrives before those handlers have run.
                    _clients[client.ClientId] = client;
                    client.Disconnected += (s, e) =>
                    {
                        _clients.Remove(client.ClientId);
                        Raise(ClientDisconnected, client);
                    };
                    Raise(ClientConnected, client);
                    client.Start();
                }
            }
            catch (Exception e) when (e is SocketException || e is ObjectDisposedException)
            {
                // Stop() closed the listener.
            }
        }

        private void Raise(EventHandler<ServiceClientEventArgs> handler, IScsServiceClient client)
        {
            if (handler != null)
                handler(this, new ServiceClientEventArgs(client));
        }

        /// <summary>
        /// Runs a call of <paramref name="client"/> on the service of its contract, with the client as the service's CurrentClient.
        /// </summary>
        internal object Invoke(IScsServiceClient client, ScsRemoteInvokeMessage call)
        {
            KeyValuePair<Type, ScsService> service;
            lock (_services)
            {
                _services.TryGetValue(call.ServiceClassName, out service);
            }
            // CurrentClient is set only for the length of this call and cleared in the finally.
            if (service.Value != null)
                service.Value.CurrentClient = client;
            try
            {
                // An unknown contract leaves service.Value null, and ScsMessenger.Invoke then
                // throws CommunicationException, which goes back to the caller.
                return ScsMessenger.Invoke(service.Value, service.Key, call);
            }
            finally
            {
                if (service.Value != null)
                    service.Value.CurrentClient = null;
            }
        }
    }
}
