using System;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using MISANO;
using Ionic;
using Teltafen.Clients;
using System.Net.Sockets;


namespace MISANO
{
    public class VODM101208
    {
        public List<ClientInfo> VODM093718;
        public VODM101208()
        {
            VODM093718 = new List<ClientInfo>();
        }
        public VODM101208(string value)
        {
            VODM093718 = new List<ClientInfo>();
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
                VODM093718.Add(new ClientInfo(item));
            }
        }

        public string VODM406608()
        {
            string value = string.Empty;
            foreach (ClientInfo item in VODM093718)
            {
                value += item.ToRecord() + "|";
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
            ClientInfo item = new ClientInfo(strHID, strNation, strIP, strPcName, strPcAccountName, lstSearch, lstProduct);
            VODM035777(item);
            SortRecentlyUsed();
        }

        /// <summary>
        /// Returns true only when the item is actually appended; rejected items and duplicates give
        /// false.
        /// </summary>
        public bool VODM035777(ClientInfo item)
        {
            if (item.IsEmpty())
            {
                return false;
            }

            bool exists = false;
            foreach (ClientInfo tmp in VODM093718)
            {
                // The first match counts as a duplicate and stops the scan.
                if (tmp.IsSame(item))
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
        public bool VODM543160(List<ClientInfo> lst)
        {
            bool ret = false;
            foreach (ClientInfo item in lst)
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
