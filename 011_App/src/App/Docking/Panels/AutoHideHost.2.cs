using System.Drawing;
using App.Controls.Resizing;

namespace App.Docking.Panels
{
    public partial class AutoHideHost
    {
        public partial class AutoHideStrip
        {
            bool IAutoHideStrip.CanDock(ResizeHandle bar) { return OwnsHandle(bar); }

            void IAutoHideStrip.ResizeBar(ResizeHandle bar, int delta) { ResizeBy(bar, delta); }

            bool IAutoHideStrip.TryGetBounds(ResizeHandle bar, ref Rectangle screenBoundary) { return AdjustScreenBoundary(bar, ref screenBoundary); }

            Color IAutoHideStrip.GradientStart { get { return LeadingColor; } }

            Color IAutoHideStrip.GradientEnd { get { return TrailingColor; } }

            int IAutoHideStrip.BorderWidth { get { return StripWidth; } }

            VisualStyle IAutoHideStrip.Position { get { return Style; } }
        }
    }
}
