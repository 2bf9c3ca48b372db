using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using App.Controls.Resizing;

namespace App.Docking.Panels
{
    public delegate void PanelEventHandler(object sender, EventArgs e);

    public class DockContent : Control
    {
    }

    public class DockTab : DockContent
    {
    }

    public class DockNode
    {
    }

    public class DockContentCollection : CollectionBase
    {
    }

    public class DockZone
    {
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

    public class CDnmRestore
    {
    }

    public class FloatingWindow : Control
    {
    }

    public class StripRenderer : Control
    {
    }

    /// <summary>
    /// A control that can be docked: its layout and the caption buttons it shows.
    /// </summary>
    public abstract class DockableControl : UserControl
    {
        public virtual DockContainerBase LayoutInfo { set { } }

        public virtual void SetAutoHide(bool autoHidden) { }

        public virtual void SetCaptionVisible(bool show) { }

        public virtual void SetCloseButtonVisible(bool show) { }

        public virtual void SetPinButtonVisible(bool show) { }
    }

    public class DockManager
    {
    }
}
