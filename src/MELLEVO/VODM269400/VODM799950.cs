namespace MELLEVO.VODM269400
{
    /// <summary>A record the web page class reads and writes; the rest of it went with the absent body.</summary>
    public class VODM799950
    {
        public string VODM402982 { get; set; }
        public string VODM863580 { get; set; }
        public string VODM130448 { get; set; }
        public string VODM063936 { get; set; }
        public string VODM582885 { get; set; }
        public string VODM596488 { get; set; }
        public string VODM097451 { get; set; }
        public string VODM055066 { get; set; }
    }
}
