namespace VODM861989
{
    /// <summary>Stand-in for the spreadsheet panel's hidden strings: not decoded, all empty.</summary>
    internal static class VODM011402
    {
        /// <summary>
        /// These are static readonly rather than const, so callers read them at run time instead of
        /// having the values copied in when compiled.
        /// </summary>
        internal static readonly string VODM071456 = string.Empty;
        internal static readonly string VODM374765 = string.Empty;
        internal static readonly string VODM325735 = string.Empty;
        internal static readonly string VODM313284 = string.Empty;
        internal static readonly string VODM071041 = string.Empty;
        internal static readonly string VODM247693 = string.Empty;
        internal static readonly string VODM560483 = string.Empty;
    }
}
