using System;
using System.Drawing;
using System.IO;

namespace MISANO
{
    /// <summary>Shell icons for files and file types.</summary>
    public static class ShellIcons
    {
        /// <summary>
        /// The icon the system shows for <paramref name="path"/> (a file; a bare extension gives null),
        /// or null when there is none.
        /// </summary>
        public static Icon GetFileIcon(string path, bool small, bool linkOverlay)
        {
            if (!File.Exists(path)) return null;
            return Icon.ExtractAssociatedIcon(path);
        }
    }
}
