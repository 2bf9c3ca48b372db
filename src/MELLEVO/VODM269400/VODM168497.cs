using System;

namespace MELLEVO.VODM269400
{
    /// <summary>A record the web page class reads and writes; the rest of it went with the absent body.</summary>
    public class VODM168497
    {
        public object VODM965297 { get; set; }
        public DateTime VODM917860 { get; set; }
        public DateTime VODM282192 { get; set; }
        public int VODM144738 { get; set; }
        public int VODM500126 { get; set; }
    }
}
