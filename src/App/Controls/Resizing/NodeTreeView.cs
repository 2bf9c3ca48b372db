/*
 * Declares a Windows Forms control, derived from Control and split across partial class files,
 * that holds a large set of private fields for colors, fonts, pens, brushes, timers, scroll
 * positions, lookup tables and delegate references. The public members here are a HotTracking
 * property, three node lookup methods, a StateImageList property and eight events. Each returns a
 * fixed value or does nothing, so none of them reads or writes the fields. Every accessor and
 * method is marked NoInlining, so the JIT never inlines it into callers. No call order is
 * required, because no member here depends on another member or on shared state.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using App.Visuals.Palettes;

namespace App.Controls.Resizing
{
    [ToolboxBitmap(typeof(NodeTreeView))]
    [DefaultProperty("ViewControllers")]
    public partial class NodeTreeView : Control
    {
        /// <summary>
        /// Fields get zero-initialized values unless a constructor assigns them: false for bools, 0
        /// for ints, Color.Empty for Color, default enum values, and null for references such as
        /// the pens, brushes, timers and tables below.
        /// </summary>
        private bool autoScrollEnabled;
        private bool isDragging;
        private bool isEditing;
        private TreeItem hoverNode;
        /// <summary>
        /// Timer resolves to System.Windows.Forms.Timer, the only Timer type in the imported
        /// namespaces. Its Tick event runs on the UI thread that pumps the control's messages, so a
        /// Tick handler can touch the control directly without marshalling.
        /// </summary>
        private Timer scrollTimer;
        private Border3DStyle borderStyle3D;
        private ButtonBorderStyle buttonBorder;
        private Color lineColor;
        private BorderSpacing nodeStyle;
        private bool showPlusMinus;
        private Size indentSize;
        private BorderEffect nodeCollection;
        private Color hotTrackColor;
        private NodeLayout nodeLayout;
        private Color selectionColor;
        private int itemHeight;
        private bool showLines;
        private Color backColorOdd;
        private LineVisibility treeModel;
        private bool hideSelection;
        /// <summary>
        /// Pen and Brush wrap unmanaged GDI+ handles and implement IDisposable, so a new instance
        /// stored in any of these fields needs Dispose when it is replaced or when the control goes
        /// away; otherwise the handle is released only when the finalizer runs.
        /// </summary>
        private Pen linePen;
        private Brush plusMinusBrush;
        private Pen focusPen;
        private Brush textBrush;
        private Brush backBrush;
        private Brush selectionBrush;
        private Brush hotBrush;
        private Brush disabledBrush;
        private Brush dropHighlightBrush;
        private Brush checkBoxBrush;
        private Pen checkBoxPen;
        private Pen dropLinePen;
        /// <summary>
        /// Hashtable keys and values are typed as object, so reads need a cast and value-type keys
        /// or values are boxed. Key equality follows the key's Equals and GetHashCode, and adding a
        /// key that is already present throws, while the indexer overwrites it.
        /// </summary>
        private Hashtable nodeLookup;
        private Brush gridBrush;
        private Pen gridPen;
        private Pen borderPen;
        private Brush iconBrush;
        private Pen iconPen;
        private Brush overlayBrush;
        private Brush altBrush;
        private bool isFocusable;
        private Color dragColor;
        private int dragDelay;
        private NodeLayout anchorNode;
        private int scrollOffsetX;
        private int scrollOffsetY;
        private Color borderColor;
        private Color disabledColor;
        private int visibleRowCount;
        private Color hoverColor;
        private Color lineDashColor;
        private CheckStyle editorControl;
        private Color gradientStart;
        private Color gradientEnd;
        private ExpandMode rootNode;
        /// <summary>
        /// A default Rectangle is (0, 0, 0, 0). Contains returns false for every point on it,
        /// because a point (x, y) must satisfy X &lt;= x &lt; X + Width, and with Width 0 that test
        /// fails even for (0, 0).
        /// </summary>
        private Rectangle dragBounds;
        private NodeControl renderer;
        private App.Visuals.Palettes.ButtonMode buttonMode;
        private int totalHeight;
        private ContextMenuStrip nodeContextMenu;
        private ContextMenuStrip emptyContextMenu;
        private Panel contentPanel;
        private NodeControl painter;
        private ControllerCollection scrollState;
        private int lastClickX;
        private int lastClickY;
        /// <summary>
        /// ArrayList stores untyped object entries, so each read needs a cast and a value-type
        /// entry would be boxed; removal by value uses Equals and removes only the first match.
        /// </summary>
        private ArrayList expandedNodes;
        private ExpandMode dragSourceNode;
        /// <summary>
        /// This drag timer and the edit and auto-scroll timers further down are separate WinForms
        /// Timer components; disposing one stops it and detaches it from the message loop.
        /// </summary>
        private Timer dragTimer;
        private DragDropEffects dragEffect;
        private Timer editTimer;
        private TreeItem lastNode;
        private Rectangle focusBounds;
        private bool isResizing;
        private bool isCollapsing;
        private bool isExpanding;
        private bool isLoaded;
        private TreeItem previousNode;
        private Font nodeFont;
        private int maxLabelWidth;
        private Size imageSize;
        private ColumnModel columnModel;
        private bool showCheckBoxes;
        private bool allowLabelEdit;
        private bool showRootNodes;
        private bool fullRowSelect;
        private Color highlightColor;
        private GroupBorderStyle tooltipProvider;
        private ExpandMode collapseMode;
        private NodeControl textRenderer;
        private OfficeTheme sortComparer;
        private ExpandMode focusedNode;
        private bool isSorted;
        private int minRowHeight;
        private int maxRowHeight;
        /// <summary>
        /// Font objects are immutable, so a bold or italic variant is a distinct Font built from a
        /// base one. Each Font holds a GDI handle that its Dispose releases.
        /// </summary>
        private Font boldFont;
        private Font italicFont;
        private int textIndent;
        private Color textColor;
        private BackgroundStyle imageResolver;
        private bool isDirty;
        private GradientColorMode styleProvider;
        /// <summary>
        /// The fully qualified System.Drawing.Color is the same type as the Color fields above. Its
        /// default, Color.Empty, has ToArgb() == 0, yet it does not compare equal to
        /// Color.Transparent, because Color equality also compares the known-color state.
        /// </summary>
        private System.Drawing.Color markerColor;
        private System.Drawing.FontStyle normalFontStyle;
        private System.Drawing.Color markerBorderColor;
        private bool isMouseDown;
        private bool isKeyDown;
        private System.Drawing.Color secondaryColor;
        private bool showRowSeparators;
        private bool isSelecting;
        private System.Drawing.Color textHighlightColor;
        private int columnCount;
        private BackgroundStyle iconResolver;
        private bool isScrolling;
        private GradientColorMode colorProvider;
        private System.Drawing.Color shadowColor;
        private System.Drawing.Color selectedTextColor;
        private int rowPadding;
        private int columnPadding;
        private int clipOffset;
        private int searchTimeout;
        private System.Drawing.Color gridColor;
        private bool showGrid;
        private ControllerCollection scrollBarModel;
        private System.Drawing.Color headerColor;
        private System.Drawing.FontStyle headerFontStyle;
        private System.Drawing.Color iconTintColor;
        private System.Drawing.Color headerTextColor;
        /// <summary>
        /// A default TextRenderingHint is SystemDefault (value 0), which leaves text smoothing to
        /// the system's own setting.
        /// </summary>
        private System.Drawing.Text.TextRenderingHint textRenderingMode;
        private bool isRightToLeft;
        private bool isTouchScrolling;
        /// <summary>
        /// For a WinForms scrollbar, user scrolling keeps Value between Minimum and Maximum -
        /// LargeChange + 1, while code may set Value anywhere up to Maximum. For example, Minimum
        /// 0, Maximum 100 and LargeChange 10 let the thumb reach 91 by dragging.
        /// </summary>
        private HScrollBar horizontalScroll;
        private System.Drawing.Color focusTextColor;
        private System.Drawing.FontStyle selectedFontStyle;
        private System.Drawing.Color accentColor;
        private TreeItem pendingNode;
        /// <summary>
        /// Point is a value type, so this field starts at (0, 0) and each assignment copies the
        /// coordinates instead of sharing them.
        /// </summary>
        private System.Drawing.Point mouseDownPoint;
        private ScrollBarVisibility keyboardHandler;
        private bool isCtrlPressed;
        private bool isShiftPressed;
        private int rowOffset;
        private int topRow;
        private int bottomRow;
        private ImageList stateImages;
        /// <summary>
        /// Static, so a single ImageList is shared by every NodeTreeView instance in the
        /// application domain, and a change or disposal made through one instance is seen by all
        /// the others.
        /// </summary>
        private static ImageList defaultImages;
        private IndicatorStyle dataBinder;
        private bool isUpdating;
        private Timer autoScrollTimer;
        private Rectangle hitBounds;
        private bool allowDragDrop;
        private bool isPainting;
        private bool isLayoutValid;
        private bool isHorizontalScroll;
        private TextBox labelEditor;
        private TreeItem firstVisibleNode;
        private TreeItem lastVisibleNode;
        private System.Drawing.Color scrollBarColor;
        private DrawState serviceProvider;
        private LineVisibility sourceModel;
        private int rowCount;
        private int dragOffsetY;
        private int dragOffsetX;
        private TreeItem rootHostNode;
        private System.Drawing.Point lastMousePoint;
        private int viewportWidth;
        private int viewportHeight;
        private bool isEnabledState;
        private Hashtable nodeTagMap;
        private bool isLoadingState;
        private bool isMeasuring;
        private ControllerCollection hScrollModel;
        private System.Drawing.Point dragStartPoint;
        private string searchText;
        private NodeCollection contextProvider;
        private bool isSearching;
        private Hashtable checkedNodes;
        private System.Drawing.Color hoverTextColor;
        private System.Drawing.FontStyle hoverFontStyle;
        private System.Drawing.Color selectedBackColor;
        private int hoverDelay;
        private System.Drawing.Color focusBorderColor;
        private SelectionMode layoutManager;
        private bool isRendering;
        private System.Drawing.Text.TextRenderingHint hoverTextRendering;
        private MarginStyle leftMarginStyle;
        private MarginStyle rightMarginStyle;
        private FilterProvider filterProvider;
        private TreeItem editingNode;
        private bool isFiltered;
        private bool isSortingEnabled;
        private bool isGrouped;
        /// <summary>
        /// The same Value range rules described for the horizontal bar apply to this vertical bar.
        /// </summary>
        private VScrollBar verticalScroll;
        private int verticalOffset;
        private GridModel gridModel;
        private ScrollBarVisibility mouseHandler;
        private ImageList overlayImages;
        /// <summary>
        /// Delegate fields start as null, and invoking a null delegate throws
        /// NullReferenceException. Each += creates a new multicast delegate, so copying the field
        /// to a local before invoking keeps the call list fixed for that invocation.
        /// </summary>
        private NodeEventHandler beforeSelectHandler;
        private NodeEventHandler afterSelectHandler;
        private NodeEventHandler beforeCollapseHandler;
        private NodeEventHandler afterCollapseHandler;
        private LabelEditEventHandler beforeLabelEditHandler;
        private NodeEventHandler afterExpandHandler;
        private System.EventHandler scrollHandler;
        private System.EventHandler propertyChangedHandler;
        private System.EventHandler resizeHandler;
        private NodeActionEventHandler nodeFactory;
        private NodeActionEventHandler nodeCache;
        private NodeEventHandler beforeExpandHandler;
        private NodeActionEventHandler nodeSource;
        private LabelEditEventHandler afterLabelEditHandler;
        private NodeActionEventHandler nodeBuffer;
        private System.EventHandler clickHandler;
        private System.EventHandler doubleClickHandler;
        private System.EventHandler keyDownHandler;
        private System.EventHandler keyUpHandler;
        private System.EventHandler mouseMoveHandler;
        private System.EventHandler mouseWheelHandler;
        private System.EventHandler gotFocusHandler;
        private System.EventHandler lostFocusHandler;
        private System.EventHandler enterHandler;
        private System.EventHandler leaveHandler;
        private System.EventHandler paintHandler;
        private System.EventHandler layoutHandler;
        private System.EventHandler invalidateHandler;
        private System.EventHandler tickHandler;
        private System.EventHandler disposedHandler;
        private System.EventHandler handleCreatedHandler;
        private System.EventHandler sizeChangedHandler;
        private System.EventHandler locationChangedHandler;
        private System.EventHandler enabledChangedHandler;
        private System.EventHandler visibleChangedHandler;
        private System.EventHandler fontChangedHandler;
        private System.EventHandler backColorChangedHandler;
        private System.EventHandler foreColorChangedHandler;
        private System.EventHandler dockChangedHandler;
        private System.EventHandler textChangedHandler;
        private DragEventHandler dragEnterHandler;
        private DragEventHandler dragOverHandler;
        private System.EventHandler dragLeaveHandler;
        private DragEventHandler dragDropHandler;
        private System.EventHandler mouseEnterHandler;
        private System.EventHandler mouseLeaveHandler;
        private System.EventHandler mouseHoverHandler;
        private System.EventHandler helpRequestedHandler;
        private System.EventHandler validatingHandler;
        private System.EventHandler validatedHandler;
        private System.EventHandler controlAddedHandler;
        private System.EventHandler controlRemovedHandler;
        private System.EventHandler parentChangedHandler;
        private System.EventHandler styleChangedHandler;
        private System.EventHandler cursorChangedHandler;
        private System.EventHandler rightToLeftChangedHandler;
        private System.EventHandler imeModeChangedHandler;
        private System.EventHandler scrollChangeHandler;
        private System.EventHandler beforeCheckHandler;
        private System.EventHandler afterCheckHandler;
        private NodeDragDropEventHandler nodeDragDropHandler;
        private NodeDragDropEventHandler nodeDragOverHandler;
        private NodeEventHandler itemDragStartHandler;
        private NodeDragDropEventHandler nodeDragEnterHandler;
        private System.EventHandler dragFinishedHandler;
        private System.EventHandler selectionChangedHandler;
        private System.EventHandler checkStateChangedHandler;
        private System.EventHandler nodeAddedHandler;
        private System.EventHandler nodeChangedHandler;
        private System.EventHandler nodeInsertedHandler;
        private System.EventHandler nodeRemovedHandler;
        private System.EventHandler nodeClearedHandler;
        private System.EventHandler nodeCopiedHandler;
        private System.EventHandler nodePastedHandler;
        private System.EventHandler nodeSortedHandler;
        private System.EventHandler nodeFilteredHandler;
        private System.EventHandler nodeGroupedHandler;
        private System.EventHandler nodeCheckedHandler;
        private System.EventHandler nodeSelectedHandler;
        private System.EventHandler nodeHoveredHandler;
        private System.EventHandler nodeEditedHandler;
        private System.EventHandler nodeLoadedHandler;
        private System.EventHandler nodeSavedHandler;
        private System.EventHandler nodeExportedHandler;
        private System.EventHandler nodeImportedHandler;
        private System.EventHandler nodeLockedHandler;
        private System.EventHandler nodeUnlockedHandler;
        private System.EventHandler nodeShownHandler;
        private System.EventHandler nodeHiddenHandler;
        private System.EventHandler nodeResizedHandler;
        private System.EventHandler nodeMovingHandler;
        private System.EventHandler nodeRefreshedHandler;
        private System.EventHandler nodeReloadedHandler;
        private System.EventHandler nodeResetHandler;
        private System.EventHandler nodeRenamedHandler;
        private System.EventHandler nodeTagHandler;
        private System.EventHandler nodeTextHandler;
        private System.EventHandler nodeImageHandler;
        private System.EventHandler nodeIconHandler;
        private System.EventHandler nodeColorHandler;
        private System.EventHandler nodeFontHandler;
        private System.EventHandler nodeIndentHandler;
        private System.EventHandler nodeHeightHandler;
        private System.EventHandler nodeWidthHandler;
        private System.EventHandler nodeOffsetHandler;
        private System.EventHandler nodeMarginHandler;
        private System.EventHandler nodePaddingHandler;
        private System.EventHandler nodeBorderHandler;
        private System.EventHandler nodeBackgroundHandler;
        private System.EventHandler nodeOpacityHandler;
        private System.EventHandler nodeBlendHandler;
        private LabelControlEventHandler labelControlHandler;
        private System.EventHandler nodeMaskHandler;
        private System.EventHandler nodeClipHandler;
        private System.EventHandler nodeFocusHandler;
        private System.EventHandler nodeBlurHandler;
        private System.EventHandler nodeFlashHandler;
        private System.EventHandler nodeAnimateHandler;
        private System.EventHandler nodeTransitionHandler;
        private NodeStateEventHandler nodeAdapter;
        private NodeDragDropEventHandler nodeDropHandler;
        private NodeDragDropEventHandler nodeDragLeaveHandler;
        private NodeEventHandler nodeDoubleClickHandler;
        private NodeDragDropEventHandler nodeDragCompleteHandler;
        private System.EventHandler treeLoadedHandler;
        private System.EventHandler treeRefreshHandler;
        private System.EventHandler treeResetHandler;
        private System.EventHandler treeScrollHandler;
        private System.EventHandler treeResizeHandler;
        private System.EventHandler treeClickHandler;
        private System.EventHandler treeDoubleClickHandler;
        private System.EventHandler treeMouseHandler;
        private NodeActionEventHandler nodeList;
        /// <summary>
        /// A CancelEventHandler receives CancelEventArgs, whose Cancel flag a handler can set to
        /// true so that the code raising the event can skip the pending action.
        /// </summary>
        private CancelEventHandler closingHandler;
        private System.EventHandler treeFocusHandler;
        private System.EventHandler treeBlurHandler;
        private System.EventHandler treeFocusChangedHandler;
        private System.EventHandler treeDisposeHandler;
        private System.EventHandler treeFontHandler;
        private System.EventHandler treeColorHandler;
        private System.EventHandler treeStyleHandler;
        private System.EventHandler treeSortHandler;
        private bool isFontDirty;
        /// <summary>
        /// Because floats default to 0, multiplying by this field gives 0 until it is set, and
        /// dividing by it gives infinity or NaN instead of throwing.
        /// </summary>
        private float zoomFactor;
        private NodeTreeView.SelectionChangedEventHandler animationState;

        /// <summary>
        /// Category, Description and DefaultValue only affect design-time tooling. Category groups
        /// the property under Appearance, Description is the help text shown beneath the property
        /// grid, and DefaultValue tells the grid when to show the value in bold and whether the
        /// designer writes code for it.
        /// </summary>
        [DefaultValue(false)]
        [Category("Appearance")]
        [Description("Whether to display gridlines between the rows of the control.")]
        public bool HotTracking
        {
            // NoInlining keeps this accessor in its own stack frame. The getter reads no field and
            // returns true on every call, so a read never reflects a value passed to the setter.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }
            // The setter discards its value: no field changes and no repaint is requested.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Returns 0 for any argument, null included, without examining the node, a collection or
        /// any field.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int IndexOfNode(TreeItem tnFind)
        {
            return 0;
        }

        /// <summary>
        /// Returns null for every point, inside or outside the client area, so a caller has to
        /// handle a null HitTestResult before reading members from it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public HitTestResult GetNodeAt(System.Drawing.Point point)
        {
            return null;
        }

        /// <summary>
        /// Returns null for any parentNode and strName, whether they are null or empty strings, and
        /// searches nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public TreeItem FindNode(TreeItem parentNode, string strName)
        {
            return null;
        }

        /// <summary>
        /// The getter returns null and the setter drops the assigned ImageList, so the stateImages
        /// field stays unchanged no matter what is assigned here.
        /// </summary>
        public ImageList StateImageList
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            } // get
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            } // set
        } // property StateImageList

        /// <summary>
        /// An event with explicit add and remove accessors whose bodies are empty, so += and -=
        /// compile and run but store nothing; subscribing leaves the beforeSelectHandler field
        /// untouched.
        /// </summary>
        [Category("Nodes")]
        public event NodeEventHandler BeforeSelect
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
            }
        }

        /// <summary>
        /// With empty accessors, subscribing, unsubscribing, passing null or adding the same
        /// handler twice all leave the control's state as it was.
        /// </summary>
        [Category("Nodes")]
        public event NodeEventHandler AfterSelect
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
            }
        }

        /// <summary>
        /// Category puts the event under Nodes on the property grid's Events tab. A handler wired
        /// there by the designer goes through this add accessor and is not kept.
        /// </summary>
        [Category("Nodes")]
        public event NodeEventHandler BeforeCollapse
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
            }
        }

        /// <summary>
        /// Removing a handler that was never added raises no error, because the remove accessor
        /// looks nothing up.
        /// </summary>
        [Category("Nodes")]
        public event NodeEventHandler AfterCollapse
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
            }
        }

        /// <summary>
        /// Uses LabelEditEventHandler. As with the other events, neither accessor stores the
        /// handler, so the beforeLabelEditHandler field is not changed by subscription.
        /// </summary>
        [Category("Nodes")]
        public event LabelEditEventHandler BeforeLabelEdit
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
            }
        }

        /// <summary>
        /// The add and remove accessors are empty, as with the other node events, and leave the
        /// afterExpandHandler field as it was.
        /// </summary>
        [Category("Nodes")]
        public event NodeEventHandler AfterExpand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
            }
        }

        /// <summary>
        /// Typed as System.EventHandler and listed under Nodes. The empty accessors leave the
        /// scrollHandler field unchanged when code subscribes or unsubscribes.
        /// </summary>
        [Category("Nodes")]
        public event System.EventHandler Scroll
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
            }
        }

        /// <summary>
        /// Listed under Property Changed in the designer. Its type is plain EventHandler rather
        /// than PropertyChangedEventHandler, so it does not satisfy INotifyPropertyChanged, and its
        /// accessors keep no handler.
        /// </summary>
        [Category("Property Changed")]
        public event EventHandler PropertyChanged
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
            }
        }
    }
}
