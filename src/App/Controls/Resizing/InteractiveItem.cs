using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace App.Controls.Resizing
{
    /// <summary>
    /// A drag target: an area of the host with the action it takes and its highlight colour.
    /// </summary>
    public class Handle
    {
        public enum TargetActions
        {
            Click,
            Click2,
            Click3,
            Hover,
            Drag
        }

        public Rectangle Bounds;
        public Color ActionColor = Color.Empty;
        public TargetActions TargetAction;
    }

    /// <summary>
    /// Line drawn between two handles while a link tool is active.
    /// </summary>
    public class Connector
    {
    }

    /// <summary>
    /// Base of the typed collections (handles, elements, tool items).
    /// </summary>
    public abstract class BaseCollection : CollectionBase
    {
    }

    /// <summary>
    /// Feedback item of a drag over a tab group: the area it covers (baseDrawable) and its targets.
    /// </summary>
    public abstract class InteractiveItem
    {
        protected Rectangle baseDrawable;

        public InteractiveItem(TabbedGroupControl host, Node leaf, VisualStyle style, PageTabControl control)
        {
            if (leaf != null)
                baseDrawable = leaf.Bounds;
        }

        public InteractiveItem(bool squares, Node source, Node leaf, VisualStyle style, PageTabControl control)
            : this(null, leaf, style, control)
        {
        }

        public abstract Handle FindTarget(Point mousePos, Handle target);

        public abstract void Quit();
    }

    public abstract partial class MouseTool
    {
        protected void Invalidate()
        {
            if (hostView != null)
                hostView.Invalidate();
        }

        protected void ShowCursor(Cursor cursor)
        {
            if (hostView != null)
                hostView.Cursor = cursor;
        }
    }

    /// <summary>
    /// A group of pages that can be resized against its siblings.
    /// </summary>
    public class ResizeGroup : Control
    {
    }
}
