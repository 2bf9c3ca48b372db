namespace MELLEVO.VODM269400
{
    /// <summary>A record the web page class reads and writes; the rest of it went with the absent body.</summary>
    public class VODM823902
    {
        public object VODM978134 { get; set; }
        public object VODM717616 { get; set; }
        public object VODM316309 { get; set; }
        public object VODM324733 { get; set; }
        public object VODM134225 { get; set; }
    }
}
