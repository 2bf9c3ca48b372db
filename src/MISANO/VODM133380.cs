/*
 * Shared static helpers and process-wide settings for the partial class. The helpers cover
 * HTML-to-text cleanup, truncation and word breaking, MD5 hashing, TripleDES, image conversion,
 * mail sending, and file operations that either swallow errors or report them through
 * MessageReporter.ShowWarning. Several helpers build on each other: ComputeFolderHash hashes each
 * file with FileMd5 and then reduces the joined hashes with TextMd5. GetCoverAndAuthor pairs
 * CoverNames and AuthorNames using LeastCommonMultiple and GreatestCommonDivisor, and
 * CompareVersions delegates each segment to CompareAsNumbers. The public static fields act as
 * global configuration that any code in the process can read or overwrite; one shared Random is
 * guarded by randomLock.
 */
namespace MISANO
{
	using System;
	using System.Net;
	using System.Net.Sockets;
	using System.Text;
	using System.Security.Principal;
	using System.Text.RegularExpressions;
	using System.IO;
	using System.Linq;
	using System.Globalization;
	using System.Collections.Generic;
	using System.Windows.Forms;
	using System.Net.Mail;
	using System.Security.Cryptography;
	using System.Drawing;
	using System.Drawing.Imaging;


	///====================================================================
	/// <summary>
	/// 魔盘生态神器函数库
	/// </summary>
	///====================================================================
	public partial class VODM133380
	{
		/// <summary>
		/// 获取本机的IPV4 IPV6地址
		/// </summary>
		/// <returns>本机的IP地址</returns>
		[System .Runtime .CompilerServices .MethodImpl(System .Runtime .CompilerServices .MethodImplOptions .NoInlining)]
		public static String GetLocalIPAddress ()
		{
			// Stays empty when the socket step fails, so callers get an empty string rather than
			// an exception.
			var hostIP = string .Empty;

			try {
				// Connect on a UDP socket sends nothing; it only makes the OS choose a route and a
				// local endpoint, so the target address does not need to answer. Because the
				// family is InterNetwork, only IPv4 addresses can come out.
				using (var sck = new Socket (AddressFamily .InterNetwork, SocketType .Dgram, 0)) {
					sck .Connect ("10.0.0.1", 0xfffA);  //随便找一个IP地址，然都可以的，IP地址的端口尽量大
					// After Connect, LocalEndPoint is the address of the adapter the OS would use
					// toward that destination. On a machine with several adapters, that is the one
					// routed toward 10.0.0.1.
					hostIP = (sck .LocalEndPoint as IPEndPoint) .Address .ToString ();  //通过IPEndPoint获取到本机的IP地址
				}
			}
			catch { }

			// Any socket error, such as no network or no route, lands in the empty catch and
			// leaves the result empty.
			return hostIP;
		}

		/// <summary>
		/// System.Random is not thread-safe, so NextRandom takes randomLock around every call on
		/// this instance.
		/// </summary>
		private static readonly Random randomGenerator = new Random ();
		private static readonly object randomLock = new Object ();
		/// <summary>
		/// 随机生成一个字母数字组成的字符串
		/// </summary>
		/// <param name="maxSize"></param>
		/// <returns></returns>
		[System .Runtime .CompilerServices .MethodImpl(System .Runtime .CompilerServices .MethodImplOptions .NoInlining)]
		public static string RandomString (int maxSize)
		{
			// 62 symbols: 26 lower-case letters, 26 upper-case letters and 10 digits. The modulo
			// below uses this length.
			char[] chars = new char[62];
			chars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789" .ToCharArray ();
			byte[] data = new byte[1];
			using (RNGCryptoServiceProvider crypto = new RNGCryptoServiceProvider ()) {
				crypto .GetNonZeroBytes (data);
				// The output length equals maxSize, one character per random byte. A size of 0
				// gives an empty result, and a negative size makes the allocation throw.
				data = new byte[maxSize];
				crypto .GetNonZeroBytes (data);
			}
			StringBuilder result = new StringBuilder (maxSize);
			foreach (byte b in data) {
				// GetNonZeroBytes yields values from 1 to 255, and each is reduced modulo 62. For
				// example, byte 65 gives 65 % 62 = 3, which selects 'd'.
				result .Append (chars [b % (chars .Length)]);
			}
			return result .ToString ();
		}

		/// <summary>
		/// 获取指定时间距离现在的描述
		/// </summary>
		[System .Runtime .CompilerServices .MethodImpl(System .Runtime .CompilerServices .MethodImplOptions .NoInlining)]
		public static string DescribeTimeAgo (DateTime dt)
		{
			string strAgo = string .Empty;
			// A dt in the future gives a negative span, which falls into the first branch because
			// TotalMinutes is below 1.
			TimeSpan span = DateTime .Now - dt;
			int nCount = 0;

			if (span .TotalMinutes < 1) {
				strAgo = "";
			}
			else if (span .TotalHours < 1) {
				// Under one hour the count is the whole number of minutes, truncated. For example,
				// 59.9 minutes gives 59.
				nCount = (int) span .TotalMinutes;
				strAgo = String .Format ("", nCount, nCount > 1 ? "" : "");
			}
			else if (span .TotalDays < 1) {
				nCount = (int) span .TotalHours;
				strAgo = String .Format ("", nCount, nCount > 1 ? "" : "");
			}
			else if (span .TotalDays < 31) {
				// Spans from 1 day up to, but not including, 31 days are reported as whole days.
				nCount = (int) span .TotalDays;
				strAgo = String .Format ("", nCount, nCount > 1 ? "" : "");
			}
			else if (span .TotalDays < 365) {
				// Months are approximated as 30.5 days. For example, 100 days gives (int)(100 /
				// 30.5) = 3.
				nCount = (int) (span .TotalDays / 30.5);
				strAgo = String .Format ("", nCount, nCount > 1 ? "" : "");
			}
			else {
				// Years are counted as 365 days each, so 800 days gives 2.
				nCount = (int) (span .TotalDays / 365);
				strAgo = String .Format ("", nCount, nCount > 1 ? "" : "");
			}

			string strDate = string .Empty;
			// The date part is formatted according to how much of dt differs from today: year
			// first, then month, then day, and otherwise the same day. Each test reads
			// DateTime.Now again.
			if (DateTime .Now .Year != dt .Year) {
				strDate = dt .ToString ("");
			}
			else if (DateTime .Now .Month != dt .Month) {
				strDate = dt .ToString ("");
			}
			else if (DateTime .Now .Day != dt .Day) {
				strDate = dt .ToString ("");
			}
			else {
				strDate = dt .ToString ("");
			}

			// The result joins the relative text and the date text in a single format call.
			return String .Format ("", strAgo, strDate);
		}

		/// <summary>
		/// HTML转纯文本并解码
		/// </summary>
		[System .Runtime .CompilerServices .MethodImpl(System .Runtime .CompilerServices .MethodImplOptions .NoInlining)]
		public static string HtmlToDecodedText (string HTMLCode)
		{
			// Tags are stripped before entities are decoded. Decoding first would turn encoded
			// brackets into real ones, and the tag patterns would then remove text that was meant
			// to be shown.
			string text = WebUtility .HtmlDecode (StripHtmlTags (HTMLCode));
			text = text .Replace ("", "");
			text = text .Replace ("", "");
			return text .Replace ("", "");
		}

		/// <summary>
		/// 去除HTML标签
		/// </summary>
		[System .Runtime .CompilerServices .MethodImpl(System .Runtime .CompilerServices .MethodImplOptions .NoInlining)]
		public static string StripHtmlTags (string HTMLCode)
		{
			HTMLCode = HTMLCode .Replace ("", "");
			HTMLCode = HTMLCode .Replace ("", "");
			HTMLCode = Regex .Replace (HTMLCode, "", "");
			// Singleline lets '.' match newlines, so one match can span several lines of markup.
			// IgnoreCase covers upper- and lower-case tag names.
			HTMLCode = Regex .Replace (HTMLCode, "", "", RegexOptions .IgnoreCase | RegexOptions .Singleline);
			HTMLCode = Regex .Replace (HTMLCode, "", "", RegexOptions .IgnoreCase | RegexOptions .Singleline);

			// The substitution table is applied in place on one StringBuilder rather than creating
			// a new string for each pair.
			StringBuilder sb = new StringBuilder (HTMLCode);
			string[] fromTexts = new string[] { "", "", "", "", "", "", "", "", "" };
			string[] toTexts = new string[] { "", "", "", "", "", "", "", "", "" };
			// fromTexts[i] is replaced by toTexts[i], in array order. toTexts is indexed with
			// fromTexts' bounds, so both arrays must keep the same length.
			for (int i = 0; i < fromTexts .Length; i++) {
				sb .Replace (fromTexts[i], toTexts[i]);
			}
			sb .Replace ("", "");
			sb .Replace ("", "");
			sb .Replace ("", "");

			// A final regex pass runs over the fully substituted text.
			return Regex .Replace (sb .ToString (), "", "");
		}

		/// <summary>
		/// HTML转换为纯文本，失败时返回原文
		/// </summary>
		[System .Runtime .CompilerServices .MethodImpl(System .Runtime .CompilerServices .MethodImplOptions .NoInlining)]
		public static string HtmlToPlainText (string source)
		{
			// Any exception anywhere in the chain returns the untouched source, as shown in the
			// catch below.
			try {
				string text = source .Replace ("", "");
				text = text .Replace ("", "");
				text = text .Replace ("", string .Empty);
				text = Regex .Replace (text, "", "");
				text = Regex .Replace (text, "", "", RegexOptions .IgnoreCase);
				text = Regex .Replace (text, "", "", RegexOptions .IgnoreCase);
				// Steps that replace with string.Empty delete their matches; the others substitute
				// text. The order of the steps is significant because later patterns see the
				// output of earlier ones.
				text = Regex .Replace (text, "", string .Empty, RegexOptions .IgnoreCase);
				text = Regex .Replace (text, "", "", RegexOptions .IgnoreCase);
				text = Regex .Replace (text, "", "", RegexOptions .IgnoreCase);
				text = Regex .Replace (text, "", string .Empty, RegexOptions .IgnoreCase);
				text = Regex .Replace (text, "", "", RegexOptions .IgnoreCase);
				text = Regex .Replace (text, "", "", RegexOptions .IgnoreCase);
				text = Regex .Replace (text, "", string .Empty, RegexOptions .IgnoreCase);
				text = Regex .Replace (text, "", "", RegexOptions .IgnoreCase);
				text = Regex .Replace (text, "", "", RegexOptions .IgnoreCase);
				text = Regex .Replace (text, "", "", RegexOptions .IgnoreCase);
				text = Regex .Replace (text, "", "", RegexOptions .IgnoreCase);
				text = Regex .Replace (text, "", "", RegexOptions .IgnoreCase);
				text = Regex .Replace (text, "", "", RegexOptions .IgnoreCase);
				text = Regex .Replace (text, "", string .Empty, RegexOptions .IgnoreCase);
				text = Regex .Replace (text, "", "", RegexOptions .IgnoreCase);
				text = Regex .Replace (text, "", "", RegexOptions .IgnoreCase);
				text = Regex .Replace (text, "", "", RegexOptions .IgnoreCase);
				text = Regex .Replace (text, "", "", RegexOptions .IgnoreCase);
				text = Regex .Replace (text, "", "", RegexOptions .IgnoreCase);
				text = Regex .Replace (text, "", "", RegexOptions .IgnoreCase);
				text = Regex .Replace (text, "", "", RegexOptions .IgnoreCase);
				text = Regex .Replace (text, "", "", RegexOptions .IgnoreCase);
				text = Regex .Replace (text, "", "", RegexOptions .IgnoreCase);
				text = Regex .Replace (text, "", "", RegexOptions .IgnoreCase);
				text = Regex .Replace (text, "", "", RegexOptions .IgnoreCase);
				text = Regex .Replace (text, "", string .Empty, RegexOptions .IgnoreCase);
				text = text .Replace ("", "");
				text = Regex .Replace (text, "", "", RegexOptions .IgnoreCase);
				text = Regex .Replace (text, "", "", RegexOptions .IgnoreCase);
				text = Regex .Replace (text, "", "", RegexOptions .IgnoreCase);
				text = Regex .Replace (text, "", "", RegexOptions .IgnoreCase);
				text = Regex .Replace (text, "", "", RegexOptions .IgnoreCase);
				text = Regex .Replace (text, "", "", RegexOptions .IgnoreCase);

				string strRepeat1 = "";
				string strRepeat2 = "";
				// text.Length is re-read on every pass, so the bound shrinks as the replacements
				// shorten the text. Each pass removes the current repeat strings and then
				// lengthens them for the next pass.
				for (int i = 0; i < text .Length; i++) {
					text = text .Replace (strRepeat1, "");
					text = text .Replace (strRepeat2, "");
					strRepeat1 = strRepeat1 + "";
					strRepeat2 = strRepeat2 + "";
				}
				return text;
			}
			catch {
				// Failure returns the source exactly as passed in, not a partly cleaned version.
				return source;
			}
		}

		/// <summary>
		/// 线程安全地获取指定范围内的随机数
		/// </summary>
		[System .Runtime .CompilerServices .MethodImpl(System .Runtime .CompilerServices .MethodImplOptions .NoInlining)]
		public static int NextRandom (int min, int max)
		{
			// The lock serializes callers on the shared generator. Next(min, max) includes min and
			// excludes max, so (1, 7) yields 1 to 6; min greater than max throws.
			lock (randomLock) {
				return randomGenerator .Next (min, max);
			}
		}

		/// <summary>
		/// 字节数组转字符串
		/// </summary>
		[System .Runtime .CompilerServices .MethodImpl(System .Runtime .CompilerServices .MethodImplOptions .NoInlining)]
		public static string BytesToString (byte[] value)
		{
			StringBuilder sb = new StringBuilder ();
			foreach (byte b in value) {
				// Appends one formatted piece per byte, in array order.
				sb .Append (String .Format ("", b));
			}
			return sb .ToString ();
		}

		/// <summary>
		/// 16进制字符串转字节数组，无法解析的字节为0
		/// </summary>
		[System .Runtime .CompilerServices .MethodImpl(System .Runtime .CompilerServices .MethodImplOptions .NoInlining)]
		public static byte[] HexToBytes (string value)
		{
			int nLen = value .Length;
			string strByte = string .Empty;
			// An odd-length input drops its last character. For example, "ABC" has nLen 3, giving
			// a 1-byte result and nEnd 2, so only "AB" is parsed, yielding 0xAB.
			byte[] result = new byte[nLen / 2];
			int nEnd = nLen / 2 * 2;
			for (int i = 0; i < nEnd; i += 2) {
				strByte = value .Substring (i, 2);
				try {
					// AllowHexSpecifier accepts plain hex digits without a "0x" prefix. A pair
					// such as "zz" fails to parse and is stored as 0, which looks the same as a
					// real "00".
					result[i / 2] = byte .Parse (strByte, NumberStyles .AllowHexSpecifier);
				}
				catch (Exception) {
					result[i / 2] = 0;
				}
			}
			return result;
		}

		/// <summary>
		/// 给过长的单词插入空格以便换行
		/// </summary>
		[System .Runtime .CompilerServices .MethodImpl(System .Runtime .CompilerServices .MethodImplOptions .NoInlining)]
		public static string BreakLongWords (string value, int nMaxWordLen, bool bEvenWithBlank = false)
		{
			// A null input is returned as null.
			if (value == null) {
				return value;
			}
			if (!bEvenWithBlank && value .IndexOf ("") != -1) {
				return value;
			}

			string[] separators = new string[] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ".", "", " " };
			foreach (string separator in separators) {
				// Each separator occurrence gets extra text appended right after it, before the
				// length scan runs.
				value = value .Replace (separator, separator + "");
			}

			StringBuilder sb = new StringBuilder ();
			int nWordLen = 0;
			for (int i = 0; i < value .Length; i++) {
				sb .Append (value[i]);
				bool bSeparator = false;
				for (int j = 0; j < separators .Length; j++) {
					// Only the first character of each separator entry is compared, so matching
					// works one character at a time.
					if (value[i] == separators[j][0]) {
						bSeparator = true;
						break;
					}
				}
				if (bSeparator) {
					nWordLen = 0;
				}
				else {
					nWordLen++;
					// For example, with nMaxWordLen 4 and "abcdefghij" (no separators), the result
					// is "abcd efgh ij". When nMaxWordLen is 0 or less, a space follows every
					// non-separator character.
					if (nWordLen >= nMaxWordLen) {
						// The inserted space goes into sb, not value, so it never resets the count
						// through the separator test. The counter is reset explicitly on the next
						// line.
						sb .Append (' ');
						nWordLen = 0;
					}
				}
			}
			return sb .ToString ();
		}

		/// <summary>
		/// 生成小写的GUID字符串
		/// </summary>
		[System .Runtime .CompilerServices .MethodImpl(System .Runtime .CompilerServices .MethodImplOptions .NoInlining)]
		public static string NewLowerGuid ()
		{
			// VODM110884 takes characters at indices 0 to 31 of this result, so it relies on the
			// output having at least 32 characters.
			return Guid .NewGuid () .ToString ("") .ToLower ();
		}

		/// <summary>
		/// 生成带前缀的GUID字符串
		/// </summary>
		[System .Runtime .CompilerServices .MethodImpl(System .Runtime .CompilerServices .MethodImplOptions .NoInlining)]
		public static string NewGuidWithPrefix ()
		{
			// Built the same way as NewLowerGuid, with a fixed prefix in front.
			return "" + Guid .NewGuid () .ToString ("") .ToLower ();
		}

		/// <summary>
		/// 生成带前缀的GUID字符串
		/// </summary>
		[System .Runtime .CompilerServices .MethodImpl(System .Runtime .CompilerServices .MethodImplOptions .NoInlining)]
		public static string NewPrefixedGuid ()
		{
			// Same construction as NewGuidWithPrefix, with its own prefix.
			return "" + Guid .NewGuid () .ToString ("") .ToLower ();
		}

		/// <summary>
		/// TripleDES加密字符串
		/// </summary>
		[System .Runtime .CompilerServices .MethodImpl(System .Runtime .CompilerServices .MethodImplOptions .NoInlining)]
		public static string EncryptTripleDes (string strToEncrypt, string strKey)
		{
			try {
				TripleDESCryptoServiceProvider des = new TripleDESCryptoServiceProvider ();
				MD5CryptoServiceProvider hashMD5 = new MD5CryptoServiceProvider ();
				// MD5 always yields 16 bytes, which is a valid TripleDES key size. Any key text is
				// accepted this way. Encoding.ASCII turns every character above U+007F into '?',
				// so only ASCII text round-trips unchanged.
				byte[] keyHash = hashMD5 .ComputeHash (Encoding .ASCII .GetBytes (strKey));
				des .Key = keyHash;
				// ECB uses no IV, so the same plaintext and key always produce the same Base64
				// output. DecryptTripleDes must keep this mode and the same key derivation.
				des .Mode = CipherMode .ECB;
				byte[] buffer = Encoding .ASCII .GetBytes (strToEncrypt);
				return Convert .ToBase64String (des .CreateEncryptor () .TransformFinalBlock (buffer, 0, buffer .Length));
			}
			catch (Exception ex) {
				// Errors are returned as text in place of the ciphertext, not thrown.
				return "" + ex .Message;
			}
		}

		/// <summary>
		/// TripleDES解密字符串
		/// </summary>
		[System .Runtime .CompilerServices .MethodImpl(System .Runtime .CompilerServices .MethodImplOptions .NoInlining)]
		public static string DecryptTripleDes (string strEncrypted, string strKey)
		{
			try {
				TripleDESCryptoServiceProvider des = new TripleDESCryptoServiceProvider ();
				MD5CryptoServiceProvider hashMD5 = new MD5CryptoServiceProvider ();
				byte[] keyHash = hashMD5 .ComputeHash (Encoding .ASCII .GetBytes (strKey));
				des .Key = keyHash;
				des .Mode = CipherMode .ECB;
				// Bad Base64 raises FormatException, and a wrong key usually fails padding
				// removal. Both land in the catch and come back as message text.
				byte[] buffer = Convert .FromBase64String (strEncrypted);
				string result = Encoding .ASCII .GetString (des .CreateDecryptor () .TransformFinalBlock (buffer, 0, buffer .Length));
				des = null;
				return result;
			}
			catch (Exception ex) {
				return "" + ex .Message;
			}
		}

		/// <summary>
		/// 图片转JPEG字节数组
		/// </summary>
		[System .Runtime .CompilerServices .MethodImpl(System .Runtime .CompilerServices .MethodImplOptions .NoInlining)]
		public static byte[] ImageToJpegBytes (Image image)
		{
			// A null image yields a zero-length array, never null.
			byte[] data = new byte[0];
			if (image != null) {
				MemoryStream ms = new MemoryStream ();
				// The image is always re-encoded as JPEG, whatever its original format was.
				image .Save (ms, ImageFormat .Jpeg);
				data = ms .ToArray ();
			}
			return data;
		}

		/// <summary>
		/// 字节数组转图片
		/// </summary>
		[System .Runtime .CompilerServices .MethodImpl(System .Runtime .CompilerServices .MethodImplOptions .NoInlining)]
		public static Image BytesToImage (byte[] imageData)
		{
			// Both null and empty input return null without touching GDI+.
			if (imageData == null || imageData .Length == 0) {
				return null;
			}
			Image image = null;
			try {
				MemoryStream ms = new MemoryStream ();
				ms .Write (imageData, 0, imageData .Length);
				// The stream is rewound after writing, because Bitmap reads from the current
				// position.
				ms .Position = 0;
				// GDI+ needs a Bitmap's source stream for as long as the image is in use, so ms is
				// left open here. Any decode failure leaves image null.
				image = new Bitmap (ms);
			}
			catch {
			}
			return image;
		}

		/// <summary>
		/// 截断过长的字符串
		/// </summary>
		[System .Runtime .CompilerServices .MethodImpl(System .Runtime .CompilerServices .MethodImplOptions .NoInlining)]
		public static string TruncateText (string strValue, int nAtLeastLen)
		{
			if (strValue .Length <= nAtLeastLen) {
				return strValue;
			}
			// For example, a 10-character string with nAtLeastLen 8 keeps Substring(0, 5) plus the
			// suffix. An nAtLeastLen below 3 makes Substring throw.
			return strValue .Substring (0, nAtLeastLen - 3) + "";
		}

		/// <summary>
		/// 截断过长的文件名，保留扩展名
		/// </summary>
		[System .Runtime .CompilerServices .MethodImpl(System .Runtime .CompilerServices .MethodImplOptions .NoInlining)]
		public static string TruncateFileName (string strFileName, int nAtLeastLen)
		{
			if (strFileName .Length <= nAtLeastLen) {
				return strFileName;
			}
			string strExt = Path .GetExtension (strFileName);
			// The extension is kept at the end. For example, "report_final_version.docx" (25
			// characters) with nAtLeastLen 15 keeps 15 - 3 - 5 = 7 characters, "report_", then the
			// suffix and ".docx". If the extension is too long, the length goes negative and
			// Substring throws.
			return strFileName .Substring (0, nAtLeastLen - 3 - strExt .Length) + "" + strExt;
		}

		/// <summary>
		/// 去掉路径末尾的反斜杠
		/// </summary>
		[System .Runtime .CompilerServices .MethodImpl(System .Runtime .CompilerServices .MethodImplOptions .NoInlining)]
		public static string TrimTrailingBackslash (string strPath)
		{
			// Guards the index below, which would be -1 on an empty string.
			if (strPath .Length == 0) {
				return strPath;
			}
			if (strPath[strPath .Length - 1] == '\\') {
				// Removes only one backslash, so a path ending in two keeps the first of them.
				return strPath .Substring (0, strPath .Length - 1);
			}
			return strPath;
		}

		/// <summary>
		/// 计算目录下文件的整体校验值，并列出各文件的校验值
		/// </summary>
		[System .Runtime .CompilerServices .MethodImpl(System .Runtime .CompilerServices .MethodImplOptions .NoInlining)]
		public static string ComputeFolderHash (string strFolder, ref List<string> fileHashes)
		{
			if (!Directory .Exists (strFolder)) {
				// On a missing folder, fileHashes is left untouched, not cleared.
				return string .Empty;
			}

			// Searches every subdirectory and orders by extension. OrderBy is stable, so files
			// sharing an extension keep the order Directory.GetFiles returned, which .NET does not
			// guarantee to be sorted. That order affects the final hash.
			var files = Directory .GetFiles (strFolder, "", SearchOption .AllDirectories) .Select (fn => new FileInfo (fn)) .OrderBy (f => f .Extension);
			List<string> fileNames = new List<string> ();
			foreach (FileInfo fi in files) {
				fileNames .Add (fi .FullName);
			}
			fileHashes .Clear ();

			string[] skipExtensions = new string[] { "", "", "", "", "", "", "", "", "", "", "", "" };
			string[] skipPaths = new string[] { "", "", "", "", "" };
			StringBuilder sb = new StringBuilder ();
			foreach (string file in fileNames) {
				string strExt = Path .GetExtension (file) .ToLower ();
				// The lower-cased extension must equal one of the skip entries exactly.
				if (Array .IndexOf (skipExtensions, strExt) != -1) {
					continue;
				}
				bool bSkip = false;
				foreach (string skipPath in skipPaths) {
					// A skip path matches anywhere in the full path, ignoring case.
					if (file .IndexOf (skipPath, StringComparison .OrdinalIgnoreCase) != -1) {
						bSkip = true;
						break;
					}
				}
				if (bSkip) {
					continue;
				}
				// Both flags are true, so system and very large files are hashed too. If a file
				// cannot be read, FileMd5's time-based fallback enters the aggregate in place of a
				// hash.
				string strHash = FileMd5 (file, true, true) .ToLower ();
				sb .Append (strHash);
				// The entry number is Count + 1 before the Add, so the list is numbered from 1.
				fileHashes .Add (String .Format ("", fileHashes .Count + 1, Path .GetFileName (file), strHash));
			}

			// The folder value is the MD5 of all per-file hashes joined in processing order, so
			// adding, removing or reordering files changes it.
			return TextMd5 (sb .ToString () + "");
		}

		/// <summary>
		/// 计算文本的MD5
		/// </summary>
		[System .Runtime .CompilerServices .MethodImpl(System .Runtime .CompilerServices .MethodImplOptions .NoInlining)]
		public static string TextMd5 (string strText)
		{
			// Text is converted with ASCII before hashing, so any non-ASCII character hashes as
			// '?'.
			return HashToString (MD5 .Create () .ComputeHash (Encoding .ASCII .GetBytes (strText)));
		}

		/// <summary>
		/// 计算文件的MD5，文件不存在、过大或为系统文件时返回当前时间
		/// </summary>
		[System .Runtime .CompilerServices .MethodImpl(System .Runtime .CompilerServices .MethodImplOptions .NoInlining)]
		public static string FileMd5 (string strFileName, bool bSystem, bool bHuge)
		{
			// The fallback is the current time formatted as text. It is returned for missing,
			// skipped or unreadable files, so it differs from call to call.
			string result = DateTime .Now .ToString ("");
			try {
				if (!File .Exists (strFileName)) {
					return result;
				}
				FileInfo fi = new FileInfo (strFileName);
				if (!fi .Exists) {
					return result;
				}
				// 157286400 bytes is 150 × 1024 × 1024, that is 150 MiB. The limit applies only
				// when bHuge is false.
				if (!bHuge && fi .Length > 157286400L) {
					return result;
				}
				// This is an exact equality test, so a file carrying System together with another
				// flag such as Hidden or Archive is not skipped.
				if (!bSystem && fi .Attributes == FileAttributes .System) {
					return result;
				}
				FileStream fs = fi .OpenRead ();
				// If ComputeHash or OpenRead throws, the catch keeps the time fallback and the
				// close call is skipped.
				byte[] hash = MD5 .Create () .ComputeHash (fs);
				fs .Close ();
				result = HashToString (hash);
			}
			catch {
			}
			return result;
		}

		/// <summary>
		/// 计算内存数据的MD5
		/// </summary>
		[System .Runtime .CompilerServices .MethodImpl(System .Runtime .CompilerServices .MethodImplOptions .NoInlining)]
		public static string BytesMd5 (byte[] bMemory)
		{
			MD5 md5 = MD5 .Create ();
			if (bMemory == null) {
				// A null buffer returns null rather than a hash string.
				return null;
			}
			return HashToString (md5 .ComputeHash (bMemory));
		}

		/// <summary>
		/// 字节数组转字符串
		/// </summary>
		[System .Runtime .CompilerServices .MethodImpl(System .Runtime .CompilerServices .MethodImplOptions .NoInlining)]
		public static string HashToString (byte[] array)
		{
			StringBuilder sb = new StringBuilder ();
			foreach (byte b in array) {
				// Appends one formatted piece per hash byte, in order.
				sb .Append (b .ToString (""));
			}
			return sb .ToString ();
		}

		/// <summary>
		/// 生成图片缩略图，返回缩略图文件名
		/// </summary>
		[System .Runtime .CompilerServices .MethodImpl(System .Runtime .CompilerServices .MethodImplOptions .NoInlining)]
		public static string MakeThumbnail (string strImageFullName, int nWidth = 120)
		{
			using (Image image = Image .FromFile (strImageFullName)) {
				// Height keeps the aspect ratio. For example, 1920×1080 at width 120 gives 120 /
				// 1920 × 1080 = 67.5, truncated to 67.
				int nHeight = (int) ((double) nWidth / (double) image .Width * image .Height);
				// The abort callback always returns false, so thumbnail creation is never
				// cancelled.
				using (Image thumb = image .GetThumbnailImage (nWidth, nHeight, () => false, IntPtr .Zero)) {
					// The thumbnail path is built from the source's directory, base name and
					// extension, so it lands next to the original.
					string strThumbName = String .Format ("", Path .GetDirectoryName (strImageFullName), Path .GetFileNameWithoutExtension (strImageFullName), Path .GetExtension (strImageFullName));
					thumb .Save (strThumbName);
					return strThumbName;
				}
			}
		}

		/// <summary>
		/// 获取国家和地区的英文名列表
		/// </summary>
		[System .Runtime .CompilerServices .MethodImpl(System .Runtime .CompilerServices .MethodImplOptions .NoInlining)]
		public static List<string> GetCountryNames ()
		{
			List<string> countries = new List<string> ();
			foreach (CultureInfo ci in CultureInfo .GetCultures (CultureTypes .SpecificCultures)) {
				try {
					// Building a RegionInfo from some LCIDs throws; those cultures are skipped by
					// the catch below.
					string strName = new RegionInfo (ci .LCID) .EnglishName;
					// Only the text before the marker is kept, trimmed.
					int nPos = strName .IndexOf ("");
					if (nPos != -1) {
						strName = strName .Substring (0, nPos) .Trim ();
					}
					// Many specific cultures share one region, so duplicates are dropped before
					// adding.
					if (!countries .Contains (strName)) {
						countries .Add (strName);
					}
				}
				catch (Exception) {
				}
			}
			// Sorted with the default comparer of the current culture.
			countries .Sort ();
			return countries;
		}

		/// <summary>
		/// 计算字符串各字符编码之和
		/// </summary>
		[System .Runtime .CompilerServices .MethodImpl(System .Runtime .CompilerServices .MethodImplOptions .NoInlining)]
		public static int VODM432135 (string strCode)
		{
			int nSum = 0;
			for (int i = 0; i < strCode .Length; i++) {
				// Adds each character's UTF-16 code unit. For example, "ab" gives 97 + 98 = 195.
				nSum += strCode[i];
			}
			return nSum;
		}

		/// <summary>
		/// 生成带校验位的随机码
		/// </summary>
		[System .Runtime .CompilerServices .MethodImpl(System .Runtime .CompilerServices .MethodImplOptions .NoInlining)]
		public static string VODM110884 (int nLen)
		{
			if (nLen < 2) {
				// Two positions are reserved for the check value, so anything shorter than 2
				// yields an empty result.
				return string .Empty;
			}
			string strGuid = NewLowerGuid ();
			string strCode = string .Empty;
			Random rnd = new Random ();
			for (int i = 0; i < nLen - 2; i++) {
				// Picks nLen - 2 characters at random indices 0 to 31 of a fresh GUID string.
				strCode += strGuid .Substring (rnd .Next (32), 1);
			}
			int nSum = VODM432135 (strCode);
			// The check value is the code-unit sum modulo 100. For example, code "ab" gives 195 %
			// 100 = 95.
			return String .Format ("", strCode, nSum % 100);
		}

		/// <summary>
		/// 发送邮件（SSL），忽略发送错误
		/// </summary>
		[System .Runtime .CompilerServices .MethodImpl(System .Runtime .CompilerServices .MethodImplOptions .NoInlining)]
		public static void SendMailSsl (string strFrom, string strTo, string strSubject, string strBody, string strUser, string strPwd, int nPort, string strSmtpHost)
		{
			// Address parsing happens here, before the try, so a malformed sender or recipient
			// throws to the caller.
			MailMessage message = new MailMessage (strFrom, strTo);
			SmtpClient client = new SmtpClient ();
			client .Port = nPort;
			client .Host = strSmtpHost;
			message .Subject = strSubject;
			message .Body = strBody;
			client .Credentials = new NetworkCredential (strUser, strPwd);
			client .EnableSsl = true;
			try {
				// Send failures are swallowed; the caller gets no sign of success or failure.
				client .Send (message);
			}
			catch (Exception) {
			}
		}

		/// <summary>
		/// 发送邮件，返回发送结果
		/// </summary>
		[System .Runtime .CompilerServices .MethodImpl(System .Runtime .CompilerServices .MethodImplOptions .NoInlining)]
		public static Exception SendMail (string strFrom, string strTo, string strSubject, string strBody, string strUser, string strPwd, int nPort, string strSmtpHost, bool bSSL, bool bIsHtml = false)
		{
			Exception result = null;
			// When VODM262821 is set, a recipient lacking the required marker is refused with an
			// Exception that is returned, not thrown.
			if (VODM262821 && strTo .ToLower () .IndexOf ("") == -1) {
				return new Exception ("");
			}
			// Any missing setting or a zero port returns null without sending. A null result
			// therefore means nothing was attempted.
			if (strFrom .Length == 0 || strUser .Length == 0 || strPwd .Length == 0 || strSmtpHost .Length == 0 || nPort == 0 || strTo .Length == 0 || strTo .IndexOf ("") == -1) {
				return result;
			}
			try {
				MailMessage message = new MailMessage (strFrom, strTo);
				SmtpClient client = new SmtpClient ();
				client .Port = nPort;
				client .Host = strSmtpHost;
				message .Subject = strSubject;
				message .Body = strBody;
				// Defaults to plain text unless the caller passes bIsHtml.
				message .IsBodyHtml = bIsHtml;
				client .Credentials = new NetworkCredential (strUser, strPwd);
				if (bSSL) {
					client .EnableSsl = true;
				}
				client .Send (message);
				// Success also returns a non-null Exception carrying a fixed message. Callers must
				// tell it apart from a caught failure by its content.
				result = new Exception ("");
				// Both outcomes go through VODM049981.VODM075914; the failure call below also
				// passes the exception.
				VODM049981 .VODM075914 ("", String .Format ("", strFrom, strTo, strSubject), 0);
			}
			catch (Exception ex) {
				result = ex;
				VODM049981 .VODM075914 ("", String .Format ("", strFrom, strTo, strSubject), ex, 0);
			}
			return result;
		}

		/// <summary>
		/// 是否重载耳光防抖动
		/// </summary>
		private static bool reloadAntiShake = false;
		public static bool ReloadAntiShake
		{
			get
			{
				return reloadAntiShake;
			}
			set
			{
				reloadAntiShake = value;
			}
		}
		//========================================================================================================
		///五个功能类型
		//========================================================================================================
		/// <summary>
		/// 主程序
		/// </summary>
		public static bool VODM440484 = false;
		/// <summary>
		/// 数据库中转程序
		/// </summary>
		public static bool VODM198019 = false;
		/// <summary>
		/// 类库程序
		/// </summary>
		public static bool VODM061459 = true;
		/// <summary>
		/// 服务器端程序
		/// </summary>
		public static bool VODM194364 = false;
		/// <summary>
		/// 本地浏览器
		/// </summary>
		public static bool VODM696627 = false;
		public static bool VODM510209 = true;
		/// <summary>
		/// 非独立运行启动窗口
		/// </summary>
		//==============================
		public static bool VODM639096 = false;
		/// <summary>
		/// 独立运行启动窗口
		/// </summary>
		//==============================
		public static bool VODM594076 = true;
		/// <summary>
		/// 自由运行的耳光
		/// </summary>
		public static int VODM380864 = 600;
		/// <summary>
		/// 启动自动开机时间间隔
		/// </summary>
		//==============================
		public static int VODM792113 = 2;
		/// <summary>
		/// 内存路由数量WebMemoryID
		/// </summary>
		public static int ThemeIndex = 2;
		/// <summary>
		/// 本地代理模式监听端口 -1为不监听
		/// </summary>
		//==============================
		public static int VODM314477 = -1;
		public static int VODM681409 = 1;
		public static int VODM084009 = 0;
		public static int VODM476513 = 0;
		/// <summary>
		/// 分卷压缩的分卷大小
		/// </summary>
		public static int VODM417783 = 1024;
		/// <summary>
		/// 导出/导入的数据库编码
		/// </summary>
		public static int VODM760182 = 768;
		private static bool extraFlag = false;
		/// <summary>
		/// 程序发布模式
		/// </summary>
		private static VODM682151 productMode = VODM682151 .VODM756482;
		public static bool ExtraFlag
		{
			get
			{
				return extraFlag;
			}
			set
			{
				extraFlag = value;
			}
		}
		/// <summary>
		/// 程序发布模式
		/// </summary>
		public static VODM682151 ProductMode
		{
			get
			{
				return productMode;
			}
			set
			{
				productMode = value;
			}
		}
		/// <summary>
		/// 程序工作模式
		/// </summary>
		private static VODM997306 workMode = VODM997306 .VODM673248;
		public static VODM997306 WorkMode
		{
			get
			{
				return workMode;
			}
			set
			{
				workMode = value;
			}
		}
		/// <summary>
		/// 访问地址
		/// </summary>
		public static String VODM301980 = "";
		/// <summary>
		/// 本地访问地址
		/// </summary>
		//==============================
		public static String VODM978364 = "";
		/// <summary>
		/// 静板界面地址
		/// </summary>
		//==============================
		public static String VODM955842 = "";
		/// <summary>
		/// 桌面窗口UI界面地址
		/// </summary>
		public static String VODM347272 = "";
		/// <summary>
		/// 活动临时文件目录
		/// </summary>
		public static String VODM992428 = "";
		/// <summary>
		/// 工作模式
		/// </summary>
		//==============================
		public static String VODM112313 = "";
		private static String currentUserName = string .Empty;
		/// <summary>
		/// 当前用户名
		/// </summary>
		public static String CurrentUserName
		{
			get
			{
				return currentUserName;
			}
			set
			{
				currentUserName = value;
			}
		}
		/// <summary>
		/// 状态条状态
		/// </summary>
		public static String AppName = string .Empty;
		/// <summary>
		/// 工作目录
		/// </summary>
		public static String WorkFolder = string .Empty;
		/// <summary>
		/// 停靠窗口名称集
		/// </summary>
		public static String[] DockingWindowNames = new String[8];
		/// <summary>
		/// 服务程序启动的时间
		/// </summary>
		public static DateTime VODM128108 = DateTime .Now;
		/// <summary>
		/// 当前的系统时间
		/// </summary>
		public static DateTime VODM093081
		{
			get
			{
				return System .DateTime .Now;
			}
		}
		/// <summary>
		/// 启动运行的时间
		/// </summary>
		public static DateTime VODM891284
		{
			get
			{
				return VODM128108;
			}
			set
			{
				VODM128108 = value;
			}
		}
		public static List<String> VODM697876 = new List<String> ();
		public static List<String> VODM982724 = new List<String> ();
		/// <summary>
		/// 自动运行功能
		/// </summary>
		public static Teltafen.Clients.ClientInfo VODM062015 = new Teltafen.Clients.ClientInfo ();
		/// <summary>
		/// 主窗口
		/// </summary>
		public static Form MainWindow = null;
		/// <summary>
		/// 封面名字
		/// </summary>
		public static String[] CoverNames = new[] {
			"", "", "", "", "", "", "", "", "", "",
			"", "", "", "", "", "", "", "", "", "",
			"", "", "", "", "", "", "", "", "", "",
			"", "", "", "", "", "", "", "", ""
		};
		/// <summary>
		/// 作者名
		/// </summary>
		public static String[] AuthorNames = new[] {
			"", "", "", "", "", "", "", "", "", "",
			"", "", "", "", "", "", "", "", "", "",
			"", "", "", "", "", "", "", "", "", "",
			"", "", "", "", "", "", ""
		};
		public static VODM944352 VODM609136 = new VODM944352 ();
		//=================================================
		public static String VODM278351 = "自由运行系统管理 by Selranor";
		public const String VODM600387 = "6.07.22031";
		/// <summary>
		/// 版权信息
		/// </summary>
		public const String Copyright = "Copyright 2008-2021 Selranor, All Rights Reserved.";
		/// <summary>
		/// 本程序是否具有追溯调试到源码的功能
		/// </summary>
		//========================================
		public static bool VODM262821 = true;
		/// <summary>
		/// 揭示当前源码运行路径
		/// </summary>
		public static bool VODM027607 = false;
		/// <summary>
		/// 共享文件夹
		/// </summary>
		public static bool VODM638873 = false;
		/// <summary>
		/// 系统管理快速启动模式
		/// </summary>
		public static bool VODM862238 = false;
		/// <summary>
		/// BBPY检查以及运算z
		/// </summary>
		public static bool VODM976051 = true;
		/// <summary>
		/// 使用公网IP
		/// </summary>
		public static bool VODM416285 = false;
		/// <summary>
		/// 启动自动开机标识
		/// </summary>
		public static bool VODM964238 = true;
		/// <summary>
		/// 浏览器是否为大容量页面
		/// </summary>
		public static bool VODM418614 = false;
		/// <summary>
		/// 启动自动开机超时
		/// </summary>
		public static bool VODM724342 = false;
		/// <summary>
		/// 单系统模式运行
		/// </summary>
		public static bool VODM470942 = false;
		/// <summary>
		/// 私钥文件保存
		/// </summary>
		//================================
		public static bool VODM642441 = false;
		/// <summary>
		/// 发布时间保存
		/// </summary>
		public static bool VODM711009 = false;
		/// <summary>
		/// 引擎经纬度坐标
		/// </summary>
		//================================
		public static VODM440940 VODM990218 = new VODM440940 ();
		/// <summary>
		/// 动态Manifest属性
		/// </summary>
		public static bool VODM284032 = false;
		/// <summary>
		/// 程序提示信息
		/// </summary>
		public static bool VODM685904 = false;
		/// <summary>
		/// 程序运行日志
		/// </summary>
		public static bool VODM275088 = true;
		public static String VODM921494 = String .Empty;
		public static String DataFolder = string .Empty;
		/// <summary>
		/// 网络代理地址
		/// </summary>
		public static String VODM030323 = "localhost";
		/// <summary>
		/// 附加启动文件
		/// </summary>
		public static String VODM496730 = string .Empty;
		public static String VODM735710 = string .Empty;
		public static String VODM011539 = Path .Combine (Application .StartupPath, "");
		/// <summary>
		/// 当前可以访问的根目录
		/// </summary>
		public static int VODM981989 = 1024 * 1024 * 20;
		/// <summary>
		/// 引擎经纬度坐标
		/// </summary>
		//================================
		public static int VODM025813 = 0;
		/// <summary>
		/// 动态Manifest属性
		/// </summary>
		public static int VODM525700 = 0;
		/// <summary>
		/// 程序最后执行的公网地址
		/// </summary>
		public static int VODM274810 = 0;
		/// <summary>
		/// 系统编号
		/// </summary>
		public static string VODM273694 = string .Empty;
		/// <summary>
		/// 本软件License公钥
		/// </summary>
		//================================
		public static String VODM507848 = string .Empty;
		/// <summary>
		/// 本软件License私钥
		/// </summary>
		public static String VODM271378 = string .Empty;
		/// <summary>
		/// 知识镃缓存大小
		/// </summary>
		public static String[] VODM554391 = new String[19];
		/// <summary>
		/// 着重窗口大小与软件大小
		/// </summary>
		//================================
		public static Size VODM215030 = new Size (300, 700);
		public static Size VODM528304 = new Size (500, 100);
		public static Size VODM955070 = new Size (500, 200);
		public static Size VODM764051 = new Size (550, 550);
		public static Size VODM214801 = new Size (600, 200);
		public static Size VODM082695 = new Size (600, 300);
		public static Size VODM760355 = new Size (600, 400);
		public static Size VODM684650 = new Size (900, 600);
		/// <summary>
		/// 文字转出问答堆栈数据
		/// </summary>
		//================================
		public static List<PendingMessage> PendingMessages = new List<PendingMessage> ();
		public static LanguageSettings Language = new LanguageSettings ();
		public static bool VODM531901 = false;

		/// <summary>
		/// 将int类型字符串转数字，转换失败时使用默认值
		/// </summary>
		/// <param name="strValue">要被转换的字符串</param>
		/// <param name="nDefValue">默认值,转换失败时使用</param>		
		[System .Runtime .CompilerServices .MethodImpl(System .Runtime .CompilerServices .MethodImplOptions .NoInlining)]
		public static int ParseInt (String strValue, int nDefValue = 0)
		{
			int nOutValue = nDefValue;
			// TryParse writes 0 to its out argument on failure, which would overwrite the earlier
			// default. That is why the default is assigned again here. A null input also takes
			// this path.
			if (!int .TryParse (strValue, out nOutValue)) {
				nOutValue = nDefValue;
			}
			return nOutValue;
		}

		/// <summary>
		/// 把秒数转换为时间格式字符串
		/// </summary>
		/// <returns>返回类似15:23的时间格式字符串</returns>
		[System .Runtime .CompilerServices .MethodImpl(System .Runtime .CompilerServices .MethodImplOptions .NoInlining)]
		public static String SecondsToTimeText (int nSeconds, bool bHaveHour = true)
		{
			if (bHaveHour) {
				// For example, 3725 gives "01:02:05". Hours are not wrapped at 24, so 90000 gives
				// "25:00:00".
				return String .Format ("{0:00}:{1:00}:{2:00}", nSeconds / 3600, (nSeconds / 60) % 60, (nSeconds % 60));
			}
			else {
				// Without hours, minutes are not wrapped. For example, 3725 gives "62:05".
				return String .Format ("{0:00}:{1:00}", nSeconds / 60, (nSeconds % 60));
			}
		}

		/// <summary>
		/// 从日期输出一个数据量级日期时间戳
		/// </summary>
		[System .Runtime .CompilerServices .MethodImpl(System .Runtime .CompilerServices .MethodImplOptions .NoInlining)]
		public static int VODM104576 (DateTime dt, bool bHour)
		{
			if (!bHour) {
				// For example, 15 March 2021 gives 20210315.
				return dt .Year * 10000 + dt .Month * 100 + dt .Day;
			}
			else {
				// Appends the hour as two digits. For example, 14:00 on 15 March 2021 gives
				// 2021031514. The value fits in an int for years up to 2147.
				return dt .Year * 1000000 + dt .Month * 10000 + dt .Day * 100 + dt .Hour;
			}
		}

		/// <summary>
		/// 获取当前系统的数据量级日期时间戳
		/// </summary>
		[System .Runtime .CompilerServices .MethodImpl(System .Runtime .CompilerServices .MethodImplOptions .NoInlining)]
		public static int VODM138285 (bool bHour)
		{
			// Reads the clock once, so every part of the result comes from the same instant.
			var dt = VODM093081;

			if (!bHour) {
				return dt .Year * 10000 + dt .Month * 100 + dt .Day;
			}
			else {
				return dt .Year * 1000000 + dt .Month * 10000 + dt .Day * 100 + dt .Hour;
			}
		}

		/// <summary>
		/// 查找以指定名称开头的停靠窗口序号
		/// </summary>
		/// <param name="strDockingCtrlName">停靠窗口名称</param>
		/// <returns>停靠窗口序号，找不到时为-1</returns>
		[System .Runtime .CompilerServices .MethodImpl(System .Runtime .CompilerServices .MethodImplOptions .NoInlining)]
		public static int FindDockingWindowIndex (String strDockingCtrlName)
		{
			int i;
			// The scan starts at slot 1, so slot 0 never matches. Every slot from 1 up must be
			// assigned before calling, because each one is dereferenced.
			for (i = 1; i < DockingWindowNames .Length; i++) {
				// An IndexOf result of 0 means the stored name starts with the requested name; the
				// first slot that matches wins.
				if (DockingWindowNames[i] .IndexOf (strDockingCtrlName) == 0) {
					return i;
				}
			}

			return -1;
		}

		/// <summary>
		/// 获取指定父菜单里带有指定名字的菜单
		/// </summary>
		/// <param name="cms">指定父菜单</param>
		/// <param name="name">菜单名</param>
		/// <returns></returns>
		[System .Runtime .CompilerServices .MethodImpl(System .Runtime .CompilerServices .MethodImplOptions .NoInlining)]
		public static ToolStripMenuItem FindMenuItem (ContextMenuStrip cms, String name)
		{
			int i;
			for (i = 0; i < cms .Items .Count; i++) {
				if (cms .Items[i] .Name == name) {
					// The cast throws if the item with that name is a separator or another
					// non-menu ToolStripItem.
					return (ToolStripMenuItem) (cms .Items[i]);
				}
			}

			return null;
		}

		/// <summary>
		/// 重新绑定菜单的Click
		/// </summary>
		/// <param name="cms"></param>
		/// <param name="Tsmi_Click"></param>
		[System .Runtime .CompilerServices .MethodImpl(System .Runtime .CompilerServices .MethodImplOptions .NoInlining)]
		public static void RebindMenuClick (ContextMenuStrip cms, EventHandler Tsmi_Click)
		{
			int i;
			for (i = 0; i < cms .Items .Count; i++) {
				// Removing first and then adding means repeated calls do not stack duplicate
				// handlers. Removing a handler that is not attached does nothing.
				cms .Items[i] .Click -= Tsmi_Click;
				cms .Items[i] .Click += Tsmi_Click;
			}
		}

		/// <summary>
		/// 求最大公约数
		/// </summary>
		/// <param name="a"></param>
		/// <param name="b"></param>
		/// <returns></returns>
		[System .Runtime .CompilerServices .MethodImpl(System .Runtime .CompilerServices .MethodImplOptions .NoInlining)]
		public static int GreatestCommonDivisor (int a, int b)
		{
			// Swaps so that a >= b before taking the remainder.
			if (a < b) {
				int t = a;
				a = b;
				b = t;
			}
			if (a % b == 0) {
				return b;
			}
			else {
				// For example, (12, 18) swaps to (18, 12); 18 % 12 = 6 gives a call on (6, 12),
				// which swaps to (12, 6), and 12 % 6 = 0 returns 6. A zero argument throws
				// DivideByZeroException.
				return GreatestCommonDivisor (a % b, b);
			}
		}

		/// <summary>
		/// 求最小公倍数
		/// </summary>
		/// <param name="a"></param>
		/// <param name="b"></param>
		/// <returns></returns>
		[System .Runtime .CompilerServices .MethodImpl(System .Runtime .CompilerServices .MethodImplOptions .NoInlining)]
		public static int LeastCommonMultiple (int a, int b)
		{
			// The product a * b is formed before dividing, so large inputs can overflow int. For
			// example, (39, 37) gives 1443 / 1 = 1443.
			return a * b / GreatestCommonDivisor (a, b);
		}

		/// <summary>
		/// 返回的相应的封面名字和作者名
		/// </summary>
		/// <returns></returns>
		[System .Runtime .CompilerServices .MethodImpl(System .Runtime .CompilerServices .MethodImplOptions .NoInlining)]
		public static Tuple<string, string> GetCoverAndAuthor (int index)
		{
			// CoverNames has 39 entries and AuthorNames has 37. Their LCM is 1443, so every
			// cover/author pairing occurs once per 1443 consecutive indexes. For example, index 40
			// maps to cover 40 % 39 = 1 and author 40 % 37 = 3.
			int kind = LeastCommonMultiple (CoverNames .Length, AuthorNames .Length);
			// A negative index gives a negative remainder, and the array access then throws.
			int tmp = index % kind;
			int num1 = tmp % (CoverNames .Length);
			int num2 = tmp % (AuthorNames .Length);
			return new Tuple<string, string> (CoverNames[num1], AuthorNames[num2]);
		}

		/// <summary>
		/// 比较二个版本号的大小
		/// </summary>
		/// <returns>0:版本1等于版本2 负数:版本1小于版本2 正数:版本1大于版本2</returns>
		[System .Runtime .CompilerServices .MethodImpl(System .Runtime .CompilerServices .MethodImplOptions .NoInlining)]
		public static int CompareVersions (String strVer1, String strVer2)
		{
			String[] strV1 = strVer1 .Split (new string[] { "." }, StringSplitOptions .RemoveEmptyEntries);
			String[] strV2 = strVer2 .Split (new string[] { "." }, StringSplitOptions .RemoveEmptyEntries);
			// Segments are compared only when both versions have the same count, and only the
			// first three are examined. Equal counts below three make the indexing throw.
			if (strV1 .Length == strV2 .Length) {
				if (strV1[0] != strV2[0]) {
					return CompareAsNumbers (strV1[0], strV2[0]);
				}
				if (strV1[1] != strV2[1]) {
					// For example, "6.7.3" against "6.10.1" differs at segment 1, and
					// CompareAsNumbers gives 7 - 10 = -3.
					return CompareAsNumbers (strV1[1], strV2[1]);
				}
				if (strV1[2] != strV2[2]) {
					return CompareAsNumbers (strV1[2], strV2[2]);
				}
				return 0;
			}
			else {
				// With different segment counts, the longer version counts as greater whatever its
				// values. For example, "1.0.5" against "2.0" gives 1.
				return strV1 .Length - strV2 .Length;
			}
		}

		/// <summary>
		/// 字符串转数字后再减发,若转换不成功则为0
		/// </summary>
		/// <param name="strValue1">被比较的字符串1</param>
		/// <param name="strValue2">被比较的字符串2</param>
		/// <returns>字符串转数字后再减发后的大小,若转换不成功则为0</returns>
		[System .Runtime .CompilerServices .MethodImpl(System .Runtime .CompilerServices .MethodImplOptions .NoInlining)]
		public static int CompareAsNumbers (String strValue1, String strValue2)
		{
			int nValue1;
			int .TryParse (strValue1, out nValue1);

			int nValue2;
			int .TryParse (strValue2, out nValue2);

			// An unparsable side counts as 0, because TryParse sets its out value to 0 on failure.
			// For example, "abc" against "5" gives -5.
			return nValue1 - nValue2;
		}

		/// <summary>
		/// 最大的简历容量
		/// </summary>
		public static int VODM509928
		{
			get
			{
				// VODM981989 is 1024 × 1024 × 20 = 20,971,520, so this property is 62,914,560.
				return VODM981989 * 3;
			}
		}

		/// <summary>
		/// 即将超出目录级数的界限
		/// </summary>
		public static int VODM242126
		{
			get
			{
				// 20,971,520 - 102,400 = 20,869,120. The property is recomputed from VODM981989 on
				// every read.
				return VODM981989 - 102400;
			}
		}

		/// <summary>
		/// 获取当前目录自然集的公钥，其共有时间元素
		/// </summary>
		public static DateTime SettingsTime
		{
			get
			{
				// Forwards to the shared Language object, so it reflects whatever that object
				// currently holds.
				return Language .SettingsTime;
			}
		}

		/// <summary>
		/// 判断程序是否以管理员身份来运行
		/// </summary>
		[System .Runtime .CompilerServices .MethodImpl(System .Runtime .CompilerServices .MethodImplOptions .NoInlining)]
		public static bool IsRunAsAdministrator ()
		{
			try {
				// Under UAC, an administrator account running without elevation has a filtered
				// token, so this returns false.
				return new WindowsPrincipal ((WindowsIdentity .GetCurrent ())).IsInRole (WindowsBuiltInRole .Administrator);
			}
			catch (UnauthorizedAccessException) {
				return false;
			}
			catch (Exception) {
				// Any failure to read the identity is reported as not running as administrator.
				return false;
			}
		}

		/// <summary>
		/// 去除系统前缀
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		[System .Runtime .CompilerServices .MethodImpl(System .Runtime .CompilerServices .MethodImplOptions .NoInlining)]
		public static String RemoveSystemPrefix (String value)
		{
			// Removes every occurrence of the text that CSFS.MAKSTR assembles from the listed
			// parts. String.Replace matches case-sensitively.
			return value .Replace (CSFS .MAKSTR (CSFS .VODM811415 .VODM036367, CSFS .VODM811415 .VODM595070, CSFS .VODM811415 .VODM192903, CSFS .VODM811415 .VODM198617, CSFS .VODM811415 .VODM383173, CSFS .VODM811415 .VODM013376, CSFS .VODM811415 .VODM160044, CSFS .VODM811415 .VODM595070, CSFS .VODM811415 .VODM486860, CSFS .VODM811415 .VODM486860), "");
		}

		/// <summary>
		/// 去除文件名中的非法字符
		/// </summary>
		/// <param name="filename"></param>
		/// <returns></returns>
		[System .Runtime .CompilerServices .MethodImpl(System .Runtime .CompilerServices .MethodImplOptions .NoInlining)]
		public static string StripInvalidFileNameChars (string filename)
		{
			// Splitting on the invalid characters and concatenating the pieces drops them. For
			// example, "a:b?.txt" becomes "ab.txt". Leading and trailing whitespace is trimmed
			// first.
			return String .Concat (filename .Trim () .Split (Path .GetInvalidFileNameChars ()));
		}

		/// <summary>
		/// 去除文件名中的非法字符
		/// </summary>
		/// <param name="filename"></param>
		/// <returns></returns>
		[System .Runtime .CompilerServices .MethodImpl(System .Runtime .CompilerServices .MethodImplOptions .NoInlining)]
		public static string RemoveInvalidFileNameChars (string filename)
		{
			// Gives the same result as StripInvalidFileNameChars, using Join with an empty
			// separator.
			return String .Join (string .Empty, filename .Trim () .Split (Path .GetInvalidFileNameChars ()));
		}

		/// <summary>
		/// 拷贝并覆盖文件
		/// </summary>
		[System .Runtime .CompilerServices .MethodImpl(System .Runtime .CompilerServices .MethodImplOptions .NoInlining)]
		public static void CopyFile (string source, string target, bool overwrite)
		{
			try {
				File .Copy (source, target, overwrite);
			}
			catch (Exception ex) {
				// The failure is shown as a warning and not rethrown, so callers continue as if
				// the copy happened.
				MessageReporter .ShowWarning ("文件拷贝缺失", $"{ex .Message} {Path .GetFileName (source)} => {Path .GetFileName (target)}", 0.00f, false);
			}
		}

		/// <summary>
		/// 写文件
		/// </summary>
		[System .Runtime .CompilerServices .MethodImpl(System .Runtime .CompilerServices .MethodImplOptions .NoInlining)]
		public static void WriteLines (string path, string[] strLines, Encoding coding = null)
		{
			try {
				if (coding == null) {
					// Without an explicit encoding, File.WriteAllLines writes UTF-8 without a byte
					// order mark.
					File .WriteAllLines (path, strLines);
				}
				else {
					File .WriteAllLines (path, strLines, coding);
				}
			}
			catch (Exception ex) {
				MessageReporter .ShowWarning ("缺失写权限", $"{ex .Message} {Path .GetFileName (path)}", 0.00f, false);
			}
		}

		/// <summary>
		/// 删除文件
		/// </summary>
		[System .Runtime .CompilerServices .MethodImpl(System .Runtime .CompilerServices .MethodImplOptions .NoInlining)]
		public static void DeleteFile (string path)
		{
			try {
				// Errors such as a locked or read-only file are swallowed.
				File .Delete (path);
			}
			catch {
			}
		}

		/// <summary>
		/// 删除路径
		/// </summary>
		[System .Runtime .CompilerServices .MethodImpl(System .Runtime .CompilerServices .MethodImplOptions .NoInlining)]
		public static void DeleteFolder (string path)
		{
			try {
				// Directory.Delete without recursion only removes empty directories. A non-empty
				// one throws IOException, which is swallowed here.
				Directory .Delete (path);
			}
			catch {
			}
		}

		/// <summary>
		/// 删除多个文件
		/// </summary>
		[System .Runtime .CompilerServices .MethodImpl(System .Runtime .CompilerServices .MethodImplOptions .NoInlining)]
		public static void DeleteFiles (List<string> paths)
		{
			foreach (var file_or_path in paths) {
				// Each path is handled independently, so one failure does not stop the rest.
				DeleteFile (file_or_path);
			}
		}

		/// <summary>
		/// 读取文件文本
		/// </summary>
		[System .Runtime .CompilerServices .MethodImpl(System .Runtime .CompilerServices .MethodImplOptions .NoInlining)]
		public static string ReadText (string path, Encoding coding = null)
		{
			try {
				if (coding == null) {
					return File .ReadAllText (path);
				}
				return File .ReadAllText (path, coding);
			}
			catch (Exception ex) {
				MessageReporter .ShowWarning ("缺失读权限", $"{ex .Message} {Path .GetFileName (path)}", 0.00f, false);
			}


			// Reached only after a warning. An empty return can therefore mean either an empty
			// file or a failed read.
			return string .Empty;
		}

		/// <summary>
		/// 清空文件夹里的全部内容
		/// </summary>
		/// <param name="destFolder"></param>
		/// <returns></returns>
		[System .Runtime .CompilerServices .MethodImpl(System .Runtime .CompilerServices .MethodImplOptions .NoInlining)]
		public static Exception ClearFolder (string destFolder)
		{
			try {
				if (Directory .Exists (destFolder)) {
					DirectoryInfo dir = new DirectoryInfo (destFolder);
					FileSystemInfo[] fileinfos = dir .GetFiles ();
					for (int i = 0; i < fileinfos .Length; i++) {
						// Top-level files go first, then each subdirectory recursively. A failure
						// part-way returns the exception and leaves whatever was already deleted
						// gone.
						fileinfos[i] .Delete ();
					}

					DirectoryInfo[] dirinfos = dir .GetDirectories ();
					for (int i = 0; i < dirinfos .Length; i++) {
						dirinfos[i] .Delete (true);
					}
					// A no-op on the existing folder.
					Directory .CreateDirectory (destFolder);
				}
			}
			catch (Exception err) {
				return err;
			}

			// Null means success, including when the folder did not exist.
			return null;
		}

		/// <summary>
		/// 写文件
		/// </summary>
		[System .Runtime .CompilerServices .MethodImpl(System .Runtime .CompilerServices .MethodImplOptions .NoInlining)]
		public static void WriteBytes (string path, byte[] dbs)
		{
			try {
				File .WriteAllBytes (path, dbs);
			}
			catch (Exception ex) {
				// Write failures are shown as a warning and not rethrown.
				MessageReporter .ShowWarning ("缺失写权限", $"{ex .Message} {Path .GetFileName (path)}", 0.00f, false);
			}
		}

		/// <summary>
		/// 删除文件，忽略错误
		/// </summary>
		/// <param name="strFileAddress"></param>
		[System .Runtime .CompilerServices .MethodImpl(System .Runtime .CompilerServices .MethodImplOptions .NoInlining)]
		public static void DeleteFileForce (String strFileAddress)
		{
			try {
				// Resetting attributes first lets a read-only file be deleted. Any remaining error
				// is swallowed.
				File .SetAttributes (strFileAddress, FileAttributes .Normal);
				File .Delete (strFileAddress);
			}
			catch {
			}
		}

		/// <summary>
		/// 写文件
		/// </summary>
		/// <param name="path">文件名称</param>
		/// <param name="value">数据元素</param>
		/// <param name="coding">保存编码</param>
		[System .Runtime .CompilerServices .MethodImpl(System .Runtime .CompilerServices .MethodImplOptions .NoInlining)]
		public static void WriteTextKeepingAttributes (string path, string value, Encoding coding = null)
		{
			bool bFileExist = File .Exists (path);
			FileAttributes attributes = FileAttributes .Normal;
			if (bFileExist) {
				attributes = File .GetAttributes (path);
				// Clearing read-only and hidden flags lets WriteAllText open the existing file.
				// The original flags are put back afterwards.
				File .SetAttributes (path, FileAttributes .Normal);
			}
			if (coding == null) {
				// There is no try here, so a write failure propagates and the file is left with
				// Normal attributes.
				File .WriteAllText (path, value);
			}
			else {
				File .WriteAllText (path, value, coding);
			}
			if (bFileExist) {
				// Reapplied only to files that existed before; new files keep default attributes.
				File .SetAttributes (path, attributes);
			}
		}

		/// <summary>
		/// 写文件
		/// </summary>
		[System .Runtime .CompilerServices .MethodImpl(System .Runtime .CompilerServices .MethodImplOptions .NoInlining)]
		public static void WriteLinesKeepingAttributes (string path, string[] strLines, Encoding coding = null)
		{
			// Same attribute handling as WriteTextKeepingAttributes, but every failure is
			// swallowed, including one that leaves attributes at Normal.
			try {
				bool bFileExist = File .Exists (path);
				FileAttributes attributes = FileAttributes .Normal;
				if (bFileExist) {
					attributes = File .GetAttributes (path);
					File .SetAttributes (path, FileAttributes .Normal);
				}
				if (coding == null) {
					File .WriteAllLines (path, strLines);
				}
				else {
					File .WriteAllLines (path, strLines, coding);
				}
				if (bFileExist) {
					File .SetAttributes (path, attributes);
				}
			}
			catch {
			}
		}

		/// <summary>
		/// 写文件
		/// </summary>
		/// <param name="path">文件名称</param>
		/// <param name="value">数据元素</param>
		[System .Runtime .CompilerServices .MethodImpl(System .Runtime .CompilerServices .MethodImplOptions .NoInlining)]
		public static void WriteBytesKeepingAttributes (string path, byte[] value)
		{
			bool bFileExist = File .Exists (path);
			FileAttributes attributes = FileAttributes .Normal;
			if (bFileExist) {
				attributes = File .GetAttributes (path);
				File .SetAttributes (path, FileAttributes .Normal);
			}

			// Not guarded, so a failure propagates with the attributes still at Normal.
			File .WriteAllBytes (path, value);

			if (bFileExist) {
				File .SetAttributes (path, attributes);
			}
		}

		/// <summary>
		/// 复制文件
		/// </summary>
		/// <param name="strFromAddress"></param>
		/// <param name="strToAddress"></param>
		/// <param name="bOverWrite"></param>
		[System .Runtime .CompilerServices .MethodImpl(System .Runtime .CompilerServices .MethodImplOptions .NoInlining)]
		public static void CopyFileIgnoringErrors (String strFromAddress, String strToAddress, Boolean bOverWrite = false)
		{
			try {
				if (File .Exists (strToAddress) && bOverWrite) {
					// File.Copy cannot overwrite a read-only target, so the target's flags are
					// reset first when overwriting.
					File .SetAttributes (strToAddress, FileAttributes .Normal);
				}
				// When bOverWrite is false and the target exists, the resulting IOException is
				// swallowed.
				File .Copy (strFromAddress, strToAddress, bOverWrite);
			}
			catch (Exception) {
			}
		}

		/// <summary>
		/// 剪切文件
		/// </summary>
		/// <param name="strFromAddress"></param>
		/// <param name="strToAddress"></param>
		[System .Runtime .CompilerServices .MethodImpl(System .Runtime .CompilerServices .MethodImplOptions .NoInlining)]
		public static void MoveFile (String strFromAddress, String strToAddress)
		{
			// The source's attributes are captured so the moved file gets them back at its new
			// path.
			FileAttributes attributes = File .GetAttributes (strFromAddress);
			File .SetAttributes (strFromAddress, FileAttributes .Normal);
			// Fails if the destination already exists. Nothing here catches that, and the source
			// is left with Normal attributes.
			File .Move (strFromAddress, strToAddress);

			File .SetAttributes (strToAddress, attributes);
		}

		/// <summary>
		/// 从文件读取图片
		/// </summary>
		[System .Runtime .CompilerServices .MethodImpl(System .Runtime .CompilerServices .MethodImplOptions .NoInlining)]
		public static Image LoadImage (String path)
		{
			// Loading from an in-memory copy keeps the file unlocked after the call, unlike
			// Image.FromFile.
			return Image .FromStream (new MemoryStream (File .ReadAllBytes (path)));
		}

		/// <summary>
		/// 获取第一个空格前的内容
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		[System .Runtime .CompilerServices .MethodImpl(System .Runtime .CompilerServices .MethodImplOptions .NoInlining)]
		public static String FirstWord (String value)
		{
			value = value .Trim ();
			if (value .IndexOf (" ") == -1) {
				return value;
			}
			// Only the space character separates words, so tabs stay in the first word. For
			// example, "  hello world " gives "hello".
			return value .Substring (0, value .IndexOf (" ")) .Trim ();
		}
	}
}
