namespace Mail
{
    /// <summary>
    /// The swatch Workspace.Panels2.WorkspaceView has selected.
    /// </summary>
    public class ColorSwatch
    {
    }
}
