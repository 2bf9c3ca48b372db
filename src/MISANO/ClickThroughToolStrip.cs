/*
 * A ToolStrip that, while ClickThrough is true, changes the base window procedure's result for
 * message 33 from 2 to 1; the catch block rethrows unchanged, so exceptions propagate exactly as
 * without it.
 */
using System;
using System.Windows.Forms;

namespace MISANO
{
    public class ClickThroughToolStrip : ToolStrip
    {
        private bool clickThrough = true;
        public bool ClickThrough
        {
            set { clickThrough = value; }
            get { return clickThrough; }
        }
        protected override void WndProc(ref Message m)
        {
            try
            {
                base.WndProc(ref m);
                if (clickThrough)
                {
                    if (m.Result == (IntPtr)2 && m.Msg == 33)
                    {
                        m.Result = (IntPtr)1;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
