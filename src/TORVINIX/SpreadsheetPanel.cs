/*
 * Declares the fields of a WinForms user control built around a DevExpress spreadsheet editor: a
 * SpreadsheetControl, a formula bar, a tab control with one page, a Windows Forms timer, and a
 * full ribbon of spreadsheet command items, galleries, groups and pages. A
 * SpreadsheetBarController ties the ribbon items to a spreadsheet control: it routes each item's
 * command to the control and keeps each item's enabled and checked state in step with it. Next to
 * these components sit private flags, counters, timestamps, indexes and a second spreadsheet
 * reference. Only the pending-text field has an initializer, so every other field starts at its
 * type's default value.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Commands;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraSpreadsheet.Design;
using DevExpress.XtraSpreadsheet.UI;
using DevExpress.XtraTab;

namespace TORVINIX
{
    public partial class SpreadsheetPanel : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Fields without an access modifier are private, like the explicitly private fields below.
        /// Because the class is partial, every other part of SpreadsheetPanel shares them. Both flags
        /// start false.
        /// </summary>
        bool isInitialized;
        bool isLoaded;

        /// <summary>
        /// As an int, this counter starts at zero and can go up to 2,147,483,647. In the default
        /// unchecked context, one increment past that wraps it to -2,147,483,648, so comparisons
        /// such as "greater than" would then fail.
        /// </summary>
        int tickCount;
        /// <summary>
        /// Starts at zero like tickCount. The two counters are separate fields, so changing one
        /// never changes the other. Code that treats them as related, for example by requiring
        /// elapsedCount to be at most tickCount, has to keep that rule itself, because the
        /// declarations do not enforce it.
        /// </summary>
        int elapsedCount;

        /// <summary>
        /// A DateTime field defaults to DateTime.MinValue until something assigns it. A TimeSpan
        /// taken between DateTime.Now and this default is enormous rather than a real elapsed time,
        /// so any duration based on it is only meaningful after an assignment.
        /// </summary>
        DateTime startTime;
        /// <summary>
        /// Also starts at DateTime.MinValue, so before the first assignment it equals startTime.
        /// Subtracting the two then gives TimeSpan.Zero. Comparing this value with startTime or
        /// with the current time is only meaningful once both have been set.
        /// </summary>
        DateTime lastTime;

        /// <summary>
        /// Starts at zero, which is also the first valid position in any zero-based collection. The
        /// default value therefore cannot be told apart from a deliberate choice of the first item;
        /// for example, a sheet collection indexed with it reads sheet 0 either way.
        /// </summary>
        int currentIndex;
        /// <summary>
        /// A second SpreadsheetControl reference, separate from the designer's spreadsheetControl1
        /// field. It starts null, so reading a member through it before it is assigned throws
        /// NullReferenceException. It may point at the same control as spreadsheetControl1 or at a
        /// different one, depending on what is assigned.
        /// </summary>
        SpreadsheetControl sourceSpreadsheet;

        /// <summary>
        /// The file to load on the next timer tick; empty when there is none.
        /// </summary>
        string currentText = string.Empty;
        VODM841384.VODM721560 frameHelper;
        /// <summary>
        /// Zero-based like currentIndex and also starts at zero. A page or tab collection of count
        /// n accepts only 0 through n - 1, so an empty collection has no valid value at all, not
        /// even the default.
        /// </summary>
        int pageIndex;
        /// <summary>
        /// Starts false. A bool can record only one pending skip: setting it twice before it is
        /// cleared still skips a single change, not two.
        /// </summary>
        bool skipNextChange;

        /// <summary>
        /// The designer's component container. A System.ComponentModel.Container disposes every
        /// component added to it when it is itself disposed. A non-visual component that is not
        /// added to it, such as a timer created without it, is not released that way.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// A System.Windows.Forms.Timer raises Tick through the form's message loop on the UI
        /// thread. Its handlers can therefore touch controls directly, and one tick never runs at
        /// the same time as another. It starts disabled with a default Interval of 100
        /// milliseconds, and its timing is only as precise as the message loop allows.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// The editor that the ribbon and formula bar work on. A SpreadsheetCommandBarButtonItem
        /// has no spreadsheet of its own; it acts on whichever control its bar controller is bound
        /// to.
        /// </summary>
        private SpreadsheetControl spreadsheetControl1;
        /// <summary>
        /// Hosts the ribbon items, groups and pages declared below. An item appears only when it is
        /// linked into a group that sits on a page, or into a menu or gallery.
        /// </summary>
        private RibbonControl ribbonControl1;
        /// <summary>
        /// Each SpreadsheetCommandBarButtonItem runs one spreadsheet command, chosen by its
        /// CommandName, through the bar controller. The number in the field name is only a sequence
        /// number; it tells nothing about which command the item runs.
        /// </summary>
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem1;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem2;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem3;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem4;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem5;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem6;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem7;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem8;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem9;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem10;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem11;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem12;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem13;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem14;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem15;
        /// <summary>
        /// A BarButtonGroup shows its linked items side by side as one compact row inside a ribbon
        /// group, so it holds no command of its own.
        /// </summary>
        private BarButtonGroup barButtonGroup1;
        /// <summary>
        /// A bar edit item for the font name. Its editor comes from the repository item declared
        /// next, which acts as the editor's settings template, while this item carries the value
        /// and applies it to the selection.
        /// </summary>
        private ChangeFontNameItem changeFontNameItem1;
        private RepositoryItemFontEdit repositoryItemFontEdit1;
        /// <summary>
        /// Works like the font-name item. Its editor, the repository item that follows, lists point
        /// sizes, and the chosen size is applied to the selected cells.
        /// </summary>
        private ChangeFontSizeItem changeFontSizeItem1;
        private RepositoryItemSpreadsheetFontSizeEdit repositoryItemSpreadsheetFontSizeEdit1;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem16;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem17;
        private BarButtonGroup barButtonGroup2;
        /// <summary>
        /// A SpreadsheetCommandBarCheckItem shows a pressed or unpressed state taken from its
        /// command. Clicking it runs the command, which turns that formatting on or off; the
        /// controller then refreshes the pressed state from the control.
        /// </summary>
        private SpreadsheetCommandBarCheckItem spreadsheetCommandBarCheckItem1;
        private SpreadsheetCommandBarCheckItem spreadsheetCommandBarCheckItem2;
        private SpreadsheetCommandBarCheckItem spreadsheetCommandBarCheckItem3;
        private SpreadsheetCommandBarCheckItem spreadsheetCommandBarCheckItem4;
        private BarButtonGroup barButtonGroup3;
        /// <summary>
        /// A SpreadsheetCommandBarSubItem opens a drop-down menu of other items. The items declared
        /// after it appear inside only if they are linked into it.
        /// </summary>
        private SpreadsheetCommandBarSubItem spreadsheetCommandBarSubItem1;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem18;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem19;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem20;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem21;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem22;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem23;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem24;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem25;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem26;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem27;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem28;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem29;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem30;
        /// <summary>
        /// Border colour and border line style are separate items, so a maintainer can change one
        /// without touching the other. The gallery drop-down that follows supplies a picture list
        /// of choices for an item.
        /// </summary>
        private ChangeBorderLineColorItem changeBorderLineColorItem1;
        private ChangeBorderLineStyleItem changeBorderLineStyleItem1;
        /// <summary>
        /// A CommandBarGalleryDropDown is a popup gallery. It appears only when an item refers to
        /// it as its drop-down, which is why each one below is declared right after the item that
        /// uses it.
        /// </summary>
        private CommandBarGalleryDropDown commandBarGalleryDropDown1;
        private BarButtonGroup barButtonGroup4;
        /// <summary>
        /// Fill colour and font colour are separate colour-picker items, each applying its colour
        /// to the current selection.
        /// </summary>
        private ChangeCellFillColorItem changeCellFillColorItem1;
        private ChangeFontColorItem changeFontColorItem1;
        private BarButtonGroup barButtonGroup5;
        private SpreadsheetCommandBarCheckItem spreadsheetCommandBarCheckItem5;
        private SpreadsheetCommandBarCheckItem spreadsheetCommandBarCheckItem6;
        private SpreadsheetCommandBarCheckItem spreadsheetCommandBarCheckItem7;
        private BarButtonGroup barButtonGroup6;
        private SpreadsheetCommandBarCheckItem spreadsheetCommandBarCheckItem8;
        private SpreadsheetCommandBarCheckItem spreadsheetCommandBarCheckItem9;
        private SpreadsheetCommandBarCheckItem spreadsheetCommandBarCheckItem10;
        private BarButtonGroup barButtonGroup7;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem31;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem32;
        private SpreadsheetCommandBarCheckItem spreadsheetCommandBarCheckItem11;
        private SpreadsheetCommandBarSubItem spreadsheetCommandBarSubItem2;
        private SpreadsheetCommandBarCheckItem spreadsheetCommandBarCheckItem12;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem33;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem34;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem35;
        private BarButtonGroup barButtonGroup8;
        /// <summary>
        /// A combo-style item for number formats. The popup gallery repository item declared next
        /// supplies its editor.
        /// </summary>
        private ChangeNumberFormatItem changeNumberFormatItem1;
        private RepositoryItemPopupGalleryEdit repositoryItemPopupGalleryEdit1;
        private BarButtonGroup barButtonGroup9;
        private SpreadsheetCommandBarSubItem spreadsheetCommandBarSubItem3;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem36;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem37;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem38;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem39;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem40;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem41;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem42;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem43;
        private BarButtonGroup barButtonGroup10;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem44;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem45;
        private SpreadsheetCommandBarSubItem spreadsheetCommandBarSubItem4;
        private SpreadsheetCommandBarSubItem spreadsheetCommandBarSubItem5;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem46;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem47;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem48;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem49;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem50;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem51;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem52;
        private SpreadsheetCommandBarSubItem spreadsheetCommandBarSubItem6;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem53;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem54;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem55;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem56;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem57;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem58;
        /// <summary>
        /// From here on, each SpreadsheetCommandBarButtonGalleryDropDownItem is paired with the
        /// CommandBarGalleryDropDown declared right after it. The item is the button, and the
        /// gallery is the list it opens; swapping the pair would show the wrong gallery under a
        /// button.
        /// </summary>
        private SpreadsheetCommandBarButtonGalleryDropDownItem spreadsheetCommandBarButtonGalleryDropDownItem1;
        private CommandBarGalleryDropDown commandBarGalleryDropDown2;
        private SpreadsheetCommandBarButtonGalleryDropDownItem spreadsheetCommandBarButtonGalleryDropDownItem2;
        private CommandBarGalleryDropDown commandBarGalleryDropDown3;
        private SpreadsheetCommandBarButtonGalleryDropDownItem spreadsheetCommandBarButtonGalleryDropDownItem3;
        private CommandBarGalleryDropDown commandBarGalleryDropDown4;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem59;
        private SpreadsheetCommandBarSubItem spreadsheetCommandBarSubItem7;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem60;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem61;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem62;
        /// <summary>
        /// A gallery of predefined table styles. Choosing one turns the selected range into a table
        /// that uses that style.
        /// </summary>
        private GalleryFormatAsTableItem galleryFormatAsTableItem1;
        private CommandBarGalleryDropDown commandBarGalleryDropDown5;
        /// <summary>
        /// A gallery of cell styles applied to the selection. It is independent of the table-style
        /// gallery above.
        /// </summary>
        private GalleryChangeStyleItem galleryChangeStyleItem1;
        private SpreadsheetCommandBarSubItem spreadsheetCommandBarSubItem8;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem63;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem64;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem65;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem66;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem67;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem68;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem69;
        private SpreadsheetCommandBarSubItem spreadsheetCommandBarSubItem9;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem70;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem71;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem72;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem73;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem74;
        private SpreadsheetCommandBarSubItem spreadsheetCommandBarSubItem10;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem75;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem76;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem77;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem78;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem79;
        private SpreadsheetCommandBarSubItem spreadsheetCommandBarSubItem11;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem80;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem81;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem82;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem83;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem84;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem85;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem86;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem87;
        /// <summary>
        /// Sets the colour of the active sheet's tab, not of any cells.
        /// </summary>
        private ChangeSheetTabColorItem changeSheetTabColorItem1;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem88;
        private SpreadsheetCommandBarCheckItem spreadsheetCommandBarCheckItem13;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem89;
        private SpreadsheetCommandBarSubItem spreadsheetCommandBarSubItem12;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem90;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem91;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem92;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem93;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem94;
        private SpreadsheetCommandBarSubItem spreadsheetCommandBarSubItem13;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem95;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem96;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem97;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem98;
        private SpreadsheetCommandBarSubItem spreadsheetCommandBarSubItem14;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem99;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem100;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem101;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem102;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem103;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem104;
        private SpreadsheetCommandBarSubItem spreadsheetCommandBarSubItem15;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem105;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem106;
        private SpreadsheetCommandBarCheckItem spreadsheetCommandBarCheckItem14;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem107;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem108;
        private SpreadsheetCommandBarSubItem spreadsheetCommandBarSubItem16;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem109;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem110;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem111;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem112;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem113;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem114;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem115;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem116;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem117;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem118;
        private SpreadsheetCommandBarButtonGalleryDropDownItem spreadsheetCommandBarButtonGalleryDropDownItem4;
        private CommandBarGalleryDropDown commandBarGalleryDropDown6;
        private SpreadsheetCommandBarButtonGalleryDropDownItem spreadsheetCommandBarButtonGalleryDropDownItem5;
        private CommandBarGalleryDropDown commandBarGalleryDropDown7;
        private SpreadsheetCommandBarButtonGalleryDropDownItem spreadsheetCommandBarButtonGalleryDropDownItem6;
        private CommandBarGalleryDropDown commandBarGalleryDropDown8;
        private SpreadsheetCommandBarButtonGalleryDropDownItem spreadsheetCommandBarButtonGalleryDropDownItem7;
        private CommandBarGalleryDropDown commandBarGalleryDropDown9;
        private SpreadsheetCommandBarButtonGalleryDropDownItem spreadsheetCommandBarButtonGalleryDropDownItem8;
        private CommandBarGalleryDropDown commandBarGalleryDropDown10;
        private SpreadsheetCommandBarButtonGalleryDropDownItem spreadsheetCommandBarButtonGalleryDropDownItem9;
        private CommandBarGalleryDropDown commandBarGalleryDropDown11;
        private SpreadsheetCommandBarButtonGalleryDropDownItem spreadsheetCommandBarButtonGalleryDropDownItem10;
        private CommandBarGalleryDropDown commandBarGalleryDropDown12;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem119;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem120;
        private SpreadsheetCommandBarSubItem spreadsheetCommandBarSubItem17;
        private SpreadsheetCommandBarCheckItem spreadsheetCommandBarCheckItem15;
        private SpreadsheetCommandBarCheckItem spreadsheetCommandBarCheckItem16;
        private SpreadsheetCommandBarCheckItem spreadsheetCommandBarCheckItem17;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem121;
        private SpreadsheetCommandBarSubItem spreadsheetCommandBarSubItem18;
        private SpreadsheetCommandBarCheckItem spreadsheetCommandBarCheckItem18;
        private SpreadsheetCommandBarCheckItem spreadsheetCommandBarCheckItem19;
        /// <summary>
        /// Chooses the paper size for printing the active sheet. The list of choices comes from the
        /// item itself rather than from a separate drop-down field.
        /// </summary>
        private PageSetupPaperKindItem pageSetupPaperKindItem1;
        private SpreadsheetCommandBarSubItem spreadsheetCommandBarSubItem19;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem122;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem123;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem124;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem125;
        private SpreadsheetCommandBarCheckItem spreadsheetCommandBarCheckItem20;
        private SpreadsheetCommandBarCheckItem spreadsheetCommandBarCheckItem21;
        private SpreadsheetCommandBarCheckItem spreadsheetCommandBarCheckItem22;
        private SpreadsheetCommandBarCheckItem spreadsheetCommandBarCheckItem23;
        private SpreadsheetCommandBarSubItem spreadsheetCommandBarSubItem20;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem126;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem127;
        private SpreadsheetCommandBarSubItem spreadsheetCommandBarSubItem21;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem128;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem129;
        private SpreadsheetCommandBarSubItem spreadsheetCommandBarSubItem22;
        /// <summary>
        /// One item for each function category in the formula library, including the items after
        /// the next sub-item. Each lists that category's functions and inserts the chosen one into
        /// the active cell.
        /// </summary>
        private FunctionsFinancialItem functionsFinancialItem1;
        private FunctionsLogicalItem functionsLogicalItem1;
        private FunctionsTextItem functionsTextItem1;
        private FunctionsDateAndTimeItem functionsDateAndTimeItem1;
        private FunctionsLookupAndReferenceItem functionsLookupAndReferenceItem1;
        private FunctionsMathAndTrigonometryItem functionsMathAndTrigonometryItem1;
        private SpreadsheetCommandBarSubItem spreadsheetCommandBarSubItem23;
        private FunctionsStatisticalItem functionsStatisticalItem1;
        private FunctionsEngineeringItem functionsEngineeringItem1;
        private FunctionsInformationItem functionsInformationItem1;
        private FunctionsCompatibilityItem functionsCompatibilityItem1;
        private FunctionsWebItem functionsWebItem1;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem130;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem131;
        /// <summary>
        /// Lists the workbook's defined names so that one can be inserted into a formula.
        /// </summary>
        private DefinedNameListItem definedNameListItem1;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem132;
        private SpreadsheetCommandBarCheckItem spreadsheetCommandBarCheckItem24;
        private SpreadsheetCommandBarSubItem spreadsheetCommandBarSubItem24;
        private SpreadsheetCommandBarCheckItem spreadsheetCommandBarCheckItem25;
        private SpreadsheetCommandBarCheckItem spreadsheetCommandBarCheckItem26;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem133;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem134;
        private SpreadsheetCommandBarSubItem spreadsheetCommandBarSubItem25;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem135;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem136;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem137;
        private SpreadsheetCommandBarSubItem spreadsheetCommandBarSubItem26;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem138;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem139;
        private SpreadsheetCommandBarSubItem spreadsheetCommandBarSubItem27;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem140;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem141;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem142;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem143;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem144;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem145;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem146;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem147;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem148;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem149;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem150;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem151;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem152;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem153;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem154;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem155;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem156;
        private SpreadsheetCommandBarSubItem spreadsheetCommandBarSubItem28;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem157;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem158;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem159;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem160;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem161;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem162;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem163;
        /// <summary>
        /// Chart layout and chart style galleries act on the selected chart. They have nothing to
        /// act on while no chart is selected.
        /// </summary>
        private GalleryChartLayoutItem galleryChartLayoutItem1;
        private GalleryChartStyleItem galleryChartStyleItem1;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem164;
        private SpreadsheetCommandBarSubItem spreadsheetCommandBarSubItem29;
        private SpreadsheetCommandBarButtonGalleryDropDownItem spreadsheetCommandBarButtonGalleryDropDownItem11;
        private CommandBarGalleryDropDown commandBarGalleryDropDown13;
        private SpreadsheetCommandBarButtonGalleryDropDownItem spreadsheetCommandBarButtonGalleryDropDownItem12;
        private CommandBarGalleryDropDown commandBarGalleryDropDown14;
        private SpreadsheetCommandBarSubItem spreadsheetCommandBarSubItem30;
        private SpreadsheetCommandBarButtonGalleryDropDownItem spreadsheetCommandBarButtonGalleryDropDownItem13;
        private CommandBarGalleryDropDown commandBarGalleryDropDown15;
        private SpreadsheetCommandBarButtonGalleryDropDownItem spreadsheetCommandBarButtonGalleryDropDownItem14;
        private CommandBarGalleryDropDown commandBarGalleryDropDown16;
        private SpreadsheetCommandBarButtonGalleryDropDownItem spreadsheetCommandBarButtonGalleryDropDownItem15;
        private CommandBarGalleryDropDown commandBarGalleryDropDown17;
        private SpreadsheetCommandBarSubItem spreadsheetCommandBarSubItem31;
        private SpreadsheetCommandBarButtonGalleryDropDownItem spreadsheetCommandBarButtonGalleryDropDownItem16;
        private CommandBarGalleryDropDown commandBarGalleryDropDown18;
        private SpreadsheetCommandBarButtonGalleryDropDownItem spreadsheetCommandBarButtonGalleryDropDownItem17;
        private CommandBarGalleryDropDown commandBarGalleryDropDown19;
        private SpreadsheetCommandBarButtonGalleryDropDownItem spreadsheetCommandBarButtonGalleryDropDownItem18;
        private CommandBarGalleryDropDown commandBarGalleryDropDown20;
        private SpreadsheetCommandBarButtonGalleryDropDownItem spreadsheetCommandBarButtonGalleryDropDownItem19;
        private CommandBarGalleryDropDown commandBarGalleryDropDown21;
        private SpreadsheetCommandBarButtonGalleryDropDownItem spreadsheetCommandBarButtonGalleryDropDownItem20;
        private CommandBarGalleryDropDown commandBarGalleryDropDown22;
        private SpreadsheetCommandBarButtonGalleryDropDownItem spreadsheetCommandBarButtonGalleryDropDownItem21;
        private CommandBarGalleryDropDown commandBarGalleryDropDown23;
        private SpreadsheetCommandBarButtonGalleryDropDownItem spreadsheetCommandBarButtonGalleryDropDownItem22;
        private CommandBarGalleryDropDown commandBarGalleryDropDown24;
        /// <summary>
        /// The table-name caption, the name item and the text-edit repository item that follows
        /// work as one unit: the repository item is the editor, and the rename item writes the
        /// typed name to the selected table.
        /// </summary>
        private RenameTableItemCaption renameTableItemCaption1;
        private RenameTableItem renameTableItem1;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private SpreadsheetCommandBarCheckItem spreadsheetCommandBarCheckItem27;
        private SpreadsheetCommandBarCheckItem spreadsheetCommandBarCheckItem28;
        private SpreadsheetCommandBarCheckItem spreadsheetCommandBarCheckItem29;
        private SpreadsheetCommandBarCheckItem spreadsheetCommandBarCheckItem30;
        private SpreadsheetCommandBarCheckItem spreadsheetCommandBarCheckItem31;
        private SpreadsheetCommandBarCheckItem spreadsheetCommandBarCheckItem32;
        private SpreadsheetCommandBarCheckItem spreadsheetCommandBarCheckItem33;
        /// <summary>
        /// A gallery of table styles. It appears on the table design page, unlike the
        /// format-as-table gallery, which starts from a plain range.
        /// </summary>
        private GalleryTableStylesItem galleryTableStylesItem1;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem165;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem166;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem167;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem168;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem169;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem170;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem171;
        private SpreadsheetCommandBarSubItem spreadsheetCommandBarSubItem32;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem172;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem173;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem174;
        private SpreadsheetCommandBarSubItem spreadsheetCommandBarSubItem33;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem175;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem176;
        private SpreadsheetCommandBarSubItem spreadsheetCommandBarSubItem34;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem177;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem178;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem179;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem180;
        private SpreadsheetCommandBarSubItem spreadsheetCommandBarSubItem35;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem181;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem182;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem183;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem184;
        private SpreadsheetCommandBarCheckItem spreadsheetCommandBarCheckItem34;
        private SpreadsheetCommandBarCheckItem spreadsheetCommandBarCheckItem35;
        private SpreadsheetCommandBarCheckItem spreadsheetCommandBarCheckItem36;
        private SpreadsheetCommandBarSubItem spreadsheetCommandBarSubItem36;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem185;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem186;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem187;
        private SpreadsheetCommandBarSubItem spreadsheetCommandBarSubItem37;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem188;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem189;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem190;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem191;
        private SpreadsheetCommandBarSubItem spreadsheetCommandBarSubItem38;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem192;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem193;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem194;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem195;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem196;
        private SpreadsheetCommandBarSubItem spreadsheetCommandBarSubItem39;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem197;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem198;
        private SpreadsheetCommandBarCheckItem spreadsheetCommandBarCheckItem37;
        private SpreadsheetCommandBarCheckItem spreadsheetCommandBarCheckItem38;
        private SpreadsheetCommandBarCheckItem spreadsheetCommandBarCheckItem39;
        private SpreadsheetCommandBarCheckItem spreadsheetCommandBarCheckItem40;
        /// <summary>
        /// A gallery of styles for the selected pivot table.
        /// </summary>
        private GalleryPivotStylesItem galleryPivotStylesItem1;
        /// <summary>
        /// Contextual page categories start here: charts, tables, drawings, pictures and pivot
        /// tables. The ribbon shows such a category only while a matching object is selected, so
        /// its pages stay hidden for ordinary cell editing.
        /// </summary>
        private ChartToolsRibbonPageCategory chartToolsRibbonPageCategory1;
        private ChartsDesignRibbonPage chartsDesignRibbonPage1;
        private ChartsDesignTypeRibbonPageGroup chartsDesignTypeRibbonPageGroup1;
        private ChartsDesignDataRibbonPageGroup chartsDesignDataRibbonPageGroup1;
        private ChartsDesignLayoutsRibbonPageGroup chartsDesignLayoutsRibbonPageGroup1;
        private ChartsDesignStylesRibbonPageGroup chartsDesignStylesRibbonPageGroup1;
        private ChartsDesignLocationRibbonPageGroup chartsDesignLocationRibbonPageGroup1;
        private ChartsLayoutRibbonPage chartsLayoutRibbonPage1;
        private ChartsLayoutAxesRibbonPageGroup chartsLayoutAxesRibbonPageGroup1;
        private ChartsLayoutLabelsRibbonPageGroup chartsLayoutLabelsRibbonPageGroup1;
        private ChartsLayoutAnalysisRibbonPageGroup chartsLayoutAnalysisRibbonPageGroup1;
        private ChartsFormatRibbonPage chartsFormatRibbonPage1;
        private ChartsFormatArrangeRibbonPageGroup chartsFormatArrangeRibbonPageGroup1;
        private TableToolsRibbonPageCategory tableToolsRibbonPageCategory1;
        private TableToolsDesignRibbonPage tableToolsDesignRibbonPage1;
        private TablePropertiesRibbonPageGroup tablePropertiesRibbonPageGroup1;
        private TableToolsRibbonPageGroup tableToolsRibbonPageGroup1;
        private TableStyleOptionsRibbonPageGroup tableStyleOptionsRibbonPageGroup1;
        private TableStylesRibbonPageGroup tableStylesRibbonPageGroup1;
        private DrawingToolsRibbonPageCategory drawingToolsRibbonPageCategory1;
        private DrawingFormatRibbonPage drawingFormatRibbonPage1;
        private DrawingFormatArrangeRibbonPageGroup drawingFormatArrangeRibbonPageGroup1;
        private PictureToolsRibbonPageCategory pictureToolsRibbonPageCategory1;
        private PictureFormatRibbonPage pictureFormatRibbonPage1;
        private PictureFormatArrangeRibbonPageGroup pictureFormatArrangeRibbonPageGroup1;
        private PivotTableToolsRibbonPageCategory pivotTableToolsRibbonPageCategory1;
        private PivotTableAnalyzeRibbonPage pivotTableAnalyzeRibbonPage1;
        private PivotTableAnalyzePivotTableRibbonPageGroup pivotTableAnalyzePivotTableRibbonPageGroup1;
        private PivotTableAnalyzeActiveFieldRibbonPageGroup pivotTableAnalyzeActiveFieldRibbonPageGroup1;
        private PivotTableAnalyzeGroupRibbonPageGroup pivotTableAnalyzeGroupRibbonPageGroup1;
        private PivotTableAnalyzeDataRibbonPageGroup pivotTableAnalyzeDataRibbonPageGroup1;
        private PivotTableAnalyzeActionsRibbonPageGroup pivotTableAnalyzeActionsRibbonPageGroup1;
        private PivotTableAnalyzeCalculationsRibbonPageGroup pivotTableAnalyzeCalculationsRibbonPageGroup1;
        private PivotTableAnalyzeShowRibbonPageGroup pivotTableAnalyzeShowRibbonPageGroup1;
        private PivotTableDesignRibbonPage pivotTableDesignRibbonPage1;
        private PivotTableDesignLayoutRibbonPageGroup pivotTableDesignLayoutRibbonPageGroup1;
        private PivotTableDesignPivotTableStyleOptionsRibbonPageGroup pivotTableDesignPivotTableStyleOptionsRibbonPageGroup1;
        private PivotTableDesignPivotTableStylesRibbonPageGroup pivotTableDesignPivotTableStylesRibbonPageGroup1;
        /// <summary>
        /// The standard ribbon pages start here (File, Home, Insert, Page Layout, Formulas, Data,
        /// Review and View). The groups declared under each page hold the items above.
        /// </summary>
        private FileRibbonPage fileRibbonPage1;
        private CommonRibbonPageGroup commonRibbonPageGroup1;
        private InfoRibbonPageGroup infoRibbonPageGroup1;
        private HomeRibbonPage homeRibbonPage1;
        private ClipboardRibbonPageGroup clipboardRibbonPageGroup1;
        private FontRibbonPageGroup fontRibbonPageGroup1;
        private AlignmentRibbonPageGroup alignmentRibbonPageGroup1;
        private NumberRibbonPageGroup numberRibbonPageGroup1;
        private StylesRibbonPageGroup stylesRibbonPageGroup1;
        private CellsRibbonPageGroup cellsRibbonPageGroup1;
        private EditingRibbonPageGroup editingRibbonPageGroup1;
        private InsertRibbonPage insertRibbonPage1;
        private TablesRibbonPageGroup tablesRibbonPageGroup1;
        private IllustrationsRibbonPageGroup illustrationsRibbonPageGroup1;
        private ChartsRibbonPageGroup chartsRibbonPageGroup1;
        private LinksRibbonPageGroup linksRibbonPageGroup1;
        private SymbolsRibbonPageGroup symbolsRibbonPageGroup1;
        private PageLayoutRibbonPage pageLayoutRibbonPage1;
        private PageSetupRibbonPageGroup pageSetupRibbonPageGroup1;
        private PageSetupShowRibbonPageGroup pageSetupShowRibbonPageGroup1;
        private PageSetupPrintRibbonPageGroup pageSetupPrintRibbonPageGroup1;
        private ArrangeRibbonPageGroup arrangeRibbonPageGroup1;
        private FormulasRibbonPage formulasRibbonPage1;
        private FunctionLibraryRibbonPageGroup functionLibraryRibbonPageGroup1;
        private FormulaDefinedNamesRibbonPageGroup formulaDefinedNamesRibbonPageGroup1;
        private FormulaAuditingRibbonPageGroup formulaAuditingRibbonPageGroup1;
        private FormulaCalculationRibbonPageGroup formulaCalculationRibbonPageGroup1;
        private DataRibbonPage dataRibbonPage1;
        private SortAndFilterRibbonPageGroup sortAndFilterRibbonPageGroup1;
        private DataToolsRibbonPageGroup dataToolsRibbonPageGroup1;
        private OutlineRibbonPageGroup outlineRibbonPageGroup1;
        private ReviewRibbonPage reviewRibbonPage1;
        private CommentsRibbonPageGroup commentsRibbonPageGroup1;
        private ChangesRibbonPageGroup changesRibbonPageGroup1;
        private ViewRibbonPage viewRibbonPage1;
        private ShowRibbonPageGroup showRibbonPageGroup1;
        private ZoomRibbonPageGroup zoomRibbonPageGroup1;
        private WindowRibbonPageGroup windowRibbonPageGroup1;
        /// <summary>
        /// The controller binds the bar items to a spreadsheet control. Through it, each item runs
        /// its command on that control and gets its enabled and checked state from that control. An
        /// item not registered with the controller does neither.
        /// </summary>
        private SpreadsheetBarController spreadsheetBarController1;
        /// <summary>
        /// Five more command button items declared after the controller. They act on the
        /// spreadsheet only if they are registered with the controller like the others.
        /// </summary>
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem199;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem200;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem201;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem202;
        private SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem203;
        /// <summary>
        /// A plain BarLargeButtonItem is not a spreadsheet command item. Clicking it does nothing
        /// unless an ItemClick handler is attached to it or to the bar manager.
        /// </summary>
        private BarLargeButtonItem barLargeButtonItem1;
        /// <summary>
        /// A DevExpress tab control. Only one page is declared as a field; any other pages would
        /// have to be reached through its TabPages collection.
        /// </summary>
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        /// <summary>
        /// Shows and edits the content of the active cell of the spreadsheet control set in its
        /// SpreadsheetControl property. A value typed here goes into that cell, so the bar needs
        /// that link before it can show anything.
        /// </summary>
        private SpreadsheetFormulaBar spreadsheetFormulaBar1;
    }
}
