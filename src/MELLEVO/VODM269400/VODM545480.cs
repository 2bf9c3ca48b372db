namespace MELLEVO.VODM269400
{
    /// <summary>A record the web page class reads and writes; the rest of it went with the absent body.</summary>
    public class VODM545480
    {
        public object VODM717616 { get; set; }
        public object VODM632371 { get; set; }
    }
}
