/*
 * Manages the word processor's document tabs. It converts files to HTML, opens files or blank
 * documents in new tabs, saves and exports them, and applies permission settings to each tab's
 * editor. SwitchDocument only records a request. The timer handler VODM828299_Tick later opens
 * that document through VODM951429, re-runs VODM651798 when a refresh is due, hands the Iqmmtf0cRp
 * and TTRmUIt7Bj flags to emMmSZkMpt, reloads dictionaries and applies a pending outline state.
 * Tab pages are expected to hold a DocumentPanel as their first control, and lookups skip tabs
 * where it is not. Several actions first show a MISANO.VODM374453 dialog, which must return OK,
 * unless VODM844921.VODM008911 is 5.
 */
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraRichEdit.Commands;
using DevExpress.XtraSpellChecker;
using DevExpress.XtraSpreadsheet.Commands;
using DevExpress.XtraTab;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using MELLEVO;
using HyperlinkForm = HyperlinkForms.HyperlinkEditForm;

namespace TORVINIX
{
    public partial class WordProcessorPanel : UserControl
    {
        /// <summary>
        /// Loads filePath into a temporary RichEditControl and saves it as HTML at targetPath,
        /// creating the target directory if needed. It then reads the written file back, transforms
        /// its text with VODM063360 and rewrites it in UTF-8. Failures in either stage are logged
        /// and not rethrown, so callers get no error signal.
        /// </summary>
        public void ConvertToHtml(string filePath, string targetPath)
        {
            MISANO.VODM049981.VODM075914(string.Format("Converting from {0} to {1}", filePath, targetPath));

            try
            {
                using (RichEditControl rec = new RichEditControl())
                {
                    // The handler is attached before LoadDocument and SaveDocument, so it is in
                    // place for the HTML export below.
                    rec.BeforeExport += OnBeforeExport;
                    rec.LoadDocument(filePath);
                    rec.Options.DocumentSaveOptions.CurrentFormat = DevExpress.XtraRichEdit.DocumentFormat.Html;

                    // The directory comes from targetPath itself, so targetPath is expected to
                    // include a folder part.
                    string directoryName = Path.GetDirectoryName(targetPath);
                    if (!Directory.Exists(directoryName))
                        Directory.CreateDirectory(directoryName);

                    rec.SaveDocument(targetPath, DevExpress.XtraRichEdit.DocumentFormat.Html);
                    // Clears the temporary editor's content before the using block disposes it.
                    rec.CreateNewDocument(false);
                }
            }
            catch (Exception VODM557590)
            {
                // The second stage still runs after this, because it depends only on a file
                // existing at targetPath.
                MISANO.VODM049981.VODM075914(string.Format("Error during conversion : {0} -> {1}", filePath, targetPath), VODM557590, 0);
            }

            // A file already at targetPath is also processed here, even if the conversion above
            // threw before saving.
            if (File.Exists(targetPath))
            {
                // This value stays 0 and is used only in the error log below.
                int VODM669508 = 0;

                try
                {
                    string content = File.ReadAllText(targetPath, Encoding.UTF8);
                    // content.Length counts characters, not bytes, so the logged size can differ
                    // from the file size on disk for non-ASCII text.
                    MISANO.VODM049981.VODM075914(string.Format("{0} contents of {1} : output size : {2}", MISANO.CSFS.MAKSTR(new object[] { (MISANO.CSFS.VODM811415)45, (MISANO.CSFS.VODM811415)8, (MISANO.CSFS.VODM811415)3, (MISANO.CSFS.VODM811415)24, (MISANO.CSFS.VODM811415)8, (MISANO.CSFS.VODM811415)13, (MISANO.CSFS.VODM811415)6, (MISANO.CSFS.VODM811415)94, (MISANO.CSFS.VODM811415)33, (MISANO.CSFS.VODM811415)45, (MISANO.CSFS.VODM811415)38, (MISANO.CSFS.VODM811415)37 }), Path.GetFileName(targetPath), content.Length));
                    // The transformed text replaces the exported file in place, still as UTF-8.
                    content = MELLEVO.VODM048826.VODM315243.VODM063360(content);
                    File.WriteAllText(targetPath, content, Encoding.UTF8);
                }
                catch (Exception VODM318957)
                {
                    MISANO.VODM049981.VODM075914(string.Format("ERROR processing output file contents : {0} -> {1}", VODM318957.Message, VODM669508));
                }
            }
        }

        /// <summary>
        /// Only records the request. The next timer tick opens the document, so nothing is loaded
        /// during this call. Resetting activeDocumentOpened re-arms the tick's one-shot open, so
        /// calling again with the same path opens that file again. showOutline is stored as a
        /// pending value that the tick applies once and then clears.
        /// </summary>
        public void SwitchDocument(string filePath, bool VODM018849 = false, bool showOutline = true)
        {
            pUym0a1qyf = VODM018849;
            activeDocumentOpened = false;
            activeDocument = filePath;
            pendingOutlineState = showOutline;
            MISANO.VODM049981.VODM075914(string.Format("SwitchDocument : activeDocument=[{0}]", activeDocument));
        }

        /// <summary>
        /// Opens VODM486005 in a new tab and returns the tab's editor, or returns null when the
        /// gate dialog is not confirmed. An empty path creates a blank document named by
        /// NextDocumentName(). A path such as C:\docs\a.docx gives a tab titled a.docx. The path
        /// must not be null, because its Length is read below.
        /// </summary>
        public RichEditControl VODM951429(string VODM486005, bool VODM018849 = false)
        {
            if (VODM844921.VODM008911 != 5)
            {
                MISANO.VODM374453 VODM687867 = new MISANO.VODM374453("Open tabbed document", xtraTabControl.TabPages.Count, VODM844921.VODM769748.VODM923003((MELLEVO.VODM619245.VODM531971)22));
                if (VODM687867.VODM446447() != DialogResult.OK)
                    return null;
            }

            // For an empty path GetFileName returns an empty string, and the next check replaces
            // it.
            string VODM745222 = Path.GetFileName(VODM486005);

            if (VODM486005.Length == 0)
                VODM745222 = NextDocumentName();

            // The tab is appended at the end of TabPages. The tick handler relies on this when it
            // removes index 0.
            XtraTabPage VODM324930 = xtraTabControl.TabPages.Add(VODM745222);

            DocumentPanel VODM468979 = CreateDocumentPanel(VODM486005, VODM018849);
            VODM324930.Controls.Add(VODM468979);

            xtraTabControl.SelectedTabPage = VODM324930;
            RichEditCommandSetup.InstallCommandFactory(VODM468979.Editor);
            // Runs after the panel is added, so the loop in VODM651798 also sets the options of
            // this new editor.
            VODM651798();
            return VODM468979.Editor;
        }

        /// <summary>
        /// Saves every open tab and marks each one unmodified. Tabs whose first control is not a
        /// DocumentPanel are skipped.
        /// </summary>
        public void AskToSaveAllDocuments()
        {
            foreach (XtraTabPage VODM443971 in xtraTabControl.TabPages)
            {
                DocumentPanel VODM935950 = VODM443971.Controls[0] as DocumentPanel;
                if (VODM935950 != null)
                {
                    // The editor is marked unmodified after this call, whatever AskToSaveDocument
                    // did, so every DocumentPanel tab reads as unmodified afterwards.
                    AskToSaveDocument(VODM935950.Editor, false);
                    VODM935950.Editor.Modified = false;
                }
            }
        }

        /// <summary>
        /// Applies permissions to every DocumentPanel tab and recomputes the panel-wide flags from
        /// the level returned by VODM090447. It does nothing while xFNmIsRblB is set. The flags and
        /// the two bar items are shared by the whole panel, so each tab's pass sets them to the
        /// same values. If no tab holds a DocumentPanel, they keep their old values. Flags raised
        /// here are read and cleared by the tick handler.
        /// </summary>
        public void VODM651798()
        {
            if (xFNmIsRblB)
                return;

            int VODM818144 = VODM090447(VODM844921);
            MISANO.VODM049981.VODM075914(string.Format("ApplySecurity: user is in role {0}", VODM818144));

            foreach (XtraTabPage VODM261037 in xtraTabControl.TabPages)
            {
                DocumentPanel VODM612374 = VODM261037.Controls[0] as DocumentPanel;
                if (VODM612374 != null)
                {
                    // Save stays enabled in every case. VODM607314 alone disables Open, CreateNew,
                    // SaveAs and Printing, whatever the level.
                    VODM612374.Editor.Options.Behavior.Save = DevExpress.XtraRichEdit.DocumentCapability.Enabled;
                    VODM612374.Editor.Options.Behavior.Open = VODM607314 ? DevExpress.XtraRichEdit.DocumentCapability.Disabled : DevExpress.XtraRichEdit.DocumentCapability.Enabled;
                    VODM612374.Editor.Options.Behavior.CreateNew = VODM607314 ? DevExpress.XtraRichEdit.DocumentCapability.Disabled : DevExpress.XtraRichEdit.DocumentCapability.Enabled;
                    VODM612374.Editor.Options.Behavior.SaveAs = VODM607314 ? DevExpress.XtraRichEdit.DocumentCapability.Disabled : DevExpress.XtraRichEdit.DocumentCapability.Enabled;
                    VODM612374.Editor.Options.Behavior.Printing = VODM607314 ? DevExpress.XtraRichEdit.DocumentCapability.Disabled : DevExpress.XtraRichEdit.DocumentCapability.Enabled;

                    // Everything is reset before the switch, so a lower level never keeps rights
                    // granted by an earlier call.
                    EiWmswyAkd = false;
                    Iqmmtf0cRp = false;
                    TTRmUIt7Bj = false;
                    jfDXXs4alB.Enabled = false;
                    duiXVsf5bV.Enabled = false;

                    VODM612374.Editor.Options.DocumentCapabilities.Hyperlinks = DevExpress.XtraRichEdit.DocumentCapability.Enabled;

                    // Level 5 raises all three flags and enables both items. Levels 3 and 4 raise
                    // Iqmmtf0cRp and TTRmUIt7Bj and enable both items. Level 2 raises Iqmmtf0cRp
                    // and enables duiXVsf5bV. Level 1 enables duiXVsf5bV only. Level 0 and any
                    // other value leave everything off. The items are enabled only when VODM607314
                    // is false. For example, level 2 with VODM607314 false gives Iqmmtf0cRp true,
                    // TTRmUIt7Bj false and jfDXXs4alB disabled.
                    switch (VODM818144)
                    {
                        case 5:
                            EiWmswyAkd = true;
                            Iqmmtf0cRp = true;
                            TTRmUIt7Bj = true;
                            jfDXXs4alB.Enabled = !VODM607314;
                            duiXVsf5bV.Enabled = !VODM607314;
                            break;

                        case 3:
                        case 4:
                            Iqmmtf0cRp = true;
                            TTRmUIt7Bj = true;
                            jfDXXs4alB.Enabled = !VODM607314;
                            duiXVsf5bV.Enabled = !VODM607314;
                            break;

                        case 2:
                            Iqmmtf0cRp = true;
                            duiXVsf5bV.Enabled = !VODM607314;
                            break;

                        case 1:
                            duiXVsf5bV.Enabled = !VODM607314;
                            break;

                        case 0:
                            break;
                    }

                    // These two overrides run after the switch, so they raise their flag at any
                    // level, including 0.
                    if (Lk1m6geTZ4)
                        TTRmUIt7Bj = true;

                    if (cFxmrXmV9Z)
                        Iqmmtf0cRp = true;
                }
            }
        }

        /// <summary>
        /// Does nothing when no editor is current. Modified is cleared only after SaveDocument
        /// returns, so if the save throws, the editor stays marked modified.
        /// </summary>
        public void SaveCurrentDocument()
        {
            if (currentEditor != null)
            {
                currentEditor.SaveDocument();
                currentEditor.Modified = false;
            }
        }

        /// <summary>
        /// Walks up the Parent chain and returns the nearest XtraTabPage ancestor. It returns null
        /// when the control is not inside a tab or rec is null.
        /// </summary>
        public static XtraTabPage GetTabPage(RichEditControl rec)
        {
            Control control = rec;

            while (control != null)
            {
                if (control is XtraTabPage)
                    return control as XtraTabPage;

                control = control.Parent;
            }

            return null;
        }

        /// <summary>
        /// Returns an empty string instead of null when the editor is not inside a tab.
        /// </summary>
        public static string GetTabTitle(RichEditControl rec)
        {
            XtraTabPage tabPage = GetTabPage(rec);
            if (tabPage != null)
                return tabPage.Text;
            return "";
        }

        /// <summary>
        /// Does nothing silently when the editor is not inside a tab.
        /// </summary>
        public static void SetTabTitle(RichEditControl rec, string title)
        {
            XtraTabPage tabPage = GetTabPage(rec);
            if (tabPage != null)
                tabPage.Text = title;
        }

        private void VODM828299_Tick(object sender, EventArgs e)
        {
            // Counts timer ticks. The count drives the one-time initial refresh and the
            // every-other-tick recount at the end.
            n2GDad65lT++;

            bool VODM180273 = false;
            // Forces a refresh from the 11th tick on, while none has happened yet. adKDlBuon4
            // grows with each refresh, so this path fires at most once.
            if (n2GDad65lT > 10 && adKDlBuon4 == 0)
                VODM180273 = true;

            // Refreshes whenever this timestamp is later than the last recorded time. Storing
            // DateTime.Now means the same change does not trigger another refresh.
            if (VODM841384.VODM448087.VODM579145 > xBADJCv3Jt)
            {
                xBADJCv3Jt = DateTime.Now;
                VODM180273 = true;
            }
            // The same pattern as above, driven by a second timestamp that has its own stored
            // time.
            if (sHkDSc0oId < ((MELLEVO.VODM269400.VODM055456)VODM844921.VODM769748).VODM537449)
            {
                sHkDSc0oId = DateTime.Now;
                VODM180273 = true;
            }

            if (VODM180273)
            {
                adKDlBuon4++;
                VODM651798();
            }

            // Both flags are copied and cleared before the call, so any flag raised while
            // emMmSZkMpt runs is picked up on the next tick rather than lost.
            if (Iqmmtf0cRp || TTRmUIt7Bj)
            {
                bool VODM707264 = Iqmmtf0cRp;
                bool VODM060105 = TTRmUIt7Bj;
                Iqmmtf0cRp = false;
                TTRmUIt7Bj = false;
                emMmSZkMpt(VODM707264, VODM060105, EiWmswyAkd);
            }

            // The pending document is opened only once, because the flag is set before the open
            // call. The new tab is appended at the end, so removing index 0 drops the tab that was
            // first before the switch; that happens only when a tab was there and the open
            // succeeded.
            if (!activeDocumentOpened && activeDocument.Length > 0)
            {
                MISANO.VODM049981.VODM075914(string.Format("Open document : [{0}]", activeDocument));
                activeDocumentOpened = true;
                int tabCount = xtraTabControl.TabPages.Count;
                if (VODM951429(activeDocument, pUym0a1qyf) != null && tabCount > 0)
                    xtraTabControl.TabPages.RemoveAt(0);
            }

            // Reloads dictionaries when the language settings are newer than the last load. The
            // load time is updated first, so a failing load is not retried on every tick.
            if (dictionariesLoadTime < MISANO.VODM133380.Language.SettingsTime)
            {
                dictionariesLoadTime = DateTime.Now;
                LoadDictionaries(MISANO.VODM133380.Language.Index);
            }

            // pendingOutlineState is a one-shot request. It is read and set back to null before SetOutlineSwitch
            // runs, so each request is handled on exactly one tick.
            if (pendingOutlineState.HasValue)
            {
                bool showOutline = pendingOutlineState.Value == true;
                pendingOutlineState = null;
                SetOutlineSwitch(showOutline);
            }

            // The recount runs only on even tick counts, that is every second tick.
            if (n2GDad65lT % 2 == 0)
                modifiedDocumentCount = CountModifiedDocuments();
        }

        /// <summary>
        /// Exports the current editor to a PDF file chosen by the user. The suggested name is
        /// "document-" followed by the current time formatted as yyyyMMdd-HHmmss. It does nothing
        /// when no editor is current, and the gate dialog can cancel the export.
        /// </summary>
        private void PdfButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (currentEditor != null)
            {
                int VODM818144 = VODM844921.VODM088885.VODM687061();
                if (VODM844921.VODM008911 != 5)
                {
                    MISANO.VODM374453 VODM687867 = new MISANO.VODM374453("Export current document to PDF format", false, false, VODM818144, 3, 10, "");
                    if (VODM687867.VODM446447() != DialogResult.OK)
                        return;
                }

                SaveFileDialog saveFileDialog = new SaveFileDialog();
                // DefaultExt appends .pdf when the user types a name without an extension.
                saveFileDialog.DefaultExt = "pdf";
                saveFileDialog.FileName = string.Format("{0}-{1}", "document", DateTime.Now.ToString("yyyyMMdd-HHmmss"));
                saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    currentEditor.ExportToPdf(saveFileDialog.FileName);
                }
            }
        }

        /// <summary>
        /// Exports the saved document file as JPEG images at 200 dpi into a folder the user picks.
        /// The gate dialog runs before the editor check, so it appears even when no document is
        /// open.
        /// </summary>
        private void PrintButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int VODM818144 = VODM844921.VODM088885.VODM687061();
            if (VODM844921.VODM008911 != 5)
            {
                MISANO.VODM374453 VODM687867 = new MISANO.VODM374453("Print current document", false, false, VODM818144, 3, 10, "");
                if (VODM687867.VODM446447() != DialogResult.OK)
                    return;
            }

            if (currentEditor == null)
            {
                System.Windows.Forms.MessageBox.Show("There's no document opened!", "Print", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Unsaved edits block the export, because the images are rendered from the file on
            // disk, not from the editor.
            if (currentEditor.Modified)
            {
                System.Windows.Forms.MessageBox.Show("Please SAVE the document first.", "Print", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Yes selects SingleFilePageByPage and No selects DifferentFiles. Yes is the default
            // button.
            bool singleFile = System.Windows.Forms.MessageBox.Show("Choose option no as to enable multipage output.", "Print", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes;

            // A separate document server loads the saved file, so the output matches what is on
            // disk.
            RichEditDocumentServer documentServer = new RichEditDocumentServer();
            if (currentEditor.FileName.Length > 0)
            {
                documentServer.LoadDocument(currentEditor.FileName);
                PrintableComponentLink printableLink = new PrintableComponentLink(new PrintingSystem());
                printableLink.Component = documentServer;

                printableLink.CreateDocument(true);
                ImageExportOptions imageOptions = new ImageExportOptions();
                imageOptions.Format = ImageFormat.Jpeg;
                imageOptions.Resolution = 200;
                imageOptions.ExportMode = (singleFile ? ImageExportMode.SingleFilePageByPage : ImageExportMode.DifferentFiles);

                FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
                folderBrowserDialog.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

                if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                {
                    // The image takes the document's file name with a jpg extension. For example,
                    // report.docx becomes report.jpg in the chosen folder.
                    string imagePath = System.IO.Path.Combine(folderBrowserDialog.SelectedPath, System.IO.Path.ChangeExtension(System.IO.Path.GetFileName(currentEditor.FileName), "jpg"));
                    printableLink.ExportToImage(imagePath, imageOptions);
                }

                // This message is shown after the folder dialog whether or not the user chose a
                // folder.
                System.Windows.Forms.MessageBox.Show("Document passed to printer. Thank you.", "Print", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Can't access current document.", "Print", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void DocumentPanel_Enter(object sender, EventArgs e)
        {
            // The sender must be a DocumentPanel. The spell checker is rebound to its editor before
            // its state is read.
            DocumentPanel documentPanel = (DocumentPanel)sender;
            // Points the ribbon bar controller at this panel's editor so ribbon commands act on
            // it. The outline switch is then set to match the panel's current outline state.
            richEditBarController.RichEditControl = documentPanel.Editor;
            bool outlineShown = documentPanel.IsOutlineShown();
            SetOutlineSwitch(outlineShown);
        }

        private void NewButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // An empty path makes VODM951429 create a blank, auto-named document.
            VODM951429("");
        }

        private void OpenButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The dialog is offered only while a document panel is selected.
            if (SelectedDocumentPanel != null)
            {
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Multiselect = true;

                string filter = string.Empty;
                // Each entry is a description and a pattern list separated by "|". Every entry but
                // the last ends with "|", so the concatenation forms one valid filter string.
                filter += "All recognized files|*.doc;*.docx;*.docm;*.dot;*.dotx;*.dotm;*.rtf;*.txt;*.epub;*.chm;*.pdb;*.vsdx;*.vdx;*.vssx;*.vssm;*.vstx;*.vstm;*.one;*.htm;*.html;*.mht;*.mhtml;*.rtfd|";
                filter += "DOCX Files (Microsoft Office Open XML)|*.docx;*.docm;*.rtf|";
                filter += "DOC Files (Microsoft Office)|*.doc;*.dot;*.rtf|";
                filter += "PDF Files|*.pdf|";
                filter += "Text Files|*.txt|";
                filter += "HTML Files (Hypertext Markup Language)|*.html;*.htm|";
                filter += "ODT Files (Open Document Text)|*.odt|";
                filter += "Microsoft Visio Files (Vector Graphics)|*.vdx;*.vsx;*.vtx;*.vsdx;*.vsdm|";
                filter += "Web Archive Files|*.mht;*.mhtml|";
                filter += "Epub Document Files|*.epub|";
                filter += "All Files|*.*";

                openFileDialog.Filter = filter;
                openFileDialog.DefaultExt = "docx";

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    foreach (string fileName in openFileDialog.FileNames)
                    {
                        // Each selected file opens in its own tab, and the gate dialog in
                        // VODM951429 is shown once per file.
                        VODM951429(fileName);
                    }
                }
            }
        }

        private void CloseButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CloseCurrentDocument();
        }

        private void xtraTabControl_PageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Tabs with no controls are ignored, so the enter handler never gets an empty page.
            if (e.Page == null || e.Page.Controls.Count == 0)
                return;

            // The event arguments are passed as null; DocumentPanel_Enter uses only the sender.
            DocumentPanel_Enter(SelectedDocumentPanel, null);
        }

        private void VODM181141_Click(object sender, EventArgs e)
        {
            // Replaces all loaded dictionaries with two language dictionaries, built with indices
            // 1 and 7, plus the user dictionary.
            spellChecker.Dictionaries.Clear();

            SpellCheckerOpenOfficeDictionary VODM000821 = CreateLanguageDictionary(1);
            spellChecker.Dictionaries.Add(VODM000821);

            VODM000821 = CreateLanguageDictionary(7);
            spellChecker.Dictionaries.Add(VODM000821);

            AddUserDictionary();
        }

        private DocumentEditor GetSelectedEditor()
        {
            // Returns null when no tab is selected or the tab holds no DocumentPanel.
            if (xtraTabControl.SelectedTabPage == null || xtraTabControl.SelectedTabPage.Controls.Count == 0)
                return null;

            // Only the first control of the tab is checked.
            DocumentPanel VODM935950 = xtraTabControl.SelectedTabPage.Controls[0] as DocumentPanel;
            if (VODM935950 != null)
            {
                return VODM935950.Editor;
            }

            return null;
        }

        private void CopyFormattingButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DocumentEditor doc = GetSelectedEditor();
            if (doc == null)
                return;

            // While the toggle is checked, formatting is copied from the selected editor and the
            // format calculator is enabled. Unchecking only disables the calculator.
            if (S8mXkQjKaI.Checked)
            {
                CopyFormatting(doc);
                doc.FormatCalculatorEnabled = true;
            }
            else
            {
                doc.FormatCalculatorEnabled = false;
            }
        }

        private void Editor_MouseUp(object sender, MouseEventArgs e)
        {
            DocumentEditor doc = GetSelectedEditor();
            if (doc == null)
                return;

            if (S8mXkQjKaI.Checked)
            {
                // Applies the formatting copied when the toggle was checked to the editor under
                // the mouse release.
                PasteFormatting(doc);
                // The check is cleared after use, so a click applies PasteFormatting only once.
                S8mXkQjKaI.Checked = false;
            }
        }

        private void Editor_PopupMenuShowing(object sender, DevExpress.XtraRichEdit.PopupMenuShowingEventArgs e)
        {
        }

        private void Link_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.MessageBox.Show("You clicked at link!");
        }

        /// <summary>
        /// Replaces the built-in hyperlink dialog. Unless VODM008911 is 5, the gate dialog must
        /// return OK; otherwise the event is marked handled and no dialog appears.
        /// </summary>
        private void VODM091312_HyperlinkFormShowing(object sender, HyperlinkFormShowingEventArgs e)
        {
            MISANO.VODM049981.VODM075914(string.Format("[{0}]->VODM091312_HyperlinkFormShowing()", "VODM965596"));

            // show validation
            if (VODM844921.VODM008911 != 5)
            {
                MISANO.VODM374453 VODM687867 = new MISANO.VODM374453("You're not allowed to edit hyperlinks in the document.", false, false, VODM844921.VODM088885.VODM687061(), 1, 5, "");
                if (VODM687867.VODM446447() != DialogResult.OK)
                {
                    e.Handled = true;
                    return;
                }
            }

            HyperlinkForm form = new HyperlinkForm(e.ControllerParameters);

            // The form's result is passed back through e.DialogResult.
            e.DialogResult = form.ShowDialog();

            form.Dispose();

            // Setting Handled stops the editor from also showing its own hyperlink form.
            e.Handled = true;
        }

        private void ribbonControl_ShowCustomizationMenu(object sender, RibbonCustomizationMenuEventArgs e)
        {
            // Suppresses the ribbon's right-click customization menu.
            e.ShowCustomizationMenu = false;
        }

        private void OutlineSwitch_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (SelectedDocumentPanel != null)
            {
                // Applies the switch's checked state to the selected panel. Nothing happens when
                // no panel is selected.
                SelectedDocumentPanel.ShowOutline(SP.Checked);
            }
        }

        private void SaveButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SaveCurrentDocument();
        }

        /// <summary>
        /// Inserts Open XML bytes at the caret of the selected editor and keeps the source
        /// formatting. It does nothing when there is no editor or when the content is null or
        /// empty.
        /// </summary>
        private void InsertDocumentBytes(byte[] content)
        {
            if (SelectedDocumentPanel == null || SelectedDocumentPanel.Editor == null)
                return;

            if (content == null || content.Length == 0)
                return;

            Stream contentStream = new MemoryStream(content);

            DocumentPosition caretPosition = SelectedDocumentPanel.Editor.Document.CaretPosition;
            SelectedDocumentPanel.Editor.Document.InsertDocumentContent(caretPosition, contentStream, DevExpress.XtraRichEdit.DocumentFormat.OpenXml, InsertOptions.KeepSourceFormatting);
        }

        private void InsertHomeButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Each of these handlers passes one fixed module value to InsertStoredDocument.
            InsertStoredDocument(MELLEVO.VODM403899.VODM286282.VODM583688.Home);
        }

        private void InsertOrdersButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            InsertStoredDocument(MELLEVO.VODM403899.VODM286282.VODM583688.Orders);
        }

        private void InsertWorkflowButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            InsertStoredDocument(MELLEVO.VODM403899.VODM286282.VODM583688.Workflow);
        }

        private void InsertFinanceButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            InsertStoredDocument(MELLEVO.VODM403899.VODM286282.VODM583688.Finance);
        }

        private void InsertInventoryButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            InsertStoredDocument(MELLEVO.VODM403899.VODM286282.VODM583688.Inventory);
        }

        private void InsertPersonnelButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            InsertStoredDocument(MELLEVO.VODM403899.VODM286282.VODM583688.Personnel);
        }

        private void InsertAccountingButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            InsertStoredDocument(MELLEVO.VODM403899.VODM286282.VODM583688.Accounting);
        }

        private void InsertUtilitiesButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            InsertStoredDocument(MELLEVO.VODM403899.VODM286282.VODM583688.Utilities);
        }

        private void InsertWindowButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            InsertStoredDocument(MELLEVO.VODM403899.VODM286282.VODM583688.Window);
        }

        private void InsertGlobalsButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            InsertStoredDocument(MELLEVO.VODM403899.VODM286282.VODM583688.Globals);
        }

        private void InsertHotKeysButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            InsertStoredDocument(MELLEVO.VODM403899.VODM286282.VODM583688.HotKeys);
        }

        private void InsertToolsButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            InsertStoredDocument(MELLEVO.VODM403899.VODM286282.VODM583688.Tools);
        }
    }
}
