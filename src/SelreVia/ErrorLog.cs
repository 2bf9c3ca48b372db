using System;
using MISANO;

namespace SelreVia
{
    /// <summary>Writes errors to the program's log (VODM049981).</summary>
    internal static class ErrorLog
    {
        internal static void Write(string text, Exception ex, int step)
        {
            VODM049981.VODM075914(text, ex, step);
        }
    }
}
