using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using VolePaintType.SystemLayer;
using static System.Runtime.CompilerServices.MethodImplOptions;

namespace EVSARA
{
    public partial class ToolConfigStrip : ToolStripEx,
        VODM947706,
        VODM176858,
        VODM858910,
        VODM712777,
        VODM728583,
        VODM993049,
        VODM362991,
        VODM020995,
        VODM074708,
        VODM904324
    {
        [MethodImpl(NoInlining)]
        protected override void OnHandleCreated(EventArgs e)
        {
            // Text setup runs only when the readiness check passes and the Text flag is set in
            // toolBarConfigItems; the masked comparison ignores any other configured items.
            if (IsTextSetupReady() &&
                (toolBarConfigItems & ToolBarConfigItems.Text) ==
                ToolBarConfigItems.Text)
            {
                ApplyTextSetup();
            }

            // Handle-creation handling runs whether or not text setup was applied.
            CallBaseOnHandleCreated(this, e);
        }
    }
}
