/*
 * Holds one address-history record and converts it to and from a three-line text form: name,
 * address, then time as yyyyMMddHHmmss, joined by CRLF. Parse reads exactly what ToDataString
 * writes, and Matches decides whether a name and address refer to this record.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace MISANO
{
    public class HistoryEntry
    {
        private DateTime timeValue;
        private string nameValue;
        private string addressValue;
        public DateTime Time
        {
            get { return timeValue; }
            set
            {
                timeValue = value;
            }
        }
        public string Name
        {
            get { return nameValue; }
            set
            {
                nameValue = value;
            }
        }
        /// <summary>
        /// Every address assigned here goes through VODM133380.FirstWord, so stored addresses are
        /// always in that normalized form.
        /// </summary>
        public string Address
        {
            get { return addressValue; }
            set
            {
                addressValue = VODM133380.FirstWord(value);
            }
        }
        public HistoryEntry()
        {
            timeValue = DateTime.MinValue;
            nameValue = "";
            addressValue = "";
        }

        /// <summary>
        /// Stamps the entry with the current local time; the address passes through the normalizing
        /// Address setter.
        /// </summary>
        public HistoryEntry(string name, string address)
        {
            timeValue = DateTime.MinValue;
            nameValue = "";
            addressValue = "";
            Name = name;
            Address = address;
            Time = DateTime.Now;
        }

        /// <summary>
        /// Name must match exactly, while the stored address only has to be a prefix: stored "abc"
        /// matches "abcdef" but not "xabc", and an empty stored address matches any address.
        /// </summary>
        public bool Matches(string name, string address)
        {
            return (Name == name &&
                    address.IndexOf(Address) == 0
                    );
        }

        public string ToDataString()
        {
            List<string> values = new List<string>();
            values.Add(Name);
            values.Add(Address);
            values.Add(this.Time.ToString("yyyyMMddHHmmss"));

            return string.Join("\r\n", values);
        }

        public void Parse(string value)
        {
            Time = DateTime.MinValue;
            Name = "";
            Address = "";

            // An empty name or address keeps its line. Fewer than three lines leave the cleared
            // defaults in place.
            string[] values = value.Split(new string[] { "\r\n" }, StringSplitOptions.None);
            // Lines beyond the third are ignored.
            if(values.Length > 2)
            {
                // Time is parsed first, so a badly formatted third line throws FormatException
                // with Name and Address still cleared.
                Time = DateTime.ParseExact(values[2], "yyyyMMddHHmmss", System.Globalization.CultureInfo.InvariantCulture);
                Name = values[0];
                Address = values[1];
            }
        }
    }
}
