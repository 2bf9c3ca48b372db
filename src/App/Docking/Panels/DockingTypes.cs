using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using App.Controls.Resizing;
using App.Visuals.Palettes;

namespace App.Docking.Panels
{
    public delegate void PanelEventHandler(object sender, EventArgs e);

    public enum AutoHideMode
    {
        Click,
        Hover
    }

    public enum AutoHideTrigger
    {
        Mouse
    }

    /// <summary>
    /// A piece of content that can be docked; Owner is the tab holding it.
    /// </summary>
    public class DockContent : Control
    {
        public DockContent Owner;
    }

    /// <summary>
    /// A tab group of contents, one of them active.
    /// </summary>
    public class DockTab : DockContent
    {
        public readonly DockContentCollection Contents = new DockContentCollection();
        private int activeIndex;

        public DockContent GetContent(int index)
        {
            return index >= 0 && index < Contents.Count ? Contents[index] : null;
        }

        public DockContent GetActiveContent()
        {
            return GetContent(activeIndex);
        }

        public void SetActiveContent(DockContent content)
        {
            activeIndex = Contents.IndexOf(content);
        }

        /// <summary>
        /// Lets go of the contents (they leave the tab).
        /// </summary>
        public void Release()
        {
            foreach (DockContent c in Contents)
                c.Owner = null;
            Contents.Clear();
        }

        /// <summary>
        /// The restore info of a content of this tab; null when it is not here.
        /// </summary>
        public CDnmRestore GetRestoreInfo(DockContent c)
        {
            return Contents.Contains(c) ? new CDnmRestore() : null;
        }
    }

    /// <summary>
    /// The restore info of a docked content.
    /// </summary>
    public class CDnmRestore
    {
    }

    /// <summary>
    /// A neighbour link of the layout, owned by one content collection.
    /// </summary>
    public class DockNode
    {
        public DockContentCollection Owner;
    }

    public class DockContentCollection : CollectionBase
    {
        public DockContent this[int index]
        {
            get { return (DockContent)List[index]; }
        }

        public int Add(DockContent content)
        {
            return List.Add(content);
        }

        public int IndexOf(DockContent content)
        {
            return List.IndexOf(content);
        }

        public bool Contains(DockContent content)
        {
            return List.Contains(content);
        }

        public void Remove(DockContent content)
        {
            List.Remove(content);
        }

        public void Insert(int index, DockContent content)
        {
            List.Insert(index, content);
        }
    }

    /// <summary>
    /// The root area of a docking layout.
    /// </summary>
    public class DockZone : Panel
    {
        public void InvalidateArea(Rectangle area)
        {
            Invalidate(area, true);
        }
    }

    public class DockContext
    {
    }

    public class DockContainerBase
    {
    }

    public class ContextMenuHost
    {
    }

    /// <summary>
    /// A request to the manager about a panel: what it asks for.
    /// </summary>
    public class DockNotification
    {
        public DockNotification(DockPropertyTable source, DockNotices.Kind kind)
        {
            Kind = kind;
        }

        public DockNotices.Kind Kind { get; private set; }
    }

    public static class DockNotices
    {
        public enum Kind
        {
            Close
        }
    }

    /// <summary>
    /// The property keys of a docked panel, one stable key per index.
    /// </summary>
    public class DockPropertyTable
    {
        public class KeyList
        {
            private readonly Hashtable keys = new Hashtable();

            public DockPropertyKey this[int index]
            {
                get
                {
                    DockPropertyKey key = (DockPropertyKey)keys[index];
                    if (key == null)
                    {
                        key = new DockPropertyKey();
                        keys[index] = key;
                    }
                    return key;
                }
            }
        }

        public readonly KeyList Keys = new KeyList();
    }

    /// <summary>
    /// The window an auto-hidden content slides out in, on one edge of its host.
    /// </summary>
    public class FloatingWindow : Control
    {
        public FloatingWindow(DockStyle dockEdge)
        {
            Dock = dockEdge;
            Visible = false;
        }

        public DockContent Owner;
        public AutoHideHost Host;

        public void RefreshColors()
        {
            BackColor = SystemColors.Control;
            Invalidate();
        }

        public void SetProperty(DockPropertyKey name, object value)
        {
            Invalidate();
        }
    }

    /// <summary>
    /// Draws the tabs of an auto-hide strip.
    /// </summary>
    public class StripRenderer : Control
    {
        public StripRenderer(DockManager manager, AutoHideHost host, DockEdge edge)
        {
            Dock = DockStyle.Fill;
            MinimumSize = new Size(4, 4);
            OriginalSize = MinimumSize;
        }

        public Size OriginalSize { get; private set; }

        public void SetPropertyValue(DockPropertyKey name, object value)
        {
            Invalidate();
        }
    }

    public static class StripRendererHelper
    {
        /// <summary>
        /// The strip renderer a resize bar belongs to (its parent), null when none.
        /// </summary>
        public static StripRenderer GetRenderer(ResizeHandle bar)
        {
            return bar == null ? null : bar.Parent as StripRenderer;
        }
    }

    /// <summary>
    /// A control that can be docked: its layout and the caption buttons it shows.
    /// </summary>
    public abstract class DockableControl : UserControl
    {
        public abstract DockContainerBase LayoutInfo { set; }

        public abstract void SetAutoHide(bool autoHidden);

        public abstract void SetCaptionVisible(bool show);

        public abstract void SetCloseButtonVisible(bool show);

        public abstract void SetPinButtonVisible(bool show);
    }

    /// <summary>
    /// Timer switches.
    /// </summary>
    internal static class SafeNativeMethods
    {
        internal static void Timer_Start(Timer timer)
        {
            timer.Start();
        }

        internal static void Timer_Stop(Timer timer)
        {
            timer.Stop();
        }

        internal static void Timer_Stop(Timer timer, bool dispose)
        {
            timer.Stop();
            if (dispose)
                timer.Dispose();
        }
    }
}
