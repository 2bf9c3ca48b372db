// Stands in for the DevExpress rich-edit ribbon items, pages and groups (DevExpress.XtraRichEdit.UI): designer-only
// types sharing the plain bar item / ribbon bases; the file items run the editor's file commands.
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraRichEdit.UI
{
	/// <summary>A ribbon item that runs one of the editor's commands when clicked.</summary>
	public class RichEditCommandBarButtonItem : BarButtonItem
	{
		readonly DevExpress.XtraRichEdit.Commands.RichEditCommandId _command;
		protected RichEditCommandBarButtonItem(DevExpress.XtraRichEdit.Commands.RichEditCommandId command)
		{
			_command = command;
			// The caption is the command id's name, where DevExpress shows a localized caption.
			Caption = command.ToString();
		}
		public DevExpress.XtraRichEdit.RichEditControl Control { get; set; }
		protected override void OnClick()
		{
			base.OnClick();
			Control?.GetService<DevExpress.XtraRichEdit.Services.IRichEditCommandFactoryService>()?.CreateCommand(_command)?.Execute();
		}
	}

	public class FileNewItem : RichEditCommandBarButtonItem { public FileNewItem() : base(DevExpress.XtraRichEdit.Commands.RichEditCommandId.FileNew) { } }
	public class FileOpenItem : RichEditCommandBarButtonItem { public FileOpenItem() : base(DevExpress.XtraRichEdit.Commands.RichEditCommandId.FileOpen) { } }
	public class FileSaveItem : RichEditCommandBarButtonItem { public FileSaveItem() : base(DevExpress.XtraRichEdit.Commands.RichEditCommandId.FileSave) { } }
	public class FileSaveAsItem : RichEditCommandBarButtonItem { public FileSaveAsItem() : base(DevExpress.XtraRichEdit.Commands.RichEditCommandId.FileSaveAs) { } }

	/// <summary>Binds the ribbon's command items to the editor they act on.</summary>
	public class RichEditBarController : System.ComponentModel.Component, System.ComponentModel.ISupportInitialize
	{
		DevExpress.XtraRichEdit.RichEditControl _control;
		public RichEditBarController(System.ComponentModel.IContainer container) { container?.Add(this); }
		public BarItems BarItems { get; } = new BarItems();
		public DevExpress.XtraRichEdit.RichEditControl Control
		{
			get => _control;
			set
			{
				_control = value;
				foreach (var item in BarItems)
					if (item is RichEditCommandBarButtonItem command)
						command.Control = value;
			}
		}
		public DevExpress.XtraRichEdit.RichEditControl RichEditControl { get => Control; set => Control = value; }
		public void BeginInit() { }
		public void EndInit() => Control = _control;
	}

	/// <summary>
	/// These items and pages only carry a type: clicking an item runs nothing, whereas each
	/// DevExpress item runs its editor command.
	/// </summary>
	public class AddParagraphsToTableOfContentItem : BarButtonItem { }
	public class AddSpacingAfterParagraphItem : BarButtonItem { }
	public class AddSpacingBeforeParagraphItem : BarButtonItem { }
	public class CapitalizeEachWordCaseItem : BarButtonItem { }
	public class CaptionsRibbonPageGroup : RibbonPageGroup { }
	public class ChangeCommentItem : BarButtonItem { }
	public class ChangeFloatingObjectAlignmentItem : BarButtonItem { }
	public class ChangeFloatingObjectFillColorItem : BarButtonItem { }
	public class ChangeFloatingObjectOutlineColorItem : BarButtonItem { }
	public class ChangeFloatingObjectOutlineWeightItem : BarButtonItem { }
	public class ChangeFloatingObjectTextWrapTypeItem : BarButtonItem { }
	public class ChangeFontColorItem : BarButtonItem { }
	public class ChangeFontHighlightColorItem : BarButtonItem { }
	public class ChangeFontNameItem : BarButtonItem { }
	public class ChangeFontSizeItem : BarButtonItem { }
	public class ChangeLanguageItem : BarButtonItem { }
	public class ChangePageColorItem : BarButtonItem { }
	public class ChangeParagraphBackColorItem : BarButtonItem { }
	public class ChangeParagraphLineSpacingItem : BarButtonItem { }
	public class ChangeRangeEditingPermissionsItem : BarButtonItem { }
	public class ChangeSectionColumnsItem : BarButtonItem { }
	public class ChangeSectionLineNumberingItem : BarButtonItem { }
	public class ChangeSectionPageMarginsItem : BarButtonItem { }
	public class ChangeSectionPageOrientationItem : BarButtonItem { }
	public class ChangeSectionPaperKindItem : BarButtonItem { }
	public class ChangeTableBorderColorItem : BarButtonItem { }
	public class ChangeTableBorderLineStyleItem : BarButtonItem { }
	public class ChangeTableBorderLineWeightItem : BarButtonItem { }
	public class ChangeTableBordersItem : BarButtonItem { }
	public class ChangeTableCellsShadingItem : BarButtonItem { }
	public class ChangeTextCaseItem : BarButtonItem { }
	public class CheckSpellingItem : BarButtonItem { }
	public class ClearFormattingItem : BarButtonItem { }
	public class ClipboardRibbonPageGroup : RibbonPageGroup { }
	public class ClosePageHeaderFooterItem : BarButtonItem { }
	public class CommonRibbonPageGroup : RibbonPageGroup { }
	public class CopyItem : BarButtonItem { }
	public class CutItem : BarButtonItem { }
	public class DecreaseIndentItem : BarButtonItem { }
	public class DeleteAllCommentsItem : BarButtonItem { }
	public class DeleteAllCommentsShownItem : BarButtonItem { }
	public class DeleteCommentsItem : BarButtonItem { }
	public class DeleteOneCommentItem : BarButtonItem { }
	public class DeleteTableColumnsItem : BarButtonItem { }
	public class DeleteTableElementsItem : BarButtonItem { }
	public class DeleteTableItem : BarButtonItem { }
	public class DeleteTableRowsItem : BarButtonItem { }
	public class DocumentCommentRibbonPageGroup : RibbonPageGroup { }
	public class DocumentProofingRibbonPageGroup : RibbonPageGroup { }
	public class DocumentProtectionRibbonPageGroup : RibbonPageGroup { }
	public class DocumentTrackingRibbonPageGroup : RibbonPageGroup { }
	public class DocumentViewsRibbonPageGroup : RibbonPageGroup { }
	public class EditPageFooterItem : BarButtonItem { }
	public class EditPageHeaderItem : BarButtonItem { }
	public class EditingRibbonPageGroup : RibbonPageGroup { }
	public class FileRibbonPage : RibbonPage { }
	public class FindItem : BarButtonItem { }
	public class FloatingObjectBringForwardItem : BarButtonItem { }
	public class FloatingObjectBringForwardSubItem : BarButtonItem { }
	public class FloatingObjectBringInFrontOfTextItem : BarButtonItem { }
	public class FloatingObjectBringToFrontItem : BarButtonItem { }
	public class FloatingObjectSendBackwardItem : BarButtonItem { }
	public class FloatingObjectSendBackwardSubItem : BarButtonItem { }
	public class FloatingObjectSendBehindTextItem : BarButtonItem { }
	public class FloatingObjectSendToBackItem : BarButtonItem { }
	public class FloatingPictureToolsArrangePageGroup : RibbonPageGroup { }
	public class FloatingPictureToolsFormatPage : RibbonPage { }
	public class FloatingPictureToolsShapeStylesPageGroup : RibbonPageGroup { }
	public class FloatingPictureToolsRibbonPageCategory : RibbonPageCategory { }
	public class FontRibbonPageGroup : RibbonPageGroup { }
	public class FontSizeDecreaseItem : BarButtonItem { }
	public class FontSizeIncreaseItem : BarButtonItem { }
	public class GalleryChangeStyleItem : BarButtonItem { }
	public class GalleryChangeTableStyleItem : BarButtonItem { }
	public class GoToNextHeaderFooterItem : BarButtonItem { }
	public class GoToPageFooterItem : BarButtonItem { }
	public class GoToPageHeaderItem : BarButtonItem { }
	public class GoToPreviousHeaderFooterItem : BarButtonItem { }
	public class HeaderFooterRibbonPageGroup : RibbonPageGroup { }
	public class HeaderFooterToolsDesignCloseRibbonPageGroup : RibbonPageGroup { }
	public class HeaderFooterToolsDesignNavigationRibbonPageGroup : RibbonPageGroup { }
	public class HeaderFooterToolsDesignOptionsRibbonPageGroup : RibbonPageGroup { }
	public class HeaderFooterToolsDesignRibbonPage : RibbonPage { }
	public class HeaderFooterToolsRibbonPageCategory : RibbonPageCategory { }
	public class HomeRibbonPage : RibbonPage { }
	public class IllustrationsRibbonPageGroup : RibbonPageGroup { }
	public class IncreaseIndentItem : BarButtonItem { }
	public class InfoRibbonPageGroup : RibbonPageGroup { }
	public class InsertBookmarkItem : BarButtonItem { }
	public class InsertBreakItem : BarButtonItem { }
	public class InsertCaptionPlaceholderItem : BarButtonItem { }
	public class InsertColumnBreakItem : BarButtonItem { }
	public class InsertEquationsCaptionItems : BarButtonItem { }
	public class InsertFiguresCaptionItems : BarButtonItem { }
	public class InsertFloatingPictureItem : BarButtonItem { }
	public class InsertHyperlinkItem : BarButtonItem { }
	public class InsertMergeFieldItem : BarButtonItem { }
	public class InsertPageBreakItem : BarButtonItem { }
	public class InsertPageBreakItem2 : BarButtonItem { }
	public class InsertPageCountItem : BarButtonItem { }
	public class InsertPageNumberItem : BarButtonItem { }
	public class InsertRibbonPage : RibbonPage { }
	public class InsertSectionBreakEvenPageItem : BarButtonItem { }
	public class InsertSectionBreakNextPageItem : BarButtonItem { }
	public class InsertSectionBreakOddPageItem : BarButtonItem { }
	public class InsertSymbolItem : BarButtonItem { }
	public class InsertTableColumnToLeftItem : BarButtonItem { }
	public class InsertTableColumnToRightItem : BarButtonItem { }
	public class InsertTableItem : BarButtonItem { }
	public class InsertTableOfContentsItem : BarButtonItem { }
	public class InsertTableOfEquationsItems : BarButtonItem { }
	public class InsertTableOfFiguresItems : BarButtonItem { }
	public class InsertTableOfFiguresPlaceholderItem : BarButtonItem { }
	public class InsertTableOfTablesItems : BarButtonItem { }
	public class InsertTableRowAboveItem : BarButtonItem { }
	public class InsertTableRowBelowItem : BarButtonItem { }
	public class InsertTablesCaptionItems : BarButtonItem { }
	public class InsertTextBoxItem : BarButtonItem { }
	public class LinksRibbonPageGroup : RibbonPageGroup { }
	public class MailMergeRibbonPageGroup : RibbonPageGroup { }
	public class MailingsRibbonPage : RibbonPage { }
	public class MakeTextLowerCaseItem : BarButtonItem { }
	public class MakeTextUpperCaseItem : BarButtonItem { }
	public class MergeTableCellsItem : BarButtonItem { }
	public class NewCommentItem : BarButtonItem { }
	public class NextCommentItem : BarButtonItem { }
	public class PageBackgroundRibbonPageGroup : RibbonPageGroup { }
	public class PageLayoutRibbonPage : RibbonPage { }
	public class PageSetupRibbonPageGroup : RibbonPageGroup { }
	public class PagesRibbonPageGroup : RibbonPageGroup { }
	public class ParagraphRibbonPageGroup : RibbonPageGroup { }
	public class PasteItem : BarButtonItem { }
	public class PasteSpecialItem : BarButtonItem { }
	public class PreviousCommentItem : BarButtonItem { }
	public class PrintItem : BarButtonItem { }
	public class PrintPreviewItem : BarButtonItem { }
	public class ProtectDocumentItem : BarButtonItem { }
	public class QuickPrintItem : BarButtonItem { }
	public class RedoItem : BarButtonItem { }
	public class ReferencesRibbonPage : RibbonPage { }
	public class RemoveSpacingAfterParagraphItem : BarButtonItem { }
	public class RemoveSpacingBeforeParagraphItem : BarButtonItem { }
	public class ReplaceItem : BarButtonItem { }
	public class ResetTableCellsAllBordersItem : BarButtonItem { }
	public class ReviewRibbonPage : RibbonPage { }
	public class ReviewersItem : BarButtonItem { }
	public class ReviewingPaneItem : BarButtonItem { }
	public class SelectTableCellItem : BarButtonItem { }
	public class SelectTableColumnItem : BarButtonItem { }
	public class SelectTableElementsItem : BarButtonItem { }
	public class SelectTableItem : BarButtonItem { }
	public class SelectTableRowItem : BarButtonItem { }
	public class SetDoubleParagraphSpacingItem : BarButtonItem { }
	public class SetFloatingObjectBehindTextWrapTypeItem : BarButtonItem { }
	public class SetFloatingObjectBottomCenterAlignmentItem : BarButtonItem { }
	public class SetFloatingObjectBottomLeftAlignmentItem : BarButtonItem { }
	public class SetFloatingObjectBottomRightAlignmentItem : BarButtonItem { }
	public class SetFloatingObjectInFrontOfTextWrapTypeItem : BarButtonItem { }
	public class SetFloatingObjectMiddleCenterAlignmentItem : BarButtonItem { }
	public class SetFloatingObjectMiddleLeftAlignmentItem : BarButtonItem { }
	public class SetFloatingObjectMiddleRightAlignmentItem : BarButtonItem { }
	public class SetFloatingObjectSquareTextWrapTypeItem : BarButtonItem { }
	public class SetFloatingObjectThroughTextWrapTypeItem : BarButtonItem { }
	public class SetFloatingObjectTightTextWrapTypeItem : BarButtonItem { }
	public class SetFloatingObjectTopAndBottomTextWrapTypeItem : BarButtonItem { }
	public class SetFloatingObjectTopCenterAlignmentItem : BarButtonItem { }
	public class SetFloatingObjectTopLeftAlignmentItem : BarButtonItem { }
	public class SetFloatingObjectTopRightAlignmentItem : BarButtonItem { }
	public class SetLandscapePageOrientationItem : BarButtonItem { }
	public class SetModerateSectionPageMarginsItem : BarButtonItem { }
	public class SetNarrowSectionPageMarginsItem : BarButtonItem { }
	public class SetNormalSectionPageMarginsItem : BarButtonItem { }
	public class SetParagraphHeadingLevelItem : BarButtonItem { }
	public class SetPortraitPageOrientationItem : BarButtonItem { }
	public class SetSectionLineNumberingContinuousItem : BarButtonItem { }
	public class SetSectionLineNumberingNoneItem : BarButtonItem { }
	public class SetSectionLineNumberingRestartNewPageItem : BarButtonItem { }
	public class SetSectionLineNumberingRestartNewSectionItem : BarButtonItem { }
	public class SetSectionOneColumnItem : BarButtonItem { }
	public class SetSectionThreeColumnsItem : BarButtonItem { }
	public class SetSectionTwoColumnsItem : BarButtonItem { }
	public class SetSesquialteralParagraphSpacingItem : BarButtonItem { }
	public class SetSingleParagraphSpacingItem : BarButtonItem { }
	public class SetWideSectionPageMarginsItem : BarButtonItem { }
	public class ShowAllFieldCodesItem : BarButtonItem { }
	public class ShowAllFieldResultsItem : BarButtonItem { }
	public class ShowColumnsSetupFormItem : BarButtonItem { }
	public class ShowDeleteTableCellsFormItem : BarButtonItem { }
	public class ShowDocumentPropertiesFormItem : BarButtonItem { }
	public class ShowLineNumberingFormItem : BarButtonItem { }
	public class ShowLineSpacingFormItem : BarButtonItem { }
	public class ShowPageMarginsSetupFormItem : BarButtonItem { }
	public class ShowRibbonPageGroup : RibbonPageGroup { }
	public class ShowSplitTableCellsForm : BarButtonItem { }
	public class ShowTableOptionsFormItem : BarButtonItem { }
	public class ShowTablePropertiesFormItem : BarButtonItem { }
	public class SplitTableItem : BarButtonItem { }
	public class StylesRibbonPageGroup : RibbonPageGroup { }
	public class SwitchToDraftViewItem : BarButtonItem { }
	public class SwitchToPrintLayoutViewItem : BarButtonItem { }
	public class SwitchToSimpleViewItem : BarButtonItem { }
	public class SymbolsRibbonPageGroup : RibbonPageGroup { }
	public class TableAlignmentRibbonPageGroup : RibbonPageGroup { }
	public class TableCellSizeRibbonPageGroup : RibbonPageGroup { }
	public class TableDesignRibbonPage : RibbonPage { }
	public class TableDrawBordersRibbonPageGroup : RibbonPageGroup { }
	public class TableLayoutRibbonPage : RibbonPage { }
	public class TableMergeRibbonPageGroup : RibbonPageGroup { }
	public class TableOfContentsRibbonPageGroup : RibbonPageGroup { }
	public class TableRowsAndColumnsRibbonPageGroup : RibbonPageGroup { }
	public class TableStyleOptionsRibbonPageGroup : RibbonPageGroup { }
	public class TableStylesRibbonPageGroup : RibbonPageGroup { }
	public class TableTableRibbonPageGroup : RibbonPageGroup { }
	public class TableToolsRibbonPageCategory : RibbonPageCategory { }
	public class TablesRibbonPageGroup : RibbonPageGroup { }
	public class TextRibbonPageGroup : RibbonPageGroup { }
	public class ToggleBandedColumnsItem : BarCheckItem { }
	public class ToggleBandedRowsItem : BarCheckItem { }
	public class ToggleBulletedListItem : BarCheckItem { }
	public class ToggleDifferentFirstPageItem : BarCheckItem { }
	public class ToggleDifferentOddAndEvenPagesItem : BarCheckItem { }
	public class ToggleFirstColumnItem : BarCheckItem { }
	public class ToggleFirstRowItem : BarCheckItem { }
	public class ToggleFontBoldItem : BarCheckItem { }
	public class ToggleFontDoubleStrikeoutItem : BarCheckItem { }
	public class ToggleFontDoubleUnderlineItem : BarCheckItem { }
	public class ToggleFontItalicItem : BarCheckItem { }
	public class ToggleFontStrikeoutItem : BarCheckItem { }
	public class ToggleFontSubscriptItem : BarCheckItem { }
	public class ToggleFontSuperscriptItem : BarCheckItem { }
	public class ToggleFontUnderlineItem : BarCheckItem { }
	public class ToggleLastColumnItem : BarCheckItem { }
	public class ToggleLastRowItem : BarCheckItem { }
	public class ToggleLinkToPreviousItem : BarCheckItem { }
	public class ToggleMultiLevelListItem : BarCheckItem { }
	public class ToggleNumberingListItem : BarCheckItem { }
	public class ToggleParagraphAlignmentCenterItem : BarCheckItem { }
	public class ToggleParagraphAlignmentJustifyItem : BarCheckItem { }
	public class ToggleParagraphAlignmentLeftItem : BarCheckItem { }
	public class ToggleParagraphAlignmentRightItem : BarCheckItem { }
	public class ToggleParagraphSuppressLineNumbersItem : BarCheckItem { }
	public class ToggleShowHorizontalRulerItem : BarCheckItem { }
	public class ToggleShowTableGridLinesItem : BarCheckItem { }
	public class ToggleShowVerticalRulerItem : BarCheckItem { }
	public class ToggleShowWhitespaceItem : BarCheckItem { }
	public class ToggleTableAutoFitContentsItem : BarCheckItem { }
	public class ToggleTableAutoFitItem : BarCheckItem { }
	public class ToggleTableAutoFitWindowItem : BarCheckItem { }
	public class ToggleTableCellsAllBordersItem : BarCheckItem { }
	public class ToggleTableCellsBottomBorderItem : BarCheckItem { }
	public class ToggleTableCellsBottomCenterAlignmentItem : BarCheckItem { }
	public class ToggleTableCellsBottomLeftAlignmentItem : BarCheckItem { }
	public class ToggleTableCellsBottomRightAlignmentItem : BarCheckItem { }
	public class ToggleTableCellsInsideBorderItem : BarCheckItem { }
	public class ToggleTableCellsInsideHorizontalBorderItem : BarCheckItem { }
	public class ToggleTableCellsInsideVerticalBorderItem : BarCheckItem { }
	public class ToggleTableCellsLeftBorderItem : BarCheckItem { }
	public class ToggleTableCellsMiddleCenterAlignmentItem : BarCheckItem { }
	public class ToggleTableCellsMiddleLeftAlignmentItem : BarCheckItem { }
	public class ToggleTableCellsMiddleRightAlignmentItem : BarCheckItem { }
	public class ToggleTableCellsOutsideBorderItem : BarCheckItem { }
	public class ToggleTableCellsRightBorderItem : BarCheckItem { }
	public class ToggleTableCellsTopBorderItem : BarCheckItem { }
	public class ToggleTableCellsTopCenterAlignmentItem : BarCheckItem { }
	public class ToggleTableCellsTopLeftAlignmentItem : BarCheckItem { }
	public class ToggleTableCellsTopRightAlignmentItem : BarCheckItem { }
	public class ToggleTableFixedColumnWidthItem : BarCheckItem { }
	public class ToggleTextCaseItem : BarCheckItem { }
	public class ToggleViewMergedDataItem : BarCheckItem { }
	public class UndoItem : BarButtonItem { }
	public class UnprotectDocumentItem : BarButtonItem { }
	public class UpdateTableOfContentsItem : BarButtonItem { }
	public class UpdateTableOfFiguresItem : BarButtonItem { }
	public class ViewRibbonPage : RibbonPage { }
	public class ZoomInItem : BarButtonItem { }
	public class ZoomOutItem : BarButtonItem { }
	public class ZoomRibbonPageGroup : RibbonPageGroup { }
}

namespace DevExpress.XtraRichEdit.Design
{
	public class RepositoryItemRichEditFontSizeEdit : DevExpress.XtraEditors.Repository.RepositoryItemComboBox { }
}

namespace DevExpress.XtraRichEdit.Forms.Design
{
	public class RepositoryItemBorderLineStyle : DevExpress.XtraEditors.Repository.RepositoryItemComboBox { }
	public class RepositoryItemBorderLineWeight : DevExpress.XtraEditors.Repository.RepositoryItemComboBox { }
	public class RepositoryItemFloatingObjectOutlineWeight : DevExpress.XtraEditors.Repository.RepositoryItemComboBox { }
}
