using System;

namespace MELLEVO.VODM269400
{
    /// <summary>
    /// A record the web page class reads and writes. Its methods' bodies are not in the first commit
    /// and can't be told from their callers, so they throw.
    /// </summary>
    public class VODM201980
    {
        public DateTime VODM623871 { get; set; }
        public int VODM535596 { get; set; }

        public int VODM056312(int a)
        {
            throw new NotImplementedException();
        }

        public void VODM172417(int a, bool b)
        {
            throw new NotImplementedException();
        }

        public void VODM039002(int a, int b)
        {
            throw new NotImplementedException();
        }
    }
}
