/*
 * Declares a renderer that takes all drawing from BaseRenderer, overriding nothing.
 */
using System.Windows.Forms;
using MISANO.MELTETEC;

namespace Renderers.Red
{
    internal class RedRenderer : BaseRenderer
    {
        #region Overrides

        #endregion
    }
}
