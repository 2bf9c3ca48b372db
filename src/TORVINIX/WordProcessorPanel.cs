/*
 * Hosts a tabbed rich-text editor with a ribbon and an as-you-type spell checker. Each tab holds a
 * DocumentPanel whose editor is wired up by SetUpDocumentPanel, which loads the file at a given
 * path or creates a new document. That wiring also gives the editor the shared spell checker,
 * whose dictionaries LoadDictionaries rebuilds for a language index. Closing, saving and counting
 * walk the tab pages and read each page's first control as a DocumentPanel. CopyFormatting stores
 * a range that PasteFormatting later reads, so the two must be called in that order. Two editor
 * lists record which editors have already received the embedded content inserted by emMmSZkMpt.
 */
using DevExpress.Skins;
using DevExpress.XtraBars.Localization;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout.Localization;
using DevExpress.XtraNavBar;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraRichEdit.Export;
using DevExpress.XtraSpellChecker;
using DevExpress.XtraSpellChecker.Localization;
using DevExpress.XtraTab;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using static TORVINIX.Localizers;

namespace TORVINIX
{
	using DocumentFormat = DevExpress.XtraRichEdit.DocumentFormat;

	public partial class WordProcessorPanel : UserControl
	{
		[Description("")]
		[DefaultValue(false)]
		[Category("Appearance")]
		public bool VODM607314
		{
			get
			{
				return UDjDiYJMMh;
			}
			set
			{
				UDjDiYJMMh = value;
			}
		}

		/// <summary>
		/// Prefers the value set through VODM546360. A local value is created only when neither a
		/// local one nor the one on VODM841384.VODM448087.VODM979217 exists. If the global one
		/// exists and nothing was set locally, the global one is returned.
		/// </summary>
		public VODM841384.VODM721560 VODM844921
		{
			get
			{
				if (RdEDWVrm1F == null && (VODM841384.VODM448087.VODM979217 == null || VODM841384.VODM448087.VODM979217.VODM844921 == null))
				{
					RdEDWVrm1F = new VODM841384.VODM721560(MISANO.VODM371440.VODM354900, 1, "");
				}
				return RdEDWVrm1F ?? VODM841384.VODM448087.VODM979217.VODM844921;
			}
		}

		/// <summary>
		/// Returns the stored field. CountModifiedDocuments computes a fresh count but does not
		/// write this field.
		/// </summary>
		public int ModifiedDocumentCount
		{
			get
			{
				return modifiedDocumentCount;
			}
		}

		/// <summary>
		/// Null when no tab is selected, the selected tab has no controls, or its first control is
		/// not a DocumentPanel.
		/// </summary>
		public DocumentPanel SelectedDocumentPanel
		{
			get
			{
				if (xtraTabControl.SelectedTabPage != null && xtraTabControl.SelectedTabPage.Controls.Count != 0)
				{
					return xtraTabControl.SelectedTabPage.Controls[0] as DocumentPanel;
				}
				return null;
			}
		}

		/// <summary>
		/// Stores a local value, which the VODM844921 getter then returns ahead of the global one.
		/// </summary>
		public void VODM546360(VODM841384.VODM721560 VODM844921)
		{
			RdEDWVrm1F = VODM844921;
		}

		/// <summary>
		/// Installs the panel's localizers for editors, spell checker, nav bar, layout, bars,
		/// office and rich edit. Any exception is logged under the BOM tag and not rethrown, so
		/// localizers assigned before the failing one stay active.
		/// </summary>
		private void InitLocalizers()
		{
			try
			{
				Localizer.Active = new LanguageEditorsLocalizer();
				SpellCheckerLocalizer.Active = new LanguageSpellCheckerLocalizer();
				NavBarLocalizer.Active = new LanguageNavBarLocalizer();
				LayoutLocalizer.Active = new LanguageLayoutLocalizer();
				BarLocalizer.Active = new LanguageBarLocalizer();
				DevExpress.Utils.Localization.XtraLocalizer<DevExpress.Office.Localization.OfficeStringId>.Active = new LanguageOfficeLocalizer();
				DevExpress.Utils.Localization.XtraLocalizer<DevExpress.XtraRichEdit.Localization.XtraRichEditStringId>.Active = new LanguageRichEditLocalizer();
				DevExpress.Utils.Localization.XtraLocalizer<DevExpress.XtraRichEdit.Localization.RichEditExtensionsStringId>.Active = new LanguageRichEditExtensionsLocalizer();
			}
			catch (Exception e)
			{
				MISANO.VODM049981.VODM075914(string.Format("InitLocalizer {0}", "BOM"), e, 0);
			}
		}

		/// <summary>
		/// Fields are initialised before InitializeComponent. When xFNmIsRblB is true, the ribbon
		/// buttons, command factory and first editor are not set up.
		/// </summary>
		public WordProcessorPanel()
		{
			documentNumber = 1;
			sHkDSc0oId = DateTime.MinValue;
			xBADJCv3Jt = DateTime.MinValue;
			W6lDKb58ov = DateTime.MinValue;
			activeDocument = string.Empty;
			u53D8fnDn4 = new List<RichEditControl>();
			VSoDvGwEBU = new List<RichEditControl>();
			dictionariesLoadTime = DateTime.MinValue;
			RichEditControlCompatibility.UseThemeFonts = false;
			DpiProvider.Default.DpiScaleFactor.ToString();
			InitializeComponent();
			if (!xFNmIsRblB)
			{
				currentEditor = RichEditControl1.Editor;
				jfDXXs4alB.Glyph = TORVINIX.Properties.Resources.l6U1CkBc6a();
				duiXVsf5bV.Glyph = TORVINIX.Properties.Resources.Uuk1I2mv1P;
				OAkX1PoQ7A.Glyph = TORVINIX.Properties.Resources.Close;
				S8mXkQjKaI.Glyph = TORVINIX.Properties.Resources.FJj1uMIRNn();
				OAkX1PoQ7A.ItemClick += CloseButton_ItemClick;
				S8mXkQjKaI.ItemClick += CopyFormattingButton_ItemClick;
				jfDXXs4alB.ItemClick += PdfButton_ItemClick;
				duiXVsf5bV.ItemClick += PrintButton_ItemClick;
				// The four buttons are created in code, so they must be added to the ribbon's item
				// collection as well as having their click handlers attached.
				ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] { OAkX1PoQ7A, S8mXkQjKaI, jfDXXs4alB, duiXVsf5bV });
				RichEditCommandSetup.InstallCommandFactory(RichEditControl1.Editor);
				// With an empty path and s false, the built-in editor receives a new blank
				// document and nothing is saved to disk.
				SetUpDocumentPanel(RichEditControl1, "", false);
				currentEditor = RichEditControl1.Editor;
				VODM651798();
			}
		}

		/// <summary>
		/// Spell checking works with an invariant culture, because each dictionary carries its own
		/// culture and document culture detection is turned off. The timer is started only after
		/// the dictionaries are loaded.
		/// </summary>
		private void WordProcessorPanel_Load(object sender, EventArgs e)
		{
			if (!xFNmIsRblB)
			{
				RichEditControl1.Editor.Options.SpellChecker.AutoDetectDocumentCulture = false;
				RichEditControl1.Editor.Options.DocumentSaveOptions.CurrentFormat = DocumentFormat.OpenXml;
				spellChecker.SpellCheckMode = SpellCheckMode.AsYouType;
				spellChecker.ParentContainer = this;
				spellChecker.CheckAsYouTypeOptions.CheckControlsInParentContainer = true;
				spellChecker.Culture = CultureInfo.InvariantCulture;
				LoadDictionaries(MISANO.VODM133380.Language.Index);
				timer.Enabled = true;
			}
		}

		/// <summary>
		/// Tabs whose first control is not a DocumentPanel, or whose panel has no editor, are not
		/// counted.
		/// </summary>
		private int CountModifiedDocuments()
		{
			int modifiedCount = 0;
			foreach (XtraTabPage tabPage in xtraTabControl.TabPages)
			{
				DocumentPanel editorPanel = tabPage.Controls[0] as DocumentPanel;
				if (editorPanel != null && editorPanel.Editor != null && editorPanel.Editor.Modified)
				{
					modifiedCount++;
				}
			}
			return modifiedCount;
		}

		/// <summary>
		/// Returns Cancel for an unmodified editor, and also when the user picks Cancel or the save
		/// throws. Without allowCancel, only Yes or No can come from the dialog.
		/// </summary>
		private DialogResult AskToSaveDocument(RichEditControl editor, bool allowCancel)
		{
			DialogResult dialogResult = DialogResult.Cancel;
			if (editor.Modified)
			{
				XtraTabPage xtraTabPage = GetTabPage(editor);
				string text = string.Format("File {0} has changed !\n Do you want to save it ?", xtraTabPage.Text);
				dialogResult = ((!allowCancel) ? MessageBoxHelper.TopMostMessageBox.Show(text, "After", MessageBoxButtons.YesNo) : MessageBoxHelper.TopMostMessageBox.Show(text, "After", MessageBoxButtons.YesNoCancel));
				if (dialogResult == DialogResult.Yes)
				{
					try
					{
						// A failed save is logged and Cancel is returned, so the caller does not
						// carry on as if the save succeeded.
						editor.SaveDocument();
					}
					catch (Exception ex)
					{
						MISANO.VODM049981.VODM075914(string.Format("Save document failed with exception {0}", ex.Message));
						dialogResult = DialogResult.Cancel;
					}
				}
			}
			return dialogResult;
		}

		/// <summary>
		/// When the document is modified and the answer is Cancel, the tab stays open. After a tab
		/// is removed, the last remaining tab is selected. If none remain, VODM951429 is called
		/// with an empty name and false.
		/// </summary>
		private void CloseCurrentDocument()
		{
			if (SelectedDocumentPanel != null)
			{
				if (SelectedDocumentPanel.Editor.Modified && AskToSaveDocument(SelectedDocumentPanel.Editor, allowCancel: true) == DialogResult.Cancel)
				{
					return;
				}
				XtraTabPage xtraTabPage = GetTabPage(SelectedDocumentPanel.Editor);
				if (xtraTabPage != null)
				{
					xtraTabControl.TabPages.Remove(xtraTabPage);
					if (xtraTabControl.TabPages.Count == 0)
					{
						VODM951429("", false);
						return;
					}
					xtraTabControl.SelectedTabPage = xtraTabControl.TabPages[xtraTabControl.TabPages.Count - 1];
				}
			}
		}

		private string GetApplicationDirectory()
		{
			return Path.GetDirectoryName(Application.ExecutablePath);
		}

		/// <summary>
		/// Creates an empty UTF-8 file in the data folder if it is missing. If that fails, the
		/// error is logged and the path is still returned.
		/// </summary>
		private string GetUserDictionaryPath()
		{
			string text = string.Format("{0}/UserDictionary.txt", MISANO.VODM133380.DataFolder);
			if (!File.Exists(text))
			{
				try
				{
					File.WriteAllText(text, "", Encoding.UTF8);
				}
				catch (Exception ex)
				{
					MISANO.VODM049981.VODM075914(string.Format("Exception {0}", ex.Message));
				}
			}
			return text;
		}

		/// <summary>
		/// The alphabet always comes from the en resource folder, while the word list is the
		/// per-user file from GetUserDictionaryPath.
		/// </summary>
		private void AddUserDictionary()
		{
			string text = GetApplicationDirectory();
			SpellCheckerCustomDictionary spellCheckerCustomDictionary = new SpellCheckerCustomDictionary();
			spellCheckerCustomDictionary.AlphabetPath = string.Format("{0}/Resource/Dictionaries/en/Alphabet.xml", text);
			spellCheckerCustomDictionary.DictionaryPath = GetUserDictionaryPath();
			spellCheckerCustomDictionary.Culture = CultureInfo.InvariantCulture;
			spellChecker.Dictionaries.Add(spellCheckerCustomDictionary);
		}

		/// <summary>
		/// The name at index e in MISANO.LanguageSettings.Names serves as folder name, file stem
		/// and culture name. For a name such as de this gives Resource/Dictionaries/de/de.dic and
		/// Resource/Dictionaries/de/Correction.aff. The CultureInfo constructor throws if the name
		/// is not a known culture.
		/// </summary>
		private SpellCheckerOpenOfficeDictionary CreateLanguageDictionary(int e)
		{
			string appDirectory = GetApplicationDirectory();
			string language = MISANO.LanguageSettings.Names[e];
			SpellCheckerOpenOfficeDictionary spellCheckerOpenOfficeDictionary = new SpellCheckerOpenOfficeDictionary();
			string dictionaryPath = string.Format("{0}/Resource/Dictionaries/{1}/{1}.dic", appDirectory, language);
			string grammarPath = string.Format("{0}/Resource/Dictionaries/{1}/Correction.aff", appDirectory, language);
			spellCheckerOpenOfficeDictionary.DictionaryPath = dictionaryPath;
			spellCheckerOpenOfficeDictionary.GrammarPath = grammarPath;
			spellCheckerOpenOfficeDictionary.Culture = new CultureInfo(language);
			return spellCheckerOpenOfficeDictionary;
		}

		/// <summary>
		/// documentNumber starts at 1 and is incremented first, so the first call returns "doc 2".
		/// </summary>
		private string NextDocumentName()
		{
			documentNumber++;
			return string.Format("doc {0}", documentNumber);
		}

		/// <summary>
		/// Inserts embedded OpenXml content at the start of each tab's document and immediately
		/// deletes the inserted range. Editors are recorded in u53D8fnDn4 (for e) and VSoDvGwEBU
		/// (for o) so they are not processed again. s chooses between two resource sets. Example:
		/// with e and o true, an editor already in u53D8fnDn4 but not in VSoDvGwEBU gets needDecKey
		/// 0 and needSendKey 1, so only the third block runs.
		/// </summary>
		private void emMmSZkMpt(bool e = true, bool o = true, bool s = false)
		{
			if (!e && !o)
			{
				return;
			}
			MISANO.VODM049981.VODM075914(string.Format("RefreshShareData shareDeKey=[{0}] shareSendKey=[{1}]", e, o));
			foreach (XtraTabPage tabPage in xtraTabControl.TabPages)
			{
				DocumentPanel editorPanel = tabPage.Controls[0] as DocumentPanel;
				if (editorPanel == null)
				{
					continue;
				}
				bool hasDecKey = u53D8fnDn4.Contains(editorPanel.Editor);
				bool hasSendKey = VSoDvGwEBU.Contains(editorPanel.Editor);
				int needDecKey;
				if (e && !hasDecKey)
				{
					needDecKey = 1;
				}
				else
				{
					needDecKey = 0;
				}
				int needSendKey;
				if (o && !hasSendKey)
				{
					needSendKey = 1;
				}
				else
				{
					needSendKey = 0;
				}
				if (needDecKey + needSendKey == 0)
				{
					continue;
				}
				// Undo is disabled around the insert and delete steps, so they do not appear in
				// the user's undo history. It is re-enabled at the end of the iteration.
				editorPanel.Editor.Options.DocumentCapabilities.Undo = DocumentCapability.Disabled;
				// When both parts are missing, one combined resource covers both lists. The flags
				// are set to true so the two single-part blocks below are skipped.
				if (e && o && !hasDecKey && !hasSendKey)
				{
					hasDecKey = true;
					hasSendKey = true;
					Stream stream = new MemoryStream(s ? TORVINIX.Properties.Resources.BSj1Lj8wwX() : TORVINIX.Properties.Resources.cTT1tZfY5Q());
					DocumentPosition start = editorPanel.Editor.Document.Range.Start;
					DocumentRange range = editorPanel.Editor.Document.InsertDocumentContent(start, stream, DocumentFormat.OpenXml, InsertOptions.KeepSourceFormatting);
					editorPanel.Editor.Document.Delete(range);
					u53D8fnDn4.Add(editorPanel.Editor);
					VSoDvGwEBU.Add(editorPanel.Editor);
					MISANO.VODM049981.VODM075914(string.Format("RefreshShareData VODM883502Key Added {0}", GetTabTitle(editorPanel.Editor)));
				}
				if (e && !hasDecKey)
				{
					hasDecKey = true;
					Stream stream2 = new MemoryStream(s ? TORVINIX.Properties.Resources.cEm1O4Xo1D() : TORVINIX.Properties.Resources.piu1rYV1H3());
					DocumentPosition start2 = editorPanel.Editor.Document.Range.Start;
					DocumentRange range2 = editorPanel.Editor.Document.InsertDocumentContent(start2, stream2, DocumentFormat.OpenXml, InsertOptions.KeepSourceFormatting);
					editorPanel.Editor.Document.Delete(range2);
					u53D8fnDn4.Add(editorPanel.Editor);
					MISANO.VODM049981.VODM075914(string.Format("RefreshShareData shareDec837Key Added {0}", GetTabTitle(editorPanel.Editor)));
				}
				if (o && !hasSendKey)
				{
					hasSendKey = true;
					Stream stream3 = new MemoryStream(s ? TORVINIX.Properties.Resources.BxV1HnaUr7() : TORVINIX.Properties.Resources.mAyb7GiYyp());
					DocumentPosition start3 = editorPanel.Editor.Document.Range.Start;
					DocumentRange range3 = editorPanel.Editor.Document.InsertDocumentContent(start3, stream3, DocumentFormat.OpenXml, InsertOptions.KeepSourceFormatting);
					editorPanel.Editor.Document.Delete(range3);
					VSoDvGwEBU.Add(editorPanel.Editor);
					MISANO.VODM049981.VODM075914(string.Format("RefreshShareData shareSendKey Added {0}", GetTabTitle(editorPanel.Editor)));
				}
				editorPanel.Editor.Options.DocumentCapabilities.Undo = DocumentCapability.Enabled;
			}
			// Updated whenever e or o is true, even if no editor needed changes.
			W6lDKb58ov = DateTime.Now;
		}

		/// <summary>
		/// The list is cleared first, so repeated calls replace the dictionaries rather than
		/// accumulate them. The order is: the language at index 1, then the language at index e,
		/// then the user dictionary.
		/// </summary>
		private void LoadDictionaries(int e)
		{
			spellChecker.Dictionaries.Clear();
			SpellCheckerOpenOfficeDictionary spellCheckerOpenOfficeDictionary = null;
			spellCheckerOpenOfficeDictionary = CreateLanguageDictionary(1);
			spellChecker.Dictionaries.Add(spellCheckerOpenOfficeDictionary);
			spellCheckerOpenOfficeDictionary = CreateLanguageDictionary(e);
			spellChecker.Dictionaries.Add(spellCheckerOpenOfficeDictionary);
			AddUserDictionary();
		}

		/// <summary>
		/// Keeps a range covering the current selection. PasteFormatting reads its character and
		/// paragraph properties later, so it must be called after this method.
		/// </summary>
		private void CopyFormatting(DocumentEditor e)
		{
			DocumentRange selection = e.Document.Selection;
			SubDocument subDocument = selection.BeginUpdateDocument();
			copiedFormatRange = subDocument.CreateRange(selection.Start, e.Document.Selection.Length);
			selection.EndUpdateDocument(subDocument);
		}

		/// <summary>
		/// Character properties are copied before paragraph properties. Each Begin call is closed
		/// in reverse order of opening, and the editor's BeginUpdate/EndUpdate wraps all of it.
		/// </summary>
		private void PasteFormatting(DocumentEditor e)
		{
			DocumentRange selection = e.Document.Selection;
			e.BeginUpdate();
			SubDocument subDocument = selection.BeginUpdateDocument();
			SubDocument sourceDocument = copiedFormatRange.BeginUpdateDocument();
			CharacterProperties characterProperties = subDocument.BeginUpdateCharacters(selection);
			CharacterProperties cp = sourceDocument.BeginUpdateCharacters(copiedFormatRange);
			characterProperties.Assign(cp);
			sourceDocument.EndUpdateCharacters(cp);
			subDocument.EndUpdateCharacters(characterProperties);
			ParagraphProperties paragraphProperties = subDocument.BeginUpdateParagraphs(selection);
			ParagraphProperties pp = sourceDocument.BeginUpdateParagraphs(copiedFormatRange);
			paragraphProperties.Assign(pp);
			sourceDocument.EndUpdateParagraphs(pp);
			subDocument.EndUpdateParagraphs(paragraphProperties);
			copiedFormatRange.EndUpdateDocument(sourceDocument);
			selection.EndUpdateDocument(subDocument);
			e.EndUpdate();
		}

		/// <summary>
		/// The plain-text check runs first, and an empty path then maps to OpenXml. Any other path
		/// that is not an OpenXml package gives Undefined.
		/// </summary>
		private DocumentFormat GetDocumentFormat(string e, bool o)
		{
			DocumentFormat documentFormat = DocumentFormat.Undefined;
			if (MELLEVO.FileKinds.IsPlainText(e))
			{
				return DocumentFormat.PlainText;
			}
			if (e.Length == 0)
			{
				return DocumentFormat.OpenXml;
			}
			if (MELLEVO.FileKinds.IsOpenXmlPackage(e))
			{
				return DocumentFormat.OpenXml;
			}
			return documentFormat;
		}

		private DocumentPanel CreateDocumentPanel(string e, bool o)
		{
			DocumentPanel editorPanel = new DocumentPanel();
			SetUpDocumentPanel(editorPanel, e, o);
			currentEditor = editorPanel.Editor;
			return editorPanel;
		}

		/// <summary>
		/// o is the file path, and s stops a new document from being created when the file does not
		/// exist. For a missing file with s false, a blank document is created and, if o is
		/// non-empty, saved there as OpenXml.
		/// </summary>
		private void SetUpDocumentPanel(DocumentPanel e, string o, bool s)
		{
			e.Dock = DockStyle.Fill;
			e.Location = new Point(0, 0);
			e.Editor.MenuManager = ribbonControl;
			e.Name = string.Format("CompactUICtrl{0}", documentNumber);
			e.Size = new Size(1011, 379);
			e.Editor.Options.DocumentSaveOptions.CurrentFormat = GetDocumentFormat(o, false);
			e.Enter += DocumentPanel_Enter;
			e.Editor.MouseUp += Editor_MouseUp;
			e.Editor.HyperlinkFormShowing += VODM091312_HyperlinkFormShowing;
			e.Editor.PopupMenuShowing += Editor_PopupMenuShowing;
			e.Editor.FileSaved += Editor_FileSaved;
			e.Editor.HyperlinkClick += newHyperlinkClick;
			e.Editor.TableStyleFormShowing += newTableStyleFormShowing;
			if (File.Exists(o))
			{
				if (VODM607314)
				{
					e.Editor.LoadDocument(o, DocumentFormat.OpenXml);
				}
				else
				{
					e.Editor.LoadDocument(o, GetDocumentFormat(o, true));
				}
			}
			else if (!s)
			{
				e.Editor.CreateNewDocument(false);
				if (o.Length > 0)
				{
					e.Editor.SaveDocument(o, DocumentFormat.OpenXml);
				}
			}
			e.Editor.SpellChecker = spellChecker;
			e.Editor.Options.SpellChecker.AutoDetectDocumentCulture = false;
			// Set again after loading or creating, so the save format is the one derived from o
			// whatever those steps left in place.
			e.Editor.Options.DocumentSaveOptions.CurrentFormat = GetDocumentFormat(o, false);
		}

		private void newTableStyleFormShowing(object sender, TableStyleFormShowingEventArgs args)
		{
		}

		private void newHyperlinkClick(object sender, HyperlinkClickEventArgs args)
		{
		}

		private void SetOutlineSwitch(bool e)
		{
			if (SP.Checked != e)
			{
				SP.Checked = e;
			}
		}

		/// <summary>
		/// Only HTML export is changed, with CSS written inline. Other export formats pass through
		/// untouched.
		/// </summary>
		private void OnBeforeExport(object sender, BeforeExportEventArgs e)
		{
			if (e.Options is HtmlDocumentExporterOptions htmlDocumentExporterOptions)
			{
				htmlDocumentExporterOptions.CssPropertiesExportType = CssPropertiesExportType.Inline;
			}
		}

		/// <summary>
		/// A value of zero or below is replaced by the result of VODM088885.VODM687061() and stored
		/// back on ppd, so later calls return the cached value.
		/// </summary>
		public static int VODM090447(VODM841384.VODM721560 ppd)
		{
			if (ppd.VODM008911 < 0 || ppd.VODM008911 == 0)
			{
				ppd.VODM008911 = ppd.VODM088885.VODM687061();
			}
			return ppd.VODM008911;
		}

		/// <summary>
		/// Ensures the value is set, creates any of its three directories that are missing, runs
		/// VODM651798, and then logs the start parameters. Nothing happens when xFNmIsRblB is true.
		/// </summary>
		public void VODM720274()
		{
			if (!xFNmIsRblB)
			{
				VODM844921.VODM008911 = VODM090447(VODM844921);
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
				MISANO.VODM049981.VODM075914(string.Format("Start {0} -r {1} -p {2} -t {3}", (int)MISANO.VODM325013.VODM466905, VODM844921.VODM008911, ((MELLEVO.VODM269400.VODM055456)VODM844921.VODM769748).VODM364562, MISANO.VODM049981.VODM687912));
			}
		}

		/// <summary>
		/// Uses a temporary, disposed editor, so the open tabs are not touched. The target
		/// directory is created if needed. Any failure is logged rather than thrown, so callers get
		/// no error signal.
		/// </summary>
		public void SaveAsPlainText(string filePath, string targetPath)
		{
			MISANO.VODM049981.VODM075914(string.Format("SaveAsPlanText from=[{0}] to=[{1}]", filePath, targetPath));
			try
			{
				using (RichEditControl richEditControl = new RichEditControl())
				{
					richEditControl.BeforeExport += OnBeforeExport;
					richEditControl.LoadDocument(filePath);
					richEditControl.Options.DocumentSaveOptions.CurrentFormat = DocumentFormat.PlainText;
					string directoryName = Path.GetDirectoryName(targetPath);
					if (!string.IsNullOrEmpty(directoryName) && !Directory.Exists(directoryName))
					{
						Directory.CreateDirectory(directoryName);
					}
					richEditControl.SaveDocument(targetPath, DocumentFormat.PlainText);
					richEditControl.CreateNewDocument(false);
				}
			}
			catch (Exception e)
			{
				MISANO.VODM049981.VODM075914(string.Format("Failed copy file from=[{0}] to=[{1}]", filePath, targetPath), e, 0);
			}
		}
	}
}
