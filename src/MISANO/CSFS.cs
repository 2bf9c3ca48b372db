namespace MISANO
{
    /// <summary>
    /// Builds strings from character codes. The code table is hidden (not in the repository), so
    /// every string it builds is empty.
    /// </summary>
    public static class CSFS
    {
        /// <summary>Character codes; their characters are hidden.</summary>
        public enum VODM811415
        {
            VODM013376,
            VODM036367,
            VODM160044,
            VODM192903,
            VODM198617,
            VODM383173,
            VODM486860,
            VODM595070
        }

        public static string MAKSTR(params object[] codes)
        {
            return string.Empty;
        }

        public static string MAKSTR(string code)
        {
            return string.Empty;
        }
    }
}
