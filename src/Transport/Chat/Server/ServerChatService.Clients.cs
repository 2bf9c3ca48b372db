using VODM631713.VODM692145;
using VODM631713.VODM895526.VODM580200;

namespace Transport.Chat.Server
{
    public partial class ServerChatService
    {
        /// <summary>
        /// Handler of the service application's ClientConnected: puts the client in the client table
        /// under its ClientId, to be dropped (OnLogout) when it disconnects.
        /// </summary>
        public void OnClientConnected(object sender, ServiceClientEventArgs e)
        {
            _clients[e.Client.ClientId] = new ConnectedClient(e.Client, e.Client.GetClientProxy<ISCC_ChatClient>(), null);
            e.Client.Disconnected += OnLogout;
        }
    }
}
