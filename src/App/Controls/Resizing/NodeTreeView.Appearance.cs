using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MISANO.VODM563239.VODM432521;

namespace App.Controls.Resizing
{
    public partial class NodeTreeView
    {
        public delegate void SelectionChangedEventHandler(object sender, EventArgs e);

        /// <summary>
        /// Colours a node control paints with.
        /// </summary>
        public class AppearanceColors
        {
            public Color Background = SystemColors.Window;
            public Color DockingShadow = SystemColors.ControlDark;
            public Color FloatingCaptionActive = SystemColors.ActiveCaption;
            public Color GroupBackgroundCold = SystemColors.Control;
            public Color GroupBackgroundHot = SystemColors.ControlLight;
            public Color Hot = SystemColors.HotTrack;
            public Color HotText = SystemColors.HotTrack;
            public Color LineBorderActive = SystemColors.ControlDark;
            public Color OfficeTextCold = SystemColors.ControlText;
            public Color OfficeTextHot = SystemColors.HotTrack;
            public Color SelectionBackground = SystemColors.Highlight;
            public Color SelectionBackgroundInactive = SystemColors.Control;
            public Color SelectionForeground = SystemColors.HighlightText;
            public Color SelectionForegroundInactive = SystemColors.ControlText;
            public Color TextCold = SystemColors.ControlText;
            public Color TextHot = SystemColors.HotTrack;
            public Color TreeLines = SystemColors.GrayText;
        }

        /// <summary>
        /// Brushes for the appearance colours, made once per colour.
        /// </summary>
        public class AppearanceBrushes
        {
            private readonly AppearanceColors colors;
            /// <summary>
            /// One brush per distinct Color. Entries are never removed, and the brushes live as
            /// long as this object. Callers must not dispose a brush they get from here, or the
            /// next caller with that colour receives a disposed brush.
            /// </summary>
            private readonly Dictionary<Color, SolidBrush> cache = new Dictionary<Color, SolidBrush>();

            public AppearanceBrushes(AppearanceColors colors)
            {
                this.colors = colors;
            }

            /// <summary>
            /// Keys use Color equality, which also compares the colour's name. Color.Red and
            /// Color.FromArgb(255, 0, 0) are therefore different keys and get separate brushes.
            /// </summary>
            private Brush Get(Color color)
            {
                SolidBrush brush;
                if (!cache.TryGetValue(color, out brush))
                {
                    brush = new SolidBrush(color);
                    cache[color] = brush;
                }
                return brush;
            }

            /// <summary>
            /// Background and TextForeground share the cache, so the same colour returns the same
            /// brush from either.
            /// </summary>
            public Brush Background(Color color) { return Get(color); }
            public Brush TextForeground(Color color) { return Get(color); }
            /// <summary>
            /// Read from Colors on every access, so a change to a field of Colors takes effect on
            /// the next read without rebuilding anything.
            /// </summary>
            public Brush FloatingCaptionActive { get { return Get(colors.FloatingCaptionActive); } }
            public Brush FloatingShadow { get { return Get(colors.DockingShadow); } }
        }

        /// <summary>
        /// How the nodes of the tree look.
        /// </summary>
        public class AppearanceSettings
        {
            private readonly NodeTreeView owner;
            private Font hotFont;

            public AppearanceSettings(NodeTreeView owner)
            {
                this.owner = owner;
                // Field initialisers run before this body, so Colors is already set when the
                // brushes are built over it.
                Brushes = new AppearanceBrushes(Colors);
            }

            public readonly AppearanceColors Colors = new AppearanceColors();
            public readonly AppearanceBrushes Brushes;
            public int InnerItemHeight = 16;
            public int SelectionRectangleGap = 1;
            public LineImages LineImage = LineImages.None;
            public bool ShowSelectionAlways;

            /// <summary>
            /// The tree's font underlined.
            /// </summary>
            public Font HotFont
            {
                get
                {
                    // Built once from the font current at the first read. A later change to the
                    // tree's font does not reach this cached copy.
                    if (hotFont == null)
                        hotFont = new Font(owner.Font, owner.Font.Style | FontStyle.Underline);
                    return hotFont;
                }
            }
        }

        private AppearanceSettings appearance;

        public AppearanceSettings Appearance
        {
            get
            {
                if (appearance == null)
                    appearance = new AppearanceSettings(this);
                return appearance;
            }
        }

        /// <summary>
        /// The node under the mouse, null when none.
        /// </summary>
        public TreeItem HotNode
        {
            get { return GetHotNode(); }
        }

        /// <summary>
        /// The model of the tree: its Nodes are the top nodes.
        /// </summary>
        public NodeTreeView TreeModel
        {
            // The tree is its own model, so this always returns this control.
            get { return this; }
        }

        private static ImageList DefaultImages
        {
            set { defaultImages = value; }
        }

        private static object GetImageResource(ImageResourceId id)
        {
            return ResourceLoader.GetResource(id, null);
        }

        /// <summary>
        /// An image list of cells of the given size cut from the strip image in the resource bytes.
        /// </summary>
        private static object CreateImageList(object resource, Size cellSize, int id)
        {
            ImageList list = new ImageList();
            list.ImageSize = cellSize;
            // resource must be a byte array, or the cast throws InvalidCastException.
            using (Image strip = Image.FromStream(new MemoryStream((byte[])resource, false)))
            {
                // AddStrip cuts the strip into cells of ImageSize: a 64 by 16 strip with 16 by 16
                // cells gives four images. If the strip's width is not a multiple of the cell
                // width, or its height differs from the cell height, AddStrip throws
                // ArgumentException.
                list.Images.AddStrip(strip);
            }
            return list;
        }
    }
}
