/*
 * Loads font files from a folder into a private collection and hands out cached Font objects by
 * family name. LoadFontFolder replaces the private collection with the files found anywhere under
 * the directory and writes a summary into LoadSummary. GetFont tries a loaded private family
 * first, then an installed family of that name, then the system menu font. Each result is cached
 * under a key built from the lowercased name, size, style, unit and charset, so repeated requests
 * return the same instance.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Text;
using System.IO;
using System.Runtime.CompilerServices;

namespace MISANO {
    public static class FontLibrary {
        public static String LoadSummary;
        private static PrivateFontCollection privateFonts;
        private static Dictionary<String, Font> fontCache;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static int FindFamilyIndex(String familyName) {
            // Returns -1 until LoadFontFolder has run, so GetFont then goes straight to installed
            // fonts.
            if (privateFonts == null) {
                return -1;
            }
            // Both sides are lowercased, so "Arial" matches a loaded family named "ARIAL".
            familyName = familyName.ToLower();
            for (int index = 0; index < privateFonts.Families.Length; index++) {
                if (privateFonts.Families[index].Name.ToLower() == familyName) {
                    return index;
                }
            }
            return -1;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Font GetFont(String familyName, float size, FontStyle fs = FontStyle.Regular, GraphicsUnit gu = GraphicsUnit.Point, byte gc = 134) {
            // A null familyName throws here, before any fallback is tried.
            String key = String.Format((String)SOKsFPiQc3Pf4yZtCZd.J0Ux77i5VTgqPBRcZyS.n0d9OTpnxh(2410), new object[]{
                familyName.ToLower(), size, (int)fs, (int)gu, (int)gc});
            if (fontCache.ContainsKey(key)) {
                return fontCache[key];
            }
            int index = FindFamilyIndex(familyName);
            Font font;
            if (index != -1) {
                font = new Font(privateFonts.Families[index], size, fs, gu, gc);
            }
            else {
                // An empty name, or a name the Font constructor rejects, gets the menu font in
                // Regular style at the menu font's own size. That result is still cached under the
                // requested size and style.
                try {
                    if (familyName.Length > 0) {
                        font = new Font(familyName, size, fs, gu, gc);
                    }
                    else {
                        font = new Font(SystemInformation.MenuFont, FontStyle.Regular);
                    }
                }
                catch (Exception) {
                    font = new Font(SystemInformation.MenuFont, FontStyle.Regular);
                }
            }
            // Add cannot collide, because the key was checked above and nothing else writes to the
            // cache.
            fontCache.Add(key, font);
            return font;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LoadFontFolder(String fontDirectory) {
            // A missing directory leaves the earlier collection and LoadSummary unchanged.
            if (!Directory.Exists(fontDirectory)) {
                return;
            }
            String[] fontFiles = Directory.GetFiles(fontDirectory, (String)SOKsFPiQc3Pf4yZtCZd.J0Ux77i5VTgqPBRcZyS.n0d9OTpnxh(2458), SearchOption.AllDirectories);
            // A new collection replaces the old one, so families from an earlier folder stop
            // matching.
            privateFonts = new PrivateFontCollection();
            List<String> familyNames = new List<String>();
            for (var i = 0; i < fontFiles.Length; i++) {
                String fontFile;
                fontFile = fontFiles[i];
                privateFonts.AddFontFile(fontFile);
            }
            FontFamily[] families = privateFonts.Families;
            for (var i = 0; i < families.Length; i++) {
                FontFamily family;
                family = families[i];
                familyNames.Add(family.Name);
            }
            String joinedNames = String.Join((String)SOKsFPiQc3Pf4yZtCZd.J0Ux77i5VTgqPBRcZyS.n0d9OTpnxh(2472), familyNames);
            // The second and third values are always equal, since familyNames is filled from the
            // same Families array.
            LoadSummary = String.Format(
                (String)SOKsFPiQc3Pf4yZtCZd.J0Ux77i5VTgqPBRcZyS.n0d9OTpnxh(2478), new object[] { fontFiles.Length,
                privateFonts.Families.Length, familyNames.Count, joinedNames });
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static FontLibrary() {
            fYFuNPiJFy6EoD1Js3p.F9TNDriFeapeotgXJpA.kLjw4iIsCLsZtxc4lksN0j();
            PLQ2lDin6uaxoe98mtc.R9vwoMi7H8mKYZJpBKR.Pl16RO3zqRyet();
            LoadSummary = String.Empty;
            privateFonts = null;
            fontCache = new Dictionary<string, Font>();
        }
    }
}
