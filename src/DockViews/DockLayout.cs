/*
 * Docks content inside a view tree, and adds a special case when the element being laid out is a
 * CanvasComposite and HasDockedView is false.
 */
namespace DockViews
{
    using System.Windows.Forms;
    using System.Drawing;

    using Lorvoza.Toolkit;
    using CanvasViews;

    class DockLayout : ViewLayoutDocker
    {
        private readonly DockContent _owner;

        public DockLayout(DockContent c)
        {
            _owner = c;
        }

        public override string ToString()
        {
            return "<pFrameV2_LayoutDocker>";
        }

        public DockContent Content => _owner;

        public override void Layout(ViewLayoutContext c)
        {
            CanvasComposite view = c.Subject as CanvasComposite;

            if (null != view && !this.HasDockedView)
            {
                Rectangle bounds = c.AllocatedBounds;
                // Insets by one pixel per side, so bounds of 100x50 at (0,0) become 98x48 at (1,1)
                // before the center view is placed.
                bounds.Inflate(-1, -1);

                c.Layout(this.CenterView, bounds);
            }
        }
    }
}
