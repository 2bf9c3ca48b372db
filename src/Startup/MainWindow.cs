using System;
using System.Windows.Forms;

namespace Startup
{
	/// <summary>The program's main window: a menu whose items open the top-level windows of the parts.</summary>
	public class MainWindow : Form
	{
		internal new readonly MenuStrip Menu = new MenuStrip();
		internal readonly ToolStripMenuItem WindowsMenu = new ToolStripMenuItem("&Windows");

		public MainWindow()
		{
			Text = "Security";
			Width = 640;
			Height = 420;
			Menu.Items.Add(WindowsMenu);
			Controls.Add(Menu);
			MainMenuStrip = Menu;

			// 003: the office windows, each with the context its host gives it (role 1)
			AddWindow("Word processor", () =>
			{
				var form = new TORVINIX.WordProcessorForm();
				form.VODM546360(new VODM841384.VODM721560(MISANO.VODM371440.VODM354900, 1, ""));
				return form;
			});
			AddWindow("Spreadsheet", () =>
			{
				var form = new TORVINIX.SpreadsheetForm();
				form.VODM546360(new VODM841384.VODM721560(MISANO.VODM371440.VODM372409, 1, ""));
				return form;
			});

			// 004: the web-server window. Alone it was the program, whose end freed its port; here closing it stops
			// its server through the form's own Stop item (enabled only while the server runs).
			AddWindow("&Web server", () =>
			{
				var form = new Hosting.Forms.MainForm();
				form.FormClosing += (s, e) => form.ContextMenuStrip.Items["stopToolStripMenuItem"].PerformClick();
				return form;
			});

			// 006: the packager dialog on a file the user picks
			WindowsMenu.DropDownItems.Add("Packager…", null, (s, e) =>
			{
				using (var pick = new OpenFileDialog())
				{
					if (pick.ShowDialog(this) != DialogResult.OK)
						return;
					var file = new System.IO.FileInfo(pick.FileName);
					using (var packager = new Explorer.PackagerForm(new Controls2.VODM269400.FileNode()) { Text = file.Name })
					{
						packager.textBoxPath.Text = file.FullName;
						packager.textBoxSize.Text = Selranor.Fsys.Dsp.Size(file.Length);
						packager.textBoxGuid.Text = Guid.NewGuid().ToString();
						packager.ShowDialog(this);
					}
				}
			});

			// 007: the paint window
			AddWindow("Paint", () => new EVSARA.PaintWindow());

			// Chat: the chat service, on the address and port of the settings
			var chatServer = new Transport.Chat.Server.ChatServerHost();
			var chatServiceItem = new ToolStripMenuItem("Chat service") { CheckOnClick = true };
			chatServiceItem.CheckedChanged += (s, e) =>
			{
				try { if (chatServiceItem.Checked) chatServer.Start(); else chatServer.Stop(); }
				catch (System.Net.Sockets.SocketException x)
				{
					chatServiceItem.Checked = false;
					MessageBox.Show("The chat service could not start.\n\n" + x.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			};
			Disposed += (s, e) => chatServer.Stop();
			WindowsMenu.DropDownItems.Add(chatServiceItem);
		}

		/// <summary>Adds a menu item that opens a window made by <paramref name="open"/>.</summary>
		internal void AddWindow(string text, Func<Form> open)
		{
			var item = new ToolStripMenuItem(text);
			item.Click += (s, e) => open().Show(this);
			WindowsMenu.DropDownItems.Add(item);
		}
	}
}
