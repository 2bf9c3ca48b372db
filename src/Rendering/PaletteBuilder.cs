/*
 * Holds fixed color tables, filled once when the class is first used, and offers five static
 * drawing entry points for panels, overlays, frames, captions and items. Each public method passes
 * the target object and bounds to a matching private method, and item drawing also passes the node
 * and its selection flag. The orientation and shape style arguments are accepted but not passed
 * on.
 */
using System.Drawing;
using App.Navigation.Layout;
using m9MxnZifBMXynnBg0fj;
using VDy86YijGpjYW82vVjL;

namespace Rendering
{
    internal static class PaletteBuilder
    {
        /// <summary>
        /// Three rows of eight opaque colors. Valid indexes run from [0, 0] to [2, 7]; any index
        /// outside that range throws IndexOutOfRangeException.
        /// </summary>
        private static Color[,] accentShades;
        /// <summary>
        /// Same 3 by 8 shape as accentShades, so the same index ranges apply to both tables.
        /// </summary>
        private static Color[,] surfaceShades;
        /// <summary>
        /// Four entries, valid indexes 0 to 3.
        /// </summary>
        private static Color[] borderColors;
        /// <summary>
        /// Five entries, valid indexes 0 to 4.
        /// </summary>
        private static Color[] backgroundColors;
        /// <summary>
        /// Two entries, valid indexes 0 and 1.
        /// </summary>
        private static Color[] separatorColors;

        /// <summary>
        /// The runtime runs this once, before any static member is first used, so every Draw method
        /// sees the tables already filled. Each three-argument FromArgb call takes red, green and
        /// blue and gives alpha 255. Each component must lie in 0 to 255, or FromArgb throws
        /// ArgumentException.
        /// </summary>
        static PaletteBuilder()
        {
            accentShades = new Color[,]
            {
                {
                    Color.FromArgb(96, 111, 148), Color.FromArgb(232, 233, 233), Color.FromArgb(230, 233, 241), Color.FromArgb(233, 237, 242),
                    Color.FromArgb(209, 218, 228), Color.FromArgb(218, 227, 235), Color.FromArgb(190, 202, 219), Color.FromArgb(96, 11, 148)
                },
                {
                    Color.FromArgb(60, 110, 176), Color.FromArgb(187, 204, 228), Color.FromArgb(205, 227, 254), Color.FromArgb(252, 253, 255),
                    Color.FromArgb(170, 207, 247), Color.FromArgb(219, 232, 251), Color.FromArgb(190, 202, 219), Color.FromArgb(233, 233, 235)
                },
                {
                    Color.FromArgb(23, 73, 138), Color.FromArgb(154, 184, 225), Color.FromArgb(166, 202, 250), Color.FromArgb(221, 235, 251),
                    Color.FromArgb(110, 166, 240), Color.FromArgb(194, 218, 248), Color.FromArgb(190, 202, 219), Color.FromArgb(194, 211, 231)
                }
            };

            surfaceShades = new Color[,]
            {
                {
                    Color.FromArgb(223, 236, 252), Color.FromArgb(207, 225, 248), Color.FromArgb(245, 249, 255), Color.FromArgb(237, 244, 252),
                    Color.FromArgb(244, 249, 255), Color.FromArgb(244, 249, 255), Color.FromArgb(251, 253, 255), Color.FromArgb(251, 253, 255)
                },
                {
                    Color.FromArgb(205, 222, 243), Color.FromArgb(186, 208, 235), Color.FromArgb(238, 244, 252), Color.FromArgb(229, 237, 247),
                    Color.FromArgb(223, 234, 247), Color.FromArgb(241, 246, 254), Color.FromArgb(243, 247, 252), Color.FromArgb(250, 252, 255)
                },
                {
                    Color.FromArgb(215, 220, 225), Color.FromArgb(195, 202, 210), Color.FromArgb(242, 244, 245), Color.FromArgb(232, 235, 238),
                    Color.FromArgb(226, 228, 230), Color.FromArgb(230, 233, 236), Color.FromArgb(244, 245, 245), Color.FromArgb(245, 247, 248)
                }
            };

            borderColors = new Color[]
            {
                Color.FromArgb(135, 146, 160),
                Color.FromArgb(140, 151, 165),
                Color.FromArgb(128, 139, 153),
                Color.FromArgb(99, 110, 125)
            };

            backgroundColors = new Color[]
            {
                Color.FromArgb(235, 237, 239),
                Color.FromArgb(252, 252, 252),
                Color.FromArgb(247, 247, 247),
                Color.FromArgb(238, 238, 238),
                Color.FromArgb(240, 240, 240)
            };

            separatorColors = new Color[]
            {
                Color.FromArgb(204, 204, 204),
                Color.FromArgb(220, 220, 220)
            };
        }


        /// <summary>
        /// Orientation stops here, so only target and bounds reach ApplyPanelStyle.
        /// </summary>
        public static void DrawPanel(object target, Rectangle bounds, Orientation2 orientation)
        {
            ApplyPanelStyle(target, bounds);
        }

        /// <summary>
        /// Neither style nor orientation is forwarded, so the overlay call depends only on target
        /// and bounds.
        /// </summary>
        public static void DrawOverlay(object target, Rectangle bounds, ShapeStyle style, Orientation2 orientation)
        {
            ApplyOverlayStyle(target, bounds);
        }

        /// <summary>
        /// As with DrawOverlay, style and orientation stop here and only target and bounds reach
        /// ApplyFrameStyle.
        /// </summary>
        public static void DrawFrame(object target, Rectangle bounds, ShapeStyle style, Orientation2 orientation)
        {
            ApplyFrameStyle(target, bounds);
        }

        public static void DrawCaption(object target, Rectangle bounds, Orientation2 orientation)
        {
            ApplyCaptionStyle(target, bounds);
        }


        /// <summary>
        /// Node and selected go on to RenderItem unchanged, while orientation is dropped.
        /// </summary>
        public static void DrawItem(object target, Rectangle bounds, ItemNode node, bool selected, Orientation2 orientation)
        {
            RenderItem(target, bounds, node, selected);
        }

        private static void ApplyPanelStyle(object target, Rectangle bounds)
        {
        }

        private static void ApplyOverlayStyle(object target, Rectangle bounds)
        {
        }

        private static void ApplyFrameStyle(object target, Rectangle bounds)
        {
        }

        private static void ApplyCaptionStyle(object target, Rectangle bounds)
        {
        }

        private static void RenderItem(object target, Rectangle bounds, ItemNode node, bool selected)
        {
        }
    }
}
