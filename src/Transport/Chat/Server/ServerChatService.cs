/*
 * Server side of a chat service: it keeps a thread-safe table of connected clients keyed by client
 * id, with each entry holding the client's callback proxy, its user info once logged in, and the
 * rooms it belongs to. Each remote MSRV_ call ignores the channel argument it is given and uses
 * the caller's ClientId instead. Login, status changes and disconnects are broadcast to every
 * logged-in client, and login and disconnects also raise UserListChanged. Rooms are created in a
 * shared registry, their members are found by nickname, and messages are pushed to members through
 * the proxies.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VODM631713.VODM692145;
using VODM631713.VODM895526.VODM580200;
using TelsaRel;

namespace Transport.Chat.Server
{
    public partial class ServerChatService : ScsService, ISRV_ChatService
    {
        /// <summary>
        /// Raised by OnUserListChanged after a login and after a disconnect that OnLogout removes
        /// from the table; MSRV_Logout does not raise it.
        /// </summary>
        public event EventHandler UserListChanged;

        /// <summary>
        /// Built again on each read from a snapshot of the client table, skipping clients with no
        /// User, that is, clients that have not logged in.
        /// </summary>
        public List<CSRL_UserInfo> UserList { get { return _clients.GetAllItems().Where(client => client.User != null).Select(client => client.User).ToList(); } }

        /// <summary>
        /// Keyed by ClientId; the int channel values used elsewhere are widened to Int64 to index
        /// it.
        /// </summary>
        private readonly ThreadSafeSortedList<Int64, ConnectedClient> _clients;

        /// <summary>
        /// RoomRegistry has no locking of its own, so callers lock this instance around registry
        /// calls.
        /// </summary>
        private RoomRegistry _rooms;

        #region 接口

        public ServerChatService()
        {
            _clients = new ThreadSafeSortedList<Int64, ConnectedClient>();
            _rooms = new RoomRegistry();
        }

        #region 服务端 调用 客户端

        private void LogInformation(int code, ConnectedClient client)
        {
            client.GetChatClientProxy().WriteLog(code);
        }

        private void SayToClient(int code, Int64 channel)
        {
            _clients[channel].GetChatClientProxy().WriteCommand(code);
        }

        private void CreateChatRoom(int code, ChatRoomItem room)
        {
            foreach (var member in room.Members)
                _clients[member.ChannelID].GetChatClientProxy().CreateChatRoom(code, room);
        }

        private void UserChangeStatus(int code, CSRL_UserInfo user)
        {
            foreach (var client in _clients.GetAllItems().Where(c => c.User != null))
                client.GetChatClientProxy().UserChangeStatus(code, user);
        }

        /// <summary>
        /// The client is taken from the second '_' segment of roomId; for example, "lobby_7"
        /// reaches client 7.
        /// </summary>
        private void UpdateRoomMessage(int code, string roomId)
        {
            _clients[Int64.Parse(roomId.Split('_')[1])].GetChatClientProxy().SendMessageToRoom(code, roomId);
        }
        #endregion

        /// <summary>
        /// Nicknames are compared with CompareTo equal to 0. If no logged-in user matches and
        /// channel is positive, the caller's own client is returned instead of null.
        /// </summary>
        private ConnectedClient GetClientByName(string nick, int channel)
        {
            var client = _clients.GetAllItems().FirstOrDefault(a => a.User != null && (nick.CompareTo(a.User.NickName) == 0));
            if (client != null)
            {
                return client;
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

        /// <summary>
        /// Names are comma-separated and trimmed, and duplicates are dropped. For example, "bob,
        /// nobody, bob" from channel 5 yields bob's client and client 5, because "nobody" falls
        /// back to the caller.
        /// </summary>
        private List<ConnectedClient> GetClientsByNames(string strUsers, int channel)
        {
            var clients = new List<ConnectedClient>();
            var nicks = strUsers.Split(',');
            foreach (var user in nicks)
            {
                var client = GetClientByName(user.Trim(), channel);
                if (client == null || clients.Contains(client))
                {
                    continue;
                }
                clients.Add(client);
            }
            return clients;
        }

        private void OnUserListChanged()
        {
            // Copying to a local keeps a handler that unsubscribes between the null check and the
            // call from causing a null invocation.
            var handler = UserListChanged;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        #endregion

        #region 聊天室

        /// <summary>
        /// The room name also serves as its key. If a room with that key already exists, it is
        /// reused and the new members are appended to it.
        /// </summary>
        public void MSRV_CreateChatRoom(int channel, string strUsers, string strRoomName)
        {
            channel = (int)CurrentClient.ClientId;
            LogInformation(40, _clients[channel]);
            ChatRoomItem itemNew;
            lock (_rooms)
                itemNew = _rooms.CreateRoom(strRoomName, strRoomName);
            var members = GetClientsByNames(strUsers, channel);
            foreach (var member in members)
            {
                itemNew.Members.Add(member.User);
            }
            // Each member is sent code 62 and gets the room added to its own ChatRoomList, which
            // MSRV_SendMessageToRoom later searches.
            foreach (var member in members)
            {
                SayToClient(62, member.User.ChannelID);
                member.ChatRoomList.Add(itemNew);
            }
            // Sent to everyone in room.Members, which for a reused room includes earlier members
            // as well.
            CreateChatRoom(63, itemNew);
        }

        #endregion

        public void MSRV_Login(int channel, CSRL_UserInfo userInfo)
        {
            // The channel is the caller's ClientId, which no client is told: take it from the call.
            channel = (int)CurrentClient.ClientId;
            // A nickname held by the caller's own channel does not count as taken, so the same
            // client can log in again under the same name.
            if (UserList.Any(a => a.NickName == userInfo.NickName && a.ChannelID != channel))
                throw new NickInUseException(userInfo.NickName);
            var chatClient = _clients[channel];
            userInfo.ChannelID = channel;
            chatClient.User = userInfo;
            chatClient.User.Status = UserStatus.OnLine;
            // The caller already has User set here, so it receives its own status along with every
            // other logged-in client.
            UserChangeStatus(61, chatClient.User);
            foreach (var other in UserList.Where(a => a != userInfo))
                chatClient.GetChatClientProxy().UserChangeStatus(61, other);
            OnUserListChanged();
        }

        /// <summary>
        /// roomid is expected as "key_channel". Only the key part is matched, and only against
        /// rooms in the caller's ChatRoomList.
        /// </summary>
        public void MSRV_SendMessageToRoom(int channel, string roomid, ChatMessage message)
        {
            channel = (int)CurrentClient.ClientId;
            var client = _clients[channel];

            var room = client.ChatRoomList.FirstOrDefault(a => a.RoomKey == roomid.Split('_')[0]);
            lock (room.Messages)
                room.Messages.Add(message);
            message.Sender = client.User;

            // Because rooms are created with Name equal to RoomKey, the "Name_channel" id sent out
            // here parses back to the same room.
            client.GetChatClientProxy().SendMessageToRoom(243, room.Name + "_" + channel);

            foreach (var member in room.Members)
            {
                if (member.NickName != client.User.NickName)
                {
                    var tempClient = _clients.GetAllItems().Find(a => a.User != null && a.User.NickName == member.NickName);

                    // Members are matched to live clients by nickname; a member with no logged-in
                    // client is skipped.
                    tempClient?.GetChatClientProxy().SendMessageToRoom(245, room.Name + "_" + channel, message);
                }
            }
        }

        public void MSRV_Logout(int channel)
        {
            channel = (int)CurrentClient.ClientId;
            if (_clients.Contains(channel) == false)
            {
                return;
            }

            // The first logged-in client whose nickname matches the caller's is marked offline. It
            // stays in the table and in UserList.
            var client =
                    _clients.GetAllItems()
                        .FirstOrDefault(a => a.User != null && (a.User.NickName.CompareTo
                            (_clients[channel].User.NickName) == 0));
            client.User.Status = UserStatus.OffLine;
            UserChangeStatus(61, client.User);
        }

        public void MSRV_ChangeStatus(int channel, UserStatus newStatus)
        {
            channel = (int)CurrentClient.ClientId;
            var senderClient = _clients[channel];
            senderClient.User.Status = newStatus;
            UserChangeStatus(61, senderClient.User);
        }

        /// <summary>
        /// sender is the disconnecting service client. If Remove fails, the entry is already gone,
        /// so the offline broadcast runs once per removal.
        /// </summary>
        private void OnLogout(object sender, EventArgs e)
        {
            var client = _clients[((IScsServiceClient)sender).ClientId];
            if (client == null || !_clients.Remove(client.Client.ClientId))
                return;
            if (client.User != null)
            {
                client.User.Status = UserStatus.OffLine;
                UserChangeStatus(61, client.User);
            }
            OnUserListChanged();
        }

        #region 回调
        public event ChatEventHandler ChatEvent;

        /// <summary>
        /// The params array reaches the handlers as a single object[] argument.
        /// </summary>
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

            /// <summary>
            /// Returns the first message whose sender has a non-null nickname and leaves other
            /// messages queued; it returns null when none match.
            /// </summary>
            public ChatMessage Dequeue()
            {
                lock (this)
                {
                    ChatMessage message = listChatMessages.Find(a => a.Sender.NickName != null);
                    listChatMessages.Remove(message);
                    return message;
                }
            }

            public void Enqueue(ChatMessage message)
            {
                lock (this)
                {
                    listChatMessages.Add(message);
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

        /// <summary>
        /// The proxy is fixed at construction, and User is assigned when the client logs in.
        /// </summary>
        private sealed class ConnectedClient
        {
            public object State;
            public readonly List<ChatRoomItem> ChatRoomList = new List<ChatRoomItem>();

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
            public CSRL_UserInfo User { get { return _user; } set { _user = value; } }
        }

        private sealed class RoomRegistry
        {
            private List<ChatRoomItem> _rooms = new List<ChatRoomItem>();

            /// <summary>
            /// Idempotent by key: a second call with an existing key returns that room and ignores
            /// roomName.
            /// </summary>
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
                // False when either argument is null; otherwise only the keys are compared.
                return first != null && second != null && first.RoomKey == second.RoomKey;
            }

            /// <summary>
            /// Returns the removed room, or null if no room has that key.
            /// </summary>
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
