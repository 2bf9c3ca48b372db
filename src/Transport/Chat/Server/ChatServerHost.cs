using System.Configuration;
using VODM631713.VODM324719.VODM487552;
using VODM631713.VODM692145;
using VODM631713.VODM895526.VODM580200;

namespace Transport.Chat.Server
{
    /// <summary>
    /// Runs a <see cref="ServerChatService"/> on a TCP service application. The address and port come
    /// from the appSettings "ChatServerAddress" and "ChatServerPort" (default 127.0.0.1:10085).
    /// </summary>
    public sealed class ChatServerHost
    {
        private IScsServiceApplication _application;

        public ServerChatService Service { get; private set; }

        public static string Address
        {
            get { return ConfigurationManager.AppSettings["ChatServerAddress"] ?? "127.0.0.1"; }
        }

        public static int Port
        {
            // int.Parse throws on a setting that is not a number, and that exception comes out of
            // Start().
            get { return int.Parse(ConfigurationManager.AppSettings["ChatServerPort"] ?? "10085"); }
        }

        public void Start()
        {
            Start(Address, Port);
        }

        public void Start(string address, int port)
        {
            var application = new ScsServiceApplication(new ScsTcpEndPoint(address, port));
            Service = new ServerChatService();
            // Subscribed before application.Start(), so no client can connect before the service
            // is told of it.
            application.ClientConnected += Service.OnClientConnected;
            application.AddService<ISRV_ChatService, ServerChatService>(Service);
            application.Start();
            // Kept only after Start succeeds, so Stop does nothing when the listener never opened;
            // calling Stop twice is harmless.
            _application = application;
        }

        public void Stop()
        {
            if (_application != null)
                _application.Stop();
            _application = null;
        }
    }
}
