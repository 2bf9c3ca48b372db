using System;

namespace TelsaRel
{
    /// <summary>
    /// A message sent over a connection of the remote-call runtime.
    /// </summary>
    [Serializable]
    public class ScsMessage
    {
        /// <summary>
        /// Unique id of this message; a reply carries it in RepliedMessageId.
        /// </summary>
        public string MessageId { get; set; }

        /// <summary>
        /// Id of the message this one answers, or null when it answers none.
        /// </summary>
        public string RepliedMessageId { get; set; }

        public ScsMessage()
        {
            MessageId = Guid.NewGuid().ToString();
        }
    }

    /// <summary>
    /// Asks the other side to run a method of one of its contracts.
    /// </summary>
    [Serializable]
    public class ScsRemoteInvokeMessage : ScsMessage
    {
        /// <summary>
        /// Full name of the contract interface.
        /// </summary>
        public string ServiceClassName { get; set; }

        public string MethodName { get; set; }

        public object[] Parameters { get; set; }
    }

    /// <summary>
    /// The answer to a <see cref="ScsRemoteInvokeMessage"/>: the return value, or the exception the method threw.
    /// </summary>
    [Serializable]
    public class ScsRemoteInvokeReturnMessage : ScsMessage
    {
        public object ReturnValue { get; set; }

        public Exception RemoteException { get; set; }
    }
}
