/*
 * Converts between DateTime values and fixed-width date-time text in five layouts chosen by the
 * nested Layout enum. Parse checks the exact length for the layout and reads digit groups at fixed
 * offsets. It then builds a DateTime and returns DateTime.MinValue when the length or the
 * resulting date is invalid. Format uses DateTime.ToString with a pattern fetched through
 * GetString by numeric id. Both methods branch on the same five Layout members.
 */
namespace MISANO
{
    using SOKsFPiQc3Pf4yZtCZd;
    using System;
    using PLQ2lDin6uaxoe98mtc;
    using System.Runtime.CompilerServices;
    using fYFuNPiJFy6EoD1Js3p;

    public partial class TimeText
    {
        /// <summary>
        /// The characters between digit groups are never checked, so any separator is accepted. A
        /// null strTime throws on the Length check instead of returning MinValue.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DateTime Parse(string strTime, Layout eFormat)
        {
            int year = 0;
            int month = 0;
            int day = 0;
            int hour = 0;
            int minute = 0;
            int second = 0;
            int millisecond = 0;

            // The string must be 16 characters long. Year sits at 0-3 and two-digit fields at 5,
            // 8, 11 and 14, so positions 4, 7, 10 and 13 are skipped.
            if (eFormat == Layout.Minutes)
            {
                if (strTime.Length != 16)
                {
                    return DateTime.MinValue;
                }
                // A failed TryParse leaves its field at 0. A month or day of 0 then makes the
                // DateTime constructor throw, and the catch turns that into MinValue.
                int.TryParse(strTime.Substring(0, 4), out year);
                int.TryParse(strTime.Substring(5, 2), out month);
                int.TryParse(strTime.Substring(8, 2), out day);
                int.TryParse(strTime.Substring(11, 2), out hour);
                int.TryParse(strTime.Substring(14, 2), out minute);
            }
            else if (eFormat == Layout.Seconds)
            {
                if (strTime.Length != 19)
                {
                    return DateTime.MinValue;
                }
                // This has the same offsets as Minutes plus seconds at 17, giving 19 characters.
                int.TryParse(strTime.Substring(0, 4), out year);
                int.TryParse(strTime.Substring(5, 2), out month);
                int.TryParse(strTime.Substring(8, 2), out day);
                int.TryParse(strTime.Substring(11, 2), out hour);
                int.TryParse(strTime.Substring(14, 2), out minute);
                int.TryParse(strTime.Substring(17, 2), out second);
            }
            else if (eFormat == Layout.CompactMinutes)
            {
                // Compact layouts have no separators, so the length is 4 + 2 + 2 + 2 + 2 = 12, and
                // each field starts right where the previous one ends.
                if (strTime.Length != 12)
                {
                    return DateTime.MinValue;
                }
                int.TryParse(strTime.Substring(0, 4), out year);
                int.TryParse(strTime.Substring(4, 2), out month);
                int.TryParse(strTime.Substring(6, 2), out day);
                int.TryParse(strTime.Substring(8, 2), out hour);
                int.TryParse(strTime.Substring(10, 2), out minute);
            }
            else if (eFormat == Layout.CompactSeconds)
            {
                if (strTime.Length != 14)
                {
                    return DateTime.MinValue;
                }
                int.TryParse(strTime.Substring(0, 4), out year);
                int.TryParse(strTime.Substring(4, 2), out month);
                int.TryParse(strTime.Substring(6, 2), out day);
                int.TryParse(strTime.Substring(8, 2), out hour);
                int.TryParse(strTime.Substring(10, 2), out minute);
                int.TryParse(strTime.Substring(12, 2), out second);
            }
            else if (eFormat == Layout.CompactMilliseconds)
            {
                // Four year digits, five two-digit fields and three millisecond digits give 4 + 10
                // + 3 = 17.
                if (strTime.Length != 17)
                {
                    return DateTime.MinValue;
                }
                int.TryParse(strTime.Substring(0, 4), out year);
                int.TryParse(strTime.Substring(4, 2), out month);
                int.TryParse(strTime.Substring(6, 2), out day);
                int.TryParse(strTime.Substring(8, 2), out hour);
                int.TryParse(strTime.Substring(10, 2), out minute);
                int.TryParse(strTime.Substring(12, 2), out second);
                int.TryParse(strTime.Substring(14, 3), out millisecond);
            }

            // Any Layout member not handled above leaves every field at 0. Year 0 is outside
            // DateTime's range, so that case also ends as MinValue.
            DateTime time;
            // The catch also covers out-of-range values such as month 13 or day 31 in a 30-day
            // month, so bad text never raises an exception here.
            try
            {
                time = new DateTime(year, month, day, hour, minute, second, millisecond);
            }
            catch
            {
                time = DateTime.MinValue;
            }
            return time;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string Format(DateTime dtTime, Layout eFormat)
        {
            // Layouts without a case return this empty string unchanged.
            string str = string.Empty;
            switch (eFormat)
            {
                case Layout.Minutes:
                    // The pattern comes from GetString and is cast to string.
                    // DateTime.ToString(string) formats using the current culture.
                    str = dtTime.ToString((string) GetString(824888));
                    break;

                case Layout.Seconds:
                    str = dtTime.ToString((string) GetString(824846));
                    break;

                case Layout.CompactMinutes:
                    str = dtTime.ToString((string) GetString(824924));
                    break;

                case Layout.CompactSeconds:
                    str = dtTime.ToString((string) GetString(824814));
                    break;

                case Layout.CompactMilliseconds:
                    str = dtTime.ToString((string) GetString(822548));
                    break;
            }
            return str;
        }

        /// <summary>
        /// This returns object, so callers must cast the result to string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetString(int id) {
            return J0Ux77i5VTgqPBRcZyS.n0d9OTpnxh(id);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static TimeText() {
            InitializeType();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitializeRuntime() {
            R9vwoMi7H8mKYZJpBKR.Pl16RO3zqRyet();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public TimeText() {
            InitializeRuntime();
            hs0iMnvO3Fik2ckcQsa(this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitializeType() {
            F9TNDriFeapeotgXJpA.kLjw4iIsCLsZtxc4lksN0j();
        }

        /// <summary>
        /// Parse and Format handle only the five members from Minutes to CompactMilliseconds.
        /// VODM357523 and VODM354212 yield MinValue and an empty string respectively.
        /// </summary>
        public enum Layout
        {
            VODM357523,
            Minutes,
            Seconds,
            CompactMinutes,
            CompactSeconds,
            CompactMilliseconds,
            VODM354212
        }
    }
}
