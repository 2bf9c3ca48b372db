// VolePaintType: forms, controls and window snapping used by 007's workspace and colour form.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VolePaintType
{
    public interface ISnapObstacleHost
    {
    }

    public class SnapObstacle
    {
        public bool EnableSave { get; set; }

        public bool Enabled { get; set; }
    }

    public class SnapObstacleController : SnapObstacle
    {
        public void SetBounds(Rectangle bounds)
        {
        }
    }

    public class SnapManager
    {
        public static SnapManager FindMySnapManager(Control control)
        {
            return null;
        }

        public void AddSnapObstacle(SnapObstacle obstacle)
        {
        }

        public void ParkObstacle(ISnapObstacleHost obstacle, ISnapObstacleHost snappedTo, HorizontalSnapEdge horizontalEdge, VerticalSnapEdge verticalEdge)
        {
        }
    }

    public delegate void MovingEventHandler(object sender, EventArgs e);

    public class PdnBaseForm : Form
    {
        public event MovingEventHandler Moving;

        /// <summary>
        /// This uses the primary screen only, so 1920 by 1080 gives about 1.78. The division is in
        /// double, so a zero height gives infinity or NaN rather than an exception.
        /// </summary>
        public double ScreenAspect
        {
            get
            {
                Rectangle screen = Screen.PrimaryScreen.Bounds;
                return (double)screen.Width / screen.Height;
            }
        }

        public static void UpdateAllForms()
        {
        }
    }

    public class ImageStrip : Control
    {
        public void EnsureItemFullyVisible(int index)
        {
        }
    }

    public delegate void IndexEventHandler(object sender, EventArgs e);

    public class ColorGradientControl : UserControl
    {
        public event IndexEventHandler ValueChanged;

        public Color MinColor { get; set; }

        public Orientation Orientation { get; set; }
    }

    public class HeaderLabel : Control
    {
        public int RightMargin { get; set; }
    }

    public class SwatchControl : Control
    {
        public event EventHandler ColorsChanged;

        public bool BlinkHighlight { get; set; }

        /// <summary>
        /// Changing elements of the array in place does not go through the setter.
        /// </summary>
        public ColorBgra[] Colors { get; set; }
    }
}
