using System;
using System.Windows.Forms;

namespace Startup
{
	/// <summary>The program's main window: a menu whose items open the top-level windows of the parts.</summary>
	public class MainWindow : Form
	{
		internal readonly MenuStrip Menu = new MenuStrip();
		internal readonly ToolStripMenuItem WindowsMenu = new ToolStripMenuItem("&Windows");

		public MainWindow()
		{
			Text = "Security";
			Width = 640;
			Height = 420;
			Menu.Items.Add(WindowsMenu);
			Controls.Add(Menu);
			MainMenuStrip = Menu;

			// 003: the part's windows

			// 004: the part's windows

			// 006: the part's windows

			AddWindow("Paint", () => new EVSARA.VODM785422());

			// Chat: the part's windows

			// Other: the part's windows
		}

		/// <summary>Adds a menu item that opens a window made by <paramref name="open"/>.</summary>
		internal ToolStripMenuItem AddWindow(string text, Func<Form> open)
		{
			var item = new ToolStripMenuItem(text);
			item.Click += (s, e) => open().Show(this);
			WindowsMenu.DropDownItems.Add(item);
			return item;
		}
	}
}
