using System;
using System.IO;

namespace MELLEVO
{
    /// <summary>Tells file kinds apart.</summary>
    public static class VODM210001
    {
        /// <summary>True for a plain-text file (.txt).</summary>
        public static bool VODM150013(string path)
        {
            return string.Equals(Path.GetExtension(path), ".txt", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>True for an Open XML package (a zip file: "PK" at the start).</summary>
        public static bool VODM937441(string path)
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
