/*
 * Wraps a null layout that can be switched on and off. Until SetVisible(true) is called, or after
 * SetVisible(false), it reports a zero size and skips layout. Otherwise both calls go through to
 * the base class unchanged.
 */
namespace NavigatorLayouts
{
    using System.Drawing;

    using Lorvoza.Toolkit;
    using Lorvoza.Navigator;

    class NavigatorVisibilityLayout : ViewLayoutNull
    {
        private readonly LorvozaNavigator _owner;
        private bool _hasMenuView;

        public NavigatorVisibilityLayout(LorvozaNavigator c)
        {
            _owner = c;
        }

        public override string ToString()
        {
            return "<pFrameV2_MenuLayoutNull>";
        }

        /// <summary>
        /// Takes effect on the next size or layout pass; nothing here forces a relayout.
        /// </summary>
        public void SetVisible(bool far)
        {
            _hasMenuView = far;
        }

        public override Size GetPreferredSize(ViewLayoutContext c)
        {
            if (_hasMenuView)
            {
                return base.GetPreferredSize(c);
            }

            return new Size(0, 0);
        }

        public override void Layout(ViewLayoutContext c)
        {
            if (_hasMenuView)
            {
                base.Layout(c);
            }
        }
    }
}
