using System;
using System.Collections.Generic;
using MISANO;

namespace Teltafen.Clients
{
    public partial class ClientInfo
    {
        /// <summary>
        /// Set by callers, never read or cleared by this class, so IsSame and Clear ignore it.
        /// </summary>
        public bool IsChecked;
        public int Number;
        public DateTime Time;
        public string HID;
        public string Nation;
        public string IP;
        public string PcAccountName;
        public string PcName;
        public List<string> SearchList;
        public List<string> ProductList;

        public string SearchText
        {
            get { return string.Join(GetString(2472), SearchList); }
        }

        public string ProductText
        {
            get { return string.Join(GetString(2472), ProductList); }
        }

        static ClientInfo()
        {
            fYFuNPiJFy6EoD1Js3p.F9TNDriFeapeotgXJpA.kLjw4iIsCLsZtxc4lksN0j();
        }

        /// <summary>
        /// Fields are reset before rk3Ku3vJR1St1FVe5Gn runs so it always sees empty lists and
        /// strings; Time is stamped last so that call cannot leave MinValue behind.
        /// </summary>
        public ClientInfo()
        {
            PLQ2lDin6uaxoe98mtc.R9vwoMi7H8mKYZJpBKR.Pl16RO3zqRyet();
            Time = DateTime.MinValue;
            HID = string.Empty;
            Nation = string.Empty;
            IP = string.Empty;
            PcAccountName = string.Empty;
            PcName = string.Empty;
            SearchList = new List<string>();
            ProductList = new List<string>();
            rk3Ku3vJR1St1FVe5Gn(this);
            Time = DateTime.Now;
        }

        /// <summary>
        /// The given lists are stored, not copied, so later AddSearch or AddProduct calls change
        /// the caller's lists too; a null list here breaks IsSame, Clear and the Text properties.
        /// </summary>
        public ClientInfo(string strHID, string strNation, string strIP,
            string strPcName, string strPcAccountName, List<string> lstSearch, List<string> lstProduct)
        {
            PLQ2lDin6uaxoe98mtc.R9vwoMi7H8mKYZJpBKR.Pl16RO3zqRyet();
            Time = DateTime.MinValue;
            HID = string.Empty;
            Nation = string.Empty;
            IP = string.Empty;
            PcAccountName = string.Empty;
            PcName = string.Empty;
            SearchList = new List<string>();
            ProductList = new List<string>();
            Time = DateTime.Now;
            HID = strHID;
            Nation = strNation;
            IP = strIP;
            PcName = strPcName;
            PcAccountName = strPcAccountName;
            SearchList = lstSearch;
            ProductList = lstProduct;
        }

        /// <summary>
        /// Time comes from the record, not the clock, because Parse clears it first.
        /// </summary>
        public ClientInfo(string value)
        {
            PLQ2lDin6uaxoe98mtc.R9vwoMi7H8mKYZJpBKR.Pl16RO3zqRyet();
            Time = DateTime.MinValue;
            HID = string.Empty;
            Nation = string.Empty;
            IP = string.Empty;
            PcAccountName = string.Empty;
            PcName = string.Empty;
            SearchList = new List<string>();
            ProductList = new List<string>();
            rk3Ku3vJR1St1FVe5Gn(this);
            Parse(value);
        }

        /// <summary>
        /// Lists are compared in order and with case-sensitive ordinal equality, whereas AddSearch
        /// and AddProduct ignore case. Time is compared to the tick, so two records made a moment
        /// apart differ.
        /// </summary>
        public bool IsSame(ClientInfo item)
        {
            if (Time != item.Time) return false;
            if (HID != item.HID) return false;
            if (Nation != item.Nation) return false;
            if (IP != item.IP) return false;
            if (PcName != item.PcName) return false;
            if (PcAccountName != item.PcAccountName) return false;
            if (SearchList.Count != item.SearchList.Count) return false;
            for (int a = 0; a < SearchList.Count; a++)
                if (SearchList[a] != item.SearchList[a]) return false;
            if (ProductList.Count != item.ProductList.Count) return false;
            for (int i = 0; i < ProductList.Count; i++)
                if (ProductList[i] != item.ProductList[i]) return false;
            return true;
        }

        public void Clear()
        {
            Time = DateTime.MinValue;
            HID = string.Empty;
            Nation = string.Empty;
            IP = string.Empty;
            PcAccountName = string.Empty;
            PcName = string.Empty;
            SearchList.Clear();
            ProductList.Clear();
        }

        /// <summary>
        /// Only HID decides emptiness; a record with searches but no HID still counts as empty.
        /// </summary>
        public bool IsEmpty()
        {
            return HID.Length == 0;
        }

        /// <summary>
        /// Fields are filled by position, so a line with fewer columns leaves the missing ones
        /// cleared, e.g. "t,h,n" sets Time, HID and Nation only. Extra columns are ignored.
        /// </summary>
        public void Parse(string value)
        {
            Clear();
            string[] lstCustoms = value.Split(new char[] { ',' }, StringSplitOptions.None);
            int i = 0;
            // Columns are split on every comma, so HID, Nation, IP and the names must not contain
            // one.
            if (lstCustoms.Length > i) { Time = Base62Time.FromTimeCode(lstCustoms[i++]); }
            if (lstCustoms.Length > i) { HID = lstCustoms[i++]; }
            if (lstCustoms.Length > i) { Nation = lstCustoms[i++]; }
            if (lstCustoms.Length > i) { IP = lstCustoms[i++]; }
            if (lstCustoms.Length > i) { PcName = lstCustoms[i++]; }
            if (lstCustoms.Length > i) { PcAccountName = lstCustoms[i++]; }
            if (lstCustoms.Length > i)
            {
                // The search and product columns are decoded before a second split on commas, so
                // entries can hold the list separator without breaking the outer columns; empty
                // entries are dropped.
                SearchList.AddRange(VODM204497.DecodeBase64(lstCustoms[i++], false)
                    .Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
            }
            if (lstCustoms.Length > i)
            {
                ProductList.AddRange(VODM204497.DecodeBase64(lstCustoms[i++], false)
                    .Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
            }
        }

        public string ToRecord()
        {
            // Both lists are joined and encoded with the VODM204497 pair that Parse decodes, so
            // ToRecord and Parse stay symmetric only while these calls match.
            return string.Format(GetString(824952), Base62Time.ToTimeCode(Time),
                HID, Nation, IP, PcName, PcAccountName,
                VODM204497.EncodeBase64(string.Join(GetString(2472), SearchList), false),
                VODM204497.EncodeBase64(string.Join(GetString(2472), ProductList), false));
        }

        /// <summary>
        /// Time, Nation and both lists are left as they were.
        /// </summary>
        public void Update(string strHID, string strIP, string strPcName, string strPcAccountName)
        {
            HID = strHID;
            IP = strIP;
            PcName = strPcName;
            PcAccountName = strPcAccountName;
        }

        /// <summary>
        /// The scan is linear, so each add costs one pass over the list.
        /// </summary>
        public void AddSearch(string strSearch)
        {
            foreach (string hs in SearchList)
            {
                if (hs.Equals(strSearch, StringComparison.OrdinalIgnoreCase))
                    return;
            }
            SearchList.Add(strSearch);
        }

        public void AddProduct(string strProduct)
        {
            foreach (string hs in ProductList)
            {
                if (hs.Equals(strProduct, StringComparison.OrdinalIgnoreCase))
                    return;
            }
            ProductList.Add(strProduct);
        }

        internal static string GetString(int id)
        {
            return (string)SOKsFPiQc3Pf4yZtCZd.J0Ux77i5VTgqPBRcZyS.n0d9OTpnxh(id);
        }
    }
}
