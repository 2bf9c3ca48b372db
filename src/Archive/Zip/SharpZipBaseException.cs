/*
 * Base exception for the zip code, built on ApplicationException. It has empty, message and
 * message-plus-inner constructors, and a protected one that restores state from SerializationInfo
 * during deserialization; each constructor is kept out of JIT inlining.
 */
using System;
using System.Runtime.CompilerServices;

namespace Archive.Zip
{
    [Serializable]
    public class SharpZipBaseException : ApplicationException
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected SharpZipBaseException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SharpZipBaseException()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SharpZipBaseException(string message) 
            : base(message)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SharpZipBaseException(string message, Exception innerException) 
            : base(message, innerException)
        {
        }
    }
}
