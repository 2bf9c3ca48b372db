/*
 * Lists the unsigned selection actions, where zero deselects and one selects.
 */
namespace TreeViewNative.Interop
{
    public enum TreeViewSelectAction : uint
    {
        SVSI_DESELECT = 0,
        SVSI_SELECT = 1
    }
}
