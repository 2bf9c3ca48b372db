namespace MELLEVO
{
    /// <summary>A record the web page class reads and writes; the rest of it went with the absent body.</summary>
    public class VODM797386
    {
        public object VODM942691 { get; set; }
    }
}
