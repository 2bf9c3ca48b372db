using System;
using System.Linq;
using TelsaRel;
using VODM631713.VODM895526.VODM580200;

namespace VODM631713.VODM692145
{
    /// <summary>
    /// This interface is used to define service methods of the chat service.
    /// Clients will be able call these methods remotely.
    /// </summary>
    [ScsService(Version = "1.0.0.0")]
    public interface ISRV_ChatService
    {
        /// <summary>
        /// Login to the chat service.
        /// </summary>
        /// <param name="userInfo">User login information</param>
        void MSRV_Login(int channel, CSRL_UserInfo userInfo);

        /// <summary>
        /// Send a message to a chat room.
        /// </summary>
        /// <param name="room">Room name</param>
        /// <param name="message">Message</param>
        void MSRV_SendMessageToRoom(int channel, string room, ChatMessage message);

        /// <summary>
        /// Change user status.
        /// </summary>
        /// <param name="newStatus">New status of the user</param>
        void MSRV_ChangeStatus(int channel, UserStatus newStatus);

        /// <summary>
        /// Logout from chat service.
        /// </summary>
        void MSRV_Logout(int channel);

        /// <summary>
        /// Create a new chat room
        /// </summary>
        void MSRV_CreateChatRoom(int channel, string strUsers, string strRoomName);
    }
}
