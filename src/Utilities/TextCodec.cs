using MISANO;

namespace Utilities
{
    /// <summary>Text encoding used by CommonFunctions: Base64 of the text (VODM204497) and an MD5 digest.</summary>
    internal static class TextCodec
    {
        internal static string Encode(string text, bool emptyToDot)
        {
            return VODM204497.EncodeBase64(text, emptyToDot);
        }

        internal static string Decode(string text, bool dotToEmpty)
        {
            return VODM204497.DecodeBase64(text, dotToEmpty);
        }

        /// <summary>The MD5 digest text of <paramref name="text"/>, cut to <paramref name="length"/> characters.</summary>
        internal static string Digest(string text, int length)
        {
            string digest = VODM133380.TextMd5(text);
            return digest.Length > length ? digest.Substring(0, length) : digest;
        }
    }
}
