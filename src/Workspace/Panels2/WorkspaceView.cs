namespace Workspace.Panels2 {
  using System;
  using System.Net.Security;
  using System.Windows.Forms;
  using System.Drawing;
  using System.Collections.Generic;
  using System.Data.SqlClient;
  using System.Collections.Generic;
  using System.Windows.Forms;
  using System.Windows.Forms;

  /// <summary>
  /// Hosts a workspace whose root holds one cell with two tabbed pages, alongside a palette, a
  /// selected swatch, two colour bindings and a title.
  /// </summary>
  public class WorkspaceView : UserControl {
    /// <summary>
    /// Static, so one value is shared by every instance of the view; it starts at
    /// DateTime.MinValue.
    /// </summary>
    private static DateTime lastRefresh = DateTime.MinValue;

    private RichTextEditor.ImageCache imageCache;
    public Mail.ColorPalette Palette;
    private Mail.ColorSwatch selectedSwatch;
    public WebPagePlayer.ColorBinding SourceBinding;
    public WebPagePlayer.ColorBinding TargetBinding;
    public string Title;

    private DateTime rangeStart;
    private DateTime rangeEnd;

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.ImageList imageList;
    private System.Windows.Forms.Timer refreshTimer;
    private Lorvoza.Workspace.LorvozaWorkspace workspace;
    private Lorvoza.Workspace.LorvozaWorkspaceCell workspaceCell;
    private Lorvoza.Navigator.LorvozaPage firstPage;
    private Lorvoza.Navigator.LorvozaPage secondPage;
    private System.Windows.Forms.SplitContainer splitContainer;

    #region Property Externals
    #region Property Internals
    /// <summary>
    /// Read-only view of the selection; SetSelectedSwatch is the only way to change it.
    /// </summary>
    public Mail.ColorSwatch SelectedSwatch {
      get {
        return this.selectedSwatch;
      }
    }

    /// <summary>
    /// Stores the swatch without raising SelectionChanged or mrlColorChanged; callers that need
    /// listeners told must raise the event themselves.
    /// </summary>
    public void SetSelectedSwatch(Mail.ColorSwatch SelectedSwatch) {
      this.selectedSwatch = SelectedSwatch;
    }
    #endregion
    #endregion


    #region Constructors
    /// <summary>
    /// All child controls exist only once InitializeComponent has run; the fields are null before
    /// then.
    /// </summary>
    public WorkspaceView() {
      this.InitializeComponent();
    }
    #endregion


    #region Event Handlers
    private void OnTimerTick (object sender, EventArgs e) {
    }

    private bool IsValidName(string name) {
      return true;
    }

    private void OnItemAdded(Controls2.ItemChangeArgs e) {
    }

    private void OnItemRemoved(Controls2.ItemChangeArgs e) {
    }

    private void UpdateSelection() {
    }

    private void ResetView() {
    }

    #region UX
    private void OnMenuClick (object sender, EventArgs e) {
    }

    private void OnHideBorderClick (object sender, System.EventArgs e) {
    }
    #endregion
    #endregion

    #region Events
    /// <summary>
    /// Occurs when the page of the <see cref="WorkspaceView"/> class is changed.
    /// </summary>
    public event PageChangedHandler PageChanged;

    /// <param name="e">An <see cref="EventArgs"/> object that contains event data.</param>
    protected virtual void RaisePageChanged(EventArgs e) {
    }

    /// <summary>
    /// Occurs when the color of the <see cref="WorkspaceView"/> class is changed.
    /// </summary>
    public event ColorChangedEventHandler mrlColorChanged;

    /// <summary>
    /// Raises the <see cref="mrlColorChanged"/> event.
    /// </summary>
    /// <param name="e">A <see cref="ColorChangedEventArgs"/> object that contains event data.</param>
    public virtual void OnColorChanged(ColorChangedEventArgs e) {
      // The null check stops the raise from throwing when no handler is attached; with no
      // subscribers the call does nothing.
      if (this.mrlColorChanged != null) {
        this.mrlColorChanged(this, e);
      }
    }

    /// <summary>
    /// Occurs when the selection of the <see cref="WorkspaceView"/> class is changed.
    /// </summary>
    public event SelectionChangedHandler SelectionChanged;

    /// <param name="e">A <see cref="BrowserEventModels.NavigationEventArgs"/> object that contains event data.</param>
    protected virtual void OnSelectionChanged(BrowserEventModels.NavigationEventArgs e) {
    }
    #endregion

    #region Component Events
    private void OnWorkspaceCellEvent(object sender, Lorvoza.Workspace.WorkspaceCellEventArgs e) {
    }

    private void OnNavigatorPageEvent(object sender, Lorvoza.Navigator.LorvozaPageEventArgs e) {
    }
    #endregion

    #region Miscellaneous
    /// 
    /// Clean up any resources being used.
    /// 
    protected override void Dispose(bool disposing) {
      // Only managed disposal frees the container; its Dispose disposes every component
      // constructed with it, here the image list and the refresh timer.
      if (disposing && this.components != null) {
        this.components.Dispose();
      }
      // Always runs, even when disposing is false, so the base control can release its own window
      // handle and resources.
      base.Dispose(disposing);
    }

    #region Component Designer generated code
    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      System.Windows.Forms.Padding noMargin = new System.Windows.Forms.Padding(0);
      this.imageList = new System.Windows.Forms.ImageList(this.components);
      this.refreshTimer = new System.Windows.Forms.Timer(this.components);
      this.workspace = new Lorvoza.Workspace.LorvozaWorkspace();
      this.firstPage = new Lorvoza.Navigator.LorvozaPage();
      this.workspaceCell = new Lorvoza.Workspace.LorvozaWorkspaceCell();
      this.secondPage = new Lorvoza.Navigator.LorvozaPage();
      this.splitContainer = new System.Windows.Forms.SplitContainer();
      // 
      // imageList
      // 
      this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
      this.imageList.ImageSize = new System.Drawing.Size(16, 16);
      // 
      // workspace
      // 
      this.workspace.Dock = System.Windows.Forms.DockStyle.Left;
      this.workspace.Margin = noMargin;
      this.workspace.Root.Children.Add(this.workspaceCell);
      // 
      // firstPage
      // 
      this.firstPage.Dock = System.Windows.Forms.DockStyle.Left;
      this.firstPage.Margin = noMargin;
      this.firstPage.Text = "SwAA0u";
      // 
      // workspaceCell
      // 
      this.workspaceCell.Dock = System.Windows.Forms.DockStyle.Fill;
      this.workspaceCell.Margin = noMargin;
      this.workspaceCell.Pages.AddRange(new Lorvoza.Navigator.LorvozaPage[] {
            this.firstPage,
            this.secondPage});
      // 
      // secondPage
      // 
      this.secondPage.Dock = System.Windows.Forms.DockStyle.Fill;
      this.secondPage.Margin = noMargin;
      this.secondPage.Text = "SDA_s2";
      // 
      // splitContainer
      // 
      this.splitContainer.TabIndex = 0;
      // 
      // WorkspaceView
      // 
      this.Controls.Add(this.workspace);
    }
    #endregion
    #endregion

    #region Delegates
    /// <summary>Represents the method that will handle the <see cref="PageChanged"/> event.</summary>
    public delegate void PageChangedHandler(object sender, EventArgs e);

    /// <summary>Represents the method that will handle the <see cref="mrlColorChanged"/> event.</summary>
    public delegate void ColorChangedEventHandler(object sender, ColorChangedEventArgs e);

    /// <summary>Represents the method that will handle the <see cref="SelectionChanged"/> event.</summary>
    public delegate void SelectionChangedHandler(object sender, EventArgs e);
    #endregion

    #region Event Arguments
    /// <summary>
    /// Provides data for the <see cref="WorkspaceView.mrlColorChanged"/> event.
    /// </summary>
    public class ColorChangedEventArgs : System.EventArgs {
      private string colorName = System.String.Empty;

      /// <summary>
      /// Initializes a new instance of the <see cref="ColorChangedEventArgs"/> class.
      /// </summary>
      public ColorChangedEventArgs(string colorName) {
        // Whatever the caller passes is stored as given, null included, so the empty-string
        // initializer applies only until this constructor assigns.
        this.colorName = colorName;
      }

      /// <summary>
      /// May be null when the args were built with a null name.
      /// </summary>
      public string ColorName {
        get {
          return this.colorName;
        }
      }
    }

    #endregion
  }
}
