using System;

namespace TreeViewNative.Interop
{
    /// <summary>
    /// Which fields of a tree view item are valid (the Win32 TVIF_ mask bits).
    /// </summary>
    [Flags]
    public enum TVIF : int
    {
        TVIF_TEXT = 0x0001,
        TVIF_IMAGE = 0x0002,
        TVIF_PARAM = 0x0004,
        TVIF_STATE = 0x0008,
        TVIF_HANDLE = 0x0010,
        TVIF_SELECTEDIMAGE = 0x0020,
        TVIF_CHILDREN = 0x0040,
    }
}
