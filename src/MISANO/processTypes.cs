/*
 * Keeps a static registry of ProcessConfig entries, looked up by position, by code or by title,
 * plus a string map searched by key or by value. Processes and IdMap are public static fields that
 * must be assigned before any method here runs. The group arrays hold positions into Processes,
 * and the group methods turn them into titles. Code and title comparisons ignore case. A miss
 * returns -1, 0 or an empty string depending on the method, so a result of 0 can mean either the
 * first entry or no match.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace MISANO
{
    public class ProcessTypes
    {
        /// <summary>
        /// Every int id parameter in this class is a position in this list, and the fixed-position
        /// getters below need at least 28 entries.
        /// </summary>
        public static List<ProcessConfig> Processes;

        public static Dictionary<string, string> IdMap;

        /// <summary>
        /// These positions index Processes; GetTitles maps them in their stored order and keeps any
        /// duplicates.
        /// </summary>
        private static int[] groupOneIds;

        private static int[] groupTwoIds;

        private static int[] groupThreeIds;

        private static int[] groupFourIds;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int IndexOfCode(string code)
        {
            // Returns the first matching position or -1; for example, codes AB and cd searched
            // with CD give 1.
            for (int number = 0; number < Processes.Count; number++)
            {
                if (string.Compare(Processes[number].Code, code, true) == 0)
                {
                    return number;
                }
            }
            return -1;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ProcessConfig GetByIndex(int index)
        {
            return Processes[index];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ProcessConfig GetByCode(string code)
        {
            // An unknown code falls back to position 0, so it yields the first process rather than
            // failing.
            return Processes[IndexOfCodeOrFirst(code)];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int IndexOfCodeOrFirst(string code)
        {
            // Exactly 58 positions are scanned whatever Processes.Count is, so unless a match
            // comes earlier, the list must hold at least 58 entries or indexing throws
            // ArgumentOutOfRangeException.
            for (int number = 0; number < 58; number++)
            {
                if (string.Compare(Processes[number].Code, code, true) == 0)
                {
                    return number;
                }
            }
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetCode10()
        {
            return Processes[10].Code;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetCode25()
        {
            return Processes[25].Code;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetCode6()
        {
            return Processes[6].Code;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetCode7()
        {
            return Processes[7].Code;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetCode22()
        {
            return Processes[22].Code;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetCode26()
        {
            return Processes[26].Code;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetCode27()
        {
            return Processes[27].Code;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetCode23()
        {
            return Processes[23].Code;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetCode24()
        {
            return Processes[24].Code;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetCode(int nProcessType)
        {
            // A position outside the list throws ArgumentOutOfRangeException; no bounds check is
            // done here or in the other id-based getters.
            return Processes[nProcessType].Code;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetTitle(int nid)
        {
            return Processes[nid].Title;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetCommonArchivePath(int nid)
        {
            // With folder C:\P this gives C:\P\Common.7z, because the backslash is always
            // inserted.
            return GetFolder(nid) + "\\Common.7z";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetExecuterArchivePath(int nid)
        {
            return GetFolder(nid) + "\\Executer.7z";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetUpdateArchivePath(int nid, int inx)
        {
            // The inx value is written in plain decimal, so folder F and inx 3 give F\Update3.7z.
            return string.Format("{0}\\Update{1}.7z", GetFolder(nid), inx);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetBinariesArchivePath(int nid)
        {
            return GetFolder(nid) + "\\Binaries.7z";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetFolder(int nid)
        {
            return Processes[nid].Folder;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static List<string> GetTitles(int[] ids)
        {
            // A new list is built on each call, and any id outside Processes throws.
            List<string> list = new List<string>();
            for (int num = 0; num < ids.Length; num++)
            {
                list.Add(GetTitle(ids[num]));
            }
            return list;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<string> GetGroupFourTitles()
        {
            return GetTitles(groupFourIds);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<string> GetGroupOneTitles()
        {
            return GetTitles(groupOneIds);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<string> GetGroupThreeTitles()
        {
            return GetTitles(groupThreeIds);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<string> GetGroupTwoTitles()
        {
            return GetTitles(groupTwoIds);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int IndexOfProductTitle(string strProductTitle)
        {
            for (int number = 0; number < Processes.Count; number++)
            {
                // Empty titles are skipped because IndexOf with an empty string returns 0, which
                // would match every product title.
                if (Processes[number].Title.Length == 0)
                {
                    continue;
                }
                // An entry matches when its title occurs anywhere inside the product title, and
                // the earliest entry wins; for example, titles Pro then Pro X searched with Pro X
                // 2 return the position of Pro.
                if (strProductTitle.IndexOf(Processes[number].Title, StringComparison.OrdinalIgnoreCase) != -1)
                {
                    return number;
                }
            }
            // No match gives 0, which cannot be told apart from a match on the first entry.
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int IndexOfTitle(string title)
        {
            for (int number = 0; number < Processes.Count; number++)
            {
                // Unlike IndexOfProductTitle, this needs the whole title to be equal, ignoring
                // case.
                if (string.Compare(Processes[number].Title, title, true) == 0)
                {
                    return number;
                }
            }
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetTitleByCode(string code)
        {
            foreach (ProcessConfig current in Processes)
            {
                // The first entry whose code matches, ignoring case, supplies the title, so a
                // duplicate code later in the list is never reached.
                if (string.Compare(current.Code, code, true) != 0)
                {
                    continue;
                }
                return current.Title;
            }
            return string.Empty;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetCodeByTitle(string title)
        {
            foreach (ProcessConfig current in Processes)
            {
                if (string.Compare(current.Title, title, true) != 0)
                {
                    continue;
                }
                return current.Code;
            }
            return string.Empty;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetKeyByValue(string value)
        {
            if (!IdMap.ContainsValue(value))
            {
                return string.Empty;
            }
            // The value match is case-sensitive, unlike the code and title lookups; when several
            // keys share a value, the first in dictionary enumeration order is returned.
            KeyValuePair<string, string> pair = IdMap.FirstOrDefault((KeyValuePair<string, string> x) => x.Value == value);
            string text = pair.Key;
            if (text == null)
            {
                return string.Empty;
            }
            return text.ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetValueByKey(string key)
        {
            // A missing key returns an empty string instead of letting the indexer throw
            // KeyNotFoundException.
            if (!IdMap.ContainsKey(key))
            {
                return string.Empty;
            }
            return IdMap[key];
        }
    }
}
