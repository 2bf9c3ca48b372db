using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;

namespace AppUtilities {
    internal static partial class StringExtensions {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ChunkText(this object bytes, int bytesPerLine) {
            List<string> lines; StringBuilder text;
            if (bytes != null) {
                // Each byte becomes two hex digits plus a space, so a line of bytesPerLine bytes spans bytesPerLine * 3
                // characters; trimming drops the trailing space first so the last chunk is not
                // padded.
                lines = SplitIntoChunks(TrimString(ReplaceChar(BytesToHexString(bytes), '-', ' ')), bytesPerLine * 3).ToList();
                text = new StringBuilder();

                for (int offset = 0, line = 0; line < lines.Count; line++, offset += bytesPerLine) {
                    // offset counts bytes, not lines: with bytesPerLine = 16 the prefixes run 00000, 00016, 00032.
                    text.AppendLine((offset.ToString("00000") + " - " + lines[line]));
                }
                return text.ToString();
            }
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetFileVersion() {
            object[] attributes;
            string version = null;
            try {
                // Any failure here leaves version null, which the caller receives.
                Assembly assembly = Type.GetTypeFromHandle(ResolveTypeHandle(16777414)).Assembly;
                if ((attributes = assembly.GetCustomAttributes(typeof(AssemblyFileVersionAttribute), true)) != null && attributes.Length > 0) {
                    version = ((AssemblyFileVersionAttribute)attributes[0]).Version;
                } else {
                    // Used only when no file version attribute is present.
                    version = assembly.GetName().Version.ToString();
                }
            } catch { }
            return version;
        }
    }
}
