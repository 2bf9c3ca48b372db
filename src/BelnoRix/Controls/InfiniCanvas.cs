/*
 * Paints a single bitmap stretched over the whole client area after filling it with the back
 * colour. Setting Icon stores the image and invalidates the control, and ResizeRedraw repaints it
 * on every resize.
 */
using System.Drawing;
using System.Windows.Forms;

namespace BelnoRix.Controls {
    public class InfiniCanvas : UserControl {
        private Bitmap __canvas;
        private Bitmap __icon;

        public InfiniCanvas () {
            // With AllPaintingInWmPaint the background is not erased separately, so the Clear in
            // OnPaint is the only fill, and double buffering shows each frame at once.
            this.SetStyle (ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.InitializeComponent ();
            this.ResizeRedraw = true;
        }

        private void InitializeComponent () {
        }

        public Bitmap Icon {
            get { return this.__icon; }
            set {
                if (value == null) {
                    // A null value becomes a transparent 1x1 bitmap, so OnPaint still draws an
                    // image but only the back colour shows.
                    value = new Bitmap (1, 1);
                    using (var g = Graphics.FromImage (value)) {
                        g.Clear (Color.Transparent);
                    }
                }
                this.__icon = value;

                if (this.__canvas != null) {
                    this.__canvas.Dispose ();
                    this.__canvas = null;
                }

                this.Invalidate ();
            }
        }

        protected override void OnPaint (PaintEventArgs e) {
            e.Graphics.Clear (this.BackColor);

            if (this.__icon != null) {
                var srcRect = new Rectangle (new Point (0, 0), this.__icon.Size);
                var destRect = new Rectangle (new Point (0, 0), this.ClientSize);

                // The whole source image is mapped onto the client size without keeping its aspect
                // ratio: a 16x16 icon in a 200x100 control is stretched 12.5 times across and 6.25
                // times down.
                e.Graphics.DrawImage (this.__icon, destRect, srcRect, GraphicsUnit.Pixel);
            }

            base.OnPaint (e);
        }
    }
}
