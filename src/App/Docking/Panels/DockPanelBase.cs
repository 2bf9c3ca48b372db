/*
 * An abstract docking panel control that also implements the Windows Forms message filter
 * interface, so it can be handed window messages before they are dispatched. Each concrete panel
 * must supply its own tab image list. The class fields hold the panel's zone, host, docked,
 * auto-hide, drag and mouse state, plus image attributes shared by every instance.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using App.Controls.Resizing;

namespace App.Docking.Panels
{
    /// <summary>
    /// Setting ToolboxItem to false keeps this base type out of the designer toolbox, so only
    /// concrete panels are offered there.
    /// </summary>
    [ToolboxItem(false)]
    public abstract class DockPanelBase : DockableControl, IMessageFilter
    {
        /// <summary>
        /// Static, so one attribute set is shared by all panels rather than created per instance.
        /// </summary>
        internal static System.Drawing.Imaging.ImageAttributes InactiveImageAttributes;

        internal StyledButton DefaultImage, HoverImage;

        internal bool IsDragging;

        /// <summary>
        /// Static like the inactive attributes, so every panel uses the same instance.
        /// </summary>
        internal static System.Drawing.Imaging.ImageAttributes ActiveImageAttributes;

        internal StyledButton ActiveImage;

        internal DockZone Zone;

        Point mouseDownLocation;
        internal bool IsMouseDown;
        internal DockContext Host = null;
        internal bool IsDocked = false, IsAutoHide = false;
        bool isHighlighted = false;

        public ContextMenuHost Commands;
        public DockManager Tabs;
        EventHandler openedHandler;
        PanelEventHandler dockChangedHandler;
        EventHandler collapsedHandler;
        /// <summary>
        /// Abstract, so every concrete panel must return its own image list for its tabs.
        /// </summary>
        protected abstract ImageList TabImages { get; }
        public event EventHandler Opened { add { } remove { } }
        public event PanelEventHandler DockChanged { add { } remove { } }
        public event EventHandler Collapsed { add { } remove { } }
        EventHandler expandedHandler;
        public event EventHandler Expanded { add { } remove { } }

        public override DockContainerBase LayoutInfo { set { } }
        protected void AttachZone(DockZone zone) { }

        protected virtual void ResetLayout() { }

        protected virtual void UpdateLayout() { }

        protected virtual void RefreshTabs() { }

        /// <summary>
        /// Passes the disposing flag unchanged to the base control so the inherited cleanup still
        /// runs.
        /// </summary>
        protected override void Dispose(bool disposing) { base.Dispose(disposing); }

        public override void SetAutoHide(bool autoHidden) { }

        public override void SetCaptionVisible(bool show) { }

        public override void SetCloseButtonVisible(bool show) { }

        public override void SetPinButtonVisible(bool show) { }

        protected virtual void OnTabsChanged() { }
        protected void OnPinClick(object sender, EventArgs e) { }
        protected void OnCloseClick(object sender, EventArgs e) { }
        protected void OnHideClick(object sender, EventArgs e) { }
        protected void OnShowClick(object sender, EventArgs e) { }

        protected virtual void ClearTabs() { }

        public virtual void UpdateDropTarget(DockContentCollection cc, Point screenPos) { }

        protected override void OnDoubleClick(EventArgs e) { }

        protected virtual void BeginAutoHide() { }

        protected override void OnMouseDown(MouseEventArgs e) { }

        protected override void OnMouseMove(MouseEventArgs e) { }

        protected override void OnMouseUp(MouseEventArgs e) { }

        protected void OnTimerTick(object sender, EventArgs e) { }

        protected virtual void CollapseInactive() { }

        protected override void OnResize(EventArgs e) { }

        protected virtual void LayoutContent() { }

        /// <summary>
        /// Windows Forms only calls this once the instance has been registered with
        /// Application.AddMessageFilter.
        /// </summary>
        public bool PreFilterMessage(ref Message m)
        {
            // Messages are passed on so they are dispatched to their targets as usual.
            return false;
        }

        protected virtual void PaintTabs() { }

        protected void BeginDrag() { }

        protected void EndDrag() { }

        protected virtual void ResetState() { }

        protected virtual void ApplyTheme() { }
    }
}
