namespace MELLEVO.VODM269400
{
    /// <summary>A record the web page class reads and writes; the rest of it went with the absent body.</summary>
    public class VODM839710
    {
        public object VODM368558 { get; set; }
    }
}
