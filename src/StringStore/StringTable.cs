namespace StringStore
{
    /// <summary>The hidden string table: every key gives string.Empty.</summary>
    internal static class StringTable
    {
        internal static string GetString(int id)
        {
            return string.Empty;
        }
    }
}
