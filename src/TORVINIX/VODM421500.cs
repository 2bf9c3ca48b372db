using System.Runtime.CompilerServices;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.Services;

namespace TORVINIX
{
    /// <summary>
    /// Wires the custom command factory into a rich edit control.
    /// </summary>
    public static class VODM421500
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void VODM961823(RichEditControl control)
        {
            // The current factory is captured before it is replaced, so unhandled commands still
            // reach the built-in implementation.
            VODM310022 commandFactory = new VODM310022(control, control.GetService<IRichEditCommandFactoryService>());
            control.ReplaceService<IRichEditCommandFactoryService>(commandFactory);
        }
    }
}
