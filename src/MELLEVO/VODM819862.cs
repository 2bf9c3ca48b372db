using System.IO;

namespace MELLEVO
{
    public class VODM819862
    {
        public static class VODM420705
        {
            /// <summary>Creates the folder (and its parents); hidden when asked.</summary>
            public static void VODM725228(string path, bool hidden)
            {
                // An existing folder is returned unchanged, so the hidden flag is applied to it
                // too.
                DirectoryInfo folder = Directory.CreateDirectory(path);
                if (hidden)
                {
                    // The |= keeps the folder's other attributes.
                    folder.Attributes |= FileAttributes.Hidden;
                }
            }
        }
    }
}
