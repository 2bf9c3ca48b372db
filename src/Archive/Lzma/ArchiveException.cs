/*
 * Declares the exceptions of the LZMA archive code: ArchiveException builds its message from a
 * default text and an optional reason, optionally wrapping an inner exception, and
 * LzmaFormatException extends it with a DEFAULT_MESSAGE constant. Every constructor is marked
 * NoInlining, so the JIT keeps each one as its own stack frame.
 */
using System;
using System.Runtime.CompilerServices;

namespace Archive.Lzma
{
    [Serializable]
    public class ArchiveException : Exception
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ArchiveException()
            : base("Compression error with an unknown cause")
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ArchiveException(string defaultMessage) : base(defaultMessage)
        {
        }

        /// <summary>
        /// Always inserts the separator, so ("Failed", "bad header") gives "Failed Reason: bad
        /// header".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ArchiveException(string defaultMessage, string message)
            : base(defaultMessage + " Reason: " + message)
        {
        }

        /// <summary>
        /// Drops the separator when defaultMessage ends with a period, compared in the current
        /// culture: ("Failed.", "x") gives "Failed.x", while ("Failed", "x") gives "Failed Reason:
        /// x"; a null defaultMessage throws here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ArchiveException(string defaultMessage, string message, Exception inner)
            : base(defaultMessage + (defaultMessage.EndsWith(".", StringComparison.CurrentCulture) ? "" : " Reason: ") + message, inner)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ArchiveException(string defaultMessage, Exception inner)
            : base(defaultMessage, inner)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected ArchiveException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
    }

    [Serializable]
    public class LzmaFormatException : ArchiveException
    {
        public const string DEFAULT_MESSAGE = "Specified stream is not a valid LZMA compressed stream!";

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected LzmaFormatException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
    }
}
