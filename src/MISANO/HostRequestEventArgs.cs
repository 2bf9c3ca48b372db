using System;

namespace MISANO
{
    /// <summary>Arguments of the editor's host request: the text the request carries.</summary>
    public class HostRequestEventArgs : EventArgs
    {
        public string Text;

        public HostRequestEventArgs(string text)
        {
            Text = text;
        }
    }
}
