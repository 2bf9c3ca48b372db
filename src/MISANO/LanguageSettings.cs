using System;
using System.Linq;

namespace MISANO
{
    /// <summary>The user's language settings: the language column and the settings' time.</summary>
    public class LanguageSettings
    {
        /// <summary>Language names by language column; their text is hidden, so every entry is empty.</summary>
        public static string[] Names = Enumerable.Repeat(string.Empty, 22).ToArray();

        /// <summary>The current language, used as the column index 0..21 of the text tables.</summary>
        public int Index;

        public DateTime SettingsTime;

        /// <summary>
        /// Picks between two hidden text suffixes in TextTable; what it tests is not in the first
        /// commit, so it is taken as "the first (default) language column is in use".
        /// </summary>
        public bool IsDefault()
        {
            return Index == 0;
        }
    }
}
