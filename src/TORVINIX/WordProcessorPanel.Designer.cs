namespace TORVINIX
{
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraRichEdit;
    using DevExpress.XtraRichEdit.Design;
    using DevExpress.XtraRichEdit.Forms.Design;
    using DevExpress.XtraRichEdit.Localization;
    using DevExpress.XtraRichEdit.UI;
    using DevExpress.XtraSpellChecker;
    using DevExpress.XtraTab;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;
    
    public partial class WordProcessorPanel : UserControl
    {
        /// <summary>
        /// Builds the whole panel in one pass. It creates every component, then sets its
        /// properties, then links items into groups and pages. Every repository item, the ribbon,
        /// the bar controller and the tab control are wrapped in BeginInit/EndInit, so their
        /// cross-references settle only once, at the end. New setup lines belong between the
        /// BeginInit block and the EndInit block.
        /// </summary>
        private void InitializeComponent()
        {
            // The container owns the timer, the spell checker and the bar controller, because each
            // one is constructed with it. Disposing the container disposes all three, so they must
            // not be disposed again on their own.
            this.components = new Container();
            // Supplies the images and texts of this control's resource file. The repository holds
            // no such file, so every image is a blank placeholder and every text is empty.
            ComponentResourceManager resources = new TORVINIX.Properties.BlankResourceManager();
            // This gallery group has no items here. The style gallery appears to fill it from the
            // editor's document styles when it runs.
            GalleryItemGroup galleryItemGroup1 = new GalleryItemGroup();
            // This group is the table-style counterpart of the group above. It is also added empty
            // and filled at runtime.
            GalleryItemGroup galleryItemGroup2 = new GalleryItemGroup();
            SuperToolTip superToolTip1 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem1 = new ToolTipTitleItem();
            SuperToolTip superToolTip2 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem2 = new ToolTipTitleItem();
            ToolTipItem toolTipItem1 = new ToolTipItem();
            ToolTipSeparatorItem toolTipSeparatorItem1 = new ToolTipSeparatorItem();
            ToolTipTitleItem toolTipTitleItem3 = new ToolTipTitleItem();
            SuperToolTip superToolTip3 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem4 = new ToolTipTitleItem();
            ToolTipItem toolTipItem2 = new ToolTipItem();
            ToolTipTitleItem toolTipTitleItem5 = new ToolTipTitleItem();
            SuperToolTip superToolTip4 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem6 = new ToolTipTitleItem();
            ToolTipItem toolTipItem3 = new ToolTipItem();
            ToolTipTitleItem toolTipTitleItem7 = new ToolTipTitleItem();
            SuperToolTip superToolTip5 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem8 = new ToolTipTitleItem();
            ToolTipItem toolTipItem4 = new ToolTipItem();
            SuperToolTip superToolTip6 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem9 = new ToolTipTitleItem();
            ToolTipItem toolTipItem5 = new ToolTipItem();
            SuperToolTip superToolTip7 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem10 = new ToolTipTitleItem();
            ToolTipItem toolTipItem6 = new ToolTipItem();
            // This reduce rule is added to the home page further down. It tells the ribbon how to
            // shrink that page when the window narrows.
            ReduceOperation reduceOperation1 = new ReduceOperation();
            SuperToolTip superToolTip8 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem11 = new ToolTipTitleItem();
            ToolTipItem toolTipItem7 = new ToolTipItem();
            ToolTipSeparatorItem toolTipSeparatorItem2 = new ToolTipSeparatorItem();
            ToolTipTitleItem toolTipTitleItem12 = new ToolTipTitleItem();
            SuperToolTip superToolTip9 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem13 = new ToolTipTitleItem();
            ToolTipItem toolTipItem8 = new ToolTipItem();
            ToolTipSeparatorItem toolTipSeparatorItem3 = new ToolTipSeparatorItem();
            ToolTipTitleItem toolTipTitleItem14 = new ToolTipTitleItem();
            this.stylesRibbonPageGroup = new StylesRibbonPageGroup();
            this.changeStyleGalleryItem = new GalleryChangeStyleItem();
            this.repositoryItemButtonEdit = new RepositoryItemButtonEdit();
            this.repositoryItemZoomTrackBar3 = new RepositoryItemZoomTrackBar();
            // Created with the container, so the container disposes it. A WinForms Timer starts
            // disabled, so it ticks only after something elsewhere enables it.
            this.timer = new Timer(this.components);
            // Created with the container. Its culture is set below.
            this.spellChecker = new SpellChecker(this.components);
            // The editor is created before the repository items and the contextual categories,
            // because they read its Editor member during setup.
            this.RichEditControl1 = new DocumentPanel();
            this.ribbonControl = new RibbonControl();
            this.undoItem1 = new UndoItem();
            this.redoItem1 = new RedoItem();
            this.fileNewItem1 = new FileNewItem();
            this.fileOpenItem1 = new FileOpenItem();
            this.fileSaveItem1 = new FileSaveItem();
            this.fileSaveAsItem1 = new FileSaveAsItem();
            this.quickPrintItem1 = new QuickPrintItem();
            this.printItem1 = new PrintItem();
            this.printPreviewItem1 = new PrintPreviewItem();
            this.showPropertiesItem = new ShowDocumentPropertiesFormItem();
            this.pasteItem1 = new PasteItem();
            this.cutItem1 = new CutItem();
            this.copyItem1 = new CopyItem();
            this.pasteSpecialItem1 = new PasteSpecialItem();
            this.barButtonGroup1 = new BarButtonGroup();
            this.ChangeFontName = new ChangeFontNameItem();
            this.repositoryItemFontEdit1 = new RepositoryItemFontEdit();
            this.ChangeFontSize = new ChangeFontSizeItem();
            this.repositoryItemRichEditFontSizeEdit1 = new RepositoryItemRichEditFontSizeEdit();
            this.FontSizeIncrease = new FontSizeIncreaseItem();
            this.FontSizeDecrease = new FontSizeDecreaseItem();
            this.barButtonGroup2 = new BarButtonGroup();
            this.ToggleFontBold = new ToggleFontBoldItem();
            this.ToggleFontItalic = new ToggleFontItalicItem();
            this.ToggleFontUnderline = new ToggleFontUnderlineItem();
            this.ToggleFontDoubleUnderline = new ToggleFontDoubleUnderlineItem();
            this.ToggleFontStrikeout = new ToggleFontStrikeoutItem();
            this.ToggleFontDoubleStrikeout = new ToggleFontDoubleStrikeoutItem();
            this.ToggleFontSuperscript = new ToggleFontSuperscriptItem();
            this.ToggleFontSubscript = new ToggleFontSubscriptItem();
            this.barButtonGroup3 = new BarButtonGroup();
            this.ChangeFontColor = new ChangeFontColorItem();
            this.ChangeFontHighlightColor = new ChangeFontHighlightColorItem();
            this.ChangeTextCase = new ChangeTextCaseItem();
            this.MakeTextUpperCase = new MakeTextUpperCaseItem();
            this.MakeTextLowerCase = new MakeTextLowerCaseItem();
            this.CapitalizeEachWordTextCase = new CapitalizeEachWordCaseItem();
            this.ToggleTextCase = new ToggleTextCaseItem();
            this.ClearFormatting = new ClearFormattingItem();
            this.barButtonGroup4 = new BarButtonGroup();
            this.ToggleBulletedList = new ToggleBulletedListItem();
            this.ToggleNumberingList = new ToggleNumberingListItem();
            this.ToggleMultiLevelList = new ToggleMultiLevelListItem();
            this.barButtonGroup5 = new BarButtonGroup();
            this.DecreaseIndent = new DecreaseIndentItem();
            this.IncreaseIndent = new IncreaseIndentItem();
            this.ToggleShowWhitespace = new ToggleShowWhitespaceItem();
            this.barButtonGroup6 = new BarButtonGroup();
            this.ToggleParagraphAlignmentLeft = new ToggleParagraphAlignmentLeftItem();
            this.ToggleParagraphAlignmentCenter = new ToggleParagraphAlignmentCenterItem();
            this.ToggleParagraphAlignmentRight = new ToggleParagraphAlignmentRightItem();
            this.ToggleParagraphAlignmentJustify = new ToggleParagraphAlignmentJustifyItem();
            this.barButtonGroup7 = new BarButtonGroup();
            this.ChangeParagraphLineSpacing = new ChangeParagraphLineSpacingItem();
            this.SetSingleParagraphSpacing = new SetSingleParagraphSpacingItem();
            this.SetSesquialteralParagraphSpacing = new SetSesquialteralParagraphSpacingItem();
            this.SetDoubleParagraphSpacing = new SetDoubleParagraphSpacingItem();
            this.ShowLineSpacingForm = new ShowLineSpacingFormItem();
            this.AddSpacingBeforeParagraph = new AddSpacingBeforeParagraphItem();
            this.RemoveSpacingBeforeParagraph = new RemoveSpacingBeforeParagraphItem();
            this.AddSpacingAfterParagraph = new AddSpacingAfterParagraphItem();
            this.RemoveSpacingAfterParagraph = new RemoveSpacingAfterParagraphItem();
            this.ChangeParagraphBackColor = new ChangeParagraphBackColorItem();
            this.FindItem1 = new FindItem();
            this.ReplaceItem1 = new ReplaceItem();
            this.InsertPageBreakItem1 = new InsertPageBreakItem2();
            this.InsertTable1 = new InsertTableItem();
            this.InsertPicture1 = new InsertFloatingPictureItem();
            this.InsertBookmark1 = new InsertBookmarkItem();
            this.InsertHyperlink1 = new InsertHyperlinkItem();
            this.EditPageHeaderItem1 = new EditPageHeaderItem();
            this.EditPageFooterItem1 = new EditPageFooterItem();
            this.InsertPageNumber1 = new InsertPageNumberItem();
            this.InsertPageCount1 = new InsertPageCountItem();
            this.InsertTextBoxItem = new InsertTextBoxItem();
            this.InsertSymbolItem = new InsertSymbolItem();
            this.ChangeSectionPageMargins = new ChangeSectionPageMarginsItem();
            this.SetSectionPageMarginsNormalItem = new SetNormalSectionPageMarginsItem();
            this.SetSectionPageMarginsNarrowItem = new SetNarrowSectionPageMarginsItem();
            this.SetSectionPageMarginsModerateItem = new SetModerateSectionPageMarginsItem();
            this.SetSectionPageMarginsWideItem = new SetWideSectionPageMarginsItem();
            this.ShowPageMarginsSetupForm = new ShowPageMarginsSetupFormItem();
            this.ChangeSectionPageOrientation = new ChangeSectionPageOrientationItem();
            this.SetPortraitPageOrientationItem = new SetPortraitPageOrientationItem();
            this.SetLandscapePageOrientationItem = new SetLandscapePageOrientationItem();
            this.ChangeSectionPaperKind = new ChangeSectionPaperKindItem();
            this.ChangeSectionColumns = new ChangeSectionColumnsItem();
            this.SetSectionOneColumn = new SetSectionOneColumnItem();
            this.SetSectionTwoColumns = new SetSectionTwoColumnsItem();
            this.SetSectionThreeColumns = new SetSectionThreeColumnsItem();
            this.ShowColumnsSetupForm = new ShowColumnsSetupFormItem();
            this.InsertBreak = new InsertBreakItem();
            this.InsertPageBreak = new InsertPageBreakItem();
            this.InsertColumnBreak = new InsertColumnBreakItem();
            this.InsertSectionBreakNextPage = new InsertSectionBreakNextPageItem();
            this.InsertSectionBreakEvenPage = new InsertSectionBreakEvenPageItem();
            this.InsertSectionBreakOddPage = new InsertSectionBreakOddPageItem();
            this.ChangeSectionLineNumbering = new ChangeSectionLineNumberingItem();
            this.SetSectionLineNumberingNone = new SetSectionLineNumberingNoneItem();
            this.SetSectionLineNumberingContinuous = new SetSectionLineNumberingContinuousItem();
            this.SetSectionLineNumberingRestartNewPage = new SetSectionLineNumberingRestartNewPageItem();
            this.SetSectionLineNumberingRestartNewSection = new SetSectionLineNumberingRestartNewSectionItem();
            this.ToggleParagraphSuppressLineNumbers = new ToggleParagraphSuppressLineNumbersItem();
            this.ShowLineNumberingForm = new ShowLineNumberingFormItem();
            this.ChangePageColor = new ChangePageColorItem();
            this.InsertTableOfContents = new InsertTableOfContentsItem();
            this.UpdateTableOfContents = new UpdateTableOfContentsItem();
            this.AddParagraphsToTableOfContent = new AddParagraphsToTableOfContentItem();
            this.SetParagraphHeadingLevel1 = new SetParagraphHeadingLevelItem();
            this.SetParagraphHeadingLevel2 = new SetParagraphHeadingLevelItem();
            this.SetParagraphHeadingLevel3 = new SetParagraphHeadingLevelItem();
            this.SetParagraphHeadingLevel4 = new SetParagraphHeadingLevelItem();
            this.SetParagraphHeadingLevel5 = new SetParagraphHeadingLevelItem();
            this.SetParagraphHeadingLevel6 = new SetParagraphHeadingLevelItem();
            this.SetParagraphHeadingLevel7 = new SetParagraphHeadingLevelItem();
            this.SetParagraphHeadingLevel8 = new SetParagraphHeadingLevelItem();
            this.SetParagraphHeadingLevel9 = new SetParagraphHeadingLevelItem();
            this.SetParagraphHeadingLevel10 = new SetParagraphHeadingLevelItem();
            this.InsertCaptionPlaceholder = new InsertCaptionPlaceholderItem();
            this.InsertFiguresCaptions = new InsertFiguresCaptionItems();
            this.InsertTablesCaptions = new InsertTablesCaptionItems();
            this.InsertEquationsCaptions = new InsertEquationsCaptionItems();
            this.InsertTableOfFiguresPlaceholder = new InsertTableOfFiguresPlaceholderItem();
            this.InsertTableOfFigures = new InsertTableOfFiguresItems();
            this.InsertTableOfTables = new InsertTableOfTablesItems();
            this.InsertTableOfEquations = new InsertTableOfEquationsItems();
            this.UpdateTableOfFigures = new UpdateTableOfFiguresItem();
            this.InsertMergeField = new InsertMergeFieldItem();
            this.ShowAllFieldCodes = new ShowAllFieldCodesItem();
            this.ShowAllFieldResults = new ShowAllFieldResultsItem();
            this.ToggleViewMergedData = new ToggleViewMergedDataItem();
            this.CheckSpelling = new CheckSpellingItem();
            this.ChangeLanguage = new ChangeLanguageItem();
            this.ProtectDocument = new ProtectDocumentItem();
            this.ChangeRangeEditingPermissions = new ChangeRangeEditingPermissionsItem();
            this.UnprotectDocument = new UnprotectDocumentItem();
            this.NewComment = new NewCommentItem();
            this.DeleteComments = new DeleteCommentsItem();
            this.DeleteOneComment = new DeleteOneCommentItem();
            this.DeleteAllCommentsShown = new DeleteAllCommentsShownItem();
            this.DeleteAllComments = new DeleteAllCommentsItem();
            this.PreviousComment = new PreviousCommentItem();
            this.NextComment = new NextCommentItem();
            this.ChangeComment = new ChangeCommentItem();
            this.Reviewers = new ReviewersItem();
            this.ReviewingPane = new ReviewingPaneItem();
            this.SwitchToSimpleView = new SwitchToSimpleViewItem();
            this.SwitchToDraftView = new SwitchToDraftViewItem();
            this.SwitchToPrintLayoutView = new SwitchToPrintLayoutViewItem();
            this.ToggleShowHorizontalRuler = new ToggleShowHorizontalRulerItem();
            this.ToggleShowVerticalRuler = new ToggleShowVerticalRulerItem();
            this.ZoomOut = new ZoomOutItem();
            this.ZoomIn = new ZoomInItem();
            this.GoToPageHeaderItem = new GoToPageHeaderItem();
            this.GoToPageFooterItem = new GoToPageFooterItem();
            this.GoToNextHeaderFooterItem = new GoToNextHeaderFooterItem();
            this.GoToPreviousHeaderFooterItem = new GoToPreviousHeaderFooterItem();
            this.ToggleLinkToPrevious = new ToggleLinkToPreviousItem();
            this.ToggleDifferentFirstPageItem = new ToggleDifferentFirstPageItem();
            this.ToggleDifferentOddAndEvenPagesItem = new ToggleDifferentOddAndEvenPagesItem();
            this.ClosePageHeaderFooter = new ClosePageHeaderFooterItem();
            this.headerFooterToolsOptionsFirstRow = new ToggleFirstRowItem();
            this.headerFooterToolsOptionsLastRow = new ToggleLastRowItem();
            this.headerFooterToolsOptionsBandedRows = new ToggleBandedRowsItem();
            this.headerFooterToolsOptionsFirstColumn = new ToggleFirstColumnItem();
            this.headerFooterToolsOptionsLastColumn = new ToggleLastColumnItem();
            this.headerFooterToolsOptionsBandedColumns = new ToggleBandedColumnsItem();
            this.tableStyleGalleryItem = new GalleryChangeTableStyleItem();
            this.ChangeTableBorderLineStyleItem = new ChangeTableBorderLineStyleItem();
            this.repositoryItemBorderLineStyle1 = new RepositoryItemBorderLineStyle();
            this.ChangeTableBorderLineWeightItem = new ChangeTableBorderLineWeightItem();
            this.repositoryItemBorderLineWeight1 = new RepositoryItemBorderLineWeight();
            this.ChangeTableBorderColorItem = new ChangeTableBorderColorItem();
            this.ChangeTableBordersItem = new ChangeTableBordersItem();
            this.ToggleTableCellsBottomBorder = new ToggleTableCellsBottomBorderItem();
            this.ToggleTableCellsTopBorder = new ToggleTableCellsTopBorderItem();
            this.ToggleTableCellsLeftBorder = new ToggleTableCellsLeftBorderItem();
            this.ToggleTableCellsRightBorder = new ToggleTableCellsRightBorderItem();
            this.ResetTableCellsAllBorders = new ResetTableCellsAllBordersItem();
            this.ToggleTableCellsAllBorders = new ToggleTableCellsAllBordersItem();
            this.ToggleTableCellsOutsideBorder = new ToggleTableCellsOutsideBorderItem();
            this.ToggleTableCellsInsideBorder = new ToggleTableCellsInsideBorderItem();
            this.ToggleTableCellsInsideHorizontalBorder = new ToggleTableCellsInsideHorizontalBorderItem();
            this.ToggleTableCellsInsideVerticalBorder = new ToggleTableCellsInsideVerticalBorderItem();
            this.ToggleShowTableGridLinesItem = new ToggleShowTableGridLinesItem();
            this.ChangeTableCellsShadingItem = new ChangeTableCellsShadingItem();
            this.SelectTableElements = new SelectTableElementsItem();
            this.SelectTableCell = new SelectTableCellItem();
            this.SelectTableColumn = new SelectTableColumnItem();
            this.SelectTableRow = new SelectTableRowItem();
            this.SelectTable = new SelectTableItem();
            this.ShowTableProperties = new ShowTablePropertiesFormItem();
            this.DeleteTableElements = new DeleteTableElementsItem();
            this.ShowDeleteTableCellsForm = new ShowDeleteTableCellsFormItem();
            this.DeleteTableColumn = new DeleteTableColumnsItem();
            this.DeleteTableRow = new DeleteTableRowsItem();
            this.DeleteTable = new DeleteTableItem();
            this.InsertTableRowAbove = new InsertTableRowAboveItem();
            this.InsertTableRowBelow = new InsertTableRowBelowItem();
            this.InsertTableColumnToLeft = new InsertTableColumnToLeftItem();
            this.InsertTableColumnToRight = new InsertTableColumnToRightItem();
            this.MergeTableCellsItem1 = new MergeTableCellsItem();
            this.ShowSplitTableCellsForm = new ShowSplitTableCellsForm();
            this.SplitTable = new SplitTableItem();
            this.ToggleTableAutoFit = new ToggleTableAutoFitItem();
            this.ToggleTableAutoFitContents = new ToggleTableAutoFitContentsItem();
            this.ToggleTableAutoFitWindow = new ToggleTableAutoFitWindowItem();
            this.ToggleTableFixedColumnWidth = new ToggleTableFixedColumnWidthItem();
            this.ToggleTableCellsTopLeftAlignment = new ToggleTableCellsTopLeftAlignmentItem();
            this.ToggleTableCellsMiddleLeftAlignment = new ToggleTableCellsMiddleLeftAlignmentItem();
            this.ToggleTableCellsBottomLeftAlignment = new ToggleTableCellsBottomLeftAlignmentItem();
            this.ToggleTableCellsTopCenterAlignment = new ToggleTableCellsTopCenterAlignmentItem();
            this.ToggleTableCellsMiddleCenterAlignment = new ToggleTableCellsMiddleCenterAlignmentItem();
            this.ToggleTableCellsBottomCenterAlignment = new ToggleTableCellsBottomCenterAlignmentItem();
            this.ToggleTableCellsTopRightAlignment = new ToggleTableCellsTopRightAlignmentItem();
            this.ToggleTableCellsMiddleRightAlignment = new ToggleTableCellsMiddleRightAlignmentItem();
            this.ToggleTableCellsBottomRightAlignment = new ToggleTableCellsBottomRightAlignmentItem();
            this.ShowTableOptionsForm = new ShowTableOptionsFormItem();
            this.ChangeFloatingObjectFillColor = new ChangeFloatingObjectFillColorItem();
            this.ChangeFloatingObjectOutlineColor = new ChangeFloatingObjectOutlineColorItem();
            this.ChangeFloatingObjectOutlineWeight = new ChangeFloatingObjectOutlineWeightItem();
            this.repositoryItemFloatingObjectOutlineWeight1 = new RepositoryItemFloatingObjectOutlineWeight();
            this.ChangeFloatingObjectTextWrapType = new ChangeFloatingObjectTextWrapTypeItem();
            this.SetFloatingObjectSquareTextWrapType = new SetFloatingObjectSquareTextWrapTypeItem();
            this.SetFloatingObjectTightTextWrapType = new SetFloatingObjectTightTextWrapTypeItem();
            this.SetFloatingObjectThroughTextWrapType = new SetFloatingObjectThroughTextWrapTypeItem();
            this.SetFloatingObjectTopAndBottomTextWrapType = new SetFloatingObjectTopAndBottomTextWrapTypeItem();
            this.SetFloatingObjectBehindTextWrapType = new SetFloatingObjectBehindTextWrapTypeItem();
            this.SetFloatingObjectInFrontOfTextWrapType = new SetFloatingObjectInFrontOfTextWrapTypeItem();
            this.ChangeFloatingObjectAlignment = new ChangeFloatingObjectAlignmentItem();
            this.SetFloatingObjectTopLeftAlignment = new SetFloatingObjectTopLeftAlignmentItem();
            this.SetFloatingObjectTopCenterAlignment = new SetFloatingObjectTopCenterAlignmentItem();
            this.SetFloatingObjectTopRightAlignment = new SetFloatingObjectTopRightAlignmentItem();
            this.SetFloatingObjectMiddleLeftAlignment = new SetFloatingObjectMiddleLeftAlignmentItem();
            this.SetFloatingObjectMiddleCenterAlignment = new SetFloatingObjectMiddleCenterAlignmentItem();
            this.SetFloatingObjectMiddleRightAlignment = new SetFloatingObjectMiddleRightAlignmentItem();
            this.SetFloatingObjectBottomLeftAlignment = new SetFloatingObjectBottomLeftAlignmentItem();
            this.SetFloatingObjectBottomCenterAlignment = new SetFloatingObjectBottomCenterAlignmentItem();
            this.SetFloatingObjectBottomRightAlignment = new SetFloatingObjectBottomRightAlignmentItem();
            this.FloatingObjectBringForwardSubItem = new FloatingObjectBringForwardSubItem();
            this.FloatingObjectBringForward = new FloatingObjectBringForwardItem();
            this.FloatingObjectBringToFront = new FloatingObjectBringToFrontItem();
            this.FloatingObjectBringInFrontOfText = new FloatingObjectBringInFrontOfTextItem();
            this.FloatingObjectSendBackwardSubItem = new FloatingObjectSendBackwardSubItem();
            this.FloatingObjectSendBackward = new FloatingObjectSendBackwardItem();
            this.FloatingObjectSendToBack = new FloatingObjectSendToBackItem();
            this.FloatingObjectSendBehindText = new FloatingObjectSendBehindTextItem();
            this.SP = new BarCheckItem();
            this.barLargeButtonItem3 = new BarLargeButtonItem();
            this.barLargeButtonItem4 = new BarLargeButtonItem();
            this.barToggleSwitchItem1 = new BarToggleSwitchItem();
            this.barButtonItem1 = new BarButtonItem();
            this.barLargeButtonItem5 = new BarLargeButtonItem();
            this.InsertPicture2 = new InsertFloatingPictureItem();
            this.InsertPicture3 = new InsertFloatingPictureItem();
            this.VPTSI = new BarButtonItem();
            this.ZODI = new BarButtonItem();
            this.TOVP = new BarButtonItem();
            this.TSFP = new BarButtonItem();
            this.barButtonItem5 = new BarButtonItem();
            this.barButtonItem6 = new BarButtonItem();
            this.barButtonItem7 = new BarButtonItem();
            this.BP = new BarButtonItem();
            this.barButtonItem9 = new BarButtonItem();
            this.barButtonItem10 = new BarButtonItem();
            this.barButtonItem11 = new BarButtonItem();
            this.barButtonItem12 = new BarButtonItem();
            this.barButtonItem13 = new BarButtonItem();
            this.HPAI = new BarButtonItem();
            this.SP0 = new BarButtonItem();
            this.barButtonItem14 = new BarButtonItem();
            this.barButtonItem15 = new BarButtonItem();
            this.barButtonItem8 = new BarButtonItem();
            this.barStaticItem1 = new BarStaticItem();
            this.barStaticItem2 = new BarStaticItem();
            this.barButtonItem16 = new BarButtonItem();
            this.barButtonItem17 = new BarButtonItem();
            this.headerFooterToolsContextualTabGroup = new HeaderFooterToolsRibbonPageCategory();
            this.headerFooterToolsDesignTab = new HeaderFooterToolsDesignRibbonPage();
            this.headerFooterToolsDesignNavigationGroup = new HeaderFooterToolsDesignNavigationRibbonPageGroup();
            this.headerFooterToolsDesignOptionsGroup = new HeaderFooterToolsDesignOptionsRibbonPageGroup();
            this.headerFooterToolsDesignCloseGroup = new HeaderFooterToolsDesignCloseRibbonPageGroup();
            this.tableToolsContextualTabGroup = new TableToolsRibbonPageCategory();
            this.tableDesignTab = new TableDesignRibbonPage();
            this.tableStyleOptionsGroup = new TableStyleOptionsRibbonPageGroup();
            this.tableStylesGroup = new TableStylesRibbonPageGroup();
            this.tableDrawBordersGroup = new TableDrawBordersRibbonPageGroup();
            this.tableLayoutTab = new TableLayoutRibbonPage();
            this.tableTableGroup = new TableTableRibbonPageGroup();
            this.tableRowsAndColumnsGroup = new TableRowsAndColumnsRibbonPageGroup();
            this.tableMergeGroup = new TableMergeRibbonPageGroup();
            this.tableCellSizeGroup = new TableCellSizeRibbonPageGroup();
            this.tableAlignmentGroup = new TableAlignmentRibbonPageGroup();
            this.floatingPictureToolsContextualTabGroup = new FloatingPictureToolsRibbonPageCategory();
            this.floatingPictureToolsFormatTab = new FloatingPictureToolsFormatPage();
            this.floatingPictureToolsShapeStylesGroup = new FloatingPictureToolsShapeStylesPageGroup();
            this.floatingPictureToolsArrangeGroup = new FloatingPictureToolsArrangePageGroup();
            this.homeRibbonMenuTab = new FileRibbonPage();
            this.commonGroup = new CommonRibbonPageGroup();
            this.infoGroup = new InfoRibbonPageGroup();
            this.packageGroup = new RibbonPageGroup();
            this.ORibbonPage = new HomeRibbonPage();
            this.clipboardGroup = new ClipboardRibbonPageGroup();
            this.fontGroup = new FontRibbonPageGroup();
            this.paragraphGroup = new ParagraphRibbonPageGroup();
            this.editingGroup = new EditingRibbonPageGroup();
            this.IRibbonPage = new InsertRibbonPage();
            this.pagesGroup = new PagesRibbonPageGroup();
            this.tablesGroup = new TablesRibbonPageGroup();
            this.illustrationsGroup = new IllustrationsRibbonPageGroup();
            this.linksGroup = new LinksRibbonPageGroup();
            this.headerFooterGroup = new HeaderFooterRibbonPageGroup();
            this.textGroup = new TextRibbonPageGroup();
            this.symbolsGroup = new SymbolsRibbonPageGroup();
            this.ILRibbonPage = new PageLayoutRibbonPage();
            this.pageSetupGroup = new PageSetupRibbonPageGroup();
            this.pageBackgroundGroup = new PageBackgroundRibbonPageGroup();
            this.referencesTab = new ReferencesRibbonPage();
            this.tableOfContentsGroup = new TableOfContentsRibbonPageGroup();
            this.captionsGroup = new CaptionsRibbonPageGroup();
            this.ribbonPage4 = new MailingsRibbonPage();
            this.mailMergeGroup = new MailMergeRibbonPageGroup();
            this.ReviewTab = new ReviewRibbonPage();
            this.documentProofingGroup = new DocumentProofingRibbonPageGroup();
            this.documentProtectionGroup = new DocumentProtectionRibbonPageGroup();
            this.documentCommentGroup = new DocumentCommentRibbonPageGroup();
            this.documentTrackingGroup = new DocumentTrackingRibbonPageGroup();
            this.ribbonPage3 = new ViewRibbonPage();
            this.documentViewsGroup = new DocumentViewsRibbonPageGroup();
            this.showGroup = new ShowRibbonPageGroup();
            this.zoomGroup = new ZoomRibbonPageGroup();
            this.ribbonPageGroup22 = new RibbonPageGroup();
            this.ribbonPageGroup21 = new RibbonPageGroup();
            this.ribbonPage1 = new RibbonPage();
            this.ribbonPageGroup3 = new RibbonPageGroup();
            this.ribbonPageGroup11 = new RibbonPageGroup();
            this.ribbonPageGroup17 = new RibbonPageGroup();
            this.ribbonPageGroup19 = new RibbonPageGroup();
            this.ribbonPageGroup18 = new RibbonPageGroup();
            this.ribbonPageGroup20 = new RibbonPageGroup();
            this.ribbonPageGroup4 = new RibbonPageGroup();
            this.repositoryItemZoomTrackBar2 = new RepositoryItemZoomTrackBar();
            // The bar controller is created with the container so that the container disposes it.
            // It is given the editor near the end, after all of its items have been added.
            this.richEditBarController = new RichEditBarController(this.components);
            this.xtraTabControl = new XtraTabControl();
            this.editTabPage = new XtraTabPage();
            this.barLargeButtonItem1 = new BarLargeButtonItem();
            this.barLargeButtonItem2 = new BarLargeButtonItem();
            this.barLargeButtonItem6 = new BarLargeButtonItem();
            this.InsertPicture = new InsertFloatingPictureItem();
            this.barButtonItem2 = new BarButtonItem();
            this.barButtonItem3 = new BarButtonItem();
            this.barButtonItem4 = new BarButtonItem();
            ((ISupportInitialize)(this.repositoryItemButtonEdit)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemZoomTrackBar3)).BeginInit();
            ((ISupportInitialize)(this.ribbonControl)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemFontEdit1)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemRichEditFontSizeEdit1)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemBorderLineStyle1)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemBorderLineWeight1)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemFloatingObjectOutlineWeight1)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemZoomTrackBar2)).BeginInit();
            ((ISupportInitialize)(this.richEditBarController)).BeginInit();
            ((ISupportInitialize)(this.xtraTabControl)).BeginInit();
            // Layout stays suspended while docking and sizes are set. Otherwise each change would
            // trigger its own layout pass. The matching ResumeLayout calls are at the end of this
            // method.
            this.xtraTabControl.SuspendLayout();
            this.editTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // stylesRibbonPageGroup
            // 
            this.stylesRibbonPageGroup.CaptionButtonVisible = DefaultBoolean.True;
            // This image comes from the resource file, not from the project resources used by the
            // custom buttons.
            this.stylesRibbonPageGroup.ImageOptions.Image = ((Image)(resources.GetObject("stylesRibbonPageGroup.ImageOptions.Image")));
            this.stylesRibbonPageGroup.ItemLinks.Add(this.changeStyleGalleryItem);
            this.stylesRibbonPageGroup.Name = "stylesRibbonPageGroup";
            // 
            // changeStyleGalleryItem
            // 
            this.changeStyleGalleryItem.Gallery.ColumnCount = 10;
            // The gallery has 10 columns of 65x46 thumbnails, so one row of styles is 650 pixels
            // wide before spacing.
            this.changeStyleGalleryItem.Gallery.Groups.AddRange(new GalleryItemGroup[] {
            galleryItemGroup1});
            this.changeStyleGalleryItem.Gallery.ImageSize = new Size(65, 46);
            // Every bar item needs an Id below the ribbon's MaxItemId (272, set further down). The
            // ribbon uses these Ids to tell items apart when it saves or restores its layout.
            this.changeStyleGalleryItem.Id = 62;
            this.changeStyleGalleryItem.Name = "changeStyleGalleryItem";
            // 
            // repositoryItemButtonEdit
            // 
            this.repositoryItemButtonEdit.AutoHeight = false;
            this.repositoryItemButtonEdit.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            this.repositoryItemButtonEdit.Name = "repositoryItemButtonEdit";
            // 
            // repositoryItemZoomTrackBar3
            // 
            this.repositoryItemZoomTrackBar3.Name = "repositoryItemZoomTrackBar3";
            // 
            // timer
            // 
            this.timer.Interval = 250;
            // Fires every 250 ms, that is, four times a second, for as long as the timer is
            // enabled.
            this.timer.Tick += new EventHandler(this.VODM828299_Tick);
            // 
            // spellChecker
            // 
            this.spellChecker.Culture = new CultureInfo("en-US");
            // The spell checker is not given a parent container here. Any control it checks has to
            // be attached to it elsewhere.
            this.spellChecker.ParentContainer = null;
            // 
            // RichEditControl1
            // 
            this.RichEditControl1.Dock = DockStyle.Fill;
            this.RichEditControl1.Location = new Point(0, 0);
            this.RichEditControl1.Name = "RichEditControl1";
            this.RichEditControl1.Size = new Size(1240, 373);
            this.RichEditControl1.TabIndex = 0;
            // 
            // ribbonControl
            // 
            this.ribbonControl.ExpandCollapseItem.Id = 0;
            // An item must be in this collection before any group can link to it. An item that is
            // missing here will not show up, even if a group adds a link to it. The search and
            // expand/collapse items are the ribbon's own items, listed so they keep their place.
            this.ribbonControl.Items.AddRange(new BarItem[] {
            this.ribbonControl.ExpandCollapseItem,
            this.ribbonControl.SearchEditItem,
            this.undoItem1,
            this.redoItem1,
            this.fileNewItem1,
            this.fileOpenItem1,
            this.fileSaveItem1,
            this.fileSaveAsItem1,
            this.quickPrintItem1,
            this.printItem1,
            this.printPreviewItem1,
            this.showPropertiesItem,
            this.pasteItem1,
            this.cutItem1,
            this.copyItem1,
            this.pasteSpecialItem1,
            this.barButtonGroup1,
            this.ChangeFontName,
            this.ChangeFontSize,
            this.FontSizeIncrease,
            this.FontSizeDecrease,
            this.barButtonGroup2,
            this.ToggleFontBold,
            this.ToggleFontItalic,
            this.ToggleFontUnderline,
            this.ToggleFontDoubleUnderline,
            this.ToggleFontStrikeout,
            this.ToggleFontDoubleStrikeout,
            this.ToggleFontSuperscript,
            this.ToggleFontSubscript,
            this.barButtonGroup3,
            this.ChangeFontColor,
            this.ChangeFontHighlightColor,
            this.ChangeTextCase,
            this.MakeTextUpperCase,
            this.MakeTextLowerCase,
            this.CapitalizeEachWordTextCase,
            this.ToggleTextCase,
            this.ClearFormatting,
            this.barButtonGroup4,
            this.ToggleBulletedList,
            this.ToggleNumberingList,
            this.ToggleMultiLevelList,
            this.barButtonGroup5,
            this.DecreaseIndent,
            this.IncreaseIndent,
            this.barButtonGroup6,
            this.ToggleParagraphAlignmentLeft,
            this.ToggleParagraphAlignmentCenter,
            this.ToggleParagraphAlignmentRight,
            this.ToggleParagraphAlignmentJustify,
            this.ToggleShowWhitespace,
            this.barButtonGroup7,
            this.ChangeParagraphLineSpacing,
            this.SetSingleParagraphSpacing,
            this.SetSesquialteralParagraphSpacing,
            this.SetDoubleParagraphSpacing,
            this.ShowLineSpacingForm,
            this.AddSpacingBeforeParagraph,
            this.RemoveSpacingBeforeParagraph,
            this.AddSpacingAfterParagraph,
            this.RemoveSpacingAfterParagraph,
            this.ChangeParagraphBackColor,
            this.changeStyleGalleryItem,
            this.FindItem1,
            this.ReplaceItem1,
            this.InsertPageBreakItem1,
            this.InsertTable1,
            this.InsertPicture1,
            this.InsertBookmark1,
            this.InsertHyperlink1,
            this.EditPageHeaderItem1,
            this.EditPageFooterItem1,
            this.InsertPageNumber1,
            this.InsertPageCount1,
            this.InsertTextBoxItem,
            this.InsertSymbolItem,
            this.ChangeSectionPageMargins,
            this.SetSectionPageMarginsNormalItem,
            this.SetSectionPageMarginsNarrowItem,
            this.SetSectionPageMarginsModerateItem,
            this.SetSectionPageMarginsWideItem,
            this.ShowPageMarginsSetupForm,
            this.ChangeSectionPageOrientation,
            this.SetPortraitPageOrientationItem,
            this.SetLandscapePageOrientationItem,
            this.ChangeSectionPaperKind,
            this.ChangeSectionColumns,
            this.SetSectionOneColumn,
            this.SetSectionTwoColumns,
            this.SetSectionThreeColumns,
            this.ShowColumnsSetupForm,
            this.InsertBreak,
            this.InsertPageBreak,
            this.InsertColumnBreak,
            this.InsertSectionBreakNextPage,
            this.InsertSectionBreakEvenPage,
            this.InsertSectionBreakOddPage,
            this.ChangeSectionLineNumbering,
            this.SetSectionLineNumberingNone,
            this.SetSectionLineNumberingContinuous,
            this.SetSectionLineNumberingRestartNewPage,
            this.SetSectionLineNumberingRestartNewSection,
            this.ToggleParagraphSuppressLineNumbers,
            this.ShowLineNumberingForm,
            this.ChangePageColor,
            this.InsertTableOfContents,
            this.UpdateTableOfContents,
            this.AddParagraphsToTableOfContent,
            this.SetParagraphHeadingLevel1,
            this.SetParagraphHeadingLevel2,
            this.SetParagraphHeadingLevel3,
            this.SetParagraphHeadingLevel4,
            this.SetParagraphHeadingLevel5,
            this.SetParagraphHeadingLevel6,
            this.SetParagraphHeadingLevel7,
            this.SetParagraphHeadingLevel8,
            this.SetParagraphHeadingLevel9,
            this.SetParagraphHeadingLevel10,
            this.InsertCaptionPlaceholder,
            this.InsertFiguresCaptions,
            this.InsertTablesCaptions,
            this.InsertEquationsCaptions,
            this.InsertTableOfFiguresPlaceholder,
            this.InsertTableOfFigures,
            this.InsertTableOfTables,
            this.InsertTableOfEquations,
            this.UpdateTableOfFigures,
            this.InsertMergeField,
            this.ShowAllFieldCodes,
            this.ShowAllFieldResults,
            this.ToggleViewMergedData,
            this.CheckSpelling,
            this.ChangeLanguage,
            this.ProtectDocument,
            this.ChangeRangeEditingPermissions,
            this.UnprotectDocument,
            this.NewComment,
            this.DeleteComments,
            this.DeleteOneComment,
            this.DeleteAllCommentsShown,
            this.DeleteAllComments,
            this.PreviousComment,
            this.NextComment,
            this.ChangeComment,
            this.Reviewers,
            this.ReviewingPane,
            this.SwitchToSimpleView,
            this.SwitchToDraftView,
            this.SwitchToPrintLayoutView,
            this.ToggleShowHorizontalRuler,
            this.ToggleShowVerticalRuler,
            this.ZoomOut,
            this.ZoomIn,
            this.GoToPageHeaderItem,
            this.GoToPageFooterItem,
            this.GoToNextHeaderFooterItem,
            this.GoToPreviousHeaderFooterItem,
            this.ToggleLinkToPrevious,
            this.ToggleDifferentFirstPageItem,
            this.ToggleDifferentOddAndEvenPagesItem,
            this.ClosePageHeaderFooter,
            this.headerFooterToolsOptionsFirstRow,
            this.headerFooterToolsOptionsLastRow,
            this.headerFooterToolsOptionsBandedRows,
            this.headerFooterToolsOptionsFirstColumn,
            this.headerFooterToolsOptionsLastColumn,
            this.headerFooterToolsOptionsBandedColumns,
            this.tableStyleGalleryItem,
            this.ChangeTableBorderLineStyleItem,
            this.ChangeTableBorderLineWeightItem,
            this.ChangeTableBorderColorItem,
            this.ChangeTableBordersItem,
            this.ToggleTableCellsBottomBorder,
            this.ToggleTableCellsTopBorder,
            this.ToggleTableCellsLeftBorder,
            this.ToggleTableCellsRightBorder,
            this.ResetTableCellsAllBorders,
            this.ToggleTableCellsAllBorders,
            this.ToggleTableCellsOutsideBorder,
            this.ToggleTableCellsInsideBorder,
            this.ToggleTableCellsInsideHorizontalBorder,
            this.ToggleTableCellsInsideVerticalBorder,
            this.ToggleShowTableGridLinesItem,
            this.ChangeTableCellsShadingItem,
            this.SelectTableElements,
            this.SelectTableCell,
            this.SelectTableColumn,
            this.SelectTableRow,
            this.SelectTable,
            this.ShowTableProperties,
            this.DeleteTableElements,
            this.ShowDeleteTableCellsForm,
            this.DeleteTableColumn,
            this.DeleteTableRow,
            this.DeleteTable,
            this.InsertTableRowAbove,
            this.InsertTableRowBelow,
            this.InsertTableColumnToLeft,
            this.InsertTableColumnToRight,
            this.MergeTableCellsItem1,
            this.ShowSplitTableCellsForm,
            this.SplitTable,
            this.ToggleTableAutoFit,
            this.ToggleTableAutoFitContents,
            this.ToggleTableAutoFitWindow,
            this.ToggleTableFixedColumnWidth,
            this.ToggleTableCellsTopLeftAlignment,
            this.ToggleTableCellsMiddleLeftAlignment,
            this.ToggleTableCellsBottomLeftAlignment,
            this.ToggleTableCellsTopCenterAlignment,
            this.ToggleTableCellsMiddleCenterAlignment,
            this.ToggleTableCellsBottomCenterAlignment,
            this.ToggleTableCellsTopRightAlignment,
            this.ToggleTableCellsMiddleRightAlignment,
            this.ToggleTableCellsBottomRightAlignment,
            this.ShowTableOptionsForm,
            this.ChangeFloatingObjectFillColor,
            this.ChangeFloatingObjectOutlineColor,
            this.ChangeFloatingObjectOutlineWeight,
            this.ChangeFloatingObjectTextWrapType,
            this.SetFloatingObjectSquareTextWrapType,
            this.SetFloatingObjectTightTextWrapType,
            this.SetFloatingObjectThroughTextWrapType,
            this.SetFloatingObjectTopAndBottomTextWrapType,
            this.SetFloatingObjectBehindTextWrapType,
            this.SetFloatingObjectInFrontOfTextWrapType,
            this.ChangeFloatingObjectAlignment,
            this.SetFloatingObjectTopLeftAlignment,
            this.SetFloatingObjectTopCenterAlignment,
            this.SetFloatingObjectTopRightAlignment,
            this.SetFloatingObjectMiddleLeftAlignment,
            this.SetFloatingObjectMiddleCenterAlignment,
            this.SetFloatingObjectMiddleRightAlignment,
            this.SetFloatingObjectBottomLeftAlignment,
            this.SetFloatingObjectBottomCenterAlignment,
            this.SetFloatingObjectBottomRightAlignment,
            this.FloatingObjectBringForwardSubItem,
            this.FloatingObjectBringForward,
            this.FloatingObjectBringToFront,
            this.FloatingObjectBringInFrontOfText,
            this.FloatingObjectSendBackwardSubItem,
            this.FloatingObjectSendBackward,
            this.FloatingObjectSendToBack,
            this.FloatingObjectSendBehindText,
            this.SP,
            this.barLargeButtonItem3,
            this.barLargeButtonItem4,
            this.barToggleSwitchItem1,
            this.barButtonItem1,
            this.barLargeButtonItem5,
            this.InsertPicture2,
            this.InsertPicture3,
            this.VPTSI,
            this.ZODI,
            this.TOVP,
            this.TSFP,
            this.BP,
            this.barButtonItem9,
            this.barButtonItem10,
            this.barButtonItem11,
            this.barButtonItem12,
            this.barButtonItem13,
            this.HPAI,
            this.SP0,
            this.barButtonItem14,
            this.barButtonItem15,
            this.barButtonItem8,
            this.barButtonItem5,
            this.barButtonItem6,
            this.barStaticItem1,
            this.barStaticItem2,
            this.barButtonItem7,
            this.barButtonItem16,
            this.barButtonItem17});
            // The ribbon sits at the top left of the panel. The tab control starts 150 pixels
            // lower, which matches the ribbon's height set below.
            this.ribbonControl.Location = new Point(0, 0);
            // Must stay larger than every Id in use. The highest Id shown is 271, so 272 leaves
            // room for the next new item. A new item should take 272, and this value should rise
            // with it.
            this.ribbonControl.MaxItemId = 272;
            this.ribbonControl.Name = "ribbonControl";
            // These contextual tab sets show only when the editor's context calls for them: a
            // header or footer being edited, the caret inside a table, or a floating picture
            // selected.
            this.ribbonControl.PageCategories.AddRange(new RibbonPageCategory[] {
            this.headerFooterToolsContextualTabGroup,
            this.tableToolsContextualTabGroup,
            this.floatingPictureToolsContextualTabGroup});
            // The order of this array is the left-to-right order of the tabs. The custom
            // quick-access page comes last.
            this.ribbonControl.Pages.AddRange(new RibbonPage[] {
            this.homeRibbonMenuTab,
            this.ORibbonPage,
            this.IRibbonPage,
            this.ILRibbonPage,
            this.referencesTab,
            this.ribbonPage4,
            this.ReviewTab,
            this.ribbonPage3,
            this.ribbonPage1});
            // The in-ribbon editors for font, size, border style and weight, and outline weight
            // are registered here. An item whose Edit points to an unregistered repository item
            // would have no editor to draw.
            this.ribbonControl.RepositoryItems.AddRange(new RepositoryItem[] {
            this.repositoryItemFontEdit1,
            this.repositoryItemRichEditFontSizeEdit1,
            this.repositoryItemBorderLineStyle1,
            this.repositoryItemBorderLineWeight1,
            this.repositoryItemFloatingObjectOutlineWeight1,
            this.repositoryItemZoomTrackBar2});
            // Both customize entries are turned off, so users cannot change the quick-access
            // toolbar.
            this.ribbonControl.ShowToolbarCustomizeItem = false;
            // The height of 150 here matches the 150-pixel vertical offset of the tab control.
            this.ribbonControl.Size = new Size(1242, 150);
            this.ribbonControl.Toolbar.ShowCustomizeItem = false;
            // Replaces the ribbon's right-click customization menu. What ends up in that menu
            // depends on ribbonControl_ShowCustomizationMenu.
            this.ribbonControl.ShowCustomizationMenu += new RibbonCustomizationMenuEventHandler(this.ribbonControl_ShowCustomizationMenu);
            // 
            // undoItem1
            // 
            this.undoItem1.Id = 1;
            this.undoItem1.Name = "undoItem1";
            // 
            // redoItem1
            // 
            this.redoItem1.Id = 2;
            this.redoItem1.Name = "redoItem1";
            // 
            // fileNewItem1
            // 
            this.fileNewItem1.Id = 3;
            this.fileNewItem1.Name = "fileNewItem1";
            // Also handled here, besides the command the bar controller runs for this item. The
            // handler decides what else happens when a new file is made.
            this.fileNewItem1.ItemClick += new ItemClickEventHandler(this.NewButton_ItemClick);
            // 
            // fileOpenItem1
            // 
            this.fileOpenItem1.Id = 4;
            this.fileOpenItem1.Name = "fileOpenItem1";
            // Same as for New: this handler runs along with the built-in open command.
            this.fileOpenItem1.ItemClick += new ItemClickEventHandler(this.OpenButton_ItemClick);
            // 
            // fileSaveItem1
            // 
            this.fileSaveItem1.Id = 5;
            this.fileSaveItem1.Name = "fileSaveItem1";
            // 
            // fileSaveAsItem1
            // 
            this.fileSaveAsItem1.Id = 6;
            this.fileSaveAsItem1.Name = "fileSaveAsItem1";
            // 
            // quickPrintItem1
            // 
            this.quickPrintItem1.Id = 7;
            this.quickPrintItem1.Name = "quickPrintItem1";
            // 
            // printItem1
            // 
            this.printItem1.Id = 8;
            this.printItem1.Name = "printItem1";
            // 
            // printPreviewItem1
            // 
            this.printPreviewItem1.Id = 9;
            this.printPreviewItem1.Name = "printPreviewItem1";
            // 
            // showPropertiesItem
            // 
            this.showPropertiesItem.Id = 10;
            this.showPropertiesItem.Name = "showPropertiesItem";
            // 
            // pasteItem1
            // 
            this.pasteItem1.Id = 18;
            this.pasteItem1.Name = "pasteItem1";
            // 
            // cutItem1
            // 
            this.cutItem1.Id = 19;
            this.cutItem1.Name = "cutItem1";
            // 
            // copyItem1
            // 
            this.copyItem1.Id = 20;
            this.copyItem1.Name = "copyItem1";
            // 
            // pasteSpecialItem1
            // 
            this.pasteSpecialItem1.Id = 21;
            this.pasteSpecialItem1.Name = "pasteSpecialItem1";
            // 
            // barButtonGroup1
            // 
            this.barButtonGroup1.Id = 11;
            // The string argument is the key tip shown after pressing Alt and then the group's
            // key. For example, "1" selects the font name box.
            this.barButtonGroup1.ItemLinks.Add(this.ChangeFontName, "1");
            this.barButtonGroup1.ItemLinks.Add(this.ChangeFontSize);
            this.barButtonGroup1.ItemLinks.Add(this.FontSizeIncrease, "2");
            this.barButtonGroup1.ItemLinks.Add(this.FontSizeDecrease, "3");
            this.barButtonGroup1.Name = "barButtonGroup1";
            // Tag values like CLASSIC_ALIGNMENT are not read by any code in this method. Anything
            // that reads them has to match these exact strings.
            this.barButtonGroup1.Tag = "CLASSIC_ALIGNMENT";
            // 
            // ChangeFontName
            // 
            this.ChangeFontName.Edit = this.repositoryItemFontEdit1;
            this.ChangeFontName.Id = 22;
            this.ChangeFontName.Name = "ChangeFontName";
            // 
            // repositoryItemFontEdit1
            // 
            this.repositoryItemFontEdit1.AutoHeight = false;
            this.repositoryItemFontEdit1.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repositoryItemFontEdit1.Name = "repositoryItemFontEdit1";
            // 
            // ChangeFontSize
            // 
            this.ChangeFontSize.Edit = this.repositoryItemRichEditFontSizeEdit1;
            this.ChangeFontSize.Id = 23;
            this.ChangeFontSize.Name = "ChangeFontSize";
            // 
            // repositoryItemRichEditFontSizeEdit1
            // 
            this.repositoryItemRichEditFontSizeEdit1.AutoHeight = false;
            this.repositoryItemRichEditFontSizeEdit1.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            // The font size box reads from the editor, so it can show the size at the caret and
            // apply changes to that document. The same cast is used for every editor-bound
            // component below.
            this.repositoryItemRichEditFontSizeEdit1.Control = (RichEditControl)this.RichEditControl1.Editor;
            this.repositoryItemRichEditFontSizeEdit1.Name = "repositoryItemRichEditFontSizeEdit1";
            // 
            // FontSizeIncrease
            // 
            this.FontSizeIncrease.Id = 24;
            this.FontSizeIncrease.Name = "FontSizeIncrease";
            // 
            // FontSizeDecrease
            // 
            this.FontSizeDecrease.Id = 25;
            this.FontSizeDecrease.Name = "FontSizeDecrease";
            // 
            // barButtonGroup2
            // 
            this.barButtonGroup2.Id = 12;
            this.barButtonGroup2.ItemLinks.Add(this.ToggleFontBold);
            this.barButtonGroup2.ItemLinks.Add(this.ToggleFontItalic);
            this.barButtonGroup2.ItemLinks.Add(this.ToggleFontUnderline);
            this.barButtonGroup2.ItemLinks.Add(this.ToggleFontDoubleUnderline);
            this.barButtonGroup2.ItemLinks.Add(this.ToggleFontStrikeout);
            this.barButtonGroup2.ItemLinks.Add(this.ToggleFontDoubleStrikeout);
            this.barButtonGroup2.ItemLinks.Add(this.ToggleFontSuperscript);
            this.barButtonGroup2.ItemLinks.Add(this.ToggleFontSubscript);
            this.barButtonGroup2.Name = "barButtonGroup2";
            // This group holds the eight character-format toggles. It has no key tips, unlike the
            // other groups.
            this.barButtonGroup2.Tag = "CLASSIC_FONT";
            // 
            // ToggleFontBold
            // 
            this.ToggleFontBold.Id = 26;
            this.ToggleFontBold.Name = "ToggleFontBold";
            // 
            // ToggleFontItalic
            // 
            this.ToggleFontItalic.Id = 27;
            this.ToggleFontItalic.Name = "ToggleFontItalic";
            // 
            // ToggleFontUnderline
            // 
            this.ToggleFontUnderline.Id = 28;
            this.ToggleFontUnderline.Name = "ToggleFontUnderline";
            // 
            // ToggleFontDoubleUnderline
            // 
            this.ToggleFontDoubleUnderline.Id = 29;
            this.ToggleFontDoubleUnderline.Name = "ToggleFontDoubleUnderline";
            // 
            // ToggleFontStrikeout
            // 
            this.ToggleFontStrikeout.Id = 30;
            this.ToggleFontStrikeout.Name = "ToggleFontStrikeout";
            // 
            // ToggleFontDoubleStrikeout
            // 
            this.ToggleFontDoubleStrikeout.Id = 31;
            this.ToggleFontDoubleStrikeout.Name = "ToggleFontDoubleStrikeout";
            // 
            // ToggleFontSuperscript
            // 
            this.ToggleFontSuperscript.Id = 32;
            this.ToggleFontSuperscript.Name = "ToggleFontSuperscript";
            // 
            // ToggleFontSubscript
            // 
            this.ToggleFontSubscript.Id = 33;
            this.ToggleFontSubscript.Name = "ToggleFontSubscript";
            // 
            // barButtonGroup3
            // 
            this.barButtonGroup3.Id = 13;
            this.barButtonGroup3.ItemLinks.Add(this.ChangeFontColor, "2");
            // The numbers reverse the list order here: highlight color is key 1 and font color is
            // key 2.
            this.barButtonGroup3.ItemLinks.Add(this.ChangeFontHighlightColor, "1");
            this.barButtonGroup3.Name = "barButtonGroup3";
            this.barButtonGroup3.Tag = "CLASSIC_COLORS";
            // 
            // ChangeFontColor
            // 
            this.ChangeFontColor.Id = 34;
            this.ChangeFontColor.Name = "ChangeFontColor";
            // 
            // ChangeFontHighlightColor
            // 
            this.ChangeFontHighlightColor.Id = 35;
            this.ChangeFontHighlightColor.Name = "ChangeFontHighlightColor";
            // 
            // ChangeTextCase
            // 
            this.ChangeTextCase.Id = 36;
            this.ChangeTextCase.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.MakeTextUpperCase),
            new LinkPersistInfo(this.MakeTextLowerCase),
            new LinkPersistInfo(this.CapitalizeEachWordTextCase),
            new LinkPersistInfo(this.ToggleTextCase)});
            this.ChangeTextCase.Name = "ChangeTextCase";
            // 
            // MakeTextUpperCase
            // 
            this.MakeTextUpperCase.Id = 37;
            this.MakeTextUpperCase.Name = "MakeTextUpperCase";
            // 
            // MakeTextLowerCase
            // 
            this.MakeTextLowerCase.Id = 38;
            this.MakeTextLowerCase.Name = "MakeTextLowerCase";
            // 
            // CapitalizeEachWordTextCase
            // 
            this.CapitalizeEachWordTextCase.Id = 39;
            this.CapitalizeEachWordTextCase.Name = "CapitalizeEachWordTextCase";
            // 
            // ToggleTextCase
            // 
            this.ToggleTextCase.Id = 40;
            this.ToggleTextCase.Name = "ToggleTextCase";
            // 
            // ClearFormatting
            // 
            this.ClearFormatting.Id = 41;
            this.ClearFormatting.Name = "ClearFormatting";
            // 
            // barButtonGroup4
            // 
            this.barButtonGroup4.Id = 14;
            this.barButtonGroup4.ItemLinks.Add(this.ToggleBulletedList, "2");
            this.barButtonGroup4.ItemLinks.Add(this.ToggleNumberingList, "1");
            // Bulleted and multilevel lists share key tip "2". Pressing 2 matches more than one
            // item, so the user has to narrow the choice further.
            this.barButtonGroup4.ItemLinks.Add(this.ToggleMultiLevelList, "2");
            this.barButtonGroup4.Name = "barButtonGroup4";
            this.barButtonGroup4.Tag = "CLASSIC_LISTS";
            // 
            // ToggleBulletedList
            // 
            this.ToggleBulletedList.Id = 42;
            this.ToggleBulletedList.Name = "ToggleBulletedList";
            // 
            // ToggleNumberingList
            // 
            this.ToggleNumberingList.Id = 43;
            this.ToggleNumberingList.Name = "ToggleNumberingList";
            // 
            // ToggleMultiLevelList
            // 
            this.ToggleMultiLevelList.Id = 44;
            this.ToggleMultiLevelList.Name = "ToggleMultiLevelList";
            // 
            // barButtonGroup5
            // 
            this.barButtonGroup5.Id = 15;
            this.barButtonGroup5.ItemLinks.Add(this.DecreaseIndent, "1");
            this.barButtonGroup5.ItemLinks.Add(this.IncreaseIndent, "2");
            this.barButtonGroup5.ItemLinks.Add(this.ToggleShowWhitespace);
            this.barButtonGroup5.Name = "barButtonGroup5";
            this.barButtonGroup5.Tag = "CLASSIC_INDENTS";
            // 
            // DecreaseIndent
            // 
            this.DecreaseIndent.Id = 45;
            this.DecreaseIndent.Name = "DecreaseIndent";
            // 
            // IncreaseIndent
            // 
            this.IncreaseIndent.Id = 46;
            this.IncreaseIndent.Name = "IncreaseIndent";
            // 
            // ToggleShowWhitespace
            // 
            this.ToggleShowWhitespace.Id = 51;
            this.ToggleShowWhitespace.Name = "ToggleShowWhitespace";
            // 
            // barButtonGroup6
            // 
            this.barButtonGroup6.Id = 16;
            this.barButtonGroup6.ItemLinks.Add(this.ToggleParagraphAlignmentLeft, "1");
            this.barButtonGroup6.ItemLinks.Add(this.ToggleParagraphAlignmentCenter, "2");
            this.barButtonGroup6.ItemLinks.Add(this.ToggleParagraphAlignmentRight, "3");
            this.barButtonGroup6.ItemLinks.Add(this.ToggleParagraphAlignmentJustify, "4");
            this.barButtonGroup6.Name = "barButtonGroup6";
            this.barButtonGroup6.Tag = "CLASSIC_ALIGNMENT";
            // 
            // ToggleParagraphAlignmentLeft
            // 
            this.ToggleParagraphAlignmentLeft.Id = 47;
            this.ToggleParagraphAlignmentLeft.Name = "ToggleParagraphAlignmentLeft";
            // 
            // ToggleParagraphAlignmentCenter
            // 
            this.ToggleParagraphAlignmentCenter.Id = 48;
            this.ToggleParagraphAlignmentCenter.Name = "ToggleParagraphAlignmentCenter";
            // 
            // ToggleParagraphAlignmentRight
            // 
            this.ToggleParagraphAlignmentRight.Id = 49;
            this.ToggleParagraphAlignmentRight.Name = "ToggleParagraphAlignmentRight";
            // 
            // ToggleParagraphAlignmentJustify
            // 
            this.ToggleParagraphAlignmentJustify.Id = 50;
            this.ToggleParagraphAlignmentJustify.Name = "ToggleParagraphAlignmentJustify";
            // 
            // barButtonGroup7
            // 
            this.barButtonGroup7.Id = 17;
            this.barButtonGroup7.ItemLinks.Add(this.ChangeParagraphLineSpacing, "1");
            // Line spacing and paragraph color share key tip "1" within this group.
            this.barButtonGroup7.ItemLinks.Add(this.ChangeParagraphBackColor, "1");
            this.barButtonGroup7.Name = "barButtonGroup7";
            this.barButtonGroup7.Tag = "CLASSIC_COLORS";
            // 
            // ChangeParagraphLineSpacing
            // 
            this.ChangeParagraphLineSpacing.Id = 52;
            // These links make up the dropdown of the line-spacing button, in order. The long
            // overload for the add-spacing-before entry sets key tip flags, and the "" leaves that
            // entry without a key tip.
            this.ChangeParagraphLineSpacing.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.SetSingleParagraphSpacing),
            new LinkPersistInfo(this.SetSesquialteralParagraphSpacing),
            new LinkPersistInfo(this.SetDoubleParagraphSpacing),
            new LinkPersistInfo(this.ShowLineSpacingForm),
            new LinkPersistInfo(BarLinkUserDefines.KeyTip, this.AddSpacingBeforeParagraph, "", false, true, true, 0, null, BarItemPaintStyle.Standard, "", ""),
            new LinkPersistInfo(this.RemoveSpacingBeforeParagraph),
            new LinkPersistInfo(this.AddSpacingAfterParagraph),
            new LinkPersistInfo(this.RemoveSpacingAfterParagraph)});
            this.ChangeParagraphLineSpacing.Name = "ChangeParagraphLineSpacing";
            // 
            // SetSingleParagraphSpacing
            // 
            this.SetSingleParagraphSpacing.Id = 53;
            this.SetSingleParagraphSpacing.Name = "SetSingleParagraphSpacing";
            // 
            // SetSesquialteralParagraphSpacing
            // 
            this.SetSesquialteralParagraphSpacing.Id = 54;
            this.SetSesquialteralParagraphSpacing.Name = "SetSesquialteralParagraphSpacing";
            // 
            // SetDoubleParagraphSpacing
            // 
            this.SetDoubleParagraphSpacing.Id = 55;
            this.SetDoubleParagraphSpacing.Name = "SetDoubleParagraphSpacing";
            // 
            // ShowLineSpacingForm
            // 
            this.ShowLineSpacingForm.Id = 56;
            this.ShowLineSpacingForm.Name = "ShowLineSpacingForm";
            // 
            // AddSpacingBeforeParagraph
            // 
            this.AddSpacingBeforeParagraph.Id = 57;
            this.AddSpacingBeforeParagraph.Name = "AddSpacingBeforeParagraph";
            // 
            // RemoveSpacingBeforeParagraph
            // 
            this.RemoveSpacingBeforeParagraph.Id = 58;
            this.RemoveSpacingBeforeParagraph.Name = "RemoveSpacingBeforeParagraph";
            // 
            // AddSpacingAfterParagraph
            // 
            this.AddSpacingAfterParagraph.Id = 59;
            this.AddSpacingAfterParagraph.Name = "AddSpacingAfterParagraph";
            // 
            // RemoveSpacingAfterParagraph
            // 
            this.RemoveSpacingAfterParagraph.Id = 60;
            this.RemoveSpacingAfterParagraph.Name = "RemoveSpacingAfterParagraph";
            // 
            // ChangeParagraphBackColor
            // 
            this.ChangeParagraphBackColor.Id = 61;
            this.ChangeParagraphBackColor.Name = "ChangeParagraphBackColor";
            // 
            // FindItem1
            // 
            this.FindItem1.Id = 63;
            this.FindItem1.Name = "FindItem1";
            // 
            // ReplaceItem1
            // 
            this.ReplaceItem1.Id = 64;
            this.ReplaceItem1.Name = "ReplaceItem1";
            // 
            // InsertPageBreakItem1
            // 
            this.InsertPageBreakItem1.Id = 65;
            this.InsertPageBreakItem1.Name = "InsertPageBreakItem1";
            // 
            // InsertTable1
            // 
            this.InsertTable1.Id = 66;
            this.InsertTable1.Name = "InsertTable1";
            // 
            // InsertPicture1
            // 
            this.InsertPicture1.Id = 68;
            this.InsertPicture1.Name = "InsertPicture1";
            // 
            // InsertBookmark1
            // 
            this.InsertBookmark1.Id = 69;
            this.InsertBookmark1.Name = "InsertBookmark1";
            // 
            // InsertHyperlink1
            // 
            this.InsertHyperlink1.Id = 70;
            this.InsertHyperlink1.Name = "InsertHyperlink1";
            // 
            // EditPageHeaderItem1
            // 
            this.EditPageHeaderItem1.Id = 71;
            this.EditPageHeaderItem1.Name = "EditPageHeaderItem1";
            // 
            // EditPageFooterItem1
            // 
            this.EditPageFooterItem1.Id = 72;
            this.EditPageFooterItem1.Name = "EditPageFooterItem1";
            // 
            // InsertPageNumber1
            // 
            this.InsertPageNumber1.Id = 73;
            this.InsertPageNumber1.Name = "InsertPageNumber1";
            // 
            // InsertPageCount1
            // 
            this.InsertPageCount1.Id = 74;
            this.InsertPageCount1.Name = "InsertPageCount1";
            // 
            // InsertTextBoxItem
            // 
            this.InsertTextBoxItem.Id = 75;
            this.InsertTextBoxItem.Name = "InsertTextBoxItem";
            // 
            // InsertSymbolItem
            // 
            this.InsertSymbolItem.Id = 76;
            this.InsertSymbolItem.Name = "InsertSymbolItem";
            // 
            // ChangeSectionPageMargins
            // 
            this.ChangeSectionPageMargins.Id = 77;
            this.ChangeSectionPageMargins.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.SetSectionPageMarginsNormalItem),
            new LinkPersistInfo(this.SetSectionPageMarginsNarrowItem),
            new LinkPersistInfo(this.SetSectionPageMarginsModerateItem),
            new LinkPersistInfo(this.SetSectionPageMarginsWideItem),
            new LinkPersistInfo(this.ShowPageMarginsSetupForm, true)});
            this.ChangeSectionPageMargins.Name = "ChangeSectionPageMargins";
            // 
            // SetSectionPageMarginsNormalItem
            // 
            this.SetSectionPageMarginsNormalItem.Id = 78;
            this.SetSectionPageMarginsNormalItem.Name = "SetSectionPageMarginsNormalItem";
            // 
            // SetSectionPageMarginsNarrowItem
            // 
            this.SetSectionPageMarginsNarrowItem.Id = 79;
            this.SetSectionPageMarginsNarrowItem.Name = "SetSectionPageMarginsNarrowItem";
            // 
            // SetSectionPageMarginsModerateItem
            // 
            this.SetSectionPageMarginsModerateItem.Id = 80;
            this.SetSectionPageMarginsModerateItem.Name = "SetSectionPageMarginsModerateItem";
            // 
            // SetSectionPageMarginsWideItem
            // 
            this.SetSectionPageMarginsWideItem.Id = 81;
            this.SetSectionPageMarginsWideItem.Name = "SetSectionPageMarginsWideItem";
            // 
            // ShowPageMarginsSetupForm
            // 
            this.ShowPageMarginsSetupForm.Id = 82;
            this.ShowPageMarginsSetupForm.Name = "ShowPageMarginsSetupForm";
            // 
            // ChangeSectionPageOrientation
            // 
            this.ChangeSectionPageOrientation.Id = 83;
            this.ChangeSectionPageOrientation.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.SetPortraitPageOrientationItem),
            new LinkPersistInfo(this.SetLandscapePageOrientationItem)});
            this.ChangeSectionPageOrientation.Name = "ChangeSectionPageOrientation";
            // 
            // SetPortraitPageOrientationItem
            // 
            this.SetPortraitPageOrientationItem.Id = 84;
            this.SetPortraitPageOrientationItem.Name = "SetPortraitPageOrientationItem";
            // 
            // SetLandscapePageOrientationItem
            // 
            this.SetLandscapePageOrientationItem.Id = 85;
            this.SetLandscapePageOrientationItem.Name = "SetLandscapePageOrientationItem";
            // 
            // ChangeSectionPaperKind
            // 
            this.ChangeSectionPaperKind.Id = 86;
            this.ChangeSectionPaperKind.Name = "ChangeSectionPaperKind";
            // 
            // ChangeSectionColumns
            // 
            this.ChangeSectionColumns.Id = 87;
            this.ChangeSectionColumns.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.SetSectionOneColumn),
            new LinkPersistInfo(this.SetSectionTwoColumns),
            new LinkPersistInfo(this.SetSectionThreeColumns),
            new LinkPersistInfo(this.ShowColumnsSetupForm, true)});
            this.ChangeSectionColumns.Name = "ChangeSectionColumns";
            // 
            // SetSectionOneColumn
            // 
            this.SetSectionOneColumn.Id = 88;
            this.SetSectionOneColumn.Name = "SetSectionOneColumn";
            // 
            // SetSectionTwoColumns
            // 
            this.SetSectionTwoColumns.Id = 89;
            this.SetSectionTwoColumns.Name = "SetSectionTwoColumns";
            // 
            // SetSectionThreeColumns
            // 
            this.SetSectionThreeColumns.Id = 90;
            this.SetSectionThreeColumns.Name = "SetSectionThreeColumns";
            // 
            // ShowColumnsSetupForm
            // 
            this.ShowColumnsSetupForm.Id = 91;
            this.ShowColumnsSetupForm.Name = "ShowColumnsSetupForm";
            // 
            // InsertBreak
            // 
            this.InsertBreak.Id = 92;
            this.InsertBreak.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(BarLinkUserDefines.KeyTip, this.InsertPageBreak, "", false, true, true, 0, null, BarItemPaintStyle.Standard, "", ""),
            new LinkPersistInfo(this.InsertColumnBreak),
            new LinkPersistInfo(this.InsertSectionBreakNextPage),
            new LinkPersistInfo(this.InsertSectionBreakEvenPage),
            new LinkPersistInfo(this.InsertSectionBreakOddPage)});
            this.InsertBreak.Name = "InsertBreak";
            // 
            // InsertPageBreak
            // 
            this.InsertPageBreak.Id = 93;
            this.InsertPageBreak.Name = "InsertPageBreak";
            // 
            // InsertColumnBreak
            // 
            this.InsertColumnBreak.Id = 94;
            this.InsertColumnBreak.Name = "InsertColumnBreak";
            // 
            // InsertSectionBreakNextPage
            // 
            this.InsertSectionBreakNextPage.Id = 95;
            this.InsertSectionBreakNextPage.Name = "InsertSectionBreakNextPage";
            // 
            // InsertSectionBreakEvenPage
            // 
            this.InsertSectionBreakEvenPage.Id = 96;
            this.InsertSectionBreakEvenPage.Name = "InsertSectionBreakEvenPage";
            // 
            // InsertSectionBreakOddPage
            // 
            this.InsertSectionBreakOddPage.Id = 97;
            this.InsertSectionBreakOddPage.Name = "InsertSectionBreakOddPage";
            // 
            // ChangeSectionLineNumbering
            // 
            this.ChangeSectionLineNumbering.Id = 98;
            this.ChangeSectionLineNumbering.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.SetSectionLineNumberingNone),
            new LinkPersistInfo(this.SetSectionLineNumberingContinuous),
            new LinkPersistInfo(this.SetSectionLineNumberingRestartNewPage),
            new LinkPersistInfo(this.SetSectionLineNumberingRestartNewSection),
            new LinkPersistInfo(this.ToggleParagraphSuppressLineNumbers),
            new LinkPersistInfo(this.ShowLineNumberingForm, true)});
            this.ChangeSectionLineNumbering.Name = "ChangeSectionLineNumbering";
            // 
            // SetSectionLineNumberingNone
            // 
            this.SetSectionLineNumberingNone.Id = 99;
            this.SetSectionLineNumberingNone.Name = "SetSectionLineNumberingNone";
            // 
            // SetSectionLineNumberingContinuous
            // 
            this.SetSectionLineNumberingContinuous.Id = 100;
            this.SetSectionLineNumberingContinuous.Name = "SetSectionLineNumberingContinuous";
            // 
            // SetSectionLineNumberingRestartNewPage
            // 
            this.SetSectionLineNumberingRestartNewPage.Id = 101;
            this.SetSectionLineNumberingRestartNewPage.Name = "SetSectionLineNumberingRestartNewPage";
            // 
            // SetSectionLineNumberingRestartNewSection
            // 
            this.SetSectionLineNumberingRestartNewSection.Id = 102;
            this.SetSectionLineNumberingRestartNewSection.Name = "SetSectionLineNumberingRestartNewSection";
            // 
            // ToggleParagraphSuppressLineNumbers
            // 
            this.ToggleParagraphSuppressLineNumbers.Id = 103;
            this.ToggleParagraphSuppressLineNumbers.Name = "ToggleParagraphSuppressLineNumbers";
            // 
            // ShowLineNumberingForm
            // 
            this.ShowLineNumberingForm.Id = 104;
            this.ShowLineNumberingForm.Name = "ShowLineNumberingForm";
            // 
            // ChangePageColor
            // 
            this.ChangePageColor.Id = 105;
            this.ChangePageColor.Name = "ChangePageColor";
            // 
            // InsertTableOfContents
            // 
            this.InsertTableOfContents.Id = 106;
            this.InsertTableOfContents.Name = "InsertTableOfContents";
            // 
            // UpdateTableOfContents
            // 
            this.UpdateTableOfContents.Id = 107;
            this.UpdateTableOfContents.Name = "UpdateTableOfContents";
            // 
            // AddParagraphsToTableOfContent
            // 
            this.AddParagraphsToTableOfContent.Id = 108;
            this.AddParagraphsToTableOfContent.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.SetParagraphHeadingLevel1),
            new LinkPersistInfo(this.SetParagraphHeadingLevel2),
            new LinkPersistInfo(this.SetParagraphHeadingLevel3),
            new LinkPersistInfo(this.SetParagraphHeadingLevel4),
            new LinkPersistInfo(this.SetParagraphHeadingLevel5),
            new LinkPersistInfo(this.SetParagraphHeadingLevel6),
            new LinkPersistInfo(this.SetParagraphHeadingLevel7),
            new LinkPersistInfo(this.SetParagraphHeadingLevel8),
            new LinkPersistInfo(this.SetParagraphHeadingLevel9),
            new LinkPersistInfo(this.SetParagraphHeadingLevel10)});
            this.AddParagraphsToTableOfContent.Name = "AddParagraphsToTableOfContent";
            // 
            // SetParagraphHeadingLevel1
            // 
            this.SetParagraphHeadingLevel1.Id = 109;
            this.SetParagraphHeadingLevel1.Name = "SetParagraphHeadingLevel1";
            // Outline levels start at zero. Heading 1 maps to level 0, and so on up to Heading 10,
            // which maps to level 9. Renumbering one of these shifts which paragraphs the table of
            // contents picks up.
            this.SetParagraphHeadingLevel1.OutlineLevel = 0;
            // 
            // SetParagraphHeadingLevel2
            // 
            this.SetParagraphHeadingLevel2.Id = 110;
            this.SetParagraphHeadingLevel2.Name = "SetParagraphHeadingLevel2";
            this.SetParagraphHeadingLevel2.OutlineLevel = 1;
            // 
            // SetParagraphHeadingLevel3
            // 
            this.SetParagraphHeadingLevel3.Id = 111;
            this.SetParagraphHeadingLevel3.Name = "SetParagraphHeadingLevel3";
            this.SetParagraphHeadingLevel3.OutlineLevel = 2;
            // 
            // SetParagraphHeadingLevel4
            // 
            this.SetParagraphHeadingLevel4.Id = 112;
            this.SetParagraphHeadingLevel4.Name = "SetParagraphHeadingLevel4";
            this.SetParagraphHeadingLevel4.OutlineLevel = 3;
            // 
            // SetParagraphHeadingLevel5
            // 
            this.SetParagraphHeadingLevel5.Id = 113;
            this.SetParagraphHeadingLevel5.Name = "SetParagraphHeadingLevel5";
            this.SetParagraphHeadingLevel5.OutlineLevel = 4;
            // 
            // SetParagraphHeadingLevel6
            // 
            this.SetParagraphHeadingLevel6.Id = 114;
            this.SetParagraphHeadingLevel6.Name = "SetParagraphHeadingLevel6";
            this.SetParagraphHeadingLevel6.OutlineLevel = 5;
            // 
            // SetParagraphHeadingLevel7
            // 
            this.SetParagraphHeadingLevel7.Id = 115;
            this.SetParagraphHeadingLevel7.Name = "SetParagraphHeadingLevel7";
            this.SetParagraphHeadingLevel7.OutlineLevel = 6;
            // 
            // SetParagraphHeadingLevel8
            // 
            this.SetParagraphHeadingLevel8.Id = 116;
            this.SetParagraphHeadingLevel8.Name = "SetParagraphHeadingLevel8";
            this.SetParagraphHeadingLevel8.OutlineLevel = 7;
            // 
            // SetParagraphHeadingLevel9
            // 
            this.SetParagraphHeadingLevel9.Id = 117;
            this.SetParagraphHeadingLevel9.Name = "SetParagraphHeadingLevel9";
            this.SetParagraphHeadingLevel9.OutlineLevel = 8;
            // 
            // SetParagraphHeadingLevel10
            // 
            this.SetParagraphHeadingLevel10.Id = 118;
            this.SetParagraphHeadingLevel10.Name = "SetParagraphHeadingLevel10";
            this.SetParagraphHeadingLevel10.OutlineLevel = 9;
            // 
            // InsertCaptionPlaceholder
            // 
            this.InsertCaptionPlaceholder.Id = 119;
            this.InsertCaptionPlaceholder.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.InsertFiguresCaptions),
            new LinkPersistInfo(this.InsertTablesCaptions),
            new LinkPersistInfo(this.InsertEquationsCaptions)});
            this.InsertCaptionPlaceholder.Name = "InsertCaptionPlaceholder";
            // 
            // InsertFiguresCaptions
            // 
            this.InsertFiguresCaptions.Id = 120;
            this.InsertFiguresCaptions.Name = "InsertFiguresCaptions";
            // 
            // InsertTablesCaptions
            // 
            this.InsertTablesCaptions.Id = 121;
            this.InsertTablesCaptions.Name = "InsertTablesCaptions";
            // 
            // InsertEquationsCaptions
            // 
            this.InsertEquationsCaptions.Id = 122;
            this.InsertEquationsCaptions.Name = "InsertEquationsCaptions";
            // 
            // InsertTableOfFiguresPlaceholder
            // 
            this.InsertTableOfFiguresPlaceholder.Id = 123;
            this.InsertTableOfFiguresPlaceholder.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.InsertTableOfFigures),
            new LinkPersistInfo(this.InsertTableOfTables),
            new LinkPersistInfo(this.InsertTableOfEquations)});
            this.InsertTableOfFiguresPlaceholder.Name = "InsertTableOfFiguresPlaceholder";
            // 
            // InsertTableOfFigures
            // 
            this.InsertTableOfFigures.Id = 124;
            this.InsertTableOfFigures.Name = "InsertTableOfFigures";
            // 
            // InsertTableOfTables
            // 
            this.InsertTableOfTables.Id = 125;
            this.InsertTableOfTables.Name = "InsertTableOfTables";
            // 
            // InsertTableOfEquations
            // 
            this.InsertTableOfEquations.Id = 126;
            this.InsertTableOfEquations.Name = "InsertTableOfEquations";
            // 
            // UpdateTableOfFigures
            // 
            this.UpdateTableOfFigures.Id = 127;
            this.UpdateTableOfFigures.Name = "UpdateTableOfFigures";
            // 
            // InsertMergeField
            // 
            this.InsertMergeField.Id = 128;
            this.InsertMergeField.Name = "InsertMergeField";
            // 
            // ShowAllFieldCodes
            // 
            this.ShowAllFieldCodes.Id = 129;
            this.ShowAllFieldCodes.Name = "ShowAllFieldCodes";
            // 
            // ShowAllFieldResults
            // 
            this.ShowAllFieldResults.Id = 130;
            this.ShowAllFieldResults.Name = "ShowAllFieldResults";
            // 
            // ToggleViewMergedData
            // 
            this.ToggleViewMergedData.Id = 131;
            this.ToggleViewMergedData.Name = "ToggleViewMergedData";
            // 
            // CheckSpelling
            // 
            this.CheckSpelling.Id = 132;
            this.CheckSpelling.Name = "CheckSpelling";
            // 
            // ChangeLanguage
            // 
            this.ChangeLanguage.Id = 133;
            this.ChangeLanguage.Name = "ChangeLanguage";
            // 
            // ProtectDocument
            // 
            this.ProtectDocument.Id = 134;
            this.ProtectDocument.Name = "ProtectDocument";
            // 
            // ChangeRangeEditingPermissions
            // 
            this.ChangeRangeEditingPermissions.Id = 135;
            this.ChangeRangeEditingPermissions.Name = "ChangeRangeEditingPermissions";
            // 
            // UnprotectDocument
            // 
            this.UnprotectDocument.Id = 136;
            this.UnprotectDocument.Name = "UnprotectDocument";
            // 
            // NewComment
            // 
            this.NewComment.Id = 137;
            this.NewComment.Name = "NewComment";
            // 
            // DeleteComments
            // 
            this.DeleteComments.Id = 138;
            this.DeleteComments.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.DeleteOneComment),
            new LinkPersistInfo(this.DeleteAllCommentsShown),
            new LinkPersistInfo(this.DeleteAllComments)});
            this.DeleteComments.Name = "DeleteComments";
            // 
            // DeleteOneComment
            // 
            this.DeleteOneComment.Id = 139;
            this.DeleteOneComment.Name = "DeleteOneComment";
            // 
            // DeleteAllCommentsShown
            // 
            this.DeleteAllCommentsShown.Id = 140;
            this.DeleteAllCommentsShown.Name = "DeleteAllCommentsShown";
            // 
            // DeleteAllComments
            // 
            this.DeleteAllComments.Id = 141;
            this.DeleteAllComments.Name = "DeleteAllComments";
            // 
            // PreviousComment
            // 
            this.PreviousComment.Id = 142;
            this.PreviousComment.Name = "PreviousComment";
            // 
            // NextComment
            // 
            this.NextComment.Id = 143;
            this.NextComment.Name = "NextComment";
            // 
            // ChangeComment
            // 
            this.ChangeComment.Id = 144;
            this.ChangeComment.Name = "ChangeComment";
            // 
            // Reviewers
            // 
            this.Reviewers.Id = 145;
            this.Reviewers.Name = "Reviewers";
            // 
            // ReviewingPane
            // 
            this.ReviewingPane.Id = 146;
            this.ReviewingPane.Name = "ReviewingPane";
            // 
            // SwitchToSimpleView
            // 
            this.SwitchToSimpleView.Id = 147;
            this.SwitchToSimpleView.Name = "SwitchToSimpleView";
            // 
            // SwitchToDraftView
            // 
            this.SwitchToDraftView.Id = 148;
            this.SwitchToDraftView.Name = "SwitchToDraftView";
            // 
            // SwitchToPrintLayoutView
            // 
            this.SwitchToPrintLayoutView.Id = 149;
            this.SwitchToPrintLayoutView.Name = "SwitchToPrintLayoutView";
            // 
            // ToggleShowHorizontalRuler
            // 
            this.ToggleShowHorizontalRuler.Id = 150;
            this.ToggleShowHorizontalRuler.Name = "ToggleShowHorizontalRuler";
            // 
            // ToggleShowVerticalRuler
            // 
            this.ToggleShowVerticalRuler.Id = 151;
            this.ToggleShowVerticalRuler.Name = "ToggleShowVerticalRuler";
            // 
            // ZoomOut
            // 
            this.ZoomOut.Id = 152;
            this.ZoomOut.Name = "ZoomOut";
            // 
            // ZoomIn
            // 
            this.ZoomIn.Id = 153;
            this.ZoomIn.Name = "ZoomIn";
            // 
            // GoToPageHeaderItem
            // 
            this.GoToPageHeaderItem.Id = 154;
            this.GoToPageHeaderItem.Name = "GoToPageHeaderItem";
            // 
            // GoToPageFooterItem
            // 
            this.GoToPageFooterItem.Id = 155;
            this.GoToPageFooterItem.Name = "GoToPageFooterItem";
            // 
            // GoToNextHeaderFooterItem
            // 
            this.GoToNextHeaderFooterItem.Id = 156;
            this.GoToNextHeaderFooterItem.Name = "GoToNextHeaderFooterItem";
            // 
            // GoToPreviousHeaderFooterItem
            // 
            this.GoToPreviousHeaderFooterItem.Id = 157;
            this.GoToPreviousHeaderFooterItem.Name = "GoToPreviousHeaderFooterItem";
            // 
            // ToggleLinkToPrevious
            // 
            this.ToggleLinkToPrevious.Id = 158;
            this.ToggleLinkToPrevious.Name = "ToggleLinkToPrevious";
            // 
            // ToggleDifferentFirstPageItem
            // 
            this.ToggleDifferentFirstPageItem.Id = 159;
            this.ToggleDifferentFirstPageItem.Name = "ToggleDifferentFirstPageItem";
            // 
            // ToggleDifferentOddAndEvenPagesItem
            // 
            this.ToggleDifferentOddAndEvenPagesItem.Id = 160;
            this.ToggleDifferentOddAndEvenPagesItem.Name = "ToggleDifferentOddAndEvenPagesItem";
            // 
            // ClosePageHeaderFooter
            // 
            this.ClosePageHeaderFooter.Id = 161;
            this.ClosePageHeaderFooter.Name = "ClosePageHeaderFooter";
            // 
            // headerFooterToolsOptionsFirstRow
            // 
            this.headerFooterToolsOptionsFirstRow.CheckBoxVisibility = CheckBoxVisibility.BeforeText;
            this.headerFooterToolsOptionsFirstRow.Id = 162;
            this.headerFooterToolsOptionsFirstRow.Name = "headerFooterToolsOptionsFirstRow";
            // 
            // headerFooterToolsOptionsLastRow
            // 
            this.headerFooterToolsOptionsLastRow.CheckBoxVisibility = CheckBoxVisibility.BeforeText;
            this.headerFooterToolsOptionsLastRow.Id = 163;
            this.headerFooterToolsOptionsLastRow.Name = "headerFooterToolsOptionsLastRow";
            // 
            // headerFooterToolsOptionsBandedRows
            // 
            this.headerFooterToolsOptionsBandedRows.CheckBoxVisibility = CheckBoxVisibility.BeforeText;
            this.headerFooterToolsOptionsBandedRows.Id = 164;
            this.headerFooterToolsOptionsBandedRows.Name = "headerFooterToolsOptionsBandedRows";
            // 
            // headerFooterToolsOptionsFirstColumn
            // 
            this.headerFooterToolsOptionsFirstColumn.CheckBoxVisibility = CheckBoxVisibility.BeforeText;
            this.headerFooterToolsOptionsFirstColumn.Id = 165;
            this.headerFooterToolsOptionsFirstColumn.Name = "headerFooterToolsOptionsFirstColumn";
            // 
            // headerFooterToolsOptionsLastColumn
            // 
            this.headerFooterToolsOptionsLastColumn.CheckBoxVisibility = CheckBoxVisibility.BeforeText;
            this.headerFooterToolsOptionsLastColumn.Id = 166;
            this.headerFooterToolsOptionsLastColumn.Name = "headerFooterToolsOptionsLastColumn";
            // 
            // headerFooterToolsOptionsBandedColumns
            // 
            this.headerFooterToolsOptionsBandedColumns.CheckBoxVisibility = CheckBoxVisibility.BeforeText;
            this.headerFooterToolsOptionsBandedColumns.Id = 167;
            this.headerFooterToolsOptionsBandedColumns.Name = "headerFooterToolsOptionsBandedColumns";
            // 
            // tableStyleGalleryItem
            // 
            this.tableStyleGalleryItem.CurrentItem = null;
            this.tableStyleGalleryItem.DeleteItemLink = null;
            // Three columns of 65x46 thumbnails give a row about 195 pixels wide.
            this.tableStyleGalleryItem.Gallery.ColumnCount = 3;
            this.tableStyleGalleryItem.Gallery.Groups.AddRange(new GalleryItemGroup[] {
            galleryItemGroup2});
            this.tableStyleGalleryItem.Gallery.ImageSize = new Size(65, 46);
            this.tableStyleGalleryItem.Id = 168;
            this.tableStyleGalleryItem.ModifyItemLink = null;
            this.tableStyleGalleryItem.Name = "tableStyleGalleryItem";
            this.tableStyleGalleryItem.NewItemLink = null;
            this.tableStyleGalleryItem.PopupGallery = null;
            // 
            // ChangeTableBorderLineStyleItem
            // 
            this.ChangeTableBorderLineStyleItem.Edit = this.repositoryItemBorderLineStyle1;
            // Both border editors are 130 pixels wide, so they line up one above the other in the
            // draw-borders group.
            this.ChangeTableBorderLineStyleItem.EditWidth = 130;
            this.ChangeTableBorderLineStyleItem.Id = 169;
            this.ChangeTableBorderLineStyleItem.Name = "ChangeTableBorderLineStyleItem";
            // 
            // repositoryItemBorderLineStyle1
            // 
            this.repositoryItemBorderLineStyle1.AutoHeight = false;
            this.repositoryItemBorderLineStyle1.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repositoryItemBorderLineStyle1.Control = (RichEditControl)this.RichEditControl1.Editor;
            this.repositoryItemBorderLineStyle1.Name = "repositoryItemBorderLineStyle1";
            // 
            // ChangeTableBorderLineWeightItem
            // 
            this.ChangeTableBorderLineWeightItem.Edit = this.repositoryItemBorderLineWeight1;
            // The initial weight is 20, in the units the weight editor uses. Choosing a different
            // weight replaces this value.
            this.ChangeTableBorderLineWeightItem.EditValue = 20;
            this.ChangeTableBorderLineWeightItem.EditWidth = 130;
            this.ChangeTableBorderLineWeightItem.Id = 170;
            this.ChangeTableBorderLineWeightItem.Name = "ChangeTableBorderLineWeightItem";
            // 
            // repositoryItemBorderLineWeight1
            // 
            this.repositoryItemBorderLineWeight1.AutoHeight = false;
            this.repositoryItemBorderLineWeight1.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repositoryItemBorderLineWeight1.Control = (RichEditControl)this.RichEditControl1.Editor;
            this.repositoryItemBorderLineWeight1.Name = "repositoryItemBorderLineWeight1";
            // 
            // ChangeTableBorderColorItem
            // 
            this.ChangeTableBorderColorItem.Id = 171;
            this.ChangeTableBorderColorItem.Name = "ChangeTableBorderColorItem";
            // 
            // ChangeTableBordersItem
            // 
            this.ChangeTableBordersItem.Id = 172;
            this.ChangeTableBordersItem.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.ToggleTableCellsBottomBorder),
            new LinkPersistInfo(this.ToggleTableCellsTopBorder),
            new LinkPersistInfo(this.ToggleTableCellsLeftBorder),
            new LinkPersistInfo(this.ToggleTableCellsRightBorder),
            new LinkPersistInfo(this.ResetTableCellsAllBorders, true),
            new LinkPersistInfo(this.ToggleTableCellsAllBorders),
            new LinkPersistInfo(this.ToggleTableCellsOutsideBorder),
            new LinkPersistInfo(this.ToggleTableCellsInsideBorder),
            new LinkPersistInfo(this.ToggleTableCellsInsideHorizontalBorder, true),
            new LinkPersistInfo(this.ToggleTableCellsInsideVerticalBorder),
            new LinkPersistInfo(BarLinkUserDefines.KeyTip, this.ToggleShowTableGridLinesItem, "", true, true, true, 0, null, BarItemPaintStyle.Standard, "", "")});
            this.ChangeTableBordersItem.Name = "ChangeTableBordersItem";
            // 
            // ToggleTableCellsBottomBorder
            // 
            this.ToggleTableCellsBottomBorder.Id = 173;
            this.ToggleTableCellsBottomBorder.Name = "ToggleTableCellsBottomBorder";
            // 
            // ToggleTableCellsTopBorder
            // 
            this.ToggleTableCellsTopBorder.Id = 174;
            this.ToggleTableCellsTopBorder.Name = "ToggleTableCellsTopBorder";
            // 
            // ToggleTableCellsLeftBorder
            // 
            this.ToggleTableCellsLeftBorder.Id = 175;
            this.ToggleTableCellsLeftBorder.Name = "ToggleTableCellsLeftBorder";
            // 
            // ToggleTableCellsRightBorder
            // 
            this.ToggleTableCellsRightBorder.Id = 176;
            this.ToggleTableCellsRightBorder.Name = "ToggleTableCellsRightBorder";
            // 
            // ResetTableCellsAllBorders
            // 
            this.ResetTableCellsAllBorders.Id = 177;
            this.ResetTableCellsAllBorders.Name = "ResetTableCellsAllBorders";
            // 
            // ToggleTableCellsAllBorders
            // 
            this.ToggleTableCellsAllBorders.Id = 178;
            this.ToggleTableCellsAllBorders.Name = "ToggleTableCellsAllBorders";
            // 
            // ToggleTableCellsOutsideBorder
            // 
            this.ToggleTableCellsOutsideBorder.Id = 179;
            this.ToggleTableCellsOutsideBorder.Name = "ToggleTableCellsOutsideBorder";
            // 
            // ToggleTableCellsInsideBorder
            // 
            this.ToggleTableCellsInsideBorder.Id = 180;
            this.ToggleTableCellsInsideBorder.Name = "ToggleTableCellsInsideBorder";
            // 
            // ToggleTableCellsInsideHorizontalBorder
            // 
            this.ToggleTableCellsInsideHorizontalBorder.Id = 181;
            this.ToggleTableCellsInsideHorizontalBorder.Name = "ToggleTableCellsInsideHorizontalBorder";
            // 
            // ToggleTableCellsInsideVerticalBorder
            // 
            this.ToggleTableCellsInsideVerticalBorder.Id = 182;
            this.ToggleTableCellsInsideVerticalBorder.Name = "ToggleTableCellsInsideVerticalBorder";
            // 
            // ToggleShowTableGridLinesItem
            // 
            this.ToggleShowTableGridLinesItem.Id = 183;
            this.ToggleShowTableGridLinesItem.Name = "ToggleShowTableGridLinesItem";
            // 
            // ChangeTableCellsShadingItem
            // 
            this.ChangeTableCellsShadingItem.Id = 184;
            this.ChangeTableCellsShadingItem.Name = "ChangeTableCellsShadingItem";
            // 
            // SelectTableElements
            // 
            this.SelectTableElements.Id = 185;
            this.SelectTableElements.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.SelectTableCell),
            new LinkPersistInfo(this.SelectTableColumn),
            new LinkPersistInfo(this.SelectTableRow),
            new LinkPersistInfo(this.SelectTable)});
            this.SelectTableElements.Name = "SelectTableElements";
            // 
            // SelectTableCell
            // 
            this.SelectTableCell.Id = 186;
            this.SelectTableCell.Name = "SelectTableCell";
            // 
            // SelectTableColumn
            // 
            this.SelectTableColumn.Id = 187;
            this.SelectTableColumn.Name = "SelectTableColumn";
            // 
            // SelectTableRow
            // 
            this.SelectTableRow.Id = 188;
            this.SelectTableRow.Name = "SelectTableRow";
            // 
            // SelectTable
            // 
            this.SelectTable.Id = 189;
            this.SelectTable.Name = "SelectTable";
            // 
            // ShowTableProperties
            // 
            this.ShowTableProperties.Id = 190;
            this.ShowTableProperties.Name = "ShowTableProperties";
            // 
            // DeleteTableElements
            // 
            this.DeleteTableElements.Id = 191;
            this.DeleteTableElements.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.ShowDeleteTableCellsForm),
            new LinkPersistInfo(this.DeleteTableColumn),
            new LinkPersistInfo(this.DeleteTableRow),
            new LinkPersistInfo(this.DeleteTable)});
            this.DeleteTableElements.Name = "DeleteTableElements";
            // 
            // ShowDeleteTableCellsForm
            // 
            this.ShowDeleteTableCellsForm.Id = 192;
            this.ShowDeleteTableCellsForm.Name = "ShowDeleteTableCellsForm";
            // 
            // DeleteTableColumn
            // 
            this.DeleteTableColumn.Id = 193;
            this.DeleteTableColumn.Name = "DeleteTableColumn";
            // 
            // DeleteTableRow
            // 
            this.DeleteTableRow.Id = 194;
            this.DeleteTableRow.Name = "DeleteTableRow";
            // 
            // DeleteTable
            // 
            this.DeleteTable.Id = 195;
            this.DeleteTable.Name = "DeleteTable";
            // 
            // InsertTableRowAbove
            // 
            this.InsertTableRowAbove.Id = 196;
            this.InsertTableRowAbove.Name = "InsertTableRowAbove";
            // 
            // InsertTableRowBelow
            // 
            this.InsertTableRowBelow.Id = 197;
            this.InsertTableRowBelow.Name = "InsertTableRowBelow";
            // 
            // InsertTableColumnToLeft
            // 
            this.InsertTableColumnToLeft.Id = 198;
            this.InsertTableColumnToLeft.Name = "InsertTableColumnToLeft";
            // 
            // InsertTableColumnToRight
            // 
            this.InsertTableColumnToRight.Id = 199;
            this.InsertTableColumnToRight.Name = "InsertTableColumnToRight";
            // 
            // MergeTableCellsItem1
            // 
            this.MergeTableCellsItem1.Id = 200;
            this.MergeTableCellsItem1.Name = "MergeTableCellsItem1";
            // 
            // ShowSplitTableCellsForm
            // 
            this.ShowSplitTableCellsForm.Id = 201;
            this.ShowSplitTableCellsForm.Name = "ShowSplitTableCellsForm";
            // 
            // SplitTable
            // 
            this.SplitTable.Id = 202;
            this.SplitTable.Name = "SplitTable";
            // 
            // ToggleTableAutoFit
            // 
            this.ToggleTableAutoFit.Id = 203;
            this.ToggleTableAutoFit.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.ToggleTableAutoFitContents),
            new LinkPersistInfo(this.ToggleTableAutoFitWindow),
            new LinkPersistInfo(this.ToggleTableFixedColumnWidth)});
            this.ToggleTableAutoFit.Name = "ToggleTableAutoFit";
            // 
            // ToggleTableAutoFitContents
            // 
            this.ToggleTableAutoFitContents.Id = 204;
            this.ToggleTableAutoFitContents.Name = "ToggleTableAutoFitContents";
            // 
            // ToggleTableAutoFitWindow
            // 
            this.ToggleTableAutoFitWindow.Id = 205;
            this.ToggleTableAutoFitWindow.Name = "ToggleTableAutoFitWindow";
            // 
            // ToggleTableFixedColumnWidth
            // 
            this.ToggleTableFixedColumnWidth.Id = 206;
            this.ToggleTableFixedColumnWidth.Name = "ToggleTableFixedColumnWidth";
            // 
            // ToggleTableCellsTopLeftAlignment
            // 
            this.ToggleTableCellsTopLeftAlignment.Id = 207;
            this.ToggleTableCellsTopLeftAlignment.Name = "ToggleTableCellsTopLeftAlignment";
            // 
            // ToggleTableCellsMiddleLeftAlignment
            // 
            this.ToggleTableCellsMiddleLeftAlignment.Id = 208;
            this.ToggleTableCellsMiddleLeftAlignment.Name = "ToggleTableCellsMiddleLeftAlignment";
            // 
            // ToggleTableCellsBottomLeftAlignment
            // 
            this.ToggleTableCellsBottomLeftAlignment.Id = 209;
            this.ToggleTableCellsBottomLeftAlignment.Name = "ToggleTableCellsBottomLeftAlignment";
            // 
            // ToggleTableCellsTopCenterAlignment
            // 
            this.ToggleTableCellsTopCenterAlignment.Id = 210;
            this.ToggleTableCellsTopCenterAlignment.Name = "ToggleTableCellsTopCenterAlignment";
            // 
            // ToggleTableCellsMiddleCenterAlignment
            // 
            this.ToggleTableCellsMiddleCenterAlignment.Id = 211;
            this.ToggleTableCellsMiddleCenterAlignment.Name = "ToggleTableCellsMiddleCenterAlignment";
            // 
            // ToggleTableCellsBottomCenterAlignment
            // 
            this.ToggleTableCellsBottomCenterAlignment.Id = 212;
            this.ToggleTableCellsBottomCenterAlignment.Name = "ToggleTableCellsBottomCenterAlignment";
            // 
            // ToggleTableCellsTopRightAlignment
            // 
            this.ToggleTableCellsTopRightAlignment.Id = 213;
            this.ToggleTableCellsTopRightAlignment.Name = "ToggleTableCellsTopRightAlignment";
            // 
            // ToggleTableCellsMiddleRightAlignment
            // 
            this.ToggleTableCellsMiddleRightAlignment.Id = 214;
            this.ToggleTableCellsMiddleRightAlignment.Name = "ToggleTableCellsMiddleRightAlignment";
            // 
            // ToggleTableCellsBottomRightAlignment
            // 
            this.ToggleTableCellsBottomRightAlignment.Id = 215;
            this.ToggleTableCellsBottomRightAlignment.Name = "ToggleTableCellsBottomRightAlignment";
            // 
            // ShowTableOptionsForm
            // 
            this.ShowTableOptionsForm.Id = 216;
            this.ShowTableOptionsForm.Name = "ShowTableOptionsForm";
            // 
            // ChangeFloatingObjectFillColor
            // 
            this.ChangeFloatingObjectFillColor.Id = 217;
            this.ChangeFloatingObjectFillColor.Name = "ChangeFloatingObjectFillColor";
            // 
            // ChangeFloatingObjectOutlineColor
            // 
            this.ChangeFloatingObjectOutlineColor.Id = 218;
            this.ChangeFloatingObjectOutlineColor.Name = "ChangeFloatingObjectOutlineColor";
            // 
            // ChangeFloatingObjectOutlineWeight
            // 
            this.ChangeFloatingObjectOutlineWeight.Edit = this.repositoryItemFloatingObjectOutlineWeight1;
            // The outline weight starts at 20, like the table border weight.
            this.ChangeFloatingObjectOutlineWeight.EditValue = 20;
            this.ChangeFloatingObjectOutlineWeight.Id = 219;
            this.ChangeFloatingObjectOutlineWeight.Name = "ChangeFloatingObjectOutlineWeight";
            // 
            // repositoryItemFloatingObjectOutlineWeight1
            // 
            this.repositoryItemFloatingObjectOutlineWeight1.AutoHeight = false;
            this.repositoryItemFloatingObjectOutlineWeight1.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repositoryItemFloatingObjectOutlineWeight1.Control = (RichEditControl)this.RichEditControl1.Editor;
            this.repositoryItemFloatingObjectOutlineWeight1.Name = "repositoryItemFloatingObjectOutlineWeight1";
            // 
            // ChangeFloatingObjectTextWrapType
            // 
            this.ChangeFloatingObjectTextWrapType.Id = 220;
            this.ChangeFloatingObjectTextWrapType.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.SetFloatingObjectSquareTextWrapType),
            new LinkPersistInfo(this.SetFloatingObjectTightTextWrapType),
            new LinkPersistInfo(this.SetFloatingObjectThroughTextWrapType),
            new LinkPersistInfo(this.SetFloatingObjectTopAndBottomTextWrapType),
            new LinkPersistInfo(this.SetFloatingObjectBehindTextWrapType),
            new LinkPersistInfo(this.SetFloatingObjectInFrontOfTextWrapType)});
            this.ChangeFloatingObjectTextWrapType.Name = "ChangeFloatingObjectTextWrapType";
            // 
            // SetFloatingObjectSquareTextWrapType
            // 
            this.SetFloatingObjectSquareTextWrapType.Id = 221;
            this.SetFloatingObjectSquareTextWrapType.Name = "SetFloatingObjectSquareTextWrapType";
            // 
            // SetFloatingObjectTightTextWrapType
            // 
            this.SetFloatingObjectTightTextWrapType.Id = 222;
            this.SetFloatingObjectTightTextWrapType.Name = "SetFloatingObjectTightTextWrapType";
            // 
            // SetFloatingObjectThroughTextWrapType
            // 
            this.SetFloatingObjectThroughTextWrapType.Id = 223;
            this.SetFloatingObjectThroughTextWrapType.Name = "SetFloatingObjectThroughTextWrapType";
            // 
            // SetFloatingObjectTopAndBottomTextWrapType
            // 
            this.SetFloatingObjectTopAndBottomTextWrapType.Id = 224;
            this.SetFloatingObjectTopAndBottomTextWrapType.Name = "SetFloatingObjectTopAndBottomTextWrapType";
            // 
            // SetFloatingObjectBehindTextWrapType
            // 
            this.SetFloatingObjectBehindTextWrapType.Id = 225;
            this.SetFloatingObjectBehindTextWrapType.Name = "SetFloatingObjectBehindTextWrapType";
            // 
            // SetFloatingObjectInFrontOfTextWrapType
            // 
            this.SetFloatingObjectInFrontOfTextWrapType.Id = 226;
            this.SetFloatingObjectInFrontOfTextWrapType.Name = "SetFloatingObjectInFrontOfTextWrapType";
            // 
            // ChangeFloatingObjectAlignment
            // 
            this.ChangeFloatingObjectAlignment.Id = 227;
            this.ChangeFloatingObjectAlignment.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.SetFloatingObjectTopLeftAlignment),
            new LinkPersistInfo(this.SetFloatingObjectTopCenterAlignment),
            new LinkPersistInfo(this.SetFloatingObjectTopRightAlignment),
            new LinkPersistInfo(this.SetFloatingObjectMiddleLeftAlignment),
            new LinkPersistInfo(this.SetFloatingObjectMiddleCenterAlignment),
            new LinkPersistInfo(this.SetFloatingObjectMiddleRightAlignment),
            new LinkPersistInfo(this.SetFloatingObjectBottomLeftAlignment),
            new LinkPersistInfo(this.SetFloatingObjectBottomCenterAlignment),
            new LinkPersistInfo(this.SetFloatingObjectBottomRightAlignment)});
            this.ChangeFloatingObjectAlignment.Name = "ChangeFloatingObjectAlignment";
            // 
            // SetFloatingObjectTopLeftAlignment
            // 
            this.SetFloatingObjectTopLeftAlignment.Id = 228;
            this.SetFloatingObjectTopLeftAlignment.Name = "SetFloatingObjectTopLeftAlignment";
            // 
            // SetFloatingObjectTopCenterAlignment
            // 
            this.SetFloatingObjectTopCenterAlignment.Id = 229;
            this.SetFloatingObjectTopCenterAlignment.Name = "SetFloatingObjectTopCenterAlignment";
            // 
            // SetFloatingObjectTopRightAlignment
            // 
            this.SetFloatingObjectTopRightAlignment.Id = 230;
            this.SetFloatingObjectTopRightAlignment.Name = "SetFloatingObjectTopRightAlignment";
            // 
            // SetFloatingObjectMiddleLeftAlignment
            // 
            this.SetFloatingObjectMiddleLeftAlignment.Id = 231;
            this.SetFloatingObjectMiddleLeftAlignment.Name = "SetFloatingObjectMiddleLeftAlignment";
            // 
            // SetFloatingObjectMiddleCenterAlignment
            // 
            this.SetFloatingObjectMiddleCenterAlignment.Id = 232;
            this.SetFloatingObjectMiddleCenterAlignment.Name = "SetFloatingObjectMiddleCenterAlignment";
            // 
            // SetFloatingObjectMiddleRightAlignment
            // 
            this.SetFloatingObjectMiddleRightAlignment.Id = 233;
            this.SetFloatingObjectMiddleRightAlignment.Name = "SetFloatingObjectMiddleRightAlignment";
            // 
            // SetFloatingObjectBottomLeftAlignment
            // 
            this.SetFloatingObjectBottomLeftAlignment.Id = 234;
            this.SetFloatingObjectBottomLeftAlignment.Name = "SetFloatingObjectBottomLeftAlignment";
            // 
            // SetFloatingObjectBottomCenterAlignment
            // 
            this.SetFloatingObjectBottomCenterAlignment.Id = 235;
            this.SetFloatingObjectBottomCenterAlignment.Name = "SetFloatingObjectBottomCenterAlignment";
            // 
            // SetFloatingObjectBottomRightAlignment
            // 
            this.SetFloatingObjectBottomRightAlignment.Id = 236;
            this.SetFloatingObjectBottomRightAlignment.Name = "SetFloatingObjectBottomRightAlignment";
            // 
            // FloatingObjectBringForwardSubItem
            // 
            this.FloatingObjectBringForwardSubItem.Id = 237;
            this.FloatingObjectBringForwardSubItem.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.FloatingObjectBringForward),
            new LinkPersistInfo(this.FloatingObjectBringToFront),
            new LinkPersistInfo(this.FloatingObjectBringInFrontOfText)});
            this.FloatingObjectBringForwardSubItem.Name = "FloatingObjectBringForwardSubItem";
            // 
            // FloatingObjectBringForward
            // 
            this.FloatingObjectBringForward.Id = 238;
            this.FloatingObjectBringForward.Name = "FloatingObjectBringForward";
            // 
            // FloatingObjectBringToFront
            // 
            this.FloatingObjectBringToFront.Id = 239;
            this.FloatingObjectBringToFront.Name = "FloatingObjectBringToFront";
            // 
            // FloatingObjectBringInFrontOfText
            // 
            this.FloatingObjectBringInFrontOfText.Id = 240;
            this.FloatingObjectBringInFrontOfText.Name = "FloatingObjectBringInFrontOfText";
            // 
            // FloatingObjectSendBackwardSubItem
            // 
            this.FloatingObjectSendBackwardSubItem.Id = 241;
            this.FloatingObjectSendBackwardSubItem.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.FloatingObjectSendBackward),
            new LinkPersistInfo(this.FloatingObjectSendToBack),
            new LinkPersistInfo(this.FloatingObjectSendBehindText)});
            this.FloatingObjectSendBackwardSubItem.Name = "FloatingObjectSendBackwardSubItem";
            // 
            // FloatingObjectSendBackward
            // 
            this.FloatingObjectSendBackward.Id = 242;
            this.FloatingObjectSendBackward.Name = "FloatingObjectSendBackward";
            // 
            // FloatingObjectSendToBack
            // 
            this.FloatingObjectSendToBack.Id = 243;
            this.FloatingObjectSendToBack.Name = "FloatingObjectSendToBack";
            // 
            // FloatingObjectSendBehindText
            // 
            this.FloatingObjectSendBehindText.Id = 244;
            this.FloatingObjectSendBehindText.Name = "FloatingObjectSendBehindText";
            // 
            // SP
            // 
            this.SP.Id = 245;
            // A checkable button with only an icon. The tooltip is its only label.
            this.SP.ImageOptions.Image = global::TORVINIX.Properties.Resources.xgk1jTgJoL;
            this.SP.Name = "SP";
            this.SP.RibbonStyle = RibbonItemStyles.SmallWithoutText;
            toolTipTitleItem1.Text = "Show/Hide";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.SP.SuperTip = superToolTip1;
            // Only the checked state matters here. OutlineSwitch_CheckedChanged runs each time the
            // state flips, in either direction.
            this.SP.CheckedChanged += new ItemClickEventHandler(this.OutlineSwitch_CheckedChanged);
            // 
            // barLargeButtonItem3
            // 
            this.barLargeButtonItem3.Caption = "Shrink";
            this.barLargeButtonItem3.Id = 246;
            this.barLargeButtonItem3.Name = "barLargeButtonItem3";
            // This button and the others below with click handlers are not added to the bar
            // controller. Everything they do comes from their handlers.
            this.barLargeButtonItem3.ItemClick += new ItemClickEventHandler(this.ShrinkButton_ItemClick);
            // 
            // barLargeButtonItem4
            // 
            this.barLargeButtonItem4.Caption = "Insert";
            this.barLargeButtonItem4.Id = 247;
            this.barLargeButtonItem4.Name = "barLargeButtonItem4";
            this.barLargeButtonItem4.ItemClick += new ItemClickEventHandler(this.InsertButton_ItemClick);
            // 
            // barToggleSwitchItem1
            // 
            this.barToggleSwitchItem1.BindableChecked = true;
            this.barToggleSwitchItem1.Caption = "Table options";
            this.barToggleSwitchItem1.Checked = true;
            this.barToggleSwitchItem1.Id = 248;
            this.barToggleSwitchItem1.Name = "barToggleSwitchItem1";
            // Fires when the switch flips, including a flip made from code.
            this.barToggleSwitchItem1.CheckedChanged += new ItemClickEventHandler(this.TableOptionsSwitch_CheckedChanged);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Change";
            this.barButtonItem1.Id = 249;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new ItemClickEventHandler(this.ChangeButton_ItemClick);
            // 
            // barLargeButtonItem5
            // 
            this.barLargeButtonItem5.Caption = "Paste";
            this.barLargeButtonItem5.Id = 251;
            this.barLargeButtonItem5.Name = "barLargeButtonItem5";
            this.barLargeButtonItem5.ItemClick += new ItemClickEventHandler(this.PasteButton_ItemClick);
            // 
            // InsertPicture2
            // 
            this.InsertPicture2.Caption = "InsertPicture2";
            this.InsertPicture2.Id = 253;
            // Sharing one resource image across many buttons is fine, because the property only
            // reads the image.
            this.InsertPicture2.ImageOptions.Image = global::TORVINIX.Properties.Resources.Uuk1I2mv1P;
            this.InsertPicture2.Name = "InsertPicture2";
            // 
            // InsertPicture3
            // 
            this.InsertPicture3.Caption = "InsertPicture3";
            this.InsertPicture3.Id = 255;
            this.InsertPicture3.Name = "InsertPicture3";
            // 
            // VPTSI
            // 
            this.VPTSI.Caption = "VPTSI";
            this.VPTSI.Id = 256;
            this.VPTSI.Name = "VPTSI";
            // 
            // ZODI
            // 
            this.ZODI.Caption = "Table Style Options";
            this.ZODI.Id = 258;
            this.ZODI.ImageOptions.Image = global::TORVINIX.Properties.Resources.AyO109TwPv;
            this.ZODI.ImageOptions.LargeImage = global::TORVINIX.Properties.Resources.AyO109TwPv;
            this.ZODI.Name = "ZODI";
            this.ZODI.RibbonStyle = RibbonItemStyles.Large;
            this.ZODI.SmallWithTextWidth = 80;
            // The Alt sequences in these tooltip titles are plain text. Nothing in this method
            // binds those keys.
            toolTipTitleItem2.Text = "Table Styles Options (Alt+K)";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Include table style features.";
            toolTipTitleItem3.LeftIndent = 6;
            toolTipTitleItem3.Text = "Press F1 for more help.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem1);
            superToolTip2.Items.Add(toolTipSeparatorItem1);
            superToolTip2.Items.Add(toolTipTitleItem3);
            this.ZODI.SuperTip = superToolTip2;
            // TableStyleOptionsButton_ItemClick does the work. This button is not part of the bar
            // controller.
            this.ZODI.ItemClick += new ItemClickEventHandler(this.TableStyleOptionsButton_ItemClick);
            // 
            // TOVP
            // 
            this.TOVP.Caption = "Shading";
            this.TOVP.Id = 259;
            this.TOVP.ImageOptions.Image = global::TORVINIX.Properties.Resources.Uuk1I2mv1P;
            this.TOVP.ImageOptions.LargeImage = global::TORVINIX.Properties.Resources.Uuk1I2mv1P;
            this.TOVP.Name = "TOVP";
            toolTipTitleItem4.Text = "Shading (Alt+H, W, H)";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Fills the inside of cells with the chosen color.";
            toolTipTitleItem5.LeftIndent = 6;
            toolTipTitleItem5.Text = "Press F1 for more help.";
            superToolTip3.Items.Add(toolTipTitleItem4);
            superToolTip3.Items.Add(toolTipItem2);
            superToolTip3.Items.Add(toolTipTitleItem5);
            this.TOVP.SuperTip = superToolTip3;
            this.TOVP.ItemClick += new ItemClickEventHandler(this.ShadingButton_ItemClick);
            // 
            // TSFP
            // 
            this.TSFP.Caption = "Border Styles";
            this.TSFP.Id = 260;
            this.TSFP.ImageOptions.Image = global::TORVINIX.Properties.Resources.Uuk1I2mv1P;
            this.TSFP.ImageOptions.LargeImage = global::TORVINIX.Properties.Resources.Uuk1I2mv1P;
            this.TSFP.Name = "TSFP";
            toolTipTitleItem6.Text = "Border Styles (Alt+H, W, B)";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Choose borders you want to add or remove.";
            toolTipTitleItem7.LeftIndent = 6;
            toolTipTitleItem7.Text = "Press F1 for more help.";
            superToolTip4.Items.Add(toolTipTitleItem6);
            superToolTip4.Items.Add(toolTipItem3);
            superToolTip4.Items.Add(toolTipTitleItem7);
            this.TSFP.SuperTip = superToolTip4;
            this.TSFP.ItemClick += new ItemClickEventHandler(this.BorderStylesButton_ItemClick);
            // 
            // BP
            // 
            this.BP.Caption = "Border Painter";
            this.BP.Id = 260;
            this.BP.ImageOptions.Image = global::TORVINIX.Properties.Resources.Uuk1I2mv1P;
            this.BP.ImageOptions.LargeImage = global::TORVINIX.Properties.Resources.Uuk1I2mv1P;
            this.BP.Name = "BP";
            this.BP.ItemClick += new ItemClickEventHandler(this.BorderPainterButton_ItemClick);
            // 
            // barButtonItem9
            // 
            this.barButtonItem9.Caption = "Pen Color";
            this.barButtonItem9.Id = 260;
            this.barButtonItem9.ImageOptions.Image = global::TORVINIX.Properties.Resources.Uuk1I2mv1P;
            this.barButtonItem9.ImageOptions.LargeImage = global::TORVINIX.Properties.Resources.Uuk1I2mv1P;
            this.barButtonItem9.Name = "barButtonItem9";
            this.barButtonItem9.ItemClick += new ItemClickEventHandler(this.PenColorButton_ItemClick);
            // 
            // barButtonItem10
            // 
            this.barButtonItem10.Caption = "Pen Style";
            this.barButtonItem10.Id = 260;
            this.barButtonItem10.ImageOptions.Image = global::TORVINIX.Properties.Resources.Uuk1I2mv1P;
            this.barButtonItem10.ImageOptions.LargeImage = global::TORVINIX.Properties.Resources.Uuk1I2mv1P;
            this.barButtonItem10.Name = "barButtonItem10";
            this.barButtonItem10.ItemClick += new ItemClickEventHandler(this.PenStyleButton_ItemClick);
            // 
            // barButtonItem11
            // 
            this.barButtonItem11.Caption = "Line Weight";
            this.barButtonItem11.Id = 260;
            this.barButtonItem11.ImageOptions.Image = global::TORVINIX.Properties.Resources.Uuk1I2mv1P;
            this.barButtonItem11.ImageOptions.LargeImage = global::TORVINIX.Properties.Resources.Uuk1I2mv1P;
            this.barButtonItem11.Name = "barButtonItem11";
            this.barButtonItem11.ItemClick += new ItemClickEventHandler(this.LineWeightButton_ItemClick);
            // 
            // barButtonItem12
            // 
            this.barButtonItem12.Caption = "Cell Margins";
            this.barButtonItem12.Id = 260;
            this.barButtonItem12.ImageOptions.Image = global::TORVINIX.Properties.Resources.Uuk1I2mv1P;
            this.barButtonItem12.ImageOptions.LargeImage = global::TORVINIX.Properties.Resources.Uuk1I2mv1P;
            this.barButtonItem12.Name = "barButtonItem12";
            this.barButtonItem12.ItemClick += new ItemClickEventHandler(this.CellMarginsButton_ItemClick);
            // 
            // barButtonItem13
            // 
            this.barButtonItem13.Caption = "Properties";
            this.barButtonItem13.Id = 260;
            this.barButtonItem13.ImageOptions.Image = global::TORVINIX.Properties.Resources.Uuk1I2mv1P;
            this.barButtonItem13.ImageOptions.LargeImage = global::TORVINIX.Properties.Resources.Uuk1I2mv1P;
            this.barButtonItem13.Name = "barButtonItem13";
            this.barButtonItem13.ItemClick += new ItemClickEventHandler(this.PropertiesButton_ItemClick);
            // 
            // HPAI
            // 
            this.HPAI.Caption = "Header Row";
            this.HPAI.Id = 260;
            this.HPAI.ImageOptions.Image = global::TORVINIX.Properties.Resources.Uuk1I2mv1P;
            this.HPAI.ImageOptions.LargeImage = global::TORVINIX.Properties.Resources.Uuk1I2mv1P;
            this.HPAI.Name = "HPAI";
            this.HPAI.ItemClick += new ItemClickEventHandler(this.HeaderRowButton_ItemClick);
            // 
            // SP0
            // 
            this.SP0.Caption = "Last Column";
            this.SP0.Id = 260;
            this.SP0.ImageOptions.Image = global::TORVINIX.Properties.Resources.Uuk1I2mv1P;
            this.SP0.ImageOptions.LargeImage = global::TORVINIX.Properties.Resources.Uuk1I2mv1P;
            this.SP0.Name = "SP0";
            this.SP0.ItemClick += new ItemClickEventHandler(this.LastColumnButton_ItemClick);
            // 
            // barButtonItem14
            // 
            this.barButtonItem14.Caption = "Total Row";
            this.barButtonItem14.Id = 260;
            this.barButtonItem14.ImageOptions.Image = global::TORVINIX.Properties.Resources.Uuk1I2mv1P;
            this.barButtonItem14.ImageOptions.LargeImage = global::TORVINIX.Properties.Resources.Uuk1I2mv1P;
            this.barButtonItem14.Name = "barButtonItem14";
            this.barButtonItem14.ItemClick += new ItemClickEventHandler(this.TotalRowButton_ItemClick);
            // 
            // barButtonItem15
            // 
            this.barButtonItem15.Caption = "First Column";
            this.barButtonItem15.Id = 260;
            this.barButtonItem15.ImageOptions.Image = global::TORVINIX.Properties.Resources.Uuk1I2mv1P;
            this.barButtonItem15.ImageOptions.LargeImage = global::TORVINIX.Properties.Resources.Uuk1I2mv1P;
            this.barButtonItem15.Name = "barButtonItem15";
            this.barButtonItem15.ItemClick += new ItemClickEventHandler(this.FirstColumnButton_ItemClick);
            // 
            // barButtonItem8
            // 
            this.barButtonItem8.Caption = "Banded Rows";
            this.barButtonItem8.Id = 260;
            this.barButtonItem8.ImageOptions.Image = global::TORVINIX.Properties.Resources.Uuk1I2mv1P;
            this.barButtonItem8.ImageOptions.LargeImage = global::TORVINIX.Properties.Resources.Uuk1I2mv1P;
            this.barButtonItem8.Name = "barButtonItem8";
            this.barButtonItem8.ItemClick += new ItemClickEventHandler(this.BandedRowsButton_ItemClick);
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "Banded Columns";
            this.barButtonItem5.Id = 261;
            this.barButtonItem5.ImageOptions.Image = global::TORVINIX.Properties.Resources.JTZ1PNIl4c;
            this.barButtonItem5.ImageOptions.LargeImage = global::TORVINIX.Properties.Resources.iso1MP1QCi;
            this.barButtonItem5.Name = "barButtonItem5";
            toolTipTitleItem8.Text = "Banded Columns (Alt+F, W, LB)";
            toolTipItem4.Text = "Alternates the background colors of every other column for better readability.";
            superToolTip5.Items.Add(toolTipTitleItem8);
            superToolTip5.Items.Add(toolTipItem4);
            this.barButtonItem5.SuperTip = superToolTip5;
            this.barButtonItem5.ItemClick += new ItemClickEventHandler(this.BandedColumnsButton_ItemClick);
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "Header Rows";
            this.barButtonItem6.Id = 262;
            this.barButtonItem6.Name = "barButtonItem6";
            this.barButtonItem6.ItemClick += new ItemClickEventHandler(this.HeaderRowsButton_ItemClick);
            // 
            // barStaticItem1
            // 
            toolTipTitleItem9.Text = "Details";
            toolTipItem5.Text = "Shows more details.";
            superToolTip6.Items.Add(toolTipTitleItem9);
            superToolTip6.Items.Add(toolTipItem5);
            // Only the dropdown tooltip is set. The item has no caption, so it shows as empty.
            this.barStaticItem1.DropDownSuperTip = superToolTip6;
            this.barStaticItem1.Id = 265;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Caption = "barStaticItem2";
            this.barStaticItem2.Id = 266;
            this.barStaticItem2.Name = "barStaticItem2";
            toolTipTitleItem10.Text = "barStaticItem2";
            // This tooltip body is read from the resource file under the key toolTipItem6.Text.
            toolTipItem6.Text = resources.GetString("toolTipItem6.Text");
            superToolTip7.Items.Add(toolTipTitleItem10);
            superToolTip7.Items.Add(toolTipItem6);
            this.barStaticItem2.SuperTip = superToolTip7;
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "Last Row";
            this.barButtonItem7.Id = 268;
            this.barButtonItem7.Name = "barButtonItem7";
            this.barButtonItem7.ItemClick += new ItemClickEventHandler(this.LastRowButton_ItemClick);
            // 
            // barButtonItem16
            // 
            this.barButtonItem16.Caption = "barButtonItem16";
            this.barButtonItem16.Id = 269;
            this.barButtonItem16.Name = "barButtonItem16";
            this.barButtonItem16.ItemClick += new ItemClickEventHandler(this.BarButtonItem16_ItemClick);
            // 
            // barButtonItem17
            // 
            this.barButtonItem17.Caption = "barButtonItem17";
            this.barButtonItem17.Id = 271;
            this.barButtonItem17.Name = "barButtonItem17";
            this.barButtonItem17.ItemClick += new ItemClickEventHandler(this.BarButtonItem17_ItemClick);
            // 
            // headerFooterToolsContextualTabGroup
            // 
            this.headerFooterToolsContextualTabGroup.Appearance.BackColor = Color.FromArgb(38, 176, 35);
            this.headerFooterToolsContextualTabGroup.Appearance.Options.UseBackColor = true;
            // The category is tied to the editor, so it shows or hides as the editor's context
            // changes.
            this.headerFooterToolsContextualTabGroup.Control = (RichEditControl)this.RichEditControl1.Editor;
            this.headerFooterToolsContextualTabGroup.Name = "headerFooterToolsContextualTabGroup";
            this.headerFooterToolsContextualTabGroup.Pages.AddRange(new RibbonPage[] {
            this.headerFooterToolsDesignTab});
            // 
            // headerFooterToolsDesignTab
            // 
            this.headerFooterToolsDesignTab.Groups.AddRange(new RibbonPageGroup[] {
            this.headerFooterToolsDesignNavigationGroup,
            this.headerFooterToolsDesignOptionsGroup,
            this.headerFooterToolsDesignCloseGroup});
            this.headerFooterToolsDesignTab.Name = "headerFooterToolsDesignTab";
            // 
            // headerFooterToolsDesignNavigationGroup
            // 
            this.headerFooterToolsDesignNavigationGroup.CaptionButtonVisible = DefaultBoolean.False;
            // Key tips are chosen per group. The same digit can appear in different groups without
            // clashing.
            this.headerFooterToolsDesignNavigationGroup.ItemLinks.Add(this.GoToPageHeaderItem, "2");
            this.headerFooterToolsDesignNavigationGroup.ItemLinks.Add(this.GoToPageFooterItem, "1");
            this.headerFooterToolsDesignNavigationGroup.ItemLinks.Add(this.GoToNextHeaderFooterItem, "1");
            this.headerFooterToolsDesignNavigationGroup.ItemLinks.Add(this.GoToPreviousHeaderFooterItem, "2");
            this.headerFooterToolsDesignNavigationGroup.ItemLinks.Add(this.ToggleLinkToPrevious, "1");
            this.headerFooterToolsDesignNavigationGroup.Name = "headerFooterToolsDesignNavigationGroup";
            // 
            // headerFooterToolsDesignOptionsGroup
            // 
            this.headerFooterToolsDesignOptionsGroup.CaptionButtonVisible = DefaultBoolean.False;
            this.headerFooterToolsDesignOptionsGroup.ItemLinks.Add(this.ToggleDifferentFirstPageItem, "1");
            this.headerFooterToolsDesignOptionsGroup.ItemLinks.Add(this.ToggleDifferentOddAndEvenPagesItem, "2");
            this.headerFooterToolsDesignOptionsGroup.Name = "headerFooterToolsDesignOptionsGroup";
            // 
            // headerFooterToolsDesignCloseGroup
            // 
            this.headerFooterToolsDesignCloseGroup.CaptionButtonVisible = DefaultBoolean.False;
            this.headerFooterToolsDesignCloseGroup.ItemLinks.Add(this.ClosePageHeaderFooter, "1");
            this.headerFooterToolsDesignCloseGroup.Name = "headerFooterToolsDesignCloseGroup";
            // 
            // tableToolsContextualTabGroup
            // 
            this.tableToolsContextualTabGroup.Appearance.BackColor = Color.FromArgb(252, 233, 20);
            this.tableToolsContextualTabGroup.Appearance.Options.UseBackColor = true;
            this.tableToolsContextualTabGroup.Control = (RichEditControl)this.RichEditControl1.Editor;
            this.tableToolsContextualTabGroup.Name = "tableToolsContextualTabGroup";
            this.tableToolsContextualTabGroup.Pages.AddRange(new RibbonPage[] {
            this.tableDesignTab,
            this.tableLayoutTab});
            // 
            // tableDesignTab
            // 
            this.tableDesignTab.Groups.AddRange(new RibbonPageGroup[] {
            this.tableStyleOptionsGroup,
            this.tableStylesGroup,
            this.tableDrawBordersGroup});
            this.tableDesignTab.Name = "tableDesignTab";
            // 
            // tableStyleOptionsGroup
            // 
            this.tableStyleOptionsGroup.CaptionButtonVisible = DefaultBoolean.False;
            // The six table-option check boxes are added here, under the table design tab, even
            // though their field names mention headers and footers.
            this.tableStyleOptionsGroup.ItemLinks.Add(this.headerFooterToolsOptionsFirstRow);
            this.tableStyleOptionsGroup.ItemLinks.Add(this.headerFooterToolsOptionsLastRow);
            this.tableStyleOptionsGroup.ItemLinks.Add(this.headerFooterToolsOptionsBandedRows);
            this.tableStyleOptionsGroup.ItemLinks.Add(this.headerFooterToolsOptionsFirstColumn);
            this.tableStyleOptionsGroup.ItemLinks.Add(this.headerFooterToolsOptionsLastColumn);
            this.tableStyleOptionsGroup.ItemLinks.Add(this.headerFooterToolsOptionsBandedColumns);
            this.tableStyleOptionsGroup.Name = "tableStyleOptionsGroup";
            // 
            // tableStylesGroup
            // 
            this.tableStylesGroup.CaptionButtonVisible = DefaultBoolean.False;
            this.tableStylesGroup.ItemLinks.Add(this.tableStyleGalleryItem);
            this.tableStylesGroup.Name = "tableStylesGroup";
            // 
            // tableDrawBordersGroup
            // 
            this.tableDrawBordersGroup.CaptionButtonVisible = DefaultBoolean.True;
            this.tableDrawBordersGroup.ItemLinks.Add(this.ChangeTableBorderLineStyleItem);
            this.tableDrawBordersGroup.ItemLinks.Add(this.ChangeTableBorderLineWeightItem);
            this.tableDrawBordersGroup.ItemLinks.Add(this.ChangeTableBorderColorItem, "1");
            // An empty key tip string adds a link without a key tip.
            this.tableDrawBordersGroup.ItemLinks.Add(this.ChangeTableBordersItem, "");
            this.tableDrawBordersGroup.ItemLinks.Add(this.ChangeTableCellsShadingItem, "1");
            this.tableDrawBordersGroup.Name = "tableDrawBordersGroup";
            // 
            // tableLayoutTab
            // 
            this.tableLayoutTab.Groups.AddRange(new RibbonPageGroup[] {
            this.tableTableGroup,
            this.tableRowsAndColumnsGroup,
            this.tableMergeGroup,
            this.tableCellSizeGroup,
            this.tableAlignmentGroup});
            this.tableLayoutTab.Name = "tableLayoutTab";
            // 
            // tableTableGroup
            // 
            this.tableTableGroup.CaptionButtonVisible = DefaultBoolean.False;
            this.tableTableGroup.ItemLinks.Add(this.SelectTableElements, "1");
            this.tableTableGroup.ItemLinks.Add(this.ToggleShowTableGridLinesItem, "");
            this.tableTableGroup.ItemLinks.Add(this.ShowTableProperties, "1");
            this.tableTableGroup.Name = "tableTableGroup";
            // 
            // tableRowsAndColumnsGroup
            // 
            this.tableRowsAndColumnsGroup.CaptionButtonVisible = DefaultBoolean.True;
            // A letter key tip (D) for the delete dropdown, so it cannot clash with the numeric
            // tips next to it.
            this.tableRowsAndColumnsGroup.ItemLinks.Add(this.DeleteTableElements, "D");
            this.tableRowsAndColumnsGroup.ItemLinks.Add(this.InsertTableRowAbove, "1");
            this.tableRowsAndColumnsGroup.ItemLinks.Add(this.InsertTableRowBelow, "2");
            this.tableRowsAndColumnsGroup.ItemLinks.Add(this.InsertTableColumnToLeft, "1");
            this.tableRowsAndColumnsGroup.ItemLinks.Add(this.InsertTableColumnToRight, "2");
            this.tableRowsAndColumnsGroup.Name = "tableRowsAndColumnsGroup";
            // 
            // tableMergeGroup
            // 
            this.tableMergeGroup.CaptionButtonVisible = DefaultBoolean.False;
            this.tableMergeGroup.ItemLinks.Add(this.MergeTableCellsItem1, "2");
            this.tableMergeGroup.ItemLinks.Add(this.ShowSplitTableCellsForm, "1");
            this.tableMergeGroup.ItemLinks.Add(this.SplitTable, "S");
            this.tableMergeGroup.Name = "tableMergeGroup";
            // 
            // tableCellSizeGroup
            // 
            this.tableCellSizeGroup.AllowTextClipping = false;
            this.tableCellSizeGroup.CaptionButtonVisible = DefaultBoolean.True;
            this.tableCellSizeGroup.ItemLinks.Add(this.ToggleTableAutoFit, "A");
            this.tableCellSizeGroup.Name = "tableCellSizeGroup";
            // 
            // tableAlignmentGroup
            // 
            this.tableAlignmentGroup.CaptionButtonVisible = DefaultBoolean.False;
            this.tableAlignmentGroup.ImageOptions.Image = ((Image)(resources.GetObject("tableAlignmentGroup.ImageOptions.Image")));
            this.tableAlignmentGroup.ItemLinks.Add(this.ToggleTableCellsTopLeftAlignment, "1");
            this.tableAlignmentGroup.ItemLinks.Add(this.ToggleTableCellsMiddleLeftAlignment, "2");
            this.tableAlignmentGroup.ItemLinks.Add(this.ToggleTableCellsBottomLeftAlignment, "3");
            this.tableAlignmentGroup.ItemLinks.Add(this.ToggleTableCellsTopCenterAlignment, "4");
            this.tableAlignmentGroup.ItemLinks.Add(this.ToggleTableCellsMiddleCenterAlignment, "5");
            this.tableAlignmentGroup.ItemLinks.Add(this.ToggleTableCellsBottomCenterAlignment, "6");
            this.tableAlignmentGroup.ItemLinks.Add(this.ToggleTableCellsTopRightAlignment, "7");
            this.tableAlignmentGroup.ItemLinks.Add(this.ToggleTableCellsMiddleRightAlignment, "8");
            this.tableAlignmentGroup.ItemLinks.Add(this.ToggleTableCellsBottomRightAlignment, "9");
            // The options form shares key tip "1" with the top-left alignment in the same group.
            this.tableAlignmentGroup.ItemLinks.Add(this.ShowTableOptionsForm, "1");
            this.tableAlignmentGroup.Name = "tableAlignmentGroup";
            // 
            // floatingPictureToolsContextualTabGroup
            // 
            this.floatingPictureToolsContextualTabGroup.Appearance.BackColor = Color.FromArgb(201, 0, 119);
            this.floatingPictureToolsContextualTabGroup.Appearance.Options.UseBackColor = true;
            this.floatingPictureToolsContextualTabGroup.Control = (RichEditControl)this.RichEditControl1.Editor;
            this.floatingPictureToolsContextualTabGroup.Name = "floatingPictureToolsContextualTabGroup";
            this.floatingPictureToolsContextualTabGroup.Pages.AddRange(new RibbonPage[] {
            this.floatingPictureToolsFormatTab});
            // 
            // floatingPictureToolsFormatTab
            // 
            this.floatingPictureToolsFormatTab.Groups.AddRange(new RibbonPageGroup[] {
            this.floatingPictureToolsShapeStylesGroup,
            this.floatingPictureToolsArrangeGroup});
            this.floatingPictureToolsFormatTab.Name = "floatingPictureToolsFormatTab";
            // 
            // floatingPictureToolsShapeStylesGroup
            // 
            this.floatingPictureToolsShapeStylesGroup.CaptionButtonVisible = DefaultBoolean.False;
            this.floatingPictureToolsShapeStylesGroup.ItemLinks.Add(this.ChangeFloatingObjectFillColor);
            this.floatingPictureToolsShapeStylesGroup.ItemLinks.Add(this.ChangeFloatingObjectOutlineColor);
            this.floatingPictureToolsShapeStylesGroup.ItemLinks.Add(this.ChangeFloatingObjectOutlineWeight);
            this.floatingPictureToolsShapeStylesGroup.Name = "floatingPictureToolsShapeStylesGroup";
            // 
            // floatingPictureToolsArrangeGroup
            // 
            this.floatingPictureToolsArrangeGroup.CaptionButtonVisible = DefaultBoolean.False;
            this.floatingPictureToolsArrangeGroup.ItemLinks.Add(this.ChangeFloatingObjectTextWrapType, "1");
            this.floatingPictureToolsArrangeGroup.ItemLinks.Add(this.ChangeFloatingObjectAlignment, "2");
            this.floatingPictureToolsArrangeGroup.ItemLinks.Add(this.FloatingObjectBringForwardSubItem, "3");
            this.floatingPictureToolsArrangeGroup.ItemLinks.Add(this.FloatingObjectSendBackwardSubItem, "4");
            this.floatingPictureToolsArrangeGroup.Name = "floatingPictureToolsArrangeGroup";
            // 
            // homeRibbonMenuTab
            // 
            this.homeRibbonMenuTab.Groups.AddRange(new RibbonPageGroup[] {
            this.commonGroup,
            this.infoGroup,
            this.packageGroup});
            this.homeRibbonMenuTab.Name = "homeRibbonMenuTab";
            // 
            // commonGroup
            // 
            this.commonGroup.CaptionButtonVisible = DefaultBoolean.False;
            this.commonGroup.ItemLinks.Add(this.undoItem1);
            this.commonGroup.ItemLinks.Add(this.redoItem1);
            this.commonGroup.ItemLinks.Add(this.fileNewItem1, "1");
            this.commonGroup.ItemLinks.Add(this.fileOpenItem1, "1");
            this.commonGroup.ItemLinks.Add(this.fileSaveItem1, "2");
            this.commonGroup.ItemLinks.Add(this.fileSaveAsItem1, "1");
            // The custom Insert, Shrink and Paste buttons are placed among the built-in file
            // commands. Their links keep the order given here.
            this.commonGroup.ItemLinks.Add(this.barLargeButtonItem4);
            this.commonGroup.ItemLinks.Add(this.quickPrintItem1);
            this.commonGroup.ItemLinks.Add(this.printItem1, "1");
            this.commonGroup.ItemLinks.Add(this.printPreviewItem1);
            this.commonGroup.ItemLinks.Add(this.barLargeButtonItem3);
            this.commonGroup.ItemLinks.Add(this.barLargeButtonItem5);
            this.commonGroup.Name = "commonGroup";
            // 
            // infoGroup
            // 
            this.infoGroup.CaptionButtonVisible = DefaultBoolean.False;
            this.infoGroup.ItemLinks.Add(this.showPropertiesItem);
            this.infoGroup.Name = "infoGroup";
            // 
            // packageGroup
            // 
            this.packageGroup.ItemLinks.Add(this.barButtonItem6);
            this.packageGroup.Name = "packageGroup";
            this.packageGroup.Text = "Package";
            // The group and its button are built but hidden. HeaderRowsButton_ItemClick can run
            // only after something makes this group visible.
            this.packageGroup.Visible = false;
            // 
            // ORibbonPage
            // 
            this.ORibbonPage.Groups.AddRange(new RibbonPageGroup[] {
            this.clipboardGroup,
            this.fontGroup,
            this.paragraphGroup,
            this.stylesRibbonPageGroup,
            this.editingGroup});
            this.ORibbonPage.Name = "ORibbonPage";
            // When the home page is too narrow, the style gallery in the styles group is shrunk
            // first, step by step, for as long as shrinking is possible.
            reduceOperation1.Behavior = ReduceOperationBehavior.UntilAvailable;
            reduceOperation1.GroupName = null;
            // An index and count of zero with a null group name mean this rule is not limited to
            // particular links. The ribbon decides which gallery it applies to.
            reduceOperation1.ItemLinkIndex = 0;
            reduceOperation1.ItemLinksCount = 0;
            reduceOperation1.Operation = ReduceOperationType.Gallery;
            this.ORibbonPage.ReduceOperations.Add(reduceOperation1);
            // 
            // clipboardGroup
            // 
            this.clipboardGroup.CaptionButtonVisible = DefaultBoolean.False;
            this.clipboardGroup.ItemLinks.Add(this.pasteItem1, "2");
            this.clipboardGroup.ItemLinks.Add(this.cutItem1, "1");
            this.clipboardGroup.ItemLinks.Add(this.copyItem1, "1");
            this.clipboardGroup.ItemLinks.Add(this.pasteSpecialItem1);
            // The show/hide marks button joins the built-in clipboard commands.
            this.clipboardGroup.ItemLinks.Add(this.SP);
            this.clipboardGroup.Name = "clipboardGroup";
            // 
            // fontGroup
            // 
            this.fontGroup.CaptionButtonVisible = DefaultBoolean.True;
            this.fontGroup.ItemLinks.Add(this.barButtonGroup1);
            this.fontGroup.ItemLinks.Add(this.barButtonGroup2);
            this.fontGroup.ItemLinks.Add(this.barButtonGroup3);
            this.fontGroup.ItemLinks.Add(this.ChangeTextCase);
            this.fontGroup.ItemLinks.Add(this.ClearFormatting, "2");
            this.fontGroup.Name = "fontGroup";
            // 
            // paragraphGroup
            // 
            this.paragraphGroup.CaptionButtonVisible = DefaultBoolean.True;
            this.paragraphGroup.ItemLinks.Add(this.barButtonGroup4);
            this.paragraphGroup.ItemLinks.Add(this.barButtonGroup5);
            this.paragraphGroup.ItemLinks.Add(this.barButtonGroup6);
            this.paragraphGroup.ItemLinks.Add(this.barButtonGroup7);
            this.paragraphGroup.Name = "paragraphGroup";
            // 
            // editingGroup
            // 
            this.editingGroup.CaptionButtonVisible = DefaultBoolean.False;
            this.editingGroup.ItemLinks.Add(this.FindItem1, "1");
            this.editingGroup.ItemLinks.Add(this.ReplaceItem1, "2");
            this.editingGroup.Name = "editingGroup";
            // 
            // IRibbonPage
            // 
            this.IRibbonPage.Groups.AddRange(new RibbonPageGroup[] {
            this.pagesGroup,
            this.tablesGroup,
            this.illustrationsGroup,
            this.linksGroup,
            this.headerFooterGroup,
            this.textGroup,
            this.symbolsGroup});
            this.IRibbonPage.Name = "IRibbonPage";
            // 
            // pagesGroup
            // 
            this.pagesGroup.AllowTextClipping = false;
            this.pagesGroup.CaptionButtonVisible = DefaultBoolean.False;
            this.pagesGroup.ItemLinks.Add(this.InsertPageBreakItem1, "");
            this.pagesGroup.Name = "pagesGroup";
            // 
            // tablesGroup
            // 
            this.tablesGroup.AllowTextClipping = false;
            this.tablesGroup.CaptionButtonVisible = DefaultBoolean.False;
            this.tablesGroup.ItemLinks.Add(this.InsertTable1, "1");
            this.tablesGroup.Name = "tablesGroup";
            // 
            // illustrationsGroup
            // 
            this.illustrationsGroup.CaptionButtonVisible = DefaultBoolean.False;
            this.illustrationsGroup.ItemLinks.Add(this.InsertPicture1);
            this.illustrationsGroup.Name = "illustrationsGroup";
            // 
            // linksGroup
            // 
            this.linksGroup.CaptionButtonVisible = DefaultBoolean.False;
            this.linksGroup.ItemLinks.Add(this.InsertBookmark1, "1");
            this.linksGroup.ItemLinks.Add(this.InsertHyperlink1, "1");
            this.linksGroup.Name = "linksGroup";
            // 
            // headerFooterGroup
            // 
            this.headerFooterGroup.CaptionButtonVisible = DefaultBoolean.False;
            this.headerFooterGroup.ItemLinks.Add(this.EditPageHeaderItem1, "1");
            this.headerFooterGroup.ItemLinks.Add(this.EditPageFooterItem1, "1");
            this.headerFooterGroup.ItemLinks.Add(this.InsertPageNumber1, "2");
            this.headerFooterGroup.ItemLinks.Add(this.InsertPageCount1);
            this.headerFooterGroup.Name = "headerFooterGroup";
            // 
            // textGroup
            // 
            this.textGroup.CaptionButtonVisible = DefaultBoolean.False;
            this.textGroup.ImageOptions.Image = ((Image)(resources.GetObject("textGroup.ImageOptions.Image")));
            this.textGroup.ItemLinks.Add(this.InsertTextBoxItem, "1");
            this.textGroup.Name = "textGroup";
            // 
            // symbolsGroup
            // 
            this.symbolsGroup.AllowTextClipping = false;
            this.symbolsGroup.CaptionButtonVisible = DefaultBoolean.False;
            this.symbolsGroup.ItemLinks.Add(this.InsertSymbolItem, "2");
            this.symbolsGroup.Name = "symbolsGroup";
            // 
            // ILRibbonPage
            // 
            this.ILRibbonPage.Groups.AddRange(new RibbonPageGroup[] {
            this.pageSetupGroup,
            this.pageBackgroundGroup});
            this.ILRibbonPage.Name = "ILRibbonPage";
            // 
            // pageSetupGroup
            // 
            this.pageSetupGroup.CaptionButtonVisible = DefaultBoolean.True;
            this.pageSetupGroup.ItemLinks.Add(this.ChangeSectionPageMargins, "2");
            this.pageSetupGroup.ItemLinks.Add(this.ChangeSectionPageOrientation, "1");
            this.pageSetupGroup.ItemLinks.Add(this.ChangeSectionPaperKind, "3");
            this.pageSetupGroup.ItemLinks.Add(this.ChangeSectionColumns, "4");
            this.pageSetupGroup.ItemLinks.Add(this.InsertBreak, "");
            this.pageSetupGroup.ItemLinks.Add(this.ChangeSectionLineNumbering, "5");
            this.pageSetupGroup.Name = "pageSetupGroup";
            // 
            // pageBackgroundGroup
            // 
            this.pageBackgroundGroup.AllowTextClipping = false;
            this.pageBackgroundGroup.CaptionButtonVisible = DefaultBoolean.False;
            this.pageBackgroundGroup.ItemLinks.Add(this.ChangePageColor, "1");
            this.pageBackgroundGroup.Name = "pageBackgroundGroup";
            // 
            // referencesTab
            // 
            this.referencesTab.Groups.AddRange(new RibbonPageGroup[] {
            this.tableOfContentsGroup,
            this.captionsGroup});
            this.referencesTab.Name = "referencesTab";
            // 
            // tableOfContentsGroup
            // 
            this.tableOfContentsGroup.CaptionButtonVisible = DefaultBoolean.False;
            this.tableOfContentsGroup.ItemLinks.Add(this.InsertTableOfContents, "1");
            this.tableOfContentsGroup.ItemLinks.Add(this.UpdateTableOfContents, "2");
            this.tableOfContentsGroup.ItemLinks.Add(this.AddParagraphsToTableOfContent, "1");
            this.tableOfContentsGroup.Name = "tableOfContentsGroup";
            // 
            // captionsGroup
            // 
            this.captionsGroup.CaptionButtonVisible = DefaultBoolean.False;
            this.captionsGroup.ItemLinks.Add(this.InsertCaptionPlaceholder, "1");
            this.captionsGroup.ItemLinks.Add(this.InsertTableOfFiguresPlaceholder, "1");
            this.captionsGroup.ItemLinks.Add(this.UpdateTableOfFigures, "2");
            this.captionsGroup.Name = "captionsGroup";
            // 
            // ribbonPage4
            // 
            this.ribbonPage4.Groups.AddRange(new RibbonPageGroup[] {
            this.mailMergeGroup});
            this.ribbonPage4.Name = "ribbonPage4";
            // 
            // mailMergeGroup
            // 
            this.mailMergeGroup.CaptionButtonVisible = DefaultBoolean.False;
            this.mailMergeGroup.ItemLinks.Add(this.InsertMergeField);
            this.mailMergeGroup.ItemLinks.Add(this.ShowAllFieldCodes);
            this.mailMergeGroup.ItemLinks.Add(this.ShowAllFieldResults);
            this.mailMergeGroup.ItemLinks.Add(this.ToggleViewMergedData, "1");
            this.mailMergeGroup.Name = "mailMergeGroup";
            // 
            // ReviewTab
            // 
            this.ReviewTab.Groups.AddRange(new RibbonPageGroup[] {
            this.documentProofingGroup,
            this.documentProtectionGroup,
            this.documentCommentGroup,
            this.documentTrackingGroup});
            this.ReviewTab.Name = "ReviewTab";
            // 
            // documentProofingGroup
            // 
            this.documentProofingGroup.CaptionButtonVisible = DefaultBoolean.False;
            this.documentProofingGroup.ItemLinks.Add(this.CheckSpelling, "2");
            this.documentProofingGroup.ItemLinks.Add(this.ChangeLanguage);
            this.documentProofingGroup.Name = "documentProofingGroup";
            // 
            // documentProtectionGroup
            // 
            this.documentProtectionGroup.CaptionButtonVisible = DefaultBoolean.False;
            this.documentProtectionGroup.ItemLinks.Add(this.ProtectDocument);
            this.documentProtectionGroup.ItemLinks.Add(this.ChangeRangeEditingPermissions);
            this.documentProtectionGroup.ItemLinks.Add(this.UnprotectDocument);
            this.documentProtectionGroup.Name = "documentProtectionGroup";
            // 
            // documentCommentGroup
            // 
            this.documentCommentGroup.CaptionButtonVisible = DefaultBoolean.False;
            this.documentCommentGroup.ItemLinks.Add(this.NewComment, "1");
            this.documentCommentGroup.ItemLinks.Add(this.DeleteComments, "D");
            this.documentCommentGroup.ItemLinks.Add(this.PreviousComment, "2");
            this.documentCommentGroup.ItemLinks.Add(this.NextComment, "1");
            this.documentCommentGroup.Name = "documentCommentGroup";
            // 
            // documentTrackingGroup
            // 
            this.documentTrackingGroup.CaptionButtonVisible = DefaultBoolean.False;
            this.documentTrackingGroup.ItemLinks.Add(this.ChangeComment);
            this.documentTrackingGroup.ItemLinks.Add(this.Reviewers);
            this.documentTrackingGroup.ItemLinks.Add(this.ReviewingPane);
            this.documentTrackingGroup.Name = "documentTrackingGroup";
            // 
            // ribbonPage3
            // 
            this.ribbonPage3.Groups.AddRange(new RibbonPageGroup[] {
            this.documentViewsGroup,
            this.showGroup,
            this.zoomGroup,
            this.ribbonPageGroup21,
            this.ribbonPageGroup22});
            this.ribbonPage3.Name = "ribbonPage3";
            // 
            // documentViewsGroup
            // 
            this.documentViewsGroup.CaptionButtonVisible = DefaultBoolean.False;
            this.documentViewsGroup.ItemLinks.Add(this.SwitchToSimpleView, "1");
            this.documentViewsGroup.ItemLinks.Add(this.SwitchToDraftView, "2");
            this.documentViewsGroup.ItemLinks.Add(this.SwitchToPrintLayoutView, "1");
            this.documentViewsGroup.Name = "documentViewsGroup";
            // 
            // showGroup
            // 
            this.showGroup.CaptionButtonVisible = DefaultBoolean.False;
            this.showGroup.ItemLinks.Add(this.ToggleShowHorizontalRuler);
            this.showGroup.ItemLinks.Add(this.ToggleShowVerticalRuler);
            this.showGroup.Name = "showGroup";
            // 
            // zoomGroup
            // 
            this.zoomGroup.CaptionButtonVisible = DefaultBoolean.False;
            this.zoomGroup.ItemLinks.Add(this.ZoomOut);
            this.zoomGroup.ItemLinks.Add(this.ZoomIn);
            this.zoomGroup.Name = "zoomGroup";
            // 
            // ribbonPageGroup21
            // 
            this.ribbonPageGroup21.ItemLinks.Add(this.barToggleSwitchItem1);
            this.ribbonPageGroup21.Name = "ribbonPageGroup21";
            this.ribbonPageGroup21.Text = "Show/Hide";
            // 
            // ribbonPageGroup22
            // 
            this.ribbonPageGroup22.ItemLinks.Add(this.barButtonItem1);
            this.ribbonPageGroup22.Name = "ribbonPageGroup22";
            this.ribbonPageGroup22.Text = "Window View";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new RibbonPageGroup[] {
            this.ribbonPageGroup3,
            this.ribbonPageGroup11,
            this.ribbonPageGroup17,
            this.ribbonPageGroup19,
            this.ribbonPageGroup18,
            this.ribbonPageGroup20,
            this.ribbonPageGroup4});
            this.ribbonPage1.Name = "ribbonPage1";
            // The quick-access page holds the custom table buttons, grouped here by caption. Their
            // behaviour comes entirely from the click handlers wired above.
            this.ribbonPage1.Text = "Quick Access";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.barStaticItem2);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Table Style Options";
            // 
            // ribbonPageGroup11
            // 
            this.ribbonPageGroup11.ItemLinks.Add(this.barButtonItem17);
            this.ribbonPageGroup11.ItemLinks.Add(this.barButtonItem7);
            this.ribbonPageGroup11.ItemLinks.Add(this.barButtonItem16);
            this.ribbonPageGroup11.Name = "ribbonPageGroup11";
            this.ribbonPageGroup11.Text = "Table Style Options";
            // 
            // ribbonPageGroup17
            // 
            this.ribbonPageGroup17.ItemLinks.Add(this.ZODI);
            this.ribbonPageGroup17.ItemLinks.Add(this.TSFP);
            this.ribbonPageGroup17.ItemLinks.Add(this.TOVP);
            this.ribbonPageGroup17.Name = "ribbonPageGroup17";
            this.ribbonPageGroup17.Text = "Table Styles";
            // 
            // ribbonPageGroup19
            // 
            this.ribbonPageGroup19.ItemLinks.Add(this.BP);
            this.ribbonPageGroup19.ItemLinks.Add(this.barButtonItem9);
            this.ribbonPageGroup19.ItemLinks.Add(this.barButtonItem10);
            this.ribbonPageGroup19.Name = "ribbonPageGroup19";
            this.ribbonPageGroup19.Text = "Draw Borders";
            // 
            // ribbonPageGroup18
            // 
            this.ribbonPageGroup18.ItemLinks.Add(this.HPAI);
            this.ribbonPageGroup18.ItemLinks.Add(this.SP0);
            this.ribbonPageGroup18.ItemLinks.Add(this.barButtonItem13);
            this.ribbonPageGroup18.ItemLinks.Add(this.barButtonItem15);
            this.ribbonPageGroup18.ItemLinks.Add(this.barButtonItem14);
            this.ribbonPageGroup18.ItemLinks.Add(this.barButtonItem12);
            this.ribbonPageGroup18.Name = "ribbonPageGroup18";
            this.ribbonPageGroup18.Text = "ribbonPageGroup18";
            // 
            // ribbonPageGroup20
            // 
            this.ribbonPageGroup20.ItemLinks.Add(this.barButtonItem11);
            this.ribbonPageGroup20.ItemLinks.Add(this.barButtonItem8);
            this.ribbonPageGroup20.Name = "ribbonPageGroup20";
            this.ribbonPageGroup20.Text = "ribbonPageGroup20";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.barButtonItem5);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "ribbonPageGroup4";
            // 
            // repositoryItemZoomTrackBar2
            // 
            this.repositoryItemZoomTrackBar2.Name = "repositoryItemZoomTrackBar2";
            // 
            // richEditBarController
            // 
            this.richEditBarController.BarItems.Add(this.undoItem1);
            this.richEditBarController.BarItems.Add(this.redoItem1);
            this.richEditBarController.BarItems.Add(this.fileNewItem1);
            this.richEditBarController.BarItems.Add(this.fileOpenItem1);
            this.richEditBarController.BarItems.Add(this.fileSaveItem1);
            this.richEditBarController.BarItems.Add(this.fileSaveAsItem1);
            this.richEditBarController.BarItems.Add(this.quickPrintItem1);
            this.richEditBarController.BarItems.Add(this.printItem1);
            this.richEditBarController.BarItems.Add(this.printPreviewItem1);
            this.richEditBarController.BarItems.Add(this.showPropertiesItem);
            this.richEditBarController.BarItems.Add(this.pasteItem1);
            this.richEditBarController.BarItems.Add(this.cutItem1);
            this.richEditBarController.BarItems.Add(this.copyItem1);
            this.richEditBarController.BarItems.Add(this.pasteSpecialItem1);
            this.richEditBarController.BarItems.Add(this.ChangeFontName);
            this.richEditBarController.BarItems.Add(this.ChangeFontSize);
            this.richEditBarController.BarItems.Add(this.FontSizeIncrease);
            this.richEditBarController.BarItems.Add(this.FontSizeDecrease);
            this.richEditBarController.BarItems.Add(this.ToggleFontBold);
            this.richEditBarController.BarItems.Add(this.ToggleFontItalic);
            this.richEditBarController.BarItems.Add(this.ToggleFontUnderline);
            this.richEditBarController.BarItems.Add(this.ToggleFontDoubleUnderline);
            this.richEditBarController.BarItems.Add(this.ToggleFontStrikeout);
            this.richEditBarController.BarItems.Add(this.ToggleFontDoubleStrikeout);
            this.richEditBarController.BarItems.Add(this.ToggleFontSuperscript);
            this.richEditBarController.BarItems.Add(this.ToggleFontSubscript);
            this.richEditBarController.BarItems.Add(this.ChangeFontColor);
            this.richEditBarController.BarItems.Add(this.ChangeFontHighlightColor);
            this.richEditBarController.BarItems.Add(this.ChangeTextCase);
            this.richEditBarController.BarItems.Add(this.MakeTextUpperCase);
            this.richEditBarController.BarItems.Add(this.MakeTextLowerCase);
            this.richEditBarController.BarItems.Add(this.CapitalizeEachWordTextCase);
            this.richEditBarController.BarItems.Add(this.ToggleTextCase);
            this.richEditBarController.BarItems.Add(this.ClearFormatting);
            this.richEditBarController.BarItems.Add(this.ToggleBulletedList);
            this.richEditBarController.BarItems.Add(this.ToggleNumberingList);
            this.richEditBarController.BarItems.Add(this.ToggleMultiLevelList);
            this.richEditBarController.BarItems.Add(this.DecreaseIndent);
            this.richEditBarController.BarItems.Add(this.IncreaseIndent);
            this.richEditBarController.BarItems.Add(this.ToggleParagraphAlignmentLeft);
            this.richEditBarController.BarItems.Add(this.ToggleParagraphAlignmentCenter);
            this.richEditBarController.BarItems.Add(this.ToggleParagraphAlignmentRight);
            this.richEditBarController.BarItems.Add(this.ToggleParagraphAlignmentJustify);
            this.richEditBarController.BarItems.Add(this.ToggleShowWhitespace);
            this.richEditBarController.BarItems.Add(this.ChangeParagraphLineSpacing);
            this.richEditBarController.BarItems.Add(this.SetSingleParagraphSpacing);
            this.richEditBarController.BarItems.Add(this.SetSesquialteralParagraphSpacing);
            this.richEditBarController.BarItems.Add(this.SetDoubleParagraphSpacing);
            this.richEditBarController.BarItems.Add(this.ShowLineSpacingForm);
            this.richEditBarController.BarItems.Add(this.AddSpacingBeforeParagraph);
            this.richEditBarController.BarItems.Add(this.RemoveSpacingBeforeParagraph);
            this.richEditBarController.BarItems.Add(this.AddSpacingAfterParagraph);
            this.richEditBarController.BarItems.Add(this.RemoveSpacingAfterParagraph);
            this.richEditBarController.BarItems.Add(this.ChangeParagraphBackColor);
            this.richEditBarController.BarItems.Add(this.changeStyleGalleryItem);
            this.richEditBarController.BarItems.Add(this.FindItem1);
            this.richEditBarController.BarItems.Add(this.ReplaceItem1);
            this.richEditBarController.BarItems.Add(this.InsertPageBreakItem1);
            this.richEditBarController.BarItems.Add(this.InsertTable1);
            this.richEditBarController.BarItems.Add(this.InsertPicture1);
            this.richEditBarController.BarItems.Add(this.InsertBookmark1);
            this.richEditBarController.BarItems.Add(this.InsertHyperlink1);
            this.richEditBarController.BarItems.Add(this.EditPageHeaderItem1);
            this.richEditBarController.BarItems.Add(this.EditPageFooterItem1);
            this.richEditBarController.BarItems.Add(this.InsertPageNumber1);
            this.richEditBarController.BarItems.Add(this.InsertPageCount1);
            this.richEditBarController.BarItems.Add(this.InsertTextBoxItem);
            this.richEditBarController.BarItems.Add(this.InsertSymbolItem);
            this.richEditBarController.BarItems.Add(this.ChangeSectionPageMargins);
            this.richEditBarController.BarItems.Add(this.SetSectionPageMarginsNormalItem);
            this.richEditBarController.BarItems.Add(this.SetSectionPageMarginsNarrowItem);
            this.richEditBarController.BarItems.Add(this.SetSectionPageMarginsModerateItem);
            this.richEditBarController.BarItems.Add(this.SetSectionPageMarginsWideItem);
            this.richEditBarController.BarItems.Add(this.ShowPageMarginsSetupForm);
            this.richEditBarController.BarItems.Add(this.ChangeSectionPageOrientation);
            this.richEditBarController.BarItems.Add(this.SetPortraitPageOrientationItem);
            this.richEditBarController.BarItems.Add(this.SetLandscapePageOrientationItem);
            this.richEditBarController.BarItems.Add(this.ChangeSectionPaperKind);
            this.richEditBarController.BarItems.Add(this.ChangeSectionColumns);
            this.richEditBarController.BarItems.Add(this.SetSectionOneColumn);
            this.richEditBarController.BarItems.Add(this.SetSectionTwoColumns);
            this.richEditBarController.BarItems.Add(this.SetSectionThreeColumns);
            this.richEditBarController.BarItems.Add(this.ShowColumnsSetupForm);
            this.richEditBarController.BarItems.Add(this.InsertBreak);
            this.richEditBarController.BarItems.Add(this.InsertPageBreak);
            this.richEditBarController.BarItems.Add(this.InsertColumnBreak);
            this.richEditBarController.BarItems.Add(this.InsertSectionBreakNextPage);
            this.richEditBarController.BarItems.Add(this.InsertSectionBreakEvenPage);
            this.richEditBarController.BarItems.Add(this.InsertSectionBreakOddPage);
            this.richEditBarController.BarItems.Add(this.ChangeSectionLineNumbering);
            this.richEditBarController.BarItems.Add(this.SetSectionLineNumberingNone);
            this.richEditBarController.BarItems.Add(this.SetSectionLineNumberingContinuous);
            this.richEditBarController.BarItems.Add(this.SetSectionLineNumberingRestartNewPage);
            this.richEditBarController.BarItems.Add(this.SetSectionLineNumberingRestartNewSection);
            this.richEditBarController.BarItems.Add(this.ToggleParagraphSuppressLineNumbers);
            this.richEditBarController.BarItems.Add(this.ShowLineNumberingForm);
            this.richEditBarController.BarItems.Add(this.ChangePageColor);
            this.richEditBarController.BarItems.Add(this.InsertTableOfContents);
            this.richEditBarController.BarItems.Add(this.UpdateTableOfContents);
            this.richEditBarController.BarItems.Add(this.AddParagraphsToTableOfContent);
            this.richEditBarController.BarItems.Add(this.SetParagraphHeadingLevel1);
            this.richEditBarController.BarItems.Add(this.SetParagraphHeadingLevel2);
            this.richEditBarController.BarItems.Add(this.SetParagraphHeadingLevel3);
            this.richEditBarController.BarItems.Add(this.SetParagraphHeadingLevel4);
            this.richEditBarController.BarItems.Add(this.SetParagraphHeadingLevel5);
            this.richEditBarController.BarItems.Add(this.SetParagraphHeadingLevel6);
            this.richEditBarController.BarItems.Add(this.SetParagraphHeadingLevel7);
            this.richEditBarController.BarItems.Add(this.SetParagraphHeadingLevel8);
            this.richEditBarController.BarItems.Add(this.SetParagraphHeadingLevel9);
            this.richEditBarController.BarItems.Add(this.SetParagraphHeadingLevel10);
            this.richEditBarController.BarItems.Add(this.InsertCaptionPlaceholder);
            this.richEditBarController.BarItems.Add(this.InsertFiguresCaptions);
            this.richEditBarController.BarItems.Add(this.InsertTablesCaptions);
            this.richEditBarController.BarItems.Add(this.InsertEquationsCaptions);
            this.richEditBarController.BarItems.Add(this.InsertTableOfFiguresPlaceholder);
            this.richEditBarController.BarItems.Add(this.InsertTableOfFigures);
            this.richEditBarController.BarItems.Add(this.InsertTableOfTables);
            this.richEditBarController.BarItems.Add(this.InsertTableOfEquations);
            this.richEditBarController.BarItems.Add(this.UpdateTableOfFigures);
            this.richEditBarController.BarItems.Add(this.InsertMergeField);
            this.richEditBarController.BarItems.Add(this.ShowAllFieldCodes);
            this.richEditBarController.BarItems.Add(this.ShowAllFieldResults);
            this.richEditBarController.BarItems.Add(this.ToggleViewMergedData);
            this.richEditBarController.BarItems.Add(this.CheckSpelling);
            this.richEditBarController.BarItems.Add(this.ChangeLanguage);
            this.richEditBarController.BarItems.Add(this.ProtectDocument);
            this.richEditBarController.BarItems.Add(this.ChangeRangeEditingPermissions);
            this.richEditBarController.BarItems.Add(this.UnprotectDocument);
            this.richEditBarController.BarItems.Add(this.NewComment);
            this.richEditBarController.BarItems.Add(this.DeleteComments);
            this.richEditBarController.BarItems.Add(this.DeleteOneComment);
            this.richEditBarController.BarItems.Add(this.DeleteAllCommentsShown);
            this.richEditBarController.BarItems.Add(this.DeleteAllComments);
            this.richEditBarController.BarItems.Add(this.PreviousComment);
            this.richEditBarController.BarItems.Add(this.NextComment);
            this.richEditBarController.BarItems.Add(this.ChangeComment);
            this.richEditBarController.BarItems.Add(this.Reviewers);
            this.richEditBarController.BarItems.Add(this.ReviewingPane);
            this.richEditBarController.BarItems.Add(this.SwitchToSimpleView);
            this.richEditBarController.BarItems.Add(this.SwitchToDraftView);
            this.richEditBarController.BarItems.Add(this.SwitchToPrintLayoutView);
            this.richEditBarController.BarItems.Add(this.ToggleShowHorizontalRuler);
            this.richEditBarController.BarItems.Add(this.ToggleShowVerticalRuler);
            this.richEditBarController.BarItems.Add(this.ZoomOut);
            this.richEditBarController.BarItems.Add(this.ZoomIn);
            this.richEditBarController.BarItems.Add(this.GoToPageHeaderItem);
            this.richEditBarController.BarItems.Add(this.GoToPageFooterItem);
            this.richEditBarController.BarItems.Add(this.GoToNextHeaderFooterItem);
            this.richEditBarController.BarItems.Add(this.GoToPreviousHeaderFooterItem);
            this.richEditBarController.BarItems.Add(this.ToggleLinkToPrevious);
            this.richEditBarController.BarItems.Add(this.ToggleDifferentFirstPageItem);
            this.richEditBarController.BarItems.Add(this.ToggleDifferentOddAndEvenPagesItem);
            this.richEditBarController.BarItems.Add(this.ClosePageHeaderFooter);
            this.richEditBarController.BarItems.Add(this.headerFooterToolsOptionsFirstRow);
            this.richEditBarController.BarItems.Add(this.headerFooterToolsOptionsLastRow);
            this.richEditBarController.BarItems.Add(this.headerFooterToolsOptionsBandedRows);
            this.richEditBarController.BarItems.Add(this.headerFooterToolsOptionsFirstColumn);
            this.richEditBarController.BarItems.Add(this.headerFooterToolsOptionsLastColumn);
            this.richEditBarController.BarItems.Add(this.headerFooterToolsOptionsBandedColumns);
            this.richEditBarController.BarItems.Add(this.tableStyleGalleryItem);
            this.richEditBarController.BarItems.Add(this.ChangeTableBorderLineStyleItem);
            this.richEditBarController.BarItems.Add(this.ChangeTableBorderLineWeightItem);
            this.richEditBarController.BarItems.Add(this.ChangeTableBorderColorItem);
            this.richEditBarController.BarItems.Add(this.ChangeTableBordersItem);
            this.richEditBarController.BarItems.Add(this.ToggleTableCellsBottomBorder);
            this.richEditBarController.BarItems.Add(this.ToggleTableCellsTopBorder);
            this.richEditBarController.BarItems.Add(this.ToggleTableCellsLeftBorder);
            this.richEditBarController.BarItems.Add(this.ToggleTableCellsRightBorder);
            this.richEditBarController.BarItems.Add(this.ResetTableCellsAllBorders);
            this.richEditBarController.BarItems.Add(this.ToggleTableCellsAllBorders);
            this.richEditBarController.BarItems.Add(this.ToggleTableCellsOutsideBorder);
            this.richEditBarController.BarItems.Add(this.ToggleTableCellsInsideBorder);
            this.richEditBarController.BarItems.Add(this.ToggleTableCellsInsideHorizontalBorder);
            this.richEditBarController.BarItems.Add(this.ToggleTableCellsInsideVerticalBorder);
            this.richEditBarController.BarItems.Add(this.ToggleShowTableGridLinesItem);
            this.richEditBarController.BarItems.Add(this.ChangeTableCellsShadingItem);
            this.richEditBarController.BarItems.Add(this.SelectTableElements);
            this.richEditBarController.BarItems.Add(this.SelectTableCell);
            this.richEditBarController.BarItems.Add(this.SelectTableColumn);
            this.richEditBarController.BarItems.Add(this.SelectTableRow);
            this.richEditBarController.BarItems.Add(this.SelectTable);
            this.richEditBarController.BarItems.Add(this.ShowTableProperties);
            this.richEditBarController.BarItems.Add(this.DeleteTableElements);
            this.richEditBarController.BarItems.Add(this.ShowDeleteTableCellsForm);
            this.richEditBarController.BarItems.Add(this.DeleteTableColumn);
            this.richEditBarController.BarItems.Add(this.DeleteTableRow);
            this.richEditBarController.BarItems.Add(this.DeleteTable);
            this.richEditBarController.BarItems.Add(this.InsertTableRowAbove);
            this.richEditBarController.BarItems.Add(this.InsertTableRowBelow);
            this.richEditBarController.BarItems.Add(this.InsertTableColumnToLeft);
            this.richEditBarController.BarItems.Add(this.InsertTableColumnToRight);
            this.richEditBarController.BarItems.Add(this.MergeTableCellsItem1);
            this.richEditBarController.BarItems.Add(this.ShowSplitTableCellsForm);
            this.richEditBarController.BarItems.Add(this.SplitTable);
            this.richEditBarController.BarItems.Add(this.ToggleTableAutoFit);
            this.richEditBarController.BarItems.Add(this.ToggleTableAutoFitContents);
            this.richEditBarController.BarItems.Add(this.ToggleTableAutoFitWindow);
            this.richEditBarController.BarItems.Add(this.ToggleTableFixedColumnWidth);
            this.richEditBarController.BarItems.Add(this.ToggleTableCellsTopLeftAlignment);
            this.richEditBarController.BarItems.Add(this.ToggleTableCellsMiddleLeftAlignment);
            this.richEditBarController.BarItems.Add(this.ToggleTableCellsBottomLeftAlignment);
            this.richEditBarController.BarItems.Add(this.ToggleTableCellsTopCenterAlignment);
            this.richEditBarController.BarItems.Add(this.ToggleTableCellsMiddleCenterAlignment);
            this.richEditBarController.BarItems.Add(this.ToggleTableCellsBottomCenterAlignment);
            this.richEditBarController.BarItems.Add(this.ToggleTableCellsTopRightAlignment);
            this.richEditBarController.BarItems.Add(this.ToggleTableCellsMiddleRightAlignment);
            this.richEditBarController.BarItems.Add(this.ToggleTableCellsBottomRightAlignment);
            this.richEditBarController.BarItems.Add(this.ShowTableOptionsForm);
            this.richEditBarController.BarItems.Add(this.ChangeFloatingObjectFillColor);
            this.richEditBarController.BarItems.Add(this.ChangeFloatingObjectOutlineColor);
            this.richEditBarController.BarItems.Add(this.ChangeFloatingObjectOutlineWeight);
            this.richEditBarController.BarItems.Add(this.ChangeFloatingObjectTextWrapType);
            this.richEditBarController.BarItems.Add(this.SetFloatingObjectSquareTextWrapType);
            this.richEditBarController.BarItems.Add(this.SetFloatingObjectTightTextWrapType);
            this.richEditBarController.BarItems.Add(this.SetFloatingObjectThroughTextWrapType);
            this.richEditBarController.BarItems.Add(this.SetFloatingObjectTopAndBottomTextWrapType);
            this.richEditBarController.BarItems.Add(this.SetFloatingObjectBehindTextWrapType);
            this.richEditBarController.BarItems.Add(this.SetFloatingObjectInFrontOfTextWrapType);
            this.richEditBarController.BarItems.Add(this.ChangeFloatingObjectAlignment);
            this.richEditBarController.BarItems.Add(this.SetFloatingObjectTopLeftAlignment);
            this.richEditBarController.BarItems.Add(this.SetFloatingObjectTopCenterAlignment);
            this.richEditBarController.BarItems.Add(this.SetFloatingObjectTopRightAlignment);
            this.richEditBarController.BarItems.Add(this.SetFloatingObjectMiddleLeftAlignment);
            this.richEditBarController.BarItems.Add(this.SetFloatingObjectMiddleCenterAlignment);
            this.richEditBarController.BarItems.Add(this.SetFloatingObjectMiddleRightAlignment);
            this.richEditBarController.BarItems.Add(this.SetFloatingObjectBottomLeftAlignment);
            this.richEditBarController.BarItems.Add(this.SetFloatingObjectBottomCenterAlignment);
            this.richEditBarController.BarItems.Add(this.SetFloatingObjectBottomRightAlignment);
            this.richEditBarController.BarItems.Add(this.FloatingObjectBringForwardSubItem);
            this.richEditBarController.BarItems.Add(this.FloatingObjectBringForward);
            this.richEditBarController.BarItems.Add(this.FloatingObjectBringToFront);
            this.richEditBarController.BarItems.Add(this.FloatingObjectBringInFrontOfText);
            this.richEditBarController.BarItems.Add(this.FloatingObjectSendBackwardSubItem);
            this.richEditBarController.BarItems.Add(this.FloatingObjectSendBackward);
            this.richEditBarController.BarItems.Add(this.FloatingObjectSendToBack);
            this.richEditBarController.BarItems.Add(this.FloatingObjectSendBehindText);
            // Binds every item registered above to the editor, so each item carries out its
            // command and updates its enabled and checked state. The custom buttons are left out
            // on purpose, since their click handlers drive them. This is set after all BarItems
            // have been added.
            this.richEditBarController.Control = (RichEditControl)this.RichEditControl1.Editor;
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.Dock = DockStyle.Fill;
            this.xtraTabControl.Location = new Point(0, 150);
            this.xtraTabControl.Name = "xtraTabControl";
            // Edit Documents is the only tab, so it starts selected.
            this.xtraTabControl.SelectedTabPage = this.editTabPage;
            this.xtraTabControl.Size = new Size(1242, 398);
            this.xtraTabControl.TabIndex = 2;
            this.xtraTabControl.TabPages.AddRange(new XtraTabPage[] {
            this.editTabPage});
            // Runs whenever the selected tab changes. With one tab, that happens only when tabs
            // are added or selection changes elsewhere.
            this.xtraTabControl.SelectedPageChanged += new TabPageChangedEventHandler(this.xtraTabControl_PageChanged);
            // 
            // editTabPage
            // 
            this.editTabPage.Controls.Add(this.RichEditControl1);
            this.editTabPage.Name = "editTabPage";
            // The page size is 2 pixels narrower and 25 pixels shorter than the tab control
            // (1242x398). That leaves room for the border and the tab header, and the editor
            // inside matches it at 1240x373.
            this.editTabPage.Size = new Size(1240, 373);
            this.editTabPage.Text = "Edit Documents";
            // 
            // barLargeButtonItem1
            // 
            this.barLargeButtonItem1.Caption = "Shrink";
            this.barLargeButtonItem1.Id = 248;
            this.barLargeButtonItem1.Name = "barLargeButtonItem1";
            // 
            // barLargeButtonItem2
            // 
            this.barLargeButtonItem2.Caption = "Shrink";
            this.barLargeButtonItem2.Id = 246;
            this.barLargeButtonItem2.Name = "barLargeButtonItem2";
            // 
            // barLargeButtonItem6
            // 
            this.barLargeButtonItem6.Caption = "Shrink";
            this.barLargeButtonItem6.Id = 246;
            this.barLargeButtonItem6.Name = "barLargeButtonItem6";
            // 
            // InsertPicture
            // 
            this.InsertPicture.Id = 68;
            this.InsertPicture.Name = "InsertPicture";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Table Style Options";
            this.barButtonItem2.Id = 258;
            this.barButtonItem2.ImageOptions.Image = global::TORVINIX.Properties.Resources.AyO109TwPv;
            this.barButtonItem2.ImageOptions.LargeImage = global::TORVINIX.Properties.Resources.AyO109TwPv;
            this.barButtonItem2.LargeWidth = 80;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.SmallWithTextWidth = 80;
            toolTipTitleItem11.Text = "Placement Options (Alt+JF)";
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "Options that determine how this object is resized when you change the dimensions " +
                "of the cell that it is in.";
            toolTipTitleItem12.LeftIndent = 6;
            toolTipTitleItem12.Text = "Press F1 for more help.";
            superToolTip8.Items.Add(toolTipTitleItem11);
            superToolTip8.Items.Add(toolTipItem7);
            superToolTip8.Items.Add(toolTipSeparatorItem2);
            superToolTip8.Items.Add(toolTipTitleItem12);
            this.barButtonItem2.SuperTip = superToolTip8;
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Table Style Options";
            this.barButtonItem3.Id = 258;
            this.barButtonItem3.ImageOptions.Image = global::TORVINIX.Properties.Resources.AyO109TwPv;
            this.barButtonItem3.ImageOptions.LargeImage = global::TORVINIX.Properties.Resources.AyO109TwPv;
            this.barButtonItem3.LargeWidth = 80;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.SmallWithTextWidth = 80;
            toolTipTitleItem13.Text = "Placement Options (Alt+JF)";
            toolTipItem8.LeftIndent = 6;
            toolTipItem8.Text = "Options that determine how this object is resized when you change the dimensions " +
                "of the cell that it is in.";
            toolTipTitleItem14.LeftIndent = 6;
            toolTipTitleItem14.Text = "Press F1 for more help.";
            superToolTip9.Items.Add(toolTipTitleItem13);
            superToolTip9.Items.Add(toolTipItem8);
            superToolTip9.Items.Add(toolTipSeparatorItem3);
            superToolTip9.Items.Add(toolTipTitleItem14);
            this.barButtonItem3.SuperTip = superToolTip9;
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "Copy";
            this.barButtonItem4.Id = 268;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // WordProcessorPanel
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            // Transparent, so whatever is behind the panel shows through any area not covered by
            // the ribbon or tabs.
            this.BackColor = Color.Transparent;
            // The tab control is added before the ribbon. WinForms docks controls from the last
            // added to the first, so the ribbon is placed at the top first and the fill-docked tab
            // control takes the space left below it. Swapping these two lines would make the tab
            // control fill the whole panel, and the ribbon would cover its top.
            this.Controls.Add(this.xtraTabControl);
            this.Controls.Add(this.ribbonControl);
            this.Name = "VODM965596";
            // 1242 x 548 is the ribbon (150) plus the tab area (398).
            this.Size = new Size(1242, 548);
            // Runs once when the control first loads, after everything above has been set up.
            this.Load += new EventHandler(this.WordProcessorPanel_Load);
            ((ISupportInitialize)(this.repositoryItemButtonEdit)).EndInit();
            ((ISupportInitialize)(this.repositoryItemZoomTrackBar3)).EndInit();
            ((ISupportInitialize)(this.ribbonControl)).EndInit();
            ((ISupportInitialize)(this.repositoryItemFontEdit1)).EndInit();
            ((ISupportInitialize)(this.repositoryItemRichEditFontSizeEdit1)).EndInit();
            ((ISupportInitialize)(this.repositoryItemBorderLineStyle1)).EndInit();
            ((ISupportInitialize)(this.repositoryItemBorderLineWeight1)).EndInit();
            ((ISupportInitialize)(this.repositoryItemFloatingObjectOutlineWeight1)).EndInit();
            ((ISupportInitialize)(this.repositoryItemZoomTrackBar2)).EndInit();
            ((ISupportInitialize)(this.richEditBarController)).EndInit();
            ((ISupportInitialize)(this.xtraTabControl)).EndInit();
            // Passing false skips a separate layout pass for each control. The single
            // PerformLayout below then lays out everything once.
            this.xtraTabControl.ResumeLayout(false);
            this.editTabPage.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
