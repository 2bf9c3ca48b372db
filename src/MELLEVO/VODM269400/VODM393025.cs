using System;

namespace MELLEVO.VODM269400
{
    /// <summary>
    /// A record the web page class reads and writes. Its methods' bodies are not in the first commit
    /// and can't be told from their callers, so they throw.
    /// </summary>
    public class VODM393025
    {
        public object VODM030073(bool a)
        {
            throw new NotImplementedException();
        }

        public object VODM975501(bool a)
        {
            throw new NotImplementedException();
        }
    }
}
