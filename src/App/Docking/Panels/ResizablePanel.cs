/*
 * Resizing this panel also resizes its parent container to match, so both stay the same size.
 */
using System.Windows.Forms;
using System.Drawing;
using App.Controls.Resizing;

namespace App.Docking.Panels
{
    public class ResizablePanel : Panel
    {
        /// <summary>
        /// Hides rather than overrides Size, so the parent only follows when set through a
        /// ResizablePanel reference.
        /// </summary>
        public new Size Size
        {
            get
            {
                return base.Size;
            }
            set
            {
                base.Size = value;
                // Without a parent, only the panel itself is resized.
                if (base.Parent != null)
                    base.Parent.Size = base.Size;                
            }
        }
    }
}
