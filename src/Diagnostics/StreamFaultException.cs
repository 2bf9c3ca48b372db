/*
 * Internal exception whose only constructor takes no arguments and fixes the message to "Invalid
 * Huffman sequence".
 */
using System;
using System.Runtime.CompilerServices;

namespace Diagnostics
{
    internal class StreamFaultException : ApplicationException
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public StreamFaultException() : base("Invalid Huffman sequence")
        {
        }
    }
}
