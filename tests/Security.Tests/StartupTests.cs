using System.Linq;
using System.Windows.Forms;
using Startup;
using Xunit;

namespace Security.Tests
{
	public class StartupTests
	{
		[Fact]
		public void MainWindowHasItsMenu()
		{
			using (var window = new MainWindow())
			{
				Assert.Same(window.Menu, window.MainMenuStrip);
				Assert.Contains(window.WindowsMenu, window.Menu.Items.Cast<ToolStripItem>());
			}
		}
	}
}
