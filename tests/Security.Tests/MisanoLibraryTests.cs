using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using HtmlTools.Content;
using Ionic.Zip;
using MISANO;
using Teltafen.Clients;
using TimeCode;
using Utilities;
using Xunit;

namespace Security.Tests
{
	/// <summary>The shared library's calls with real logic, on good input and on the mistakes they check for.</summary>
	public class MisanoLibraryTests
	{
		private static readonly DateTime When = new DateTime(2024, 3, 5, 6, 7, 8);

		private static string Record(string hid)
		{
			return string.Join(",", Base62Time.ToTimeCode(When), hid, "CN", "10.1.2.3", "PC1", "user",
				VODM204497.EncodeBase64("find a,find b"), VODM204497.EncodeBase64("prod"));
		}

		[Fact]
		public void ClientRecordsParseAndListRejectsEmptyAndRepeats()
		{
			var info = new ClientInfo(Record("H1"));
			Assert.Equal(When, info.Time);
			Assert.Equal("H1", info.HID);
			Assert.Equal("10.1.2.3", info.IP);
			Assert.Equal(new[] { "find a", "find b" }, info.SearchList);
			Assert.Equal(new[] { "prod" }, info.ProductList);

			var list = new ClientList(VODM204497.EncodeBase64(Record("H1") + "|" + Record("H2")));
			Assert.Equal(2, list.Clients.Count);
			Assert.False(list.Add(new ClientInfo(Record("H2"))));
			Assert.False(list.Add(new ClientInfo("")));
			Assert.True(list.Add(new ClientInfo(Record("H3"))));
		}

		[Fact]
		public void UsageRecordsRoundTripAndTotal()
		{
			Assert.Equal("3 5 20240101 12 hash mail", new UsageData("3 5 20240101 12 hash mail").ToDataString());
			// A process id outside 1..57 wipes the record.
			Assert.Equal(0, new UsageData("99 5 20240101 12 hash mail").ProcessId);

			var usage = new VODM387414();
			usage.VODM880545(VODM204497.EncodeBase64("3 5 20240101 12 h m,3 7 20240102 3 h m,0 1 20240101 40 h m"));
			Assert.Equal(15d, usage.VODM720050(3, 0));
			Assert.Equal(3d, usage.VODM720050(3, 7));
			Assert.Equal(15d, usage.VODM720050());
			// Merging by uid adds into copies and leaves the stored totals as they were.
			usage.VODM491536(new System.Collections.Generic.List<UsageData> { new UsageData("4 5 20240101 2 h m") });
			Assert.Equal(14d, usage.VODM025768().Single(u => u.IntDateTime == 20240101).UsingSeconds);
			Assert.Equal(17d, usage.VODM720050());
		}

		[Fact]
		public void ZipFolderAndRenameEntry()
		{
			string folder = Path.Combine(Path.GetTempPath(), "misano-zip-" + Guid.NewGuid().ToString("N"));
			string zip = folder + ".zip";
			try
			{
				Directory.CreateDirectory(Path.Combine(folder, "sub"));
				File.WriteAllText(Path.Combine(folder, "a.txt"), "A");
				File.WriteAllText(Path.Combine(folder, "sub", "b.txt"), "B");
				ZipFunctions.ZipFolder(folder, zip);
				ZipFunctions.RenameEntry(zip, "a.txt", "c.txt");
				// A missing archive is a mistake the call swallows.
				ZipFunctions.RenameEntry(zip + ".missing", "a.txt", "c.txt");
				using (ZipFile file = ZipFile.Read(zip))
				{
					var names = file.Entries.Select(e => e.FileName).ToList();
					Assert.Contains("c.txt", names);
					Assert.Contains("sub/b.txt", names);
					Assert.DoesNotContain("a.txt", names);
				}
			}
			finally
			{
				Directory.Delete(folder, true);
				File.Delete(zip);
			}
		}

		[Fact]
		public void TimeCodesRoundTripAndBadTextGivesMinValue()
		{
			Assert.Equal(When, Base36Time.FromTimeCode(Base36Time.ToTimeCode(When)));
			Assert.Equal(When, Base62Time.FromTimeCode(Base62Time.ToTimeCode(When)));
			Assert.Equal(When, DateTextConverter.ParseDateTime("20240305060708"));
			Assert.Equal(DateTime.MinValue, DateTextConverter.ParseDateTime("2024-03-05"));
			Assert.Equal(new DateTime(2024, 3, 5, 6, 7, 0), TimeText.Parse("2024-03-05 06:07", TimeText.Layout.Minutes));
			Assert.Equal(DateTime.MinValue, TimeText.Parse("2024-13-05 06:07", TimeText.Layout.Minutes));
			// With no width the digits still come most significant first.
			Assert.Equal("2S", Base36Time.ToBase36(100, 0));
		}

		[Fact]
		public void RecordsWrittenAsLinesReadBackTheSame()
		{
			var record = new VODM746506 { VODM450184 = false, VODM039675 = true, Name = "n", Id = "id" };
			var back = new VODM746506();
			back.Parse(record.ToDataString());
			Assert.Equal(record.ToDataString(), back.ToDataString());

			var history = new AddressHistory();
			history.Add("home", "");
			history.Add("work", "http://w");
			var loaded = new AddressHistory();
			loaded.Parse(history.ToDataString());
			Assert.Equal(new[] { "work", "home" }, loaded.Entries.Select(e => e.Name));
			Assert.Equal(new[] { "http://w", "" }, loaded.Entries.Select(e => e.Address));
		}

		[Fact]
		public void HtmlToTitleKeepsParagraphsAndLineBreaksOnTheirOwnLines()
		{
			Assert.Equal("a\nb\nc", VODM204497.HtmlToTitle("<p>a</p>b<br>c"));
		}

		[Fact]
		public void HtmlContentWithItsHiddenTagsEmpty()
		{
			// The tag strings are hidden (string.Empty), so the title search matches at the start
			// and the title with its (empty) tags is empty.
			Assert.Equal("", HtmlContentHelper.ExtractContent("<html><title>T</title><body>B</body></html>", true, false));
		}

		[Fact]
		public void CryptoAndImageHelpers()
		{
			string secret = VODM133380.EncryptTripleDes("plain text", "key");
			Assert.Equal("plain text", VODM133380.DecryptTripleDes(secret, "key"));
			// Bad input gives the error's message instead of throwing.
			Assert.NotEqual("", VODM133380.DecryptTripleDes("not base64!", "key"));

			byte[] hash = MD5.Create().ComputeHash(Encoding.ASCII.GetBytes("abc"));
			Assert.Equal(string.Concat(hash.Select(b => b.ToString())), VODM133380.TextMd5("abc"));
			Assert.Null(VODM133380.BytesMd5(null));

			using (var bitmap = new Bitmap(20, 10))
			using (Image back = VODM133380.BytesToImage(VODM133380.ImageToJpegBytes(bitmap)))
				Assert.Equal(new Size(20, 10), back.Size);
			Assert.Null(VODM133380.BytesToImage(new byte[0]));
		}

		[Fact]
		public void FontsComeFromOneSharedCacheEntry()
		{
			// The cache key's format is hidden (string.Empty), so the first font made is
			// returned for every later request.
			Font first = FontLibrary.GetFont("DejaVu Sans", 10);
			Assert.NotNull(first);
			Assert.Same(first, FontLibrary.GetFont("", 20, FontStyle.Bold));
		}
	}
}
