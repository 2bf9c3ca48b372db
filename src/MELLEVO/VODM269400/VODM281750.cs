namespace MELLEVO.VODM269400
{
    /// <summary>A record the web page class reads and writes; the rest of it went with the absent body.</summary>
    public class VODM281750
    {
        public bool VODM125825 { get; set; }
    }
}
