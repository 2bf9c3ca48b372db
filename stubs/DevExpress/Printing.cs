// Stands in for DevExpress printing (DevExpress.XtraPrinting): a link that lays a document server's text out on A4
// pages and exports them as images (one file per page, or all pages in one tall image).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using DevExpress.XtraRichEdit;

namespace DevExpress.XtraPrinting
{
	public enum ImageExportMode { SingleFilePageByPage, DifferentFiles }

	public class ImageExportOptions
	{
		public ImageExportMode ExportMode { get; set; }
		public ImageFormat Format { get; set; } = ImageFormat.Png;
		public int Resolution { get; set; } = 96;
	}

	public class PrintingSystem : Component { }

	public class PrintableComponentLink
	{
		const int LinesPerPage = 50;
		List<List<string>> _pages = new List<List<string>>();

		public PrintableComponentLink(PrintingSystem printingSystem) { }
		public object Component { get; set; }

		/// <summary>Lays the component's text out on pages.</summary>
		public void CreateDocument(bool buildPagesInBackground)
		{
			// Only a RichEditDocumentServer's plain paragraph text is laid out, with formatting
			// dropped, unlike DevExpress, which prints the formatted document.
			var lines = (Component as RichEditDocumentServer)?.Editor.Paragraphs().Select(p => p.Text) ?? Enumerable.Empty<string>();
			_pages = DocumentFiles.Pages(lines, LinesPerPage);
		}

		public void ExportToImage(string filePath, ImageExportOptions options)
		{
			int width = (int)(8.27 * options.Resolution), height = (int)(11.69 * options.Resolution);
			if (options.ExportMode == ImageExportMode.DifferentFiles)
			{
				for (int i = 0; i < _pages.Count; i++)
				{
					string name = i == 0 ? filePath : Path.Combine(Path.GetDirectoryName(filePath), Path.GetFileNameWithoutExtension(filePath) + (i + 1) + Path.GetExtension(filePath));
					using (var image = Draw(new[] { _pages[i] }, width, height, options.Resolution))
						image.Save(name, options.Format);
				}
			}
			else
			{
				using (var image = Draw(_pages, width, height, options.Resolution))
					image.Save(filePath, options.Format);
			}
		}

		static Bitmap Draw(IList<List<string>> pages, int width, int height, int dpi)
		{
			var bitmap = new Bitmap(width, height * pages.Count);
			bitmap.SetResolution(dpi, dpi);
			using (var g = Graphics.FromImage(bitmap))
			using (var font = new Font(FontFamily.GenericSansSerif, 11f))
			{
				g.Clear(Color.White);
				float lineHeight = font.GetHeight(g);
				for (int p = 0; p < pages.Count; p++)
					for (int l = 0; l < pages[p].Count; l++)
						g.DrawString(pages[p][l], font, Brushes.Black, dpi * 0.8f, p * height + dpi * 0.8f + l * lineHeight);
			}
			return bitmap;
		}
	}
}
