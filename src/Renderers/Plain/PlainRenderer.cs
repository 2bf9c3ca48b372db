/*
 * Declares a renderer that takes all drawing from BaseRenderer, overriding nothing.
 */
using System.Windows.Forms;
using MISANO.MELTETEC;

namespace Renderers.Plain
{
    internal class PlainRenderer : BaseRenderer
    {
        #region Overrides

        #endregion
    }
}
