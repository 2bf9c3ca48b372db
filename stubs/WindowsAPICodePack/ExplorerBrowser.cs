// Stand-in for the Windows API Code Pack shell controls (Microsoft.WindowsAPICodePack.Controls / .Shell): the
// explorer control and shell objects 006_App's ShellExplorerControl names. No shell browsing happens.
namespace Microsoft.WindowsAPICodePack.Controls
{
	public class NavigationCompleteEventArgs : System.EventArgs { }
}

namespace Microsoft.WindowsAPICodePack.Controls.WindowsForms
{
	public class ExplorerBrowser : System.Windows.Forms.UserControl { }
}

namespace Microsoft.WindowsAPICodePack.Shell
{
	public class ShellObject { }

	public class ShellSearchFolder : ShellObject { }
}
