using System;

namespace MELLEVO.VODM269400
{
    /// <summary>A record the web page class reads and writes; the rest of it went with the absent body.</summary>
    public class VODM076953
    {
        public DateTime VODM909115 { get; set; }
        public object VODM980602 { get; set; }
        public object VODM922947 { get; set; }
        public int VODM728361 { get; set; }
    }
}
