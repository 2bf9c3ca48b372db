// Stands in for the DevExpress spreadsheet ribbon items, pages and groups (DevExpress.XtraSpreadsheet.UI): designer-only
// types sharing the plain bar item / ribbon bases.
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraSpreadsheet.UI
{
	public class AlignmentRibbonPageGroup : RibbonPageGroup { }
	public class ArrangeRibbonPageGroup : RibbonPageGroup { }
	public class CellsRibbonPageGroup : RibbonPageGroup { }
	public class ChangeBorderLineColorItem : BarButtonItem { }
	public class ChangeBorderLineStyleItem : BarButtonItem { }
	public class ChangeCellFillColorItem : BarButtonItem { }
	public class ChangeFontColorItem : BarButtonItem { }
	public class ChangeFontNameItem : BarButtonItem { }
	public class ChangeFontSizeItem : BarButtonItem { }
	public class ChangeNumberFormatItem : BarButtonItem { }
	public class ChangeSheetTabColorItem : BarButtonItem { }
	public class ChangesRibbonPageGroup : RibbonPageGroup { }
	public class ChartToolsRibbonPageCategory : RibbonPageCategory { }
	public class ChartsDesignDataRibbonPageGroup : RibbonPageGroup { }
	public class ChartsDesignLayoutsRibbonPageGroup : RibbonPageGroup { }
	public class ChartsDesignLocationRibbonPageGroup : RibbonPageGroup { }
	public class ChartsDesignRibbonPage : RibbonPage { }
	public class ChartsDesignStylesRibbonPageGroup : RibbonPageGroup { }
	public class ChartsDesignTypeRibbonPageGroup : RibbonPageGroup { }
	public class ChartsFormatArrangeRibbonPageGroup : RibbonPageGroup { }
	public class ChartsFormatRibbonPage : RibbonPage { }
	public class ChartsLayoutAnalysisRibbonPageGroup : RibbonPageGroup { }
	public class ChartsLayoutAxesRibbonPageGroup : RibbonPageGroup { }
	public class ChartsLayoutLabelsRibbonPageGroup : RibbonPageGroup { }
	public class ChartsLayoutRibbonPage : RibbonPage { }
	public class ChartsRibbonPageGroup : RibbonPageGroup { }
	public class ClipboardRibbonPageGroup : RibbonPageGroup { }
	public class CommentsRibbonPageGroup : RibbonPageGroup { }
	public class CommonRibbonPageGroup : RibbonPageGroup { }
	public class DataRibbonPage : RibbonPage { }
	public class DataToolsRibbonPageGroup : RibbonPageGroup { }
	public class DefinedNameListItem : BarButtonItem { }
	public class DrawingFormatArrangeRibbonPageGroup : RibbonPageGroup { }
	public class DrawingFormatRibbonPage : RibbonPage { }
	public class DrawingToolsRibbonPageCategory : RibbonPageCategory { }
	public class EditingRibbonPageGroup : RibbonPageGroup { }
	public class FileRibbonPage : RibbonPage { }
	public class FontRibbonPageGroup : RibbonPageGroup { }
	public class FormulaAuditingRibbonPageGroup : RibbonPageGroup { }
	public class FormulaCalculationRibbonPageGroup : RibbonPageGroup { }
	public class FormulaDefinedNamesRibbonPageGroup : RibbonPageGroup { }
	public class FormulasRibbonPage : RibbonPage { }
	public class FunctionLibraryRibbonPageGroup : RibbonPageGroup { }
	public class FunctionsCompatibilityItem : BarButtonItem { }
	public class FunctionsDateAndTimeItem : BarButtonItem { }
	public class FunctionsEngineeringItem : BarButtonItem { }
	public class FunctionsFinancialItem : BarButtonItem { }
	public class FunctionsInformationItem : BarButtonItem { }
	public class FunctionsLogicalItem : BarButtonItem { }
	public class FunctionsLookupAndReferenceItem : BarButtonItem { }
	public class FunctionsMathAndTrigonometryItem : BarButtonItem { }
	public class FunctionsStatisticalItem : BarButtonItem { }
	public class FunctionsTextItem : BarButtonItem { }
	public class FunctionsWebItem : BarButtonItem { }
	public class GalleryChangeStyleItem : BarButtonItem { }
	public class GalleryChartLayoutItem : BarButtonItem { }
	public class GalleryChartStyleItem : BarButtonItem { }
	public class GalleryFormatAsTableItem : BarButtonItem { }
	public class GalleryPivotStylesItem : BarButtonItem { }
	public class GalleryTableStylesItem : BarButtonItem { }
	public class HomeRibbonPage : RibbonPage { }
	public class IllustrationsRibbonPageGroup : RibbonPageGroup { }
	public class InfoRibbonPageGroup : RibbonPageGroup { }
	public class InsertRibbonPage : RibbonPage { }
	public class LinksRibbonPageGroup : RibbonPageGroup { }
	public class NumberRibbonPageGroup : RibbonPageGroup { }
	public class OutlineRibbonPageGroup : RibbonPageGroup { }
	public class PageLayoutRibbonPage : RibbonPage { }
	public class PageSetupPaperKindItem : BarButtonItem { }
	public class PageSetupPrintRibbonPageGroup : RibbonPageGroup { }
	public class PageSetupRibbonPageGroup : RibbonPageGroup { }
	public class PageSetupShowRibbonPageGroup : RibbonPageGroup { }
	public class PictureFormatArrangeRibbonPageGroup : RibbonPageGroup { }
	public class PictureFormatRibbonPage : RibbonPage { }
	public class PictureToolsRibbonPageCategory : RibbonPageCategory { }
	public class PivotTableAnalyzeActionsRibbonPageGroup : RibbonPageGroup { }
	public class PivotTableAnalyzeActiveFieldRibbonPageGroup : RibbonPageGroup { }
	public class PivotTableAnalyzeCalculationsRibbonPageGroup : RibbonPageGroup { }
	public class PivotTableAnalyzeDataRibbonPageGroup : RibbonPageGroup { }
	public class PivotTableAnalyzeGroupRibbonPageGroup : RibbonPageGroup { }
	public class PivotTableAnalyzePivotTableRibbonPageGroup : RibbonPageGroup { }
	public class PivotTableAnalyzeRibbonPage : RibbonPage { }
	public class PivotTableAnalyzeShowRibbonPageGroup : RibbonPageGroup { }
	public class PivotTableDesignLayoutRibbonPageGroup : RibbonPageGroup { }
	public class PivotTableDesignPivotTableStyleOptionsRibbonPageGroup : RibbonPageGroup { }
	public class PivotTableDesignPivotTableStylesRibbonPageGroup : RibbonPageGroup { }
	public class PivotTableDesignRibbonPage : RibbonPage { }
	public class PivotTableToolsRibbonPageCategory : RibbonPageCategory { }
	public class RenameTableItem : BarButtonItem { }
	public class ReviewRibbonPage : RibbonPage { }
	public class ShowRibbonPageGroup : RibbonPageGroup { }
	public class SortAndFilterRibbonPageGroup : RibbonPageGroup { }
	public class SpreadsheetCommandBarButtonGalleryDropDownItem : BarButtonItem { }
	/// <summary>
	/// This is a plain button that runs nothing, whereas in DevExpress this item runs the
	/// spreadsheet command it names.
	/// </summary>
	public class SpreadsheetCommandBarButtonItem : BarButtonItem { }
	public class SpreadsheetCommandBarCheckItem : BarCheckItem { }
	public class SpreadsheetCommandBarSubItem : BarButtonItem { }
	public class StylesRibbonPageGroup : RibbonPageGroup { }
	public class SymbolsRibbonPageGroup : RibbonPageGroup { }
	public class TablePropertiesRibbonPageGroup : RibbonPageGroup { }
	public class TableStyleOptionsRibbonPageGroup : RibbonPageGroup { }
	public class TableStylesRibbonPageGroup : RibbonPageGroup { }
	public class TableToolsDesignRibbonPage : RibbonPage { }
	public class TableToolsRibbonPageCategory : RibbonPageCategory { }
	public class TableToolsRibbonPageGroup : RibbonPageGroup { }
	public class TablesRibbonPageGroup : RibbonPageGroup { }
	public class ViewRibbonPage : RibbonPage { }
	public class WindowRibbonPageGroup : RibbonPageGroup { }
	public class ZoomRibbonPageGroup : RibbonPageGroup { }
}

namespace DevExpress.XtraSpreadsheet.Design
{
	public class RepositoryItemSpreadsheetFontSizeEdit : DevExpress.XtraEditors.Repository.RepositoryItemComboBox { }
}

namespace DevExpress.XtraBars.Commands
{
	public class CommandBarGalleryDropDown : System.ComponentModel.Component { }
	public class RenameTableItemCaption : BarStaticItem { }
}
