/*
 * Declares the panel's two event delegate types; the HostRequest one takes its argument by
 * reference so that handlers can change it for the raiser.
 */
using System;
using System.Windows.Forms;

namespace TORVINIX
{
    public partial class WordProcessorPanel : UserControl
    {
        public delegate void FileSavedEventHandler( object sender, EventArgs e );
        public delegate void HostRequestEventHandler( object sender, ref MISANO.HostRequestEventArgs e );
    }
}
