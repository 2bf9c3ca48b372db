/*
 * Keeps a static table of translated strings, each row keyed by a text key, and uses it to set the
 * Text or tooltip text of WinForms items, to build confirmation and result message boxes, and to
 * build nested menu paths. The static constructor only fetches raw lines and site class keys
 * through GetString. LoadTextTable must then run to split those lines into rows of at least 22
 * columns; until it does, every lookup misses and Translate returns the key itself. Registered
 * items are kept in two maps, one for Text and one for tooltips, so ApplyAllTexts can re-apply
 * them later with the current VODM133380.Language.Index. An optional VODM188014 value appends a
 * suffix chosen by GetSuffix.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
namespace MISANO
{
    public partial class TextTable
    {
        #region Enums

        /// <summary>
        /// Selects the suffix that GetSuffix appends to a translation. None and VODM329158 have no
        /// case in GetSuffix, so both give an empty suffix.
        /// </summary>
        public enum VODM188014 : int
        {
            None = 0,
            VODM482113 = 1,
            VODM096994 = 2,
            VODM360975 = 3,
            VODM372601 = 4,
            VODM628395 = 5,
            VODM772125 = 6,
            VODM389344 = 7,
            VODM329158 = 8
        }

        /// <summary>
        /// Consumed by TranslateWithCase. VODM010929 and VODM252524 have no case of their own and
        /// fall to its default branch, which applies ToTitleCase.
        /// </summary>
        public enum LetterCase : int
        {
            Unchanged = 0,
            FirstUpper = 1,
            VODM010929 = 2,
            Upper = 3,
            Lower = 4,
            VODM252524 = 5
        }

        public enum VODM980785 : int
        {
            VODM722415 = 0,
            VODM192715 = 1,
            VODM752084 = 2,
            VODM575808 = 3,
            VODM486482 = 4,
            VODM792735 = 5,
            VODM502188 = 6,
            VODM729161 = 7,
            VODM146365 = 8,
            VODM054824 = 9
        }
        #endregion

        #region Fields
        /// <summary>
        /// Maps each registered UI object to its row and suffix. ApplyText tells this map apart
        /// from toolTipItems by reference, and writes the object's Text for entries held here.
        /// </summary>
        private static Dictionary<object, TextEntry> textItems;
        /// <summary>
        /// Counterpart of textItems for objects registered through RegisterToolTip. ApplyText
        /// writes ToolTipText for entries held here.
        /// </summary>
        private static Dictionary<object, TextEntry> toolTipItems;
        /// <summary>
        /// Row lookup filled by LoadTextTable. The key is column 0 of each line, and the value is
        /// the whole split line. Column 1 is the fallback text used for padding and for
        /// out-of-range language indexes.
        /// </summary>
        private static Dictionary<string, string[]> entries;
        /// <summary>
        /// Unsplit table lines set by the static constructor and read only by LoadTextTable.
        /// </summary>
        private static string[] entryLines;
        /// <summary>
        /// The position of each key in this array is its site class number. The array is public and
        /// assigned once in the static constructor.
        /// </summary>
        public static string[] SiteClassKeys;
        #endregion

        #region Properties
        /// <summary>
        /// Formats GetString(5332) with two translated pieces. Only the second piece gets the
        /// VODM372601 suffix. The three properties below use the same first key, 5388, with other
        /// format strings and second keys; VODM478350 and VODM263037 share format 5514.
        /// </summary>
        public static string VODM656697
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return string.Format(GetString(5332), Translate(GetString(5388), VODM188014.None), Translate(GetString(5398), VODM188014.VODM372601));
            }
        }
        public static string VODM745525
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return string.Format(GetString(5420), Translate(GetString(5388), VODM188014.None), Translate(GetString(5486), VODM188014.VODM372601));
            }
        }
        public static string VODM478350
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return string.Format(GetString(5514), Translate(GetString(5388), VODM188014.None), Translate(GetString(5570), VODM188014.VODM372601));
            }
        }
        public static string VODM263037
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return string.Format(GetString(5514), Translate(GetString(5388), VODM188014.None), Translate(GetString(5598), VODM188014.VODM372601));
            }
        }
        #endregion

        #region
        /// <summary>
        /// Every string in this class is fetched by a fixed numeric id through this call, including
        /// the separator, format strings, table lines and site class keys.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string GetString(int id)
        {
            return (string)SOKsFPiQc3Pf4yZtCZd.J0Ux77i5VTgqPBRcZyS.n0d9OTpnxh(id);
        }
        #endregion

        #region
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void LoadTextTable()
        {
            // Replaces the map instead of clearing it, so a second call rebuilds rows from
            // entryLines rather than adding to them. Two lines with the same column 0 make
            // Dictionary.Add throw ArgumentException.
            entries = new Dictionary<string, string[]>();
            string separator = GetString(5672);
            string[] lines = entryLines;
            for (int i = 0; i < lines.Length; i++)
            {
                string strLine = lines[i];
                // A line that is only the separator is skipped. Splitting it with
                // RemoveEmptyEntries would give zero fields, and strArray[0] would throw.
                if (strLine == separator)
                    continue;
                // Because empty entries are removed, two separators in a row do not leave an empty
                // column; the later fields shift left by one position.
                string[] strArray = strLine.Split(new string[] { separator }, StringSplitOptions.RemoveEmptyEntries);
                // Rows that already have 22 or more fields are stored unchanged, so some rows may
                // be longer than others.
                if (strArray.Length >= 22)
                {
                    entries.Add(strArray[0], strArray);
                }
                else
                {
                    // Short rows are padded to exactly 22 columns, and each missing column is
                    // filled with column 1. For example, [k, en, x] becomes [k, en, x, en, en, …]
                    // with 19 copies of en. A line with only one field throws at strArray[1], so
                    // each line needs at least a key and one text.
                    string[] newArray = new string[22];
                    Array.Copy(strArray, newArray, strArray.Length);
                    for (int j = strArray.Length; j < 22; j++)
                        newArray[j] = strArray[1];
                    entries.Add(strArray[0], newArray);
                }
            }
        }
        #endregion

        #region
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string GetSuffix(VODM188014 a)
        {
            // Starts empty, so None, VODM329158 and any undefined value return an empty suffix.
            // Most cases choose between two strings depending on VODM133380.Language.IsDefault().
            // VODM628395 uses the same string whatever that check returns.
            string suffix = string.Empty;
            switch (a)
            {
                case VODM188014.VODM482113:
                    if (VODM133380.Language.IsDefault())
                        suffix = GetString(5680);
                    else
                        suffix = GetString(5686);
                    break;
                case VODM188014.VODM096994:
                    if (VODM133380.Language.IsDefault())
                        suffix = GetString(5704);
                    else
                        suffix = GetString(2588);
                    break;
                case VODM188014.VODM360975:
                    if (VODM133380.Language.IsDefault())
                        suffix = GetString(5722);
                    else
                        suffix = GetString(5728);
                    break;
                case VODM188014.VODM372601:
                    if (VODM133380.Language.IsDefault())
                        suffix = GetString(5710);
                    else
                        suffix = GetString(5716);
                    break;
                case VODM188014.VODM628395:
                    suffix = GetString(5734);
                    break;
                case VODM188014.VODM772125:
                    if (VODM133380.Language.IsDefault())
                        suffix = GetString(5750);
                    else
                        suffix = GetString(2472);
                    break;
                case VODM188014.VODM389344:
                    if (VODM133380.Language.IsDefault())
                        suffix = GetString(5692);
                    else
                        suffix = GetString(5698);
                    break;
            }
            return suffix;
        }
        #endregion

        #region
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void ApplyText(object a, Dictionary<object, TextEntry> b)
        {
            // Throws KeyNotFoundException if a is not in b; the callers only pass keys already
            // added. Unlike Translate, this does not bound the language index, so an index of 22
            // or more throws here on a 22-column row.
            TextEntry item = b[a];
            string strFormat = item.Values[VODM133380.Language.Index];
            string strSubfix = GetSuffix(item.Sign);
            // The map is identified by reference, so any other dictionary passed in changes
            // nothing.
            if (b == textItems)
            {
                // For the Text map, the item is tested as a ToolStripItem first, then a Control,
                // then a ColumnHeader. An object of any other type is kept in the map but never
                // written.
                if (a is ToolStripItem)
                    ((ToolStripItem)a).Text = strFormat + strSubfix;
                else if (a is Control)
                    ((Control)a).Text = strFormat + strSubfix;
                else if (a is ColumnHeader)
                    ((ColumnHeader)a).Text = strFormat + strSubfix;
            }
            else if (b == toolTipItems)
            {
                // For the tooltip map, a ToolStripItem gets ToolTipText and a Control is left
                // unchanged. A ColumnHeader has its Text, not a tooltip, overwritten.
                if (a is ToolStripItem)
                    ((ToolStripItem)a).ToolTipText = strFormat + strSubfix;
                else if (!(a is Control) && a is ColumnHeader)
                    ((ColumnHeader)a).Text = strFormat + strSubfix;
            }
        }

        /// <summary>
        /// Registers an object in map c and applies its text at once. Registering the same object
        /// again shows a message and keeps the first entry, including its original key and suffix.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void Register(object a, string b, Dictionary<object, TextEntry> c, VODM188014 e)
        {
            if (!c.ContainsKey(a))
            {
                // An unknown key does nothing and shows no message. The object is not stored, so
                // ApplyAllTexts will never update it.
                if (entries.ContainsKey(b))
                {
                    string[] values = entries[b];
                    // Rows built by LoadTextTable always have 22 or more columns, so this mainly
                    // guards rows placed in the table some other way.
                    if (values != null && values.Length >= 22)
                    {
                        // Stored before ApplyText runs, because ApplyText looks the object up
                        // again by key in c.
                        c.Add(a, new TextEntry(values, e));
                        ApplyText(a, c);
                    }
                    else
                        MessageBox.Show(SOKsFPiQc3Pf4yZtCZd.J0Ux77i5VTgqPBRcZyS.n0d9OTpnxh(5756));
                }
            }
            else
                MessageBox.Show(SOKsFPiQc3Pf4yZtCZd.J0Ux77i5VTgqPBRcZyS.n0d9OTpnxh(5778));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ApplyAllTexts()
        {
            // Rewrites every registered object using the current language index and the current
            // IsDefault suffix choice. Text items are updated before tooltips. Both maps are only
            // read here, so this loop does not modify the collections while enumerating them.
            foreach (KeyValuePair<object, TextEntry> a1 in textItems)
            {
                ApplyText(a1.Key, textItems);
            }
            foreach (KeyValuePair<object, TextEntry> a1 in toolTipItems)
            {
                ApplyText(a1.Key, toolTipItems);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void RegisterText(object obj, string strKey, VODM188014 sign = VODM188014.None)
        {
            // Same as RegisterToolTip except that the entry goes to textItems, so Text is set
            // instead of ToolTipText.
            Register(obj, strKey, textItems, sign);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void RegisterToolTip(object obj, string strKey, VODM188014 sign = VODM188014.None)
        {
            Register(obj, strKey, toolTipItems, sign);
        }
        #endregion

        #region
        /// <summary>
        /// Returns the key as given, with no lookup and no suffix.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string VODM177983(string strKey)
        {
            return strKey;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string Translate(string strKey, bool bForceEng)
        {
            // When true, the result is always column 1 with no suffix, whatever the language
            // index, and a missing key returns the key itself. When false, it delegates to the
            // enum overload with None, which also adds no suffix.
            if (bForceEng)
            {
                if (entries.ContainsKey(strKey))
                    return entries[strKey][1];
                else
                {
                    return strKey;
                }
            }
            else
                return Translate(strKey, VODM188014.None);
        }

        /// <summary>
        /// 将制定的字段进行转换
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string TranslateWithCase(string strKey, LetterCase ecap = LetterCase.Unchanged)
        {
            // Looks up the text first and then changes its case. ToLower and ToUpper without
            // arguments use the current culture.
            string strResult = Translate(strKey, VODM188014.None);
            switch (ecap)
            {
                case LetterCase.Unchanged:
                    break;
                case LetterCase.Lower:
                    strResult = strResult.ToLower();
                    break;
                case LetterCase.Upper:
                    strResult = strResult.ToUpper();
                    break;
                case LetterCase.FirstUpper:
                    strResult = VODM204497.CapitalizeFirst(strResult);
                    break;
                default:
                    // Reached for VODM010929, VODM252524 and any undefined value.
                    strResult = VODM204497.ToTitleCase(strResult);
                    break;
            }
            return strResult;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string Translate(string strKey, VODM188014 sign = VODM188014.None)
        {
            // The suffix is computed first because it is added even when the key is missing; for
            // example, an unknown key "abc" with suffix "X" returns "abcX".
            string strLanguageSubfix = GetSuffix(sign);
            if (!entries.ContainsKey(strKey))
                return strKey + strLanguageSubfix;
            string[] strResults = entries[strKey];
            int index = VODM133380.Language.Index;
            // An index past the end of the row falls back to column 1. For example, index 30 on a
            // 22-column row returns column 1 plus the suffix.
            if (index >= strResults.Length)
                index = 1;
            return strResults[index] + strLanguageSubfix;
        }

        /// <summary>
        /// Scans every column, including column 0 (the key itself) and padded copies of column 1,
        /// and returns true on the first hit. A missing key returns false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool MatchesTranslation(string strKey, string strCompare, bool bWholeWord = true)
        {
            if (!entries.ContainsKey(strKey))
                return false;
            string[] strValues = entries[strKey];
            for (int i = 0; i < strValues.Length; i++)
            {
                string tempValue = strValues[i];
                if (bWholeWord)
                {
                    // Whole-word mode is an exact, case-sensitive ordinal comparison with the
                    // column.
                    if (tempValue == strCompare)
                        return true;
                }
                else
                {
                    // Otherwise this checks whether strCompare contains a column, ignoring case.
                    // For example, a column "Open" matches "Reopen file". A null strCompare throws
                    // here.
                    if (strCompare.IndexOf(tempValue, System.StringComparison.OrdinalIgnoreCase) != -1)
                        return true;
                }
            }
            return false;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int IndexOfTranslation(string strKey, string strContent, bool bIgnoreCase = true)
        {
            if (!entries.ContainsKey(strKey))
                return -1;
            string[] strValues = entries[strKey];
            for (int i = 0; i < strValues.Length; i++)
            {
                string strValue = strValues[i];
                int tempIndex;
                if (bIgnoreCase)
                    tempIndex = strContent.IndexOf(strValue, System.StringComparison.OrdinalIgnoreCase);
                else
                    tempIndex = strContent.IndexOf(strValue);
                if (tempIndex != -1)
                    return tempIndex;
            }
            return -1;
        }
        #endregion

        #region
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string GetDisplayText(object a)
        {
            string text = string.Empty;
            if (a is ButtonBase)
                text = ((ButtonBase)a).Text;
            else if (a is ToolStripItem)
                text = ((ToolStripItem)a).Text;
            else
                text = a.ToString();
            return text;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool Confirm(string strOperation)
        {
            // When VODM133380.VODM531901 is true, returns true without showing a dialog.
            if (VODM133380.VODM531901)
                return true;
            string strContent = string.Format(GetString(5800), Translate(GetString(5824), VODM188014.None), strOperation);
            string strTitle = Translate(GetString(5836), VODM188014.None);
            // Button2 is the default button, so pressing Enter answers No.
            return MessageBox.Show(strContent, strTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool Confirm(object sender)
        {
            if (VODM133380.VODM531901)
                return true;
            // Uses the same format string as the string overload, but with a different translated
            // key and the sender's display text.
            string strContent = string.Format(GetString(5800), Translate(GetString(5848), VODM188014.None), GetDisplayText(sender));
            string strTitle = Translate(GetString(5836), VODM188014.None);
            return MessageBox.Show(strContent, strTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ShowResult(object sender, bool bSuccess)
        {
            // Success and failure build the same message layout: display text, a fixed string and
            // a translated status word with the VODM372601 suffix. They differ only in the status
            // key and the icon. Nothing is returned.
            if (!bSuccess)
            {
                string strContent = GetDisplayText(sender) + GetString(5864) + Translate(GetString(5882), VODM188014.VODM372601);
                string strTitle = Translate(GetString(5836), VODM188014.None);
                MessageBox.Show(strContent, strTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                string strContent = GetDisplayText(sender) + GetString(5864) + Translate(GetString(5870), VODM188014.VODM372601);
                string strTitle = Translate(GetString(5836), VODM188014.None);
                MessageBox.Show(strContent, strTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool AskYesNo(object sender)
        {
            // Unlike Confirm, this always asks, and its default button is the first one.
            string strContent = string.Format(GetString(5800), Translate(GetString(5894), VODM188014.None), sender.ToString());
            string strTitle = Translate(GetString(5836), VODM188014.None);
            return MessageBox.Show(strContent, strTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }
        #endregion

        #region
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static ToolStripMenuItem AddMenuPath(string strFullPath, ToolStripDropDownButton tsddb, ImageList il, bool bFolder)
        {
            int iFolder = il.Images.Count - 2;
            int iEnd = il.Images.Count - 1;
            string[] strFullPaths = strFullPath.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
            ToolStripItemCollection tsic = tsddb.DropDownItems;
            ToolStripMenuItem tsmi = null;
            int i = 0;
            for (; i < strFullPaths.Length - 1; i++)
            {
                bool bMatch = false;
                // Each item in the collection is cast to ToolStripMenuItem, so a separator or any
                // other item type here throws InvalidCastException.
                foreach (ToolStripMenuItem tsmiChild in tsic)
                {
                    if (tsmiChild.Text != strFullPaths[i])
                        continue;
                    bMatch = true;
                    tsmi = tsmiChild;
                    tsic = tsmiChild.DropDownItems;
                    break;
                }
                if (!bMatch)
                    break;
            }
            for (int j = i; j < strFullPaths.Length; j++)
            {
                // The site class of the first segment sets the image only when an item is created
                // at the top level. Deeper new items get the folder image.
                int sI = FindSiteClass(strFullPaths[0]);
                if (tsmi != null)
                    tsmi = (ToolStripMenuItem)tsmi.DropDownItems.Add(strFullPaths[j], il.Images[iFolder]);
                else
                    tsmi = (ToolStripMenuItem)tsddb.DropDownItems.Add(strFullPaths[j], il.Images[sI]);
            }
            // The image of the final item is replaced according to bFolder. A path with no
            // non-empty segments leaves tsmi null, and this line throws.
            tsmi.Image = bFolder ? il.Images[iFolder] : il.Images[iEnd];
            return tsmi;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static ToolStripMenuItem AddMenuPath(string strFullPath, ContextMenuStrip cms, ImageList il, bool bFolder)
        {
            int iFolder = il.Images.Count - 2;
            int iEnd = il.Images.Count - 1;
            string[] strFullPaths = strFullPath.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
            ToolStripItemCollection tsic = cms.Items;
            ToolStripMenuItem tsmi = null;
            int i = 0;
            for (; i < strFullPaths.Length - 1; i++)
            {
                bool bMatch = false;
                foreach (ToolStripMenuItem tsmiChild in tsic)
                {
                    if (tsmiChild.Text != strFullPaths[i])
                        continue;
                    bMatch = true;
                    tsmi = tsmiChild;
                    tsic = tsmiChild.DropDownItems;
                    break;
                }
                if (!bMatch)
                    break;
            }
            for (int j = i; j < strFullPaths.Length; j++)
            {
                int sI = FindSiteClass(strFullPaths[0]);
                if (tsmi != null)
                    tsmi = (ToolStripMenuItem)tsmi.DropDownItems.Add(strFullPaths[j], il.Images[iFolder]);
                else
                    tsmi = (ToolStripMenuItem)cms.Items.Add(strFullPaths[j], il.Images[sI]);
            }
            tsmi.Image = bFolder ? il.Images[iFolder] : il.Images[iEnd];
            return tsmi;
        }
        #endregion

        #region
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int FindSiteClass(string strSiteClassName)
        {
            // An empty name maps to site class 3 without searching.
            if (strSiteClassName.Length == 0)
                return 3;
            // Returns the first index whose row has a column exactly equal to the name. A key
            // missing from entries never matches. When nothing matches, the result is 0, the same
            // as a real match on the first key.
            for (int retVal = 0; retVal < SiteClassKeys.Length; retVal++)
            {
                if (MatchesTranslation(SiteClassKeys[retVal], strSiteClassName, true))
                    return retVal;
            }
            return 0;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string SiteClassName(int nSiteClass)
        {
            // nSiteClass must be in the range 0 to 8 for the nine keys loaded; any other value
            // throws IndexOutOfRangeException.
            return Translate(SiteClassKeys[nSiteClass], VODM188014.None);
        }
        #endregion

        #region
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public TextTable()
        {
            PLQ2lDin6uaxoe98mtc.R9vwoMi7H8mKYZJpBKR.Pl16RO3zqRyet();
            pPQadOjHir2mMQClgFO(this);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static TextTable()
        {
            fYFuNPiJFy6EoD1Js3p.F9TNDriFeapeotgXJpA.kLjw4iIsCLsZtxc4lksN0j();
            PLQ2lDin6uaxoe98mtc.R9vwoMi7H8mKYZJpBKR.Pl16RO3zqRyet();
            // The maps are created before the text lines are loaded. The table stays empty until
            // LoadTextTable runs.
            textItems = new Dictionary<object, TextEntry>();
            toolTipItems = new Dictionary<object, TextEntry>();
            entries = new Dictionary<string, string[]>();

            // Each id yields one table line, and the lines are kept in the same order as the ids.
            int[] lineIds =
            {
                5910, 6340, 6630, 6914, 7136, 7470, 7742, 8006, 8320, 8608, 8900, 9198, 9486, 9718, 10004, 10272,
                10594, 10930, 11232, 11624, 11870, 12198, 12408, 12624, 12952, 13214, 13540, 13862, 14228, 14570, 14878, 15318,
                15680, 16058, 16538, 16864, 17196, 17546, 17944, 18296, 18614, 18956, 19232, 19586, 19896, 20128, 20530, 20896,
                21316, 21690, 22034, 22322, 22688, 23076, 23386, 23724, 23986, 24348, 24746, 25178, 25584, 25940, 26318, 26728,
                27256, 27724, 28144, 28692, 29072, 29600, 30052, 30432, 30874, 31264, 31680, 32242, 32596, 33120, 33440, 33738,
                34092, 34516, 34846, 35342, 35780, 36106, 36582, 37170, 37558, 37880, 38226, 38702, 39044, 39350, 39856, 40194,
                40470, 40826, 41274, 41666, 42232, 42710, 43082, 43502, 43916, 44274, 44692, 45354, 45708, 46120, 46526, 46998,
                47746, 48168, 48458, 48824, 49454, 49836, 50268, 50744, 51164, 51542, 51880, 52202, 52512, 52932, 53526, 53868,
                54132, 54536, 54850, 55200, 55576, 56046, 56350, 56698, 57130, 57564, 57918, 58178, 58646, 59066, 59522, 59926,
                60236, 60712, 61144, 61500, 61812, 62290, 62708, 63154, 63448, 63824, 64122, 64728, 65384, 65828, 66292, 66634,
                67064, 67542, 67846, 68404, 68766, 69186, 69692, 70164, 70706, 70996, 71466, 71920, 72184, 72466, 72840, 73148,
                73446, 74280, 74698, 75144, 75510, 75994, 76510, 76844, 77186, 77510, 77918, 78342, 78680, 79032, 79720, 80148,
                80586, 81060, 81414, 81742, 82228, 82546, 82880, 83178, 83588, 84088, 84514, 84858, 85390, 85780, 86214, 86702,
                86966, 87284, 87652, 88172, 88612, 88998, 89448, 89824, 90180, 90450, 90826, 91238, 91756, 92268, 92650, 93132,
                93710, 94018, 94544, 94944, 95442, 96048, 96406, 96752, 97136, 97492, 97844, 98268, 98558, 98912, 99322, 99688,
                100142, 100498, 101062, 101426, 101868, 102228, 102670, 103044, 103532, 103860, 104340, 104696, 105336, 105734, 106102, 106528,
                106840, 107230, 107654, 108084, 108486, 108920, 109382, 109806, 110202, 110554, 110840, 111214, 111636, 111970, 112382, 112862,
                113292, 113636, 113982, 114410, 114768, 115294, 115824, 116190, 116558, 117286, 117908, 118262, 118660, 119178, 119578, 120246,
                120898, 121510, 122106, 122482, 123118, 123608, 124020, 124538, 125172, 125590, 126212, 126610, 127744, 128482, 129096, 129524,
                130066, 130618, 131102, 131840, 132602, 133048, 133562, 134156, 134882, 135566, 136266, 137000, 137714, 138192, 138796, 139464,
                139928, 140426, 141392, 142038, 142554, 143216, 143636, 144046, 144586, 145034, 145442, 146066, 146496, 146962, 147736, 148416,
                148896, 149500, 149954, 150366, 151076, 151764, 152488, 153174, 153750, 154442, 154790, 155408, 155964, 156762, 157234, 157856,
                158356, 159028, 159666, 160030, 160398, 160776, 161178, 161572, 161940, 162326, 162766, 163446, 164006, 164506, 164964, 165466,
                165858, 166294, 166726, 167208, 167912, 168710, 169526, 170222, 170664, 171328, 171764, 172398, 173206, 173768, 174412, 175114,
                175478, 175988, 176460, 176936, 177394, 177926, 178452, 178914, 179602, 180468, 181202, 181936, 182528, 183398, 184364, 185154,
                185920, 186898, 187462, 188144, 188820, 189662, 190526, 191120, 191886, 192608, 193218, 193928, 194716, 195446, 196276, 196978,
                197664, 198468, 199178, 200058, 201246, 201918, 202710, 203426, 204116, 204808, 205548, 206314, 207006, 208118, 208920, 209704,
                210514, 211386, 212212, 212914, 213502, 214276, 215032, 215702, 216394, 217234, 218036, 218782, 219584, 220374, 221130, 221808,
                222616, 223324, 223984, 224812, 225492, 226192, 227088, 227730, 228764, 229448, 230270, 231020, 231664, 232358, 233254, 234004,
                234680, 235412, 236028, 236682, 237426, 238120, 239120, 239814, 240566, 241728, 242812, 243626, 244428, 245132, 245934, 246636,
                247398, 247960, 248752, 249462, 250040, 250614, 251576, 252544, 253168, 253970, 254600, 255234, 256090, 256884, 257668, 258288,
                259008, 259652, 260350, 260904, 261334, 262012, 262544, 263156, 263916, 264626, 265508, 266314, 267060, 267782, 268342, 269010,
                269422, 270068, 270792, 271458, 272254, 272926, 273690, 274404, 274912, 275510, 276208, 277060, 277734, 278550, 279170, 280010,
                280706, 281402, 282208, 283086, 283710, 284360, 284984, 285794, 286148, 286992, 287610, 288258, 288876, 289450, 290308, 291022,
                291882, 292734, 293606, 294452, 295328, 296238, 296852, 297510, 298274, 298938, 299806, 300512, 301256, 302086, 302838, 303594,
                304324, 305062, 305738, 306530, 307150, 307912, 308622, 309010, 309422, 309790, 310212, 310992, 311686, 312260, 313170, 314116,
                314938, 315810, 316600, 317658, 318448, 319274, 320000, 320666, 321178, 321652, 322130, 323292, 324290, 325278, 326344, 327148,
                327788, 328538, 329162, 329802, 330408, 331318, 331914, 332766, 333700, 334576, 335572, 336478, 337504, 338346, 339216, 340186,
                340900, 341820, 342988, 344032, 344860, 345710, 346424, 347314, 348170, 349216, 350486, 351134, 351830, 352582, 353392, 354462,
                355264, 355984, 356898, 357928, 358666, 359542, 360258, 360766, 361460, 362098, 363054, 363942, 364916, 365778, 366530, 367314,
                368402, 369294, 370178, 371016, 371468, 372018, 373106, 374178, 375204, 376084, 377210, 377978, 379090, 379832, 380614, 381372,
                382462, 383668, 384492, 385420, 386502, 387638, 388924, 390098, 391414, 392250, 393402, 394490, 395862, 396526, 397518, 398538,
                399440, 400414, 401426, 402518, 403524, 404550, 405594, 406710, 407462, 407960, 409328, 410628, 411794, 413154, 414232, 415340,
                416214, 416884, 417954, 419086, 420466, 421834, 423116, 424238, 425570, 426720, 427834, 428732, 429604, 431070, 432236, 433190,
                434288, 435106, 436052, 437068, 438274, 439456, 440308, 441358, 442440, 443644, 444932, 445986, 446980, 447896, 448776, 449714,
                450634, 451620, 452608, 453668, 454138, 454798, 455346, 456358, 457652, 458598, 459556, 460476, 461396, 462284, 463200, 464162,
                465226, 466278, 467430, 468538, 469562, 470354, 471586, 472266, 473216, 474202, 475140, 476396, 477370, 478518, 479662, 480948,
                482160, 483064, 484322, 485560, 487036, 488430, 489516, 490884, 492070, 493098, 494074, 495208, 496322, 497384, 498482, 499250,
                500208, 501142, 502124, 503104, 504202, 505234, 506066, 507616, 508824, 509634, 510728, 511730, 512830, 514228, 515660, 516694,
                517254, 518500, 519668, 520988, 522266, 523528, 524790, 525932, 527244, 528342, 529416, 530578, 531746, 532856, 534118, 535512,
                536508, 537766, 539386, 540728, 542158, 543572, 545182, 546222, 547158, 548450, 549606, 550970, 551934, 552948, 554032, 555166,
                556254, 557406, 558444, 559886, 561150, 562418, 563290, 564726, 566264, 567458, 568988, 569960, 571232, 572256, 573818, 575232,
                577156, 579032, 579834, 580684, 581772, 582826, 584116, 585744, 586956, 588314, 589664, 590836, 591664, 593124, 594596, 596020,
                597230, 598132, 599414, 600520, 601582, 602850, 604236, 605336, 607076, 608370, 609706, 610958, 612370, 613796, 615006, 616538,
                617318, 617988, 619522, 621204, 622612, 624806, 626554, 628260, 629658, 630866, 632004, 633498, 635436, 636814, 637552, 639624,
                641698, 643112, 644406, 646074, 646794, 647510, 648700, 650534, 652158, 652752, 653778, 654544, 656434, 658304, 659260, 660354,
                661332, 662892, 664316, 665828, 667544, 669488, 671948, 673346, 674172, 674976, 675782, 676640, 678728, 681148, 683724, 685084,
                686598, 688382, 690110, 691512, 692362, 693186, 694000, 694884, 695680, 696506, 697286, 698184, 699046, 700542, 702004, 704442,
                705962, 708906, 710504, 712334, 714390, 715586, 716974, 719994, 721444, 723524, 726576, 729546, 732980, 736482, 739632, 742480,
                746352, 749958, 755012, 759080, 762190, 765816, 770820, 775366, 781448, 789086, 800036, 805440, 809218, 813418
            };
            // Only the raw lines are stored here; splitting them into rows happens in LoadTextTable.
            entryLines = new string[lineIds.Length];
            // This loop fetches every line once, so the startup cost grows with the number of ids.
            for (int i = 0; i < lineIds.Length; i++)
                entryLines[i] = GetString(lineIds[i]);

            // Nine ids give nine site classes, so FindSiteClass returns a value from 0 to 8.
            int[] siteClassIds = { 818738, 818750, 818760, 818770, 818778, 818786, 818794, 818802, 818810 };
            // Index positions in this array are the site class numbers used by FindSiteClass and
            // SiteClassName.
            SiteClassKeys = new string[siteClassIds.Length];
            for (int i = 0; i < siteClassIds.Length; i++)
                SiteClassKeys[i] = GetString(siteClassIds[i]);
        }
        #endregion

        #region
        public partial class TextEntry
        {
            /// <summary>
            /// Holds the row array from entries by reference, as assigned in the constructor.
            /// </summary>
            private string[] values;
            /// <summary>
            /// Chooses the suffix that ApplyText appends each time the entry is applied.
            /// </summary>
            private VODM188014 sign;

            public string[] Values
            {
                get { return values; }
                set { values = value; }
            }

            public VODM188014 Sign
            {
                get { return sign; }
                set { sign = value; }
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public TextEntry(string[] strValues, VODM188014 sign)
            {
                PLQ2lDin6uaxoe98mtc.R9vwoMi7H8mKYZJpBKR.Pl16RO3zqRyet();
                // Values is set to an empty array before the helper call on the next line and is
                // replaced by strValues afterwards.
                values = new string[0];
                z5tILJthDjyrISBVAiS(this);
                // The array from entries is assigned, not copied, so the entry and the lookup
                // share the same row.
                values = strValues;
                this.sign = sign;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            static TextEntry()
            {
                fYFuNPiJFy6EoD1Js3p.F9TNDriFeapeotgXJpA.kLjw4iIsCLsZtxc4lksN0j();
            }
        }
        #endregion
    }
}
