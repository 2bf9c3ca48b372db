// Stands in for the DevExpress localizer classes and their string-id enums (bars, editors, layout, nav bar, office,
// rich edit, spell checker, spreadsheet). Enums hold the members the callers name; the rest are unnamed values.
namespace DevExpress.XtraBars.Localization
{
	public enum BarString { }
	public class BarLocalizer : DevExpress.Utils.Localization.XtraLocalizer<BarString> { }
}

namespace DevExpress.XtraEditors.Controls
{
	public enum StringId { NavigatorTextStringFormat, PictureEditMenuCut, PictureEditMenuCopy, PictureEditMenuPaste, PictureEditMenuDelete, PictureEditMenuLoad, PictureEditMenuSave }
	public class Localizer : DevExpress.Utils.Localization.XtraLocalizer<StringId> { }
}

namespace DevExpress.XtraLayout.Localization
{
	public enum LayoutStringId { }
	public class LayoutLocalizer : DevExpress.Utils.Localization.XtraLocalizer<LayoutStringId> { }
}

namespace DevExpress.XtraNavBar
{
	public enum NavBarStringId { }
	public class NavBarLocalizer : DevExpress.Utils.Localization.XtraLocalizer<NavBarStringId> { }
}

namespace DevExpress.Office.Localization
{
	public enum OfficeStringId { }
	public class OfficeLocalizer : DevExpress.Utils.Localization.XtraLocalizer<OfficeStringId> { }
}

namespace DevExpress.XtraRichEdit.Localization
{
	public enum XtraRichEditStringId { }
	public class XtraRichEditLocalizer : DevExpress.Utils.Localization.XtraLocalizer<XtraRichEditStringId> { }
	public enum RichEditExtensionsStringId { }
	public class RichEditExtensionsLocalizer : DevExpress.Utils.Localization.XtraLocalizer<RichEditExtensionsStringId> { }
}

namespace DevExpress.XtraSpellChecker.Localization
{
	public enum SpellCheckerStringId { }
	public class SpellCheckerLocalizer : DevExpress.Utils.Localization.XtraLocalizer<SpellCheckerStringId> { }
}

namespace DevExpress.XtraSpreadsheet.Localization
{
	public enum XtraSpreadsheetStringId { }
	public class XtraSpreadsheetLocalizer : DevExpress.Utils.Localization.XtraLocalizer<XtraSpreadsheetStringId> { }
	public enum XtraSpreadsheetCellErrorNameStringId { }
	public class XtraSpreadsheetCellErrorNameLocalizer : DevExpress.Utils.Localization.XtraLocalizer<XtraSpreadsheetCellErrorNameStringId> { }
	public enum XtraSpreadsheetFunctionNameStringId { }
	public class XtraSpreadsheetFunctionNameLocalizer : DevExpress.Utils.Localization.XtraLocalizer<XtraSpreadsheetFunctionNameStringId> { }
}
