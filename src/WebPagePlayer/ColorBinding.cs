namespace WebPagePlayer
{
    /// <summary>
    /// A colour binding of Workspace.Panels2.WorkspaceView.
    /// </summary>
    public class ColorBinding
    {
    }
}
