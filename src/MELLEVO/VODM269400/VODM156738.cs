using System;

namespace MELLEVO.VODM269400
{
    /// <summary>
    /// A record the web page class reads and writes. Its methods' bodies are not in the first commit
    /// and can't be told from their callers, so they throw.
    /// </summary>
    public class VODM156738
    {
        public int VODM862471 { get; set; }
        public int VODM090999 { get; set; }
        public int VODM937638 { get; set; }
        public object VODM311058 { get; set; }
        public object VODM580584 { get; set; }

        public bool VODM537719(string a)
        {
            throw new NotImplementedException();
        }

        public bool VODM762675(string a)
        {
            throw new NotImplementedException();
        }

        public bool VODM050775(string a)
        {
            throw new NotImplementedException();
        }

        public bool VODM239040(string a)
        {
            throw new NotImplementedException();
        }
    }
}
