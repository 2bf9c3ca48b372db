/*
 * Ties a null layout to a navigator and a page, keeping both references from construction. Size
 * and layout requests pass through to the base class unchanged.
 */
namespace PageLayouts
{
    using System.Drawing;

    using Lorvoza.Toolkit;
    using Lorvoza.Navigator;

    class PageNavigatorLayout : ViewLayoutNull
    {
        private readonly LorvozaNavigator _owner;
        private readonly LorvozaPage _page;

        /// <summary>
        /// Neither argument is checked for null; both are stored as given and cannot be replaced
        /// later.
        /// </summary>
        public PageNavigatorLayout(LorvozaNavigator c, LorvozaPage e)
        {
            _owner = c;
            _page = e;
        }

        public override string ToString()
        {
            return "<PageNavigatorLayout>";
        }

        public override Size GetPreferredSize(ViewLayoutContext c)
        {
            return base.GetPreferredSize(c);
        }

        public override void Layout(ViewLayoutContext c)
        {
            base.Layout(c);
        }
    }
}
