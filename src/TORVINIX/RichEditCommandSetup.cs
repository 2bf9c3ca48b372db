/*
 * Registers the custom command factory on a rich edit control, wrapping whatever factory service
 * the control already has.
 */
using System.Runtime.CompilerServices;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.Services;

namespace TORVINIX
{
    public static class RichEditCommandSetup
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void InstallCommandFactory(RichEditControl control)
        {
            // The existing service has to be fetched before ReplaceService runs, because the new
            // factory hands all unmatched ids to it.
            RichEditCommandFactory commandFactory = new RichEditCommandFactory(control, control.GetService<IRichEditCommandFactoryService>());
            control.ReplaceService<IRichEditCommandFactoryService>(commandFactory);
        }
    }
}
