/*
 * Describes a tree item for marshaling as flag and state words, a handle and one extra value, in
 * that order.
 */
using System;
using System.Runtime.InteropServices;

namespace Interop.Items
{
    [StructLayout(LayoutKind.Sequential)]
    internal struct TreeItemRecord
    {
        public uint Flags;
        public uint StateValue;
        public IntPtr Handle;
        public uint Extra;
    }
}
