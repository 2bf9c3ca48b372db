using System;
using System.Collections.Generic;
using TelsaRel;

namespace VODM631713.VODM692145
{
    /// <summary>
    /// The calls the chat service makes back on a client. The first argument is the service's code of the event.
    /// </summary>
    public interface ISCC_ChatClient
    {
        void WriteLog(int code);

        void WriteCommand(int code);

        void CreateChatRoom(int code, ChatRoomItem room);

        void UserChangeStatus(int code, CSRL_UserInfo user);

        /// <summary>
        /// A message came to the room <paramref name="roomId"/> ("name_channel of the sender").
        /// </summary>
        void SendMessageToRoom(int code, string roomId, ChatMessage message = null);
    }

    [Serializable]
    public class CSRL_UserInfo
    {
        public string NickName { get; set; }

        /// <summary>
        /// The client's id on the server; the service sets it at login.
        /// </summary>
        public int ChannelID { get; set; }

        public UserStatus Status { get; set; }
    }

    [Serializable]
    public class ChatRoomItem
    {
        public string Name { get; set; }

        public string RoomKey { get; set; }

        public List<CSRL_UserInfo> Members { get; set; }

        public List<ChatMessage> Messages { get; set; } = new List<ChatMessage>();
    }

    public enum UserStatus
    {
        OnLine,
        OffLine
    }

    public delegate void ChatEventHandler(params object[] e);
}
