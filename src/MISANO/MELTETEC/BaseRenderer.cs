/*
 * Gives Windows Forms tool strips, menu bars, drop-down menus and tool strip panels a configurable
 * gradient look. It does this by overriding ToolStripRenderer's OnRender hooks and sending most of
 * them to public virtual Draw methods that a subclass can replace. Most colours, angles and widths
 * sit in private fields behind plain get/set properties. The constructor seeds the defaults and
 * the draw methods read the fields at paint time, so a changed value shows on the next repaint.
 * Drop-down items are painted in three layers (lightened background, left bitmap bar, then
 * highlight), and on Windows the drop-down window is made layered with Menu_Transparency as its
 * alpha. Menu-bar items get a highlight shaped by the direction their drop-down opens, plus a
 * shadow only while pressed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using F275V6iU6CcmZ6OXWv0;

namespace MISANO.MELTETEC {
    /// <summary>
    /// Базовый рендерер ToolStrip
    /// </summary>
    public abstract class BaseRenderer : ToolStripRenderer {
        #region Пременные

        /// <summary>
        /// Win32 index of the extended window style, used with GetWindowLong and SetWindowLong.
        /// WS_EX_LAYERED must be set in that style before SetLayeredWindowAttributes has any effect
        /// on a window.
        /// </summary>
        private const int GWL_EXSTYLE = -20;
        private const int WS_EX_LAYERED = 0x80000;
        /// <summary>
        /// Tells SetLayeredWindowAttributes to apply the alpha argument and ignore the colour key,
        /// which is why the key can be passed as 0.
        /// </summary>
        private const int LWA_ALPHA = 2;

        #region ToolStripPanel
        /// <summary>
        /// Gradient ends for the ToolStripPanel background, black and gray by default. The angle is
        /// never set by the constructor, so it starts at 0 and the gradient runs left to right
        /// until a caller changes it.
        /// </summary>
        private Color ToolStripPanel_Color1Field;
        private Color ToolStripPanel_Color2Field;
        private int ToolStripPanel_AngleField;
        #endregion

        #region GRIP
        /// <summary>
        /// Grip shape that DrawGrip switches on. The constructor picks doubleline with a 90 degree
        /// black-to-gray gradient, which runs top to bottom.
        /// </summary>
        private ToolStripGripHandleType GripHandle_HandleTypeField;
        private int GripHandle_AngleField;
        private Color GripHandle_Color1Field;
        private Color GripHandle_Color2Field;
        #endregion

        #region Big overflow
        //Углы 
        private int Overflow_AngleField;
        /// <summary>
        /// One gradient per overflow button state. DrawOverflow tries pressed first, then selected,
        /// then normal, and the constructor sets all three angles to 90.
        /// </summary>
        private int Overflow_PressedAngleField;
        private int Overflow_HighlightAngleField;
        //Цвета
        private Color Overflow_Color1Field;
        /// <summary>
        /// Normal state runs black to gray, highlighted gray to white, and pressed white to gray,
        /// so each state reads differently at the default angle.
        /// </summary>
        private Color Overflow_Color2Field;
        private Color Overflow_HighlightColor1Field;
        private Color Overflow_HighlightColor2Field;
        private Color Overflow_PressedColor1Field;
        private Color Overflow_PressedColor2Field;
        #endregion

        #region Меню
        //Цвета
        private Color Universal_TextColorField;
        /// <summary>
        /// Text colours that OnRenderItemText writes into every item's event args, chosen by the
        /// item's Enabled flag. The defaults are white for enabled and gray for disabled.
        /// </summary>
        private Color Universal_DisabledTextColorField;

        /// <summary>
        /// Gradient for strips that are not drop-downs, painted by DrawUniversalBackground over the
        /// affected bounds. Universal_AngleField is not set by the constructor, so it starts at 0
        /// (horizontal).
        /// </summary>
        private Color Universal_Color1Field;
        private Color Universal_Color2Field;
        private int Universal_AngleField;
        /// <summary>
        /// Alpha from 0 to 255 applied to a drop-down's layered window each time one of its items
        /// paints. The default of 200 leaves menus partly see-through.
        /// </summary>
        private int Menu_TransparencyField;
        private Color Menu_Color1Field;
        private Color Menu_Color2Field;
        //Highlight
        private Color Menu_HighlightColor1Field;
        /// <summary>
        /// Menu-bar highlight colours. The main gradient always fills, while the shadow gradient is
        /// drawn only under a pressed item.
        /// </summary>
        private Color Menu_HighlightColor2Field;
        private Color Menu_ShadowHighlightColor1Field;
        private Color Menu_ShadowHighlightColor2Field;
        /// <summary>
        /// The highlight border has no property, so it keeps the white set by the constructor.
        /// DrawMenuBarItemHighlight reads it directly.
        /// </summary>
        private Color Menu_HighlightBorderColorField;
        //ImageBack
        private int MenuDropDown_ImageBackAngleField;
        /// <summary>
        /// Gradient behind the check box drawn by DrawCheck. Its angle is not set by the
        /// constructor and starts at 0.
        /// </summary>
        private Color MenuDropDown_ImageBackColor1Field;
        private Color MenuDropDown_ImageBackColor2Field;
        /// <summary>
        /// Width in pixels of the left bitmap bar in drop-down menus, 25 by default. It also sets
        /// where the NoColumn highlight begins and where horizontal separators start.
        /// </summary>
        private int MenuDropDown_BitmapBarWidthField;
        /// <summary>
        /// Drop-down background gradient ends. Both background methods pass them through
        /// ControlPaint.Light before building the brush.
        /// </summary>
        private Color MenuDropDown_Color1Field;
        private Color MenuDropDown_Color2Field;
        /// <summary>
        /// Single colour for both vertical and horizontal separators.
        /// </summary>
        private Color MenuDropDown_SeparatorColorField;
        /// <summary>
        /// Gradient and border for a highlighted drop-down item, drawn by
        /// DrawMenuDropDownItemHighlight.
        /// </summary>
        private Color MenuDropDown_HighlightColor1Field;
        private Color MenuDropDown_HighlightColor2Field;
        private Color MenuDropDown_HiglightBorderColorField;
        /// <summary>
        /// Angle shared by the drop-down background, the bitmap bar, the drop-down highlight and
        /// the menu-bar highlight. It is not set by the constructor, so all of them start
        /// horizontal.
        /// </summary>
        private int MenuDropDown_ColorAngleField;
        /// <summary>
        /// Left at the enum's zero value by the constructor. DrawMenuDropDownItemHighlight treats
        /// that value as a full-width highlight.
        /// </summary>
        private MenuHighlightType MenuDropDown_HighlightTypeField;
        /// <summary>
        /// Effect DrawImage applies to the images of highlighted items. The default is
        /// shadowdownleft.
        /// </summary>
        private MenuHighlightImageEffect MenuDropDown_HighlightImageEffectField;
        //bitbar
        private Color MenuDropDown_BitmapBarColor1Field;
        /// <summary>
        /// Bitmap bar gradient ends. Both bitmap-bar methods pass Color2 as the starting colour and
        /// Color1 as the ending one, so by default the bar runs from black to gray.
        /// </summary>
        private Color MenuDropDown_BitmapBarColor2Field;
        #endregion

        #region ComboBox Colors
        //Нормал
        private Color Themed_ComboBox_BorderColorField;
        /// <summary>
        /// Combo box look in the normal state. A border, start and end colours and an angle of 90
        /// are set by the constructor.
        /// </summary>
        private Color Themed_ComboBox_Color1Field;
        private Color Themed_ComboBox_Color2Field;
        private int Themed_ComboBox_AngleField;

        //Подсветка
        private Color Themed_ComboBox_HighlightColor1Field;
        /// <summary>
        /// Highlighted combo box gradient, black to gray at 90 degrees by default.
        /// </summary>
        private Color Themed_ComboBox_HighlightColor2Field;
        private int Themed_ComboBox_HighlightAngleField;

        //Нажатый
        private Color Themed_ComboBox_HighlightBorderColorField;
        /// <summary>
        /// Pressed combo box gradient, gray to black at 90 degrees by default. The highlight border
        /// colour defaults to black.
        /// </summary>
        private Color Themed_ComboBox_PressedColor1Field;
        private Color Themed_ComboBox_PressedColor2Field;
        private int Themed_ComboBox_PressedAngleField;

        //Выключенный
        private Color Themed_ComboBox_DisabledColor1Field;
        /// <summary>
        /// Disabled combo box gradient. Both ends default to gray, so it renders as a flat fill.
        /// </summary>
        private Color Themed_ComboBox_DisabledColor2Field;
        private int Themed_ComboBox_DisabledAngleField;
        #endregion

        #region Tab Colors
        /// <summary>
        /// Font family for tab captions. StealDrawTabControlTab combines it with each tab page's
        /// own size and style. The default is Tahoma.
        /// </summary>
        private string Themed_Tab_FontNameField;
        private Color Themed_Tab_ForeColorField;
        //Спокойный
        private int Themed_Tab_AngleField;
        /// <summary>
        /// Tab look used when the State argument is State.normal. The angle is not set by the
        /// constructor and starts at 0.
        /// </summary>
        private Color Themed_Tab_Color1Field;
        private Color Themed_Tab_Color2Field;
        private Color Themed_Tab_BorderColorField;
        //Подсветка
        private int Themed_Tab_HighlightAngleField;
        /// <summary>
        /// Tab look used when the State argument has the enum's zero value. Its angle is also left
        /// at 0 by the constructor.
        /// </summary>
        private Color Themed_Tab_HighlightColor1Field;
        private Color Themed_Tab_HighlightColor2Field;
        private Color Themed_Tab_HighlightBorderColorField;
        #endregion

        #region ProgressBar
        /// <summary>
        /// Progress bar text effect, percent toggle, colours and base angle. The constructor sets
        /// all of them except the angle, which starts at 0.
        /// </summary>
        private MenuHighlightImageEffect Themed_ProgressBar_TextEffectField;
        private bool Themed_ProgressBar_ShowPercentField;
        private Color Themed_ProgressBar_TextColorField;
        private Color Themed_ProgressBar_BorderColorField;
        private Color Themed_ProgressBar_Color2Field;
        private Color Themed_ProgressBar_Color1Field;
        private int Themed_ProgressBar_BaseAngleField;
        #endregion

        #endregion

    
        #region Свойства

        #region ToolStripPanel
        /// <summary>
        /// Начальный цвет градиента Панели ToolStripPanel
        /// </summary>
        public Color ToolStripPanel_Color1 {
            // The getter and setter only read or write the backing field, with no validation,
            // event or repaint, and every accessor in this class follows the same shape.
            // NoInlining keeps the JIT from inlining these calls.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ToolStripPanel_Color1Field;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                ToolStripPanel_Color1Field = value;
            }
        }
        /// <summary>
        /// Конечный цвет градиента Панели ToolStripPanel
        /// </summary>
        public Color ToolStripPanel_Color2 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ToolStripPanel_Color2Field;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                ToolStripPanel_Color2Field = value;
            }
        }
        /// <summary>
        /// Угол градиента Панели ToolStripPanel
        /// </summary>
        public int ToolStripPanel_Angle {
            // Degrees, as taken by LinearGradientBrush: 0 runs left to right and 90 runs top to
            // bottom. DrawToolStripPanel reads it on every panel paint.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ToolStripPanel_AngleField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                ToolStripPanel_AngleField = value;
            }
        }
        #endregion

        #region GRIP
        /// <summary>
        /// Тип ручки перемещения панели
        /// </summary>
        public ToolStripGripHandleType GripHandle_HandleType {
            // DrawGrip switches on this value. A value outside the dotted, line and doubleline
            // cases draws no grip marks.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return GripHandle_HandleTypeField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                GripHandle_HandleTypeField = value;
            }
        }
        /// <summary>
        /// Угол градиента ручки перемещения панели
        /// </summary>
        public int GripHandle_Angle {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return GripHandle_AngleField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                GripHandle_AngleField = value;
            }
        }
        /// <summary>
        /// Начальный цвет градиента ручки перемещения панели
        /// </summary>
        public Color GripHandle_Color1 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return GripHandle_Color1Field;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                GripHandle_Color1Field = value;
            }
        }
        /// <summary>
        /// Конечный цвет градиента ручки перемещения панели
        /// </summary>
        public Color GripHandle_Color2 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return GripHandle_Color2Field;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                GripHandle_Color2Field = value;
            }
        }
        #endregion

        #region Big overflow
        /// <summary>
        /// Угол градиена Большой кнопки
        /// </summary>
        public int Overflow_Angle {
            // Used only while the overflow button is enabled and neither pressed nor selected.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return Overflow_AngleField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                Overflow_AngleField = value;
            }
        }
        /// <summary>
        /// Угол градиена Большой кнопки при наведении 
        /// на неё указателя
        /// </summary>
        public int Overflow_HighlightAngle {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return Overflow_HighlightAngleField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                Overflow_HighlightAngleField = value;
            }
        }
        /// <summary>
        /// Угол градиена Большой кнопки при нажатии 
        /// </summary>
        public int Overflow_PressedAngle {
            // Pressed takes priority in DrawOverflow, so this angle wins even when the button is
            // also under the mouse.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return Overflow_PressedAngleField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                Overflow_PressedAngleField = value;
            }
        }
        /// <summary>
        /// Начальный цвет градиана Большой кнопки
        /// </summary>
        public Color Overflow_Color1 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return Overflow_Color1Field;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                Overflow_Color1Field = value;
            }
        }
        /// <summary>
        /// Конечный цвет градиана Большой кнопки
        /// </summary>
        public Color Overflow_Color2 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return Overflow_Color2Field;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                Overflow_Color2Field = value;
            }
        }
        /// <summary>
        /// Начальный цвет градиана Большой кнопки при 
        /// нажатии 
        /// </summary>
        public Color Overflow_PressedColor1 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return Overflow_PressedColor1Field;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                Overflow_PressedColor1Field = value;
            }
        }
        /// <summary>
        /// Конечный цвет градиана Большой кнопки при 
        /// нажатии
        /// </summary>
        public Color Overflow_PressedColor2 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return Overflow_PressedColor2Field;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                Overflow_PressedColor2Field = value;
            }
        }
        /// <summary>
        /// Начальный цвет градиана Большой кнопки 
        /// при наведении 
        /// </summary>
        public Color Overflow_HighlightColor1 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return Overflow_HighlightColor1Field;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                Overflow_HighlightColor1Field = value;
            }
        }
        /// <summary>
        /// Конечный цвет градиана Большой кнопки 
        /// при наведении
        /// </summary>
        public Color Overflow_HighlightColor2 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return Overflow_HighlightColor2Field;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                Overflow_HighlightColor2Field = value;
            }
        }
        #endregion

        #region Меню
        /// <summary>
        /// Цвет текста во всех меню
        /// </summary>
        public Color Universal_TextColor {
            // Stored here but applied only when an item's text is rendered. It replaces any colour
            // the item itself carried.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return Universal_TextColorField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                Universal_TextColorField = value;
            }
        }
        /// <summary>
        /// Цвет недоступного элемента 
        /// во всех меню
        /// </summary>
        public Color Universal_DisabledTextColor {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return Universal_DisabledTextColorField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                Universal_DisabledTextColorField = value;
            }
        }
        /// <summary>
        /// Start colour of the plain (non-drop-down) strip background in DrawUniversalBackground.
        /// The default is black.
        /// </summary>
        public Color Universal_Color1 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return Universal_Color1Field;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                Universal_Color1Field = value;
            }
        }
        /// <summary>
        /// End colour of that same gradient, gray by default.
        /// </summary>
        public Color Universal_Color2 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return Universal_Color2Field;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                Universal_Color2Field = value;
            }
        }
        /// <summary>
        /// Angle of the plain strip background. It starts at 0 because the constructor does not set
        /// it.
        /// </summary>
        public int Universal_Angle {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return Universal_AngleField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                Universal_AngleField = value;
            }
        }
        /// <summary>
        /// Прозрачность выпадающих меню 
        /// </summary>
        public int Menu_Transparency {
            // The value is not clamped here. The next time a drop-down item paints, it is passed
            // as the alpha to SetLayeredWindowAttributes, where 255 is opaque and 0 is invisible.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return Menu_TransparencyField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                Menu_TransparencyField = value;
            }
        }
        /// <summary>
        /// Main menu-bar highlight gradient. It is filled over the shadow so it sits on top.
        /// </summary>
        public Color Menu_HighlightColor1 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return Menu_HighlightColor1Field;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                Menu_HighlightColor1Field = value;
            }
        }
        public Color Menu_HighlightColor2 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return Menu_HighlightColor2Field;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                Menu_HighlightColor2Field = value;
            }
        }
        /// <summary>
        /// Shadow gradient behind a pressed menu-bar item, offset from the main highlight by the
        /// rectangles in DrawMenuBarItemHighlight.
        /// </summary>
        public Color Menu_ShadowHighlightColor1 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return Menu_ShadowHighlightColor1Field;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                Menu_ShadowHighlightColor1Field = value;
            }
        }
        public Color Menu_ShadowHighlightColor2 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return Menu_ShadowHighlightColor2Field;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                Menu_ShadowHighlightColor2Field = value;
            }
        }
        /// <summary>
        /// Angle for the check box background in DrawCheck. It defaults to 0.
        /// </summary>
        public int MenuDropDown_ImageBackAngle {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return MenuDropDown_ImageBackAngleField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                MenuDropDown_ImageBackAngleField = value;
            }
        }
        public Color MenuDropDown_ImageBackColor1 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return MenuDropDown_ImageBackColor1Field;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                MenuDropDown_ImageBackColor1Field = value;
            }
        }
        public Color MenuDropDown_ImageBackColor2 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return MenuDropDown_ImageBackColor2Field;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                MenuDropDown_ImageBackColor2Field = value;
            }
        }
        /// <summary>
        /// Read on every paint by both bitmap-bar methods, by the NoColumn highlight and by
        /// horizontal separators. Changing it moves all four together.
        /// </summary>
        public int MenuDropDown_BitmapBarWidth {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return MenuDropDown_BitmapBarWidthField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                MenuDropDown_BitmapBarWidthField = value;
            }
        }
        /// <summary>
        /// Start of the drop-down background gradient. It is lightened before use, so the painted
        /// colour is paler than the stored one.
        /// </summary>
        public Color MenuDropDown_Color1 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return MenuDropDown_Color1Field;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                MenuDropDown_Color1Field = value;
            }
        }
        public Color MenuDropDown_Color2 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return MenuDropDown_Color2Field;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                MenuDropDown_Color2Field = value;
            }
        }
        /// <summary>
        /// Read every time a separator paints. Each call creates a new Pen from it.
        /// </summary>
        public Color MenuDropDown_SeparatorColor {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return MenuDropDown_SeparatorColorField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                MenuDropDown_SeparatorColorField = value;
            }
        }

        /// <summary>
        /// Начальныц цвет градиента подсвеченного 
        /// пункта меню DropDown
        /// </summary>
        public Color MenuDropDown_HighlightColor1 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return MenuDropDown_HighlightColor1Field;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                MenuDropDown_HighlightColor1Field = value;
            }
        }
        /// <summary>
        /// Конечный цвет градиента подсвеченного 
        /// пункта меню 
        /// </summary>
        public Color MenuDropDown_HighlightColor2 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return MenuDropDown_HighlightColor2Field;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                MenuDropDown_HighlightColor2Field = value;
            }
        }
        /// <summary>
        /// Цвет границы подсвеченного 
        /// пункта меню 
        /// </summary>
        public Color MenuDropDown_HiglightBorderColor {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return MenuDropDown_HiglightBorderColorField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                MenuDropDown_HiglightBorderColorField = value;
            }
        }
        /// <summary>
        /// Угол градиента в выпадающих меню
        /// </summary>
        public int MenuDropDown_ColorAngle {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return MenuDropDown_ColorAngleField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                MenuDropDown_ColorAngleField = value;
            }
        }
        /// <summary>
        /// Тип подсветки выпадающего меню
        /// </summary>
        public MenuHighlightType MenuDropDown_HighlightType {
            // Only the zero value and NoColumn get a highlight rectangle built in
            // DrawMenuDropDownItemHighlight.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return MenuDropDown_HighlightTypeField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                MenuDropDown_HighlightTypeField = value;
            }
        }
        /// <summary>
        /// По умолчанию: эфект теневой подсветки 
        /// </summary>
        public MenuHighlightImageEffect MenuDropDown_HighlightImageEffect {
            // DrawImage handles none and four shadow values. A value outside those leaves a
            // highlighted item without its image.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return MenuDropDown_HighlightImageEffectField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                MenuDropDown_HighlightImageEffectField = value;
            }
        }
        /// <summary>
        /// Drawn as the end colour of the bar gradient, because the bitmap-bar methods pass Color2
        /// first.
        /// </summary>
        public Color MenuDropDown_BitmapBarColor1 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return MenuDropDown_BitmapBarColor1Field;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                MenuDropDown_BitmapBarColor1Field = value;
            }
        }
        public Color MenuDropDown_BitmapBarColor2 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return MenuDropDown_BitmapBarColor2Field;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                MenuDropDown_BitmapBarColor2Field = value;
            }
        }
        #endregion

        #region ComboBox
        /// <summary>
        /// Цвет границы подсвеченного состояния
        /// </summary>
        public Color Themed_ComboBox_HighlightBorderColor {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return Themed_ComboBox_HighlightBorderColorField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                Themed_ComboBox_HighlightBorderColorField = value;
            }
        }
        public int Themed_ComboBox_PressedAngle {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return Themed_ComboBox_PressedAngleField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                Themed_ComboBox_PressedAngleField = value;
            }
        }
        public int Themed_ComboBox_DisabledAngle {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return Themed_ComboBox_DisabledAngleField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                Themed_ComboBox_DisabledAngleField = value;
            }
        }
        public int Themed_ComboBox_HighlightAngle {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return Themed_ComboBox_HighlightAngleField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                Themed_ComboBox_HighlightAngleField = value;
            }
        }
        public int Themed_ComboBox_Angle {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return Themed_ComboBox_AngleField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                Themed_ComboBox_AngleField = value;
            }
        }
        public Color Themed_ComboBox_Color1 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return Themed_ComboBox_Color1Field;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                Themed_ComboBox_Color1Field = value;
            }
        }
        public Color Themed_ComboBox_BorderColor {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return Themed_ComboBox_BorderColorField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                Themed_ComboBox_BorderColorField = value;
            }
        }
        public Color Themed_ComboBox_Color2 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return Themed_ComboBox_Color2Field;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                Themed_ComboBox_Color2Field = value;
            }
        }
        public Color Themed_ComboBox_HighlightColor2 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return Themed_ComboBox_HighlightColor2Field;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                Themed_ComboBox_HighlightColor2Field = value;
            }
        }
        public Color Themed_ComboBox_HighlightColor1 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return Themed_ComboBox_HighlightColor1Field;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                Themed_ComboBox_HighlightColor1Field = value;
            }
        }
        public Color Themed_ComboBox_PressedColor1 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return Themed_ComboBox_PressedColor1Field;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                Themed_ComboBox_PressedColor1Field = value;
            }
        }
        public Color Themed_ComboBox_PressedColor2 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return Themed_ComboBox_PressedColor2Field;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                Themed_ComboBox_PressedColor2Field = value;
            }
        }
        public Color Themed_ComboBox_DisabledColor2 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return Themed_ComboBox_DisabledColor2Field;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                Themed_ComboBox_DisabledColor2Field = value;
            }
        }
        public Color Themed_ComboBox_DisabledColor1 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return Themed_ComboBox_DisabledColor1Field;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                Themed_ComboBox_DisabledColor1Field = value;
            }
        }
        #endregion

        #region ProgressBar
        /// <summary>
        /// Эффект вывода текста ProgressBar
        /// </summary>
        public MenuHighlightImageEffect Themed_ProgressBar_TextEffect {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return Themed_ProgressBar_TextEffectField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                Themed_ProgressBar_TextEffectField = value;
            }
        }
        /// <summary>
        /// Отображать или скрывать процент отображаемый
        /// Windows.Forms.Progressbar
        /// </summary>
        public bool Themed_ProgressBar_ShowPercent {
            // True by default.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return Themed_ProgressBar_ShowPercentField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                Themed_ProgressBar_ShowPercentField = value;
            }
        }
        /// <summary>
        /// Цвет текста Windows.Forms.Progressbar
        /// </summary>
        public Color Themed_ProgressBar_TextColor {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return Themed_ProgressBar_TextColorField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                Themed_ProgressBar_TextColorField = value;
            }
        }
        /// <summary>
        /// Цвет границы Windows.Forms.Progressbar
        /// </summary>
        public Color Themed_ProgressBar_BorderColor {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return Themed_ProgressBar_BorderColorField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                Themed_ProgressBar_BorderColorField = value;
            }
        }
        /// <summary>
        /// Начальный цвет градиента Windows.Forms.Progressbar
        /// </summary>
        public Color Themed_ProgressBar_Color2 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return Themed_ProgressBar_Color2Field;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                Themed_ProgressBar_Color2Field = value;
            }
        }
        /// <summary>
        /// Конечный цвет градиента Windows.Forms.Progressbar
        /// </summary>
        public Color Themed_ProgressBar_Color1 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return Themed_ProgressBar_Color1Field;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                Themed_ProgressBar_Color1Field = value;
            }
        }
        /// <summary>
        /// Угол градиента основы
        /// Windows.Forms.Progressbar
        /// </summary>
        public int Themed_ProgressBar_BaseAngle {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return Themed_ProgressBar_BaseAngleField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                Themed_ProgressBar_BaseAngleField = value;
            }
        }
        #endregion

        #region Tab
        /// <summary>
        /// Имя шрифта TabContol
        /// </summary>
        public string Themed_Tab_FontName {
            // A new Font is built from this name on every tab draw. An unknown family name falls
            // back to the system substitute font.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return Themed_Tab_FontNameField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                Themed_Tab_FontNameField = value;
            }
        }
        /// <summary>
        /// Цвет текста TabContol
        /// </summary>
        public Color Themed_Tab_ForeColor {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return Themed_Tab_ForeColorField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                Themed_Tab_ForeColorField = value;
            }
        }
        /// <summary>
        /// Спокойный угол градиента TabControl
        /// </summary>
        public int Themed_Tab_Angle {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return Themed_Tab_AngleField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                Themed_Tab_AngleField = value;
            }
        }
        /// <summary>
        /// Угол градиента TabControl при наведении курсора
        /// </summary>
        public int Themed_Tab_HighlightAngle {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return Themed_Tab_HighlightAngleField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                Themed_Tab_HighlightAngleField = value;
            }
        }
        /// <summary>
        /// Спокойный начальный цвет градиента TabControl
        /// </summary>
        public Color Themed_Tab_Color1 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return Themed_Tab_Color1Field;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                Themed_Tab_Color1Field = value;
            }
        }
        /// <summary>
        /// Спокойный конечный цвет градиента TabControl
        /// </summary>
        public Color Themed_Tab_Color2 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return Themed_Tab_Color2Field;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                Themed_Tab_Color2Field = value;
            }
        }
        /// <summary>
        /// Спокойный цвет границы TabControl
        /// </summary>
        public Color Themed_Tab_BorderColor {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return Themed_Tab_BorderColorField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                Themed_Tab_BorderColorField = value;
            }
        }
        /// <summary>
        /// Начальный цвет градиента TabControl при наведении курсора
        /// </summary>
        public Color Themed_Tab_HighlightColor1 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return Themed_Tab_HighlightColor1Field;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                Themed_Tab_HighlightColor1Field = value;
            }
        }
        /// <summary>
        /// Конечный цвет градиента TabControl при наведении курсора
        /// </summary>
        public Color Themed_Tab_HighlightColor2 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return Themed_Tab_HighlightColor2Field;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                Themed_Tab_HighlightColor2Field = value;
            }
        }
        /// <summary>
        /// Цвет границы TabControl при наведении курсора
        /// </summary>
        public Color Themed_Tab_HighlightBorderColor {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return Themed_Tab_HighlightBorderColorField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                Themed_Tab_HighlightBorderColorField = value;
            }
        }
        #endregion
        #endregion

      
        #region Методы

        #region Конструкторы
        /// <summary>
        /// Seeds the defaults, mostly black-to-gray gradients with white text. Fields not listed
        /// keep their type defaults: angles such as MenuDropDown_ColorAngle, Universal_Angle,
        /// ToolStripPanel_Angle and the tab angles are 0, and MenuDropDown_HighlightType is the
        /// enum's zero value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BaseRenderer() {
            //Universal_ColorsField
            Universal_Color1Field = Color.Black;
            // The plain strip background defaults to black to gray. Enabled text is white and
            // disabled text is gray.
            Universal_Color2Field = Color.Gray;
            Universal_TextColorField = Color.White;
            Universal_DisabledTextColorField = Color.Gray;

            //transparent
            Menu_TransparencyField = 200;
            Menu_Color1Field = Color.Black;
            Menu_Color2Field = Color.Gray;

            //ToolStripPanel
            ToolStripPanel_Color1Field = Color.Black;
            ToolStripPanel_Color2Field = Color.Gray;

            //GripHandle
            GripHandle_HandleTypeField = ToolStripGripHandleType.doubleline;
            // Grip colours run black to gray at 90 degrees, so the gradient runs top to bottom
            // within the grip.
            GripHandle_Color1Field = Color.Black;
            GripHandle_Color2Field = Color.Gray;
            GripHandle_AngleField = 90;

            //Big overflow
            Overflow_Color1Field = Color.Black;
            Overflow_Color2Field = Color.Gray;
            // This line goes through the Overflow_Angle property instead of the field. The result
            // is the same, because the setter only stores the value.
            Overflow_Angle = 90;
            Overflow_HighlightColor1Field = Color.Gray;
            Overflow_HighlightColor2Field = Color.White;
            Overflow_HighlightAngleField = 90;
            Overflow_PressedColor1Field = Color.White;
            Overflow_PressedColor2Field = Color.Gray;
            Overflow_PressedAngleField = 90;

            //MenuItem_Border
            MenuDropDown_Color1Field = Color.Black;
            // Drop-down background, separator and highlight colours. The background ends are
            // lightened when drawn.
            MenuDropDown_Color2Field = Color.Gray;
            MenuDropDown_SeparatorColorField = Color.Gray;
            MenuDropDown_HighlightColor1Field = Color.Gray;
            MenuDropDown_HighlightColor2Field = Color.Black;
            MenuDropDown_HiglightBorderColorField = Color.Black;

            //Highlight
            Menu_HighlightColor1Field = Color.Gray;
            // Menu-bar highlight runs gray to black with a gray-to-black shadow and a white
            // border.
            Menu_HighlightColor2Field = Color.Black;
            Menu_ShadowHighlightColor1Field = Color.Gray;
            Menu_ShadowHighlightColor2Field = Color.Black;
            Menu_HighlightBorderColorField = Color.White;
            //MenuDropDown_HighlightImageEffect
            MenuDropDown_HighlightImageEffectField = MenuHighlightImageEffect.shadowdownleft;

            //MenuDropDown_ImageBack
            MenuDropDown_ImageBackColor1Field = Color.Black;
            // The check box background runs black to white at angle 0.
            MenuDropDown_ImageBackColor2Field = Color.White;

            //other
            MenuDropDown_BitmapBarWidthField = 25;
            //bitmapbar
            MenuDropDown_BitmapBarColor1Field = Color.Gray;
            // Bitmap bar ends. Because they are passed in reverse order, the bar is drawn from
            // black to gray.
            MenuDropDown_BitmapBarColor2Field = Color.Black;


            // Combo box defaults: a white border, black to gray at rest, and gray on both ends
            // when disabled, with every combo angle at 90.
            Themed_ComboBox_BorderColorField = Color.White;
            Themed_ComboBox_Color1Field = Color.Black;
            Themed_ComboBox_Color2Field = Color.Gray;
            Themed_ComboBox_AngleField = 90;

            Themed_ComboBox_HighlightColor1Field = Color.Black;
            Themed_ComboBox_HighlightColor2Field = Color.Gray;
            Themed_ComboBox_HighlightAngleField = 90;

            Themed_ComboBox_PressedColor1Field = Color.Gray;
            Themed_ComboBox_PressedColor2Field = Color.Black;
            Themed_ComboBox_PressedAngleField = 90;

            Themed_ComboBox_DisabledColor1Field = Color.Gray;
            Themed_ComboBox_DisabledColor2Field = Color.Gray;
            Themed_ComboBox_DisabledAngleField = 90;
            Themed_ComboBox_HighlightBorderColorField = Color.Black;


            // Tab defaults: Tahoma captions in white, black-to-gray gradients, and a white border
            // at rest that turns black when highlighted.
            Themed_Tab_FontNameField = "Tahoma";
            Themed_Tab_ForeColorField = Color.White;
            Themed_Tab_Color1Field = Color.Black;
            Themed_Tab_Color2Field = Color.Gray;
            Themed_Tab_BorderColorField = Color.White;
            Themed_Tab_HighlightColor1Field = Color.Black;
            Themed_Tab_HighlightColor2Field = Color.Gray;
            Themed_Tab_HighlightBorderColorField = Color.Black;

            // Progress bar defaults: shadowed white text with the percentage shown, a black border
            // and a black-to-gray fill.
            Themed_ProgressBar_TextEffectField = MenuHighlightImageEffect.shadowdownleft;
            Themed_ProgressBar_ShowPercentField = true;
            Themed_ProgressBar_TextColorField = Color.White;
            Themed_ProgressBar_BorderColorField = Color.Black;
            Themed_ProgressBar_Color2Field = Color.Gray;
            Themed_ProgressBar_Color1Field = Color.Black;
        }
        #endregion

        #region Инициализация
        /// <summary>
        /// Only forwards to ToolStripRenderer, so the strip gets the base initialization and
        /// nothing more.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Initialize(ToolStrip toolStrip) {
            base.Initialize(toolStrip);
        }

        /// <summary>
        /// Должен инициализировать все дочерние элементы управления ToolStrip,
        /// добавленные на ToolStripContentPane
        /// </summary>
        /// <param name="contentPanel"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void InitializeContentPanel(ToolStripContentPanel contentPanel) {
            // Forwards unchanged. No child controls are touched here despite the summary above.
            base.InitializeContentPanel(contentPanel);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void InitializeItem(ToolStripItem item) {
            // Items get only the base initialization.
            base.InitializeItem(item);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void InitializePanel(ToolStripPanel toolStripPanel) {
            base.InitializePanel(toolStripPanel);
        }
        #endregion

        #region Что рисовать

        #region ToolStripPanelRenderEventArgs
        /// <summary>
        /// Рисует фон панели ToolStripPanel
        /// </summary>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnRenderToolStripPanelBackground(ToolStripPanelRenderEventArgs e) {
            // The panel is painted first. Handled is then set so the panel treats its background
            // as done, and base runs last to raise RenderToolStripPanelBackground for any
            // handlers.
            DrawToolStripPanel(e);
            e.Handled = true;
            base.OnRenderToolStripPanelBackground(e);
        }
        #endregion

        #region OnRenderToolStripBackground
        /// <summary>
        /// Рисует фон ToolStrip и вызывает событие RenderToolStripBackground.
        /// </summary>
        /// <param name="e">ToolStripRenderEventArgs,
        /// содержит данные события</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e) {
            // DrawUniversalBackground chooses between the drop-down layers and the plain gradient.
            // Base still runs afterwards, so RenderToolStripBackground handlers fire over the
            // custom paint.
            DrawUniversalBackground(e);
            base.OnRenderToolStripBackground(e);
        }
        #endregion

        #region ToolStripRenderEventArgs
        /// <summary>
        /// Вызывает событие RenderToolStripBorder для объекта ToolStripRenderer
        /// </summary>
        /// <param name="e"> для 
        /// объекта ToolStripRenderer содержащий данные события</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e) {
            // No custom border is drawn, and the call goes straight to the base renderer.
            base.OnRenderToolStripBorder(e);
        }
        /// <summary>
        /// Вызывает событие OnRenderStatusStripSizingGrip для объекта
        /// ToolStripRenderer.
        /// </summary>
        /// <param name="e">объекта ToolStripRenderer содержащий данные события</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnRenderStatusStripSizingGrip(ToolStripRenderEventArgs e) {
            // The sizing grip is left to the base renderer.
            base.OnRenderStatusStripSizingGrip(e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnRenderImageMargin(ToolStripRenderEventArgs e) {
            // No image margin is drawn here. The drop-down column look comes from the bitmap bar
            // instead.
            base.OnRenderImageMargin(e);
        }
        #endregion

        #region ToolStripContentPanelRenderEventArgs
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnRenderToolStripContentPanelBackground(ToolStripContentPanelRenderEventArgs e) {
            // The content panel background is left to the base renderer.
            base.OnRenderToolStripContentPanelBackground(e);
        }
        #endregion

        #region ToolStripItemRenderEventArgs
        /// <summary>
        /// Вызывает событие OnRenderItemBackground для объекта ToolStripRenderer
        /// </summary>
        /// <param name="e">объекта ToolStripRenderer содержащий данные события</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnRenderItemBackground(ToolStripItemRenderEventArgs e) {
            // Generic item backgrounds are left to the base renderer. Buttons, split buttons, menu
            // items and the overflow button have their own overrides.
            base.OnRenderItemBackground(e);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnRenderButtonBackground(ToolStripItemRenderEventArgs e) {
            // Base is not called, so the base handling of button backgrounds does not run. The
            // only paint is the outline DrawButtonBackground adds for selected split buttons.
            DrawButtonBackground(e);
        }
        #endregion

        #region ToolStripDropDownItemRenderEventArgs
        /// <summary>
        /// Вызывает событие OnRenderDropDownButtonBackground для объекта
        /// </summary>
        /// <param name="e">объекта содержащий данные события</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnRenderDropDownButtonBackground(ToolStripItemRenderEventArgs e) {
            // Drop-down buttons keep the base background. Only split buttons share the custom
            // outline.
            base.OnRenderDropDownButtonBackground(e);
        }

        /// <summary>
        /// Рисует фон ToolStripSplitButton
        /// </summary>
        /// <param name="e">объекта содержащий данные события</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnRenderSplitButtonBackground(ToolStripItemRenderEventArgs e) {
            // Same path as plain buttons. DrawButtonBackground picks the split-button rectangles
            // by the item's type.
            DrawButtonBackground(e);
        }
        #endregion
        #endregion
        #region Подложка под MenuItems
        //Методы выделяющие MenuItems

        #region ToolStripItemRenderEventArgs
        #region OnRenderMenuItemBackground
        /// <summary>
        /// Рисует фон и подсветку пунктов меню.
        /// Выпадающие меню делаются полупрозрачными.
        /// </summary>
        /// <param name="e"> содержащий данные события</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e) {
            // Drop-down items take the layered, clipped three-layer path and return before the
            // menu-bar code. Menu-bar items fall through to the direction-based highlight.
            if (e.Item.IsOnDropDown) {
                // The drop-down window is made layered and given the menu alpha each time one of
                // its items paints; repeating the style bit and alpha leaves the window unchanged.
                // user32 is there only on Windows; elsewhere the drop-down stays opaque.
                if (Environment.OSVersion.Platform == PlatformID.Win32NT) {
                // This is the drop-down's own window handle, so the whole menu becomes
                // translucent, not just this item.
                IntPtr handle = e.ToolStrip.Handle;
                // The current extended style is read and combined with WS_EX_LAYERED, so every
                // other extended style bit is kept.
                int exStyle = NativeMethods.GetWindowLong(handle, GWL_EXSTYLE);
                NativeMethods.SetWindowLong(handle, GWL_EXSTYLE, exStyle | WS_EX_LAYERED);
                // The colour key of 0 is ignored because only LWA_ALPHA is passed. With the
                // default 200 the menu is about 78 percent opaque.
                NativeMethods.SetLayeredWindowAttributes(handle, 0, Menu_TransparencyField, LWA_ALPHA);
                }
                // Mono does not clip an item's paint to the item, and the drawing below sizes itself
                // by the clip: the item's own area is the clip until it is done. Mono also paints
                // items outside the area being repainted, which have nothing to draw.
                GraphicsState paintState = e.Graphics.Save();
                // The rectangle runs from (0,0) to the item size because painting here is in item
                // coordinates. A 150x22 item clips to (0,0,150,22).
                e.Graphics.IntersectClip(new Rectangle(Point.Empty, e.Item.Size));
                // None of the item lies in the area being repainted. The saved state is restored
                // before leaving, so the next item's paint starts with the unnarrowed clip.
                if (e.Graphics.IsVisibleClipEmpty) {
                    e.Graphics.Restore(paintState);
                    return;
                }
                // Order matters: the background goes first, the bitmap bar over it, and the
                // highlight last so it covers both.
                DrawMenuDropDownItemBackground(e);
                // Overflow items skip the bar. The item overload also checks this itself.
                if (!e.Item.IsOnOverflow) {
                    DrawMenuDropDownItemBitmapBar(e);
                }
                // Disabled items are never highlighted, even when selected.
                if (e.Item.Selected && e.Item.Enabled) {
                    DrawMenuDropDownItemHighlight(e);
                }
                // Restoring after all three layers returns the Graphics to the state the base
                // renderer handed in.
                e.Graphics.Restore(paintState);
                return;
            }
            // Menu-bar path. The cast expects every non-drop-down item that reaches here to be a
            // ToolStripMenuItem; any other item type raises InvalidCastException.
            ToolStripMenuItem tsItem = (ToolStripMenuItem)e.Item;
            // Maps where the drop-down opens to the edge the highlight is shaped for: opening
            // above gives bottom, below gives top, Right gives left and Left gives right. Any
            // other direction value keeps the top default.
            MenuDropDownDirection dir = MenuDropDownDirection.top;
            switch (tsItem.DropDownDirection) {
                case ToolStripDropDownDirection.AboveLeft:
                case ToolStripDropDownDirection.AboveRight:
                    dir = MenuDropDownDirection.bottom;
                    break;
                case ToolStripDropDownDirection.BelowLeft:
                case ToolStripDropDownDirection.BelowRight:
                    dir = MenuDropDownDirection.top;
                    break;
                case ToolStripDropDownDirection.Right:
                    dir = MenuDropDownDirection.left;
                    break;
                case ToolStripDropDownDirection.Left:
                    dir = MenuDropDownDirection.right;
                    break;
            }
            // Disabled menu-bar items get no highlight in any direction.
            if (!e.Item.Enabled)
                return;
            // Pressed triggers the highlight as well as Selected, and in the pressed state
            // DrawMenuBarItemHighlight also fills the shadow.
            if (e.Item.Selected || e.Item.Pressed) {
                DrawMenuBarItemHighlight(e, dir);
            }
        }
        #endregion

        #region OnRenderOverflowButtonBackground
        /// <summary>
        /// Зарисовывает ToolStripOverflowButton фон и изображение.
        /// </summary>
        /// <param name="e"> содержащий данные события</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnRenderOverflowButtonBackground(ToolStripItemRenderEventArgs e) {
            // Mono does not clip the button's paint to the button, and DrawOverflow fills the clip.
            GraphicsState paintState = e.Graphics.Save();
            // The rectangle runs from (0,0) to the item size in item coordinates. Because
            // DrawOverflow fills the clip, this rectangle is exactly the area that gets painted.
            e.Graphics.IntersectClip(new Rectangle(Point.Empty, e.Item.Size));
            DrawOverflow(e);
            // Restoring leaves the Graphics as the base renderer expects for the next paint call.
            e.Graphics.Restore(paintState);
        }
        #endregion
        #endregion

        #region ToolStripArrowRenderEventArgs
        /// <summary>
        /// Вызывает событие OnRenderArrow для объекта ToolStripRenderer
        /// </summary>
        /// <param name="e">объекта ToolStripRenderer содержащий данные события</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnRenderArrow(ToolStripArrowRenderEventArgs e) {
            // Arrows are left to the base renderer, so they do not take the menu text colours.
            base.OnRenderArrow(e);
        }
        #endregion

        #region ToolStripGripRenderEventArgs
        /// <summary>Рисует ручку и вызывает событие OnRenderGrip для объекта</summary>
        /// <param name="e">объекта содержащий данные события</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnRenderGrip(ToolStripGripRenderEventArgs e) {
            // Custom grip is drawn first, then the base runs so any RenderGrip handlers still
            // fire. Mono also asks for a hidden grip (empty bounds), which has nothing to draw.
            if (e.GripStyle == ToolStripGripStyle.Visible)
                DrawGrip(e);
            // Base runs in both cases, so RenderGrip handlers fire whether or not a custom grip
            // was drawn.
            base.OnRenderGrip(e);
        }
        #endregion

        #region ToolStripItemImageRenderEventArgs
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnRenderItemCheck(ToolStripItemImageRenderEventArgs e) {
            // The custom check box is drawn first. base.OnRenderItemCheck then runs, and whatever
            // it paints lands on top.
            DrawCheck(e);
            base.OnRenderItemCheck(e);
        }
        #endregion

        #region ToolStripItemTextRenderEventArgs
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e) {
            // Stays null unless the item's exact type is ToolStripMenuItem. Subclasses of it skip
            // the direction check below.
            ToolStripMenuItem tsitem = null;
            if (e.Item.GetType() == typeof(ToolStripMenuItem)) {
                tsitem = (ToolStripMenuItem)e.Item;
            }
            // Only menu-bar items whose drop-down opens above are affected. They force the whole
            // owning strip back to horizontal text, and the inner check skips the write when it
            // already holds.
            if (tsitem != null && !tsitem.IsOnDropDown) {
                switch (tsitem.DropDownDirection) {
                    case ToolStripDropDownDirection.AboveLeft:
                    case ToolStripDropDownDirection.AboveRight:
                        if (e.ToolStrip.TextDirection != ToolStripTextDirection.Horizontal) {
                            e.ToolStrip.TextDirection = ToolStripTextDirection.Horizontal;
                        }
                        break;
                }
            }
            // Replaces the colour already in the event args, so an item's own ForeColor has no
            // effect under this renderer.
            if (e.Item.Enabled) {
                e.TextColor = Universal_TextColor;
            } else {
                e.TextColor = Universal_DisabledTextColor;
            }
            // Base draws the text with the colour chosen above.
            base.OnRenderItemText(e);
        }
        #endregion

        #region ToolStripSeparatorRenderEventArgs
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnRenderSeparator(ToolStripSeparatorRenderEventArgs e) {
            // Custom line first, then base, which raises RenderSeparator for any handlers.
            DrawMenuSeparator(e);
            base.OnRenderSeparator(e);
        }
        #endregion

        #region ToolStripItemImageRenderEventArgs 
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnRenderItemImage(ToolStripItemImageRenderEventArgs e) {
            // Items without an image draw nothing. Base is not called in either case, so DrawImage
            // is the only image painting.
            if (e.Image != null) {
                DrawImage(e);
            }
        }
        #endregion
        #endregion

        #region ToolStripItemRenderEventArgs, ToolStripRenderEventArgs, ToolStripPanelRenderEventArgs,
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnRenderLabelBackground(ToolStripItemRenderEventArgs e) {
            // Label backgrounds are left to the base renderer.
            base.OnRenderLabelBackground(e);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnRenderToolStripStatusLabelBackground(ToolStripItemRenderEventArgs e) {
            // Status label backgrounds are left to the base renderer as well.
            base.OnRenderToolStripStatusLabelBackground(e);
        }
        #endregion

    #endregion

        #region Методы рисовки
        /// <summary>
        /// Рисует фон выпадающего меню</summary>
        /// <param name="e">содержит данные события</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void DrawMenuDropDownItemBackground(ToolStripRenderEventArgs e) {
            // Strip-level overload, reached through DrawUniversalBackground. It paints the
            // drop-down's whole visible clip, and a strip that is not a drop-down gets nothing.
            LinearGradientBrush lb;
            if (e.ToolStrip.IsDropDown) {
                // Brush and fill share VisibleClipBounds, so the gradient spans exactly the
                // repainted area. ControlPaint.Light makes both ends paler, so the default
                // black-to-gray shows as a lighter gray ramp.
                lb = new LinearGradientBrush(e.Graphics.VisibleClipBounds, ControlPaint.Light(MenuDropDown_Color1Field), ControlPaint.Light(MenuDropDown_Color2Field), MenuDropDown_ColorAngleField);
                e.Graphics.FillRectangle(lb, e.Graphics.VisibleClipBounds);
                // The brush is disposed right after its one fill.
                lb.Dispose();
            }
        }
        /// <summary>
        /// Рисует фоновый рисунок меню, который обычно находится у левого края меню</summary>
        /// <param name="e">содержит данные события</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void DrawMenuDropDownItemBitmapBar(ToolStripRenderEventArgs e) {
            RectangleF r;
            ToolStripDropDown tsdropdown;
            LinearGradientBrush LB;
            // Only drop-down strips get a bar.
            if (!e.ToolStrip.IsDropDown)
                return;
            tsdropdown = (ToolStripDropDown)e.ToolStrip;
            // A drop-down owned by an item whose exact type is not ToolStripMenuItem, such as a
            // split button's list, gets no bar. A drop-down with no owner item still gets one.
            if (tsdropdown.OwnerItem != null && tsdropdown.OwnerItem.GetType() != typeof(ToolStripMenuItem))
                return;
            // The bar starts at x=0, is MenuDropDown_BitmapBarWidth wide and matches the clip
            // height. With the default width and a clip 120 high it is (0,0,25,120).
            r = new RectangleF(0, 0, MenuDropDown_BitmapBarWidthField, e.Graphics.VisibleClipBounds.Height);
            // Colour order is Color2 then Color1, so the gradient starts from BitmapBarColor2
            // (black by default).
            LB = new LinearGradientBrush(r, MenuDropDown_BitmapBarColor2, MenuDropDown_BitmapBarColor1, MenuDropDown_ColorAngle);
            e.Graphics.FillRectangle(LB, r);
            LB.Dispose();
        }
        /// <summary>
        /// Рисует фон ToolStripMenuItem</summary>
        /// <param name="e">содержит данные события</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void DrawMenuDropDownItemBackground(ToolStripItemRenderEventArgs e) {
            // Per-item overload. Unlike the strip overload it has no drop-down check and fills
            // whatever the clip is, which OnRenderMenuItemBackground has narrowed to the item.
            LinearGradientBrush LB = new LinearGradientBrush(e.Graphics.VisibleClipBounds, ControlPaint.Light(MenuDropDown_Color1Field), ControlPaint.Light(MenuDropDown_Color2Field), MenuDropDown_ColorAngle);
            e.Graphics.FillRectangle(LB, e.Graphics.VisibleClipBounds);
            LB.Dispose();
        }
        /// <summary>
        /// Рисует фоновую растровую подсказку обычного меню</summary>
        /// <param name="e">содержит данные события</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void DrawMenuDropDownItemBitmapBar(ToolStripItemRenderEventArgs e) {
            RectangleF r;
            // Overflow items get no bar, matching the check in OnRenderMenuItemBackground.
            if (e.Item.IsOnOverflow)
                return;
            // By default the bar spans the clip height. The two type checks below replace it for
            // hosted controls and plain menu items.
            r = new RectangleF(0, 0, MenuDropDown_BitmapBarWidthField, e.Graphics.VisibleClipBounds.Height);
            // Matches only types whose direct base is ToolStripControlHost; the bar then covers
            // the host plus its top and bottom margins. Bounds.Y 50, height 21 and margins of 1
            // and 1 give (0,49,25,23).
            if (e.Item.GetType().BaseType == typeof(ToolStripControlHost)) {
                ToolStripControlHost host = (ToolStripControlHost)e.Item;
                r = new RectangleF(0, host.Bounds.Y - host.Margin.Top, MenuDropDown_BitmapBarWidthField, host.Height + host.Margin.Top + host.Margin.Bottom);
            } else if (e.Item.GetType() == typeof(ToolStripMenuItem)) {
                // Exact ToolStripMenuItem items use their Bounds.Y and height. Bounds.Y 26 and
                // height 22 give (0,26,25,22).
                r = new RectangleF(0, e.Item.Bounds.Y, MenuDropDown_BitmapBarWidthField, e.Item.Height);
            }
            // Same reversed colour order as the strip overload, so both bars shade the same way.
            var LB = new LinearGradientBrush(r, MenuDropDown_BitmapBarColor2, MenuDropDown_BitmapBarColor1, MenuDropDown_ColorAngle);
            e.Graphics.FillRectangle(LB, r);
            LB.Dispose();
        }
        /// <summary>
        /// Рисует подсветку DropDowns</summary>
        /// <param name="e">содержит данные события</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void DrawMenuDropDownItemHighlight(ToolStripItemRenderEventArgs e) {
            Rectangle r1 = default(Rectangle);
            LinearGradientBrush LBrush;
            // The zero-valued highlight type is inset 1 px and 3 px narrower than the clip. A
            // 200x22 clip gives (1,1,197,20).
            if (MenuDropDown_HighlightType == default(MenuHighlightType)) {
                r1 = new Rectangle(1, 1, (int)e.Graphics.VisibleClipBounds.Width - 3, (int)e.Graphics.VisibleClipBounds.Height - 2);
            } else if (MenuDropDown_HighlightType == MenuHighlightType.NoColumn) {
                // NoColumn starts right of the bitmap bar, leaving the bar unhighlighted. The same
                // 200x22 clip with a 25 px bar gives (25,1,174,20).
                r1 = new Rectangle(MenuDropDown_BitmapBarWidthField, 1, (int)e.Graphics.VisibleClipBounds.Width - MenuDropDown_BitmapBarWidthField - 1, (int)e.Graphics.VisibleClipBounds.Height - 2);
            }
            LBrush = new LinearGradientBrush(r1, MenuDropDown_HighlightColor1, MenuDropDown_HighlightColor2, MenuDropDown_ColorAngle);
            e.Graphics.FillRectangle(LBrush, r1);
            // The border is drawn after the fill so it sits on top. DrawRectangle covers one pixel
            // more than the width and height, which is why the widths above are reduced.
            e.Graphics.DrawRectangle(new Pen(MenuDropDown_HiglightBorderColor), r1);
            LBrush.Dispose();
        }
        #region DrawMenuBarItemHighlight
        ///  <summary>Рисует подсветку MenuItems</summary>
        ///  <param name="e">содержит данные события</param>
        /// <param name="md">направление, в котором отображается раскрывающийся список.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void DrawMenuBarItemHighlight(ToolStripItemRenderEventArgs e, MenuDropDownDirection md) {
            // The cast expects a ToolStripMenuItem, as on the menu-bar path of
            // OnRenderMenuItemBackground.
            ToolStripMenuItem tsitem = (ToolStripMenuItem)e.Item;
            Rectangle re;
            Rectangle rs;
            // re is the highlight and rs the shadow, offset so the shadow shows along one side.
            // For a 60x20 item opening downward, re is (3,3,54,15) and rs is (5,2,54,16).
            if (md == MenuDropDownDirection.top) {
                re = new Rectangle(3, 3, e.Item.Width - 6, e.Item.Height - 5);
                rs = new Rectangle(5, 2, e.Item.Width - 6, e.Item.Height - 4);
            } else if (!tsitem.Enabled) {
                return;
            } else if (md == MenuDropDownDirection.bottom) {
                // Opening above, both rectangles anchor at (0,0). The same 60x20 item gives re
                // (0,0,54,15) and rs (0,0,56,17).
                re = new Rectangle(0, 0, e.Item.Width - 6, e.Item.Height - 5);
                rs = new Rectangle(0, 0, e.Item.Width - 4, e.Item.Height - 3);
            } else if (md == MenuDropDownDirection.right) {
                // Left-opening drop-down: re is (0,1,55,17) and rs is (1,2,57,18) for a 60x20
                // item.
                re = new Rectangle(0, 1, e.Item.Width - 5, e.Item.Height - 3);
                rs = new Rectangle(1, 2, e.Item.Width - 3, e.Item.Height - 2);
            } else if (md == MenuDropDownDirection.left) {
                // Right-opening drop-down: re is (3,1,55,17) and rs is (0,2,57,18), so the shadow
                // shows on the left.
                re = new Rectangle(3, 1, e.Item.Width - 5, e.Item.Height - 3);
                rs = new Rectangle(0, 2, e.Item.Width - 3, e.Item.Height - 2);
            } else {
                // Any other direction draws nothing.
                return;
            }

            LinearGradientBrush LBrush = new LinearGradientBrush(re, Menu_HighlightColor1, Menu_HighlightColor2, MenuDropDown_ColorAngle);
            LinearGradientBrush shadowBrush = new LinearGradientBrush(rs, Menu_ShadowHighlightColor1, Menu_ShadowHighlightColor2, MenuDropDown_ColorAngle);
            // The shadow is filled only while pressed and before the highlight, so the highlight
            // covers it except at the offset edges.
            if (tsitem.Pressed) {
                e.Graphics.FillRectangle(shadowBrush, rs);
            }
            e.Graphics.FillRectangle(LBrush, re);
            // The border uses the private Menu_HighlightBorderColorField, white unless changed
            // inside this class.
            e.Graphics.DrawRectangle(new Pen(Menu_HighlightBorderColorField), re);
            LBrush.Dispose();
            shadowBrush.Dispose();
        }
        #endregion


        #region DrawMenuSeparator
        ///  <summary>Рисует разделитель меню</summary>
        ///  <param name="e">содержит данные события</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void DrawMenuSeparator(ToolStripSeparatorRenderEventArgs e) {
            // Vertical separators get a line through the middle half of their height. A 20 px
            // tall, 6 px wide item draws at x=3 from y=5 to y=15, using integer division.
            if (e.Vertical) {
                e.Graphics.DrawLine(new Pen(MenuDropDown_SeparatorColor),
                                    e.Item.Width / 2, e.Item.Height / 4, e.Item.Width / 2,
                                    (e.Item.Height / 2) + (e.Item.Height / 4));
            } else {
                // Horizontal separators start 10 px right of the bitmap bar (x=35 with the default
                // width) and run at half height to the item's right edge.
                e.Graphics.DrawLine(new Pen(MenuDropDown_SeparatorColor),
                                    MenuDropDown_BitmapBarWidthField + 10, e.Item.Height / 2,
                                    e.Item.Width, e.Item.Height / 2);
            }
        }
        #endregion

        #region DrawCheck
        ///  <summary>Рисует CheckBox в меню</summary>
        ///  <param name="e">содержит данные события</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void DrawCheck(ToolStripItemImageRenderEventArgs e) {
            // r is the check area supplied in the event args.
            Rectangle r = e.ImageRectangle;
            // The check area is filled with the image-back gradient and outlined in its start
            // colour.
            LinearGradientBrush LB = new LinearGradientBrush(r, MenuDropDown_ImageBackColor1Field, MenuDropDown_ImageBackColor2Field, MenuDropDown_ImageBackAngleField);
            e.Graphics.FillRectangle(LB, r);
            e.Graphics.DrawRectangle(new Pen(MenuDropDown_ImageBackColor1Field), r);
            // ControlPaint then draws a standard checked box into the same rectangle, over the
            // gradient.
            ControlPaint.DrawCheckBox(e.Graphics, r, ButtonState.Checked);
            LB.Dispose();
        }
        #endregion

        #region DrawButtonBackground
        ///  <summary>Рисует рамку у выделенных кнопок</summary>
        ///  <param name="e">содержит данные события</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void DrawButtonBackground(ToolStripItemRenderEventArgs e) {
            // Stays empty unless one of the two split-button types matches.
            Rectangle rec = Rectangle.Empty;
            string typeName = e.Item.GetType().ToString();
            // Exact ToolStripSplitButton: the whole item is outlined, 1 px in from the right and
            // bottom because DrawRectangle spans one extra pixel.
            if (e.Item.GetType() == typeof(ToolStripSplitButton)) {
                rec = new Rectangle(0, 0, e.Item.Width - 1, e.Item.Height - 1);
            } else if (typeName == "_201901Core.ToolStripExtendedSplitButton__O9__1_1") {
                var b = (ToolStripSplitButton)e.Item;
                rec = new Rectangle(0, 0, e.Item.Width + 2 - b.DropDownButtonWidth, e.Item.Height - 1);
            }
            // The outline appears only while the item is selected, though the rectangle is
            // computed either way.
            if (!e.Item.Selected)
                return;
            // A new black pen and brush are created on each paint.
            e.Graphics.DrawRectangle(new Pen(new SolidBrush(Color.Black)), rec);
            if (e.Item.GetType().ToString() == "_201901Core.ToolStripExtendedSplitButton__O9__1_1") {
                var b = (ToolStripSplitButton)e.Item;
                // A second rectangle covers the drop-down part. For the same 40/11 item it is
                // (31,0,8,h-1).
                rec = new Rectangle(e.Item.Width + 2 - b.DropDownButtonWidth, 0, b.DropDownButtonWidth - 3, e.Item.Height - 1);
                e.Graphics.DrawRectangle(new Pen(new SolidBrush(Color.Black)), rec);
            }
        }
        #endregion

        #region DrawImage
        ///  <summary>Рисует картинки пунктов с эффектом тени при выделении</summary>
        ///  <param name="e">содержит данные события</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void DrawImage(ToolStripItemImageRenderEventArgs e) {
            MenuHighlightImageEffect MH;
            // Highlighted, enabled items get the configured effect. Everything else falls through
            // to the plain or disabled drawing below.
            if (e.Item.Selected && e.Item.Enabled) {
                MH = MenuDropDown_HighlightImageEffect;
                switch (MH) {
                    case MenuHighlightImageEffect.none:
                        // none draws the image at (5,3), the same spot as an unhighlighted item.
                        e.Graphics.DrawImage(e.Image, 5, 3);
                        break;
                    case MenuHighlightImageEffect.shadowupleft:
                        // Each shadow case paints a greyed copy with DrawImageDisabled, then the
                        // image at (4,3) on top. A copy at (5,5) shows 1 px to the right and 2 px
                        // below.
                        ControlPaint.DrawImageDisabled(e.Graphics, e.Image, 5, 5, Color.Transparent);
                        e.Graphics.DrawImage(e.Image, 4, 3);
                        break;
                    case MenuHighlightImageEffect.shadowupright:
                        // A copy at (3,3) shows 1 px to the left and on the same row as the image.
                        ControlPaint.DrawImageDisabled(e.Graphics, e.Image, 3, 3, Color.Transparent);
                        e.Graphics.DrawImage(e.Image, 4, 3);
                        break;
                    case MenuHighlightImageEffect.shadowdownright:
                        ControlPaint.DrawImageDisabled(e.Graphics, e.Image, 3, 3, Color.Transparent);
                        e.Graphics.DrawImage(e.Image, 4, 3);
                        break;
                    case MenuHighlightImageEffect.shadowdownleft:
                        ControlPaint.DrawImageDisabled(e.Graphics, e.Image, 5, 5, Color.Transparent);
                        e.Graphics.DrawImage(e.Image, 4, 3);
                        break;
                }
                // Returns even when no case matched, so an effect value not listed leaves a
                // highlighted item without its image.
                return;
            }
            // Unhighlighted items: enabled images draw at (5,3), and disabled ones are drawn
            // greyed at the same spot.
            if (e.Item.Enabled) {
                e.Graphics.DrawImage(e.Image, 5, 3);
            } else {
                ControlPaint.DrawImageDisabled(e.Graphics, e.Image, 5, 3, Color.Transparent);
            }
        }
        #endregion
        #region DrawCombobox
        /// <summary>
        /// Empty here, so a call draws nothing unless a subclass overrides it. The Graphics and
        /// rectangle come from the caller, not from ToolStrip event args.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void StealDrawProgressBar(object sender, Graphics g, Rectangle drawRect) {
        }
        /// <summary>
        /// Also empty, so a combo border drawn through this method stays blank unless overridden.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void StealDrawComboBorder(object sender, Graphics g, Rectangle drawRect) {
        }
        /// <summary>
        /// Empty as well. Any combo box button look has to come from an override.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void StealDrawComboBoxButton(object sender, Graphics g, Rectangle rect) {
        }
        #endregion

        #region DrawTabcontrol
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void StealDrawTabControlTab(object sender, Graphics g, Rectangle tabRect, State s, TabPage tp) {
            LinearGradientBrush lb;
            // The State enum's zero value draws with the highlight colours and trims the tab 1 px
            // narrower, so (0,0,80,20) becomes (0,0,79,20) and the border's extra pixel stays
            // inside the original width.
            if (s == default(State)) {
                tabRect = new Rectangle(tabRect.X, tabRect.Y, tabRect.Width - 1, tabRect.Height);
                using (lb = new LinearGradientBrush(tabRect, Themed_Tab_HighlightColor1, Themed_Tab_HighlightColor2, Themed_Tab_HighlightAngle)) {
                    g.FillRectangle(lb, tabRect);
                }
                using (Pen p = new Pen(Themed_Tab_HighlightBorderColor)) {
                    g.DrawRectangle(p, tabRect);
                }
            } else if (s == State.normal) {
                // State.normal keeps the rectangle as given and uses the plain tab colours and
                // angle.
                using (lb = new LinearGradientBrush(tabRect, Themed_Tab_Color1, Themed_Tab_Color2, Themed_Tab_Angle)) {
                    g.FillRectangle(lb, tabRect);
                }
                using (Pen p = new Pen(Themed_Tab_BorderColor)) {
                    g.DrawRectangle(p, tabRect);
                }
            } else {
                // Any other state returns before the caption, so such tabs get neither fill nor
                // text.
                return;
            }
            // The caption is drawn at the tab's top-left, not centred. Its Font is built from
            // Themed_Tab_FontName with the page font's size, style, charset and vertical flag.
            g.DrawString(tp.Text, new Font(Themed_Tab_FontName, tp.Font.Size, tp.Font.Style, GraphicsUnit.Point, tp.Font.GdiCharSet, tp.Font.GdiVerticalFont), new SolidBrush(Themed_Tab_ForeColor), tabRect.X, tabRect.Y);
        }
        #endregion

        #region DrawOverflow
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void DrawOverflow(ToolStripItemRenderEventArgs e) {
            // Reads the strip's OverflowButton rather than e.Item. When reached from
            // OnRenderOverflowButtonBackground, both refer to the same button.
            ToolStripOverflowButton overflowButton = e.ToolStrip.OverflowButton;
            LinearGradientBrush LB;
            // A disabled overflow button gets no gradient.
            if (!overflowButton.Enabled)
                return;
            // Pressed wins over Selected, so a pressed button under the mouse shows the pressed
            // gradient.
            if (overflowButton.Pressed) {
                LB = new LinearGradientBrush(overflowButton.Bounds, Overflow_PressedColor1Field, Overflow_PressedColor2Field,
                    Overflow_PressedAngleField);
            } else if (overflowButton.Selected) {
                LB = new LinearGradientBrush(overflowButton.Bounds, Overflow_HighlightColor1Field,
                        Overflow_HighlightColor2Field, Overflow_HighlightAngleField);
            } else {
                LB = new LinearGradientBrush(overflowButton.Bounds, Overflow_Color1Field, Overflow_Color2Field,
                    Overflow_AngleField);
            }
            // The brush is laid out on the button's Bounds but fills the whole clip, which
            // OnRenderOverflowButtonBackground has limited to the item.
            e.Graphics.FillRectangle(LB, e.Graphics.ClipBounds);
            LB.Dispose();
        }
        #endregion

        #region DrawToolStripPanel
        ///  <summary>Рисует внешний вид панели</summary>
        ///  <param name="e">содержит данные события</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void DrawToolStripPanel(ToolStripPanelRenderEventArgs e) {
            // A panel with no width or height returns before a brush is built, because
            // LinearGradientBrush does not accept a rectangle with a zero side.
            Rectangle bounds = e.ToolStripPanel.Bounds;
            if (bounds.Width <= 0 || bounds.Height <= 0)
                return;
            // Panel-relative rectangle from (0,0), the same size as the panel, so the gradient
            // spans the panel whatever its screen position.
            Rectangle rEE = new Rectangle(0, 0, e.ToolStripPanel.Bounds.Width, e.ToolStripPanel.Bounds.Height);
            using (var lb = new LinearGradientBrush(rEE,
                ToolStripPanel_Color1Field,
                ToolStripPanel_Color2Field,
                ToolStripPanel_AngleField)) {
                e.Graphics.FillRectangle(lb, rEE);
            }
        }
        #endregion
        #region DrawUniversalBackground
        ///  <summary>Рисует фон в меню и в ToolStrip</summary>
        ///  <param name="e">содержит данные события</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void DrawUniversalBackground(ToolStripRenderEventArgs e) {
            LinearGradientBrush LB;
            Rectangle r;

            // AffectedBounds is the strip area the paint covers.
            r = e.AffectedBounds;
            // The brush is built before the branch and disposed after it, including on the
            // drop-down path that does not fill with it.
            LB = new LinearGradientBrush(r, Universal_Color1Field, Universal_Color2Field,
                Universal_AngleField);
            // Drop-down strips get the lightened background and the bitmap bar through the
            // ToolStripRenderEventArgs overloads. Other strips get the Universal gradient over
            // AffectedBounds.
            if (e.ToolStrip.IsDropDown) {
                DrawMenuDropDownItemBackground(e);
                DrawMenuDropDownItemBitmapBar(e);
            } else {
                e.Graphics.FillRectangle(LB, r);
            }
            LB.Dispose();
        }
        #endregion

        #region DrawGrip
        ///  <summary>Рисует ручку перемещения панели инструментов</summary>
        ///  <param name="e">содержит данные события</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void DrawGrip(ToolStripGripRenderEventArgs e) {
            // The brush spans the grip from y=1 and is 3 px shorter than the grip. At the default
            // 90 degree angle it shades top to bottom.
            LinearGradientBrush LB = new LinearGradientBrush(new Rectangle(0, 1, e.GripBounds.Width, e.GripBounds.Height - 3),
                                                             GripHandle_Color1Field, GripHandle_Color2Field, GripHandle_AngleField);
            int ox;
            int oy;
            switch (GripHandle_HandleType) {
                case ToolStripGripHandleType.dotted:
                    // Horizontal dots run every 6 px along y=3. Each dot is a gray 2x3 block with
                    // a 2x2 gradient dot 1 px right and down. A 20 px wide grip gets dots at x=2,
                    // 8 and 14.
                    if (e.GripDisplayStyle == ToolStripGripDisplayStyle.Horizontal) {
                        oy = 3;
                        for (ox = 2; ox < e.GripBounds.Width; ox = ox + 6) {
                            e.Graphics.FillRectangle(new SolidBrush(Color.Gray), new Rectangle(ox, oy, 2, 3));
                            e.Graphics.FillRectangle(LB, new Rectangle(ox + 1, oy + 1, 2, 2));
                        }
                    } else if (e.GripDisplayStyle == ToolStripGripDisplayStyle.Vertical) {
                        // Vertical version: dots run every 6 px down x=3. A 25 px tall grip gets
                        // dots at y=2, 8, 14 and 20.
                        ox = 3;
                        for (oy = 2; oy < e.GripBounds.Height; oy = oy + 6) {
                            e.Graphics.FillRectangle(new SolidBrush(Color.Gray), new Rectangle(ox, oy, 2, 3));
                            e.Graphics.FillRectangle(LB, new Rectangle(ox + 1, oy + 1, 2, 2));
                        }
                    }
                    break;
                case ToolStripGripHandleType.line:
                    // A single line through the middle, 1 px in from the start and 2 px from the
                    // end. A 25 px tall horizontal grip puts it at y=12.
                    if (e.GripDisplayStyle == ToolStripGripDisplayStyle.Horizontal) {
                        e.Graphics.DrawLine(new Pen(LB), 1, e.GripBounds.Height / 2, e.GripBounds.Width - 2,
                            e.GripBounds.Height / 2);
                    } else if (e.GripDisplayStyle == ToolStripGripDisplayStyle.Vertical) {
                        // Vertical single line at half the width. A 7 px wide grip puts it at x=3.
                        e.Graphics.DrawLine(new Pen(LB), e.GripBounds.Width / 2, 1, e.GripBounds.Width / 2,
                                            e.GripBounds.Height - 2);
                    }
                    break;

                case ToolStripGripHandleType.doubleline:
                    if (e.GripDisplayStyle == ToolStripGripDisplayStyle.Horizontal) {
                        e.Graphics.DrawLine(new Pen(LB), 1, e.GripBounds.Height / 2 - 2, e.GripBounds.Width - 2,
                            e.GripBounds.Height / 2 - 2);
                        e.Graphics.DrawLine(new Pen(LB), 1, e.GripBounds.Height / 2 + 2, e.GripBounds.Width - 2,
                            e.GripBounds.Height / 2 + 2);
                    } else if (e.GripDisplayStyle == ToolStripGripDisplayStyle.Vertical) {
                        // Vertical pair 2 px either side of half the width. A 7 px wide grip gives
                        // x=1 and x=5.
                        e.Graphics.DrawLine(new Pen(LB), e.GripBounds.Width / 2 - 2, 1, e.GripBounds.Width / 2 - 2,
                                            e.GripBounds.Height - 2);
                        e.Graphics.DrawLine(new Pen(LB), e.GripBounds.Width / 2 + 2, 1, e.GripBounds.Width / 2 + 2,
                                            e.GripBounds.Height - 2);
                    }
                    break;
            }
            // Only the gradient brush is disposed here. The pens and gray brushes are created anew
            // on each call.
            LB.Dispose();
        }

        #endregion

        #endregion
    }
}
