using System.Drawing;

namespace Selranor.Winform
{
    public static class CommonHelper
    {
        /// <summary>
        /// The size of the text drawn in the font, rounded up to whole pixels.
        /// </summary>
        public static Size GetStrSize(Graphics g, string text, Font font)
        {
            return Size.Ceiling(g.MeasureString(text, font));
        }
    }
}
