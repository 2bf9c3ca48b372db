using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace MISANO.VODM563239.VODM432521
{
    /// <summary>
    /// Gives the embedded images by id. The images are not in the repository, so each comes as
    /// the encoded bytes of a blank (transparent) PNG of the size its users expect.
    /// </summary>
    public static class ResourceLoader
    {
        public static object GetResource(ImageResourceId id, object context)
        {
            // The tree's state strip (394) has 13-pixel cells; the plus and minus icons are 9x9.
            Size size = (int)id == 394 ? new Size(13, 13) : new Size(9, 9);
            using (Bitmap blank = new Bitmap(size.Width, size.Height, PixelFormat.Format32bppArgb))
            using (MemoryStream stream = new MemoryStream())
            {
                blank.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }
    }
}
