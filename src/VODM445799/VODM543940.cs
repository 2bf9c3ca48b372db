namespace VODM445799
{
    /// <summary>Stand-in for the hidden-string getter of the spreadsheet panel: not decoded, every key gives an empty string.</summary>
    internal static class VODM543940
    {
        internal static string VODM781241(int key)
        {
            return string.Empty;
        }
    }
}
