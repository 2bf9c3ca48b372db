using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace App.Controls.Resizing
{
    public enum ButtonMode
    {
        Normal,
        Hot
    }

    public enum TabScope
    {
        Default,
        All
    }

    public enum TabFilter
    {
        ShowAll
    }

    public enum DockDragStyle
    {
        Squares
    }

    public delegate void SelectionEventHandler(PageTabControl sender);

    public delegate void TabPageEventHandler(DockRegion page);

    public delegate void PageMovedEventHandler(PageTabControl sender, DockRegion page, int newIndex);

    public delegate void PageDragEventHandler(object sender, MouseEventArgs e);

    public delegate void PageDragStartEventHandler(object sender, MouseEventArgs e);

    public delegate void TooltipEventHandler(object sender, EventArgs e);

    /// <summary>
    /// The pages a close request or a close is about.
    /// </summary>
    public class ToolController : CancelEventArgs
    {
    }

    /// <summary>
    /// A context menu request on a page.
    /// </summary>
    public class ContextToolController : CancelEventArgs
    {
        public Control CurrentPage;
    }

    /// <summary>
    /// A page section being loaded from a layout.
    /// </summary>
    public class XmlPageReader : EventArgs
    {
        public Control TargetPage;
    }

    /// <summary>
    /// A page section being saved to a layout.
    /// </summary>
    public class XmlPageWriter : EventArgs
    {
        public Control TargetPage;
    }

    /// <summary>
    /// The tooltip texts of the tabs, one per page.
    /// </summary>
    public class TabPageCollection : CollectionBase
    {
    }

    /// <summary>
    /// Lets the designer drop controls onto a tab strip.
    /// </summary>
    public class SelectionPanelDesigner : ParentControlDesigner
    {
    }
}
