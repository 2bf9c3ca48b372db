// Stands in for the DevExpress rich-edit import/export: reads and writes a document's paragraphs (text + style name)
// as .docx (through DocumentFormat.OpenXml), plain text, HTML and RTF, and writes a plain text-only PDF.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using DocumentFormat.OpenXml.Packaging;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace DevExpress.XtraRichEdit
{
	internal class DocParagraph
	{
		public DocParagraph(string text, string style) { Text = text; Style = style; }
		public string Text { get; }
		public string Style { get; }
	}

	internal static class DocumentFiles
	{
		public static DocumentFormat FormatOf(string path)
		{
			switch (Path.GetExtension(path).ToLowerInvariant())
			{
				case ".docx": case ".docm": case ".dotx": case ".dotm": return DocumentFormat.OpenXml;
				case ".rtf": return DocumentFormat.Rtf;
				case ".htm": case ".html": return DocumentFormat.Html;
				case ".txt": return DocumentFormat.PlainText;
				default: return DocumentFormat.Undefined;
			}
		}

		public static List<DocParagraph> Read(Stream stream, DocumentFormat format)
		{
			if (format == DocumentFormat.OpenXml || format == DocumentFormat.Undefined && IsZip(stream))
				return ReadDocx(stream);
			// An RTF file is read here as raw text with its control words, unlike DevExpress,
			// which parses the RTF.
			string text = new StreamReader(stream, Encoding.UTF8, true).ReadToEnd();
			if (format == DocumentFormat.Html)
			{
				text = Regex.Replace(Regex.Replace(text, "^[\\s\\S]*<body[^>]*>|\\r?\\n", ""), "<(/p|br|/h\\d)[^>]*>", "\n");
				text = WebUtility.HtmlDecode(Regex.Replace(text, "<[^>]*>", "")).TrimEnd('\n');
			}
			return text.Replace("\r\n", "\n").Split('\n').Select(l => new DocParagraph(l, null)).ToList();
		}

		static bool IsZip(Stream stream)
		{
			if (!stream.CanSeek)
				return false;
			long at = stream.Position;
			bool zip = stream.ReadByte() == 'P' && stream.ReadByte() == 'K';
			stream.Position = at;
			return zip;
		}

		static List<DocParagraph> ReadDocx(Stream stream)
		{
			var copy = new MemoryStream();
			stream.CopyTo(copy);
			using (var doc = WordprocessingDocument.Open(copy, false))
			{
				var names = doc.MainDocumentPart.StyleDefinitionsPart?.Styles?.Elements<W.Style>()
					.Where(s => s.StyleId?.Value != null)
					.ToDictionary(s => s.StyleId.Value, s => s.StyleName?.Val?.Value ?? s.StyleId.Value) ?? new Dictionary<string, string>();
				var body = doc.MainDocumentPart.Document.Body;
				return body.Elements<W.Paragraph>().Select(p =>
				{
					string id = p.ParagraphProperties?.ParagraphStyleId?.Val?.Value;
					string style = id == null ? null : names.TryGetValue(id, out var n) ? n : id;
					return new DocParagraph(string.Concat(p.Descendants<W.Text>().Select(t => t.Text)), style);
				}).ToList();
			}
		}

		public static void Write(string path, IList<DocParagraph> paragraphs, DocumentFormat format)
		{
			switch (format)
			{
				case DocumentFormat.OpenXml:
					WriteDocx(path, paragraphs);
					break;
				case DocumentFormat.Html:
					var html = new StringBuilder("<html><head><meta charset=\"utf-8\"></head><body>\n");
					foreach (var p in paragraphs)
					{
						string tag = HeadingLevel(p.Style) is int level ? "h" + level : "p";
						html.AppendFormat("<{0}>{1}</{0}>\n", tag, WebUtility.HtmlEncode(p.Text));
					}
					File.WriteAllText(path, html.Append("</body></html>\n").ToString(), new UTF8Encoding(false));
					break;
				// RTF is written here as plain text, unlike DevExpress, which writes real RTF.
				default:
					File.WriteAllText(path, string.Join(Environment.NewLine, paragraphs.Select(p => p.Text)), new UTF8Encoding(false));
					break;
			}
		}

		static int? HeadingLevel(string style)
		{
			if (style != null && style.StartsWith("heading ", StringComparison.OrdinalIgnoreCase) && int.TryParse(style.Substring(8), out int level))
				return Math.Min(level, 6);
			return null;
		}

		static string StyleId(string name) => new string(name.Where(char.IsLetterOrDigit).ToArray());

		static void WriteDocx(string path, IList<DocParagraph> paragraphs)
		{
			using (var doc = WordprocessingDocument.Create(path, global::DocumentFormat.OpenXml.WordprocessingDocumentType.Document))
			{
				var main = doc.AddMainDocumentPart();
				var styles = main.AddNewPart<StyleDefinitionsPart>();
				styles.Styles = new W.Styles(paragraphs.Where(p => !string.IsNullOrEmpty(p.Style)).Select(p => p.Style).Distinct()
					.Select(s => new W.Style(new W.StyleName { Val = s }) { Type = W.StyleValues.Paragraph, StyleId = StyleId(s) }));
				var body = new W.Body();
				foreach (var p in paragraphs)
				{
					var para = new W.Paragraph();
					if (!string.IsNullOrEmpty(p.Style))
						para.Append(new W.ParagraphProperties(new W.ParagraphStyleId { Val = StyleId(p.Style) }));
					para.Append(new W.Run(new W.Text(p.Text) { Space = global::DocumentFormat.OpenXml.SpaceProcessingModeValues.Preserve }));
					body.Append(para);
				}
				main.Document = new W.Document(body);
				main.Document.Save();
			}
		}

		/// <summary>A PDF of the text: Helvetica 11 pt on A4 pages, 60 lines a page.</summary>
		public static void WritePdf(string path, IEnumerable<string> lines)
		{
			// Only the text goes into this PDF, with no styles or images, unlike the DevExpress
			// PDF export.
			var pages = Pages(lines, 60);
			var objects = new List<string> { "<< /Type /Catalog /Pages 2 0 R >>", null, "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>" };
			var kids = new List<int>();
			foreach (var page in pages)
			{
				var content = new StringBuilder("BT /F1 11 Tf 14 TL 56 790 Td\n");
				foreach (var line in page)
					content.Append('(').Append(PdfString(line)).Append(") Tj T*\n");
				content.Append("ET");
				objects.Add("<< /Length " + content.Length + " >>\nstream\n" + content + "\nendstream");
				objects.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents " + objects.Count + " 0 R >>");
				kids.Add(objects.Count);
			}
			objects[1] = "<< /Type /Pages /Count " + kids.Count + " /Kids [" + string.Join(" ", kids.Select(k => k + " 0 R")) + "] >>";
			var pdf = new StringBuilder("%PDF-1.4\n");
			var offsets = new List<int>();
			for (int i = 0; i < objects.Count; i++)
			{
				offsets.Add(pdf.Length);
				pdf.Append(i + 1).Append(" 0 obj\n").Append(objects[i]).Append("\nendobj\n");
			}
			int xref = pdf.Length;
			pdf.Append("xref\n0 ").Append(objects.Count + 1).Append("\n0000000000 65535 f \n");
			foreach (int o in offsets)
				pdf.Append(o.ToString("D10")).Append(" 00000 n \n");
			pdf.Append("trailer\n<< /Size ").Append(objects.Count + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
			File.WriteAllBytes(path, Encoding.GetEncoding(28591).GetBytes(pdf.ToString()));
		}

		/// <summary>The lines cut into pages of <paramref name="linesPerPage"/>; no lines make one empty page.</summary>
		internal static List<List<string>> Pages(IEnumerable<string> lines, int linesPerPage)
		{
			var pages = lines.Select((l, i) => new { l, i }).GroupBy(x => x.i / linesPerPage, x => x.l).Select(g => g.ToList()).ToList();
			if (pages.Count == 0)
				pages.Add(new List<string>());
			return pages;
		}

		static string PdfString(string line)
		{
			var s = new StringBuilder();
			foreach (char c in line)
			{
				if (c == '(' || c == ')' || c == '\\') s.Append('\\').Append(c);
				else if (c < 32 || c > 255) s.Append('?');
				else s.Append(c);
			}
			return s.ToString();
		}
	}
}
