using System;
using System.Drawing;
using System.Windows.Forms;
using Selranor.Winform;

namespace App.Controls.Resizing
{
    public enum ForeColors
    {
        None,
        System,
        Custom
    }

    public enum LineImages
    {
        None,
        Block,
        Office
    }

    /// <summary>
    /// A source of the visual style a node control paints in.
    /// </summary>
    public interface IControlStyleSource
    {
        VisualStyle GetControlStyle();
    }

    /// <summary>
    /// A check box area of a node: the widest of its states.
    /// </summary>
    public class CheckHotSpot
    {
        public int MaximumWidth;
    }

    /// <summary>
    /// How a node is painted: font, colours, what its line holds and its check boxes.
    /// </summary>
    public class NodeStyle
    {
        public class BackColors
        {
            public bool UseCustomBackground;
            public Color CustomBackground = Color.Empty;
            public bool UseCustomBorder;
            public Pen CustomBorder;
        }

        public class ForeColorInfo
        {
            public ForeColors UseCustomSystem;
            public Color CustomForeground = Color.Empty;
        }

        public class LineStyles
        {
            public bool IncludeImage;
            public bool IncludeState;

            public int GetTotalSpacerHeight(NodeTreeView tc, TreeItem n)
            {
                return IncludeImage ? tc.Appearance.InnerItemHeight : 0;
            }
        }

        public class StateInfo
        {
            public bool IncludeState;
        }

        public class CheckInfo
        {
            public CheckHotSpot[] HotSpots = new CheckHotSpot[] { new CheckHotSpot() };
            public StateInfo State = new StateInfo();
        }

        public Font CurrentFont = SystemFonts.DefaultFont;
        public BackColors BackColor = new BackColors();
        public ForeColorInfo ForeColor = new ForeColorInfo();
        public LineStyles LineStyle = new LineStyles();
        public CheckInfo Checking = new CheckInfo();
    }

    /// <summary>
    /// Layout of a node: reference line style (0 plain, 1 with expander) and its image
    /// (imgStyle 0: file imgsrc2, 1: image imgsrc1).
    /// </summary>
    public class NodeLayoutStyle
    {
        public int referlineStyle;
        public int imgStyle;
        public Image imgsrc1;
        public string imgsrc2;
    }

    /// <summary>
    /// Base of the node renderers of a NodeTreeView: measure, draw and react to one node.
    /// </summary>
    public abstract class NodeControlBase
    {
        protected Image image;

        public NodeStyle Style;
        public NodeLayoutStyle LayoutStyle;
        public IControlStyleSource TargetAxDockForm;

        public abstract bool CanAutoEdit(NodeTreeView tc, TreeItem n);
        public abstract bool CanCollapseNode(NodeTreeView tc, TreeItem n, bool key, bool mouse);
        public abstract ExpandMode CanExpandOnClick(NodeTreeView tc, TreeItem n);
        public abstract ExpandMode CanExpandOnDoubleClick(NodeTreeView tc, TreeItem n);
        public abstract bool CanSelectNode(NodeTreeView tc, TreeItem n);
        public abstract bool ClickPointInNode(NodeTreeView tc, TreeItem n, Rectangle rect, Point pt);
        public abstract void Detaching(NodeTreeView tc);
        public abstract void DragDrop(NodeTreeView tc, TreeItem n, DragEventArgs drgevent);
        public abstract void DragEnter(NodeTreeView tc, TreeItem n, DragEventArgs drgevent);
        public abstract void DragHover(NodeTreeView tc, TreeItem n);
        public abstract void DragLeave(NodeTreeView tc, TreeItem n);
        public abstract void DragOver(NodeTreeView tc, TreeItem n, DragEventArgs drgevent);
        public abstract TreeItem DragOverNodeFromPoint(NodeTreeView tc, Point pt);
        public abstract void Draw(NodeTreeView tc, TreeItem n, Graphics g, Rectangle clipRectangle, int leftOffset, int rightOffset);
        public abstract void DrawFocusIndication(NodeTreeView tc, TreeItem n, Graphics g, Rectangle rect);
        public abstract void DrawText(NodeTreeView tc, TreeItem n, Graphics g, Rectangle rect, int hotLeft);
        public abstract Font GetFont(NodeTreeView tc, TreeItem n);
        public abstract Rectangle GetTextRectangle(NodeTreeView tc, TreeItem n);
        public abstract void Initialize(NodeTreeView tc);
        public abstract bool IntersectsWith(NodeTreeView tc, TreeItem n, Rectangle rectangle, bool recurse);
        public abstract void NodeExpandedChanged(NodeTreeView tc, TreeItem n);

        /// <summary>
        /// The size of the node's text in the node font plus one item height, at least one item
        /// high.
        /// </summary>
        public virtual Size MeasureSize(NodeTreeView tc, TreeItem n, Graphics g)
        {
            Size size = CommonHelper.GetStrSize(g, GetText(tc, n) ?? string.Empty, GetFont(tc, n));
            return new Size(size.Width + tc.Appearance.InnerItemHeight, Math.Max(size.Height, tc.Appearance.InnerItemHeight));
        }

        public virtual string GetText(NodeTreeView tc, TreeItem n)
        {
            return n.Visual.Text;
        }

        /// <summary>
        /// The paint style of the node.
        /// </summary>
        public virtual NodeStyle GetData(NodeTreeView tc, TreeItem n, bool hotNode, bool selectedNode)
        {
            return Style;
        }

        /// <summary>
        /// The layout style of the node.
        /// </summary>
        public virtual NodeLayoutStyle GetData(NodeTreeView tc, TreeItem n)
        {
            return LayoutStyle;
        }

        /// <summary>
        /// Whether the node is painted in the given style: 1000 (0x3e8) is the Office group style.
        /// </summary>
        public virtual bool CheckPaintStyle(NodeTreeView tc, TreeItem n, int style)
        {
            return style == 0x3e8 && n is GroupNode && tc.Appearance.LineImage == LineImages.Office;
        }

        /// <summary>
        /// Whether the node gets the Office group colours in the given hot state.
        /// </summary>
        public virtual bool GetGroupColouringOffice(NodeTreeView tc, TreeItem n, bool hotNode)
        {
            return n is GroupNode && tc.Appearance.LineImage == LineImages.Office && hotNode == (tc.HotNode == n);
        }

        /// <summary>
        /// An image of the given size scaled to fit the box, keeping its proportions, centred.
        /// </summary>
        public Rectangle ScaleImageRectangle(Size imageSize, Rectangle box)
        {
            float scale = Math.Min(1f, Math.Min((float)box.Width / imageSize.Width, (float)box.Height / imageSize.Height));
            int w = (int)(imageSize.Width * scale);
            int h = (int)(imageSize.Height * scale);
            return new Rectangle(box.X + (box.Width - w) / 2, box.Y + (box.Height - h) / 2, w, h);
        }
    }

    /// <summary>
    /// The node control a NodeTreeView paints its nodes with by default.
    /// </summary>
    public abstract class NodeControl : NodeControlBase
    {
    }
}
