namespace MISANO
{
    /// <summary>Edition names by edition number; the names are hidden, so each is empty.</summary>
    public static class VODM274713
    {
        public static string VODM273452(int edition)
        {
            return string.Empty;
        }
    }
}
