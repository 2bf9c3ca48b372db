/*
 * Serializable internal exception whose only constructor takes no arguments and fixes the message
 * to "Unsupported CHARSET code".
 */
using System;
using System.Runtime.CompilerServices;

namespace Faults
{
    [Serializable]
    internal class InternalFaultException : ApplicationException
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public InternalFaultException() : base("Unsupported CHARSET code")
        {
        }
	}
}
