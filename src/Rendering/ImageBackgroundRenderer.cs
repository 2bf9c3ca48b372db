/*
 * Paints tool strip and panel backgrounds from one stored image, drawn from the top-left corner.
 * Each drawing override copies the image, doubles the copy when it is smaller than the target area
 * in either dimension, draws it and disposes it. Drop-down menus also get a bitmap bar per menu
 * item through the base class.
 */
using System.Drawing;
using System.Media;
using System.Runtime.CompilerServices;
using System.Windows.Forms; 
using MISANO.MELTETEC;

namespace Rendering
{
	/// <summary>Renders tool strips and tool strip panels over a background image.</summary>
	internal class ImageBackgroundRenderer : BaseRenderer
    {
        #region Redundant Hiding

        /// <summary>
        /// Only read and copied here, never replaced or disposed.
        /// </summary>
        private Image backgroundImage;
        #endregion

        public ImageBackgroundRenderer(Image image)
        {
            backgroundImage = image;
        }

        #region TSS RENDERERMODE
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void DrawUniversalBackground(ToolStripRenderEventArgs a)
        {
            // Working copy, so scaling and disposal never touch the stored image. Example: stored
            // 100x20 against bounds 200x25; height 20 < 25, so a 200x40 copy is drawn.
            Image image = new Bitmap(backgroundImage);
            //a background smaller than the area to fill is drawn at twice its size
            if (backgroundImage.Height < a.AffectedBounds.Height || backgroundImage.Width < a.AffectedBounds.Width)
            {
                Image scaled = new Bitmap(image, new Size(image.Width * 2, image.Height * 2));
                image.Dispose();
                image = scaled;
            }
            a.Graphics.DrawImage(image, 0, 0);
            if (a.ToolStrip.IsDropDown)
            {
                foreach (ToolStripItem tssitem in a.ToolStrip.Items) //TSS BACKGROUND
                {
                    // Matches ToolStripMenuItem and its direct subclasses only; deeper subclasses
                    // and separators get no bar.
                    if (tssitem.GetType() == typeof(ToolStripMenuItem) || tssitem.GetType().BaseType == typeof(ToolStripMenuItem))
                    {
                        base.DrawMenuDropDownItemBitmapBar(new ToolStripItemRenderEventArgs(a.Graphics, tssitem));
                    }
                }
            }
            image.Dispose(); //TSS
        }

        /// <summary>
        /// Empty, so item backgrounds add nothing over the image.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void DrawMenuDropDownItemBackground(ToolStripItemRenderEventArgs a)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void DrawToolStripPanel(ToolStripPanelRenderEventArgs a)
        {
            Image image = new Bitmap(backgroundImage);
            // Same doubling rule, measured against the panel's bounds.
            if (backgroundImage.Height < a.ToolStripPanel.Bounds.Height || backgroundImage.Width < a.ToolStripPanel.Bounds.Width)
            {
                Image scaled = new Bitmap(image, new Size(image.Width * 2, image.Height * 2));
                image.Dispose();
                image = scaled;
            }
            a.Graphics.DrawImage(image, 0, 0);
            image.Dispose();
        }
        #endregion
    }
}
