namespace RichTextEditor
{
    /// <summary>
    /// The image cache Workspace.Panels2.WorkspaceView holds.
    /// </summary>
    public class ImageCache
    {
    }
}
