using System;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using MISANO;
using Ionic;
using System.Net.Sockets;


namespace MISANO
{
    public class VODM101208
    {
        public List<VODM972631> VODM093718;
        public VODM101208()
        {
            VODM093718 = new List<VODM972631>();
        }
        public VODM101208(string value)
        {
            VODM093718 = new List<VODM972631>();
            VODM038251(value);
        }


        /// <summary>
        /// Replaces the whole list, so records loaded earlier are dropped rather than merged.
        /// </summary>
        public void VODM038251(string value)
        {
            VODM093718.Clear();
            value = VODM204497.VODM024953(value, false);
            // Empty pieces are skipped, so an empty decoded string gives an empty list and no
            // blank records.
            string[] items = value.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string item in items)
            {
                VODM093718.Add(new VODM972631(item));
            }
        }

        public string VODM406608()
        {
            string value = string.Empty;
            foreach (VODM972631 item in VODM093718)
            {
                value += item.VODM406608() + "|";
            }

            // Trim drops the separator left after the last item; an empty list encodes an empty
            // string.
            return VODM204497.VODM564023(value.Trim('|'), false);
        }

        private void SortRecentlyUsed()
        {
            // Index 0 holds the oldest entry, so the newest 100 are kept.
            while (VODM093718.Count > 100)
            {
                VODM093718.RemoveAt(0);
            }
        }

        public void VODM035777(string strHID, string strNation, string strIP, string strPcName, string strPcAccountName, List<string> lstSearch, List<string> lstProduct)
        {
            VODM972631 item = new VODM972631(strHID, strNation, strIP, strPcName, strPcAccountName, lstSearch, lstProduct);
            VODM035777(item);
            SortRecentlyUsed();
        }

        /// <summary>
        /// Returns true only when the item is actually appended; rejected items and duplicates give
        /// false.
        /// </summary>
        public bool VODM035777(VODM972631 item)
        {
            if (item.VODM772390())
            {
                return false;
            }

            bool exists = false;
            foreach (VODM972631 tmp in VODM093718)
            {
                // The first match counts as a duplicate and stops the scan.
                if (tmp.VODM102999(item))
                {
                    exists = true;
                    break;
                }
            }

            if (!exists)
            {
                VODM093718.Add(item);
            }

            SortRecentlyUsed();
            return !exists;
        }

        /// <summary>
        /// True if at least one item in the list was added.
        /// </summary>
        public bool VODM543160(List<VODM972631> lst)
        {
            bool ret = false;
            foreach (VODM972631 item in lst)
            {
                if (VODM035777(item))
                {
                    ret = true;
                }
            }

            SortRecentlyUsed();
            return ret;
        }


    }

}
