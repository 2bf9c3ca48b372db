using System;
using System.Collections.Generic;
using System.Linq;

namespace MISANO
{
    /// <summary>
    /// Recent-address history, newest first, capped at MaxEntries entries.
    /// </summary>
    public class AddressHistory
    {
        public const int MaxEntries = 40;
        private bool changed;
        public List<HistoryEntry> Entries;
        public bool Changed
        {
            set { changed = value; }
            get { return changed; }
        }
        public AddressHistory()
        {
            Entries = new List<HistoryEntry>();
        }
        /// <summary>
        /// The changed flag is set even when the call ends up leaving the list as it was.
        /// </summary>
        public void Add(string name, string address)
        {
            bool isSame = false;
            address = VODM133380.FirstWord(address);
            Changed = true;
            int index;

            // An address that equals the newest entry's address is ignored, whatever the name.
            if (Entries.Count > 0 && Entries[0].Address == address)
            {
                return;
            }

            for (index = 0; index < Entries.Count; index++)
            {
                isSame = Entries[index].Matches(name, address);
                if (isSame == true)
                {
                    break;
                }
            }
            // An existing match stays where it is and is not moved to the front. Only new entries
            // go in at index 0.
            if (isSame == false)
            {
                Entries.Insert(0, new HistoryEntry(name, address));
            }

            // Trims the oldest entries so that at most 40 remain.
            while (Entries.Count > MaxEntries)
            {
                Entries.RemoveAt(MaxEntries);
            }
        }

        public void Clear()
        {
            Changed = true;
            Entries.Clear();
        }

        public string ToDataString()
        {
            List<string> values = new List<string>();
            foreach (HistoryEntry one in Entries)
            {
                values.Add(one.ToDataString());
            }
            // Records are separated by a blank line, which is what Parse splits on.
            return string.Join("\r\n\r\n", values);
        }

        /// <summary>
        /// Loading does not apply the 40-entry cap. A malformed record yields an entry with default
        /// values.
        /// </summary>
        public void Parse(string value)
        {
            Entries.Clear();
            // Each record is three lines and a blank line comes between records, so a record's
            // empty field is taken as one of its lines and not as a separator.
            string[] lines = value.Split(new string[] { "\r\n" }, StringSplitOptions.None);
            HistoryEntry one;
            string str;
            for (int index = 0; index + 2 < lines.Length; index += 4)
            {
                str = string.Join("\r\n", lines, index, 3);
                one = new HistoryEntry();
                one.Parse(str);
                Entries.Add(one);
            }
        }
    }
}
