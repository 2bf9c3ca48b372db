/*
 * Defines a communication exception for state errors; since it derives from
 * CommunicationException, handlers for that base type also catch it, and it offers the same four
 * constructors.
 */
using System;
using System.Runtime.Serialization;

namespace TelsaRel
{
    [Serializable]
    public class CommunicationStateException : CommunicationException
    {
        public CommunicationStateException()
        {
        }

        public CommunicationStateException(SerializationInfo serializationInfo, StreamingContext context) : base(serializationInfo, context)
        {
        }

        public CommunicationStateException(string message) : base(message)
        {
        }

        public CommunicationStateException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
