namespace MISANO
{
    /// <summary>Kind of a reported message.</summary>
    public enum VODM211260
    {
        VODM749853,
        VODM972921,
        VODM095312
    }

    /// <summary>A message waiting to be reported: source, text, kind and exception step.</summary>
    public class VODM460957
    {
        public string VODM280695 = string.Empty;
        public string VODM390128 = string.Empty;
        public VODM211260 VODM005074;
        public int VODM204762;
    }
}
