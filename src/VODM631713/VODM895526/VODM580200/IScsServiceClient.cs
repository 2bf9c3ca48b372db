using System;

namespace VODM631713.VODM895526.VODM580200
{
    /// <summary>
    /// Represents a client that is connected to a service application.
    /// </summary>
    public interface IScsServiceClient
    {
        /// <summary>
        /// This event is raised when client disconnected from the server.
        /// </summary>
        event EventHandler Disconnected;
        
        /// <summary>
        /// ClientId of the client.
        /// </summary>
        long ClientId { get; }
        
        /// <summary>
        /// Remote Endpoint info of the client.
        /// </summary>
        VODM631713.VODM324719.VODM487552.ScsEndPoint RemoteEndPoint { get; }

        /// <summary>
        /// Current state of the communication channel.
        /// </summary>
        VODM631713.VODM324719.CommunicationStates CommunicationState { get; }

        /// <summary>
        /// Disconnects client.
        /// </summary>
        void Disconnect();
        
        /// <summary>
        /// Gets a proxy that is used to call methods of the client.
        /// </summary>
        /// <typeparam name="T">Client contract interface</typeparam>
        /// <returns>Client proxy</returns>
        T GetClientProxy<T>() where T : class;
    }
}
