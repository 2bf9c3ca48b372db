using System;
using System.Drawing;
using System.Windows.Forms;

namespace App.Controls.Resizing
{
    public enum TabPlacement
    {
        IDEDocumentTop,
        IDEDocumentBottom,
        IDEDocumentLeftTop,
        IDEDocumentLeftBottom,
        IDEDocumentRightTop,
        IDEDocumentRightBottom
    }

    public partial class PageTabControl
    {
        /// <summary>
        /// Where the tabs sit: the Top placements put the strip along the top edge, the others
        /// along the bottom edge.
        /// </summary>
        public TabPlacement Placement { get; set; }

        public bool TabShowFocusCues { get; set; }

        private bool TabsOnTop
        {
            get
            {
                return Placement == TabPlacement.IDEDocumentTop || Placement == TabPlacement.IDEDocumentLeftTop
                    || Placement == TabPlacement.IDEDocumentRightTop;
            }
        }

        private int TabStripHeight
        {
            get { return Font.Height + 8; }
        }

        /// <summary>
        /// The texts a tab shows (the page text) and their widths in the control font.
        /// </summary>
        protected void GetTabTexts(int height, DockRegion page, out string shortText, out string longText, out int shortWidth, out int longWidth)
        {
            longText = page.Text ?? string.Empty;
            shortText = longText;
            longWidth = TextRenderer.MeasureText(longText, Font).Width;
            shortWidth = longWidth;
        }

        /// <summary>
        /// The tab of the page: the listed pages side by side from the left of the strip, each as
        /// wide as its text plus the image and the gaps.
        /// </summary>
        protected Rectangle GetTabRect(DockRegion page)
        {
            int x = 0;
            foreach (DockRegion p in pageHistory)
            {
                string shortText, longText;
                int shortWidth, longWidth;
                GetTabTexts(TabStripHeight, p, out shortText, out longText, out shortWidth, out longWidth);
                int width = longWidth + 22 + 19;
                if (p == page)
                    return new Rectangle(x, TabsOnTop ? 0 : Height - TabStripHeight, width, TabStripHeight);
                x += width;
            }
            return Rectangle.Empty;
        }

        /// <summary>
        /// The area the page controls are drawn in: the client area less the tab strip.
        /// </summary>
        protected Rectangle GetDrawRectangle()
        {
            Rectangle rect = ClientRectangle;
            rect.Height -= TabStripHeight;
            if (TabsOnTop)
                rect.Y += TabStripHeight;
            return rect;
        }

        private int TabIndexAt(Point pt)
        {
            for (int i = 0; i < pageHistory.Count; i++)
                if (GetTabRect((DockRegion)pageHistory[i]).Contains(pt))
                    return i;
            return -1;
        }

        /// <summary>
        /// The index of the tab under the mouse, -1 when none.
        /// </summary>
        protected int GetHotIndex()
        {
            return TabIndexAt(PointToClient(Cursor.Position));
        }

        /// <summary>
        /// Whether the tab lies (partly) outside the control, so it cannot be seen whole.
        /// </summary>
        protected bool IsTabHidden(DockRegion page, int index)
        {
            Rectangle rect = GetTabRect(page);
            return rect.Left < 0 || rect.Right > Width;
        }

        /// <summary>
        /// Whether the middle of the area falls in the tab at the index.
        /// </summary>
        protected bool IsTabCentre(Rectangle area, int index)
        {
            if (index < 0 || index >= pageHistory.Count)
                return false;
            Point centre = new Point(area.Left + area.Width / 2, area.Top + area.Height / 2);
            return GetTabRect((DockRegion)pageHistory[index]).Contains(centre);
        }

        /// <summary>
        /// Puts the page at the index in the tab order (at the end for an index past it), adding
        /// it when it is not listed, and renumbers the pages.
        /// </summary>
        protected void MovePage(DockRegion page, int index)
        {
            pageHistory.Remove(page);
            index = Math.Max(0, Math.Min(index, pageHistory.Count));
            pageHistory.Insert(index, page);
            for (int i = 0; i < pageHistory.Count; i++)
            {
                DockRegion p = (DockRegion)pageHistory[i];
                if (p.Index != i)
                {
                    p.Index = i;
                    OnPagePropertyChanged(p, DockRegion.Property.Index, i);
                }
            }
        }

        /// <summary>
        /// Moves the page being dragged to the tab under the point.
        /// </summary>
        protected void DragTabTo(Point pt)
        {
            int index = TabIndexAt(pt);
            if (draggedPage != null && index != -1 && index != draggedPage.Index)
            {
                MovePage(draggedPage, index);
                OnPageMoved(draggedPage, index);
            }
        }

        /// <summary>
        /// Hot-tracks the tab under the mouse.
        /// </summary>
        protected void MouseTest(Point pt, MouseButtons buttons)
        {
            ButtonMode mode = TabIndexAt(pt) != -1 ? ButtonMode.Hot : ButtonMode.Normal;
            if (renderer != mode)
            {
                renderer = mode;
                Invalidate();
            }
        }

        /// <summary>
        /// A left click on a tab shows its page.
        /// </summary>
        protected void MouseClickTest(Point pt, MouseButtons buttons)
        {
            int index = TabIndexAt(pt);
            if (buttons == MouseButtons.Left && index != -1)
                MakePageVisible(index);
        }

        /// <summary>
        /// The drag as mouse arguments of the left button at the drag position.
        /// </summary>
        protected static void TranslateDragEventArgs(DragEventArgs e, ref MouseEventArgs mea)
        {
            if (e != null)
                mea = new MouseEventArgs(MouseButtons.Left, 1, e.X, e.Y, 0);
        }

        /// <summary>
        /// Whether the window is the control or one of its children.
        /// </summary>
        protected static bool FindMatchingWindow(Control control, IntPtr hWnd, Point mousePos)
        {
            for (Control c = Control.FromHandle(hWnd); c != null; c = c.Parent)
                if (c == control)
                    return true;
            return false;
        }
    }

    /// <summary>
    /// Window hooks and redraw switches of the tab strip. They only matter to native windows, so
    /// here they leave the control as it is.
    /// </summary>
    internal static class Shared
    {
        internal delegate bool HitTest(IntPtr hWnd, Point pt, Control control);

        internal static void HookWindow(IntPtr handle, HitTest control, HitTest child)
        {
        }

        internal static void SuspendDrawing(Control control)
        {
        }

        internal static void SuspendDrawing(Control control, ref bool turnRedrawOn)
        {
        }

        internal static void ResumeDrawing(Control control)
        {
        }

        internal static void ResumeDrawing(Control control, ref bool turnRedrawOn)
        {
        }
    }
}
