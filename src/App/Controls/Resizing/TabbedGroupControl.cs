namespace App.Controls.Resizing
{
    using System;
    using System.Collections.Generic; 
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Text;
    using System.Windows.Forms;
    using System.Xml; 
    using System.IO; 
    using System.Text;
    using System.Diagnostics;
	using App.Visuals.Palettes; 
	using ArrowDirection = App.Visuals.Palettes.ArrowDirection;

    [ToolboxBitmap(typeof(TabbedGroupControl))]
    public class TabbedGroupControl : System.Windows.Forms.UserControl, ISupportInitialize
    {
        #region Events
        public event EventHandler ActiveLeafChanged
        {
            // The backing delegates are kept as fields so the On... raisers can check for null and
            // invoke them directly.
            add { _activeLeafChanged += value; }
            remove { _activeLeafChanged -= value; }
        }

        public event EventHandler DirtyChanged
        {
            add { _dirtyChanged += value; }
            remove { _dirtyChanged -= value; }
        }

        /// <summary>
        /// Handlers return bool, and the last attached handler decides whether an outside drag is
        /// accepted.
        /// </summary>
        public event ExternalDragHandler ExternalDrag
        {
            add { _externalDrag += value; }
            remove { _externalDrag -= value; }
        }

        public event ExternalDragHandler ExternalDragRaw
        {
            add { _externalDragRaw += value; }
            remove { _externalDragRaw -= value; }
        }

        public event ExternalDropHandler ExternalDrop
        {
            add { _externalDrop += value; }
            remove { _externalDrop -= value; }
        }

        public event ExternalDropRawHandler ExternalDropRaw
        {
            add { _externalDropRaw += value; }
            remove { _externalDropRaw -= value; }
        }

        public event ExternalDropTypeHandler ExternalDropType
        {
            add { _externalDropType += value; }
            remove { _externalDropType -= value; }
        }

        public event GlobalLoadingHandler GlobalLoading
        {
            add { _globalLoading += value; }
            remove { _globalLoading -= value; }
        }

        public event GlobalSavingHandler GlobalSaving
        {
            add { _globalSaving += value; }
            remove { _globalSaving -= value; }
        }

        public event PageChangeHandler PageChanged
        {
            add { _pageChanged += value; }
            remove { _pageChanged -= value; }
        }

        public event PageCloseRequestHandler PageCloseRequest
        {
            add { _pageCloseRequest += value; }
            remove { _pageCloseRequest -= value; }
        }

        public event PageCloseRequestHandler PageClosed
        {
            add { _pageClosed += value; }
            remove { _pageClosed -= value; }
        }

        public event PageContextMenuHandler PageContextMenu
        {
            add { _pageContextMenu += value; }
            remove { _pageContextMenu -= value; }
        }

        public event PageLoadingHandler PageLoading
        {
            add { _pageLoading += value; }
            remove { _pageLoading -= value; }
        }

        public event PageSavingHandler PageSaving
        {
            add { _pageSaving += value; }
            remove { _pageSaving -= value; }
        }

        public event EventHandler ProminentLeafChanged
        {
            add { _prominentLeafChanged += value; }
            remove { _prominentLeafChanged -= value; }
        }

        /// <summary>
        /// Raised when the user finishes resizing, after any ResizeStart veto has been checked.
        /// </summary>
        public event ResizeFinishedHandler ResizeFinish
        {
            add { _resizeFinish += value; }
            remove { _resizeFinish -= value; }
        }

        /// <summary>
        /// A handler returning false is the only way to refuse a resize. Without handlers, resizing
        /// always starts.
        /// </summary>
        public event ResizeStartHandler ResizeStart
        {
            add { _resizeStart += value; }
            remove { _resizeStart -= value; }
        }

        public event TabControlCreatedHandler TabControlCreated
        {
            add { _tabControlCreated += value; }
            remove { _tabControlCreated -= value; }
        }

        public event TabControlRemovedHandler TabControlRemoved
        {
            add { _tabControlRemoved += value; }
            remove { _tabControlRemoved -= value; }
        }

        /// <summary>
        /// The handler supplies a Type rather than an instance. Null means none was supplied.
        /// </summary>
        public event TabControlTypeHandler TabControlType
        {
            add { _tabControlType += value; }
            remove { _tabControlType -= value; }
        }
        #endregion

        #region Data Members
        private System.Windows.Forms.Timer      _layoutTimer;
        private Node                            _rootGroup;
        private DockRegion                      _activePage;
        private bool                            _showMoveButtons;
        private bool                            _enableDragDrop;
        private bool                            _showCloseButton;
        private String                          _closeText;
        private Keys                            _closeShortcut;
        private bool                            _dirty;
        private TabScope                        _tabScope;
        private int                             _tabGap;
        private int                             _tabOffset;
        private bool                            _showImages;
        private TabFilter                       _tabFilter;
        private Type                            _pageType;
        private bool                            _initialized;
        private VisualStyle                     _defaultStyle;
        private DockDragStyle                   _gridStyle;
        private HotkeyPrefix                    _mnemonicPrefix;
        private ColorScheme                     _normalScheme;
        private ColorScheme                     _activeScheme;
        private ColorScheme                     _prominentScheme;
        private bool                            _allowSplit;
        private ImageList                       _tabImages;
        private bool                            _showMoveIndicator;
        private bool                            _showBorder;
        private OfficeColorTable                _softWhiteTone;
        private OfficeColorTable                _darkEnhancedTone;
        private OfficeColorTable                _softEnhancedTone;
        private String                          _moveNextText;
        private Keys                            _moveNextShortcut;
        private String                          _movePreviousText;
        private Keys                            _movePreviousShortcut;
        private String                          _newHorizontalText;
        private String                          _newVerticalText;
        private int                             _updateCount;
        private OfficeColorScheme               _tabBaseTone;
        private OfficeColorScheme               _tabDarkTone;
        private OfficeColorScheme               _tabSoftTone;
        private bool                            _showSeparators;
        private Color                           _borderColor;
        private bool                            _showHighlight;
        private Color                           _highlightColor;
        private Node                            _selectedGroup;
        private String                          _prominentText;
        private bool                            _allowResize;
        private Keys                            _newHorizontalShortcut;
        private String                          _rebalanceText;
        private Keys                            _rebalanceShortcut;
        private Color                           _textColor;
        private bool                            _allowRebalance;
        /// <summary>
        /// Default is -1 per the designer attribute.
        /// </summary>
        private int                             _maxTabGroups;
        private ResizeGroup                     _resizingGroup;
        private bool                            _allowTabDrag;
        private Keys                            _newVerticalShortcut;
        private Keys                            _closePageShortcut;
        private VisualStyle                     _visualStyle;
        private int                             _retryLimit;
        private int                             _redrawInterval;
		private System.Windows.Forms.Timer      _redrawTimer;
        private DateTime                        _lastRedraw;
        private DateTime                        _lastResize;
        private DateTime                        _lastActivation;
        private ArrowDirection                  _orientation;
        private EventHandler                           _activeLeafChanged;
        private EventHandler                           _dirtyChanged;
        private ExternalDragHandler                    _externalDrag;
        private ExternalDragHandler                    _externalDragRaw;
        private ExternalDropHandler                    _externalDrop;
        private ExternalDropRawHandler                 _externalDropRaw;
        private ExternalDropTypeHandler                _externalDropType;
        private GlobalLoadingHandler                   _globalLoading;
        private GlobalSavingHandler                    _globalSaving;
        private PageChangeHandler                      _pageChanged;
        private PageCloseRequestHandler                _pageCloseRequest;
        private PageCloseRequestHandler                _pageClosed;
        private PageContextMenuHandler                 _pageContextMenu;
        private PageLoadingHandler                     _pageLoading;
        private PageSavingHandler                      _pageSaving;
        private EventHandler                           _prominentLeafChanged;
        private ResizeFinishedHandler                  _resizeFinish;
        private ResizeStartHandler                     _resizeStart;
        private TabControlCreatedHandler               _tabControlCreated;
        private TabControlRemovedHandler               _tabControlRemoved;
        private TabControlTypeHandler                  _tabControlType;
        #endregion

        /// <summary>
        ///  The selected tab group.
        /// </summary>
        [Category("TabbedGroups")]
        public Node SelectedGroup
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _selectedGroup; }
            [System.Diagnostics.DebuggerNonUserCode()]
            set { _selectedGroup = value; }
        }


        /// <summary>
        ///  Get the active Tab Page.
        /// </summary>
        [Category("TabbedGroups")]
        public DockRegion ActivePage
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _activePage; }
        }


		/// <summary>
        /// Whether the move buttons are shown on the tabs.
        /// </summary>
        [Category("TabbedGroups")]
        [DefaultValue(true)]
        public bool ShowMoveButtons
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _showMoveButtons; }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                // The equality check means assigning the current value does no work.
                if (_showMoveButtons != value)
                {
                    _showMoveButtons = value;
                }
            }
        }

        /// <summary>
        /// Whether tabs can be dragged and dropped.
        /// </summary>
        [Category("TabbedGroups")]
        public bool EnableDragDrop
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _enableDragDrop; }
            [System.Diagnostics.DebuggerNonUserCode()]
            set { _enableDragDrop = value; }
        }

        /// <summary>
        /// Whether the close button is shown.
        /// </summary>
        [Category("TabbedGroups")]
        [DefaultValue(true)]
        public bool ShowCloseButton
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _showCloseButton; }
            [System.Diagnostics.DebuggerNonUserCode()]
            set { _showCloseButton = value; }
        }


        /// <summary>
        /// Text to display in the "Close" page context menu item. 
        /// </summary>
        [Category("Text String")]
        [Localizable(true)]
        [DefaultValue("&Close")]
        public string CloseText
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _closeText;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _closeText = value;
            }
        }

        /// <summary>
        /// Shortcut keys for the Close Page context menu item.
        /// </summary>
        [Category("Shortcuts")]
        public Keys CloseShortcut
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get 
            {
                return _closeShortcut;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _closeShortcut = value;
            }
        }
        

        /// <summary>
        /// Specifies how the user is allowed to move or add tabs to the control.
        /// </summary>
        [Category("TabbedGroups")]
        [DefaultValue(typeof(TabScope), "All")]
        public TabScope TabScope
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get 
            { 
                return _tabScope;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            set 
            {
                _tabScope = value;
            }
        }

		/// <summary>
        /// Horizontal gap between tabs.
        /// </summary>
        [Category("TabbedGroups")]
        [DefaultValue(0)]
        public int TabGap
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _tabGap; }
            [System.Diagnostics.DebuggerNonUserCode()]
            set { _tabGap = value; }
        }
        
        /// <summary>
        /// Horizontal offset of the tabs.
        /// </summary>
        [DefaultValue(0)]
        [Category("TabbedGroups")]
        public int TabOffset
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _tabOffset;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _tabOffset = value;
            }
        }

        /// <summary>
        /// Whether images are shown on the tabs.
        /// </summary>
        [Category("TabbedGroups")]
        public bool ShowImages
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _showImages; }
            [System.Diagnostics.DebuggerNonUserCode()]
            set { _showImages = value; }
        }

        /// <summary>
        /// Determines which tabs show the Close button.
        /// </summary>
        [Category("TabbedGroups")]
        [DefaultValue(typeof(TabFilter), "ShowAll")]
        public TabFilter TabFilter
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get 
            { 
                return _tabFilter;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            set 
            {
                _tabFilter = value;
            }
        }


        /// <summary>
        /// The class to use when creating new tab groups.
        /// </summary>
        [DefaultValue(null)]
        [Browsable(false)]
        public Type PageType
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get 
            { 
                return _pageType;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _pageType = value;
            }
        }

        /// <summary>
        /// Determines the style of the tabs.
        /// </summary>
        [DefaultValue(typeof(DockDragStyle), "Squares")]
        [Category("TabbedGroups")]
        public DockDragStyle GridStyle
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get 
            { 
                return _gridStyle;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _gridStyle = value;
            }
        }

        /// <summary>
        /// Controls the display of accelerator characters in tab titles.
        /// </summary>
        [DefaultValue(typeof(HotkeyPrefix),"Show")]
        [Category("TabbedGroups")]
        public HotkeyPrefix MnemonicPrefix
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get 
            { 
                return _mnemonicPrefix;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _mnemonicPrefix = value;
            }
        }

        /// <summary>
        /// Color scheme for normal pages. 
        /// </summary>
        [DefaultValue(typeof(ColorScheme), "Standard")]
        [Category("TabbedGroups")]
        public ColorScheme NormalScheme
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _normalScheme;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _normalScheme = value;
            }
        }

        /// <summary>
        /// Color scheme for the active page. 
        /// </summary>
        [Category("TabbedGroups")]
        [DefaultValue(typeof(ColorScheme), "EnhancedDark")]
        public ColorScheme ActiveScheme
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get 
            { 
                return _activeScheme;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _activeScheme = value;
            }
        }

        /// <summary>
        /// Color scheme for the prominent page. 
        /// </summary>
        [DefaultValue(typeof(ColorScheme), "Enhanced")]
        [Category("TabbedGroups")]
        public ColorScheme ProminentScheme
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get 
            { 
                return _prominentScheme;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _prominentScheme = value;
            }
        }


        /// <summary>
        /// Whether groups may be split.
        /// </summary>
        [DefaultValue(false)]
        [Category("TabbedGroups")]
        public bool AllowSplit
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get 
            {
                return _allowSplit;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _allowSplit = value;
            }
        }

        /// <summary>
        /// ImageList of icons to display with pages.
        /// </summary>
        [Category("TabbedGroups")]
        public System.Windows.Forms.ImageList TabImages
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get 
            { 
                return _tabImages;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            set 
            {
                _tabImages = value;
            }
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal bool IsFullyLoaded()
        {

            bool fCanDrag = true;

            return fCanDrag;
        }


        /// <summary>
        /// Whether a border is drawn.
        /// </summary>
        [DefaultValue(false)]
        [Category("TabbedGroups")]
        public bool ShowBorder
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get 
            { 
                return _showBorder;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _showBorder = value;
            }
        }


        /// <summary>
        /// Soft-white group gradient.
        /// </summary>
        [DefaultValue(typeof(OfficeColorTable), "SoftWhite")]
        [Category("TabbedGroups")]
        public OfficeColorTable SoftWhiteTone
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get 
            { 
                return _softWhiteTone;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _softWhiteTone = value;
            }
        }

        /// <summary>
        /// Dark-enhanced group gradient.
        /// </summary>
        [DefaultValue(typeof(OfficeColorTable), "DarkEnhanced")]
        [Category("TabbedGroups")]
        public OfficeColorTable DarkEnhancedTone
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get 
            { 
                return _darkEnhancedTone;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _darkEnhancedTone = value;
            }
        }

        /// <summary>
        /// Soft-enhanced group gradient.
        /// </summary>
        [Category("TabbedGroups")]
        [DefaultValue(typeof(OfficeColorTable), "SoftEnhanced")]
        public OfficeColorTable SoftEnhancedTone
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get 
            { 
                return _softEnhancedTone;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _softEnhancedTone = value;
            }
        }


        /// <summary>
        /// Text of the "Move to Next Tab Group" menu item.
        /// </summary>
        [Localizable(true)]
        [Category("Text String")]
        [DefaultValue("Move to &Next Tab Group")]
        public string MoveNextText
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _moveNextText;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _moveNextText = value;
            }
        }


        /// <summary>
        /// Shortcut keys for moving a page to the next tab group.
        /// </summary>
        [Category("Shortcuts")]
        public Keys MoveNextShortcut
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _moveNextShortcut;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _moveNextShortcut = value;
            }
        }


        /// <summary>
        /// Text of the "Move to Previous Tab Group" menu item.
        /// </summary>
        [Localizable(true)]
        [DefaultValue("Move to &Previous Tab Group")]
        [Category("Text String")]
        public string MovePreviousText
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _movePreviousText;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _movePreviousText = value;
            }
        }
        

        /// <summary>
        /// Shortcut keys for moving a page to the previous tab group.
        /// </summary>
        [Category("Shortcuts")]
        public Keys MovePreviousShortcut
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _movePreviousShortcut;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _movePreviousShortcut = value;
            }
        }


        /// <summary>
        /// Text of the "New Horizontal Tab Group" menu item.
        /// </summary>
        [Localizable(true)]
        [DefaultValue("New &Horizontal Tab Group")]
        [Category("Text String")]
        public string NewHorizontalText
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _newHorizontalText;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _newHorizontalText = value;
            }
        }


        /// <summary>
        /// Text of the "New Vertical Tab Group" menu item.
        /// </summary>
        [Category("Text String")]
        [Localizable(true)]
        [DefaultValue("New &Vertical Tab Group")]
        public string NewVerticalText
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _newVerticalText;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _newVerticalText = value;
            }
        }

        /// <summary>
        /// Soft-white tab color scheme. 
        /// </summary>
        [Category("TabbedGroups")]
        [DefaultValue(typeof(OfficeColorScheme), "SoftWhite")]
        public OfficeColorScheme TabBaseTone
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _tabBaseTone;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _tabBaseTone = value;
            }
        }

        /// <summary>
        /// Dark-enhanced tab color scheme. 
        /// </summary>
        [Category("TabbedGroups")]
        [DefaultValue(typeof(OfficeColorScheme), "DarkEnhanced")]
        public OfficeColorScheme TabDarkTone
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get 
            {
                return _tabDarkTone; 
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _tabDarkTone = value;
            }
        }

        /// <summary>
        /// Soft-enhanced tab color scheme. 
        /// </summary>
        [DefaultValue(typeof(OfficeColorScheme), "SoftEnhanced")]
        [Category("TabbedGroups")]
        public OfficeColorScheme TabSoftTone
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get 
            { 
                return _tabSoftTone;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _tabSoftTone = value;
            }
        }

        /// <summary>
        /// Whether separators are shown between tabs.
        /// </summary>
        [DefaultValue(false)]
        [Category("TabbedGroups")]
        public bool ShowSeparators
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get 
            {
                return _showSeparators;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _showSeparators = value;
            }
        }


        /// <summary>
        /// Border color of the tab strip.
        /// </summary>
        [Category("TabbedGroups")]
        public Color BorderColor
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get 
            { 
                return _borderColor;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _borderColor = value;
            }
        }

        /// <summary>
        /// Whether the highlight is shown.
        /// </summary>
        [Category("TabbedGroups")]
        [DefaultValue(true)]
        public bool ShowHighlight
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get 
            {
                return _showHighlight;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _showHighlight = value;
            }
        }

        /// <summary>
        /// Highlight color.
        /// </summary>
        [Category("TabbedGroups")]
        public Color HighlightColor
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get 
            { 
                return _highlightColor;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _highlightColor = value;
            }
        }

        /// <summary>
        /// The root group of this control.
        /// </summary>
        [Browsable(false)]
        public Node RootGroup
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _rootGroup; }
            // Stored as given. GetAllGroups and GetAllPages enumerate Controls, not this field.
            [System.Diagnostics.DebuggerNonUserCode()]
            set { _rootGroup = value; }
        }


        /// <summary>
        /// Text of the "Prominent" page context menu item
        /// </summary>
        [Localizable(true)]
        [Category("Text String")]
        [DefaultValue("Pro&minent")]
        public string ProminentText
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _prominentText;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _prominentText = value;
            }
        }

		/// <summary>
        /// Whether groups may be resized.
        /// </summary>
        [DefaultValue(false)]
        [Category("TabbedGroups")]
        public bool AllowResize
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _allowResize; }
            [System.Diagnostics.DebuggerNonUserCode()]
            set             { _allowResize = value; }
        }



        /// <summary>
        /// Shortcut keys for a new horizontal tab group.
        /// </summary>
        [Category("Shortcuts")]
        public Keys NewHorizontalShortcut
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _newHorizontalShortcut;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _newHorizontalShortcut = value;
            }
        }


        /// <summary>
        /// Text of the "Rebalance" menu item.
        /// </summary>
        [DefaultValue("&Rebalance")]
        [Localizable(true)]
        [Category("Text String")]
        public string RebalanceText
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _rebalanceText;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _rebalanceText = value;
            }
        }


        /// <summary>
        /// Shortcut keys to rebalance all of the tab group sizes.
        /// </summary>
        [Category("Shortcuts")]
        public Keys RebalanceShortcut
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _rebalanceShortcut;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _rebalanceShortcut = value;
            }
        }


        /// <summary>
        /// Text color of the tabs.
        /// </summary>
        [Category("TabbedGroups")]
        public Color TextColor
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _textColor;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _textColor = value;
            }
        }

        /// <summary>
        /// Whether groups may be rebalanced.
        /// </summary>
        [DefaultValue(false)]
        [Category("TabbedGroups")]
        public bool AllowRebalance
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get 
            {
                return _allowRebalance; 
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _allowRebalance = value;
            }
        }

        /// <summary>
        /// Maximum number of tab groups.
        /// </summary>
        [Category("TabbedGroups")]
        [DefaultValue(-1)]
        public int MaxTabGroups
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _maxTabGroups; }
            // The value is stored as given, with no range check.
            [System.Diagnostics.DebuggerNonUserCode()]
            set { _maxTabGroups = value; }
        }

        /// <summary>
        /// Orientation of the tab groups.
        /// </summary>
        [DefaultValue(typeof(ArrowDirection), "Horizontal")]
        [Category("TabbedGroups")]
        public ArrowDirection Orientation
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _orientation;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _orientation = value;
            }
        }

        /// <summary>
        /// Returns the current sizing group.
        /// </summary>
        [Browsable(false)]
        public ResizeGroup ResizingGroup
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _resizingGroup; }
            // Assigned from outside. The control itself never sets it in this code.
            [System.Diagnostics.DebuggerNonUserCode()]
            set { _resizingGroup = value; }
        }



        /// <summary>
        /// Whether tabs may be dragged.
        /// </summary>
        [Category("TabbedGroups")]
        [DefaultValue(true)]
        public bool AllowTabDrag
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _allowTabDrag;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _allowTabDrag = value;
            }
        }

		
        /// <summary>
        /// Shortcut keys for a new vertical tab group.
        /// </summary>
        [Category("Shortcuts")]
        public Keys NewVerticalShortcut
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _newVerticalShortcut;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _newVerticalShortcut = value;
            }
        }


        /// <summary>
        /// Shortcut keys for closing a page.
        /// </summary>
        [Category("Shortcuts")]
        public Keys ClosePageShortcut
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _closePageShortcut;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _closePageShortcut = value;
            }
        }


        /// <summary>
        /// Visual style of the control.
        /// </summary>
        [DefaultValue(typeof(VisualStyle), "Office2007Blue")]
        [Category("TabbedGroups")]
        public VisualStyle VisualStyle
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get 
            {
                return _visualStyle; 
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _visualStyle = value;
            }
        }


        /// <summary>
        /// Default construction.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public TabbedGroupControl()
        {
        }



        /// <summary>
        /// Construction with a visual style.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public TabbedGroupControl(VisualStyle style)
        {
        }


        /// <summary>
        /// Collects the pages of all child groups.
        /// </summary>
        public List<DockRegion> GetAllPages()
        {
            List<DockRegion> pages = new List<DockRegion>();
            // Every direct child is cast to Node, so a child control of any other type throws
            // InvalidCastException. Only groups may be added directly to this control.
            foreach (Node group in Controls)
            {
                // Each group contributes its own pages in child order. With no children the list
                // is empty, never null.
                pages.AddRange(group.GetAllPages());
            }

            return pages;
        }


        /// <summary>
        /// Collects all child groups.
        /// </summary>
        public List<Node> GetAllGroups()
        {
            List<Node> groups = new List<Node>();
            // Same child rule as GetAllPages: each direct child must be a Node. The result is
            // empty when there are none.
            foreach (Node group in Controls)
            {
                groups.AddRange(group.GetAllGroups());
            }

            return groups;
        }

        /// <summary>
        /// Walks up the parent chain of the given control and returns the
        /// first page found.
        /// </summary>
        /// <returns>Returns the page that was found.</returns>
        public DockRegion FindPageByControl(System.Windows.Forms.Control cntl)
        {
            // The given control itself is tested first, so passing a DockRegion returns it
            // unchanged. A null control returns null at once.
            while (null != cntl)
            {
                if (cntl is DockRegion)
                {
                    return (DockRegion)cntl;
                }

                // The walk climbs to the top-level parent and does not stop at this control.
                cntl = cntl.Parent;
            }

            return null;
        }



        /// <summary>
        /// Walks up the parent chain of the given page, up to this control, and
        /// returns the first group found.
        /// </summary>
        /// <returns>Returns the group that was found.</returns>
        public Node FindGroupOfPage(DockRegion pageThis)
        {
            // The search starts at the page's parent, so a page that is itself a Node is never
            // returned for itself. A null page throws here.
            System.Windows.Forms.Control cntlCur = pageThis.Parent;
            // The walk stops at this control, so a group outside it is never returned. It also
            // returns null for a page not hosted in this control.
            while ((null != cntlCur) && (cntlCur != this))
            {
                if (cntlCur is Node)
                {
                    return (Node)cntlCur;
                }

                cntlCur = cntlCur.Parent;
            }

            return null;
        }



        /// <summary>
        /// Raises the page change notification for the given page.
        /// </summary>
        public void ActivatePage(DockRegion pageThis)
        {
            if (null != pageThis)
            {
                _activePage = pageThis;
            }

            OnPageChanged(pageThis);

            // The page change is reported before the active page is re-evaluated, so PageChanged
            // handlers see the page that was passed in, which _activePage now holds.
            RefreshActivePage(this); 
        }


        /// <summary>
        /// Re-evaluates the active page.
        /// </summary>
        public void RefreshActivePage(System.Windows.Forms.Control cntl = null)
        {
            // The active page itself is passed, not cntl. FindPageByControl returns it unchanged,
            // and ActivatePageContaining then does nothing because it already equals _activePage.
            // Any other page passed here becomes active and raises PageChanged.
            ActivatePageContaining(_activePage);
        }



        /// <summary>
        /// Makes the page containing the given control the active page.
        /// </summary>
        public void ActivatePageContaining(System.Windows.Forms.Control cntl)
        {
            DockRegion pageThis = FindPageByControl(cntl);

            // A control that sits in no page leaves the active page as it was.
            if (null != pageThis)
            {
                // Reselecting the page that is already active raises no PageChanged; only a real
                // change notifies handlers.
                if (pageThis != _activePage)
                {
                    _activePage = pageThis;
					// _activePage is assigned before ActivatePage runs, so the nested RefreshActivePage
					// call finds the same page again, sees it equal to _activePage and stops.
					// Assigning after the call would recurse without end.
					ActivatePage(pageThis);
                }
            }
        }


        /// <summary>
        /// Whether the group of the active page contains the given control.
        /// </summary>
        public bool ContainsControl(System.Windows.Forms.Control cntl)
        {
            bool fResult = false;

            // There is no active page until one is activated, and then the answer is always false.
            if (null != _activePage)
            {
                // Only the group that holds the active page is searched, not every group in the
                // control.
                fResult = _activePage.Group.ContainsControl(cntl);
            }

            return fResult;
        }


		/// <summary>
        /// Removes the page from its owning group.
        /// </summary>
        /// <param name="tpRemove"></param>
        /// <returns></returns>
        public bool ClosePage(DockRegion tpRemove)
        {
            // The page's own Group property is used, not a walk of the parent chain. A null page
            // throws.
            Node group = tpRemove.Group;
            if (group != null)
            {
                return group.RemovePage(tpRemove);
            }

            // A page with no group reports false, the same as a removal its group refused.
            return false;
        }


        /// <summary>
        /// Removes the control from the group of the page that contains it.
        /// </summary>
        /// <param name="cntlRemove"></param>
        /// <returns></returns>
        public bool CloseControl(System.Windows.Forms.Control cntlRemove)
        {
            // The control's enclosing page is found first. Removal is then done by the group of
            // that page with the control itself, not with the page.
            DockRegion tpRemove = FindPageByControl(cntlRemove);
            if (tpRemove != null)
            {
                Node group = tpRemove.Group;
                if (group != null)
                {
                    return group.RemoveControl(cntlRemove);
                }
            }

            return false;
        }


        /// <summary>
        /// Searches through the owning group of the given page for the
        /// sizing group that contains it. 
        /// </summary>
        /// <returns></returns>
        public ResizeGroup GetPageGroup(DockRegion pageSearch)
        {
            Node group = pageSearch.Group;

            if (null != group)
            {
                // The search goes through the page's group. A found control that is not a
                // ResizeGroup is treated like no match.
                System.Windows.Forms.Control cntlFound = group.FindControl(pageSearch);
                if ((cntlFound != null) && (cntlFound is ResizeGroup))
                {
                    return (ResizeGroup)cntlFound;
                }
            }

            return null;
        }


        /// <summary>
        /// Returns the first child group that is not hidden.
        /// </summary>
        public Node GetFirstVisibleGroup()
        {
            // Children are checked in Controls order, so the first visible group in z-order wins.
            // Non-Node children are skipped here, unlike in GetAllPages.
            foreach (System.Windows.Forms.Control cntl in Controls)
            {
                if (cntl is Node)
                {
                    Node cgrp = (Node)cntl;
                    if (cgrp.Hidden == false)
                    {
                        return cgrp;
                    } // endif
                } // endif
            } // endfor

            // Null when there are no groups or every group is hidden.
            return null;
        }


        /// <summary>
        /// Returns the group that contains the specified page.
        /// </summary>
        /// <returns></returns>
        public Node GetGroupOf(DockRegion page)
        {
            // Unlike FindGroupOfPage, this walk does not stop at this control and may return a
            // Node from an outer container. A null page throws.
            System.Windows.Forms.Control cntlParent = page.Parent;

            if (cntlParent != null)
            {
                while ((cntlParent != null) && !(cntlParent is Node))
                {
                    cntlParent = cntlParent.Parent;
                }

                // If no Node is found the loop ends with cntlParent null, and the cast then
                // returns null.
                return (Node)cntlParent;
            }

            return null;
        }

        #region Loading
        /// <summary>
        /// Loads the layout from a byte buffer.
        /// </summary>
        /// <param name="buffer">The buffer to load.</param>
        public void LoadFromBytes(byte[] buffer)
        {
            // The buffer is decoded as ASCII, so any byte above 127 turns into '?' before the XML
            // parser sees it. A null buffer throws when Length is read.
            LoadFromString(Encoding.ASCII.GetString(buffer, 0, buffer.Length)); 
        }
        
        /// <summary>
        /// Loads the layout from an XML representation.
        /// </summary>
        /// <param name="strFrameString">XML representation of the layout.</param>
        public void LoadFromString(string strFrameString)
        {
			Trace.WriteLine( "[TabbedHostGroups::LoadTabbedGroups]::Called!" );
            // The reader wraps a StringReader over the whole string, so the full layout is held in
            // memory while it is parsed.
            XmlTextReader xmlIn = new XmlTextReader(new StringReader(strFrameString));
            // Prohibit makes the reader throw an XmlException on any DOCTYPE instead of expanding
            // entities from it.
            xmlIn.DtdProcessing = DtdProcessing.Prohibit;
            // With no resolver, the reader opens no external entities or schemas named in the
            // input.
            xmlIn.XmlResolver = null;

            LoadFromXml(xmlIn);

            xmlIn.Close();
        }
        
        /// <summary>
        /// Loads the layout from an XML file.
        /// </summary>
        /// <param name="filename">Path of XML file to read layout from.</param>
        public void LoadFromFile(string filename)
        {
            // The using block disposes the stream even when loading throws. File.OpenRead throws
            // if the path is missing or cannot be read.
            using (Stream stream = File.OpenRead(filename))
            {
                LoadFromStream(stream); 
                stream.Close();
            }
        }

        /// <summary>
        /// Loads the layout from an XML stream.
        /// </summary>
        /// <param name="stream">Stream to read layout from.</param>
        public void LoadFromStream(System.IO.Stream stream)
        {
            // The caller's stream is read from its current position and is left positioned
            // wherever parsing stops.
            XmlTextReader xmlIn = new XmlTextReader(stream);
            // The stream gets the same DTD and resolver settings as the string path, so both entry
            // points parse with the same limits.
            xmlIn.DtdProcessing = DtdProcessing.Prohibit;
            xmlIn.XmlResolver = null;

            LoadFromXml(xmlIn);
        }

        /// <summary>
        /// Loads the layout with the given XML reader.
        /// </summary>
        /// <param name="xmlIn">XmlTextReader to read XML from.</param>
        public void LoadFromXml(XmlTextReader xmlIn)
        {
            // GlobalLoading is raised before the root element is checked. Handlers see the reader
            // at its start position and can read or move it before validation. If they move it,
            // MoveToContent starts from wherever they left it.
            OnGlobalLoading(xmlIn);

            // MoveToContent skips the XML declaration, whitespace, comments and processing
            // instructions. Anything other than an element after that, including empty input, is
            // rejected here.
            if (xmlIn.MoveToContent() != XmlNodeType.Element)
            {
                throw new ArgumentException("Invalid XML File specified for the TabbedGroups");
            }

            // The root element name must match exactly and is case-sensitive. Any other name
            // throws, and the name is included in the message.
            if (xmlIn.Name != "TabbedGroupsLayout")
            {
                throw new ArgumentException("Invalid XML Element " + xmlIn.Name + " specified for TabbedGroups");
            }

            // Close the reader.
            xmlIn.Close();
        }
        #endregion

        #region BeginEndInit
        /// <summary>
        /// Called when this component is initializing.
        /// </summary>
        public void BeginInit()
        {
            // ISupportInitialize calls BeginInit before the designer assigns properties, so the
            // layout is reloaded with default flags at that point.
            ReloadLayout(TabScope.Default);
        }

        
        /// <summary>
        /// Reloads the layout with the default flags.
        /// </summary>
        public void ReloadLayout()
        {
            // TabScope.Default is used as the flag value, matching what BeginInit passes.
            ReloadLayout(TabScope.Default);
        }

        /// <summary>
        /// Reloads the layout.
        /// </summary>
        /// <param name="flags">Flags how the tabbed group layout is restored.</param>
        public void ReloadLayout(TabScope flags)
        {
        }



        /// <summary>
        /// Called when this component is finished initializing.
        /// </summary>
        public void EndInit()
        {
            // The parameterless form is the one ISupportInitialize calls. It always runs with
            // events enabled.
            EndInit(true);
        }

        /// <summary>
        /// Called when this component is finished initializing.
        /// </summary>
        public void EndInit(bool events)
        {
            // Passing false skips the completion trace line.
            if (events)
            {
                Debug.WriteLine("[TabbedHostGroups::EndInit]::Done!");
            }
        }
        #endregion

        #region Event raisers
        /// <summary>
        ///  Raises the ActiveLeafChanged event.
        /// </summary>
        /// <param name="e">event_args.</param>
        [System.Diagnostics.DebuggerNonUserCode()]
        public virtual void OnActiveLeafChanged(EventArgs e)
        {
            // The handler field is checked for null because invoking an empty delegate would
            // throw.
            if (_activeLeafChanged != null)
                _activeLeafChanged(this, e);
        }
        /// <summary>
        ///  Raises the DirtyChanged event.
        /// </summary>
        /// <param name="e">event_args.</param>
        [System.Diagnostics.DebuggerNonUserCode()]
        public virtual void OnDirtyChanged(EventArgs e)
        {
            if (_dirtyChanged != null)
                _dirtyChanged(this, e);
        }



		/// <summary>
        /// Asks the ExternalDrag handlers whether a drag from outside the control is accepted.
        /// </summary>
        /// <param name="tgl">Target group.</param>
        /// <param name="tc">Target tab control.</param>
        /// <param name="e">Drag arguments.</param>
		[System.Diagnostics.DebuggerNonUserCode()]
        public bool CanExternalDrop(Node tgl, PageTabControl tc, DragEventArgs e)
        {
            // Every handler on a multicast delegate runs, but only the last handler's return value
            // decides the result.
            if (_externalDrag != null)
            {
                return _externalDrag(tgl, tc, e); 
            }

            // With no handler attached, every external drag is accepted.
            return true; 
        }


        /// <summary>
        /// Asks the ExternalDragRaw handlers whether a drag from outside the control is accepted.
        /// </summary>
        /// <param name="tgl">Target group.</param>
        /// <param name="tc">Target tab control.</param>
        /// <param name="e">Drag arguments.</param>
        [System.Diagnostics.DebuggerNonUserCode()]
        public bool CanExternalDropRaw(Node tgl, PageTabControl tc, DragEventArgs e)
        {
            if (_externalDragRaw != null)
            {
                return _externalDragRaw(tgl, tc, e); 
            }

            // As with ExternalDrag, no handler means the raw drag is accepted, and only the last
            // handler's answer counts.
            return true; 
        }


        /// <summary>
        /// Raises the ExternalDrop event with the tag of the dropped payload.
        /// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
        public virtual void OnExternalDrop(Node tgl, PageTabControl tc, TabbedGroupControl.DropPayload dp)
        {
            if (_externalDrop != null)
            {
                // Handlers get only the payload's Tag, not the payload object. A null payload
                // throws here, but only when a handler is attached.
                _externalDrop(tgl, tc, dp.Tag); 
            }
        }


        /// <summary>
        /// Raises the ExternalDropRaw event.
        /// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
        public virtual void OnExternalDropRaw(Node tgl, PageTabControl tc, DragEventArgs rawData)
        {
            if (_externalDropRaw != null)
            {
                _externalDropRaw(tgl, tc, rawData);
            }
        }


        /// <summary>
        /// Raises the ExternalDropType event.
        /// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
        public virtual void OnExternalDropType(Node tgl, PageTabControl tc, object data)
        {
            if (_externalDropType != null)
            {
                _externalDropType(tgl, tc, data);
            }
        }


        /// <summary>
        /// Occurs when XML is being loaded from a file or stream.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public virtual void OnGlobalLoading(XmlTextReader xmlIn)
        {
            if (_globalLoading != null)
                _globalLoading(xmlIn);
        }


        /// <summary>
        /// Occurs when XML is being saved to a file or stream.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public virtual void OnGlobalSaving(XmlTextWriter xmlOut)
        {
            if (_globalSaving != null)
                _globalSaving(xmlOut);
        }


        /// <summary>
        /// Raises the PageChanged event.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public virtual void OnPageChanged(DockRegion tp)
        {
            // PageChanged handlers get only the page, with no sender argument.
            if (null != _pageChanged)
                _pageChanged(tp);
        }


        /// <summary>
        ///  Raised before pages are removed from the control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public virtual void OnPageCloseRequested(ToolController e)
        {
            // Raised before removal, so handlers still see the pages in the control.
            if (null != _pageCloseRequest)
                _pageCloseRequest(e);
        }


        /// <summary>
        ///  Raised after pages have been removed from the control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public virtual void OnPageClosed(ToolController e)
        {
            // Raised after removal, so the pages are no longer in the control.
            if (null != _pageClosed)
                _pageClosed(e);
        }


        /// <summary>
        ///  Raised when a context menu is requested on a page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public virtual void OnPageContextMenu(ContextToolController e)
        {
            // The page is looked up by walking up from e.CurrentPage. It is null when that control
            // is not inside a DockRegion, so handlers must allow for a null page.
            if (null != _pageContextMenu)
                _pageContextMenu(FindPageByControl(e.CurrentPage), e);
        }


        /// <summary>
        /// Occurs when a page section is being loaded.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public virtual void OnPageLoading(XmlPageReader e)
        {
            // TargetPage is resolved the same way, so the page argument is null when the target is
            // not inside a DockRegion.
            if (null != _pageLoading)
                _pageLoading(FindPageByControl(e.TargetPage), e);
        }
        

        /// <summary>
        /// Occurs when a page section is being saved.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public virtual void OnPageSaving(XmlPageWriter e)
        {
            // The page argument can be null here for the same reason as on loading.
            if (null != _pageSaving)
                _pageSaving(FindPageByControl(e.TargetPage), e);
        }


        /// <summary>
        ///  Raises the ProminentLeafChanged event.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public virtual void OnProminentLeafChanged(EventArgs e)
        {
            if (null != _prominentLeafChanged)
                _prominentLeafChanged(this, e);
        }

        
        /// <summary>
        ///  ResizeFinish is raised when the user is finished resizing a group.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public virtual void OnResizeFinish(ResizeGroup tgs)
        {
            // Nothing is returned, so handlers cannot cancel at the finish. Only ResizeStart can
            // veto.
            if (null != _resizeFinish) _resizeFinish(tgs);
        }


        /// <summary>
        ///  ResizeStart is raised when the user is starting to resize a group.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public virtual bool OnResizeStart(ResizeGroup tgs)
        {
            // A resize may go ahead unless the last attached handler returns false. With no
            // handler it always goes ahead.
            if (null != _resizeStart) 
                return _resizeStart(tgs);
            return true;
        }


        /// <summary>
        ///  TabControlCreated is raised when the control creates a new tab group.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public virtual void OnTabControlCreated(PageTabControl tc)
        {
            if (null != _tabControlCreated) 
                _tabControlCreated(tc);
        }


        /// <summary>
        ///  TabControlRemoved is raised when the control removes a tab group.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public virtual void OnTabControlRemoved(PageTabControl tc)
        {
            if (null != _tabControlRemoved) 
                _tabControlRemoved(tc);
        }


        /// <summary>
        ///  Asks the TabControlType handler for the type of tab control to create.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public virtual Type OnTabControlType()
        {
            if (null != _tabControlType) 
                return _tabControlType();
            // Null means no type was supplied by a handler. A handler may also return null itself.
            return null;
        }
        #endregion

        
        /// <summary>
        /// External drag sink.
        /// </summary>
        /// <param name="tgl">Target tab page group of the drag drop.</param>
        /// <param name="tc">Target source tab page list of the drag drop.</param>
        /// <param name="e">Drag drop event arguments.</param>
        /// <returns>True if the drop is valid, false if the drop is to be dropped.</returns>
        public delegate bool ExternalDragHandler(
            Node tgl,
            PageTabControl tc,
            DragEventArgs e
            );

        /// <summary>
        /// External drop sink.
        /// </summary>
        /// <param name="tgl">Target tab page group of the drag drop.</param>
        /// <param name="tc">Target source tab page list of the drag drop.</param>
        /// <param name="tag">Tag associated with the drop.</param>
        public delegate void ExternalDropHandler(
            Node tgl,
            PageTabControl tc,
            object tag
            );

        /// <summary>
        /// External drop raw sink.
        /// </summary>
        /// <param name="tgl">Target tab page group of the drag drop.</param>
        /// <param name="tc">Target source tab page list of the drag drop.</param>
        /// <param name="rawData">Event arguments associated with the drop.</param>
        public delegate void ExternalDropRawHandler(
            Node tgl,
            PageTabControl tc,
            DragEventArgs rawData
            );

        /// <summary>
        /// External drop type sink.
        /// </summary>
        /// <param name="tgl">Target tab page group of the drag drop.</param>
        /// <param name="tc">Target source tab page list of the drag drop.</param>
        /// <param name="data">Drop data associated with the drop.</param>
        public delegate void ExternalDropTypeHandler(
            Node tgl,
            PageTabControl tc,
            object data
            );

        /// <summary>
        /// Layout loading.
        /// </summary>
        public delegate void GlobalLoadingHandler(XmlTextReader xmlIn);

        /// <summary>
        /// Layout saving.
        /// </summary>
        public delegate void GlobalSavingHandler(XmlTextWriter xmlOut);

        /// <summary>
        /// Page change.
        /// </summary>
        public delegate void PageChangeHandler(DockRegion tp);

        /// <summary>
        /// Close Request.
        /// </summary>
        public delegate void PageCloseRequestHandler(ToolController e);

        /// <summary>
        /// Context Menu on a tab.
        /// </summary>
        public delegate void PageContextMenuHandler(DockRegion tp, ContextToolController e);

        /// <summary>
        /// Page loading.
        /// </summary>
        public delegate void PageLoadingHandler(DockRegion tp, XmlPageReader e);
        
        /// <summary>
        /// Page saving.
        /// </summary>
        public delegate void PageSavingHandler(DockRegion tp, XmlPageWriter e);

        /// <summary>
        ///  Raised when a group is finished being resized.
        /// </summary>
        public delegate void ResizeFinishedHandler(ResizeGroup tgs);

        /// <summary>
        ///  Raised when the user is starting to resize a group.
        /// </summary>
        public delegate bool ResizeStartHandler(ResizeGroup tgs);

        /// <summary>
        ///  TabControlCreated is raised when the control creates a new tab group.
        /// </summary>
        public delegate void TabControlCreatedHandler(PageTabControl tc);

        /// <summary>
        ///  TabControlRemoved is raised when the control removes a tab group.
        /// </summary>
        public delegate void TabControlRemovedHandler(PageTabControl tc);

        /// <summary>
        ///  Supplies the type of tab control to create.
        /// </summary>
        public delegate Type TabControlTypeHandler();


        /// <summary>
        /// Data carried by an external drop.
        /// </summary>
        public class DropPayload
        {
            /// <summary>
            /// The payload carries any object, and only this tag is forwarded to ExternalDrop
            /// handlers.
            /// </summary>
            private object _tag;

            [System.Diagnostics.DebuggerNonUserCode()]
            public DropPayload()
            {
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DropPayload(Object tag)
            {
                // Goes through the property setter, so any later logic added to the setter also
                // applies to the constructor.
                Tag = tag;
            }

            /// <summary>
            /// The dropped object.
            /// </summary>
            public Object Tag
            {
                [System.Diagnostics.DebuggerNonUserCode()]
                get
                {
                    return _tag;
                }
                [System.Diagnostics.DebuggerNonUserCode()]
                set
                {
                    _tag = value;
                }
            }
        }
    }
}
