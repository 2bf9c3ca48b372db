using System;

namespace MISANO
{
    public class VODM532119
    {
        private string m_strRcd;
        private string m_strHID;

        public string VODM769748
        {
            get { return m_strRcd; }
            set { m_strRcd = value; }
        }
        public string VODM606485
        {
            get { return m_strHID; }
            set { m_strHID = value; }
        }

        public string VODM215474
        {
            // Record is left-aligned in 8 and hardware id right-aligned in 34, so "AB","123" gives
            // 42 characters. Longer values are not cut and widen the line.
            get { return String.Format("{0}{1}", m_strRcd.PadRight(8), m_strHID.PadLeft(34)); }
        }

        public VODM532119(string strRcd, string strHID)
        {
            m_strRcd = string.Empty;
            m_strHID = string.Empty;
            m_strRcd = strRcd;
            m_strHID = strHID;
        }

        public static string VODM550946(string strRcd, string strHID)
        {
            VODM532119 record = new VODM532119(strRcd, strHID);
            return record.VODM215474;
        }

    }
}
