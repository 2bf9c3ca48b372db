/*
 * Static string and byte helpers with no shared state. They cover Base64 over UTF-16 text, an HTML
 * cleaner that feeds title extraction, hex and struct conversions, and truncation. Several methods
 * chain: HtmlToTitle runs HtmlToPlainText, then GetTitle. SplitBase64 builds on EncodeBase64.
 * ToUnicodeHex and FromUnicodeHex pair ToUnicodeBytes and FromUnicodeBytes with hex text. Text is
 * turned into bytes with Encoding.Unicode (UTF-16 little-endian) throughout, so values made by one
 * helper should be read back with its partner, not with UTF-8 code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using System.Runtime.InteropServices;
using System.Threading;
using System.Globalization;
using System.Security.Cryptography;
using System.Net.Mail;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.DirectoryServices.Protocols;
using Microsoft.Win32;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Web.Security;
using System.Web;
using System.IO.Ports;
using System.Data.Sql;

using System.ServiceProcess;
using System.DirectoryServices;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using System.Windows.Input;




using ComboBox = System.Windows.Forms.ComboBox;

namespace MISANO
{
    public class VODM204497
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool VODM484944(string content)
        {
            // Text that begins with "string" in any letter case is rejected at once, before any
            // Base64 checks. Empty text gets past this test and is then rejected by VODM473476.
            if (content.IndexOf("string", StringComparison.OrdinalIgnoreCase) == 0) return false;
            return VODM473476(content);
        }

        /// <summary>
        /// 软件授权码判断
        /// </summary>
        /// <param name="base64String"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool VODM473476(string base64String)
        {
            // Base64 text always has a length that is a multiple of 4, so "abc" is rejected here
            // without trying to decode it. Text containing "@@", "@#", ":" or a space is also
            // rejected before decoding.
            if (string.IsNullOrEmpty(base64String)) return false;
            if (base64String.Length % 4 != 0) return false;
            if (base64String.Contains("@@")) return false;
            if (base64String.Contains(" ")) return false;
            if (base64String.Contains("@#")) return false;
            if (base64String.Contains(":")) return false;
            try
            {
                // The decoded bytes are thrown away; only whether FromBase64String succeeds
                // decides the result, with any exception turned into false.
                byte[] _Bytes = Convert.FromBase64String(base64String);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 首字母大写 (空格分割)
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ToTitleCase(string s)
        {
            // Lowering the text first matters because TextInfo.ToTitleCase leaves words that are
            // all upper case untouched. With lowering, "HELLO wORLD" becomes "Hello World". The
            // casing rules come from the current thread's culture.
            return Thread.CurrentThread.CurrentCulture.TextInfo.ToTitleCase(s.ToLower());
        }

        /// <summary>
        /// 字符串首字母大写
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string CapitalizeFirst(string str)
        {
            // An empty string comes back as it is; null is not checked and throws on Length.
            if (str.Length == 0) return str;
            if (str.Length == 1)
            {
                return Char.ToUpper(str[0]).ToString();
            }
            // Only the first character changes, using the current culture, and the rest stays as
            // given: "hELLO" becomes "HELLO".
            Char cFirst = Char.ToUpper(str[0]);
            return cFirst.ToString() + str.Substring(1);
        }

        /// <summary>
        /// 两个时间格式化到秒
        /// </summary>
        /// <param name="dt1"></param>
        /// <param name="dt2"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string FormatTimeRange(DateTime dt1, DateTime dt2)
        {
            // Both ends use a 24-hour format, for example "2000-01-02 03:04:05 - 2000-01-02
            // 15:04:05".
            return string.Format("{0} - {1}", dt1.ToString("yyyy-MM-dd HH:mm:ss"), dt2.ToString("yyyy-MM-dd HH:mm:ss"));
        }

        /// <summary>
        /// 字符串转网页语言
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string HtmlToPlainText(string source)
        {
            string result = string.Empty;
            try
            {
                // Entities are replaced first, so the "&nbsp;" that later steps insert for tables
                // is left in the output as literal text.
                result = source.Replace("&nbsp;", " ");
                result = result.Replace("&rdquo;", " ");
                result = result.Replace("<br/>", string.Empty);

                // Strips inline event attributes preceded by a space, whose name has 4 to 16 word
                // characters after "on". The optional quote is captured, and the value runs lazily
                // to the same quote. Example: ' onclick="go()"' becomes a single space.
                result = Regex.Replace(result, @" on[\w]{4,16}\=(['""]?).+?\1", " ");
                // Catches handler names that the previous pattern missed, such as one after a tab.
                // Only the "onxxx=" part is cut and the value stays, so "<img\tonload=x>" becomes
                // "<img\tx>".
                result = Regex.Replace(result, @"(<[^>]*)on[a-zA-Z]+\s*=([^>]*>)", "$1$2", RegexOptions.IgnoreCase);

                // A script element with its body on the same line is removed as a whole; a bare
                // opening script tag is also replaced by a space.
                result = Regex.Replace(result, @"(<script[^>]*>.*?</script[^>]*>)|(<script[^>]*>)", " ", RegexOptions.IgnoreCase);
                result = Regex.Replace(result, @"<iframe[^>]*>|</iframe>", string.Empty, RegexOptions.IgnoreCase);

                result = Regex.Replace(result, @"<textarea[^>]*>|</textarea>", " ", RegexOptions.IgnoreCase);
                result = Regex.Replace(result, @"<noscript[^>]*>|</noscript>", " ", RegexOptions.IgnoreCase);

                result = Regex.Replace(result, @"<link[^>]*>", string.Empty, RegexOptions.IgnoreCase);
                result = Regex.Replace(result, @"<xml[^>]*>", " ", RegexOptions.IgnoreCase);
                result = Regex.Replace(result, @"<meta[^>]*>", " ", RegexOptions.IgnoreCase);

                result = Regex.Replace(result, @"<div[^>]>|</div>", string.Empty, RegexOptions.IgnoreCase); //div
                // Object tags become "<br/>", which the last steps turn into a space rather than a
                // line break.
                result = Regex.Replace(result, @"<object[^>]*>|</object>", "<br/>", RegexOptions.IgnoreCase);//object
                result = Regex.Replace(result, @"<table[^>]*>|</table>", "&nbsp;", RegexOptions.IgnoreCase);//table
                result = Regex.Replace(result, @"<tbody[^>]*>|</tbody>", "&nbsp;", RegexOptions.IgnoreCase);//tbody
                result = Regex.Replace(result, @"<form[^>]*>|</form>", " ", RegexOptions.IgnoreCase);//form

                result = Regex.Replace(result, @"<tr[^>]*>", " ", RegexOptions.IgnoreCase); //tr
                result = Regex.Replace(result, @"</tr>", " ", RegexOptions.IgnoreCase); //tr
                result = Regex.Replace(result, @"<p[^>]*>", string.Empty, RegexOptions.IgnoreCase); //p
                result = Regex.Replace(result, " ", " ", RegexOptions.IgnoreCase);
                result = Regex.Replace(result, @"</p>", "<br />", RegexOptions.IgnoreCase); //p
                // List items get a break with a style marker. The <br [^>]*> rule below normalises
                // this marker to "<br />", so it ends up as a plain break.
                result = Regex.Replace(result, @"<li[^>]*>", "<br style='mso-data-placement:same-cell;' />", RegexOptions.IgnoreCase);

                result = Regex.Replace(result, @"</br>", "<br />", RegexOptions.IgnoreCase); //br
                result = Regex.Replace(result, @"<br>", "<br />", RegexOptions.IgnoreCase); //br
                // Any break tag with attributes becomes "<br />", and that includes the markers
                // added for list items above.
                result = Regex.Replace(result, @"<br [^>]*>", "<br />", RegexOptions.IgnoreCase); //br
                // Opening div tags get the same-cell style marker. Because they are added after
                // the normalising step, these markers last until the final step, which turns them
                // into "<br>".
                result = Regex.Replace(result, @"<div[^>]*>", "<br style='mso-data-placement:same-cell;' />", RegexOptions.IgnoreCase); //div
                result = Regex.Replace(result, @"</div>", "<br />", RegexOptions.IgnoreCase); //div
                result = Regex.Replace(result, @"<li[^>]*>", "<br />".PadLeft(8, ' '), RegexOptions.IgnoreCase);
                result = Regex.Replace(result, @"</li>", " ", RegexOptions.IgnoreCase);

                result = result.Replace("&rdquo;", "&nbsp;");

                result = Regex.Replace(result, @"<td[^>]*>|</td>", " ", RegexOptions.IgnoreCase);//td
                // Removes every remaining tag whose name does not start with "br"; the
                // case-insensitive match keeps "<BR ...>" as well. All break forms made above
                // therefore survive this step.
                result = Regex.Replace(result, @"<(?!br)[^>]*>", " ", RegexOptions.IgnoreCase);//其它所有标记

                // Puts a newline before every break, so the text keeps its line structure.
                // Example: "a</p>b" becomes "a<br />b", then "a\n<br />b", and finally "a\n<br>b".
                result = Regex.Replace(result, "<br", "\n<br", RegexOptions.IgnoreCase);
                result = Regex.Replace(result, "<br style='mso-data-placement:same-cell;' />", "<br>", RegexOptions.IgnoreCase);
                result = Regex.Replace(result, "<br/>", " ", RegexOptions.IgnoreCase);
                result = Regex.Replace(result, "<br />", "<br>", RegexOptions.IgnoreCase);
            }
            catch { return source; }
            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string HtmlToTitle(string source)
        {
            // HtmlToPlainText leaves each break as "\n<br>". GetTitle then drops the "<br>"
            // markers, and the newline before each one keeps the line break.
            return GetTitle(HtmlToPlainText(source).Trim()).Replace("<br>", "\n");
        }

        /// <summary>
        /// 根据源字符串获取标题
        /// </summary>
        /// <param name="strTitle"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetTitle(string strTitle)
        {
            // Text without any "<br>" is returned unchanged, so the number rewrite below only
            // happens in multi-line text.
            if (strTitle.IndexOf("<br>") == -1) return strTitle;
            // Splitting on "<br>" removes the markers, and empty pieces are dropped; the pieces
            // are joined again with nothing between them.
            string[] _ArrayString = strTitle.Split(new string[] { "<br>" }, StringSplitOptions.RemoveEmptyEntries);

            string strRetrun = string.Empty;

            for (int i = 0; i < _ArrayString.Length; i++)
            {
                string strValue = _ArrayString[i];
                int _IndexOf = strValue.IndexOf(".");
                if (_IndexOf != -1)
                {
                    int _IValue = 0;
                    // A piece whose part before the first "." does not parse as an int keeps the
                    // value 0, so it is copied through unchanged.
                    int.TryParse(strValue.Substring(0, _IndexOf), out _IValue);
                    if (_IValue >= 1000)
                    {
                        // A number of 1000 or more becomes one character: BitConverter gives its
                        // bytes in machine order, and the first UTF-16 unit of those bytes is
                        // kept. Example on a little-endian machine: "1000.abc" gives bytes E8 03
                        // 00 00, so the result is U+03E8 followed by "abc".
                        byte[] _Convert = BitConverter.GetBytes(_IValue);
                        string _StringConvert = Encoding.Unicode.GetString(_Convert).Substring(0, 1);

                        strRetrun += _StringConvert;
                        if (strValue.Length > (_IndexOf + 1))
                        {
                            strRetrun += strValue.Substring(_IndexOf + 1);
                        }
                    }
                    else
                    {
                        strRetrun += strValue;
                    }
                }
                else
                {
                    strRetrun += strValue;
                }
            }
            return strRetrun;
        }

        /// <summary>
        /// 安字符串长度分割返回字符串 
        /// </summary>
        /// <param name="value"></param>
        /// <param name="size"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string SplitBase64(string value, int size = 1)
        {
            // The chunk size is clamped to 1..100, so 0 acts as 1 and 500 acts as 100.
            if (size < 1) size = 1;
            if (size > 100) size = 100;

            string _ReturnString = EncodeBase64(value);
            List<string> _ListString = new List<string>();
            // Cuts the Base64 text into pieces of the chunk size, and the last piece takes
            // whatever is left. Example: "ab" encodes to "YQBiAA==", and size 3 gives
            // "YQB|iAA|==". Empty input gives an empty string.
            for (int i = 0; i < _ReturnString.Length;)
            {
                if ((i + size) >= _ReturnString.Length)
                {
                    _ListString.Add(_ReturnString.Substring(i));
                    break;
                }

                _ListString.Add(_ReturnString.Substring(i, size));

                i += size;
            }

            return string.Join("|", _ListString).Trim();
        }

        /// <summary>
        /// 字符串编码为Base64
        /// </summary> 
        /// <param name="value"></param>
        /// <param name="bEmptyToDot"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string EncodeBase64(string value, bool bEmptyToDot = false)
        {
            if (bEmptyToDot)
            {
                // An empty string is stored as "." so it can be told apart from a failed decode;
                // DecodeBase64 with bDotToEmpty turns it back into an empty string.
                if (value == string.Empty) value = ".";
            }
            // UTF-16 doubles the byte count of ASCII text, so "ab" becomes "YQBiAA==" rather than
            // "YWI=". A null value throws here.
            return Convert.ToBase64String(Encoding.Unicode.GetBytes(value));
        }
        /// <summary>
        /// 字符串解析
        /// </summary>
        /// <param name="value"></param>
        /// <param name="bDotToEmpty"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string DecodeBase64(string value, bool bDotToEmpty = false)
        {
            string CopyString = string.Empty;
            try
            {
                // Text that is not valid Base64, or null, leaves the result empty. A failed decode
                // therefore looks the same as an encoded empty string unless the "." convention is
                // used on both sides.
                CopyString = Encoding.Unicode.GetString(Convert.FromBase64String(value));
            }
            catch (Exception)
            {
            }
            if (bDotToEmpty)
            {
                if (CopyString == ".") CopyString = string.Empty;
            }
            return CopyString;
        }

        /// <summary>
        /// 字节码转Base64
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string BytesToBase64(byte[] value)
        {
            return Convert.ToBase64String(value, Base64FormattingOptions.None);
        }
        /// <summary>
        /// Base64转字节码
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static byte[] Base64ToBytes(string value)
        {
            // Unlike DecodeBase64, invalid input throws a FormatException here.
            return Convert.FromBase64String(value);
        }

        /// <summary>
        /// 结构转字节数组
        /// </summary>
        /// <param name="structObj"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static byte[] StructToBytes(object structObj)
        {
            // The size is the unmanaged (marshalled) size of the structure, which can differ from
            // its managed size. The unmanaged buffer is freed in finally, even when marshalling
            // throws.
            int rawsize = Marshal.SizeOf(structObj);
            IntPtr buffer = Marshal.AllocHGlobal(rawsize);
            try
            {
                // false is passed because the buffer was just allocated and holds no old structure
                // to clean up.
                Marshal.StructureToPtr(structObj, buffer, false);
                byte[] rawdatas = new byte[rawsize];
                Marshal.Copy(buffer, rawdatas, 0, rawsize);
                return rawdatas;
            }
            finally
            {
                Marshal.FreeHGlobal(buffer);
            }
        }
        /// <summary>
        /// 二进制转结构
        /// </summary>
        /// <param name="bytes"></param>
        /// <param name="strcutType"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static object BytesToStruct(byte[] bytes, Type strcutType)
        {
            int size = Marshal.SizeOf(strcutType);
            IntPtr buffer = Marshal.AllocHGlobal(size);
            try
            {
                // The array must hold at least the marshalled size of the type, or the copy
                // throws. Extra bytes beyond that size are ignored.
                Marshal.Copy(bytes, 0, buffer, size);
                return Marshal.PtrToStructure(buffer, strcutType);
            }
            finally
            {
                Marshal.FreeHGlobal(buffer);
            }
        }

        /// <summary>
        /// 字符串格式，超过指定长度用...
        /// </summary>
        /// <param name="strValue"></param>
        /// <param name="nLen"></param>
        /// <param name="bReverLimit"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string TruncateWithEllipsis(string strValue, int nLen, bool bReverLimit)
        {
            string Halftwo;
            // A limit of zero or less turns truncation off.
            if (nLen <= 0) return strValue;
            // Only text strictly shorter than the limit is returned whole. Text of exactly nLen
            // characters still gets "...", so "abc" with limit 3 becomes "abc...".
            if (strValue.Length < nLen) return strValue;

            Halftwo = string.Empty;
            if (!bReverLimit)
            {
                Halftwo = strValue.Substring(0, nLen);
                Halftwo = Halftwo + "...";
            }
            else
            {
                // The reverse mode keeps the last nLen characters: "abcdef" with limit 3 gives
                // "...def", and the normal mode gives "abc...".
                Halftwo = strValue.Substring(strValue.Length - nLen, nLen);
                Halftwo = Halftwo.Insert(0, "...");
            }
            return Halftwo;
        }

        /// <summary>
        /// 目录获取文本
        /// </summary>
        /// <param name="strSource"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string CutAtLastChapter(string strSource)
        {
            #region 资料
            //如描述中 XXX章 XXX章 XXX章这种
            int nLastIndexOf = strSource.LastIndexOf("章");
            // Everything from the last "章" onward is cut and the rest trimmed, so "A章 B章 C"
            // becomes "A章 B". Text without that character is returned unchanged.
            if (nLastIndexOf != -1)
            {
                strSource = strSource.Substring(0, nLastIndexOf);
                strSource = strSource.Trim();
            }
            return strSource;
            #endregion
        }

        /// <summary>
        /// 字符串转字节
        /// </summary>
        /// <param name="hexString"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static byte[] ParseHex(string hexString)
        {
            // Every two hex digits make one byte, so "0AFF" gives {0x0A, 0xFF}. An odd length
            // makes the last Substring throw, and a non-hex pair throws a FormatException.
            byte[] returnBytes = new byte[hexString.Length / 2];
            for (int i = 0; i < hexString.Length; i += 2)
            {
                string c = hexString.Substring(i, 2);
                returnBytes[i / 2] = byte.Parse(c, System.Globalization.NumberStyles.AllowHexSpecifier);
            }
            return returnBytes;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static byte[] ToUnicodeBytes(string value)
        {
            byte[] _ByteArray = null;
            try
            {
                _ByteArray = Encoding.Unicode.GetBytes(value);
            }
            catch { }
            return _ByteArray;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string FromUnicodeBytes(byte[] value)
        {
            return Encoding.Unicode.GetString(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string BytesToString(byte[] value)
        {
            StringBuilder _StringBuilder = new StringBuilder();
            for (int i = 0; i < value.Length; i++)
            {
                byte bValue = value[i];
                // Decimal values are joined with no separator, so {1, 23} and {12, 3} both give
                // "123" and the text cannot be split back into bytes.
                _StringBuilder.Append(string.Format("{0}", bValue));
            }
            return _StringBuilder.ToString();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static byte[] HexToBytes(string value)
        {
            int nLength = value.Length;
            string item;
            byte[] bResult = new byte[nLength / 2];
            // A trailing odd character is ignored: "41004" is read as "4100".
            int nTotal = (nLength / 2) * 2;
            new StringBuilder();
            for (int i = 0; i < nTotal; i += 2)
            {
                item = value.Substring(i, 2); //每2位 一组         
                try
                {
                    bResult[i / 2] = Byte.Parse(item, System.Globalization.NumberStyles.AllowHexSpecifier);
                }
                catch (Exception ex)
                {
                    // A pair that is not valid hex becomes 0 so the rest can still be converted,
                    // and the error is passed to MessageReporter.ShowError.
                    bResult[i / 2] = 0;

                    MessageReporter.ShowError("byte", ex.Message, 0f, false);
                }
            }
            return bResult;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string CharCodesToString(string value)
        {
            StringBuilder _StringBuilder = new StringBuilder();
            string str = value;
            for (int i = 0; i < str.Length; i++)
            {
                char bValue = str[i];
                // Each character is written as its decimal code with no separator, so "AB" gives
                // "6566".
                _StringBuilder.AppendFormat("{0}", (int)bValue);
            }
            return _StringBuilder.ToString().Trim();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ToUnicodeHex(string value)
        {
            // Dashes are removed from BitConverter's "41-00" form, so "A" becomes "4100". This is
            // the format FromUnicodeHex reads back.
            return BitConverter.ToString(ToUnicodeBytes(value)).Replace("-", string.Empty);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string FromUnicodeHex(string value)
        {
            // Reverses ToUnicodeHex: "4100" gives bytes 41 00, which decode to "A".
            return FromUnicodeBytes(HexToBytes(value));
        }

        /// <summary>
        ///    截取字符串,遇换行截至换行处,超过长度时后3个字符改为...,如果原字符串长度不大于nLen,返回完整字符串 
        /// </summary>
        /// <param name="strValue">字符串</param> 
        /// <param name="nLen">长度</param> 
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string TruncateFirstLine(string strValue, int nLen)
        {
            if (strValue.Length == 0) return strValue;
            // A "\n" is searched for first. Only when there is none is an upper-case "<BR>" used
            // as the line end; lower-case "<br>" is not looked for.
            var strIndexOf = strValue.IndexOf("\n");
            if (strIndexOf == -1)
            {
                strIndexOf = strValue.IndexOf("<BR>");
            }

            if (strIndexOf != -1)
            {
                if (nLen <= 0)
                {
                    return strValue.Substring(0, strIndexOf);
                }
                // A first line longer than nLen is cut to nLen - 3 characters plus "...". With
                // limit 5, "abcdefgh\nx" becomes "ab...". A first line of exactly nLen characters
                // is returned whole.
                if (strIndexOf > nLen)
                {
                    return strValue.Substring(0, nLen - 3) + "...";
                }
                return strValue.Substring(0, strIndexOf);
            }

            if (nLen <= 0) return strValue;
            if (strValue.Length <= nLen) return strValue;
            // Without any line end, the same rule applies to the whole text: longer than nLen
            // gives nLen - 3 characters plus "...".
            return strValue.Substring(0, nLen - 3) + "...";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Test1()
        {
            // Converts a fixed string to UTF-16 hex and back. vv2 equals the input when the round
            // trip works, and neither result is used any further.
            var vv1 = ToUnicodeHex("VODM204497+" + "VODM204497");
            var vv2 = FromUnicodeHex(vv1);
        }
    }
}
