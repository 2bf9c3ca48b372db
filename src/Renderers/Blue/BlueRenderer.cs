/*
 * Declares a renderer that takes all drawing from BaseRenderer, overriding nothing.
 */
using System.Windows.Forms;
using MISANO.MELTETEC;

namespace Renderers.Blue
{
    internal class BlueRenderer : BaseRenderer
    {
        #region Overrides

        #endregion
    }
}
