/*
 * Holds one color as four bytes in red, green, blue, alpha order, packed with no padding.
 */
using System.Runtime.InteropServices;

namespace Interop.Drawing
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    internal struct RgbaColor
    {
        public byte Red;

        public byte Green;

        public byte Blue;

        public byte Alpha;
    }
}
