using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using MISANO;
using MISANO.MELTETEC;
using Startup;
using Xunit;

namespace Security.Tests
{
	/// <summary>The start's host set-up for the shared library, and the limit countdown dialog.</summary>
	public class MisanoStartTests
	{
		[Fact]
		public void StartSetsUpTheLibraryAndThemesTheMenu()
		{
			using (MainWindow window = Program.CreateMainWindow())
			{
				Assert.Same(window, VODM133380.MainWindow);
				Assert.True(Directory.Exists(VODM133380.DataFolder));
				Assert.IsAssignableFrom<BaseRenderer>(ToolStripManager.Renderer);

				// Painting the menu and an open drop-down goes through BaseRenderer (and its
				// Windows-only layered-window call) without throwing.
				Exception painting = null;
				ThreadExceptionEventHandler onError = (s, e) => painting = e.Exception;
				Application.ThreadException += onError;
				try
				{
					window.AddWindow("Item", () => new Form());
					window.Show();
					window.WindowsMenu.ShowDropDown();
					Application.DoEvents();
					ToolStripDropDown drop = window.WindowsMenu.DropDown;
					using (Bitmap plain = Draw(drop))
					{
						// Every item's text shows: no item's paint covers the others.
						Color text = ((BaseRenderer)ToolStripManager.Renderer).Universal_TextColor;
						foreach (ToolStripItem item in drop.Items)
							Assert.Contains(Pixels(plain, item.Bounds), p => p.ToArgb() == text.ToArgb());
						// Highlighting an item changes its own area only.
						drop.Items[1].Select();
						using (Bitmap selected = Draw(drop))
							Assert.Equal(Pixels(plain, Rectangle.Empty, drop.Items[1].Bounds), Pixels(selected, Rectangle.Empty, drop.Items[1].Bounds));
					}
					window.WindowsMenu.DropDown.Refresh();
					window.Menu.Refresh();
					window.WindowsMenu.HideDropDown();
				}
				finally
				{
					Application.ThreadException -= onError;
				}
				Assert.Null(painting);

				VODM049981.VODM075914("start test");
				Assert.Contains("start test", File.ReadAllText(VODM049981.LogPath));
			}
		}

		private static Bitmap Draw(Control control)
		{
			var bitmap = new Bitmap(control.Width, control.Height);
			control.DrawToBitmap(bitmap, new Rectangle(Point.Empty, control.Size));
			return bitmap;
		}

		/// <summary>The bitmap's pixels inside <paramref name="area"/>, or outside <paramref name="except"/> when area is empty.</summary>
		private static List<Color> Pixels(Bitmap bitmap, Rectangle area, Rectangle except = default(Rectangle))
		{
			var pixels = new List<Color>();
			for (int y = 0; y < bitmap.Height; y++)
				for (int x = 0; x < bitmap.Width; x++)
					if (area.IsEmpty ? !except.Contains(x, y) : area.Contains(x, y))
						pixels.Add(bitmap.GetPixel(x, y));
			return pixels;
		}

		[Fact]
		public void CountdownWaitsItsTimeThenReturnsOK()
		{
			Assert.False(VODM133380.VODM642441);
			// Count 10 at limit 10 with 1 second per item over the limit: a 1-second wait.
			using (var dialog = new VODM374453("test", 10, 10, 1))
			{
				var watch = Stopwatch.StartNew();
				Assert.Equal(DialogResult.OK, dialog.VODM446447());
				Assert.True(watch.Elapsed.TotalSeconds >= 0.9);
			}
		}

		[Fact]
		public void CountdownReturnsAtOnceWhenNoWaitOrCancelled()
		{
			Assert.False(VODM133380.VODM642441);
			using (var underLimit = new VODM374453("test", 3, 10, 5))
				Assert.Equal(DialogResult.OK, underLimit.VODM446447());
			using (var cancelled = new VODM374453("test", true, false, 1, 3, 4))
				Assert.Equal(DialogResult.Cancel, cancelled.VODM446447());
			using (var skipped = new VODM374453("test", false, true, 1, 3, 4))
				Assert.Equal(DialogResult.OK, skipped.VODM446447());
		}
	}
}
