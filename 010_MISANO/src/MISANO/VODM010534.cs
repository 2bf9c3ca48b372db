using System;

namespace MISANO
{
    /// <summary>Arguments of the editor's host request: the text the request carries.</summary>
    public class VODM010534 : EventArgs
    {
        public string Text;

        public VODM010534(string text)
        {
            Text = text;
        }
    }
}
