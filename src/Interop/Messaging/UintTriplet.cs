/*
 * Groups three unsigned integers, laid out in declared order for marshaling.
 */
using System.Runtime.InteropServices;

namespace Interop.Messaging
{
    [StructLayout(LayoutKind.Sequential)]
    internal struct UintTriplet
    {
        public uint FirstValue;
        public uint SecondValue;
        public uint ThirdValue;
    }
}
