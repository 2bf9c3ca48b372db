using System;
using System.Collections.Generic;
using System.Linq;

namespace MISANO
{
    /// <summary>
    /// Recent-address history, newest first, capped at VODM931457 entries.
    /// </summary>
    public class VODM099632
    {
        public const int VODM931457 = 40;
        private bool changed;
        public List<VODM083407> VODM927747;
        public bool VODM615518
        {
            set { changed = value; }
            get { return changed; }
        }
        public VODM099632()
        {
            VODM927747 = new List<VODM083407>();
        }
        /// <summary>
        /// The changed flag is set even when the call ends up leaving the list as it was.
        /// </summary>
        public void VODM675603(string name, string address)
        {
            bool isSame = false;
            address = VODM133380.FirstWord(address);
            VODM615518 = true;
            int index;

            // An address that equals the newest entry's address is ignored, whatever the name.
            if (VODM927747.Count > 0 && VODM927747[0].VODM126537 == address)
            {
                return;
            }

            for (index = 0; index < VODM927747.Count; index++)
            {
                isSame = VODM927747[index].VODM932804(name, address);
                if (isSame == true)
                {
                    break;
                }
            }
            // An existing match stays where it is and is not moved to the front. Only new entries
            // go in at index 0.
            if (isSame == false)
            {
                VODM927747.Insert(0, new VODM083407(name, address));
            }

            // Trims the oldest entries so that at most 40 remain.
            while (VODM927747.Count > VODM931457)
            {
                VODM927747.RemoveAt(VODM931457);
            }
        }

        public void VODM997353()
        {
            VODM615518 = true;
            VODM927747.Clear();
        }

        public string ToDataString()
        {
            List<string> values = new List<string>();
            foreach (VODM083407 one in VODM927747)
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
            VODM927747.Clear();
            string[] records = value.Split(new string[] { "\r\n\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            VODM083407 one;
            string str;
            for (int index = 0; index < records.Length; index++)
            {
                str = records[index];
                one = new VODM083407();
                one.Parse(str);
                VODM927747.Add(one);
            }
        }
    }
}
