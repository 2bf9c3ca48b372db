/*
 * Defines tree-view item state bits that combine with bitwise OR; the mask members cover bit
 * ranges rather than single states.
 */
using System;

namespace TreeViewNative.Interop
{
    [Flags]
    public enum TVIS : int
    {
        TVIS_SELECTED = 0x0002,
        TVIS_CUT = 0x0004,
        TVIS_DROPHILITED = 0x0008,
        TVIS_BOLD = 0x0010,

        TVIS_EXPANDED = 0x0020,

        TVIS_EXPANDEDONCE = 0x0040,

        TVIS_EXPANDPARTIAL = 0x0080,
        TVIS_OVERLAYMASK = 0x0F00,
        /// <summary>
        /// Has the same 0xF000 value as TVIS_USERMASK, so both names test the same four bits.
        /// </summary>
        TVIS_STATEIMAGEMASK = 0xF000,
        TVIS_USERMASK = 0xF000,
    }
}
