namespace n60tZ6aMBSpSiR9dKd
{
    /// <summary>Stand-in for the obfuscator's hidden-string getter: the strings are not decoded, every key gives an empty string.</summary>
    internal static class JqbwR6NO3krujXGFBo
    {
        internal static string gi3bcCrT7o(int key)
        {
            return string.Empty;
        }
    }
}
