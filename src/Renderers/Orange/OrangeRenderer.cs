/*
 * Declares a renderer that takes all drawing from BaseRenderer, overriding nothing.
 */
using System.Windows.Forms;
using MISANO.MELTETEC;

namespace Renderers.Orange
{
    internal class OrangeRenderer : BaseRenderer
    {
        #region Overrides
        #endregion
    }
}
