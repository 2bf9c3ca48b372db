/*
 * Paints tool strip backgrounds from one of two bitmaps chosen by the strip's shape, and on
 * drop-downs redraws the bitmap bar for menu-like items.
 */
using System.Drawing;
using System.Windows.Forms;
using MISANO.MELTETEC;

namespace Renderers.Image
{
    internal class ImageRenderer : BaseRenderer
    {
        /// <summary>
        /// Drawn when the strip is at least as wide as tall.
        /// </summary>
        private Bitmap _backgroundImage;
        /// <summary>
        /// Drawn for strips taller than wide.
        /// </summary>
        private Bitmap _backgroundImageReverse;

        #region Overrides

        public override void DrawUniversalBackground(ToolStripRenderEventArgs a)
        {
            Bitmap b;

            if (a.AffectedBounds.Width >= a.AffectedBounds.Height)
                b = _backgroundImage;
            else
                b = _backgroundImageReverse;

            // Tall strips clamp both sides to the smaller size; wide strips stretch width, e.g.
            // bounds 300x20 with image 200x30 draw at 300x20.
            if (b != _backgroundImage)
                a.Graphics.DrawImage(b, 0, 0, a.AffectedBounds.Width > b.Width ? b.Width : a.AffectedBounds.Width, a.AffectedBounds.Height > b.Height ? b.Height : a.AffectedBounds.Height);
            else
                a.Graphics.DrawImage(b, 0, 0, a.AffectedBounds.Width > b.Width ? a.AffectedBounds.Width : b.Width, a.AffectedBounds.Height > b.Height ? b.Height : a.AffectedBounds.Height);

            if (a.ToolStrip.IsDropDown)
            {
                // Exact type match: ToolStripButton subclasses are skipped, while items deriving
                // directly from ToolStripDropDownItem are included.
                foreach (ToolStripItem item in a.ToolStrip.Items)
                    if (item.GetType() == typeof(ToolStripButton) || item.GetType().BaseType == typeof(ToolStripDropDownItem))
                        base.DrawMenuDropDownItemBitmapBar(new ToolStripItemRenderEventArgs(a.Graphics, item));
            }
        }

        /// <summary>
        /// Empty, so items get no background of their own.
        /// </summary>
        public override void DrawMenuDropDownItemBackground(ToolStripItemRenderEventArgs a)
        {
        }

        #endregion
    }
}
