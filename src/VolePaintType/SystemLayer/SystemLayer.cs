// VolePaintType.SystemLayer: platform pieces (tool strip, text) done with managed WinForms only.
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace VolePaintType.SystemLayer
{
    public class ToolStripEx : ToolStrip
    {
        public bool ClickThrough { get; set; }

        public bool ManagedFocus { get; set; }
    }

    public static class Fonts
    {
        public static bool IsSymbolFont(Font font)
        {
            return font.GdiCharSet == 2;
        }

        /// <summary>
        /// This sets the text hint on the caller's Graphics and leaves it changed.
        /// GenericTypographic omits the default padding, so sizes match DrawText, and Size.Ceiling
        /// rounds up so the text fits.
        /// </summary>
        public static Size MeasureString(Graphics g, Font font, string text, bool antiAliasing, FontSmoothing fontSmoothing)
        {
            g.TextRenderingHint = Hint(antiAliasing);
            return Size.Ceiling(g.MeasureString(text, font, PointF.Empty, StringFormat.GenericTypographic));
        }

        public static void DrawText(Graphics g, Font font, string text, Point pt, bool antiAliasing, FontSmoothing fontSmoothing)
        {
            g.TextRenderingHint = Hint(antiAliasing);
            using (var brush = new SolidBrush(Color.Black))
                g.DrawString(text, font, brush, pt, StringFormat.GenericTypographic);
        }

        private static TextRenderingHint Hint(bool antiAliasing)
        {
            return antiAliasing ? TextRenderingHint.AntiAlias : TextRenderingHint.SingleBitPerPixelGridFit;
        }
    }
}
