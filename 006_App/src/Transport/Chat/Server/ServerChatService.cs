using System;
using System.Collections.Generic;
using System.Linq;
using Transport.ChatContracts;
using Transport.ScsServices.Service;
using TelsaRel;

namespace Transport.Chat.Server
{
    public partial class ServerChatService : ScsService, ISRV_ChatService
    {
        public event EventHandler UserListChanged;

        public List<CSRL_UserInfo> UserList { get { return _clients.GetAllItems().Select(client => client.User).ToList(); } }

        private readonly ThreadSafeSortedList<Int64, ConnectedClient> _clients;

        private RoomRegistry _rooms;

        #region 接口

        public ServerChatService()
        {
            _clients = new ThreadSafeSortedList<Int64, ConnectedClient>();
            _rooms = new RoomRegistry();
        }

        #region 服务端 调用 客户端

        private void LogInformation(int a, ConnectedClient client)
        {
            client.Client.ClientRuntimes.WriteLog(a);
        }

        private void SayToClient(int a, Int64 channel)
        {
            _clients[channel].Client.ClientRuntimes.WriteCommand(a);
        }

        private void CreateChatRoom(int a, ChatRoomItem room)
        {
            _clients[room.Members[0].ChannelID].Client.ClientRuntimes.CreateChatRoom(a, room);
        }

        private void UserChangeStatus(int a, CSRL_UserInfo user)
        {
            _clients[user.ChannelID].Client.ClientRuntimes.UserChangeStatus(a, user);
        }

        private void UpdateRoomMessage(int a, string roomId)
        {
            _clients[Int64.Parse(roomId.Split('_')[1])].Client.ClientRuntimes.SendMessageToRoom(a, roomId);
        }
        #endregion

        private ConnectedClient GetClientByName(string nick, int channel)
        {
            var env = _clients.GetAllItems().FirstOrDefault(a => (nick.CompareTo(a.Client.Info.NickName) == 0));
            if (env != null)
            {
                return env;
            }
            if (channel > 0)
            {
                return _clients[channel];
            }
            else
            {
                return null;
            }
        }

        private List<ConnectedClient> GetClientsByNames(string strUsers, int channel)
        {
            var clients = new List<ConnectedClient>();
            var usersn = strUsers.Split(',');
            foreach (var user in usersn)
            {
                var client = GetClientByName(user, channel);
                if (client == null)
                {
                    continue;
                }
                clients.Add(client);
            }
            return clients;
        }

        private void OnUserListChanged()
        {
            var handler = UserListChanged;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        #endregion

        #region 聊天室

        public void MSRV_CreateChatRoom(int channel, string strUsers, string strRoomName)
        {
            LogInformation(40, _clients[channel]);
            var itemNew = new ChatRoomItem
            {
                Name = strRoomName,
                Members = new List<CSRL_UserInfo>(),
            };
            var members = GetClientsByNames(strUsers, channel);
            foreach (var member in members)
            {
                itemNew.Members.Add(member.Client.Info);
            }
            foreach (var member in members)
            {
                var ext = member.Client.Info;
                SayToClient(62, ext.ChannelID);
                CreateChatRoom(63, itemNew);
            }
        }

        #endregion

        public void MSRV_Login(int channel, CSRL_UserInfo userInfo)
        {
            var chatClient = _clients[channel];
            userInfo.ChannelID = channel;
            chatClient.Client.ClientRuntimes.Info = userInfo;
            chatClient.Client.Status = UserStatus.OnLine;
            UserChangeStatus(61, chatClient.Client.Info);
        }

        public void MSRV_SendMessageToRoom(int channel, string roomid, ChatMessage message)
        {
            var client = _clients[channel];

            var itemCRs = client.Client.ChatRoomList.FirstOrDefault(a => a.RoomKey == roomid.Split('_')[0]);
            itemCRs.Messages.Add(message);

            client.Client.ClientRuntimes.SendMessageToRoom(243, itemCRs.Name + "_" + channel);

            foreach (var u in itemCRs.Members)
            {
                if (u.NAME != client.Client.Info.NickName)
                {
                    var tempClient = _clients.GetAllItems().Find(a => a.Client.Info.NickName == u.NAME);

                    tempClient.Client.ClientRuntimes.SendMessageToRoom(245, itemCRs.Name + "_" + channel);
                }
            }
        }

        public void MSRV_Logout(int channel)
        {
            if (_clients.Contains(channel) == false)
            {
                return;
            }

            var realEnv =
                    _clients.GetAllItems()
                        .FirstOrDefault(a => (a.Client.Info.NickName.CompareTo
                            (_clients[channel].Client.Info.NickName) == 0));
            realEnv.Client.Status = UserStatus.OffLine;
        }

        public void MSRV_ChangeStatus(int channel, UserStatus newStatus)
        {
            var senderClient = _clients[channel];
            senderClient.Client.Status = newStatus;
        }

        private void OnLogout(object sender, EventArgs e)
        {

        }

        #region 回调
        public event ChatEventHandler ChatEvent;

        protected virtual void RaiseServiceEvent(params object[] e)
        {
            if (ChatEvent != null)
            {
                ChatEvent(e);
            }
        }

        public class MessageQueue
        {
            private List<ChatMessage> listChatMessages = new List<ChatMessage>();

            public ChatMessage Dequeue()
            {
                lock (this)
                {
                    return listChatMessages.Find(a => a.Sender.NickName != null);
                }
            }

            public void Enqueue(ChatMessage cmsg)
            {
                lock (this)
                {
                    listChatMessages.Remove(cmsg);
                }
            }

            public int Count()
            {
                lock (this)
                {
                    return listChatMessages.Count;
                }
            }
        }

        private sealed class ConnectedClient
        {
            public object State;

            public IScsServiceClient Client { get; private set; }
            private ISCC_ChatClient _clientProxy;
            private CSRL_UserInfo _user;
            public ConnectedClient(IScsServiceClient client, ISCC_ChatClient clientProxy, CSRL_UserInfo user)
            {
                Client = client;
                SetChatClientProxy(clientProxy);
                _user = user;
            }
            public ISCC_ChatClient GetChatClientProxy()
            {
                return _clientProxy;
            }
            private void SetChatClientProxy(ISCC_ChatClient clientProxy)
            {
                _clientProxy = clientProxy;
            }
            public CSRL_UserInfo User { get { return _user; } private set { _user = value; } }
        }

        private sealed class RoomRegistry
        {
            private List<ChatRoomItem> _rooms = new List<ChatRoomItem>();

            public ChatRoomItem CreateRoom(string roomKey, string roomName)
            {
                var room = FindRoom(roomKey);
                if (room != null)
                {
                    return room;
                }
                room = new ChatRoomItem
                {
                    RoomKey = roomKey,
                    Name = roomName,
                    Members = new List<CSRL_UserInfo>(),
                };
                _rooms.Add(room);
                return room;
            }

            public ChatRoomItem FindRoom(string roomKey)
            {
                return _rooms.FirstOrDefault(a => a.RoomKey == roomKey);
            }

            public bool IsSameRoom(ChatRoomItem first, ChatRoomItem second)
            {
                return first != null && second != null && first.RoomKey == second.RoomKey;
            }

            public ChatRoomItem RemoveRoom(string roomKey)
            {
                var room = FindRoom(roomKey);
                if (room != null)
                {
                    _rooms.Remove(room);
                }
                return room;
            }
        }

        #endregion
    }
}
