/*
 * Flattens lists of four-field entries, grouped into pages keyed by an address, to single strings
 * and rebuilds them. Each level joins its children's serialized text with its own
 * VODM814253.VODM144206 separator: fields within an entry, entries within a page, and pages within
 * a collection. Deserialize splits on the same separators in reverse. The collection uses that
 * round trip both for storage and for comparing and copying pages.
 */
using System;
using System.Collections.Generic;

namespace MISANO
{
    /// <summary>
    /// All four fields start as empty strings, so Serialize never joins a null.
    /// </summary>
    public class ListFunctionEntry
    {
        public string Field1 { get; set; }
        public string Field2 { get; set; }
        public string Field3 { get; set; }
        public string Field4 { get; set; }

        public ListFunctionEntry()
        {
            Field1 = "";
            Field2 = "";
            Field3 = "";
            Field4 = "";
        }

        public string Serialize()
        {
            List<string> parts;

            parts = new List<string>();
            parts.Add(Field1);
            parts.Add(Field2);
            parts.Add(Field3);
            parts.Add(Field4);

            return string.Join(VODM814253.VODM144206(837498), parts);
        }

        public void Deserialize(string value)
        {
            string[] fields;

            fields = value.Split(new string[] { VODM814253.VODM144206(837498) }, StringSplitOptions.None);

            if (fields.Length > 0) Field1 = fields[0];
            if (fields.Length > 1) Field2 = fields[1];
            if (fields.Length > 2) Field3 = fields[2];
            if (fields.Length > 3) Field4 = fields[3];
        }
    }

    public class ListFunctionPage
    {
        public string AddressValue;

        public List<ListFunctionEntry> Entries;

        /// <summary>
        /// Every assignment, including the one in Deserialize, stores the value after passing it
        /// through VODM133380.FirstWord; reading returns the stored value.
        /// </summary>
        public string Address { get { return AddressValue; } set { AddressValue = VODM133380.FirstWord(value); } }

        public ListFunctionPage()
        {
            AddressValue = "";
            Entries = new List<ListFunctionEntry>();
        }

        public string Serialize()
        {
            List<string> parts;

            parts = new List<string>();

            foreach (ListFunctionEntry entry in Entries)
            {
                parts.Add(entry.Serialize());
            }

            // The address comes first, followed by the page separator and then the entries joined
            // by the entry separator.
            return Address + VODM814253.VODM144206(837518) + string.Join(VODM814253.VODM144206(837538), parts);
        }

        public void Deserialize(string value)
        {
            string[] parts;
            string[] fields;

            // Entries are emptied before parsing, so input that fails the check below leaves the
            // page with no entries and its Address unchanged.
            Entries.Clear();

            parts = value.Split(new string[] { VODM814253.VODM144206(837518) }, StringSplitOptions.None);

            // The input is only accepted when it splits into exactly two pieces: the address and
            // the entry list.
            if (parts.Length == 2)
            {
                Address = parts[0];

                // Empty pieces are dropped here, so an empty entry list produces no entries.
                fields = parts[1].Split(new string[] { VODM814253.VODM144206(837538) }, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < fields.Length; i++)
                {
                    string text;
                    ListFunctionEntry entry;

                    text = fields[i];

                    entry = new ListFunctionEntry();
                    entry.Deserialize(text);

                    Entries.Add(entry);
                }
            }
        }
    }

    public class ListFunctionPageCollection
    {
        public List<ListFunctionPage> Pages;

        public ListFunctionPageCollection()
        {
            Pages = new List<ListFunctionPage>();
        }

        /// <summary>
        /// The lookup address gets the same FirstWord treatment as stored addresses so that the
        /// comparisons match. It returns the first page with that address, or null if none matches.
        /// </summary>
        public ListFunctionPage Find(string address)
        {
            address = VODM133380.FirstWord(address);
            for (int i = 0; i < Pages.Count; i++)
            {
                if (Pages[i].Address == address)
                {
                    return Pages[i];
                }
            }

            return null;
        }

        /// <summary>
        /// Removes only the first page with a matching address and reports whether one was found.
        /// </summary>
        public bool Remove(string address)
        {
            address = VODM133380.FirstWord(address);
            for (int i = 0; i < Pages.Count; i++)
            {
                if (Pages[i].Address == address)
                {
                    Pages.RemoveAt(i);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Matches by Address, not by reference, so a different instance with the same address
        /// counts as present.
        /// </summary>
        public int IndexOf(ListFunctionPage page)
        {
            for (int i = 0; i < Pages.Count; i++)
            {
                if (Pages[i].Address == page.Address)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Returns true when the page was added or its content changed. It returns false when an
        /// existing page with that address already serializes to identical text.
        /// </summary>
        public bool AddOrUpdate(ListFunctionPage page)
        {
            int i;

            i = IndexOf(page);

            if (i == -1)
            {
                Pages.Add(page);
            }
            else
            {
                if (Pages[i].Serialize() == page.Serialize())
                {
                    return false;
                }
                // Copies the new content into the existing instance through a
                // serialize/deserialize round trip. The stored object, and any references to it,
                // stay the same.
                Pages[i].Deserialize(page.Serialize());
            }

            return true;
        }

        public string Serialize()
        {
            List<string> parts;

            parts = new List<string>();
            foreach (ListFunctionPage page in Pages)
            {
                parts.Add(page.Serialize());
            }

            return string.Join(VODM814253.VODM144206(837558), parts);
        }
        /// <summary>
        /// Clears Pages first, so an empty input leaves the collection empty.
        /// </summary>
        public void Deserialize(string value)
        {
            string[] parts;

            Pages.Clear();

            parts = value.Split(new string[] { VODM814253.VODM144206(837558) }, StringSplitOptions.RemoveEmptyEntries);

            for (int i = 0; i < parts.Length; i++)
            {
                string text;
                ListFunctionPage page;

                text = parts[i];

                page = new ListFunctionPage();
                page.Deserialize(text);

                Pages.Add(page);
            }
        }
    }
}
