namespace FolderWatch
{
    public partial class ShellExplorerControl
    {
        /// <summary>
        /// Both delegates share one signature, so a single handler method fits either event.
        /// </summary>
        public delegate void PathChangedEventHandler(object sender, BrowserEventModels.NavigationEventArgs e);

        public delegate void NavigatedEventHandler(object sender, BrowserEventModels.NavigationEventArgs e);
    }
}
