/*
 * Holds two helper types nested in ColorsForm: a tool strip renderer that draws no border, and a
 * wrapper that shows a WhichUserColor as localized text. The renderer's static helpers take object
 * arguments and cast them to render-event, Graphics, Brush or IDisposable before use. The wrapper
 * builds its display text by appending the enum name to a stored string and looking the result up
 * in PdnResources.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using VolePaintType;

namespace EVSARA {
    public partial class ColorsForm: FloatingForm {
        private sealed partial class ToolStripBackgroundRenderer: ToolStripProfessionalRenderer {
            /// <summary>
            /// Left empty, so no border is drawn around the tool strip.
            /// </summary>
            protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e) {
            }
            public ToolStripBackgroundRenderer() {
            }
            /// <summary>
            /// Each of these helpers casts its object arguments to the expected type, so an
            /// argument of the wrong type throws InvalidCastException.
            /// </summary>
            internal static object GetToolStrip(object e) { 
                return ((ToolStripRenderEventArgs)e).ToolStrip;
            }
            /// <summary>
            /// Casts e to this renderer and g to the event arguments, then draws the base
            /// background through BaseOnRenderToolStripBackground.
            /// </summary>
            internal static void RenderBaseBackground(object e,object g) { 
                ((ToolStripBackgroundRenderer)e).BaseOnRenderToolStripBackground((ToolStripRenderEventArgs)g);
            }
            internal static Color GetBackColor(object e) { 
                return ((ToolStripRenderEventArgs)e).BackColor;
            }
            internal static object GetGraphics(object e) { 
                return ((ToolStripRenderEventArgs)e).Graphics;
            }
            internal static Rectangle GetAffectedBounds(object e) { 
                return ((ToolStripRenderEventArgs)e).AffectedBounds;
            }
            internal static void FillRectangle(object e,object g,Rectangle m) { 
                ((Graphics)e).FillRectangle((Brush)g,m);
            }
            internal static void DisposeObject(object e) { 
                ((IDisposable)e).Dispose();
            }
        }

        /// <summary>
        /// Compares by the wrapped WhichUserColor, which makes two wrappers of the same color
        /// equal.
        /// </summary>
        private class LocalizedValue {
            private WhichUserColor value;
            public WhichUserColor Value {
                get {
                    return value;
                }
            }
            public override int GetHashCode() {
                return value.GetHashCode();
            }
            /// <summary>
            /// Returns false for null or any non-LocalizedValue, which keeps it consistent with
            /// GetHashCode.
            /// </summary>
            public override bool Equals(object e) {
                LocalizedValue g = e as LocalizedValue;
                if (g == null) {
                    return false;
                }
                if (g.value != value) {
                    return false;
                }
                return true;
            }
            public override string ToString() {
                // Builds the resource key from the stored string for 90988 followed by the enum
                // member's name, then returns the localized text for that key.
                return (string)GetLocalizedString(ConcatStrings(GetStoredString(90988),value.ToString()));
            }
            public LocalizedValue(WhichUserColor e) {
                value = e;
            }
            internal static object GetStoredString(int e) { 
                return faodw3HOdOWGOUF6YI.KwXtVHIfQmPFQ0CN0v.upJ6JFJUgma(e);
            }
            internal static object ConcatStrings(object e,object g) { 
                return string.Concat((string)e,(string)g);
            }
            internal static object GetLocalizedString(object e) { 
                return PdnResources.GetString((string)e);
            }
        }
    }
}
