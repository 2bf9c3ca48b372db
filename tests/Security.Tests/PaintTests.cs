using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BelnoRix.Controls;
using EVSARA;
using EVSARA.Effects;
using EVSARA.Tools;
using Startup;
using VolePaintType;
using Xunit;

namespace Security.Tests
{
	public class PaintTests
	{
		[Fact]
		public void PaintWindowOpensFromMainWindowWithItsHostedFormAndClosesIt()
		{
			using (var main = new MainWindow())
			{
				main.Show();
				main.WindowsMenu.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "Paint").PerformClick();
				// DoEvents runs the pending messages, so the paint window and its hosted form
				// exist and are laid out before they are looked up.
				Application.DoEvents();
				var paint = main.OwnedForms.OfType<PaintWindow>().Single();
				var host = paint.Controls.OfType<FormHost>().Single();
				var hosted = host.Controls.OfType<HostedForm>().Single();
				Assert.Equal(DockStyle.Fill, host.Dock);
				Assert.False(hosted.TopLevel);
				Assert.True(hosted.Visible);
				// The hosted form fills the host's client area exactly, not just its docked
				// bounds.
				Assert.Equal(host.ClientSize, hosted.Size);
				var closing = new System.Collections.Generic.List<string>();
				hosted.FormClosing += (s, e) => closing.Add("closing");
				hosted.FormClosed += (s, e) => closing.Add("closed");

				paint.Close();
				Application.DoEvents();

				// Closing the outer window has to close the hosted form too, with closing raised
				// before closed.
				Assert.Equal(new[] { "closing", "closed" }, closing);
				Assert.True(hosted.IsDisposed);
				Assert.True(paint.IsDisposed);
				// Only the paint window goes; the main window that owns it stays open.
				Assert.False(main.IsDisposed);
			}
		}

		/// <summary>
		/// Exposes the protected OnPaint so the canvas can draw into a bitmap without being shown.
		/// </summary>
		private class Canvas : InfiniCanvas
		{
			public Bitmap Paint(int width, int height)
			{
				// The size is set first so ClientRectangle matches the bitmap passed to OnPaint.
				Size = new Size(width, height);
				var image = new Bitmap(width, height);
				using (var g = Graphics.FromImage(image))
					OnPaint(new PaintEventArgs(g, ClientRectangle));
				return image;
			}
		}

		[Fact]
		public void CanvasStretchesItsIconOverTheClientArea()
		{
			using (var canvas = new Canvas())
			using (var icon = new Bitmap(20, 10))
			{
				using (var g = Graphics.FromImage(icon))
				{
					g.Clear(Color.Red);
					// The icon's left half (x 0 to 9) is red and its right half (x 10 to 19) is
					// blue.
					g.FillRectangle(Brushes.Blue, 10, 0, 10, 10);
				}
				canvas.Icon = icon;
				using (var image = canvas.Paint(80, 40))
				{
					// The 20x10 icon is drawn 4 times larger on the 80x40 canvas. Canvas x 10 maps
					// to icon x 2.5 (red), and x 70 maps to 17.5 (blue).
					Assert.Equal(Color.Red.ToArgb(), image.GetPixel(10, 30).ToArgb());
					Assert.Equal(Color.Blue.ToArgb(), image.GetPixel(70, 30).ToArgb());
				}

				// A null icon is replaced by a 1x1 fully transparent bitmap, so Icon never reads
				// back as null.
				canvas.Icon = null;
				Assert.Equal(new Size(1, 1), canvas.Icon.Size);
				Assert.Equal(0, canvas.Icon.GetPixel(0, 0).A);
			}
		}

		[Fact]
		public void EffectTokenCloneCopiesTheAmount()
		{
			var token = new VODM226082 { Amount = 7 };
			var copy = (VODM226082)token.Clone();
			Assert.NotSame(token, copy);
			Assert.Equal(7, copy.Amount);
		}

		[Fact]
		public void MaskedSurfaceRecordKeepsTheMaskBounds()
		{
			var surface = new MaskedSurface(new Rectangle(1, 2, 3, 4), new Rectangle(10, 10, 5, 5));
			var record = new VODM429687(surface);
			// Bounds is the union of both rectangles. (1,2,3,4) reaches (4,6) and (10,10,5,5)
			// reaches (15,15), so the union is LTRB(1,2,15,15).
			Assert.Equal(Rectangle.FromLTRB(1, 2, 15, 15), record.Bounds);
			Assert.Same(surface, record.MaskedSurface);
		}

		/// <summary>The text tool with its lines and caret, driven through its private caret methods.</summary>
		private sealed class TextTool
		{
			private readonly VODM546188 tool = new VODM546188();

			public TextTool(int line, int column, params string[] lines)
			{
				// The fields are written directly, so nothing checks the caret against the lines.
				Set("dQfFiDthxN", new ArrayList(lines));
				Set("sZiFbhIwqu", line);
				Set("C5xFhTkXEb", column);
			}

			private static FieldInfo Field(string name)
			{
				return typeof(VODM546188).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
			}

			private void Set(string name, object value)
			{
				Field(name).SetValue(tool, value);
			}

			public TextTool Do(params string[] methods)
			{
				foreach (string method in methods)
					typeof(VODM546188).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tool, null);
				return this;
			}

			public string Text
			{
				// Lines are joined with "|" to match how the test data is split into lines.
				get { return string.Join("|", ((ArrayList)Field("dQfFiDthxN").GetValue(tool)).Cast<string>()); }
			}

			public string Caret
			{
				get { return Field("sZiFbhIwqu").GetValue(tool) + "," + Field("C5xFhTkXEb").GetValue(tool); }
			}

			public string State
			{
				get { return Field("G1jFxGrUK2").GetValue(tool).ToString(); }
			}
		}

		/// <summary>
		/// Deleting backwards at the start of a line joins it to the previous line, leaving the
		/// caret at the old end ("ab|cd" at 1,0 gives 0,2). Deleting forwards at the end of the
		/// last line changes nothing.
		/// </summary>
		[Theory]
		[InlineData("DeletePreviousWord", 0, 5, "foo, bar", "foo,bar", "0,4")]
		[InlineData("DeletePreviousWord", 0, 3, "foo bar", " bar", "0,0")]
		[InlineData("DeletePreviousWord", 1, 0, "ab|cd", "abcd", "0,2")]
		[InlineData("DeletePreviousWord", 0, 0, "ab|cd", "ab|cd", "0,0")]
		[InlineData("DeleteNextChar", 0, 1, "abc", "ac", "0,1")]
		[InlineData("DeleteNextChar", 0, 2, "ab|cd", "abcd", "0,2")]
		[InlineData("DeleteNextChar", 1, 2, "ab|cd", "ab|cd", "1,2")]
		[InlineData("DeleteNextWord", 0, 4, "foo bar!", "foo !", "0,4")]
		[InlineData("DeleteNextWord", 0, 2, "ab|cd", "abcd", "0,2")]
		[InlineData("DeleteNextWord", 1, 2, "ab|cd", "ab|cd", "1,2")]
		public void TextToolDeletesAsWritten(string method, int line, int column, string before, string after, string caret)
		{
			var tool = new TextTool(line, column, before.Split('|')).Do(method);
			Assert.Equal(after, tool.Text);
			Assert.Equal(caret, tool.Caret);
		}

		[Fact]
		public void TextToolMarksTheTextEmptyWhenTheLastCharacterGoes()
		{
			// Removing "a" from "ab" leaves the state as Editing; only removing the last character
			// changes it.
			var tool = new TextTool(0, 0, "ab").Do("DeleteNextChar");
			Assert.Equal("Editing", tool.State);
			Assert.Equal("VODM623562", tool.Do("DeleteNextWord").State);
		}

		/// <summary>
		/// The lines are "ab.," and "cd e", each 4 long. Moving left at 1,0 wraps to 0,4, and
		/// moving right at 0,4 wraps to 1,0. At either end of the text the caret stays where it is.
		/// Word moves stop between letters and punctuation (0,2) and at line ends.
		/// </summary>
		[Theory]
		[InlineData("MoveLeft", 1, 1, "1,0 0,4 0,3")]
		[InlineData("MoveLeft", 0, 0, "0,0")]
		[InlineData("MoveRight", 0, 3, "0,4 1,0 1,1")]
		[InlineData("MoveRight", 1, 3, "1,4 1,4")]
		[InlineData("MovePreviousWord", 1, 3, "1,2 1,0 0,4 0,2 0,0 0,0")]
		[InlineData("MoveNextWord", 0, 0, "0,2 0,4 1,0 1,2 1,3 1,4 1,4")]
		public void TextToolMovesTheCaretAcrossLines(string method, int line, int column, string carets)
		{
			var tool = new TextTool(line, column, "ab.,", "cd e");
			foreach (string caret in carets.Split(' '))
				Assert.Equal(caret, tool.Do(method).Caret);
		}

		[Fact]
		public void TextToolMovesUpAndDownByLine()
		{
			// The middle line is only 3 long, so column 3 survives moving through it. Moving down
			// on the last line leaves the caret there.
			var tool = new TextTool(1, 3, "abcdef", "abc", "abcdef");
			Assert.Equal("0,3", tool.Do("MoveUp").Caret);
			Assert.Equal("1,3", tool.Do("MoveDown").Caret);
			Assert.Equal("2,3", tool.Do("MoveDown").Caret);
			Assert.Equal("2,3", tool.Do("MoveDown").Caret);
			Assert.Equal("abcdef|abc|abcdef", tool.Text);
		}

		[Fact]
		public void CursorToolActivatesWithItsHiddenCursor()
		{
			var tool = new VODM593034();
			MethodInfo activate = typeof(VODM593034).GetMethod("OnActivate", BindingFlags.Instance | BindingFlags.NonPublic);
			MethodInfo deactivate = typeof(VODM593034).GetMethod("OnDeactivate", BindingFlags.Instance | BindingFlags.NonPublic);
			// OnActivate and OnDeactivate are protected, so they are called through reflection.
			activate.Invoke(tool, null);
			Assert.NotNull(tool.Cursor);
			deactivate.Invoke(tool, null);
		}
	}
}
