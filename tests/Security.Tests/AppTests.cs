using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Controls2.VODM269400;
using Explorer;
using RichTextEditor;
using Scheduling;
using Xunit;
using Rtf = RichTextEditor.PackageObjectExtractor.RtfReader;

namespace Security.Tests
{
	public class AppTests
	{
		private static T Field<T>(object owner, string name)
		{
			return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
		}

		/// <summary>Clicks <paramref name="button"/> and presses OK/Open on the modal dialog it opens.</summary>
		private static void ClickAndAccept(Button button)
		{
			var timer = new Timer { Interval = 200 };
			timer.Tick += (s, e) =>
			{
				Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
				if (dialog == null || dialog is PackagerForm)
					return;
				timer.Stop();
				var controls = new System.Collections.Generic.List<Control> { dialog };
				for (int i = 0; i < controls.Count; i++)
					controls.AddRange(controls[i].Controls.Cast<Control>());
				controls.OfType<Button>().First(b => b.Text == "OK" || b.Text == "Open").PerformClick();
			};
			timer.Start();
			button.PerformClick();
			timer.Dispose();
		}

		[Fact]
		public void PackagerOpensFromTheMenuOnAPickedFileAndClosesOnAnOutputFolder()
		{
			string folder = Path.Combine(Path.GetTempPath(), "packager-out");
			string file = Path.Combine(Path.GetTempPath(), "packager-in.pck");
			Directory.CreateDirectory(folder);
			File.WriteAllText(file, "0123456789");
			string[] shown = null;
			string output = null;
			using (var window = new Startup.MainWindow())
			{
				window.Show();
				var timer = new Timer { Interval = 200 };
				timer.Tick += (s, e) =>
				{
					Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
					if (dialog is PackagerForm packager)
					{
						timer.Stop();
						shown = new[] { packager.Text, packager.textBoxPath.Text, packager.textBoxSize.Text, packager.textBoxGuid.Text };
						Field<FolderBrowserDialog>(packager, "folderBrowserDialog").SelectedPath = folder;
						ClickAndAccept(Field<Button>(packager, "buttonBrowseOutput"));
						output = Field<TextBox>(packager, "textBoxOutput").Text;
					}
					else if (dialog != null)
					{
						// Mono's file dialog: its form keeps the OpenFileDialog as "owner". The file is picked
						// and the form closed with OK past the dialog's own close handling (whose clean-up can
						// deadlock with its thumbnail thread in a folder full of images).
						var pick = (OpenFileDialog)Field<object>(dialog, "owner");
						pick.FileName = file;
						typeof(FileDialog).GetField("disable_form_closed_event", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(pick, true);
						dialog.DialogResult = DialogResult.OK;
					}
				};
				timer.Start();
				window.WindowsMenu.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "Packager…").PerformClick();
				timer.Dispose();
				Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is PackagerForm);
			}
			Assert.Equal(new[] { "packager-in.pck", file, "10 B" }, shown.Take(3));
			Assert.True(Guid.TryParse(shown[3], out _));
			Assert.Equal(folder + ".wcs", output);
			File.Delete(file);
			Directory.Delete(folder);
		}

		[Fact]
		public void PackagerRunsItsWorkerOnANewSource()
		{
			string file = Path.Combine(Path.GetTempPath(), "packager-in.pck");
			File.WriteAllText(file, "0123456789");
			using (var form = new PackagerForm(new FileNode()))
			{
				form.Show();
				Application.DoEvents();
				Label fileName = Field<Label>(form, "labelFileName");
				Assert.Equal("", fileName.Text);

				form.textBoxGuid.Text = Guid.NewGuid().ToString();
				Field<OpenFileDialog>(form, "openFileDialog").FileName = file;
				ClickAndAccept(Field<Button>(form, "buttonBrowseSource"));
				for (int i = 0; i < 100 && fileName.Text == ""; i++)
				{
					Application.DoEvents();
					System.Threading.Thread.Sleep(20);
				}
				Assert.Equal("packager-in.pck", form.Text);
				Assert.Equal("packager-in", fileName.Text);
				Assert.Equal("", form.textBoxGuid.Text);
			}
			File.Delete(file);
		}

		[Fact]
		public void IisLogParserReadsLinesAndSkipsCommentsAndLongLines()
		{
			var parser = new App.Configuration.MainView.IisLogParser();
			parser.ParseLines(new[]
			{
				"#Software", "#Version", "#Date", "#Fields",
				"#Comment",
				"2026-12-13T10:00:00.5 10.0.0.1 GET /example1/wesites/m/a.html - 80 - 10.0.0.9 home Mozilla - 200 0 0 15",
				"2026-12-13T10:00:01 10.0.0.1 GET / - 80 - 10.0.0.9 home Mozilla - 200 0 0 15 extra",
			});
			var entry = parser.Entries.Single();
			Assert.Equal(new DateTime(2026, 12, 13, 10, 0, 0), entry.datetime);
			Assert.Equal("/example1/wesites/m/a.html", entry.cs_uri_stem);
			Assert.Equal(80, entry.s_port);
			Assert.Equal("home", entry.c_location);
			Assert.Equal(15, entry.time_taken);
		}

		[Fact]
		public void IisLogBurstIsRecordedWithItsClient()
		{
			var parser = new App.Configuration.MainView.IisLogParser();
			parser.ParseLines(new[] { "#Software", "#Version", "#Date", "#Fields" }
				.Concat(Enumerable.Repeat("2026-12-13T10:00:00 10.0.0.1 GET /example1/wesites/m/a.html - 80 - 10.0.0.9 home Mozilla - 200 0 0 15", 1001))
				.Concat(Enumerable.Range(0, 3).Select(i => "2026-12-13T10:05:0" + i + " 10.0.0.1 GET /example1/wesites/m/b.html - 80 - 10.0.0.8 work Opera - 200 0 0 15"))
				.ToArray());
			var record = parser.ToAccessList().Records.Single();
			Assert.Equal("10.0.0.9", record.c_ip);
			Assert.Equal(new DateTime(2026, 12, 13, 10, 0, 0), record.DT);

			// One hit a second keeps the window moving with the hits, so the run is counted too.
			var start = new DateTime(2026, 12, 13, 14, 15, 7);
			var steady = new App.Configuration.MainView.IisLogParser();
			steady.ParseLines(new[] { "#Software", "#Version", "#Date", "#Fields" }
				.Concat(Enumerable.Range(0, 1001).Select(i => start.AddSeconds(i).ToString("yyyy-MM-ddTHH:mm:ss") + " 10.0.0.1 GET /example1/wesites/m/a.html - 80 - 10.0.0.9 home Mozilla - 200 0 0 15"))
				.ToArray());
			Assert.Equal(start.AddSeconds(998), steady.ToAccessList().Records.Single().DT);
		}

		[Fact]
		public void AnEmptyIisLogGivesNoRecords()
		{
			var parser = new App.Configuration.MainView.IisLogParser();
			parser.ParseLines(new string[0]);
			Assert.Empty(parser.Entries);
			Assert.Null(parser.ToAccessList().Records);
		}

		[Fact]
		public void ManifestIsReadFromJsonAndNonJsonIsRejected()
		{
			var manifest = runtime.ManifestObject.Deserialize(
				"{\"name\":\"Tabs\",\"manifest_version\":2,\"unknown\":1,\"content_scripts\":[{\"matches\":[\"<all_urls>\"],\"js\":[\"a.js\"]}]}");
			Assert.Equal("Tabs", manifest.name);
			Assert.Equal(2, manifest.manifest_version);
			Assert.Equal("a.js", manifest.content_scripts.Single().js.Single());
			Assert.True(manifest.content_scripts[0].all_frames);

			Assert.ThrowsAny<ArgumentException>(() => runtime.ManifestObject.Deserialize("name: Tabs"));
		}

		[Fact]
		public void ExtensionUrlsMapToTheLocalExtensionsFolder()
		{
			string expected = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "extensions", "js", "app.js");
			Assert.Equal(expected, Path.GetFullPath(new chrome(null).getURL("chrome-extension://abcdef/js/app.js")));
			Assert.Equal(expected, Path.GetFullPath(new extension().getURL("chrome-extension://abcdef/js/app.js")));
			Assert.Equal("http://example.com/a.js", new extension().getURL("http://example.com/a.js"));
		}

		[Fact]
		public void ConfigEntryTitleJoinsIdStepAndValue()
		{
			Assert.Equal("3|2|abc", new App.Configuration.ConfigEntry(3, App.Configuration.ConfigEntry.CommandKind.Step2, "abc").Title);
			Assert.Equal("0|0|", new App.Configuration.ConfigEntry().Title);
		}

		[Fact]
		public void RtfReaderFindsAnEmbeddedObjectAndItsHexIsDecoded()
		{
			var tokens = new Rtf(new StringReader("{\\rtf1\\ansi{\\object\\objdata 0102fF}}")).Read().GetEnumerator();
			Assert.True(Rtf.MoveToNextControlWord(tokens, "objdata"));
			var decoded = new MemoryStream();
			Rtf.ExtractObjectData(new MemoryStream(Rtf.GetNextTextAsByteArray(tokens)), decoded);
			Assert.Equal(new byte[] { 0x01, 0x02, 0xff }, decoded.ToArray());
		}

		[Fact]
		public void RtfReaderToleratesAnUnbalancedGroupAndAnOddHexDigit()
		{
			var tokens = new Rtf(new StringReader("}\\b bold}{")).Read().ToList();
			Assert.Equal(new[] { "b", "bold" }, tokens.Select(t => t.Text));
			Assert.IsType<PackageObjectExtractor.RtfControlWord>(tokens[0]);
			Assert.IsType<PackageObjectExtractor.RtfText>(tokens[1]);

			var decoded = new MemoryStream();
			Rtf.ExtractObjectData(new MemoryStream(System.Text.Encoding.ASCII.GetBytes("4a6F0 77")), decoded);
			Assert.Equal(new byte[] { 0x4a, 0x6f }, decoded.ToArray());
		}

		[Fact]
		public void OperatingWindowNotifiesItsRosterOnceOwned()
		{
			int changes = 0;
			var roster = new Roster { Changed = () => changes++ };
			var window = new OperatingWindow(DayOfWeek.Monday, TimeSpan.FromHours(8), TimeSpan.FromHours(17));
			window.StartTime = TimeSpan.FromHours(9);
			Assert.Equal(0, changes);
			window.SetOwner(roster);
			window.EndTime = TimeSpan.FromHours(18);
			Assert.Equal(1, changes);
		}
	}
}
