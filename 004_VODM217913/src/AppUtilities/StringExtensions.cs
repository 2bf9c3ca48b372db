using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;

namespace AppUtilities {
    internal static partial class StringExtensions {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ChunkText(this object b, int e) {
            List<string> i; StringBuilder o;
            if (b != null) {
                // Each byte becomes two hex digits plus a space, so a line of e bytes spans e * 3
                // characters; trimming drops the trailing space first so the last chunk is not
                // padded.
                i = ((IEnumerable<string>)SplitIntoChunks(TrimString(ReplaceChar(BytesToHexString(b), '-', ' ')), e * 3)).ToList();
                o = new StringBuilder();

                for (int n = 0, s = 0; s < i.Count; s++, n += e) {
                    // n counts bytes, not lines: with e = 16 the prefixes run 00000, 00016, 00032.
                    o.AppendLine((n.ToString("00000") + " - " + i[s]));
                }
                return o.ToString();
            }
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetFileVersion() {
            object[] e;
            string cbt = null;
            try {
                // Any failure here leaves cbt null, which the caller receives.
                Assembly assembly = Type.GetTypeFromHandle(ResolveTypeHandle(16777414)).Assembly;
                if ((e = assembly.GetCustomAttributes(typeof(AssemblyFileVersionAttribute), true)) != null && e.Length > 0) {
                    cbt = ((AssemblyFileVersionAttribute)e[0]).Version;
                } else {
                    // Used only when no file version attribute is present.
                    cbt = assembly.GetName().Version.ToString();
                }
            } catch { }
            return cbt;
        }
    }
}
