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
            Size size;
            switch ((int)id)
            {
                case (int)ImageResourceId.MinusIcon:
                case (int)ImageResourceId.PlusIcon:
                    size = new Size(9, 9);
                    break;
                case 394:
                    size = new Size(13, 13);
                    break;
                default:
                    size = new Size(16, 16);
                    break;
            }
            using (Bitmap blank = new Bitmap(size.Width, size.Height, PixelFormat.Format32bppArgb))
            using (MemoryStream stream = new MemoryStream())
            {
                blank.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }
    }
}
