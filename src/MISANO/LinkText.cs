using System;
using System.Web;

namespace MISANO
{
    /// <summary>Turns a link address into readable text and back.</summary>
    public static class LinkText
    {
        /// <summary>Address → text; with <paramref name="plusAsSpace"/> a '+' also reads as a space.</summary>
        public static string Decode(string address, bool plusAsSpace)
        {
            return plusAsSpace ? HttpUtility.UrlDecode(address) : Uri.UnescapeDataString(address);
        }

        /// <summary>Text → address, escaping what an address can't hold.</summary>
        public static string Encode(string text)
        {
            return Uri.EscapeUriString(text);
        }
    }
}
