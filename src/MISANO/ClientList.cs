using System;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using MISANO;
using Ionic;
using Teltafen.Clients;
using System.Net.Sockets;


namespace MISANO
{
    public class ClientList
    {
        public List<ClientInfo> Clients;
        public ClientList()
        {
            Clients = new List<ClientInfo>();
        }
        public ClientList(string value)
        {
            Clients = new List<ClientInfo>();
            Parse(value);
        }


        /// <summary>
        /// Replaces the whole list, so records loaded earlier are dropped rather than merged.
        /// </summary>
        public void Parse(string value)
        {
            Clients.Clear();
            value = VODM204497.DecodeBase64(value, false);
            // Empty pieces are skipped, so an empty decoded string gives an empty list and no
            // blank records.
            string[] items = value.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string item in items)
            {
                Clients.Add(new ClientInfo(item));
            }
        }

        public string ToDataString()
        {
            string value = string.Empty;
            foreach (ClientInfo item in Clients)
            {
                value += item.ToRecord() + "|";
            }

            // Trim drops the separator left after the last item; an empty list encodes an empty
            // string.
            return VODM204497.EncodeBase64(value.Trim('|'), false);
        }

        private void SortRecentlyUsed()
        {
            // Index 0 holds the oldest entry, so the newest 100 are kept.
            while (Clients.Count > 100)
            {
                Clients.RemoveAt(0);
            }
        }

        public void Add(string strHID, string strNation, string strIP, string strPcName, string strPcAccountName, List<string> lstSearch, List<string> lstProduct)
        {
            ClientInfo item = new ClientInfo(strHID, strNation, strIP, strPcName, strPcAccountName, lstSearch, lstProduct);
            Add(item);
            SortRecentlyUsed();
        }

        /// <summary>
        /// Returns true only when the item is actually appended; rejected items and duplicates give
        /// false.
        /// </summary>
        public bool Add(ClientInfo item)
        {
            if (item.IsEmpty())
            {
                return false;
            }

            bool exists = false;
            foreach (ClientInfo tmp in Clients)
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
                Clients.Add(item);
            }

            SortRecentlyUsed();
            return !exists;
        }

        /// <summary>
        /// True if at least one item in the list was added.
        /// </summary>
        public bool AddRange(List<ClientInfo> lst)
        {
            bool ret = false;
            foreach (ClientInfo item in lst)
            {
                if (Add(item))
                {
                    ret = true;
                }
            }

            SortRecentlyUsed();
            return ret;
        }


    }

}
