/*
 * Locates a delimited region inside an HTML string and returns its boundary index, its contents,
 * or a copy of the string with that region replaced. Every marker and the replacement format
 * template come from GetText. Each routine first finds an opening marker case-insensitively, then
 * the terminator after it, then a closing marker after that. A marker is rejected when its
 * terminator lies more than 200 characters past its start. The title mode of ExtractContent and
 * ReplaceContent uses a different marker pair with no length limit. Any missing piece yields -1 or
 * an empty string.
 */
using System;
using System.Runtime.CompilerServices;

namespace HtmlTools.Content
{
    public partial class HtmlContentHelper
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int FindContentStart(string strHtml, bool pText = true)
        {
            int iRetVal = -1;
            // The opening marker is searched from the start of the string, so only its first
            // occurrence is considered.
            int tagStart = strHtml.IndexOf(GetText(7982210), StringComparison.OrdinalIgnoreCase);
            if (tagStart == -1)
                return iRetVal;

            // The terminator search begins at the marker itself, so it cannot match anything
            // earlier in the string.
            int tagEnd = strHtml.IndexOf(GetText(820814), tagStart);
            if (tagEnd == -1)
                return iRetVal;

            // This caps how far the terminator may sit from the marker. For example, tagStart 10
            // and tagEnd 211 differ by 201, so the method returns -1.
            if (tagEnd - tagStart > 200)
                return iRetVal;

            if (tagEnd == strHtml.Length)
                return iRetVal;

            // With tagStart 10 and tagEnd 25, the method returns 26, the first character after the
            // terminator, when pText is true, and 10, the marker itself, when it is false.
            iRetVal = pText ? tagEnd + 1 : tagStart;
            return iRetVal;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int FindContentEnd(string strHtml, bool bText = true)
        {
            int iRetVal = -1;
            int tagStart = strHtml.IndexOf(GetText(7982224), StringComparison.OrdinalIgnoreCase);
            if (tagStart == -1)
                return iRetVal;

            int tagEnd = strHtml.IndexOf(GetText(820814), tagStart, StringComparison.OrdinalIgnoreCase);
            if (tagEnd == -1)
                return iRetVal;

            if (tagEnd - tagStart > 200)
                return iRetVal;

            // When bText is true the result is the index of the last character before the closing
            // marker. Otherwise it is the index of that marker's terminator, so the terminator is
            // included.
            iRetVal = bText ? tagStart - 1 : tagEnd;
            return iRetVal;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ExtractContent(string strHtml, bool bExtractTitle, bool bText)
        {
            string iRetVal = "";
            // Title mode returns as soon as it finishes, so the marker search that follows runs
            // only when bExtractTitle is false.
            if (bExtractTitle)
            {
                string titleOpen = GetText(7982240);
                int titleStart = strHtml.IndexOf(titleOpen, StringComparison.OrdinalIgnoreCase);
                if (titleStart == -1)
                    return iRetVal;

                string titleClose = GetText(7982392);
                int titleEnd = strHtml.IndexOf(titleClose, titleStart, StringComparison.OrdinalIgnoreCase);
                if (titleEnd == -1)
                    return iRetVal;

                // For example, titleStart 4 with a 7-character opening marker makes the inner text
                // start at index 11 and stop just before titleEnd. The full form runs from
                // titleStart through the end of the closing marker. Both results are trimmed.
                if (bText)
                    iRetVal = strHtml.Substring(titleStart + titleOpen.Length,
                        titleEnd - titleStart - titleOpen.Length).Trim();
                else
                    iRetVal = strHtml.Substring(titleStart, titleEnd + titleClose.Length - titleStart).Trim();
                return iRetVal;
            }

            int openStart = strHtml.IndexOf(GetText(7982210), StringComparison.OrdinalIgnoreCase);
            if (openStart == -1)
                return iRetVal;

            int openEnd = strHtml.IndexOf(GetText(820814), openStart);
            if (openEnd == -1)
                return iRetVal;

            if (openEnd - openStart > 200)
                return iRetVal;

            // The closing marker is searched only after the opening terminator, so the region can
            // never be empty or reversed.
            int closeStart = strHtml.IndexOf(GetText(7982224), openEnd, StringComparison.OrdinalIgnoreCase);
            if (closeStart == -1)
                return iRetVal;

            int closeEnd = strHtml.IndexOf(GetText(820814), closeStart, StringComparison.OrdinalIgnoreCase);
            if (closeEnd == -1)
                return iRetVal;

            if (closeEnd - closeStart > 200)
                return iRetVal;

            // With openStart 0, openEnd 5, closeStart 30 and closeEnd 36, bText gives characters 6
            // to 29, and otherwise characters 0 to 36, markers included.
            if (bText)
                iRetVal = strHtml.Substring(openEnd + 1, closeStart - openEnd - 1).Trim();
            else
                iRetVal = strHtml.Substring(openStart, closeEnd - openStart + 1).Trim();
            return iRetVal;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ReplaceContent(string strHtml, string strBody,
            bool bExtractTitle, bool bText)
        {
            string v = "";
            if (bExtractTitle)
            {
                string titleOpen = GetText(7982240);
                string titleClose = GetText(7982392);
                int titleStart = strHtml.IndexOf(titleOpen, StringComparison.OrdinalIgnoreCase);
                if (titleStart == -1)
                    return v;

                int titleEnd = strHtml.IndexOf(titleClose, titleStart, StringComparison.OrdinalIgnoreCase);
                if (titleEnd == -1)
                    return v;

                // The prefix, strBody and suffix are passed as the template's arguments 0, 1 and
                // 2. When bText is true both markers stay in the prefix and suffix. Otherwise both
                // markers are cut out, so strBody replaces them too.
                if (bText)
                    v = string.Format(GetText(7982440), strHtml.Substring(0, titleStart + titleOpen.Length),
                        strBody, strHtml.Substring(titleEnd));
                else
                    v = string.Format(GetText(7982440), strHtml.Substring(0, titleStart),
                        strBody, strHtml.Substring(titleEnd + titleClose.Length));
                return v;
            }

            int openStart = strHtml.IndexOf(GetText(7982210), StringComparison.OrdinalIgnoreCase);
            if (openStart == -1)
                return v;

            int openEnd = strHtml.IndexOf(GetText(820814), openStart);
            if (openEnd == -1)
                return v;

            if (openEnd - openStart > 200)
                return v;

            int closeStart = strHtml.IndexOf(GetText(7982224), openEnd, StringComparison.OrdinalIgnoreCase);
            if (closeStart == -1)
                return v;

            int closeEnd = strHtml.IndexOf(GetText(820814), closeStart, StringComparison.OrdinalIgnoreCase);
            if (closeEnd == -1)
                return v;

            if (closeEnd - closeStart > 200)
                return v;

            // With openEnd 5 and closeStart 30, the prefix is the first 6 characters and the
            // suffix starts at index 30.
            if (bText)
                v = string.Format(GetText(7982440), strHtml.Substring(0, openEnd + 1),
                    strBody, strHtml.Substring(closeStart));
            else
                v = string.Format(GetText(7982440), strHtml.Substring(0, openStart),
                    strBody, strHtml.Substring(closeEnd + 1));
            return v;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public HtmlContentHelper()
        {
            // InitializeRuntime runs before the instance call that follows it.
            InitializeRuntime();
            RocAyyyzpsxGycufoUO(this);
        }

        /// <summary>
        /// The runtime runs this static constructor once, before the type is first used.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static HtmlContentHelper() => InitializeTypeRuntime();

        /// <summary>
        /// Each marker is looked up by its numeric id, and the result is cast to string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string GetText(int id)
            => (string)SOKsFPiQc3Pf4yZtCZd.J0Ux77i5VTgqPBRcZyS.n0d9OTpnxh(id);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitializeRuntime() => PLQ2lDin6uaxoe98mtc.R9vwoMi7H8mKYZJpBKR.Pl16RO3zqRyet();

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitializeTypeRuntime() => fYFuNPiJFy6EoD1Js3p.F9TNDriFeapeotgXJpA.kLjw4iIsCLsZtxc4lksN0j();
    }
}
