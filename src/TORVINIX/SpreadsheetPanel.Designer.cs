namespace TORVINIX
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraSpreadsheet;
    using DevExpress.XtraSpreadsheet.UI;
    using DevExpress.XtraTab;

    public partial class SpreadsheetPanel
    {
        // Feature flags the logic part reads: pictures and sparklines, charts and shapes.
        bool Y3ZelWpvy6;
        bool UMeeSOI2RG;

        private RibbonPage ribbonPage1;
        private RibbonPageGroup ribbonPageGroup1;

        /// <summary>
        /// Builds the panel: ribbon with New, Open and Close on top, formula bar below it, and the
        /// tab control with the first sheet filling the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.ribbonControl1 = new RibbonControl();
            this.ribbonPage1 = new RibbonPage();
            this.ribbonPageGroup1 = new RibbonPageGroup();
            this.spreadsheetCommandBarButtonItem1 = new SpreadsheetCommandBarButtonItem();
            this.spreadsheetCommandBarButtonItem2 = new SpreadsheetCommandBarButtonItem();
            this.barLargeButtonItem1 = new BarLargeButtonItem();
            this.spreadsheetBarController1 = new SpreadsheetBarController(this.components);
            this.spreadsheetFormulaBar1 = new SpreadsheetFormulaBar();
            this.xtraTabControl1 = new XtraTabControl();
            this.xtraTabPage1 = new XtraTabPage();
            this.spreadsheetControl1 = new SpreadsheetControl();
            ((ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.SuspendLayout();
            // One increment of the tick counter every 100 ms.
            this.timer1.Interval = 100;
            this.timer1.Tick += new System.EventHandler(this.RefreshTimer_Tick);
            this.spreadsheetCommandBarButtonItem1.Caption = "New";
            this.spreadsheetCommandBarButtonItem1.Id = 1;
            this.spreadsheetCommandBarButtonItem1.Name = "spreadsheetCommandBarButtonItem1";
            this.spreadsheetCommandBarButtonItem1.ItemClick += new ItemClickEventHandler(this.NewButton_ItemClick);
            this.spreadsheetCommandBarButtonItem2.Caption = "Open";
            this.spreadsheetCommandBarButtonItem2.Id = 2;
            this.spreadsheetCommandBarButtonItem2.Name = "spreadsheetCommandBarButtonItem2";
            this.spreadsheetCommandBarButtonItem2.ItemClick += new ItemClickEventHandler(this.OpenButton_ItemClick);
            this.barLargeButtonItem1.Caption = "Close";
            this.barLargeButtonItem1.Id = 3;
            this.barLargeButtonItem1.Name = "barLargeButtonItem1";
            this.barLargeButtonItem1.ItemClick += new ItemClickEventHandler(this.CloseButton_ItemClick);
            this.ribbonPageGroup1.ItemLinks.Add(this.spreadsheetCommandBarButtonItem1);
            this.ribbonPageGroup1.ItemLinks.Add(this.spreadsheetCommandBarButtonItem2);
            this.ribbonPageGroup1.ItemLinks.Add(this.barLargeButtonItem1);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPage1.Groups.Add(this.ribbonPageGroup1);
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonControl1.Items.AddRange(new BarItem[] { this.spreadsheetCommandBarButtonItem1, this.spreadsheetCommandBarButtonItem2, this.barLargeButtonItem1 });
            this.ribbonControl1.MaxItemId = 4;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.Add(this.ribbonPage1);
            this.ribbonControl1.ShowCustomizationMenu += new RibbonCustomizationMenuEventHandler(this.Ribbon_ShowCustomizationMenu);
            this.spreadsheetFormulaBar1.Dock = DockStyle.Top;
            this.spreadsheetFormulaBar1.Name = "spreadsheetFormulaBar1";
            this.spreadsheetControl1.Dock = DockStyle.Fill;
            this.spreadsheetControl1.MenuManager = this.ribbonControl1;
            this.spreadsheetControl1.Name = "spreadsheetControl1";
            this.spreadsheetControl1.Enter += new System.EventHandler(this.Spreadsheet_Enter);
            this.xtraTabPage1.Controls.Add(this.spreadsheetControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabControl1.Dock = DockStyle.Fill;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.TabPages.AddRange(new XtraTabPage[] { this.xtraTabPage1 });
            this.xtraTabControl1.SelectedPageChanged += new TabPageChangedEventHandler(this.DocumentTabs_SelectedPageChanged);
            // The fill-docked tab control is added first so the top-docked bars take their rows first.
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.spreadsheetFormulaBar1);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "VODM729268";
            this.Size = new Size(1011, 548);
            this.Load += new System.EventHandler(this.SpreadsheetHost_Load);
            ((ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
