// Stands in for the DevExpress rich-edit document API (DevExpress.XtraRichEdit.API.Native): a document is the text of
// the editor control (positions are character offsets), split into paragraphs at line breaks; each paragraph keeps a
// style name. Character/paragraph formatting is read from and written to the editor's selection.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraRichEdit;

namespace DevExpress.XtraRichEdit.API.Native
{
	[Flags]
	public enum SearchOptions { None = 0, CaseSensitive = 1 }

	public enum InsertOptions { KeepSourceFormatting }

	public class DocumentPosition
	{
		internal readonly SubDocument Owner;
		readonly int _offset;
		internal DocumentPosition(SubDocument owner, int offset) { Owner = owner; _offset = offset; }
		public int ToInt() => _offset;
		public SubDocument BeginUpdateDocument() => Owner;
		public void EndUpdateDocument(SubDocument document) { }
		public override string ToString() => _offset.ToString();
	}

	public class DocumentRange
	{
		internal DocumentRange(SubDocument owner, int start, int length)
		{
			Start = new DocumentPosition(owner, start);
			End = new DocumentPosition(owner, start + length);
			Length = length;
		}
		public DocumentPosition Start { get; }
		public DocumentPosition End { get; }
		public int Length { get; }
		public SubDocument BeginUpdateDocument() => Start.Owner;
		public void EndUpdateDocument(SubDocument document) { }
	}

	public class ParagraphStyle
	{
		internal ParagraphStyle(string name) { Name = name; }
		public string Name { get; }
	}

	public class ParagraphStyleCollection
	{
		readonly SubDocument _owner;
		internal ParagraphStyleCollection(SubDocument owner) { _owner = owner; }
		IEnumerable<string> Names => new[] { "Normal" }.Concat(_owner.Control.ParagraphStyleNames).Distinct();
		public int Count => Names.Count();
		/// <summary>The style of that name, or null when the document has none.</summary>
		public ParagraphStyle this[string name]
		{
			get
			{
				var found = Names.FirstOrDefault(n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase));
				return found == null ? null : new ParagraphStyle(found);
			}
		}
	}

	public class Paragraph
	{
		readonly SubDocument _owner;
		readonly int _index;
		internal Paragraph(SubDocument owner, int index, int start, int length)
		{
			_owner = owner;
			_index = index;
			Range = new DocumentRange(owner, start, length);
		}
		public DocumentRange Range { get; }
		public ParagraphStyle Style
		{
			get => new ParagraphStyle(_owner.Control.GetParagraphStyle(_index));
			set => _owner.Control.SetParagraphStyle(_index, value?.Name);
		}
	}

	public class ParagraphCollection : IEnumerable<Paragraph>
	{
		readonly SubDocument _owner;
		internal ParagraphCollection(SubDocument owner) { _owner = owner; }

		List<Paragraph> Items()
		{
			var text = _owner.Text;
			var list = new List<Paragraph>();
			int start = 0;
			for (int i = 0; ; i++)
			{
				int end = text.IndexOf('\n', start);
				if (end < 0)
				{
					list.Add(new Paragraph(_owner, i, start, text.Length - start));
					return list;
				}
				list.Add(new Paragraph(_owner, i, start, end - start));
				start = end + 1;
			}
		}

		public Paragraph this[int index] => Items()[index];
		public Paragraph Append()
		{
			_owner.AppendText("\n");
			return Items().Last();
		}
		public IEnumerator<Paragraph> GetEnumerator() => Items().GetEnumerator();
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
	}

	public class Hyperlink
	{
		internal Hyperlink(DocumentRange range) { Range = range; }
		public DocumentRange Range { get; }
		public string NavigateUri { get; set; }
		public string ToolTip { get; set; }
	}

	public class HyperlinkCollection : List<Hyperlink>
	{
		readonly SubDocument _owner;
		internal HyperlinkCollection(SubDocument owner) { _owner = owner; }
		public Hyperlink Create(DocumentRange range)
		{
			// The stub only records the link in this list and leaves the document text untouched,
			// whereas DevExpress turns the range into a hyperlink field in the document.
			var link = new Hyperlink(range);
			Add(link);
			return link;
		}
		public Hyperlink Create(DocumentPosition start, int length) => Create(new DocumentRange(_owner, start.ToInt(), length));
	}

	/// <summary>Font, size, style and colours of a range of characters.</summary>
	public class CharacterProperties
	{
		internal DocumentRange Range;
		internal Font Font;
		internal Color ForeColor;
		internal Color BackColor;
		public void Assign(CharacterProperties source)
		{
			Font = source.Font;
			ForeColor = source.ForeColor;
			BackColor = source.BackColor;
		}
	}

	/// <summary>Alignment and indents of the paragraphs of a range.</summary>
	public class ParagraphProperties
	{
		internal DocumentRange Range;
		internal HorizontalAlignment Alignment;
		internal int Indent;
		internal int RightIndent;
		internal int HangingIndent;
		public void Assign(ParagraphProperties source)
		{
			Alignment = source.Alignment;
			Indent = source.Indent;
			RightIndent = source.RightIndent;
			HangingIndent = source.HangingIndent;
		}
	}

	public interface ISearchResult
	{
		DocumentRange CurrentResult { get; }
		bool FindNext();
		void Replace(string replaceWith);
	}

	class SearchResult : ISearchResult
	{
		readonly SubDocument _owner;
		readonly string _text;
		readonly StringComparison _comparison;
		int _next;
		public SearchResult(SubDocument owner, string text, SearchOptions options)
		{
			_owner = owner;
			_text = text;
			_comparison = options.HasFlag(SearchOptions.CaseSensitive) ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
		}
		public DocumentRange CurrentResult { get; private set; }
		public bool FindNext()
		{
			int at = _text.Length == 0 || _next > _owner.Text.Length ? -1 : _owner.Text.IndexOf(_text, _next, _comparison);
			CurrentResult = at < 0 ? null : new DocumentRange(_owner, at, _text.Length);
			_next = at < 0 ? _owner.Text.Length + 1 : at + _text.Length;
			return at >= 0;
		}
		public void Replace(string replaceWith)
		{
			if (CurrentResult == null)
				return;
			_owner.Replace(CurrentResult, replaceWith);
			_next = CurrentResult.Start.ToInt() + replaceWith.Length;
		}
	}

	/// <summary>The text body of a document.</summary>
	public class SubDocument
	{
		internal readonly RichEditControl Control;
		internal SubDocument(RichEditControl control)
		{
			Control = control;
			Hyperlinks = new HyperlinkCollection(this);
		}

		internal string Text => Control.Text;
		public DocumentRange Range => new DocumentRange(this, 0, Text.Length);
		public ParagraphCollection Paragraphs => new ParagraphCollection(this);
		public ParagraphStyleCollection ParagraphStyles => new ParagraphStyleCollection(this);
		public HyperlinkCollection Hyperlinks { get; }

		public DocumentPosition CaretPosition
		{
			get => new DocumentPosition(this, Control.SelectionStart);
			set => Control.Select(Math.Min(value.ToInt(), Text.Length), 0);
		}

		public DocumentRange Selection => new DocumentRange(this, Control.SelectionStart, Control.SelectionLength);

		public DocumentPosition CreatePosition(int offset) => new DocumentPosition(this, offset);
		public DocumentRange CreateRange(DocumentPosition start, int length) => new DocumentRange(this, start.ToInt(), length);
		public string GetText(DocumentRange range) => Text.Substring(range.Start.ToInt(), Math.Min(range.Length, Text.Length - range.Start.ToInt()));

		public DocumentRange AppendText(string text)
		{
			int start = Text.Length;
			Control.AppendText(text);
			return new DocumentRange(this, start, text.Length);
		}

		public DocumentRange InsertText(DocumentPosition position, string text)
		{
			Control.Select(position.ToInt(), 0);
			Control.SelectedText = text;
			return new DocumentRange(this, position.ToInt(), text.Length);
		}

		public void Delete(DocumentRange range) => Replace(range, "");

		internal void Replace(DocumentRange range, string text)
		{
			Control.Select(range.Start.ToInt(), range.Length);
			Control.SelectedText = text;
		}

		public DocumentRange[] FindAll(string text, SearchOptions options)
		{
			var found = new List<DocumentRange>();
			var search = new SearchResult(this, text, options);
			while (search.FindNext())
				found.Add(search.CurrentResult);
			return found.ToArray();
		}

		public ISearchResult StartSearch(string text) => new SearchResult(this, text, SearchOptions.None);

		/// <summary>Inserts a whole document (a stream in the given format) at the position.</summary>
		public DocumentRange InsertDocumentContent(DocumentPosition position, Stream stream, DocumentFormat format, InsertOptions options)
		{
			// The options argument is ignored and only the paragraphs' plain text is inserted,
			// joined by line breaks, so source formatting is lost; DevExpress inserts the
			// formatted content.
			var paragraphs = DocumentFiles.Read(stream, format);
			return InsertText(position, string.Join("\n", paragraphs.Select(p => p.Text)));
		}

		public void BeginUpdate() => Control.BeginUpdate();
		public void EndUpdate() => Control.EndUpdate();

		public CharacterProperties BeginUpdateCharacters(DocumentRange range)
		{
			Control.Select(range.Start.ToInt(), range.Length);
			return new CharacterProperties { Range = range, Font = Control.SelectionFont ?? Control.Font, ForeColor = Control.SelectionColor, BackColor = Control.SelectionBackColor };
		}

		public void EndUpdateCharacters(CharacterProperties properties)
		{
			Control.Select(properties.Range.Start.ToInt(), properties.Range.Length);
			if (properties.Font != null)
				Control.SelectionFont = properties.Font;
			Control.SelectionColor = properties.ForeColor;
			Control.SelectionBackColor = properties.BackColor;
		}

		public ParagraphProperties BeginUpdateParagraphs(DocumentRange range)
		{
			Control.Select(range.Start.ToInt(), range.Length);
			return new ParagraphProperties { Range = range, Alignment = Control.SelectionAlignment, Indent = Control.SelectionIndent, RightIndent = Control.SelectionRightIndent, HangingIndent = Control.SelectionHangingIndent };
		}

		public void EndUpdateParagraphs(ParagraphProperties properties)
		{
			Control.Select(properties.Range.Start.ToInt(), properties.Range.Length);
			Control.SelectionAlignment = properties.Alignment;
			Control.SelectionIndent = properties.Indent;
			Control.SelectionRightIndent = properties.RightIndent;
			Control.SelectionHangingIndent = properties.HangingIndent;
		}
	}

	public class Document : SubDocument
	{
		internal Document(RichEditControl control) : base(control) { }
	}
}
