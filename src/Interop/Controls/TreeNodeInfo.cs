/*
 * Mirrors a tree node record for marshaling; sequential layout keeps the fields in declared order,
 * with the two pointer-sized handles first.
 */
using System;
using System.Runtime.InteropServices;

namespace Interop.Controls
{
    [StructLayout(LayoutKind.Sequential)]
    internal struct TreeNodeInfo
    {
        public IntPtr Handle;
        public IntPtr Parent;
        public int Flags;
        public int Index;
        public int Level;
        public int Order;
        public uint Tag;
    }
}
