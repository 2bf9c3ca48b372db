/*
 * Localizes DevExpress UI texts and adds a hyperlink dialog with an extra memo box for the link
 * address. Ten localizers read each text from their own static table, indexed by language and
 * string id. When an entry is null or empty, they return the library's built-in text instead. The
 * language index comes from MISANO.VODM133380.Language.Index once, when each instance is
 * constructed. That index selects both the reported language name and the table row, so every
 * Texts table must be filled before the localizer answers a request. A separate German editors
 * localizer returns fixed texts for seven editor ids. The hyperlink form rearranges the inherited
 * DevExpress HyperlinkForm, adds a memo that shows the address run through MISANO.LinkText, and
 * keeps the address box, the memo and the controller's NavigateUri in step through event handlers.
 */
using System;

using System.Security.Cryptography;
using System.Runtime.CompilerServices;
using System.IO.Compression;


using DevExpress.XtraPrinting;
using DevExpress.XtraRichEdit.API.Native;

using System.Resources;

using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

using DevExpress.XtraRichEdit.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit.Localization;

namespace TORVINIX
{
    public partial class Localizers
    {
        public partial class VODM386286
        {
            /// <summary>
            /// Empty constructor; the nested class declares no fields or behavior here.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public VODM386286()
            {
            }
        }

        /// <summary>
        /// Looks up bar texts by table instead of by switch. The row is the language index taken at
        /// construction and the column is the numeric BarString value. For example, language index
        /// 1 and an id whose value is 5 read Texts[1, 5].
        /// </summary>
        public class LanguageBarLocalizer : DevExpress.XtraBars.Localization.BarLocalizer
        {
            /// <summary>
            /// Shared by all instances. The first dimension must cover every language index and the
            /// second every BarString value requested. Otherwise the lookup throws
            /// IndexOutOfRangeException, or NullReferenceException while the array is unassigned.
            /// </summary>
            public static string[,] Texts;

            /// <summary>
            /// Fixed when the object is built, so a later change to the current language does not
            /// affect an existing instance; a new instance must be created to switch.
            /// </summary>
            private int _languageId;

            public override string Language
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    // Uses the same index as the Texts row, so the reported name and the returned
                    // texts always belong to one language, provided Names and Texts use the same
                    // ordering.
                    return MISANO.LanguageSettings.Names[_languageId];
                }
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            public override string GetLocalizedString(DevExpress.XtraBars.Localization.BarString id)
            {
                // The enum value is cast straight to a column index, so the table layout must
                // follow the enum's numeric values, not declaration order or names.
                string i = Texts[_languageId, (int)id];
                // Null and empty both count as missing, so a translation cannot be deliberately
                // blank; it always falls back to the library text for that id.
                if (i == null || i.Length == 0)
                    i = base.GetLocalizedString(id);
                return i;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            public LanguageBarLocalizer()
            {
                // Reads the current language once; the constructor gives no fallback if the index
                // lies outside Names or Texts.
                _languageId = MISANO.VODM133380.Language.Index;
            }
        }
        /// <summary>
        /// Same table scheme as the bar localizer, applied to layout texts; columns are
        /// LayoutStringId values.
        /// </summary>
        public class LanguageLayoutLocalizer : DevExpress.XtraLayout.Localization.LayoutLocalizer
        {
            /// <summary>
            /// A separate table from the other localizers; its column count must cover the
            /// LayoutStringId values in use.
            /// </summary>
            public static string[,] Texts;

            private int _languageId;

            public override string Language
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    return MISANO.LanguageSettings.Names[_languageId];
                }
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            public override string GetLocalizedString(DevExpress.XtraLayout.Localization.LayoutStringId id)
            {
                // An empty or null cell returns the layout library's default text for that id.
                string i = Texts[_languageId, (int)id];
                if (i == null || i.Length == 0)
                    i = base.GetLocalizedString(id);
                return i;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            public LanguageLayoutLocalizer()
            {
                // Captures the language index for both Language and GetLocalizedString.
                _languageId = MISANO.VODM133380.Language.Index;
            }
        }

        /// <summary>
        /// Same table scheme for navigation bar texts, with columns given by NavBarStringId values.
        /// </summary>
        public class LanguageNavBarLocalizer : DevExpress.XtraNavBar.NavBarLocalizer
        {
            public static string[,] Texts;

            private int _languageId;

            public override string Language
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    return MISANO.LanguageSettings.Names[_languageId];
                }
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            public override string GetLocalizedString(DevExpress.XtraNavBar.NavBarStringId id)
            {
                // Row is the captured language, column is the NavBarStringId value.
                string i = Texts[_languageId, (int)id];
                if (i == null || i.Length == 0)
                    i = base.GetLocalizedString(id);
                return i;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            public LanguageNavBarLocalizer()
            {
                // Language is fixed here; later language changes need a new instance.
                _languageId = MISANO.VODM133380.Language.Index;
            }
        }
        /// <summary>
        /// Same table scheme for texts shared by the Office-style controls, keyed by
        /// OfficeStringId.
        /// </summary>
        public class LanguageOfficeLocalizer : DevExpress.Office.Localization.OfficeLocalizer
        {
            public static string[,] Texts;

            private int _languageId;

            public override string Language
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    return MISANO.LanguageSettings.Names[_languageId];
                }
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            public override string GetLocalizedString(DevExpress.Office.Localization.OfficeStringId id)
            {
                // Missing entries are handled by the check below, not by the table itself.
                string i = Texts[_languageId, (int)id];
                if (i == null || i.Length == 0)
                    i = base.GetLocalizedString(id);
                return i;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            public LanguageOfficeLocalizer()
            {
                _languageId = MISANO.VODM133380.Language.Index;
            }
        }
        /// <summary>
        /// Same table scheme for the rich edit extension texts, keyed by
        /// RichEditExtensionsStringId.
        /// </summary>
        public class LanguageRichEditExtensionsLocalizer : DevExpress.XtraRichEdit.Localization.RichEditExtensionsLocalizer
        {
            public static string[,] Texts;

            private int _languageId;

            public override string Language
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    return MISANO.LanguageSettings.Names[_languageId];
                }
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            public override string GetLocalizedString(DevExpress.XtraRichEdit.Localization.RichEditExtensionsStringId id)
            {
                // Throws if the table has fewer columns than the id's numeric value plus one.
                string i = Texts[_languageId, (int)id];
                if (i == null || i.Length == 0)
                    i = base.GetLocalizedString(id);
                return i;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            public LanguageRichEditExtensionsLocalizer()
            {
                _languageId = MISANO.VODM133380.Language.Index;
            }
        }
        /// <summary>
        /// Same table scheme for spell checker texts, keyed by SpellCheckerStringId.
        /// </summary>
        public class LanguageSpellCheckerLocalizer : DevExpress.XtraSpellChecker.Localization.SpellCheckerLocalizer
        {
            public static string[,] Texts;

            private int _languageId;

            public override string Language
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    return MISANO.LanguageSettings.Names[_languageId];
                }
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            public override string GetLocalizedString(DevExpress.XtraSpellChecker.Localization.SpellCheckerStringId id)
            {
                // Reads this class's own Texts, not another localizer's table, even where enum
                // values coincide.
                string i = Texts[_languageId, (int)id];
                if (i == null || i.Length == 0)
                    i = base.GetLocalizedString(id);
                return i;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            public LanguageSpellCheckerLocalizer()
            {
                _languageId = MISANO.VODM133380.Language.Index;
            }
        }
        /// <summary>
        /// Table-driven counterpart of GermanEditorsLocalizer for the same editor ids. Whichever of
        /// the two is assigned to Localizer.Active last decides the editor texts.
        /// </summary>
        public class LanguageEditorsLocalizer : DevExpress.XtraEditors.Controls.Localizer
        {
            public static string[,] Texts;

            private int _languageId;

            public override string Language
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    return MISANO.LanguageSettings.Names[_languageId];
                }
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            public override string GetLocalizedString(DevExpress.XtraEditors.Controls.StringId id)
            {
                // Covers every StringId, unlike the German localizer's seven fixed cases; unfilled
                // cells fall back to the library text.
                string i = Texts[_languageId, (int)id];
                if (i == null || i.Length == 0)
                    i = base.GetLocalizedString(id);
                return i;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            public LanguageEditorsLocalizer()
            {
                _languageId = MISANO.VODM133380.Language.Index;
            }
        }
        /// <summary>
        /// Same table scheme for rich edit texts, keyed by XtraRichEditStringId.
        /// </summary>
        public class LanguageRichEditLocalizer : DevExpress.XtraRichEdit.Localization.XtraRichEditLocalizer
        {
            public static string[,] Texts;

            private int _languageId;

            public override string Language
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    return MISANO.LanguageSettings.Names[_languageId];
                }
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            public override string GetLocalizedString(DevExpress.XtraRichEdit.Localization.XtraRichEditStringId id)
            {
                // Row and column as in the other localizers; this table is independent of the rich
                // edit extensions table.
                string i = Texts[_languageId, (int)id];
                if (i == null || i.Length == 0)
                    i = base.GetLocalizedString(id);
                return i;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            public LanguageRichEditLocalizer()
            {
                _languageId = MISANO.VODM133380.Language.Index;
            }
        }
        /// <summary>
        /// Same table scheme for spreadsheet cell error names, keyed by
        /// XtraSpreadsheetCellErrorNameStringId.
        /// </summary>
        public class LanguageSpreadsheetCellErrorNameLocalizer : DevExpress.XtraSpreadsheet.Localization.XtraSpreadsheetCellErrorNameLocalizer
        {
            public static string[,] Texts;

            private int _languageId;

            public override string Language
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    return MISANO.LanguageSettings.Names[_languageId];
                }
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            public override string GetLocalizedString(DevExpress.XtraSpreadsheet.Localization.XtraSpreadsheetCellErrorNameStringId id)
            {
                // An empty entry keeps the library's error name for that id.
                string i = Texts[_languageId, (int)id];
                if (i == null || i.Length == 0)
                    i = base.GetLocalizedString(id);
                return i;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            public LanguageSpreadsheetCellErrorNameLocalizer()
            {
                _languageId = MISANO.VODM133380.Language.Index;
            }
        }
        /// <summary>
        /// Same table scheme for spreadsheet function names, keyed by
        /// XtraSpreadsheetFunctionNameStringId.
        /// </summary>
        public class LanguageSpreadsheetFunctionNameLocalizer : DevExpress.XtraSpreadsheet.Localization.XtraSpreadsheetFunctionNameLocalizer
        {
            public static string[,] Texts;

            private int _languageId;

            public override string Language
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    return MISANO.LanguageSettings.Names[_languageId];
                }
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            public override string GetLocalizedString(DevExpress.XtraSpreadsheet.Localization.XtraSpreadsheetFunctionNameStringId id)
            {
                // An empty entry keeps the library's function name for that id.
                string i = Texts[_languageId, (int)id];
                if (i == null || i.Length == 0)
                    i = base.GetLocalizedString(id);
                return i;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            public LanguageSpreadsheetFunctionNameLocalizer()
            {
                _languageId = MISANO.VODM133380.Language.Index;
            }
        }
        /// <summary>
        /// Same table scheme for general spreadsheet texts, keyed by XtraSpreadsheetStringId.
        /// </summary>
        public class LanguageSpreadsheetLocalizer : DevExpress.XtraSpreadsheet.Localization.XtraSpreadsheetLocalizer
        {
            public static string[,] Texts;

            private int _languageId;

            public override string Language
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    return MISANO.LanguageSettings.Names[_languageId];
                }
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            public override string GetLocalizedString(DevExpress.XtraSpreadsheet.Localization.XtraSpreadsheetStringId id)
            {
                // Row is the captured language index, column the XtraSpreadsheetStringId value.
                string i = Texts[_languageId, (int)id];
                if (i == null || i.Length == 0)
                    i = base.GetLocalizedString(id);
                return i;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            public LanguageSpreadsheetLocalizer()
            {
                // As in the other localizers, the index is read once here and never refreshed.
                _languageId = MISANO.VODM133380.Language.Index;
            }
        }

        /// <summary>
        /// Editor localizer with hard-wired texts instead of a table. Each text is fetched by a
        /// fixed numeric key from n60tZ6aMBSpSiR9dKd.JqbwR6NO3krujXGFBo.gi3bcCrT7o, and it does not
        /// depend on the current language index.
        /// </summary>
        public class GermanEditorsLocalizer : DevExpress.XtraEditors.Controls.Localizer
        {
            public override string Language
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    // Produced by the same lookup as the texts below, with its own numeric key.
                    return n60tZ6aMBSpSiR9dKd.JqbwR6NO3krujXGFBo.gi3bcCrT7o(285218);
                }
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            public override string GetLocalizedString(StringId id)
            {
                // Only the navigator format string and the six picture edit menu items are
                // replaced.
                switch (id)
                {
                    case StringId.NavigatorTextStringFormat:
                        return n60tZ6aMBSpSiR9dKd.JqbwR6NO3krujXGFBo.gi3bcCrT7o(285236);
                    case StringId.PictureEditMenuCut:
                        return n60tZ6aMBSpSiR9dKd.JqbwR6NO3krujXGFBo.gi3bcCrT7o(132110);
                    case StringId.PictureEditMenuCopy:
                        return n60tZ6aMBSpSiR9dKd.JqbwR6NO3krujXGFBo.gi3bcCrT7o(132138);
                    case StringId.PictureEditMenuPaste:
                        return n60tZ6aMBSpSiR9dKd.JqbwR6NO3krujXGFBo.gi3bcCrT7o(285274);
                    case StringId.PictureEditMenuDelete:
                        return n60tZ6aMBSpSiR9dKd.JqbwR6NO3krujXGFBo.gi3bcCrT7o(285294);
                    case StringId.PictureEditMenuLoad:
                        return n60tZ6aMBSpSiR9dKd.JqbwR6NO3krujXGFBo.gi3bcCrT7o(285312);
                    case StringId.PictureEditMenuSave:
                        return n60tZ6aMBSpSiR9dKd.JqbwR6NO3krujXGFBo.gi3bcCrT7o(131126);
                    default:
                        break;
                }
                // Ids outside the switch fall back to the base text, so every other editor text
                // keeps its standard wording while this localizer is active.
                return base.GetLocalizedString(id);
            }

            /// <summary>
            /// Creates a new GermanEditorsLocalizer and installs it as the editors' active
            /// localizer for the whole process. This replaces whatever was active before, such as a
            /// LanguageEditorsLocalizer. The method needs an existing instance, so it is called on
            /// one object and installs another.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public void Form1()
            {
                DevExpress.XtraEditors.Controls.Localizer.Active = new GermanEditorsLocalizer();
            }
        }
    }



}

namespace HyperlinkForms
{
    /// <summary>
    /// Extends the library hyperlink dialog with a memo box and two buttons that copy between the
    /// memo and the address box. The form is enlarged and the inherited controls are moved to fit.
    /// </summary>
    class HyperlinkEditForm : DevExpress.XtraRichEdit.Forms.HyperlinkForm
    {
        /// <summary>
        /// The base constructor builds the inherited controls first. InitializeCustomComponent then
        /// repositions them, so that order is required; it would fail on fields the base has not
        /// yet created.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public HyperlinkEditForm(DevExpress.XtraRichEdit.Forms.HyperlinkFormControllerParameters e) : base(e)
        {
            InitializeCustomComponent();
            // Each edit to the address box is pushed into the controller at once, so the
            // controller value is current before OK is pressed.
            btnEditAddress.EditValueChanged += new EventHandler(OnAddressEditValueChanged);
            // When the box loses focus it is overwritten with the controller's value, which shows
            // the user how the edit was stored.
            btnEditAddress.LostFocus += new EventHandler(OnAddressLostFocus);
        }

        /// <summary>
        /// Creates the four added controls, moves and resizes the inherited ones, and grows the
        /// form to fit the memo. Each BeginInit or SuspendLayout here is matched by an EndInit or
        /// ResumeLayout at the end, so that all changes are applied together.
        /// </summary>
        void InitializeCustomComponent()
        {
            this.memoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.btnUrlFromMemo = new DevExpress.XtraEditors.SimpleButton();
            this.btnMemoFromUrl = new DevExpress.XtraEditors.SimpleButton();
            this.lblMemo = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTooltip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgLinkTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTargetFrame.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAddress)).BeginInit();
            // The address and bookmark panels are suspended separately because their children are
            // laid out by the panels, not by the form.
            this.pnlAddress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBookmark)).BeginInit();
            this.pnlBookmark.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbBoomarks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit.Properties)).BeginInit();
            // Form layout is held back until all positions below are set, then applied in one pass
            // at the end.
            this.SuspendLayout();
            // 
            // txtText
            // 
            this.txtText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            // The text, tooltip and target boxes keep the x = 105, width 422 column, so they end
            // at x = 527 inside the 541-wide client area.
            this.txtText.Location = new System.Drawing.Point(105, 12);
            this.txtText.Size = new System.Drawing.Size(422, 20);
            // 
            // txtTooltip
            // 
            this.txtTooltip.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtTooltip.Location = new System.Drawing.Point(105, 40);
            this.txtTooltip.Size = new System.Drawing.Size(422, 20);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            // OK and Cancel move down to y = 425, below the memo. With Bottom|Right anchoring they
            // stay at the bottom-right corner when the resizable form grows.
            this.btnOk.Location = new System.Drawing.Point(368, 425);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(449, 425);
            // 
            // rgLinkTo
            // 
            this.rgLinkTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            // The radio group sits below the target frame box at y = 66; its transparent
            // background lets the form color show through.
            this.rgLinkTo.Location = new System.Drawing.Point(105, 87);
            this.rgLinkTo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgLinkTo.Properties.Appearance.Options.UseBackColor = true;
            this.rgLinkTo.Size = new System.Drawing.Size(420, 47);
            // 
            // cbTargetFrame
            // 
            this.cbTargetFrame.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.cbTargetFrame.Location = new System.Drawing.Point(105, 66);
            this.cbTargetFrame.Size = new System.Drawing.Size(422, 20);
            // 
            // pnlBookmark
            // 
            this.pnlBookmark.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            // The bookmark panel's size changes but not its location, so it keeps the position set
            // by the base form.
            this.pnlBookmark.Size = new System.Drawing.Size(521, 26);
            // 
            // cbBoomarks
            // 
            this.cbBoomarks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            // The bookmark combo uses x = 93 because it is placed relative to its panel, not the
            // form.
            this.cbBoomarks.Location = new System.Drawing.Point(93, 3);
            this.cbBoomarks.Size = new System.Drawing.Size(422, 20);
            // 
            // memoEdit1
            // 
            this.memoEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            // Anchored on all four sides, so the memo absorbs any extra size when the user resizes
            // the form. It starts empty and is filled in OnFormLoad.
            this.memoEdit.EditValue = "";
            this.memoEdit.Location = new System.Drawing.Point(12, 211);
            this.memoEdit.Name = "memoEdit1";
            // Both scrollbars with word wrap off keep each line of a long address on one row,
            // scrolled sideways instead of wrapped.
            this.memoEdit.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.memoEdit.Properties.WordWrap = false;
            this.memoEdit.Size = new System.Drawing.Size(521, 199);
            this.memoEdit.TabIndex = 16;
            // 
            // simpleButton1
            // 
            this.btnUrlFromMemo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            // Sits at the bottom-left, on the same row as OK and Cancel: x = 12 to 98 here, and x
            // = 114 to 200 for the second button.
            this.btnUrlFromMemo.Location = new System.Drawing.Point(12, 425);
            this.btnUrlFromMemo.Name = "simpleButton1";
            this.btnUrlFromMemo.Size = new System.Drawing.Size(86, 23);
            this.btnUrlFromMemo.TabIndex = 17;
            // Fixed German captions; these buttons are not covered by any of the localizers above.
            this.btnUrlFromMemo.Text = "Url aus Memo";
            // Copies from the memo into the address box; see OnMemoToAddressClick.
            this.btnUrlFromMemo.Click += new System.EventHandler(OnMemoToAddressClick);
            // 
            // simpleButton2
            // 
            this.btnMemoFromUrl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.btnMemoFromUrl.Location = new System.Drawing.Point(114, 425);
            this.btnMemoFromUrl.Name = "simpleButton2";
            this.btnMemoFromUrl.Size = new System.Drawing.Size(86, 23);
            this.btnMemoFromUrl.TabIndex = 18;
            this.btnMemoFromUrl.Text = "Memo aus Url";
            // Copies from the address box into the memo; see OnAddressToMemoClick.
            this.btnMemoFromUrl.Click += new System.EventHandler(OnAddressToMemoClick);
            // 
            // labelControl1
            // 
            this.lblMemo.Location = new System.Drawing.Point(12, 192);
            this.lblMemo.Name = "labelControl1";
            this.lblMemo.Size = new System.Drawing.Size(25, 13);
            this.lblMemo.TabIndex = 19;
            this.lblMemo.Text = "Demo:";
            // 
            // HyperlinkForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            // 541 x 460 is the starting size; with Sizable borders the anchored controls follow
            // later resizing.
            this.ClientSize = new System.Drawing.Size(541, 460);
            this.Controls.Add(this.lblMemo);
            this.Controls.Add(this.btnMemoFromUrl);
            this.Controls.Add(this.btnUrlFromMemo);
            this.Controls.Add(this.memoEdit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            // The control Name differs from the caption in Text; only Text is shown in the title
            // bar.
            this.Name = "VODM492555";
            this.ShowIcon = false;
            this.Text = "HyperlinkEditForm";
            // Filling the memo is deferred to Load, by which time the base constructor has set up
            // the address box.
            this.Load += new System.EventHandler(OnFormLoad);
            // Each SetChildIndex(x, 0) moves x to the front of the z-order, so the controls end up
            // stacked in reverse order of these calls, with lblMemo frontmost.
            this.Controls.SetChildIndex(this.txtText, 0);
            this.Controls.SetChildIndex(this.txtTooltip, 0);
            this.Controls.SetChildIndex(this.lblText, 0);
            this.Controls.SetChildIndex(this.lblTooltip, 0);
            this.Controls.SetChildIndex(this.lblTarget, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.lblLinkTo, 0);
            this.Controls.SetChildIndex(this.rgLinkTo, 0);
            this.Controls.SetChildIndex(this.pnlAddress, 0);
            this.Controls.SetChildIndex(this.cbTargetFrame, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.pnlBookmark, 0);
            this.Controls.SetChildIndex(this.memoEdit, 0);
            this.Controls.SetChildIndex(this.btnUrlFromMemo, 0);
            this.Controls.SetChildIndex(this.btnMemoFromUrl, 0);
            this.Controls.SetChildIndex(this.lblMemo, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txtText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTooltip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgLinkTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTargetFrame.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAddress)).EndInit();
            // Layout stays off until ResumeLayout(false), and PerformLayout then runs it once with
            // the final bounds.
            this.pnlAddress.ResumeLayout(false);
            this.pnlAddress.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBookmark)).EndInit();
            this.pnlBookmark.ResumeLayout(false);
            this.pnlBookmark.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbBoomarks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit.Properties)).EndInit();
            // Resumes the form last, after the child panels, so the form lays out children whose
            // own layout is already settled.
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /// <summary>
        /// Set only in InitializeCustomComponent, which the constructor calls before any of the
        /// handlers below can fire.
        /// </summary>
        DevExpress.XtraEditors.MemoEdit memoEdit;
        private DevExpress.XtraEditors.SimpleButton btnUrlFromMemo;
        private DevExpress.XtraEditors.SimpleButton btnMemoFromUrl;
        private DevExpress.XtraEditors.LabelControl lblMemo;


        /// <summary>
        /// Shows the address in the memo when the dialog opens. It passes true to
        /// MISANO.LinkText.Decode where OnAddressToMemoClick passes false. Unlike that handler it
        /// also runs when the address is empty.
        /// </summary>
        private void OnFormLoad(object sender, EventArgs e)
        {
            string text = (MISANO.LinkText.Decode(this.btnEditAddress.Text, true));
            this.memoEdit.Text = text;
        }
        /// <summary>
        /// Setting Text can raise EditValueChanged again, which reapplies DecodeSpaces to the
        /// controller value and re-enables OK.
        /// </summary>
        private void OnAddressLostFocus(object sender, EventArgs e)
        {
            this.btnEditAddress.Text = this.Controller.NavigateUri;
        }
        /// <summary>
        /// Every change enables OK, even clearing the box to an empty address.
        /// </summary>
        private void OnAddressEditValueChanged(object sender, EventArgs e)
        {
            // Only %20 is turned back into a space before the controller stores the address. For
            // example, "a%20b" becomes "a b", while other escapes such as %2F stay as typed.
            this.Controller.NavigateUri = DecodeSpaces(this.btnEditAddress.Text);
            btnOk.Enabled = true;
        }

        /// <summary>
        /// String.Replace here is ordinal and case-sensitive, and it replaces every occurrence. A
        /// null argument would throw, but the callers pass control text.
        /// </summary>
        string DecodeSpaces(string s)
        {
            return s.Replace("%20", " ");
        }


        private void OnAddressToMemoClick(object sender, EventArgs e)
        {
            // An empty address leaves the memo as it is instead of overwriting it.
            if (this.btnEditAddress.Text.Length == 0) return;
            // Passes false where OnFormLoad passes true, so this button can fill the memo
            // differently from the initial load.
            this.memoEdit.Text = MISANO.LinkText.Decode(this.btnEditAddress.Text, false);
        }

        private void OnMemoToAddressClick(object sender, EventArgs e)
        {
            // An empty memo leaves the address unchanged.
            if (memoEdit.Text.Length == 0) return;
            // Writing the address box raises EditValueChanged when the text changes. That handler
            // stores the result in Controller.NavigateUri and enables OK, so this button updates
            // the link as typing would.
            this.btnEditAddress.Text = MISANO.LinkText.Encode(this.memoEdit.Text);
        }

    }
}
