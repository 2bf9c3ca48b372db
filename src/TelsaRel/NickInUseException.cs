/*
 * Signals that a requested nick is already taken; it derives from ApplicationException, so
 * handlers for CommunicationException do not catch it.
 */
using System;
using System.Runtime.Serialization;

namespace TelsaRel
{
    [Serializable]
    public class NickInUseException : ApplicationException
    {
        public NickInUseException()
        {
        }

        public NickInUseException(SerializationInfo serializationInfo, StreamingContext context) : base(serializationInfo, context)
        {
        }

        public NickInUseException(string message) : base(message)
        {
        }
    }
}
