// VolePaintType: the document model and its view, as far as 007 uses them.
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace VolePaintType
{
    public class Document : IDisposable
    {
        /// <summary>
        /// This is a non-generic list, so entries come back as object and must be cast to Layer.
        /// </summary>
        public ArrayList Layers { get; } = new ArrayList();

        public Version SavedWithVersion { get; set; }

        public int Width { get; }

        public int Height { get; }

        public bool Dirty { get; set; }

        public MeasurementUnit DpuUnit { get; set; }

        public double DpuX { get; set; }

        public double DpuY { get; set; }

        /// <summary>
        /// Dispose only empties Layers, so calling it twice does nothing more.
        /// </summary>
        public void Dispose()
        {
            Layers.Clear();
        }
    }

    public class Layer
    {
        public static Layer CreateBackgroundLayer(int width, int height)
        {
            return new Layer();
        }

        public void Invalidate(PdnRegion region)
        {
        }
    }

    public class Selection
    {
        public event EventHandler Changing;

        public event EventHandler Changed;

        public bool IsEmpty
        {
            get { return true; }
        }

        /// <summary>
        /// Each call makes a new region holding a GDI+ region, which the caller owns and should
        /// dispose.
        /// </summary>
        public PdnRegion CreateRegion()
        {
            return Utility.RectanglesToRegion(new Rectangle[0]);
        }
    }

    public class DocumentView : UserControl
    {
        public event EventHandler DocumentChanged;
        public event EventHandler DrawGridChanged;
        public event EventHandler RulersEnabledChanged;
        public event EventHandler ScaleFactorChanged;
        public event EventHandler FirstInputAfterGotFocus;
        public event EventHandler DocumentClick;
        public event EventHandler DocumentMouseEnter;
        public event EventHandler DocumentMouseLeave;
        public event MouseEventHandler DocumentMouseMove;
        public event MouseEventHandler DocumentMouseDown;
        public event MouseEventHandler DocumentMouseUp;
        public event KeyPressEventHandler DocumentKeyPress;
        public event KeyEventHandler DocumentKeyUp;
        public event KeyEventHandler DocumentKeyDown;

        public Document Document { get; set; }

        public bool DrawGrid { get; set; }

        public bool RulersEnabled { get; set; }

        public ScaleFactor ScaleFactor { get; set; }

        public Rectangle VisibleViewRectangle
        {
            get { return ClientRectangle; }
        }

        public RectangleF VisibleDocumentRectangleF
        {
            get { return ClientRectangle; }
        }

        public PointF DocumentCenterPointF { get; set; }

        public void ZoomIn()
        {
        }

        public void ZoomOut()
        {
        }

        public void SuspendRefresh()
        {
        }

        public void ResumeRefresh()
        {
        }

        /// <summary>
        /// Passes a wheel event from another control to this view's own wheel handling. The sender
        /// is not used, and the event's coordinates pass unchanged, so they stay relative to the
        /// sender.
        /// </summary>
        public void PerformMouseWheel(Control sender, MouseEventArgs e)
        {
            OnMouseWheel(e);
        }
    }

    public class SurfaceBoxRenderer : IDisposable
    {
        public bool Visible { get; set; }

        public void Dispose()
        {
        }
    }

    public class SurfaceBoxRendererList
    {
        public void Remove(SurfaceBoxRenderer renderer)
        {
        }
    }
}
