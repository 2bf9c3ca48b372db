/*
 * Converts between DateTime and fixed-position digit text: compact yyyyMMdd and yyyyMMddHHmmss
 * parsing, a parser for a separated layout, and three formatting helpers. The two compact parsers
 * return DateTime.MinValue on short input or on any parse or range failure. ParseFormattedDateTime
 * instead lets those exceptions reach the caller.
 */
using System;

namespace TimeCode
{
	public class DateTextConverter
	{
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static DateTime ParseDate(string strTime)
        {
            // Only the first eight characters are read, and anything after them is ignored.
            if (strTime.Length < 8)
                return DateTime.MinValue;

            int nYear;
            int nMonth;
            int nDay;

            // A non-numeric field or an impossible date such as month 13 throws inside the try and
            // becomes DateTime.MinValue, the same sentinel as short input.
            try
            {
                nYear = int.Parse(strTime.Substring(0, 4));
                nMonth = int.Parse(strTime.Substring(4, 2));
                nDay = int.Parse(strTime.Substring(6, 2));


                return new DateTime(nYear, nMonth, nDay, 0, 0, 0);
            }
            catch
            {
                return DateTime.MinValue;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static DateTime ParseDateTime(string strTime)
        {
            // Expects the yyyyMMddHHmmss layout in the first fourteen characters. ToDateTimeStamp
            // output has '-' at index 8, so it does not parse here.
            if (strTime.Length < 14)
                return DateTime.MinValue;

            int nYear;
            int nMonth;
            int nDay;
            int nHour;
            int nMinute;
            int nSecond;

            try
            {
                nYear = int.Parse(strTime.Substring(0, 4));
                nMonth = int.Parse(strTime.Substring(4, 2));
                nDay = int.Parse(strTime.Substring(6, 2));
                nHour = int.Parse(strTime.Substring(8, 2));
                nMinute = int.Parse(strTime.Substring(10, 2));
                nSecond = int.Parse(strTime.Substring(12, 2));

                return new DateTime(nYear, nMonth, nDay, nHour, nMinute, nSecond);
            }
            catch
            {
                return DateTime.MinValue;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static DateTime ParseFormattedDateTime(string strTime)
        {
            int nYear;
            int nMonth;
            int nDay;
            int nHour;
            int nMinute;
            int nSecond;

            // Fields sit at offsets 0, 5, 8, 11 and 14, so the characters at 4, 7, 10 and 13 are
            // skipped whatever they hold, matching the yyyy/MM/dd HH:mm layout.
            if (strTime.Length < 16)
                return DateTime.MinValue;

            nYear = int.Parse(strTime.Substring(0, 4));
            nMonth = int.Parse(strTime.Substring(5, 2));
            nDay = int.Parse(strTime.Substring(8, 2));
            nHour = int.Parse(strTime.Substring(11, 2));
            nMinute = int.Parse(strTime.Substring(14, 2));

            // Exactly sixteen characters means no seconds field, so seconds default to zero;
            // longer text reads them from offset 17.
            if (strTime.Length <= 16)
                nSecond = 0;
            else
                nSecond = int.Parse(strTime.Substring(17, 2));

            return new DateTime(nYear, nMonth, nDay, nHour, nMinute, nSecond);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string ToDateText(DateTime dt)
        {
            // This output parses back with ParseDate.
            return dt.ToString("yyyyMMdd");
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string ToDateTimeStamp(DateTime dt)
        {
            return dt.ToString("yyyyMMdd-HHmmss");
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string ToDisplayText(DateTime dt)
        {
            // In .NET custom formats '/' and ':' become the current culture's separators.
            // ParseFormattedDateTime ignores those positions, so any single-character separator
            // still parses.
            return dt.ToString("yyyy/MM/dd HH:mm:ss");
        }
    }
}
