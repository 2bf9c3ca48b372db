/*
 * Gives the tool its own cursor while it is active, creating it from a resource stream on
 * activation and disposing it on deactivation.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.Versioning;
using System.Security.Permissions;
using System.Security;
using VolePaintType;

namespace EVSARA.Tools
{
    public class VODM593034 : VODM000662
    {
        private Cursor toolCursor;

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnActivate()
        {
            toolCursor = new Cursor(PdnResources.GetResourceStream(VODM823161(33128)));
            this.Cursor = toolCursor;
            base.OnActivate();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnDeactivate()
        {
            // The null check lets deactivation run when no cursor was created, and clearing the
            // field stops a later call from disposing it twice.
            if(toolCursor != null) {
                toolCursor.Dispose();
                toolCursor = null;
            }
            base.OnDeactivate();
        }
    }
}
