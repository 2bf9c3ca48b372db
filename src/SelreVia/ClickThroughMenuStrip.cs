/*
 * Turns the mouse message with code 33 from result 2 into result 1 after normal handling, while
 * ClickThrough is true. ClickThrough is on from construction.
 */
using System;
using System.Windows.Forms;

namespace SelreVia
{
    public class ClickThroughMenuStrip : MenuStrip
    {
        private bool clickThrough;
        public bool ClickThrough
        {
            get { return clickThrough; }
            set { clickThrough = value; }
        }
        protected override void WndProc(ref Message m)
        {
            try
            {
                base.WndProc(ref m);
                // Only this exact message and result pair is rewritten; other results pass through
                // unchanged.
                if (clickThrough && m.Msg == 33 && m.Result == ((IntPtr)2L))
                {
                    m.Result = (IntPtr)1L;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        public ClickThroughMenuStrip()
        {
            clickThrough = true;
        }
    }
}
