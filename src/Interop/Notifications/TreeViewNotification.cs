/*
 * Carries a tree-view notification for marshaling: a handle and code, the item bounds, then stage,
 * depth, level, index, offset, size, state and mask integers in sequential order.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace Interop.Notifications
{
    [StructLayout(LayoutKind.Sequential)]
    internal struct TreeViewNotification
    {
        public IntPtr Handle;

        public int Code;

        /// <summary>
        /// The Rectangle is embedded inline as four integers, so it shifts the offset of every
        /// field after it.
        /// </summary>
        public Rectangle ItemBounds;

        public int Stage;

        public int Depth;

        public int Level;

        public int Index;

        public int OffsetX;

        public int OffsetY;

        public int Width;

        public int Height;

        public int State;

        public int Mask;
    }
}
