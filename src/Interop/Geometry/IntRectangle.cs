/*
 * Stores a rectangle as its four integer edges, marshaled in the declared order.
 */
using System.Runtime.InteropServices;

namespace Interop.Geometry
{
    [StructLayout(LayoutKind.Sequential)]
    internal struct IntRectangle
    {
        public int Left;

        public int Top;

        public int Right;

        public int Bottom;
    }
}
