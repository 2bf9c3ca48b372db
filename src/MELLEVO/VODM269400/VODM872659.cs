using System;

namespace MELLEVO.VODM269400
{
    /// <summary>
    /// A record the web page class reads and writes. Its methods' bodies are not in the first commit
    /// and can't be told from their callers, so they throw.
    /// </summary>
    public class VODM872659
    {
        public int VODM345426 { get; set; }
        public int VODM619012 { get; set; }
        public int VODM092716 { get; set; }
        public string VODM560793 { get; set; }
        public string VODM211416 { get; set; }
        public string VODM478868 { get; set; }
        public string VODM771785 { get; set; }
        public object VODM366342 { get; set; }

        public int VODM464285(string a, bool b)
        {
            throw new NotImplementedException();
        }
    }
}
