namespace MELLEVO.VODM269400
{
    /// <summary>A record the web page class reads and writes; the rest of it went with the absent body.</summary>
    public class VODM075877
    {
        public string VODM771785 { get; set; }
    }
}
