/*
 * Hosts a tabbed set of spreadsheet controls: each tab page holds one SpreadsheetControl as its
 * first child, and sourceSpreadsheet tracks the one on the selected tab. New and opened workbooks
 * go through VODM951429, which builds a control, adds a tab and re-applies document capabilities
 * through VODM651798. Closing a document asks to save through AskToSaveDocument first. A timer
 * started in the Load handler re-applies capabilities when VODM579145 or VODM537449 passes the
 * time last recorded, refreshes the modified-document count, and loads once the workbook path set
 * by SwitchDocument. The ribbon and formula bar are rebound to whichever control gets focus or
 * whose tab is selected.
 */
#pragma warning disable 1591

namespace TORVINIX
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Linq;
	using System.Windows.Forms;
	using System.IO;

	using DevExpress.Spreadsheet;
	using DevExpress.XtraBars;
	using DevExpress.XtraBars.Ribbon;
	using DevExpress.XtraSpreadsheet.Commands;
	using DevExpress.XtraEditors;
	using DevExpress.XtraTab;
	using DevExpress.XtraPrinting;
	using DevExpress.XtraSpreadsheet; 

	public partial class SpreadsheetPanel : UserControl
	{
		/// <summary>
		/// Returns frameHelper once it is set. While it is null and VODM979217 or its VODM844921 is
		/// null, a fallback VODM721560 is created and cached, so the shared value is returned only
		/// while nothing is cached. A cached fallback is kept even after the shared value appears,
		/// unless VODM546360 replaces it.
		/// </summary>
		public VODM841384.VODM721560 VODM844921
		{
			get
			{
				if (frameHelper == null)
				{
					if ((VODM841384.VODM448087.VODM979217 == null) || (VODM841384.VODM448087.VODM979217.VODM844921 == null))
					{
						frameHelper = new VODM841384.VODM721560(MISANO.VODM371440.VODM372409, 1, "");
					}
				}

				if (frameHelper != null)
				{
					return frameHelper;
				}

				return VODM841384.VODM448087.VODM979217.VODM844921;
			}
		}

		/// <summary>
		/// Sets frameHelper directly, so the VODM844921 getter returns this value from now on;
		/// passing null makes the getter check the shared value again.
		/// </summary>
		public void VODM546360(VODM841384.VODM721560 VODM844921)
		{
			frameHelper = VODM844921;
		}

		/// <summary>
		/// Holds the count last stored by RefreshTimer_Tick rather than counting the tabs on each
		/// read.
		/// </summary>
		public int ModifiedDocumentCount { get => currentIndex; }

		public SpreadsheetPanel()
		{
			InitializeComponent();
			barLargeButtonItem1.Glyph = TORVINIX.Properties.Resources.Close;
			// Only the designer's control gets the command factory here; controls built later by
			// VODM951429 get it when their tab is built.
			SpreadsheetCommandSetup.InstallCommandFactory(spreadsheetControl1);
		
		}
		private void SpreadsheetHost_Load(object sender, EventArgs e)
		{
			// The designer's control is the first current document, so CloseCurrentDocument has a
			// target before any tab change.
			sourceSpreadsheet = spreadsheetControl1;
			spreadsheetBarController1.SpreadsheetControl = spreadsheetControl1;
			spreadsheetFormulaBar1.SpreadsheetControl = spreadsheetControl1;
			// Cells is zero-based, so [1, 1] selects cell B2.
			spreadsheetControl1.ActiveWorksheet.SelectedCell = spreadsheetControl1.ActiveWorksheet.Cells[1, 1];
			// The timer starts only after the bindings above, since its tick handler uses
			// spreadsheetControl1 and the tab pages.
			timer1.Enabled = true;
		}
		/// <summary>
		/// Expects each spreadsheet to sit directly on its XtraTabPage; any other parent makes the
		/// cast throw.
		/// </summary>
		private XtraTabPage GetTabPage(SpreadsheetControl spreadsheet)
		{
			if (spreadsheet != null) 
			{ 
				return (XtraTabPage)spreadsheet.Parent; 
			} 

			return null; 
		}
		/// <summary>
		/// Only the first child of each page is checked, and pages whose first child is not a
		/// SpreadsheetControl are skipped.
		/// </summary>
		private int CountModifiedDocuments()
		{
			int count = 0;
			foreach (XtraTabPage page in xtraTabControl1.TabPages)
			{
				SpreadsheetControl spreadsheet = page.Controls[0] as SpreadsheetControl;
				if ((spreadsheet != null) && spreadsheet.Modified)
				{
					count++;
				}
			}
			return count;
		}
		/// <summary>
		/// An unmodified document returns Cancel without a prompt. With allowCancel false the user
		/// sees Yes and No only. Yes calls SaveDocument, and No returns No without saving.
		/// </summary>
		private DialogResult AskToSaveDocument(SpreadsheetControl spreadsheet, bool allowCancel)
		{
			DialogResult result = DialogResult.Cancel;
			if (spreadsheet.Modified)
			{
				XtraTabPage page = GetTabPage(spreadsheet);
				string message = string.Format(VODM445799.VODM543940.VODM781241(831), page.Text);
				if (allowCancel)
				{
					result = MessageBoxHelper.TopMostMessageBox.Show(message, VODM861989.VODM011402.VODM071456, MessageBoxButtons.YesNoCancel);
				} else {
					result = MessageBoxHelper.TopMostMessageBox.Show(message, VODM861989.VODM011402.VODM071456, MessageBoxButtons.YesNo);
				}
				if (result == DialogResult.Yes)
				{
					try
					{
						spreadsheet.SaveDocument();
					}
					catch (Exception ex)
					{
						// A failed save returns Cancel, so the caller does not go on as if it was saved.
						MISANO.VODM049981.VODM075914(string.Format(VODM861989.VODM011402.VODM374765, ex.Message));
						result = DialogResult.Cancel;
					}
				}
			}
			return result;
		}
		private void CloseCurrentDocument()
		{
			if (sourceSpreadsheet == null) { return; }
			if (sourceSpreadsheet.Modified) 
			{
				DialogResult answer = AskToSaveDocument(sourceSpreadsheet, true);
				if (answer == DialogResult.Cancel) { return; }
			}
			// The workbook is cleared before the tab is handled, so when only one tab remains it
			// is reused with an empty workbook and a fresh name instead of being removed; this
			// method never removes the last tab.
			sourceSpreadsheet.CreateNewDocument();
			XtraTabPage page = GetTabPage(sourceSpreadsheet);
			if (page != null) 
			{
				if (xtraTabControl1.TabPages.Count > 1) 
				{
					xtraTabControl1.TabPages.Remove(page);
				} 
				else 
				{
					page.Text = NextDocumentName();
				}
			}
		}

		/// <summary>
		/// Only records the path; RefreshTimer_Tick does the load on a later tick.
		/// </summary>
		public void SwitchDocument(string filePath)
		{
			currentText = filePath;
		}

		/// <summary>
		/// Stores the level from WordProcessorPanel.VODM090447, creates any of the three VODM822003
		/// directories that are missing, then applies capabilities to every tab and logs the values
		/// used.
		/// </summary>
		public void VODM720274()
		{
			// VODM951429 compares this stored value with 5 to decide whether its VODM374453 check
			// runs.
			VODM844921.VODM008911 = WordProcessorPanel.VODM090447(VODM844921);

		
			if (!Directory.Exists(VODM844921.VODM822003.VODM792722))
			{
				MELLEVO.VODM819862.VODM420705.VODM725228(VODM844921.VODM822003.VODM792722, false);
			}
			if (!Directory.Exists(VODM844921.VODM822003.VODM302008))
			{
				MELLEVO.VODM819862.VODM420705.VODM725228(VODM844921.VODM822003.VODM302008, false);
			}
			if (!Directory.Exists(VODM844921.VODM822003.VODM804537))
			{
				MELLEVO.VODM819862.VODM420705.VODM725228(VODM844921.VODM822003.VODM804537, false);
			}


			VODM651798();

			MISANO.VODM049981.VODM075914(string.Format(VODM861989.VODM011402.VODM325735, (int)MISANO.VODM325013.VODM466905, VODM844921.VODM008911, ((MELLEVO.VODM269400.VODM055456)VODM844921.VODM769748).VODM364562, MISANO.VODM049981.VODM687912));
		
		}

		/// <summary>
		/// Each tab gets a Yes/No prompt, so no answer stops the loop. Modified is cleared
		/// afterwards whatever the answer or the save result, so later modified counts leave these
		/// documents out.
		/// </summary>
		public void AskToSaveAllDocuments()
		{
			foreach (XtraTabPage page in xtraTabControl1.TabPages)
			{
				SpreadsheetControl spreadsheet = page.Controls[0] as SpreadsheetControl;
				if (spreadsheet != null)
				{
					AskToSaveDocument(spreadsheet, false);
					spreadsheet.Modified = false;
				}
			}
		}
		/// <summary>
		/// pageIndex is incremented before formatting, so from 0 the first name uses 1, and numbers
		/// are not reused after tabs close.
		/// </summary>
		private string NextDocumentName()
		{
			pageIndex++;
			return string.Format(VODM861989.VODM011402.VODM313284, pageIndex);
		}

		/// <summary>
		/// Unless the stored level is 5, a VODM374453 built from the current tab count must return
		/// OK, or no tab is made and null is returned. An empty path gives a numbered new workbook,
		/// and any other path names the tab after its file name.
		/// </summary>
		public SpreadsheetControl VODM951429(string VODM486005)
		{
			if ((VODM844921.VODM008911 != 5) && (new MISANO.VODM374453(VODM861989.VODM011402.VODM247693, xtraTabControl1.TabPages.Count, 
			                                         VODM844921.VODM769748.VODM923003(MELLEVO.VODM619245.VODM531971.VODM073770)).VODM446447() != DialogResult.OK))
			{
				return null;
			}

			SpreadsheetControl spreadsheet = new SpreadsheetControl();
			XtraTabPage page = null;
			try 
			{
				string pageName = Path.GetFileName(VODM486005);
				if (VODM486005.Length == 0)
				{
					pageName = NextDocumentName();
				}
				page = xtraTabControl1.TabPages.Add(pageName);
				spreadsheet.Dock = DockStyle.Fill; 
				spreadsheet.Dock = DockStyle.Fill; 
				spreadsheet.Location = new Point(0, 0); 
				spreadsheet.MenuManager = ribbonControl1; 
				spreadsheet.Name = string.Format(VODM861989.VODM011402.VODM071041, pageIndex); 
				spreadsheet.Size = new Size(1011, 379); 
	
				// Enter rebinds the ribbon and formula bar to this control whenever it gets focus.
				spreadsheet.Enter += new EventHandler(Spreadsheet_Enter);
				// The workbook is loaded before the control joins the page; a failed load removes
				// the page, is shown and returns null.
				if (VODM486005.Length > 0) 
				{
					spreadsheet.LoadDocument(VODM486005);
				}
				page.Controls.Add(spreadsheet); 
				xtraTabControl1.SelectedTabPage = page;
				SpreadsheetCommandSetup.InstallCommandFactory(spreadsheet); 
				// Capabilities are re-applied to every tab so the new control gets the same
				// options as the others.
				VODM651798(); 
			} 
			catch (Exception ex) 
			{ 
				// page is null only when the failure came before the tab was added.
				if (page != null)
				{
					xtraTabControl1.TabPages.Remove(page);
				}
				MessageBoxHelper.TopMostMessageBox.Show(ex.Message, VODM861989.VODM011402.VODM071456, MessageBoxButtons.OK);
				return null;
			} 

			return spreadsheet;
		}


		/// <summary>
		/// Sets the four drawing capabilities on every spreadsheet tab by level: all four for
		/// VODM546355, VODM658139 and VODM055146, Pictures and Sparklines for VODM448109, none for
		/// VODM177312, VODM823254 or any other value. Y3ZelWpvy6 and UMeeSOI2RG each add their own
		/// pair on top of the level and never take any away.
		/// </summary>
		public void VODM651798()
		{
			int level = WordProcessorPanel.VODM090447(VODM844921);
			MISANO.VODM049981.VODM075914(string.Format(VODM861989.VODM011402.VODM560483, level));

			foreach (XtraTabPage page in xtraTabControl1.TabPages) 
			{ 
				SpreadsheetControl s = page.Controls[0] as SpreadsheetControl; 
				if (s != null) 
				{ 
					// Disabling first makes each call start from the same state, so a lower level
					// removes what an earlier call enabled.
					s.Options.DocumentCapabilities.Charts = DocumentCapability.Disabled; 
					s.Options.DocumentCapabilities.Shapes = DocumentCapability.Disabled; 
					s.Options.DocumentCapabilities.Pictures = DocumentCapability.Disabled; 
					s.Options.DocumentCapabilities.Sparklines = DocumentCapability.Disabled;

				
					switch ((MELLEVO.VODM619245.VODM176742)level)
					{
						case MELLEVO.VODM619245.VODM176742.VODM546355:
							s.Options.DocumentCapabilities.Charts = DocumentCapability.Enabled;
							s.Options.DocumentCapabilities.Shapes = DocumentCapability.Enabled;
							s.Options.DocumentCapabilities.Pictures = DocumentCapability.Enabled; 
							s.Options.DocumentCapabilities.Sparklines = DocumentCapability.Enabled; 
							break;
						case MELLEVO.VODM619245.VODM176742.VODM658139:
						case MELLEVO.VODM619245.VODM176742.VODM055146:
							s.Options.DocumentCapabilities.Charts = DocumentCapability.Enabled;
							s.Options.DocumentCapabilities.Shapes = DocumentCapability.Enabled;
							s.Options.DocumentCapabilities.Pictures = DocumentCapability.Enabled; 
							s.Options.DocumentCapabilities.Sparklines = DocumentCapability.Enabled;
							break; 
						case MELLEVO.VODM619245.VODM176742.VODM448109:
							s.Options.DocumentCapabilities.Pictures = DocumentCapability.Enabled; 
							s.Options.DocumentCapabilities.Sparklines = DocumentCapability.Enabled;
							break; 
						case MELLEVO.VODM619245.VODM176742.VODM177312:
							break; 
						case MELLEVO.VODM619245.VODM176742.VODM823254:
							break; 
					}

					// Save, SaveAs and Print are enabled at every level.
					s.Options.Behavior.Save = DocumentCapability.Enabled; 
					s.Options.Behavior.SaveAs = DocumentCapability.Enabled; 
					s.Options.Behavior.Print = DocumentCapability.Enabled;

					if (Y3ZelWpvy6)
					{ 
						s.Options.DocumentCapabilities.Pictures = DocumentCapability.Enabled;
						s.Options.DocumentCapabilities.Sparklines = DocumentCapability.Enabled;
					}

					if (UMeeSOI2RG)
					{	
						s.Options.DocumentCapabilities.Charts = DocumentCapability.Enabled;
						s.Options.DocumentCapabilities.Shapes = DocumentCapability.Enabled;
					}
				} 
			} 
		}
		private void RefreshTimer_Tick(object sender, EventArgs e)
		{
			tickCount++;
			bool refresh = false;
			// Besides a licence change, capabilities are re-applied once on their own after the
			// eleventh tick, because elapsedCount only stays zero until the first re-apply.
			if ((tickCount > 10) && (elapsedCount == 0)) 
			{ 
				refresh = true;
			}

			// Each check stores DateTime.Now when it fires, so one later value triggers one
			// refresh, and the next refresh needs the value to pass the time just stored; lastTime
			// works the same way below.
			if (VODM841384.VODM448087.VODM579145 > startTime)
			{
				startTime = DateTime.Now;
				refresh = true;
			}

			if (lastTime < ((MELLEVO.VODM269400.VODM055456)VODM844921.VODM769748).VODM537449)
			{
				lastTime = DateTime.Now;
				refresh = true;
			}

			if (refresh)
			{
				elapsedCount++;
				VODM651798();
			}

			// Counting modified documents walks every tab, so it runs on even ticks only;
			// ModifiedDocumentCount can therefore be one tick stale.
			if (tickCount % 2 == 0)
			{
				currentIndex = CountModifiedDocuments();
			}

			// The workbook set through SwitchDocument is loaded once, on the first tick after it is
			// set, and isLoaded keeps later ticks from reloading it over the user's edits.
			if ((isLoaded == false) && (currentText.Length > 0))
			{
				isLoaded = true;
				try
				{
					spreadsheetControl1.LoadDocument(currentText);
					// The tab caption changes only after a successful load. On failure isLoaded
					// stays true, so the path is not tried again.
					xtraTabPage1.Text = Path.GetFileName(currentText);
				}
				catch (Exception ex)
				{
					MessageBoxHelper.TopMostMessageBox.Show(ex.Message, VODM861989.VODM011402.VODM071456, MessageBoxButtons.OK);
				}
			}
		}
		/// <summary>
		/// The tab-change handler also calls this with a null event argument; a null or
		/// non-spreadsheet sender leaves the bars on the previous control.
		/// </summary>
		private void Spreadsheet_Enter(object sender, EventArgs e)
		{
			SpreadsheetControl spreadsheet = sender as SpreadsheetControl;
			if (spreadsheet != null)
			{
				spreadsheetBarController1.SpreadsheetControl = spreadsheet;
				spreadsheetFormulaBar1.SpreadsheetControl = spreadsheet;
			}
		}
		private void DocumentTabs_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
		{
			// A page whose first child is not a SpreadsheetControl sets sourceSpreadsheet to null
			// and disables the close button, and CloseCurrentDocument then returns at once.
			sourceSpreadsheet = e.Page.Controls[0] as SpreadsheetControl;
			barLargeButtonItem1.Enabled = sourceSpreadsheet != null;
			Spreadsheet_Enter(sourceSpreadsheet, null);
		}
		private void NewButton_ItemClick(object sender, ItemClickEventArgs e)
		{
			VODM951429("");	
		}

		/// <summary>
		/// The filter is ten resource strings joined in order, and a given fileName preselects that
		/// file and its folder. Each selected file goes through VODM951429 on its own, so one
		/// refused or failed file does not stop the rest.
		/// </summary>
		private void OpenDocuments(string fileName)
		{
			OpenFileDialog dialog = new OpenFileDialog(); 
			dialog.Multiselect = true; 

			string filter = string.Empty; 
				filter += VODM445799.VODM543940.VODM781241(942);
				filter += VODM445799.VODM543940.VODM781241(1010); 
				filter += VODM445799.VODM543940.VODM781241(1270); 
				filter += VODM445799.VODM543940.VODM781241(1368); 
				filter += VODM445799.VODM543940.VODM781241(1448); 
				filter += VODM445799.VODM543940.VODM781241(1516); 
				filter += VODM445799.VODM543940.VODM781241(1612); 
				filter += VODM445799.VODM543940.VODM781241(1692); 
				filter += VODM445799.VODM543940.VODM781241(1768); 
				filter += VODM445799.VODM543940.VODM781241(1846); 
				dialog.Filter = filter; 
				dialog.DefaultExt = VODM445799.VODM543940.VODM781241(1890); 
				if (fileName.Length > 0) 
				{
					string directory = Path.GetDirectoryName(fileName);
					if (directory.Length > 0)
					{
						dialog.InitialDirectory = directory;
					}
					dialog.FileName = fileName; 
				} 

				if (dialog.ShowDialog() == DialogResult.OK) 
				{ 
					foreach (string selectedFile in dialog.FileNames) 
					{
						VODM951429(selectedFile);  
					} 
				} 
		}
		private void CloseButton_ItemClick(object sender, ItemClickEventArgs e)
		{
			CloseCurrentDocument();
		}
		private void OpenButton_ItemClick(object sender, ItemClickEventArgs e)
		{
			OpenDocuments("");
		}

		

		/// <summary>
		/// Hides the ribbon's right-click customization menu.
		/// </summary>
		private void Ribbon_ShowCustomizationMenu(object sender, RibbonCustomizationMenuEventArgs e)
		{
			e.ShowCustomizationMenu = false;
		}

		/// <summary>
		/// The designer's component container is disposed before the base control.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}

#pragma warning restore 1591
