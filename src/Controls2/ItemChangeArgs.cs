namespace Controls2
{
    /// <summary>
    /// Data of an item added to or removed from Workspace.Panels2.WorkspaceView.
    /// </summary>
    public class ItemChangeArgs
    {
    }
}
