/*
 * Defines the base exception for communication failures, with the standard empty, message,
 * message-plus-inner and serialization constructors so instances can be serialized.
 */
using System;
using System.Runtime.Serialization;

namespace TelsaRel
{
    [Serializable]
    public class CommunicationException : Exception
    {
        public CommunicationException()
        {
        }

        public CommunicationException(SerializationInfo serializationInfo, StreamingContext context) : base(serializationInfo, context)
        {
        }

        public CommunicationException(string message) : base(message)
        {
        }

        public CommunicationException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
