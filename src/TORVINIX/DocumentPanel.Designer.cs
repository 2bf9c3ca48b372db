namespace TORVINIX
{
    partial class DocumentPanel
    {
        /// <summary>
        /// Creation runs first, so the setup step finds every control already built.
        /// </summary>
        private void InitializeComponent()
        {
            _system_VODM787920_Designer();
            _system_VODM787920_Designer_component();
        }

        /// <summary>
        /// Creates all controls and puts them in begin-init and suspended layout until the setup
        /// step ends.
        /// </summary>
        private void _system_VODM787920_Designer()
        {
            this.components = new System.ComponentModel.Container();
            
            this.richEdit = new TORVINIX.DocumentEditor();

            // The bar manager and the timer join components, so Dispose frees them with the
            // control.
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barMain = new DevExpress.XtraBars.Bar();
            this.standaloneBarDockControl = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();

            this.splitContainer = new DevExpress.XtraEditors.SplitContainerControl();
            this.catalogueTree = new DevExpress.XtraTreeList.TreeList();
            this.catalogueColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();

            this.barLeft = new DevExpress.XtraBars.Bar();
            this.barLeftSecond = new DevExpress.XtraBars.Bar();

            this.refreshTimer = new System.Windows.Forms.Timer(this.components);

            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.catalogueTree)).BeginInit();
            this.SuspendLayout();
        }

        private void _system_VODM787920_Designer_component()
        {
            this.richEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richEdit.Location = new System.Drawing.Point(0, 0);
            this.richEdit.MenuManager = this.barManager;
            this.richEdit.Name = "DXmKpEXrYH";
            this.richEdit.Size = new System.Drawing.Size(525, 492);
            this.richEdit.TabIndex = 0;
            // This handler sets documentChanged, which the outline refresh clears but never reads.
            this.richEdit.ContentChanged += new System.EventHandler(this.OnDocumentContentChanged);
            this.richEdit.UpdateUI += new System.EventHandler(this.OnRichEditUpdateUI);

            // Only barMain is registered with the manager; barLeft and barLeftSecond are
            // configured below but belong to no manager and no dock control.
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.barMain });
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.DockControls.Add(this.standaloneBarDockControl);
            this.barManager.Form = this;
            
            this.barMain.BarName = "SanTbarLMain";
            this.barMain.DockCol = 0;
            this.barMain.DockRow = 0;
            // Standalone docking puts the toolbar inside standaloneBarDockControl at the top of
            // the outline panel instead of at an edge of the whole control.
            this.barMain.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.barMain.FloatLocation = new System.Drawing.Point(501, 163);
            this.barMain.OptionsBar.AllowQuickCustomization = false;
            this.barMain.OptionsBar.DisableClose = true;
            this.barMain.OptionsBar.DisableCustomization = true;
            this.barMain.OptionsBar.DrawDragBorder = false;
            this.barMain.OptionsBar.UseWholeRow = true;
            this.barMain.StandaloneBarDockControl = this.standaloneBarDockControl;
            this.barMain.Text = "SanTbarLMain";

            this.standaloneBarDockControl.CausesValidation = false;
            this.standaloneBarDockControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.standaloneBarDockControl.Location = new System.Drawing.Point(0, 0);
            this.standaloneBarDockControl.Manager = this.barManager;
            this.standaloneBarDockControl.Name = "SanDbarLMain";
            this.standaloneBarDockControl.Size = new System.Drawing.Size(197, 23);
            this.standaloneBarDockControl.Text = "标准工具条1[BarLMain]";
            
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager;
            this.barDockControlTop.Size = new System.Drawing.Size(727, 0);
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 492);
            this.barDockControlBottom.Manager = this.barManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(727, 0);
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 492);
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(727, 0);
            this.barDockControlRight.Manager = this.barManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 492);
            
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.Location = new System.Drawing.Point(0, 0);
            this.splitContainer.Name = "DXSCmMainPage";

            // Panel1 holds the outline and its toolbar; Panel2 holds the editor, which stays
            // visible when the outline is hidden.
            this.splitContainer.Panel1.Controls.Add(this.catalogueTree);
            // Both are docked, and the controls added last are docked first, so the toolbar takes
            // the top strip and the tree fills the rest, starting at y 23.
            this.splitContainer.Panel1.Controls.Add(this.standaloneBarDockControl);
            this.splitContainer.Panel1.Text = "Panel1";
            this.splitContainer.Panel2.Controls.Add(this.richEdit);
            this.splitContainer.Panel2.Text = "Panel2";

            this.splitContainer.Size = new System.Drawing.Size(727, 492);
            // The 197 pixel splitter position matches the toolbar and tree widths.
            this.splitContainer.SplitterPosition = 197;
            this.splitContainer.TabIndex = 1;

            this.catalogueTree.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.catalogueColumn});
            this.catalogueTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.catalogueTree.Location = new System.Drawing.Point(0, 23);
            this.catalogueTree.Name = "DXSTLBreviewCatalogue";
            // Read-only tree, so a click only focuses a node and the editor jumps to its heading.
            this.catalogueTree.OptionsBehavior.Editable = false;
            this.catalogueTree.Size = new System.Drawing.Size(197, 469);
            this.catalogueTree.TabIndex = 1;
            this.catalogueTree.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.OnCatalogueFocusedNodeChanged);
            this.catalogueTree.SelectionChanged += new System.EventHandler(this.OnCatalogueSelectionChanged);

            // 
            // catalogueColumn
            // 
            this.catalogueColumn.Caption = "zarKOikcgi";
            // The field name is used for no binding; nodes are appended with their value array
            // instead.
            this.catalogueColumn.FieldName = "zarKOikcgi";
            this.catalogueColumn.Name = "zarKOikcgi";
            this.catalogueColumn.Visible = true;
            this.catalogueColumn.VisibleIndex = 0;
            
            this.barLeft.BarName = "SanTbarLeft";
            this.barLeft.DockCol = 0;
            this.barLeft.DockRow = 0;
            this.barLeft.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.barLeft.FloatLocation = new System.Drawing.Point(550, 304);
            this.barLeft.OptionsBar.AllowQuickCustomization = false;
            this.barLeft.OptionsBar.DisableClose = true;
            this.barLeft.OptionsBar.DisableCustomization = true;
            this.barLeft.OptionsBar.DrawDragBorder = false;
            this.barLeft.OptionsBar.UseWholeRow = true;
            this.barLeft.Text = "SanTbarLeft";
            this.barLeftSecond.BarName = "SanTbarLeft";
            this.barLeftSecond.DockCol = 0;
            this.barLeftSecond.DockRow = 0;
            this.barLeftSecond.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.barLeftSecond.FloatLocation = new System.Drawing.Point(550, 304);
            this.barLeftSecond.OptionsBar.AllowQuickCustomization = false;
            this.barLeftSecond.OptionsBar.DisableClose = true;
            this.barLeftSecond.OptionsBar.DisableCustomization = true;
            this.barLeftSecond.OptionsBar.DrawDragBorder = false;
            this.barLeftSecond.OptionsBar.UseWholeRow = true;
            this.barLeftSecond.Text = "SanTbarLeft";

            // The timer only checks the flag; the actual throttle is the 3 second gap in the
            // refresh method.
            this.refreshTimer.Interval = 500;
            this.refreshTimer.Tick += new System.EventHandler(this.OnRefreshTimerTick);
            
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            // The split container is added first so the edge dock controls, which are docked
            // first, keep their space around it.
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "DXUMpageTopMainControl";
            this.Size = new System.Drawing.Size(727, 492);
            // The timer starts on Load, so no refresh runs before the control is shown.
            this.Load += new System.EventHandler(this.OnControlLoad);

            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.catalogueTree)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.SplitContainerControl splitContainer;
        private DevExpress.XtraBars.Bar barLeft;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar barMain;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraTreeList.TreeList catalogueTree;
        private DevExpress.XtraBars.Bar barLeftSecond;
        private DevExpress.XtraTreeList.Columns.TreeListColumn catalogueColumn;
        private System.Windows.Forms.Timer refreshTimer;

        /// <summary>
        /// Lets callers reach the editor directly, for example to load or save the document.
        /// </summary>
        public DocumentEditor Editor
        {
            get { return richEdit; }
        }
    }
}
