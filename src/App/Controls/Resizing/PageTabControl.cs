using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using App.Visuals.Palettes;

namespace App.Controls.Resizing
{
	[ToolboxBitmap(typeof(PageTabControl))]
    [DefaultProperty("Appearance")]
	[DefaultEvent("SelectionChanged")]
    [Designer(typeof(SelectionPanelDesigner))]
	public partial class PageTabControl : Panel
    {
        #region Fields
        /// <summary>
        /// Public field rather than property, so setting it neither repaints nor raises an event.
        /// OnPaint hooks the window only while it is true, ExternalMouseTest does nothing while it
        /// is false, and OnDragOver sets it true and clears it again when the drag effect becomes
        /// None.
        /// </summary>
        public bool ShowBorders;
        /// <summary>
        /// These fields are static, so every instance of the control reads and writes the same
        /// values.
        /// </summary>
        private static int hotPageIndex;
        private static int lastMouseIndex;
        private static int tabAreaHeight;
        private static int scrollOffset;
        private static int visibleTabCount;
        private static int dragThreshold;
        private static int tabIndent;
        private static int tabLeftMargin;
        private static int tabRightMargin;
        private static int tabPadding;
        private static int tabSpacing;
        private static int minTabWidth;
        private static int maxTabWidth;
        /// <summary>
        /// Static and shared by all instances; DrawTabImage draws no images while it is null.
        /// </summary>
        private static ImageList tabImages;
        private static Rectangle closeButtonRect;
        private static int[,] borderGrid;
        private Font hoverTab;
        private bool isDragging;
        private bool isClosing;
        private bool showCloseButtons;
        private Font tabAppearance;
        private bool isMouseDown;
        private bool isSelecting;
        private Color activeTabColor;
        private Color inactiveTabColor;
        private Color borderColor;
        private Color hoverColor;
        private Color textColor;
        private bool isHotTracking;
        private int tabHeight;
        private Color highlightColor;
        private Color shadowColor;
        private bool isResizing;
        private StyledButton pressedTab;
        private ButtonMode renderer;
        private Hashtable pageState;
        private int scrollStep;
        private int firstVisibleIndex;
        private int scrollMargin;
        private int dropIndex;
        private bool isCapsLockOn;
        private bool isLeftArrowShown;
        private bool isLayoutDirty;
        private bool isGlowHot;
        private bool isSuspended;
        private bool isRedrawPending;
        private DockRegion selectedPage;
        private System.Windows.Forms.Timer scrollTimer;
        private Font scroller;
        private int overflowCount;
        private int wheelScrollLines;
        private int selectedIndex;
        private DockAnchor tabStyle;
        private HotkeyPrefix mnemonicMode;
        private Color focusColor;
        private bool showFocusRect;
        private int focusIndex;
        private bool isFading;
        private System.Windows.Forms.Timer fadeTimer;
        private ImageAttributes normalImageAttributes;
        private ImageAttributes disabledImageAttributes;
        private bool isTooltipShown;
        private bool isPointerOverClose;
        private ColorScheme closeButton;
        private bool isDragArmed;
        private bool isScrollingLeft;
        private bool isScrollingRight;
        private bool isCloseHot;
        private int contentLeft;
        private int contentTop;
        private int contentWidth;
        private ImageList iconList;
        private int iconSize;
        private bool isKeyboardTracking;
        private bool isTextVisible;
        private int textOffset;
        private StyledButton lastHoverTab;
        private bool isCapturing;
        private bool isNavigating;
        private Point mouseDownPoint;
        private bool isMoveBackPending;
        private int dragDistance;
        private bool isLayoutPending;
        private bool isCompact;
        private bool isMultiline;
        private Font scrollButtons;
        private int dragPositionIndex;
        private int rightScrollLimit;
        private Point dragStartPoint;
        private Point contextPoint;
        private bool isResizeArmed;
        private bool isAnimating;
        private bool isBorderDirty;
        private bool isPaintingBorders;
        private bool isHandleCreated;
        private bool isKeyboardActive;
        private Font layout;
        private DockRegion draggedPage;
        private System.Windows.Forms.Timer hoverTimer;
        private Rectangle dragRegionRect;
        private Rectangle dragBoundsRect;
        private int dragStartIndex;
        private bool isDragPending;
        private bool isOverflowed;
        private bool isBorderShown;
        private bool isFlashing;
        private StyledButton originTab;
        private bool isCloseRequested;
        private bool isHorizontal;
        private System.Windows.Forms.Timer animationTimer;
        private bool isDropAllowed;
        private bool isMoveAllowed;
        private bool isFirstPaint;
        private bool isOverDragRegion;
        private bool isPageDragging;
        private int pageWidth;
        private Font tabScroller;
        private int scrollPosition;
        private bool isGripped;
        private TabPageCollection tooltip;
        private ArrayList pageHistory;
        private Rectangle closeRect;
        private Color disabledColor;
        private int tabGap;
        private Color selectedColor;
        private bool isBorderRounded;
        private FilterProvider dropIndicator;
        private Rectangle hitRect;
        private bool isTooltipEnabled;
        private int hoverPageIndex;
        private int lastClickIndex;
        private EventHandler closePressedHandler;
        private CancelEventHandler contextMenuStripDisplayHandler;
        private TabPageEventHandler doubleClickTabHandler;
        private PageDragEventHandler pageDragEndHandler;
        private MouseEventHandler pageDragMoveHandler;
        private PageDragEventHandler pageDragQuitHandler;
        private PageDragStartEventHandler pageDragStartHandler;
        private EventHandler pageGotFocusHandler;
        private EventHandler pageLostFocusHandler;
        private PageMovedEventHandler pageMovedHandler;
        private SelectionEventHandler selectionChangedHandler;
        private SelectionEventHandler selectionChangingHandler;
        private EventHandler tabsAreaRectChangedHandler;
        private TooltipEventHandler tooltipDisplayHandler;
        #endregion

        #region Events
        /// <summary>
        /// Occurs when the close button is pressed.
        /// </summary>
        [Category("Action")]
        public event EventHandler ClosePressed
        {
            // Handlers are kept in a private delegate field; OnClosePressed raises them only when
            // at least one is attached.
            add { this.closePressedHandler += value; }
            remove { this.closePressedHandler -= value; }
        }

        /// <summary>
        /// Provides a last chance to modify the context menu strip to display.
        /// </summary>
        [Category("Behavior")]
        public event CancelEventHandler ContextMenuStripDisplay
        {
            add { this.contextMenuStripDisplayHandler += value; }
            remove { this.contextMenuStripDisplayHandler -= value; }
        }

        /// <summary>
        /// Occurs when a tab is double clicked.
        /// </summary>
        [Category("Action")]
        public event TabPageEventHandler DoubleClickTab
        {
            add { this.doubleClickTabHandler += value; }
            remove { this.doubleClickTabHandler -= value; }
        }

        /// <summary>
        /// Occurs when the user ends the drag drop operation.
        /// </summary>
        [Category("Drag Drop")]
        public event PageDragEventHandler PageDragEnd
        {
            add { this.pageDragEndHandler += value; }
            remove { this.pageDragEndHandler -= value; }
        }

        /// <summary>
        /// Occurs when user is dragging a page.
        /// </summary>
        [Category("Drag Drop")]
        public event MouseEventHandler PageDragMove
        {
            add { this.pageDragMoveHandler += value; }
            remove { this.pageDragMoveHandler -= value; }
        }

        /// <summary>
        /// Occurs when tab drag operation is cancelled before mouse button is released.
        /// </summary>
        [Category("Drag Drop")]
        public event PageDragEventHandler PageDragQuit
        {
            add { this.pageDragQuitHandler += value; }
            remove { this.pageDragQuitHandler -= value; }
        }

        /// <summary>
        /// Occurs when the user starts the drag drop operation.
        /// </summary>
        [Category("Drag Drop")]
        public event PageDragStartEventHandler PageDragStart
        {
            add { this.pageDragStartHandler += value; }
            remove { this.pageDragStartHandler -= value; }
        }

        /// <summary>
        /// Occurs when a page gains input focus.
        /// </summary>
        [Category("Focus")]
        public event EventHandler PageGotFocus
        {
            // This same delegate is attached to each page control's GotFocus in
            // HandleShowingTabPage. Its invocation list is captured at that moment, so handlers
            // added later reach only pages shown after they were added.
            add { this.pageGotFocusHandler += value; }
            remove { this.pageGotFocusHandler -= value; }
        }

        /// <summary>
        /// Occurs when a page loses input focus.
        /// </summary>
        [Category("Focus")]
        public event EventHandler PageLostFocus
        {
            add { this.pageLostFocusHandler += value; }
            remove { this.pageLostFocusHandler -= value; }
        }

        /// <summary>
        /// Occurs when a page is moved from one spot to another.
        /// </summary>
        [Category("Drag Drop")]
        public event PageMovedEventHandler PageMoved
        {
            add { this.pageMovedHandler += value; }
            remove { this.pageMovedHandler -= value; }
        }

        /// <summary>
        /// Occurs when the selected tab has changed.
        /// </summary>
        [Category("Property Changed")]
        public event SelectionEventHandler SelectionChanged
        {
            add { this.selectionChangedHandler += value; }
            remove { this.selectionChangedHandler -= value; }
        }

        /// <summary>
        /// Occurs when the selection is about to change.
        /// </summary>
        [Category("Behavior")]
        public event SelectionEventHandler SelectionChanging
        {
            add { this.selectionChangingHandler += value; }
            remove { this.selectionChangingHandler -= value; }
        }

        /// <summary>
        /// Occurs when the tab areas rectangle has changed.
        /// </summary>
        [Category("Property Changed")]
        public event EventHandler TabsAreaRectChanged
        {
            add { this.tabsAreaRectChangedHandler += value; }
            remove { this.tabsAreaRectChangedHandler -= value; }
        }

        /// <summary>
        /// Occurs just before a tooltip is displayed for a hover tab.
        /// </summary>
        [Category("Behavior")]
        public event TooltipEventHandler TooltipDisplay
        {
            add { this.tooltipDisplayHandler += value; }
            remove { this.tooltipDisplayHandler -= value; }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Starts with no pages, no drag in progress (dragPositionIndex starts at -1) and bottom
        /// placement. The timers are created here but not started.
        /// </summary>
        public PageTabControl()
        {
            // While false, OnPaint does not hook the window and ExternalMouseTest returns at once.
            this.ShowBorders = false;
            // Set the default style
            this.SelectTabByIndex(0);

            // Create the scrolling timer
            this.scrollTimer = new System.Windows.Forms.Timer();
            // 200 ms. Each tick clears isOverflowed and isHorizontal. ResetDragState stops this
            // timer.
            this.scrollTimer.Interval = 200;
            this.scrollTimer.Tick += new EventHandler(this.OnScrollTimerTick);

            // Create the fading timer
            this.fadeTimer = new System.Windows.Forms.Timer();
            // 2000 ms. OnPageDragStart sets this interval again before stopping the timer, and
            // OnPageDragEnd starts it again only when TabShowFocusCues is true.
            this.fadeTimer.Interval = 2000;
            this.fadeTimer.Tick += new EventHandler(this.OnFadeTimerTick);

            // Create the image attribute we use when drawing the background image
            this.normalImageAttributes = new ImageAttributes();

            // Create the image attribute we use when drawing the glow
            this.disabledImageAttributes = new ImageAttributes();

            // Create the image list used for the tab icons
            this.iconList = new ImageList();
            // Every image added to this list is scaled to 19 x 14 pixels.
            this.iconList.ImageSize = new Size(19, 14);
            // Pixels of exactly this colour in the list's images are drawn as transparent.
            this.iconList.TransparentColor = Color.Yellow;

            // Default is to dock filling the parent control
            this.Dock = DockStyle.Fill;

            // Use the provided font
            base.Font = SystemInformation.MenuFont;

            // Remember active arrow state
            this.isCapsLockOn = false;

            // Remember left arrow state
            this.isLeftArrowShown = false;

            // Remember right arrow state
            this.isLayoutDirty = false;

            // Remember mouse hover over glow button state
            this.isGlowHot = false;

            // Not interacting with a tab page yet
            this.lastHoverTab = null;

            // Not interacting with a right button tab yet
            this.pressedTab = null;

            // Not interacting with the active arrow
            this.isMouseDown = false;

            // Not interacting with the closing cross
            this.isSelecting = false;

            // Not waiting for a click on a page
            this.isHotTracking = false;

            // Not waiting for a left drag timer
            this.isTextVisible = false;

            // Keep track of ctrl key state
            this.isNavigating = false;

            // Define the default colors
            this.activeTabColor = SystemColors.ControlDark;
            // DefineBackColor later replaces hoverColor with a lightened form of the colour passed
            // to it.
            this.inactiveTabColor = SystemColors.ControlDarkDark;
            this.borderColor = SystemColors.ControlText;
            this.hoverColor = SystemColors.ControlDark;
            this.textColor = Color.White;
            this.highlightColor = SystemColors.ControlDarkDark;
            this.shadowColor = SystemColors.ControlText;

            // Default state is to not know the distance to scroll
            this.dragPositionIndex = -1;

            // Default is to show the context item
            this.isScrollingRight = true;

            // By default we are not dragging pages around
            this.isDragPending = false;

            // Create the collection of tabs
            this.pageHistory = new ArrayList();

            // No selected page
            this.originTab = null;

            // Start with left/right buttons showing but disabled
            this.isCloseRequested = false;
            this.isMultiline = false;

            // Create the collection of tooltip strings
            this.pageState = new Hashtable();

            // Start with the tooltip display disabled
            this.isCloseHot = false;

            // No selected tooltip selected
            this.animationTimer = null;

            // Default to not show toggle tabs
            this.isTextVisible = false;

            // Not drawing a focus rectangle
            this.isFading = false;

            // Set the state we use to track keyboard interaction
            this.isKeyboardTracking = false;

            // Set default background color
            this.BackColor = SystemColors.Control;

            // Do not show the toggle tabs button by default
            this.isHorizontal = false;

            // Default is for the ctrl key to not be pressed
            this.isMultiline = false;

            // Default is to have tabs on the bottom
            this.Placement = TabPlacement.IDEDocumentBottom;

            // Do not show the toggle tabs button by default
            this.isLayoutDirty = false;

            // Force a recalculation on first usage
            this.selectedIndex = -1;

            // Define the hotkey mode when displaying text
            this.mnemonicMode = HotkeyPrefix.Show;

            // Number of lines to scroll for each mouse wheel notch
            this.wheelScrollLines = SystemInformation.MouseWheelScrollLines;

            // Start with a minimum width for a tab
            this.scrollStep = 98;
            this.firstVisibleIndex = 97;
            this.scrollMargin = 42;
            this.dropIndex = 40;

            // Delegate for dealing with control addition
            this.ControlAdded += new ControlEventHandler(this.OnChildControlAdded);
        }
        #endregion

        #region Public
        /// <summary>
        /// Only stores the index. It does not check the range, repaint or raise SelectionChanging
        /// or SelectionChanged.
        /// </summary>
        public void SelectTabByIndex(int nIndex)
        {
            // The constructor calls this with 0 and later assigns -1 directly, so a new control
            // ends up with selectedIndex at -1.
            this.selectedIndex = nIndex;
        }

        /// <summary>
        /// Programmatically emulate a mouse test on the control.
        /// </summary>
        /// <param name="hWnd">Window handle that mouse is in.</param>
        /// <param name="mousePos">Screen point for mouse.</param>
        public void ExternalMouseTest(IntPtr hWnd, Point mousePos) 
        {
            // If the mouse is over our tabbed control area
            if (this.ShowBorders &&
                (Cursor.Position.X <= this.RectangleToScreen(this.dragBoundsRect).Right))
            {
                // Set when the mouse is over the drag region. Nothing in this method sets it back
                // to false.
                if (this.RectangleToScreen(this.dragRegionRect).Contains(mousePos))
                    this.isOverDragRegion = true;

                // Does this window belong to our window tree?
                if (PageTabControl.FindMatchingWindow(this, hWnd, mousePos))
                {
                    // Convert mouse to client cordinates of the control
                    Point pt = this.PointToClient(mousePos);

                    // Cancel any mouse hover programming currently in place
                    this.fadeTimer.Enabled = false;

                    // Convert mouse to a client position
                    if (this.dragBoundsRect.Contains(pt))
                    {
                        // Are we in the middle of a page drag operation?
                        if (this.isPageDragging)
                        {
                            // Is position over any of the active tabs?
                            for (int i = 0; i < this.pageHistory.Count; i++)
                            {
                                // Get the page in question
                                DockRegion page = (DockRegion)this.pageHistory[i];

                                // Test to see if point is over the tab
                                if (this.GetTabRect(page).Contains(pt))
                                {
                                    // At the centre of the tab?
                                    if (this.IsTabCentre(this.dragRegionRect, page.Index))
                                    {
                                        // Move the drag item to come directly after this
                                        this.MovePage(this.draggedPage, i);

                                        // Show drag
                                        this.dragPositionIndex = this.draggedPage.Index;
                                    }
                                    else if (this.draggedPage.Index != i)
                                    {
                                        // We have not started yet, therefore move as we come over them
                                        this.MovePage(this.draggedPage, i);

                                        // Show the drag
                                        this.dragPositionIndex = this.draggedPage.Index;
                                        this.Invalidate();
                                    }
                                    
                                    // Only the first tab whose rectangle holds the point is acted
                                    // on.
                                    break;
                                }
                            }

                            // Constrain scroll to bring visible tabs back into range
                            this.GetTabCount();

                            // Remember mouse position for next mouse move event
                            this.mouseDownPoint = pt;
                        }
                        else
                            // Test the new mouse position
                            this.MouseTest(pt, Control.MouseButtons);
                    }
                    else
                    {
                        // If we are displaying dragging then revert drawing we have been doing
                        if (this.dragPositionIndex != -1)
                        {
                            // -1 means no tab is marked as the drag position. DrawIDE2005TabBorder
                            // compares each tab's index with this value.
                            this.dragPositionIndex = -1;
                            this.Invalidate();

                            this.isMoveBackPending = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A null page is ignored. Otherwise the page must already be listed in pageHistory or be
        /// the page being dragged. A dragged page that is not yet listed replaces the current
        /// page's control and is appended at the end of the list.
        /// </summary>
        public virtual void MakePageVisible(DockRegion page)
        {
            // Selection can go to null
            if (page != null)
            {
                // Make sure it really belongs to this control
                if (this.pageHistory.Contains(page) || (page == this.draggedPage))
                {
                    // Find out the new index of the requested page
                    int newIndex = this.pageHistory.IndexOf(page);

                    // If not part of the active pages
                    if (this.pageHistory.IndexOf(page) == -1)
                    {
                        // Remove any currently selected tab?
                        this.DeselectPage(this.selectedPage);

                        // Remember the new selected page
                        this.selectedPage = page;

                        // Add this page to the selected ones and get shown
                        this.pageHistory.Add(page);
                        newIndex = this.pageHistory.Count - 1;

                        // Reset our internal remembered state
                        this.lastHoverTab = null;
                        this.pressedTab = null;

                        // Correctly locate the selection tab
                        this.GetTabCount();
                    }
                    else
                    {
                        // The page is already listed. The current page's control and this page's
                        // control are removed and unhooked before HandleShowingTabPage adds this
                        // page's control again.
                        this.DeselectPage(this.selectedPage);
                        this.DeselectPage(page);
                        this.pressedTab = this.originTab;
                        this.selectedPage = page;
                    }

                    // Show the new active page
                    this.HandleShowingTabPage(page, page.Control);

                    // Correctly locate the selection tab
                    this.GetTabCount();
                }
            }
        }

        /// <summary>
        /// index must lie in 0 to pageHistory.Count - 1; the ArrayList indexer throws
        /// ArgumentOutOfRangeException outside that range.
        /// </summary>
        public virtual void MakePageVisible(int index)
        {
            this.MakePageVisible((DockRegion)this.pageHistory[index]);
        }
        #endregion

        #region Protected
        protected virtual void AddTabPage(DockRegion page)
        {
            // Passing the current count as the target asks MovePage for the position after the
            // last page.
            this.MovePage(page, this.pageHistory.Count);
        }

        /// <summary>
        /// SetClip replaces any earlier clip rather than intersecting with it. OnPaint therefore
        /// calls this before every tab, and resets the clip to the client rectangle afterwards.
        /// </summary>
        protected virtual void ClipDrawingTabs(Graphics g)
        {
            // We need to clip the drawing so that we do not paint
            // over the borders of the tab
            g.SetClip(this.ClippingRectangle());
        }

        /// <summary>
        /// The horizontal range comes from hitRect. The top starts at the client origin and the
        /// height is the control's own height.
        /// </summary>
        protected virtual Rectangle ClippingRectangle()
        {
            if (this.Placement == TabPlacement.IDEDocumentBottom)
            {
                return new Rectangle(this.hitRect.Left, 0, this.hitRect.Width, Height);
            }
            else if (this.Placement == TabPlacement.IDEDocumentTop)
            {
                // For top placement the clip starts one pixel lower than for bottom placement.
                return new Rectangle(this.hitRect.Left, 1, this.hitRect.Width, Height);
            }
            else
            {
                // For every other placement the clip runs from the client's left edge to the right
                // edge of hitRect.
                return new Rectangle(0, 1, this.hitRect.Right, Height);
            }
        }

        /// <summary>
        /// Passed to Shared.HookWindow from OnPaint. It accepts every hit test.
        /// </summary>
        private bool HitTestControl(IntPtr hWnd, Point pt, Control control)
        {
            return true;
        }

        private bool HitTestChild(IntPtr hWnd, Point pt, Control control)
        {
            return true;
        }

        /// <summary>
        /// Blends each channel two thirds toward the given colour and one third toward white, using
        /// integer division. For example, R = 90 gives (180 + 255) / 3 = 145. Only hoverColor
        /// changes, and the three-argument FromArgb always makes it opaque.
        /// </summary>
        protected virtual void DefineBackColor(Color newColor)
        {
            // Create the active tab color based on base color
            this.hoverColor = Color.FromArgb((newColor.R * 2 + 255) / 3,
                                              (newColor.G * 2 + 255) / 3,
                                              (newColor.B * 2 + 255) / 3);
        }

        /// <summary>
        /// Derives dragDistance and the minimum height from the font and the screen DPI.
        /// </summary>
        private void ResetLayout()
        {
            // Get the size of the font in pixels
            int nPixels;
            // Converts points to pixels. A 9 pt font at 96 dpi gives 9 / 72 * 96 = 12 pixels, so
            // dragDistance becomes 12 + 6 = 18.
            using (Graphics g = this.CreateGraphics())
                nPixels = (int)(this.Font.SizeInPoints / 72.0 * g.DpiY);

            // Calculate gap between tab border and text
            this.dragDistance = nPixels + (nPixels / 2);
            
            // Base panel height on font height
            base.Margin = new Padding(0);
            // With Font.Height 15, dragDistance 18 and no vertical padding, the result is 15 + 18
            // + 8 = 41.
            int _calculated = this.Font.Height + this.dragDistance + 8;

            // Always use padding
            _calculated += this.Padding.Vertical;

            // Heights of 49 or less leave MinimumSize as it was; they do not reset it to zero.
            if (_calculated > 49) 
                this.MinimumSize = new Size(0, _calculated);
        }

        /// <summary>
        /// Builds the larger fonts used for tabs from the base font. A 12 pixel font gives nBy = 12
        /// / 4 + 1 = 4, so 9 pt becomes 13 pt.
        /// </summary>
        private void UpdateTabFont(Font baseFont)
        {
            // Get the size of the font in pixels
            int nPixels;
            using (Graphics g = this.CreateGraphics())
                nPixels = (int)(baseFont.SizeInPoints / 72.0 * g.DpiY);

            // Work out how much bigger we have to make the font to make it big
            int nBy = (nPixels / 4) + 1;

            // nBy is at least 1, so the new size is always larger than the base size.
            float fSize = (float)(baseFont.SizeInPoints + nBy);

            if (fSize < 0.01)
                fSize = (float)0.01;

            this.hoverTab = new Font(baseFont.Name, fSize, baseFont.Style);
            this.tabAppearance = new Font(baseFont.FontFamily, fSize, baseFont.Style, GraphicsUnit.World);
        }

        /// <summary>
        /// A null page is ignored. The control is removed only while this panel is its parent, so a
        /// second call for the same page does nothing.
        /// </summary>
        protected virtual void DeselectPage(DockRegion page)
        {
            if (page != null)
            {
                // Get access to the parent control
                Control c = page.Control;

                // Only remove our control if it has been added
                if (c.Parent == this)
                {
                    // Removal comes before unhooking. The unhooking uses the focus handler lists
                    // as they are now, which may differ from the lists attached when the page was
                    // shown.
                    this.Controls.Remove(c);
                    c.GotFocus -= this.pageGotFocusHandler;
                    c.LostFocus -= this.pageLostFocusHandler;
                }
            }
        }

        /// <summary>
        /// Releases timers, image attributes, the icon list and the drawing objects this control
        /// created.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Each timer is stopped before it is disposed, so no Tick arrives during teardown.
                this.scrollTimer.Enabled = false;
                this.scrollTimer.Dispose();

                this.fadeTimer.Enabled = false;
                this.fadeTimer.Dispose();

                this.normalImageAttributes.Dispose();
                this.normalImageAttributes = null;

                this.disabledImageAttributes.Dispose();
                this.disabledImageAttributes = null;

                this.iconList.Images.Clear();
                this.iconList.Dispose();
                this.iconList = null;

                if (this.animationTimer != null)
                {
                    this.animationTimer.Dispose();
                    this.animationTimer = null;
                }

                // The page being dragged is disposed here. Pages that are only listed in
                // pageHistory are not disposed; the list below is just cleared.
                if (this.draggedPage != null)
                {
                    this.draggedPage.Dispose();
                    this.draggedPage = null;
                }

                // Clears the per-page table and the page list after the dragged page has been
                // released.
                this.pageState.Clear();

                this.pageHistory.Clear();

                this.isCloseRequested = false;
                this.isMultiline = false;

                if (this.hoverTab != null)
                    this.hoverTab.Dispose();
                if (this.tabAppearance != null)
                    this.tabAppearance.Dispose();
                if (this.scroller != null)
                    this.scroller.Dispose();
                if (this.tabScroller != null)
                    this.tabScroller.Dispose();
                this.hoverTab = null;
                this.tabAppearance = null;
                this.scroller = null;
                this.tabScroller = null;

                if (this.hoverTimer != null)
                {
                    this.hoverTimer.Dispose();
                    this.hoverTimer = null;
                }

                if (this.layout != null)
                {
                    this.layout.Dispose();
                    this.layout = null;
                }

                if (this.scrollButtons != null)
                {
                    this.scrollButtons.Dispose();
                    this.scrollButtons = null;
                }
            }

            // Pass on to parent class
            base.Dispose(disposing);
        }

        /// <summary>
        /// Bottom placement draws two lines along the top edge of the tab. The inner line sits one
        /// pixel lower, except on the tab whose index equals dragPositionIndex: there it is drawn on
        /// the same row and covers the outer line. isKeyboardActive chooses which pair of colours
        /// is used.
        /// </summary>
        protected virtual void DrawIDE2005TabBorder(DockRegion page, Graphics g, Rectangle rectPage)
        {
            Rectangle rectTab = this.GetTabRect(page);

            switch (this.Placement)
            {
                case TabPlacement.IDEDocumentBottom:
                    
                    // Outer gray border
                    g.DrawLine(new Pen((this.isKeyboardActive ? this.inactiveTabColor : this.activeTabColor)),
                               rectTab.Left, rectTab.Top,      // Start
                               rectTab.Right, rectTab.Top);    // End

                    // Inner darker border
                    int _start = (this.pageHistory.IndexOf(page) == this.dragPositionIndex ? 0 : 1);

                    // With _start at 0 only the inner colour shows, which marks the drag position.
                    g.DrawLine(new Pen((this.isKeyboardActive ? this.hoverColor : this.borderColor)),
                                rectTab.Left, rectTab.Top + _start,            // Start
                                rectTab.Right, rectTab.Top + _start);          // End
                    
                    break;
                // The left and right placements draw no tab border in this style.
                case TabPlacement.IDEDocumentLeftBottom:

                    break;
                case TabPlacement.IDEDocumentLeftTop:

                    break;
                case TabPlacement.IDEDocumentRightBottom:

                    break;
                case TabPlacement.IDEDocumentRightTop:

                    break;
                case TabPlacement.IDEDocumentTop:
                    
                    // Outer gray border
                    g.DrawLine(new Pen((this.isKeyboardActive ? this.inactiveTabColor : this.activeTabColor)),
                               rectTab.Left, rectTab.Bottom - 1,  // Start
                               rectTab.Right, rectTab.Bottom - 1);    // End
                    
                    // Inner darker border
                    g.DrawLine(new Pen((this.isKeyboardActive ? this.hoverColor : this.borderColor)),
                               rectTab.Left, rectTab.Bottom - 2,                     // Start
                               rectTab.Right, rectTab.Bottom - 2);            // End
                    
                    break;
            }
        }

        /// <summary>
        /// Draws a single line on the edge of the tab nearest the content, in the same colour the
        /// IDE2005 style uses for its outer line.
        /// </summary>
        protected virtual void DrawIDETabBorder(DockRegion page, Graphics g, Rectangle rectPage)
        {
            Rectangle rectTab = this.GetTabRect(page);

            switch (this.Placement)
            {
                case TabPlacement.IDEDocumentBottom:
                    g.DrawLine(new Pen((this.isKeyboardActive ? this.inactiveTabColor : this.activeTabColor)),
                               rectTab.Left, rectTab.Top,      // Start
                               rectTab.Right, rectTab.Top);    // End
                    break;
                case TabPlacement.IDEDocumentLeftBottom:

                    break;
                case TabPlacement.IDEDocumentLeftTop:

                    break;
                case TabPlacement.IDEDocumentRightBottom:

                    break;
                case TabPlacement.IDEDocumentRightTop:

                    break;
                case TabPlacement.IDEDocumentTop:
                    g.DrawLine(new Pen((this.isKeyboardActive ? this.inactiveTabColor : this.activeTabColor)),
                               rectTab.Left, rectTab.Bottom - 1,  // Start
                               rectTab.Right, rectTab.Bottom - 1);    // End
                    break;
            }
        }

        /// <summary>
        /// The line follows hitRect: its top edge for bottom placement, and two pixels above its
        /// bottom edge for top placement. isTextVisible chooses the colour.
        /// </summary>
        protected virtual void DrawInnerBorders(Graphics g)
        {
            switch (this.Placement)
            {
                case TabPlacement.IDEDocumentBottom:
                    
                    // Solid Top border
                    g.DrawLine(new Pen((this.isTextVisible ? this.hoverColor : this.borderColor)),
                               this.hitRect.Left, this.hitRect.Top,     // Start
                               this.hitRect.Right, this.hitRect.Top);   // End

                    break;
                case TabPlacement.IDEDocumentLeftBottom:
                    
                    break;
                case TabPlacement.IDEDocumentLeftTop:

                    break;
                case TabPlacement.IDEDocumentRightBottom:

                    break;
                case TabPlacement.IDEDocumentRightTop:

                    break;
                case TabPlacement.IDEDocumentTop:
                    // Solid Top border
                    g.DrawLine(new Pen((this.isTextVisible ? this.hoverColor : this.borderColor)),
                               this.hitRect.Left, this.hitRect.Bottom - 2,  // Start
                               this.hitRect.Right, this.hitRect.Bottom - 2);    // End

                    break;
            }
        }

        protected virtual void DrawMediaPlayerTabBorder(DockRegion page, Graphics g, Rectangle rectPage)
        {
            Rectangle rectTab = this.GetTabRect(page);
        }

        protected virtual void DrawMultiBoxBorder(DockRegion page, Graphics g, Rectangle rectPage)
        {
            Rectangle rectTab = this.GetTabRect(page);

            switch (this.Placement)
            {
                case TabPlacement.IDEDocumentBottom:
                    
                    // Outer gray border
                    g.DrawLine(new Pen((this.isKeyboardActive ? this.highlightColor : this.activeTabColor)),
                               rectTab.Left, rectTab.Top,      // Start
                               rectTab.Right, rectTab.Top);    // End
                    break;
                case TabPlacement.IDEDocumentLeftBottom:

                    break;
                case TabPlacement.IDEDocumentLeftTop:

                    break;
                case TabPlacement.IDEDocumentRightBottom:

                    break;
                case TabPlacement.IDEDocumentRightTop:

                    break;
                case TabPlacement.IDEDocumentTop:
                    
                    // Outer gray border
                    g.DrawLine(new Pen((this.isKeyboardActive ? this.highlightColor : this.activeTabColor)),
                               rectTab.Left, rectTab.Bottom - 1,  // Start
                               rectTab.Right, rectTab.Bottom - 1);    // End
                    break;
            }
        }

        protected virtual void DrawOfficeTabBorder(DockRegion page, Graphics g, Rectangle rectPage)
        {
            Rectangle rectTab = this.GetTabRect(page);

            switch (this.Placement)
            {
                case TabPlacement.IDEDocumentBottom:
                    // Outer highlighted border
                    g.DrawLine(new Pen(this.shadowColor),
                               rectTab.Left, rectTab.Top,      // Start
                               rectTab.Right, rectTab.Top);    // End
                    break;
                case TabPlacement.IDEDocumentLeftBottom:

                    break;
                case TabPlacement.IDEDocumentLeftTop:

                    break;
                case TabPlacement.IDEDocumentRightBottom:

                    break;
                case TabPlacement.IDEDocumentRightTop:

                    break;
                case TabPlacement.IDEDocumentTop:
                    // Outer highlighted border
                    g.DrawLine(new Pen(this.shadowColor),
                               rectTab.Left, rectTab.Bottom - 1,  // Start
                               rectTab.Right, rectTab.Bottom - 1);    // End
                    break;
            }
        }

        /// <summary>
        /// Draws the separator only on either side of the draw rectangle: from x = 0 to its left
        /// edge, and from one pixel before its right edge to the control width.
        /// </summary>
        protected virtual void DrawOuterBorders(Graphics g)
        {
            Rectangle rectDraw = this.GetDrawRectangle();

            switch (this.Placement)
            {
                case TabPlacement.IDEDocumentBottom:
                    // The gap left between the two lines is the span that the draw rectangle
                    // covers.
                    g.DrawLine(new Pen(this.activeTabColor), 0, rectDraw.Top, rectDraw.Left, rectDraw.Top);
                    g.DrawLine(new Pen(this.activeTabColor), rectDraw.Right - 1, rectDraw.Top, Width, rectDraw.Top);
                    break;
                case TabPlacement.IDEDocumentLeftBottom:

                    break;
                case TabPlacement.IDEDocumentLeftTop:

                    break;
                case TabPlacement.IDEDocumentRightBottom:

                    break;
                case TabPlacement.IDEDocumentRightTop:

                    break;
                case TabPlacement.IDEDocumentTop:
                    g.DrawLine(new Pen(this.activeTabColor), 0, rectDraw.Bottom, rectDraw.Left, rectDraw.Bottom);
                    g.DrawLine(new Pen(this.activeTabColor), rectDraw.Right - 1, rectDraw.Bottom, Width, rectDraw.Bottom);
                    break;
            }
        }

        protected virtual void DrawPlainTabBorder(DockRegion page, Graphics g, Rectangle rectPage)
        {
            Rectangle rectTab = this.GetTabRect(page);
        }

        /// <summary>
        /// Drawing order matters. The border comes first; the image then moves xDraw to the right;
        /// the hot rectangle follows; the text is drawn last, so it sits on top.
        /// </summary>
        protected virtual void DrawTab(DockRegion page, Graphics g, bool highlightText)
        {
            // Get the actual rectangle used for drawing
            Rectangle rectTab = this.GetTabRect(page);

            // Now tweak the actual rectangle to not include the border
            switch (this.Placement)
            {
                case TabPlacement.IDEDocumentBottom:
                    // For bottom placement the inset skips the two border rows at the top. A tab
                    // at Y 0 and height 20 becomes Y 2 and height 17.
                    rectTab.Y += 2;
                    rectTab.Height -= 3;
                    break;
                case TabPlacement.IDEDocumentLeftBottom:

                    break;
                case TabPlacement.IDEDocumentLeftTop:

                    break;
                case TabPlacement.IDEDocumentRightBottom:

                    break;
                case TabPlacement.IDEDocumentRightTop:

                    break;
                case TabPlacement.IDEDocumentTop:
                    rectTab.Height -= 3;
                    break;
            }

            // Keeps 8 pixels clear at each side. X 100 with width 120 gives xDraw 108 and xMax
            // 212.
            int xDraw = rectTab.X + 8;
            int xMax = rectTab.X + rectTab.Width - 8;

            // Draw the tab border
            this.DrawTabBorder(ref rectTab, page, g);

            // Is there an image to be drawn?
            this.DrawTabImage(rectTab, page, g, xMax, ref xDraw);

            // Should this tab be highlighted?
            if (this.pageHistory.IndexOf(page) == this.GetHotIndex())
                g.DrawRectangle(SystemPens.ControlDarkDark, rectTab);

            // Draw the normal tab text
            this.DrawTabText(rectTab, page, g, highlightText, xMax, xDraw);
        }

        /// <summary>
        /// rectTab is passed by reference, but this call does not change it. The border routine
        /// reads GetTabRect again, so the inset made in DrawTab does not affect where border lines
        /// go.
        /// </summary>
        protected virtual void DrawTabBorder(ref Rectangle rectTab, DockRegion page, Graphics g)
        {
            this.DrawIDE2005TabBorder(page, g, rectTab);
        }

        protected virtual void DrawTabImage(Rectangle rectTab, DockRegion page, Graphics g, int xMax, ref int xDraw)
        {
            // An ImageIndex of -1 means the page has no image.
            if (page.ImageIndex != -1)
            {
                // The image index must be below the shared list's image count; the ImageList
                // collection indexer throws otherwise.
                if (PageTabControl.tabImages != null)
                {
                    // Work out top of upper or lower tab
                    int ytab;
                    // ycenter adds half the image height and the draw call subtracts it again, so
                    // the image's top lands on ytab. With ytab 10 and height 16, ycenter is 18 and
                    // the image is drawn at y 10.
                    if ((this.Placement == TabPlacement.IDEDocumentTop) ||
                        (this.Placement == TabPlacement.IDEDocumentLeftBottom) ||
                        (this.Placement == TabPlacement.IDEDocumentRightBottom))
                        ytab = rectTab.Bottom - PageTabControl.tabImages.ImageSize.Height;
                    else
                        ytab = rectTab.Top;

                    // Find the center to place the image
                    int ycenter = (ytab + (PageTabControl.tabImages.ImageSize.Height / 2));

                    // Draw the image, centered in the middle of the tab
                    g.DrawImage(PageTabControl.tabImages.Images[page.ImageIndex], 
                                new Point(xDraw, ycenter - (PageTabControl.tabImages.ImageSize.Height / 2)));

                    // Bump past the image
                    xDraw += PageTabControl.tabImages.ImageSize.Width + 8;
                }
            }
        }

        /// <summary>
        /// Always draws the long text. When 16 pixels or fewer remain after the image, nothing is
        /// drawn.
        /// </summary>
        protected virtual void DrawTabText(Rectangle rectTab, DockRegion page, Graphics g, bool highlightText, int xMax, int xDraw)
        {
            // Get the lengths of the text strings
            string shortText, longText;
            int shortWidth, longWidth;
            // The short text and both widths are computed here but not read below.
            this.GetTabTexts(rectTab.Height, page, out shortText, out longText, out shortWidth, out longWidth);

            // Choose between displaying short and long text
            int availWidth = (xMax - xDraw);

            // Only draw if there is a space available
            if (availWidth > 16)
            {
                // The measured width is capped at 100; only the measured height is used.
                Size sz = g.MeasureString(longText, this.Font, 100, StringFormat.GenericTypographic).ToSize();
                // The text box is 7 pixels narrower than the space left. With xDraw 108 and xMax
                // 212 it is 97 pixels wide and starts 3 pixels below the top of the tab.
                Rectangle rectText = new Rectangle(xDraw, rectTab.Top + 3, xMax - xDraw + 1 - 8, sz.Height);
                g.DrawString(longText, this.Font, SystemBrushes.ControlText, rectText);
            }
        }

        /// <summary>
        /// Walks up the parent chain to the first Form. It returns null when the control is not
        /// hosted in a form.
        /// </summary>
        private Control FindOwnerControl(Control control)
        {
            // The test accepts Form and any type derived from it.
            while (control != null && typeof(Form).IsAssignableFrom(control.GetType()) == false) 
            {
                control = control.Parent;
            }
        
            return control;
        }
        #endregion

        #region Implementation
        private int GetTabCount()
        {
            return this.pageHistory.Count;
        }

        protected virtual int GetMaximumDrawPos()
        {
            // Always subtract space needed for the right padding
            int drawMaximum = (this.hitRect.Right - this.Padding.Right);

            return drawMaximum;
        }

        /// <summary>
        /// The result is the long text width plus a fixed 41 pixels.
        /// </summary>
        protected virtual int GetTabPageSpace(Graphics g, DockRegion page)
        {
            string shortText, longText;
            int shortWidth, longWidth;
            this.GetTabTexts(page.TabHeight, page, out shortText, out longText, out shortWidth, out longWidth);

            // Returns the requested page size plus space for the image and the gaps between text and border
            return longWidth + 22 + 19;
        }

        /// <summary>
        /// Attaches the focus handlers and adds the page control to this panel. Each call attaches
        /// the handlers again.
        /// </summary>
        protected virtual void HandleShowingTabPage(DockRegion page, Control c)
        {
            // Track focus changes and add the control to the control collection
            c.GotFocus += this.pageGotFocusHandler;
            // The handlers are attached before Add, so focus changes caused by adding the control
            // are already reported.
            c.LostFocus += this.pageLostFocusHandler;
            this.Controls.Add(c);

            // Move so the control is correctly under the tabs
            c.Dock = DockStyle.None;
            // Setting bounds with docking switched off sizes the control to the whole panel before
            // Fill docking takes over.
            c.SetBounds(0, 0, Width, Height);
            c.Dock = DockStyle.Fill;

            // Give focus to the selected page
            if (!c.ContainsFocus)
                c.Focus();
        }

        /// <summary>
        /// True only while a Ctrl key is held; it reads the live keyboard state, not the state when
        /// an event was raised.
        /// </summary>
        private bool IsControlKeyDown() 
        {
            return ((Control.ModifierKeys & Keys.Control) == Keys.Control);
        }

        /// <summary>
        /// Must run before the drag starts, because it settles isHotTracking for this press. When
        /// isMultiline is true, dropIndicator must not be null.
        /// </summary>
        protected virtual void InternalMouseDown(Point mousePos)
        {
            // Mouse click is on active page?
            if (this.isMultiline)
                this.isHotTracking = (this.GetHotIndex() == this.dropIndicator.Index);
            else
                this.isHotTracking = false;
        }

        /// <summary>
        /// True only while a Shift key is held.
        /// </summary>
        private bool IsShiftKeyDown() 
        {
            return ((Control.ModifierKeys & Keys.Shift) == Keys.Shift);
        }

        /// <summary>
        /// Clears all drag state and stops both timers. Clearing isPageDragging ends any drag in
        /// progress, so every path that calls this leaves the control out of drag mode.
        /// </summary>
        private void ResetDragState() 
        {
            this.dragRegionRect = new Rectangle(0, 0, 0, 0);
            this.dragBoundsRect = new Rectangle(0, 0, 0, 0);
            this.dragStartIndex = 0;
            this.isPageDragging = false;
            this.draggedPage = null;
            this.dragStartPoint = new Point(0, 0);
            this.scrollTimer.Enabled = false;
            this.fadeTimer.Enabled = false;
        }

        protected virtual void SetDraggedPage(DockRegion page)
        {
            // Remember this page is the drag page
            this.draggedPage = page;
        }
        #endregion
 
        protected virtual void OnActiveArrow(object sender, EventArgs e)
        {
            // Remember we are in the process of choosing an alternate tab
            this.isHorizontal = true;
        }

        /// <summary>
        /// The timer does not stop itself, so this runs every 200 ms while it is enabled.
        /// </summary>
        private void OnScrollTimerTick(object sender, EventArgs e) 
        {
            this.isOverflowed = false;
            this.isHorizontal = false;
        }

        private void OnChildControlAdded(object sender, ControlEventArgs e) 
        {
        }

        /// <summary>
        /// SelectionChanging is raised before the selection state is cleared, and SelectionChanged
        /// after the repaint is queued. Handlers of the first event still see the old state.
        /// </summary>
        protected virtual void OnClearedPages()
        {
            if (this.selectionChangingHandler != null)
                this.selectionChangingHandler(this);

            // The origin, hover and pressed tabs are all cleared so that no stale reference
            // survives the clear.
            this.originTab = null;
            this.lastHoverTab = null;
            this.pressedTab = null;

            this.Invalidate();

            if (this.selectionChangedHandler != null)
                this.selectionChangedHandler(this);
        }

        protected virtual void OnClearingPages()
        {
        }

        /// <summary>
        /// The fade timer does not stop itself either, so the close area is repainted every 2000 ms
        /// while it is enabled.
        /// </summary>
        private void OnFadeTimerTick(object sender, EventArgs e) 
        {
            this.isMouseDown = false;
            this.Invalidate(this.closeRect);
        }

        protected virtual void OnClosePressed(EventArgs e)
        {
            if (this.closePressedHandler != null)
                this.closePressedHandler(this, e);
        }

        protected virtual void OnContextMenuStripDisplay(CancelEventArgs e)
        {
            if (this.contextMenuStripDisplayHandler != null)
                this.contextMenuStripDisplayHandler(this, e);
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
        }

        protected virtual void OnDoubleClickTab(DockRegion page)
        {
            if (this.doubleClickTabHandler != null)
                this.doubleClickTabHandler(page);
        }

        /// <summary>
        /// When AllowDrop is false, an incoming drag is treated as the start of a drag of the
        /// selected page.
        /// </summary>
        protected override void OnDragEnter(DragEventArgs e)
        {
            if (this.AllowDrop == true)
                base.OnDragEnter(e);
            else
            {
                // If TranslateDragEventArgs leaves this null, OnPageDragStart falls back to
                // Cursor.Position, which is in screen coordinates, not client coordinates.
                MouseEventArgs mea = null;
                PageTabControl.TranslateDragEventArgs(e, ref mea);
                this.OnPageDragStart(this.selectedPage, mea);
            }
        }

        protected override void OnDragLeave(EventArgs e)
        {
            if (this.AllowDrop == true)
                base.OnDragLeave(e);
            else
            {
                this.OnPageDragQuit(null);
                this.isDragArmed = false;
            }
        }

        /// <summary>
        /// When AllowDrop is false, a drag effect of None ends the page drag; any other effect is
        /// passed on as a move.
        /// </summary>
        protected override void OnDragOver(DragEventArgs e)
        {
            if (this.AllowDrop == true)
                base.OnDragOver(e);
            else
            {
                // Translate screen position to a local one
                this.ShowBorders = true;
                MouseEventArgs mea = null;
                PageTabControl.TranslateDragEventArgs(e, ref mea);

                // Check for the drag operation being completed
                if (e.Effect == DragDropEffects.None)
                {
                    // The drag state is reset before isDragArmed and ShowBorders are cleared.
                    this.OnPageDragQuit(mea);
                    this.isDragArmed = false;
                    this.ShowBorders = false;
                }
                else
                    this.OnPageDragMove(mea);
            }
        }

        private void OnHoverTimerTick(object sender, EventArgs e) 
        {
            this.Invalidate();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
        }

        /// <summary>
        /// Keys the per-page table by page.Index. Hashtable.Add throws ArgumentException when two
        /// pages share an index.
        /// </summary>
        protected virtual void OnInsertedPage(int index, object value)
        {
            DockRegion page = (DockRegion)value;

            // Use the right state depending on visible state
            page.SetVisibleState(this.selectedPage == page);

            // Add to the collection of tooltip strings
            this.pageState.Add(page.Index, "");

            // Layout the tabs
            this.GetTabCount();
        }

        /// <summary>
        /// Only the first page inserted is selected and put in pageHistory. The controls of later
        /// pages are still added to this panel and attached to the focus handlers.
        /// </summary>
        protected virtual void OnInsertingPage(int index, object value)
        {
            DockRegion page = (DockRegion)value;

            // Are we making this the first visible tab page?
            if (this.pageHistory.Count == 0)
            {
                // Remember the new selected page
                this.selectedPage = page;

                // Add this page to the selected ones and get shown
                this.pageHistory.Add(page);

                // Reset our internal remembered state
                this.lastHoverTab = null;
                this.pressedTab = null;
            }

            // Show the new active page
            this.HandleShowingTabPage(page, page.Control);
        }

        protected virtual void OnLeftArrow(object sender, EventArgs e)
        {
            // Counts the leading tabs that are hidden and stops at the first visible one. If the
            // first two are hidden, dragPositionIndex becomes 3. An empty list leaves everything
            // unchanged.
            int numHidden = 0;

            // Remove a tab
            if (this.pageHistory.Count > 0)
            {
                // Count how many items to the left are not visible
                for (int i = 0; i < this.pageHistory.Count; i++)
                {
                    DockRegion page = (DockRegion)this.pageHistory[i];

                    if (!this.IsTabHidden(page, i))
                        break;
                    else
                        numHidden++;
                }

                // We need to scroll right
                this.dragPositionIndex = numHidden + 1;

                // Ensure scroll request is ok
                this.GetTabCount();

                // Cause change of appearance
                this.Invalidate();
            }
        }

        /// <summary>
        /// base.OnMouseDown is not called, so this control does not raise its own MouseDown event.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Update remembered mouse position
            this.mouseDownPoint = new Point(e.X, e.Y);

            // Give derived class chance to prepare for left button mouse down
            if (e.Button == MouseButtons.Left)
                this.InternalMouseDown(new Point(e.X, e.Y));

            // Do not allow change if we are already dragging
            if (!this.isPageDragging)
            {
                // Only interested in the left mouse button
                if (e.Button == MouseButtons.Left)
                    this.OnPageDragStart(this.selectedPage, e);
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
        }

        /// <summary>
        /// Only invalidates the close area when the renderer was not already Normal. The fade timer
        /// is stopped either way.
        /// </summary>
        private void OnHoverReset(object sender, EventArgs e) 
        {
            // Mouse no longer over any item
            if (this.renderer != ButtonMode.Normal) 
            {
                this.renderer = ButtonMode.Normal;
                this.Invalidate(this.closeRect);
            }
        
            // Mouse position no longer meaningful
            this.fadeTimer.Enabled = false;
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            this.OnHoverReset(this, e);
            base.OnMouseLeave(e);
        }

        /// <summary>
        /// base.OnMouseMove is not called, so this control does not raise its own MouseMove event.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            // Are we in the middle of a page drag operation?
            if (this.isPageDragging)
            {
                this.DragTabTo(new Point(e.X, e.Y));
            }
            else
                // Test the new mouse position
                this.MouseTest(new Point(e.X, e.Y), e.Button);

            // Remember mouse position for next mouse move event
            this.mouseDownPoint = new Point(e.X, e.Y);
        }

        private void OnTooltipTimerTick(object sender, EventArgs e) 
        {
            this.isCapsLockOn = Control.IsKeyLocked(Keys.CapsLock);
        }

        /// <summary>
        /// base.OnMouseUp is not called, so this control does not raise its own MouseUp event.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            // Clears the pressed look of the close area before any drag or click handling runs.
            if (this.isMouseDown) 
            {
                this.isMouseDown = false;
                this.Invalidate(this.closeRect);
            }

            // Are we in the middle of a page drag operation?
            if (this.isPageDragging)
            {
                this.OnPageDragEnd(e);
                this.ResetDragState();
            }

            // A press enters drag mode at once, so the release is tested as a click after any drag.
            this.MouseClickTest(new Point(e.X, e.Y), e.Button);

            // The close event needs a press already marked as selecting, a release inside
            // closeRect and the left button.
            if (this.isSelecting && this.closeRect.Contains(e.X, e.Y) && e.Button == MouseButtons.Left)
            {
                // The flag is cleared before the event is raised, so one press fires at most one
                // ClosePressed.
                this.isSelecting = false;
                this.Invalidate(this.closeRect);

                // Fire the close pressed event
                this.OnClosePressed(e);
            }

            // Remember mouse position for next mouse move event
            this.mouseDownPoint = new Point(e.X, e.Y);
        }

        /// <summary>
        /// Leaves drag mode. The fade timer restarts only when TabShowFocusCues is true.
        /// </summary>
        protected virtual void OnPageDragEnd(MouseEventArgs e)
        {
            // Complete drag operation
            this.isPageDragging = false;

            // The fade timer was stopped when the drag started.
            if (this.TabShowFocusCues)
                this.fadeTimer.Enabled = true;
        }

        /// <summary>
        /// e must not be null, because e.X is read without a check.
        /// </summary>
        protected virtual void OnPageDragMove(MouseEventArgs e)
        {
            // Drawing is resumed in the finally block only if it was suspended here; the flag
            // passed by reference carries that state.
            bool turnRedrawOn = this.IsHandleCreated;

            // Give reflected control time to update appearance
            Shared.SuspendDrawing(this, ref turnRedrawOn);

            // Set before the try block, so it stays set even if the body throws.
            this.isDragArmed = true;

            try
            {
                // Acts only on a horizontal movement of more than 3 pixels. From X 50, a move to
                // 54 counts but a move to 52 does not.
                if ((e.X - this.mouseDownPoint.X > 3) || (e.X - this.mouseDownPoint.X < -3))
                {

                    // Am I at the left of the tab area?
                    if (e.X < this.hitRect.Left)
                    {
                        // Get you moved off the selected tab
                        if (this.dragPositionIndex == 0)
                        {
                            // Remember to move back
                            this.isMoveBackPending = true;

                            // Move back to start of the tabs
                            this.dragPositionIndex = -1;

                            this.GetTabCount();
                            this.Invalidate();
                        }
                    }
                }
            }
            catch
            {
                // Ensure state is correct if we exit due to an exception
                this.ResetDragState();
                // The drag state is reset before the exception is rethrown; the finally block
                // still resumes drawing.
                throw;
            }
            finally
            {
                // Start tab and control drawing again
                Shared.ResumeDrawing(this, ref turnRedrawOn);
            }
        }

        protected virtual void OnPageDragQuit(MouseEventArgs e)
        {
            // End drag operation
            this.ResetDragState();

            // Redraw to remove drag operation drawing
            this.Invalidate();
        }

        /// <summary>
        /// Ignored while isCapturing is set. Otherwise it enters drag mode at once and records the
        /// page, the start point and the regions used to track the drag.
        /// </summary>
        protected virtual void OnPageDragStart(DockRegion movePage, MouseEventArgs mea)
        {
            // When mea is null, the start point is taken from Cursor.Position in screen
            // coordinates; otherwise it is in client coordinates.
            if (!this.isCapturing)
            {
                // Nolonger waiting for drag operation to start
                this.isDragPending = false;

                // Do not allow move yet, until we pass a certain distance threshhold
                this.isPageDragging = true;

                // Remember we queued the drag
                if (mea != null)
                    this.mouseDownPoint = new Point(mea.X, mea.Y);
                else
                    this.mouseDownPoint = Cursor.Position;

                // Remember the region we can drag within
                this.dragRegionRect = new Rectangle(this.mouseDownPoint.X - 25, this.mouseDownPoint.Y - 25, 50, 50);
                // The first rectangle is 50 x 50, centred on the press: a press at (120, 30) gives
                // (95, 5, 50, 50). The second is hitRect widened 10 pixels to the left.
                this.dragBoundsRect = new Rectangle(this.hitRect.Left - 10, this.hitRect.Top, this.hitRect.Width + 10, this.hitRect.Height);

                // Remember the index we can start scrolling from
                this.dragStartIndex = this.pageHistory.IndexOf(movePage);

                // Remember the tab we are moving around
                this.SetDraggedPage(movePage);
                // dragStartIndex holds the list position of the page, or -1 when it is not listed. The
                // page becomes draggedPage before dragStartPoint is set.
                this.dragStartPoint = this.mouseDownPoint;

                // Constrain scroll to bring visible tabs back into range
                this.GetTabCount();

                // No hover for this tab yet
                this.fadeTimer.Interval = 2000;
                // The interval is set back to 2000 ms before the timer is stopped.
                this.fadeTimer.Enabled = false;
            }
        }

        protected virtual void OnPageEnter(object sender, EventArgs e)
        {
            this.OnPageGotFocus(e);
        }

        /// <summary>
        /// The focus delegates double as the page control handlers, so they can receive either this
        /// control or a page control as sender.
        /// </summary>
        protected virtual void OnPageGotFocus(EventArgs e)
        {
            // Fire event to indicate we receievd input focus
            if (this.pageGotFocusHandler != null)
                this.pageGotFocusHandler(this, e);
        }

        protected virtual void OnPageLeave(object sender, EventArgs e)
        {
            this.OnPageLostFocus(e);
        }

        protected virtual void OnPageLostFocus(EventArgs e)
        {
            // Fire event to indicate we lost input focus
            if (this.pageLostFocusHandler != null)
                this.pageLostFocusHandler(this, e);
        }

        /// <summary>
        /// When dragPositionIndex is not -1, draggedPage must not be null. The page is saved before
        /// the field is cleared.
        /// </summary>
        private void OnTabDragMouseClick(object sender, MouseEventArgs e) 
        {
            // Was the left mouse button pressed?
            if (this.isHotTracking && e.Button == MouseButtons.Left)
            {
                // Get you moved off the selected tab
                if (this.dragPositionIndex == -1)
                {
                    // Remember we are starting a drag operation
                    this.isDragPending = true;

                    // Initialize the delay the first time around
                    this.isTextVisible = false;
                }
                else
                {
                    // Remember the drag page
                    DockRegion _dragPage = this.draggedPage;

                    // We no longer have a valid drag page
                    this.draggedPage = null;

                    // Move back to start of the tabs
                    this.dragPositionIndex = -1;

                    // Get tab drawing correct
                    Shared.SuspendDrawing(this);

                    this.GetTabCount();
                    this.Invalidate();

                    // Occurs when a page is moved from one location to another
                    DockRegion page = _dragPage;
                    // The index reported to PageMoved is the page's current position in the list.
                    this.OnPageMoved(page, this.pageHistory.IndexOf(page));

                    Shared.ResumeDrawing(this);
                }
            }
        }

        private void OnLayoutTimerTick(object sender, EventArgs e) 
        {
            this.Invalidate();
        }

        private void OnDragTimerTick(object sender, EventArgs e) 
        {
            this.Invalidate();
        }

        private void OnScrollerMouseWheel(object sender, MouseEventArgs e) 
        {
        }

        protected virtual void OnPageMoved(DockRegion page, int newIndex)
        {
            // Only if the event has a recevier
            if (this.pageMovedHandler != null)
                this.pageMovedHandler(this, page, newIndex);
        }

        private void OnPagePropertyChanged(DockRegion sender, DockRegion.Property property, object value) 
        {
            if (property == DockRegion.Property.Index)
            {
                DockRegion page = sender;

                // The indexer adds the key when it is missing and replaces the value when it
                // exists, so unlike Hashtable.Add it never throws on a duplicate key.
                pageState[page.Index] = page.Index;
            }

            this.Invalidate();
        }

        /// <summary>
        /// Nothing is drawn until the window handle exists.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (this.IsHandleCreated)
            {
                // Draw the border outside the panel client area
                if (this.ShowBorders && this.ShowBorders)
                {
                    try
                    {
                        // Runs on every paint while ShowBorders is true. Any exception from the
                        // hook is swallowed, so painting continues without it.
                        Shared.HookWindow(this.Handle, this.HitTestControl, this.HitTestChild);
                        this.ShowBorders = true;
                    }
                    catch { }
                }

                // The high quality smoothing also affects the one-pixel border lines drawn below.
                Graphics g = e.Graphics;

                // Anti-aliasing smoothing
                g.SmoothingMode = SmoothingMode.HighQuality;
                g.InterpolationMode = InterpolationMode.HighQualityBilinear;
                g.PixelOffsetMode = PixelOffsetMode.HighQuality;

                // if there are no controls we need to fill the border colouring
                if (this.Controls.Count == 0)
                    g.Clear(SystemColors.Control);

                // Do not let the clipping draw outside our area
                g.SetClip(this.ClientRectangle);

                // Draw the right border if there is anything there to see
                if (this.Controls.Count > 0)
                    g.DrawLine(new Pen(SystemColors.ControlDark), 0, 0, 0, this.Height);

                // Only draw active page if their are page pages
                if (this.pageHistory.Count > 0)
                {
                    // Draw the inner borders around tab boxes, just outside the display controls
                    this.DrawInnerBorders(g);

                    // Draw the active tabs
                    for (int i = 0; i < this.pageHistory.Count; i++)
                    {
                        DockRegion page = (DockRegion)this.pageHistory[i];

                        // Clip further drawing to not extend outside the tab area
                        this.ClipDrawingTabs(g);

                        // Draw standard backdrops
                        this.DrawTab(page, g, (this.renderer == ButtonMode.Hot));
                    }

                    // Reset clipping region
                    g.SetClip(this.ClientRectangle);

                    // Draw the outer border
                    this.DrawOuterBorders(g);

                    // Drawing is resumed on the first paint after a resize that has pages. Unless
                    // the clip rectangle is empty, a full repaint is then queued, because the
                    // paint that just ran may have covered only part of the control.
                    if (this.isResizing)
                    {
                        this.isResizing = false;
                        Shared.ResumeDrawing(this);

                        // An empty clip rectangle skips the extra repaint, so the control does not
                        // queue repaints without end.
                        if (e.ClipRectangle != new Rectangle(0, 0, 0, 0))
                            Invalidate();
                    }
                }
                else
                {
                    this.DrawOuterBorders(g);
                    // With no pages, a top line across the full width is drawn in addition to the
                    // outer borders.
                    g.DrawLine(new Pen(SystemColors.ControlDark), 0, 0, Width, 0);
                }
            }
        }
    }
}
