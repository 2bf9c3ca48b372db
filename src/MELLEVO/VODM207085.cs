using System;

namespace MELLEVO
{
    /// <summary>
    /// The data call the web page class makes. Its body is not in the first commit and can't be
    /// told from its caller, so it throws.
    /// </summary>
    public class VODM207085
    {
        public object VODM756782(string a, string b, bool c, int d, string e, string f)
        {
            throw new NotImplementedException();
        }
    }
}
