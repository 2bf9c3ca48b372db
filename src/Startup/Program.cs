using System;
using System.IO;
using System.Windows.Forms;
using MISANO;
using MISANO.MELTETEC;

namespace Startup
{
	/// <summary>The program's start: opens the main window.</summary>
	internal static class Program
	{
		[STAThread]
		private static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(CreateMainWindow());
		}

		/// <summary>
		/// Does the host set-up the shared library (MISANO) expects, then makes the main window:
		/// the program's folder under the user's application data, the text tables, the main-window
		/// slot and the ToolStrip theme.
		/// </summary>
		internal static MainWindow CreateMainWindow()
		{
			string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Security");
			Directory.CreateDirectory(folder);
			VODM133380.DataFolder = folder;
			VODM133380.WorkFolder = folder;
			VODM133380.AppName = "Security";
			TextTable.LoadTextTable();

			var window = new MainWindow();
			VODM133380.MainWindow = window;
			new RendererManager { CustomRender = Renderer.ColorDarkness };
			return window;
		}
	}
}
