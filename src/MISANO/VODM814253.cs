namespace MISANO
{
    /// <summary>The record separators by key; they are hidden, so each is empty.</summary>
    public static class VODM814253
    {
        public static string VODM144206(int key)
        {
            return string.Empty;
        }
    }
}
