/*
 * Always reports an empty preferred size, so it asks for no space of its own. It still runs the
 * base class layout on the bounds it is given.
 */
namespace NavigatorViews
{
    using System.Windows.Forms;
    using System.Drawing;

    using Lorvoza.Toolkit;
    using Lorvoza.Navigator;

    class NavigatorLayout : ViewLayoutNull
    {
        private readonly LorvozaNavigator _owner;

        public NavigatorLayout(LorvozaNavigator c)
        {
            _owner = c;
        }

        public override string ToString()
        {
            return "<pFrameV2_LayoutNull>";
        }

        public override Size GetPreferredSize(ViewLayoutContext c)
        {
            return Size.Empty;
        }

        public override void Layout(ViewLayoutContext c)
        {
            base.Layout(c);
        }
    }
}
