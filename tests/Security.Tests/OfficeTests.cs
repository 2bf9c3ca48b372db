/*
 * Drives the word processor and spreadsheet windows through their real editor commands, bar items
 * and dialogs, each test working in its own temporary folder. File dialogs never open: the static
 * FileDialogs.Answer hook gets a delegate that fills in the file name or cancels. Modal windows
 * such as the countdown and message boxes are answered by a timer that polls the open forms.
 * Private fields and protected methods are reached by reflection. Dispose clears the hook and
 * deletes the folder, so no answer or file carries over into the next test.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.Commands;
using DevExpress.XtraRichEdit.Services;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraSpreadsheet.Commands;
using DevExpress.XtraSpreadsheet.Services;
using DocumentFormat.OpenXml.Packaging;
using TORVINIX;
using Xunit;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Security.Tests
{
	/// <summary>Part 003: the word processor and the spreadsheet as the main window opens them (role 1, behind the countdown).</summary>
	public class OfficeTests : IDisposable
	{
		/// <summary>
		/// The GUID in "N" format is 32 hex digits with no dashes, so each test instance gets a
		/// fresh folder and file names such as a.docx or c.docx never clash between tests or with
		/// leftovers from earlier runs.
		/// </summary>
		readonly string _dir = Path.Combine(Path.GetTempPath(), "office-" + Guid.NewGuid().ToString("N"));

		public OfficeTests() { Directory.CreateDirectory(_dir); }

		public void Dispose()
		{
			// FileDialogs.Answer is static and outlives this instance, so it is cleared before the
			// next test can reach a file dialog.
			FileDialogs.Answer = null;
			// Recursive delete also removes the folders that the failing-save tests create in
			// place of files.
			Directory.Delete(_dir, true);
		}

		/// <summary>The word processor window as the main window's menu makes it, shown.</summary>
		static WordProcessorForm OpenWordProcessor()
		{
			var form = new WordProcessorForm();
			// The second argument is 1 here; the PDF test builds the same settings with 3, and
			// only there does the PDF item become enabled.
			form.VODM546360(new VODM841384.VODM721560(MISANO.VODM371440.VODM354900, 1, ""));
			form.Show();
			// Pumps the messages queued by Show once, so the test acts on a window that has
			// handled them.
			Application.DoEvents();
			return form;
		}

		/// <summary>The spreadsheet window as the main window's menu makes it, shown.</summary>
		static SpreadsheetForm OpenSpreadsheet()
		{
			var form = new SpreadsheetForm();
			form.VODM546360(new VODM841384.VODM721560(MISANO.VODM371440.VODM372409, 1, ""));
			form.Show();
			Application.DoEvents();
			return form;
		}

		/// <summary>
		/// Reads a private instance field by name. GetField returns null when the runtime type
		/// declares no such field (private fields of a base class are not found this way), and
		/// GetValue then throws NullReferenceException.
		/// </summary>
		static T Field<T>(object owner, string name) => (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);

		/// <summary>Clicks, once it shows, the button of the next modal window that <paramref name="pick"/> chooses.</summary>
		static void AnswerNextDialog(Func<Form, Button> pick)
		{
			// A Windows Forms timer ticks on the UI thread, so its ticks also run inside a modal
			// window's message loop. That lets it answer a dialog while the test thread is blocked
			// in ShowDialog, which is why it must be started before the call that opens the
			// dialog.
			var timer = new Timer { Interval = 100 };
			timer.Tick += (s, e) =>
			{
				// Forms for which pick gives null are passed over, and the first non-null button
				// wins; with nothing found the timer simply polls again after 100 ms.
				var button = Application.OpenForms.Cast<Form>().Where(f => f.Modal).Select(pick).FirstOrDefault(b => b != null);
				if (button == null)
					return;
				// Disposing before the click stops all further ticks, so each call answers exactly
				// one dialog.
				timer.Dispose();
				button.PerformClick();
			};
			timer.Start();
		}

		/// <summary>
		/// Depth-first: each child comes before its own descendants, so controls nested in panels
		/// of a system dialog are found too.
		/// </summary>
		static System.Collections.Generic.IEnumerable<Control> All(Control parent) => parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

		/// <summary>
		/// The "&amp;" mnemonic markers are dropped, so a button captioned "&amp;Yes" matches
		/// "Yes".
		/// </summary>
		static Button MessageBoxButton(Form form, string text) => form.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == text);

		/// <summary>
		/// Runs the command through the editor's command factory, the same route the editor's own
		/// commands take.
		/// </summary>
		static void Execute(RichEditControl editor, RichEditCommandId id) => editor.GetService<IRichEditCommandFactoryService>().CreateCommand(id).Execute();

		/// <summary>
		/// The delegate sets the file name inside the test folder and returns OK without any dialog
		/// being shown.
		/// </summary>
		void AnswerSaveAs(string name) => FileDialogs.Answer = d => { d.FileName = Path.Combine(_dir, name); return DialogResult.OK; };

		/// <summary>The workspace's first tab with the text, saved as the file through the Save As command.</summary>
		RichEditControl SavedFirstTab(WordProcessorPanel workspace, string text, string name)
		{
			var editor = workspace.SelectedDocumentPanel.Editor;
			editor.Text = text;
			AnswerSaveAs(name);
			// Save As is used so that the tab receives a file name; later plain saves go to that
			// file.
			Execute(editor, RichEditCommandId.FileSaveAs);
			return editor;
		}

		string SavedText(string name)
		{
			// A separate control loads the file from disk, so the check sees what was written, not
			// the editor's in-memory text.
			using (var check = new RichEditControl())
			{
				check.LoadDocument(Path.Combine(_dir, name));
				return check.Text;
			}
		}

		[Fact]
		public void ANewTabWaitsForTheCountdownAndCancelGivesNone()
		{
			using (var form = OpenWordProcessor())
			{
				var workspace = form.Host.Panel;
				// Cancelling the countdown makes VODM951429 return null, and the tab control keeps
				// only its first tab.
				AnswerNextDialog(f => f is MISANO.VODM374453 ? Field<Button>(f, "cancelButton") : null);
				Assert.Null(workspace.VODM951429(""));
				Assert.Equal(1, Field<DevExpress.XtraTab.XtraTabControl>(workspace, "xtraTabControl").TabPages.Count);
			}
		}

		/// <summary>The new tab of the reopened file comes after the countdown's full wait.</summary>
		[Fact]
		public void TypedTextSavedAsDocxOpensAgainInANewTab()
		{
			using (var form = OpenWordProcessor())
			{
				var workspace = form.Host.Panel;
				var editor = SavedFirstTab(workspace, "Hello office", "a.docx");
				string path = Path.Combine(_dir, "a.docx");
				Assert.Equal("a.docx", WordProcessorPanel.GetTabTitle(editor));
				editor.Text = "Hello office, again";
				Execute(editor, RichEditCommandId.FileSave);
				Assert.False(editor.Modified);
				// The test clicks this bar item to close the current tab; since the text was just
				// saved, no save question is expected. Afterwards the saved file is opened again
				// by path.
				Field<DevExpress.XtraBars.BarItem>(workspace, "OAkX1PoQ7A").PerformClick();
				var reopened = workspace.VODM951429(path);
				Assert.Equal("Hello office, again", reopened.Text);
				Assert.Equal("a.docx", WordProcessorPanel.GetTabTitle(reopened));

				// A cancelled Save As keeps the unsaved edit.
				reopened.Text = "not saved";
				// Cancel is returned without a file name being set.
				FileDialogs.Answer = d => DialogResult.Cancel;
				Execute(reopened, RichEditCommandId.FileSaveAs);
				Assert.Equal("not saved", reopened.Text);
			}
		}

		[Fact]
		public void ARefusedSwitchKeepsTheFirstTab()
		{
			using (var form = OpenWordProcessor())
			{
				var workspace = form.Host.Panel;
				var tabs = Field<DevExpress.XtraTab.XtraTabControl>(workspace, "xtraTabControl");
				var page = tabs.TabPages[0];
				AnswerNextDialog(f => f is MISANO.VODM374453 ? Field<Button>(f, "cancelButton") : null);
				// SwitchDocument returns before the switch finishes, so messages are pumped until
				// the panel's activeDocumentOpened flag turns true; the loop has no time limit.
				workspace.SwitchDocument(Path.Combine(_dir, "x.docx"));
				while (!Field<bool>(workspace, "activeDocumentOpened"))
					Application.DoEvents();
				// Single also fails if a second tab was added, so this checks both that no tab was
				// added and that the old page stayed.
				Assert.Same(page, tabs.TabPages.Cast<DevExpress.XtraTab.XtraTabPage>().Single());
			}
		}

		/// <summary>
		/// Yes saves "changed" and closes the tab; No closes it and leaves "first" on disk; Cancel
		/// keeps both the tab and the file unchanged.
		/// </summary>
		[Theory]
		[InlineData("Yes", true, "changed")]
		[InlineData("No", true, "first")]
		[InlineData("Cancel", false, "first")]
		public void ClosingAModifiedTabAsksToSave(string answer, bool closed, string savedText)
		{
			using (var form = OpenWordProcessor())
			{
				var workspace = form.Host.Panel;
				var tabs = Field<DevExpress.XtraTab.XtraTabControl>(workspace, "xtraTabControl");
				var editor = SavedFirstTab(workspace, "first", "b.docx");
				editor.Text = "changed";
				var page = tabs.SelectedTabPage;
				AnswerNextDialog(f => MessageBoxButton(f, answer));
				Field<DevExpress.XtraBars.BarItem>(workspace, "OAkX1PoQ7A").PerformClick();
				Assert.Equal(!closed, tabs.TabPages.Contains(page));
				Assert.Equal(savedText, SavedText("b.docx"));
			}
		}

		[Fact]
		public void ClosingATabWhoseSaveFailsKeepsIt()
		{
			using (var form = OpenWordProcessor())
			{
				var workspace = form.Host.Panel;
				var tabs = Field<DevExpress.XtraTab.XtraTabControl>(workspace, "xtraTabControl");
				var editor = SavedFirstTab(workspace, "first", "c.docx");
				// A folder now stands where the file was, so saving there fails.
				File.Delete(Path.Combine(_dir, "c.docx"));
				Directory.CreateDirectory(Path.Combine(_dir, "c.docx"));
				editor.Text = "changed";
				var page = tabs.SelectedTabPage;
				AnswerNextDialog(f => MessageBoxButton(f, "Yes"));
				Field<DevExpress.XtraBars.BarItem>(workspace, "OAkX1PoQ7A").PerformClick();
				// The failed save stops the close, so the page stays and the edit is kept.
				Assert.Contains(page, tabs.TabPages.Cast<DevExpress.XtraTab.XtraTabPage>());
				Assert.Equal("changed", editor.Text);
			}
		}

		[Fact]
		public void SaveAllAsksForEachModifiedTabAndSavesOnYes()
		{
			using (var form = OpenWordProcessor())
			{
				var workspace = form.Host.Panel;
				var editor = SavedFirstTab(workspace, "one", "d.docx");
				editor.Text = "two";
				AnswerNextDialog(f => MessageBoxButton(f, "Yes"));
				// Only the first tab is modified, so a single Yes is enough; the answerer stops
				// after one click.
				workspace.AskToSaveAllDocuments();
				Assert.False(editor.Modified);
				Assert.Equal("two", SavedText("d.docx"));
			}
		}

		[Fact]
		public void AtRoleOnePdfIsOffAndPrintWaitsForTheCountdownWhichCancelStops()
		{
			using (var form = OpenWordProcessor())
			{
				var workspace = form.Host.Panel;
				// The PDF export item that the role-three test clicks is disabled at role 1.
				Assert.False(Field<DevExpress.XtraBars.BarItem>(workspace, "jfDXXs4alB").Enabled);
				// Modified, so that past the countdown the handler would stop at its one message box.
				workspace.SelectedDocumentPanel.Editor.Text = "unsaved";
				bool countdownShown = false;
				AnswerNextDialog(f =>
				{
					// Any other modal form gets its first button clicked, but the answerer stops
					// after one click; with the countdown cancelled, no further modal form may
					// remain, as checked below.
					countdownShown |= f is MISANO.VODM374453;
					return f is MISANO.VODM374453 ? Field<Button>(f, "cancelButton") : f.Controls.OfType<Button>().FirstOrDefault();
				});
				Field<DevExpress.XtraBars.BarItem>(workspace, "duiXVsf5bV").PerformClick();
				Assert.True(countdownShown);
				Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f.Modal);
			}
		}

		[Fact]
		public void AtRoleThreePdfExportWritesTheDocumentsText()
		{
			using (var form = new WordProcessorForm())
			{
				form.VODM546360(new VODM841384.VODM721560(MISANO.VODM371440.VODM354900, 3, ""));
				form.Show();
				var workspace = form.Host.Panel;
				var pdfItem = Field<DevExpress.XtraBars.BarItem>(workspace, "jfDXXs4alB");
				// Pumps messages for up to five seconds until the PDF item is enabled; if that
				// never happens the loop ends and the click below does nothing.
				for (var until = DateTime.Now.AddSeconds(5); !pdfItem.Enabled && DateTime.Now < until; )
					Application.DoEvents();
				workspace.SelectedDocumentPanel.Editor.Text = "Printed (text)";
				string pdf = Path.Combine(_dir, "e.pdf");
				AnswerNextDialog(f =>
				{
					// The save dialog is recognised by its editable file-name combo box; forms
					// without one give null, so polling continues until that dialog appears.
					var name = All(f).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
					if (name == null)
						return null;
					name.Text = pdf;
					return All(f).OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Save");
				});
				pdfItem.PerformClick();
				// In a PDF literal string, parentheses are escaped with a backslash and Tj draws
				// the string, so "Printed (text)" must appear as "(Printed \(text\)) Tj".
				Assert.Contains("(Printed \\(text\\)) Tj", File.ReadAllText(pdf));
			}
		}

		[Fact]
		public void HyperlinkEditingOpensTheProjectsHyperlinkDialogAndKeepsTheAddress()
		{
			using (var form = OpenWordProcessor())
			{
				var workspace = form.Host.Panel;
				var editor = workspace.SelectedDocumentPanel.Editor;
				editor.Text = "see here";
				editor.Select(4, 4);
				AnswerNextDialog(f =>
				{
					// The hyperlink form is recognised by its type name, and its address box and
					// OK button are set through private fields.
					if (f.GetType().Name != "HyperlinkEditForm")
						return null;
					Field<TextBox>(f, "btnEditAddress").Text = "http://localhost/page";
					return Field<Button>(f, "btnOk");
				});
				editor.ShowHyperlinkForm();
				Assert.Equal("http://localhost/page", editor.Document.Hyperlinks.Single().NavigateUri);
			}
		}

		[Fact]
		public void ConvertsADocumentToTextAndToHtml()
		{
			string docx = Path.Combine(_dir, "c.docx");
			using (var editor = new RichEditControl())
			{
				editor.Text = "Line one\nLine <two>";
				editor.SaveDocument(docx, DevExpress.XtraRichEdit.DocumentFormat.OpenXml);
			}
			using (var workspace = new WordProcessorPanel())
			{
				// The "out" folder does not exist beforehand, so both methods must create it for
				// the reads below to succeed.
				workspace.SaveAsPlainText(docx, Path.Combine(_dir, "out", "c.txt"));
				workspace.ConvertToHtml(docx, Path.Combine(_dir, "out", "c.html"));
			}
			// The "\n" typed in the editor comes back as Environment.NewLine in the text file.
			Assert.Equal("Line one" + Environment.NewLine + "Line <two>", File.ReadAllText(Path.Combine(_dir, "out", "c.txt")));
			// The angle brackets of the text must be escaped as &lt; and &gt; inside a paragraph
			// element.
			Assert.Contains("<p>Line &lt;two&gt;</p>", File.ReadAllText(Path.Combine(_dir, "out", "c.html")));
		}

		[Fact]
		public void ReplaceStylesCopiesTheStylesPartOfOneDocxIntoAnother()
		{
			string from = Path.Combine(_dir, "from.docx"), to = Path.Combine(_dir, "to.docx");
			using (var editor = new RichEditControl())
			{
				editor.Text = "Title\nBody";
				editor.SaveDocument(to, DevExpress.XtraRichEdit.DocumentFormat.OpenXml);
			}
			using (var doc = WordprocessingDocument.Create(from, global::DocumentFormat.OpenXml.WordprocessingDocumentType.Document))
			{
				var main = doc.AddMainDocumentPart();
				main.Document = new W.Document(new W.Body());
				// The source holds exactly one style, "Fancy". Finding that single style in the
				// target afterwards shows the target's styles were replaced, not merged.
				main.AddNewPart<StyleDefinitionsPart>().Styles = new W.Styles(new W.Style(new W.StyleName { Val = "Fancy" }) { StyleId = "Fancy", Type = W.StyleValues.Paragraph });
			}
			DocumentStyles.ReplaceStyles(from, to);
			using (var doc = WordprocessingDocument.Open(to, false))
				Assert.Equal("Fancy", doc.MainDocumentPart.StyleDefinitionsPart.Styles.Elements<W.Style>().Single().StyleId.Value);
		}

		/// <summary>Opened as 003 opens it (format left to the editor), the hand-made RTF shows its text and is saved back as RTF.</summary>
		[Fact]
		public void AnRtfFileOpensAsItsTextAndIsSavedBackAsRtf()
		{
			string rtf = Path.Combine(_dir, "r.rtf");
			// A minimal RTF document with one font table entry and one run of text.
			File.WriteAllText(rtf, @"{\rtf1\ansi{\fonttbl{\f0 Arial;}}\f0 Made by hand}");
			using (var form = OpenWordProcessor())
			{
				var editor = form.Host.Panel.VODM951429(rtf);
				Assert.Equal("Made by hand", editor.Text);
				editor.AppendText(" and edited");
				Execute(editor, RichEditCommandId.FileSave);
			}
			string saved = File.ReadAllText(rtf);
			Assert.StartsWith(@"{\rtf", saved);
			Assert.Contains("and edited", saved);
		}

		/// <summary>The outline fills on its own timer, with no edit after the load.</summary>
		[Fact]
		public void OpeningADocxWithHeadingsFillsTheOutlineNestedByLevel()
		{
			string docx = Path.Combine(_dir, "h.docx");
			using (var doc = WordprocessingDocument.Create(docx, global::DocumentFormat.OpenXml.WordprocessingDocumentType.Document))
			{
				var main = doc.AddMainDocumentPart();
				W.Paragraph Para(string text, string style) => new W.Paragraph(new W.ParagraphProperties(new W.ParagraphStyleId { Val = style }), new W.Run(new W.Text(text)));
				main.Document = new W.Document(new W.Body(Para("Intro", "Heading1"), Para("text", "Normal"), Para("Detail", "Heading2")));
				// Only Heading1 and Heading2 are defined; the "text" paragraph uses Normal, which
				// is not defined, and must add no node.
				main.AddNewPart<StyleDefinitionsPart>().Styles = new W.Styles(
					new W.Style(new W.StyleName { Val = "heading 1" }) { StyleId = "Heading1", Type = W.StyleValues.Paragraph },
					new W.Style(new W.StyleName { Val = "heading 2" }) { StyleId = "Heading2", Type = W.StyleValues.Paragraph });
			}
			using (var form = OpenWordProcessor())
			{
				var workspace = form.Host.Panel;
				workspace.VODM951429(docx);
				var tree = workspace.SelectedDocumentPanel.Controls.Find("DXSTLBreviewCatalogue", true).OfType<TreeView>().Single();
				// Pumps messages for up to five seconds until the outline has nodes.
				for (var until = DateTime.Now.AddSeconds(5); tree.Nodes.Count == 0 && DateTime.Now < until; )
					Application.DoEvents();
				// Intro is the only root, and the level-2 Detail that follows it is nested under
				// it.
				Assert.Equal("Intro", tree.Nodes.Cast<TreeNode>().Single().Text);
				Assert.Equal("Detail", tree.Nodes[0].Nodes.Cast<TreeNode>().Single().Text);
			}
		}

		[Fact]
		public void FormatPainterCopiesTheSelectionsFormattingToTheNextClick()
		{
			using (var form = OpenWordProcessor())
			{
				var workspace = form.Host.Panel;
				var editor = (DocumentEditor)workspace.SelectedDocumentPanel.Editor;
				editor.Text = "bold plain";
				editor.Select(0, 4);
				// Bold is set on the first word only, so "plain" starts out not bold.
				editor.SelectionFont = new System.Drawing.Font(editor.Font, System.Drawing.FontStyle.Bold);
				var painter = Field<DevExpress.XtraBars.BarCheckItem>(workspace, "S8mXkQjKaI");
				painter.PerformClick();
				Assert.True(editor.FormatCalculatorEnabled);
				editor.Select(5, 5);
				// OnMouseUp is protected, so it is invoked by reflection; this mouse-up is what
				// applies the copied formatting to the selection made just before.
				editor.GetType().GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(editor, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
				// A single character inside "plain" is checked for bold; the painter unchecks
				// itself after that one use.
				editor.Select(6, 1);
				Assert.True(editor.SelectionFont.Bold);
				Assert.False(painter.Checked);
			}
		}

		/// <summary>Its new sheet waits behind the countdown too: cancelled, no sheet is added.</summary>
		[Fact]
		public void SpreadsheetOpensWithASheetAndSavesIt()
		{
			using (var form = OpenSpreadsheet())
			{
				var sheet = form.Controls.Find("spreadsheetControl1", true).OfType<SpreadsheetControl>().Single();
				// The cell holds the string "42", so after the reload it is compared as that same
				// string.
				sheet.ActiveWorksheet.Cells[0, 0].Value = "42";
				AnswerSaveAs("s.xlsx");
				sheet.GetService<ISpreadsheetCommandFactoryService>().CreateCommand(SpreadsheetCommandId.FileSave).Execute();
				using (var check = new SpreadsheetControl())
				{
					check.LoadDocument(Path.Combine(_dir, "s.xlsx"));
					Assert.Equal("42", check.ActiveWorksheet.Cells[0, 0].Value);
				}
				// A cancelled Save As keeps the unsaved edit.
				sheet.ActiveWorksheet.Cells[0, 0].Value = "43";
				FileDialogs.Answer = d => DialogResult.Cancel;
				sheet.GetService<ISpreadsheetCommandFactoryService>().CreateCommand(SpreadsheetCommandId.FileSaveAs).Execute();
				Assert.Equal("43", sheet.ActiveWorksheet.Cells[0, 0].Value);
				var panel = form.Host.Panel;
				// The countdown shown by the new-sheet bar item is cancelled, so the tab count
				// stays at one.
				AnswerNextDialog(f => f is MISANO.VODM374453 ? Field<Button>(f, "cancelButton") : null);
				Field<DevExpress.XtraBars.BarItem>(panel, "spreadsheetCommandBarButtonItem1").PerformClick();
				Assert.Equal(1, Field<DevExpress.XtraTab.XtraTabControl>(panel, "xtraTabControl1").TabPages.Count);
			}
		}

		/// <summary>A file that fails to load is reported and adds no tab; a failed save on close keeps the edit.</summary>
		[Fact]
		public void SpreadsheetKeepsItsWorkWhenAFileFails()
		{
			using (var form = OpenSpreadsheet())
			{
				var panel = form.Host.Panel;
				var tabs = Field<DevExpress.XtraTab.XtraTabControl>(panel, "xtraTabControl1");
				var sheet = form.Controls.Find("spreadsheetControl1", true).OfType<SpreadsheetControl>().Single();

				// The countdown is left to run out on its own; only the OK button of the message
				// box that reports the failure is clicked.
				AnswerNextDialog(f => f is MISANO.VODM374453 ? null : MessageBoxButton(f, "OK"));
				panel.SwitchDocument(Path.Combine(_dir, "missing.xlsx"));
				// As with the word processor, the switch finishes later, so messages are pumped
				// until isLoaded is set.
				while (!Field<bool>(panel, "isLoaded"))
					Application.DoEvents();

				// The file exists but its content is not a workbook, so loading it fails.
				File.WriteAllText(Path.Combine(_dir, "bad.xlsx"), "not a workbook");
				AnswerNextDialog(f => f is MISANO.VODM374453 ? null : MessageBoxButton(f, "OK"));
				Assert.Null(panel.VODM951429(Path.Combine(_dir, "bad.xlsx")));
				Assert.Equal(1, tabs.TabPages.Count);

				sheet.ActiveWorksheet.Cells[0, 0].Value = "42";
				AnswerSaveAs("s.xlsx");
				sheet.GetService<ISpreadsheetCommandFactoryService>().CreateCommand(SpreadsheetCommandId.FileSave).Execute();
				// A folder now stands where the file was, so saving there fails.
				File.Delete(Path.Combine(_dir, "s.xlsx"));
				Directory.CreateDirectory(Path.Combine(_dir, "s.xlsx"));
				sheet.ActiveWorksheet.Cells[0, 0].Value = "43";
				// Yes answers the save question on close; the save into the folder fails, and the
				// cell keeps "43".
				AnswerNextDialog(f => MessageBoxButton(f, "Yes"));
				Field<DevExpress.XtraBars.BarItem>(panel, "barLargeButtonItem1").PerformClick();
				Assert.Equal("43", sheet.ActiveWorksheet.Cells[0, 0].Value);
			}
		}
	}
}
