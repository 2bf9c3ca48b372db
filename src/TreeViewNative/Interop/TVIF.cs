namespace TreeViewNative.Interop
{
    /// <summary>
    /// Which fields of a tree view item are valid (the Win32 TVIF_ mask bits).
    /// </summary>
    public enum TVIF : int
    {
    }
}
