using System.Drawing;

namespace SelreVia.Properties
{
    /// <summary>The library's resources; the default image is not in the repository: a blank placeholder.</summary>
    internal static class Resources
    {
        private static Bitmap defaultImage;

        internal static Image DefaultImage
        {
            get { return defaultImage ?? (defaultImage = new Bitmap(16, 16)); }
        }
    }
}
