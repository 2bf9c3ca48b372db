using System;
using System.Linq;
using TagLib;
using TagLib.Exceptions;
using TagLib.IFD;
using TagLib.Id3v2;
using Xunit;

namespace Security.Tests
{
	public class MetadataTests
	{
		private static ByteVector Bytes(string text)
		{
			return new ByteVector(text);
		}

		[Fact]
		public void TextFrameRendersParsesAndClones()
		{
			var tag = new Tag();
			var frame = TextInformationFrame.Get(tag, Bytes("TIT2"), true);
			Assert.Same(frame, TextInformationFrame.Get(tag, Bytes("TIT2"), false));
			frame.Text = new[] { "a", "b" };

			var body = Bytes("\0a\0b");
			Assert.Equal(Bytes("TIT2") + ByteVector.FromSize(4) + new ByteVector(0, 0) + body, frame.Render(4));

			var parsed = new TextInformationFrame(Bytes("TIT2"));
			parsed.SetData(body, 4);
			Assert.Equal(new[] { "a", "b" }, parsed.Text);
			// Too short a body to hold the encoding byte leaves the frame as it was.
			parsed.SetData(new ByteVector(), 4);
			Assert.Equal(new[] { "a", "b" }, parsed.Text);

			var copy = (TextInformationFrame)frame.Clone();
			Assert.Equal("TIT2", copy.ID);
			Assert.Equal(frame.Text, copy.Text);
			Assert.Throws<WrongUsageException>(() => TextInformationFrame.Get(tag, Bytes("TXXX"), true));
		}

		[Fact]
		public void ParsedTextFrameRendersBackItsBytes()
		{
			var bytes = Bytes("TIT2") + new ByteVector(0, 0, 0, 12, 0, 0, 0) + Bytes("Hello World");
			var frame = new TextInformationFrame(Bytes("TIT2"));
			frame.SetData(bytes.Mid(10), 3);
			Assert.Equal(bytes, frame.Render(3));
			// A new encoding renders the text in it, not only its marker byte.
			frame.TextEncoding = StringType.UTF16;
			Assert.Equal(ByteVector.FromString("Hello World", StringType.UTF16), frame.Render(3).Mid(11));

			// A Latin1 genre keeps its encoding byte out of the text.
			var genre = new TextInformationFrame(Bytes("TCON"));
			genre.SetData(ByteVector.FromByte(0) + Bytes("Rock"), 3);
			Assert.Equal(new[] { "Rock" }, genre.Text);
		}

		[Fact]
		public void UserTextFrameKeepsItsDescriptionFirst()
		{
			var tag = new Tag();
			var frame = UserTextInformationFrame.Get(tag, "MOOD", true);
			Assert.Empty(frame.Text);
			frame.Text = new[] { "calm" };
			Assert.Equal("MOOD", frame.Description);
			Assert.Same(frame, UserTextInformationFrame.Get(tag, "mood", StringType.Latin1, false, false));
			Assert.Null(UserTextInformationFrame.Get(tag, "mood", false));

			var copy = (UserTextInformationFrame)frame.Clone();
			Assert.Equal("MOOD", copy.Description);
			Assert.Equal(new[] { "calm" }, copy.Text);
			Assert.Throws<ArgumentNullException>(() => UserTextInformationFrame.Get(tag, null, true));
		}

		[Fact]
		public void FileIdentifierFrameRoundTrips()
		{
			var tag = new Tag();
			var frame = UniqueFileIdentifierFrame.Get(tag, "abc", true);
			frame.Identifier = new ByteVector(1, 2, 3);
			var rendered = frame.Render(3);
			// Identifier, size as a plain number for version 3, flags, then owner, null, identifier.
			Assert.Equal(Bytes("UFID") + ByteVector.FromUInt(7) + new ByteVector(0, 0) + Bytes("abc\0") + new ByteVector(1, 2, 3), rendered);

			var parsed = new UniqueFileIdentifierFrame("x");
			parsed.SetData(rendered.Mid(10), 3);
			Assert.Equal("abc", parsed.Owner);
			Assert.Equal(new ByteVector(1, 2, 3), parsed.Identifier);
			Assert.Equal(parsed.Identifier, ((UniqueFileIdentifierFrame)parsed.Clone()).Identifier);
			Assert.Throws<IndexOutOfRangeException>(() => frame.Identifier = new ByteVector(new byte[65]));
		}

		[Fact]
		public void ByteVectorsSplitAndJoin()
		{
			var parts = ByteVectorCollection.Split(Bytes("a,,b"), Bytes(","));
			Assert.Equal(new[] { "a", "", "b" }, parts.Select(p => p.ToString()));
			Assert.Equal(new[] { "a", ",b" }, ByteVectorCollection.Split(Bytes("a,,b"), Bytes(","), 1, 2).Select(p => p.ToString()));
			Assert.Equal(Bytes("a,,b"), parts.ToByteVector(Bytes(",")));
			Assert.Throws<ArgumentNullException>(() => ByteVectorCollection.Split(null, Bytes(",")));
		}

		[Fact]
		public void DirectoryRendersCountEntriesAndEnd()
		{
			var structure = new IFDStructure();
			structure.RootDirectory.Entries.Add(new IFDEntry(0x0100, 3, 1));
			structure.RootDirectory.Entries.Add(new IFDEntry(0x0101, 3, 1));
			var data = new IFDRenderer(true, structure, 0).Render();
			// Count, two 12-byte entries, the four-byte end.
			Assert.Equal(2 + 24 + 4, data.Count);
			Assert.Equal(new ByteVector(0, 2, 0x01, 0x00, 0, 3, 0, 0, 0, 1), data.Mid(0, 10));
		}
	}
}
