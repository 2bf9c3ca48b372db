/*
 * Hosts an auto-hide strip docked to one edge and a floating window inside a resizable panel, and
 * hands tab and content operations to a shared DockManager. Content lives in a ButtonMode
 * collection; its Changed event, its Show and Hide commands and the panel's mouse and double-click
 * handlers update AutoHideState and then re-register neighbours with the manager. Neighbour and
 * load requests pass to the manager only for nodes or collections belonging to that collection.
 * The animation and delay timers share a pattern: the first call only arms a ready flag and
 * retires any existing timer, and later calls create the timer lazily and start it. The nested
 * AutoHideStrip fills its background and draws a three-pixel line on the side away from its docked
 * edge.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using App.Controls.Resizing;
using App.Visuals.Palettes;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Diagnostics;
using ButtonMode = App.Visuals.Palettes.ButtonMode;

namespace App.Docking.Panels
{
    [ToolboxItem( false )]
    public partial class AutoHideHost : ResizablePanel, IMessageFilter
    {
        /// <summary>
        /// Created in the constructor and docked to the same edge as the host; receives colour
        /// refreshes, property changes and item selection calls.
        /// </summary>
        private AutoHideStrip autoHideStrip;
        /// <summary>
        /// Replaced by AttachFloatingWindow; OnSystemColorsChanged and SetDockProperty act on
        /// whichever window is current.
        /// </summary>
        private FloatingWindow floatingWindow;
        /// <summary>
        /// True only while HandleControlAdded or HandleControlRemoved is moving a control; while
        /// set, both handlers return without acting.
        /// </summary>
        private bool updatingControls = false;
        private bool suppressUpdate = false;
        /// <summary>
        /// Cleared by OnSystemColorsChanged.
        /// </summary>
        private bool colorsValid = false;
        /// <summary>
        /// Starts true and is set again by HandleLayoutChanged; while true, StartDelayTimer returns
        /// without starting the delay timer.
        /// </summary>
        private bool needsRefresh = true;
        private DockManager manager;
        /// <summary>
        /// Holds the hosted content and supplies the Show and Hide commands; released, cleared and
        /// nulled by Dispose.
        /// </summary>
        private App.Visuals.Palettes.ButtonMode buttonMode;
        /// <summary>
        /// Set to 4 when the animation timer is first created.
        /// </summary>
        private int animationSteps;

        private System.Windows.Forms.Timer hoverTimer;

        /// <summary>
        /// Both animation bounds are reset to Rectangle.Empty each time an animation starts.
        /// </summary>
        private System.Drawing.Rectangle animationStartBounds;
        private System.Drawing.Rectangle animationEndBounds;
        private System.Windows.Forms.Timer animationTimer;
        /// <summary>
        /// Set to 15 when the animation timer is created, which gives an interval of 1000 / 15 = 66
        /// ms by integer division.
        /// </summary>
        private int framesPerSecond;

        /// <summary>
        /// Stays false until the first StartAnimation call, which only sets it; animation runs from
        /// the second call on.
        /// </summary>
        private bool animationReady = false;
        /// <summary>
        /// Same arming role for StartDelayTimer as animationReady has for StartAnimation.
        /// </summary>
        private bool delayReady = false;
        private System.Windows.Forms.Timer delayTimer;

        public AutoHideHost(DockManager manager, DockStyle dockEdge)
        {
            this.manager = manager;

            // The collection and its handlers are wired before the strip is built, so commands and
            // change notifications are in place first.
            this.buttonMode = new ButtonMode();
            this.buttonMode.Changed += new ButtonMode.ChangedEventHandler(this.OnButtonModeChanged);
            this.buttonMode.Commands.Show = new EventHandler(this.OnShowRequested);
            this.buttonMode.Commands.Hide = new EventHandler(this.OnHideRequested);

            // The strip takes the edge as a DockEdge value, while the floating window below takes
            // the original DockStyle.
            this.autoHideStrip = new AutoHideHost.AutoHideStrip(this.manager, this, App.Visuals.Palettes.DockEdge.FromDockStyle(dockEdge));
            this.Controls.Add(this.autoHideStrip);

            this.floatingWindow = new FloatingWindow(dockEdge);
            this.Controls.Add(this.floatingWindow);

            this.MouseDown += new MouseEventHandler(this.HandleMouseDown);
            this.DoubleClick += new EventHandler(this.HandleDoubleClick);
        }

        /// <summary>
        /// Invalidates the union of the old and new bounds so that an area the panel leaves is
        /// repainted too. For example, old (0,0,200,100) and new (0,0,150,100) give (0,0,200,100),
        /// which covers the 50-pixel column the panel vacated.
        /// </summary>
        private void OnButtonModeChanged(object sender, System.EventArgs e)
        {
            System.Drawing.Rectangle oldBounds = this.Bounds;
            this.UpdateSelf(true);
            oldBounds = System.Drawing.Rectangle.Union(oldBounds, this.Bounds);
            this.manager.GetRootControl().InvalidateArea(oldBounds);
        }

        /// <summary>
        /// Each of the four neighbour nodes is replaced by null unless its Owner is this host's
        /// buttonMode, so the manager never receives a neighbour from another collection.
        /// </summary>
        public void SetContentNeighbors(DockContent content, DockNode next, DockNode previous, DockNode nextAll, DockNode previousAll, bool contentCurrent)
        {
            if (next != null && next.Owner != this.buttonMode)
                next = null;

            if (previous != null && previous.Owner != this.buttonMode)
                previous = null;

            if (nextAll != null && nextAll.Owner != this.buttonMode)
                nextAll = null;

            if (previousAll != null && previousAll.Owner != this.buttonMode)
                previousAll = null;

            this.manager.SetNeighbors(this, next, previous, nextAll, previousAll);
        }

        public void InsertContent(DockContent content, DockTab ts, int index, bool currentContent)
        {
            this.manager.InsertTab(ts, index);
        }

        /// <summary>
        /// Acts only when given this host's own collection; the index passed on is the position of
        /// current within it.
        /// </summary>
        public void LoadContents(DockContentCollection contents, DockContent current)
        {
            if (contents == this.buttonMode)
            {
                int i = this.buttonMode.IndexOf(current);
                this.LoadContentsAt(this.buttonMode, current, i);
            }
        }

        public void LoadContentsAt(DockContentCollection contents, DockContent current, int index)
        {
            if (contents == this.buttonMode)
                this.manager.LoadContents(this.buttonMode, current, index);
        }

        /// <summary>
        /// Hands the manager its own active content together with the content being removed.
        /// </summary>
        public void RemoveContent(DockContent c)
        {
            this.manager.RemoveContent(this.manager.GetActiveContent(), c);
        }

        /// <summary>
        /// Any content may be closed here.
        /// </summary>
        public bool CanClose(DockContent c)
        {
            return true;
        }

        private void StartHoverTimer()
        {
            SafeNativeMethods.Timer_Start( this.hoverTimer );
        }

        private void StopHoverTimer()
        {
            SafeNativeMethods.Timer_Stop( this.hoverTimer );
        }

        /// <summary>
        /// Release runs before Clear, and nulling the field makes a second Dispose call skip this
        /// block.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.buttonMode != null)
            {
                this.buttonMode.Release();
                this.buttonMode.Clear();
                this.buttonMode = null;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Throws on null. If the window's owner is a DockTab, that tab is released before the
        /// window is re-hosted here and added as a child control.
        /// </summary>
        public void SetActivePane(FloatingWindow wct)
        {
            if (wct == null)
                throw new System.ArgumentNullException( "wct" );

            DockTab tab = this.GetTab( wct.Owner );
            if (tab != null)
                tab.Release();

            wct.Host = this;
            this.AttachFloatingWindow( wct );
        }

        private void AttachFloatingWindow(FloatingWindow window)
        {
            this.floatingWindow = window;
            this.Controls.Add(this.floatingWindow);
        }

        /// <summary>
        /// Control.Update paints any invalid region synchronously; the root control is updated as
        /// well only when updateRoot is true.
        /// </summary>
        private void UpdateControl(System.Windows.Forms.Control control, bool updateRoot)
        {
            control.Update();
            if (!updateRoot)
                return;
            this.manager.GetRootControl().Update();
        }

        private void UpdateSelf(bool updateRoot)
        {
            this.UpdateControl( this, updateRoot );
        }

        /// <summary>
        /// Floating windows stay direct children. Any other added control is removed from and
        /// re-added to buttonMode, and mouse capture and focus, read before the move, are restored
        /// if they were set.
        /// </summary>
        private void HandleControlAdded(object sender, System.Windows.Forms.ControlEventArgs e)
        {
            if (!this.updatingControls && !(e.Control is FloatingWindow))
            {
                bool capture = Capture;
                bool focused = base.Focused;

                try
                {
                    this.updatingControls = true;
                    this.buttonMode.RemoveControl(e.Control);
                    this.buttonMode.AddControl(e.Control);
                    if (capture)
                        Capture = true;
                    if (focused)
                        Focus();
                }
                finally
                {
                    this.updatingControls = false;
                }
            }
        }

        /// <summary>
        /// Clears all five pan flags together if any one of them is set.
        /// </summary>
        private void ResetPanning(object sender, System.EventArgs e)
        {
            if ((this.panSU || this.panSD || this.panSL) ||
                (this.panSR || this.panM))
            {
                this.panSU = false;
                this.panSD = false;
                this.panSL = false;
                this.panSR = false;
                this.panM = false;
            }
        }

        /// <summary>
        /// Detaches the removed control from buttonMode unless a move is already in progress.
        /// </summary>
        private void HandleControlRemoved(object sender, System.Windows.Forms.ControlEventArgs e)
        {
            if (!this.updatingControls)
            {
                try
                {
                    this.updatingControls = true;
                    this.buttonMode.DetachControl( e.Control );
                }
                finally
                {
                    this.updatingControls = false;
                }
            }
        }

        /// <summary>
        /// Acts only when a caption is shown and the container has content; the first content
        /// becomes the neighbour and is loaded at index 0.
        /// </summary>
        private void HandleActivated(object sender, System.EventArgs e)
        {
            if (this.HasCaption() && this.TabContainer.Contents.Count > 0)
            {
                this.manager.SetNeighbors(this, this.TabContainer.Contents[0], null, null, null);
                this.manager.LoadContents(this.TabContainer, this.TabContainer.Contents[0], 0);
            }
        }

        /// <summary>
        /// With no strip items, the whole panel is closed through a Close notification; otherwise
        /// only the manager's active content is removed from the strip. The layout is updated and
        /// refreshed in both cases.
        /// </summary>
        private void HandleCloseClick(object sender, System.EventArgs e)
        {
            if (this.autoHideStrip.GetItemCount() == 0)
                this.manager.Notify(new DockNotification(this.PropertyTable, DockNotices.Kind.Close));
            else
                this.autoHideStrip.RemoveItem(this.manager.GetActiveContent());

            this.manager.UpdateLayout(this);
            this.manager.RefreshLayout();
        }

        /// <summary>
        /// Marks a refresh as pending, which blocks the delay timer. Calling OnButtonModeChanged
        /// with null arguments reuses its bounds invalidation.
        /// </summary>
        private void HandleLayoutChanged(object sender, System.EventArgs e)
        {
            this.needsRefresh = true;

            if (this.PanelStyle != null)
                this.manager.UpdateLayout(this);

            if (this.manager.ActivePanel != null)
                this.OnButtonModeChanged(null, null);
        }

        /// <summary>
        /// A null tab is ignored; the content at index is loaded first and then made the neighbour.
        /// </summary>
        private void ActivateTab(DockTab tab, int index)
        {
            if (tab != null)
            {
                this.manager.LoadContents(tab, tab.GetContent(index), index);
                this.manager.SetNeighbors(this, tab.GetContent(index), null, null, null);
            }
        }

        /// <summary>
        /// Each content in the tab is removed from this host before the manager closes it.
        /// </summary>
        private void HandleTabClosed(object sender, System.EventArgs e)
        {
            DockTab tab = sender as DockTab;

            foreach (DockContent content in tab.Contents)
            {
                this.RemoveContent(content);
                this.manager.CloseContent(content);
            }
        }

        /// <summary>
        /// A null collection is ignored; otherwise the manager's active content is loaded at its
        /// index within the dropped collection.
        /// </summary>
        private void HandleContentDropped(DockContentCollection contents, System.Drawing.Point location)
        {
            if (contents != null)
                this.manager.LoadContents(contents, this.manager.GetActiveContent(), contents.IndexOf(this.manager.GetActiveContent()));
        }

        /// <summary>
        /// Inserts the tab's content at index as not current, then sets it as adjacent.
        /// </summary>
        private void InsertTab(DockTab tab, int index)
        {
            if (tab != null)
            {
                this.manager.InsertContent(tab.GetContent(index), tab, index, false);
                this.manager.SetAdjacent(this, tab.GetContent(index), null, null, null);
            }
        }

        /// <summary>
        /// The insert index is the position of the tab's active content within the tab's own
        /// contents.
        /// </summary>
        private void InsertActiveTab(DockTab tab)
        {
            this.manager.InsertContent(tab.GetActiveContent(), tab, tab.Contents.IndexOf(tab.GetActiveContent()), false);
            this.manager.SetAdjacent(this, tab, null, null, null);
        }

        /// <summary>
        /// With a caption, the caption band takes CaptionHeight pixels at the top and the body
        /// fills the rest. For example, height 200 and caption 20 give a body of (0,20,Width,180).
        /// Without a caption the base painting runs.
        /// </summary>
        protected override void OnPaintBackground(System.Windows.Forms.PaintEventArgs e)
        {
            if (this.HasCaption())
            {
                this.GetCaptionRenderer().Draw(e.Graphics, new System.Drawing.Rectangle(0, 0, base.Width, this.GetCaptionRenderer().CaptionHeight));
                this.GetBodyRenderer().Draw(e.Graphics, new System.Drawing.Rectangle(0, this.GetCaptionRenderer().CaptionHeight, base.Width, base.Height - this.GetCaptionRenderer().CaptionHeight));
            }
            else
                base.OnPaintBackground(e);
        }

        /// <summary>
        /// If the panel is showing, the flag is cleared and the state applied before the active
        /// content is inserted at index -1 as current, with buttonMode as the adjacent node.
        /// </summary>
        private void OnShowRequested(object sender, System.EventArgs e)
        {
            if (this.AutoHideState.IsShowing)
            {
                this.AutoHideState.IsShowing = false;
                this.AutoHideState.Apply(this);
                this.AutoHideState.Apply(this);
            }

            this.manager.ResetActive();
            this.manager.InsertContent(this.ActiveContent, this.ActiveContent, -1, true);
            this.manager.SetAdjacent(this, this.buttonMode, null, null, null);
        }

        /// <summary>
        /// Collapses an expanded panel and inserts null content at index -1, then sets buttonMode
        /// as adjacent.
        /// </summary>
        private void OnHideRequested(object sender, System.EventArgs e)
        {
            if (this.AutoHideState.IsExpanded)
            {
                this.AutoHideState.IsExpanded = false;
                this.AutoHideState.Apply(this);
            }

            this.manager.ResetActive();
            this.manager.InsertContent(null, null, -1, false);
            this.manager.SetAdjacent(this, this.buttonMode, null, null, null);
        }

        /// <summary>
        /// Clears the pressed flag, then reapplies state only in Click mode, or in Hover mode with
        /// a Mouse trigger.
        /// </summary>
        private void HandleMouseDown(object sender, System.EventArgs e)
        {
            if (this.AutoHideState.IsPressed)
            {
                this.AutoHideState.IsPressed = false;

                if (this.AutoHideState.Mode == AutoHideMode.Click ||
                        (this.AutoHideState.Mode == AutoHideMode.Hover && this.AutoHideState.Trigger == AutoHideTrigger.Mouse))
                    this.AutoHideState.Apply(this);
            }
        }

        /// <summary>
        /// Runs the same steps as OnHideRequested.
        /// </summary>
        private void HandleDoubleClick(object sender, System.EventArgs e)
        {
            if (this.AutoHideState.IsExpanded)
            {
                this.AutoHideState.IsExpanded = false;
                this.AutoHideState.Apply(this);
            }

            this.manager.ResetActive();
            this.manager.InsertContent(null, null, -1, false);
            this.manager.SetAdjacent(this, this.buttonMode, null, null, null);
        }

        /// <summary>
        /// Refreshes the strip and window now and subscribes a handler for the next user preference
        /// change; that handler removes itself when it runs, so each subscription fires once.
        /// </summary>
        protected override void OnSystemColorsChanged(System.EventArgs e)
        {
            base.OnSystemColorsChanged(e);
            this.autoHideStrip.RefreshColors();
            this.floatingWindow.RefreshColors();
            this.colorsValid = false;
            Microsoft.Win32.SystemEvents.UserPreferenceChanged += new Microsoft.Win32.UserPreferenceChangedEventHandler(this.HandleUserPreferenceChanged);
        }

        private void HandleUserPreferenceChanged(object sender, Microsoft.Win32.UserPreferenceChangedEventArgs e)
        {
            Microsoft.Win32.SystemEvents.UserPreferenceChanged -= new Microsoft.Win32.UserPreferenceChangedEventHandler(this.HandleUserPreferenceChanged);
            this.AutoHideState.RefreshColors();
            this.autoHideStrip.RefreshColors();
            this.floatingWindow.RefreshColors();
        }

        /// <summary>
        /// framesDefault and stepsDefault hold the same 15 and 4 that StartAnimation assigns.
        /// </summary>
        private static int timerBase = 1000;
        private static int offsetDefault;
        private static int stepDefault = 1;
        private static int framesDefault = 15;
        private static int stepsDefault = 4;
        /// <summary>
        /// The first call disposes any existing timer, arms the flag and returns false without
        /// animating. Later calls reset both bounds, create the timer once at 15 fps and 4 steps,
        /// start it at a 66 ms interval, run UpdateAnimation and return true.
        /// </summary>
        private bool StartAnimation()
        {
            if (!this.animationReady)
            {
                if (this.animationTimer != null)
                {
                    this.animationTimer.Dispose();
                    this.animationTimer = null;
                }
                this.animationReady = true;
                return false;
            }
            this.animationEndBounds = System.Drawing.Rectangle.Empty;
            this.animationStartBounds = System.Drawing.Rectangle.Empty;
            if (this.animationTimer == null)
            {
                this.animationTimer = new System.Windows.Forms.Timer();
                this.framesPerSecond = 15;
                this.animationSteps = 4;
                this.animationTimer.Tick += new System.EventHandler(this.OnAnimationTick);
            }
            this.animationTimer.Interval = 1000 / this.framesPerSecond;
            SafeNativeMethods.Timer_Start(this.animationTimer);
            this.UpdateAnimation();
            return true;
        }

        /// <summary>
        /// Returning true from IMessageFilter.PreFilterMessage marks the message as handled, so it
        /// is not dispatched further.
        /// </summary>
        public bool PreFilterMessage(ref System.Windows.Forms.Message msg)
        {
            return true;
        }

        /// <summary>
        /// Only the key at index 32 of PropertyTable.Keys is acted on, and other keys are ignored.
        /// The value is cast to VisualStyle, passed to the strip and the window, and followed by a
        /// repaint flag and ApplyStyle.
        /// </summary>
        public void SetDockProperty(App.Visuals.Palettes.DockPropertyKey name, object value)
        {
            if (name == PropertyTable.Keys[32])
            {
                this.PanelStyle = (VisualStyle)value;
                this.autoHideStrip.SetPropertyValue(name, value);
                this.floatingWindow.SetProperty(name, value);
                this.NeedsRepaint = true;
                this.ApplyStyle();
            }
        }

        /// <summary>
        /// Adds the content to the state and then shows the strip item for the host's
        /// ActiveContent, which is not necessarily c.
        /// </summary>
        public void AddContent(DockContent c)
        {
            this.AutoHideState.AddContent(c);
            this.autoHideStrip.ShowItem(this.ActiveContent);
            this.Update();
        }

        /// <summary>
        /// Resets the layout, then brings the active item into view unless the panel is collapsed.
        /// </summary>
        private void ApplyStyle()
        {
            ResetLayout();
            if (!this.IsCollapsed)
                EnsureVisible(this.autoHideStrip.FindItem(this.ActiveContent));
        }

        public void ShowAutoHide()
        {
            this.autoHideStrip.Expand();
        }

        /// <summary>
        /// Throws on null, and returns null when the content's owner is not a DockTab.
        /// </summary>
        public CDnmRestore GetRestoreInfo(DockContent c)
        {
            if (c == null)
                throw new System.ArgumentNullException( "c" );

            DockTab tab = this.GetTab(c.Owner);

            if (tab == null)
                return null;
            else
                return tab.GetRestoreInfo(c);
        }

        /// <summary>
        /// The first call stops any existing timer and arms the flag. Later calls create the timer
        /// once but start it, at 500 ms, only when no refresh is pending, the panel is auto-hidden,
        /// a caption is set, the panel is not pinned and the manager allows auto-hide.
        /// </summary>
        private void StartDelayTimer()
        {
            if (!this.delayReady)
            {
                if (this.delayTimer != null)
                    SafeNativeMethods.Timer_Stop( this.delayTimer, true );
                this.delayReady = true;
            }
            else
            {
                if (this.delayTimer == null)
                {
                    this.delayTimer = new System.Windows.Forms.Timer();
                    this.delayTimer.Tick += new System.EventHandler(this.OnDelayTick);
                }
                if (this.needsRefresh || !this.IsAutoHidden || (string.IsNullOrEmpty(this.Caption) || this.IsPinned()) || !this.manager.IsAutoHideEnabled())
                    return;
                this.delayTimer.Interval = 500;
                SafeNativeMethods.Timer_Start( this.delayTimer );
            }
        }

        private void RestoreState()
        {
        }

        private void SelectActiveContent()
        {
            this.autoHideStrip.SelectItem(this.manager.GetActiveContent());
        }

        /// <summary>
        /// Deselects and then selects the manager's active content in the strip.
        /// </summary>
        private void ReselectActiveContent()
        {
            this.autoHideStrip.DeselectItem(this.manager.GetActiveContent());
            this.autoHideStrip.SelectItem(this.manager.GetActiveContent());
        }

        private void DeselectActiveContent()
        {
            this.autoHideStrip.DeselectItem(this.manager.GetActiveContent());
        }

        /// <summary>
        /// Returns null for any content that is not a DockTab.
        /// </summary>
        private DockTab GetTab(DockContent content)
        {
            return content as DockTab;
        }

        private void SetWindowVisible(FloatingWindow window, bool visible)
        {
            this.manager.SetWindowVisible(window, visible);
        }

        private void SetItemState(int index, bool state)
        {
            this.autoHideStrip.SetItemState(index, state);
        }

        #region Nested Types
        [ToolboxItem(false)]
        public partial class AutoHideStrip : System.Windows.Forms.Panel, IAutoHideStrip
        {
            /// <summary>
            /// Back-reference to the host that created the strip; it is passed to the renderer.
            /// </summary>
            private AutoHideHost host;
            private DockEdge borderEdge;
            private DockManager manager;
            private StripRenderer renderer;

            /// <summary>
            /// The dock style comes from the edge, the renderer is added as the child, and
            /// MinimumSize is copied from the renderer once at construction.
            /// </summary>
            public AutoHideStrip(DockManager manager, AutoHideHost autoHidePanel, DockEdge borderEdge)
            {
                this.manager = manager;
                this.host = autoHidePanel;
                this.borderEdge = borderEdge;
                this.Dock = DockEdge.ToDockStyle(borderEdge);
                this.renderer = new StripRenderer(this.manager, this.host, borderEdge);
                this.Controls.Add(renderer);
                this.MinimumSize = this.renderer.MinimumSize;
            }

            /// <summary>
            /// True when the handle's renderer is this strip's own renderer.
            /// </summary>
            public bool OwnsHandle(ResizeHandle bar)
            {
                return StripRendererHelper.GetRenderer(bar) == this.renderer;
            }

            /// <summary>
            /// Only writes the delta, and the gap between the renderer's OriginalSize and the
            /// current Size, to trace output.
            /// </summary>
            public void ResizeBy(ResizeHandle bar, int delta)
            {
                System.Diagnostics.Trace.WriteLine("AUTO:" + delta.ToString());
                System.Diagnostics.Trace.WriteLine("ORIGDELTA:" + (this.renderer.OriginalSize - this.Size).ToString());
            }

            protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
            {
                base.OnPaint(e);
            }

            protected override void OnPaintBackground(System.Windows.Forms.PaintEventArgs e)
            {
                // The panel part is filled with BackColor and a three-pixel line with the system
                // InactiveCaption colour. For an edge not listed in the switch, both rectangles
                // stay empty and nothing is filled.
                Rectangle rectPanel = Rectangle.Empty;
                Rectangle rectLine = Rectangle.Empty;

                Color lastColor = Color.FromKnownColor(KnownColor.InactiveCaption);
                {
                    switch (this.borderEdge)
                    {
                        // Top edge at 100x30: the panel is (0,0,100,27) and the line is
                        // (0,27,100,3), on the side facing away from the docked edge.
                        case DockEdge.Top:
                            rectPanel = new Rectangle(0, 0, Width, Height - 3);
                            rectLine = new Rectangle(0, Height - 3, Width, 3);
                            break;
                        case DockEdge.Bottom:
                            rectPanel = new Rectangle(0, 3, Width, Height - 3);
                            rectLine = new Rectangle(0, 0, Width, 3);
                            break;
                        case DockEdge.Right:
                            rectPanel = new Rectangle(3, 0, Width - 3, Height);
                            rectLine = new Rectangle(0, 0, 3, Height);
                            break;
                        case DockEdge.Left:
                            rectPanel = new Rectangle(0, 0, Width - 3, Height);
                            rectLine = new Rectangle(Width - 3, 0, 3, Height);
                            break;
                    }

                    // Clips both rectangles to the client area; a strip thinner than 3 pixels
                    // leaves the panel rectangle empty and only the clipped line is drawn.
                    rectPanel.Intersect(this.ClientRectangle);
                    rectLine.Intersect(this.ClientRectangle);
                }

                using (SolidBrush brush = new SolidBrush(BackColor))
                    e.Graphics.FillRectangle(brush, rectPanel);

                using (SolidBrush brush = new SolidBrush(lastColor))
                {
                    e.Graphics.FillRectangle(brush, rectLine);
                }
            }

            public void SetPropertyValue(DockPropertyKey name, object value)
            {
                this.renderer.SetPropertyValue(name, value);
            }

            public System.Drawing.Size GetCurrentSize()
            {
                return Size;
            }

            /// <summary>
            /// Leaves the screen boundary unchanged and reports no adjustment.
            /// </summary>
            public bool AdjustScreenBoundary(ResizeHandle bar, ref System.Drawing.Rectangle screenBoundary)
            {
                return false;
            }

            /// <summary>
            /// The leading and trailing colours are both BackColor, and both sizes are 0.
            /// </summary>
            public Color LeadingColor
            {
                get
                {
                    return BackColor;
                }
            }

            public int LeadingSize
            {
                get { return 0; }
            }

            public int StripWidth
            {
                get { return Width; }
            }

            public Color TrailingColor
            {
                get
                {
                    return this.BackColor;
                }
            }

            public int TrailingSize
            {
                get { return 0; }
            }

            public VisualStyle Style { get { return VisualStyle.Default; } }
        }
        #endregion

        /// <summary>
        /// The getter lightens the base colour by 20 and caches the result, recomputing it only
        /// when the base has changed since the last read. The setter stores GetDefaultBackColor in
        /// place of any value that normalizes to SystemColors.Control.
        /// </summary>
        public override System.Drawing.Color BackColor { get { if (this.lastBaseColor != this.baseBackColor) { this.cachedBackColor = AutoHideState.Lighten(this.baseBackColor, 20); this.lastBaseColor = this.baseBackColor; } return cachedBackColor; } set { this.baseBackColor = this.NormalizeColor(value) == NormalizeColor(System.Drawing.SystemColors.Control) ? GetDefaultBackColor() : value; } }
    }
}
