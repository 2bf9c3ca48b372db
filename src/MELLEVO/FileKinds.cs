using System;
using System.IO;

namespace MELLEVO
{
    /// <summary>Tells file kinds apart.</summary>
    public static class FileKinds
    {
        /// <summary>True for a plain-text file (.txt).</summary>
        public static bool IsPlainText(string path)
        {
            return string.Equals(Path.GetExtension(path), ".txt", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>True for an Open XML package (a zip file: "PK" at the start).</summary>
        public static bool IsOpenXmlPackage(string path)
        {
            if (!File.Exists(path))
            {
                return false;
            }
            using (FileStream stream = File.OpenRead(path))
            {
                return stream.ReadByte() == 'P' && stream.ReadByte() == 'K';
            }
        }
    }
}
