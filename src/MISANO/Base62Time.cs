/*
 * Encodes numbers as base-62 text (0-9, then A-Z, then a-z) and builds compact time codes from it:
 * seconds since midnight, or seconds since 2000-01-01. ToBase62 and FromBase62 are inverses built
 * on the per-character helpers. ToTimeCode and FromTimeCode pair around the 2000 epoch, and
 * NextOrderId keeps the caller's last code so that the same code is not returned twice.
 */
namespace MISANO
{
    using System;
    using System.Linq;
    using System.Threading;
    public class Base62Time
    {
        /// <summary>
        /// Digits come out least significant first and are reversed afterwards. For 125 = 2*62+1
        /// the loop yields "12", reversal gives "21", and nLen 3 pads it to "021". Zero yields an
        /// empty string before padding.
        /// </summary>
        public static string ToBase62(long value10, int nLen = 1)
        {
            var strResult = "";
            var v = value10;
            while (v != 0)
            {
                var d = v % 62;
                strResult += IntToValue62Char(d);
                v = v / 62;
            }
            if (nLen > 0)
            {
                var ch = strResult.ToCharArray();
                Array.Reverse(ch);
                strResult = new string(ch);
                strResult = strResult.PadLeft(nLen, '0');
            }
            return strResult;
        }
        static char IntToValue62Char(long d)
        {
            var ch = ' ';
            if (d < 10)
                ch = (char)('0' + d);
            else if (d < 10 + 26)
                ch = (char)('A' + d - 10);
            else
                ch = (char)('a' + d - 10 - 26);
            return ch;
        }
        /// <summary>
        /// Leading zeros are dropped and the string is reversed so that index 0 is the least
        /// significant digit. "021" becomes "12", giving 1*1 + 2*62 = 125.
        /// </summary>
        public static long FromBase62(string strValue62)
        {
            long value10 = 0;
            var num = 1L;
            strValue62 = strValue62.TrimStart('0');
            var chars = strValue62.ToCharArray();
            Array.Reverse(chars);
            strValue62 = new string(chars);
            for (var i = 0; i < strValue62.Length; i++)
            {
                var d = Value62CharToLong(strValue62[i]);
                value10 += d * num;
                num *= 62;
            }
            return value10;
        }
        static long Value62CharToLong(char ch)
        {
            long value10 = 0;
            if (ch >= 'a')
            {
                value10 = ch - 'a' + 10 + 26;
            }
            else if (ch >= 'A')
            {
                value10 = ch - 'A' + 10;
            }
            else
            {
                value10 = ch - '0';
            }
            return value10;
        }
        public static string ToTimeOfDayCode(DateTime dtTime)
        {
            // At most 86399 seconds, which fits in three digits because 62^3 is 238328.
            return ToBase62(dtTime.Hour * 60 * 60 + dtTime.Minute * 60 + dtTime.Second, 3);
        }
        public static string ToTimeCode(DateTime dtTime)
        {
            if (dtTime.Year < 2000)
                return String.Empty;
            // Fractional seconds are truncated, and padding only widens, so values of 62^5 seconds
            // or more get a sixth digit.
            return ToBase62((long)(dtTime - new DateTime(2000, 01, 01)).TotalSeconds, 5);
        }
        public static DateTime FromTimeCode(string strValue62)
        {
            var nSeconds = FromBase62(strValue62);
            var dt = new DateTime(2000, 1, 1);
            // AddSeconds throws when the result leaves DateTime's range, and the epoch itself is
            // returned then.
            try
            {
                dt = dt.AddSeconds(nSeconds);
            }
            catch
            {
                dt = new DateTime(2000, 1, 1);
            }
            return dt;
        }
        public static string NextOrderId(ref string strLastOrderId)
        {
            string orderIdNew = ToTimeCode(DateTime.Now);
            // Codes have one-second resolution, so a call in the same second as the last one polls
            // every 250 ms until the code changes. The new code is also written back through the
            // ref.
            while (strLastOrderId == orderIdNew)
            {
                Thread.Sleep(250);
                orderIdNew = ToTimeCode(DateTime.Now);
            }
            return (strLastOrderId = orderIdNew);
        }
    }
}
