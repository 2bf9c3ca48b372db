/*
 * Declares static drawing entry points for buttons, menu items, check and radio boxes, separators
 * and gradient backgrounds, along with color-derivation, measuring and string-format helpers. The
 * only shared state is three ImageCanvas fields, which the static constructor builds once before
 * any member is first used. Public Draw methods take GDI+ types such as Graphics and Font. Many
 * internal Paint and Draw helpers repeat those parameter lists with the GDI+ types replaced by
 * object. Method bodies here draw nothing: value-returning members give Color.Empty, Size.Empty,
 * Rectangle.Empty, null or 0, and every bool query returns true.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using App.Controls.Resizing;
using MISANO.VODM563239.VODM432521;

namespace App.Visuals.Palettes
{
	/// <summary>
	/// Every member is static, so all callers in the process share the same image canvases and
	/// query results. The class itself has no instance members.
	/// </summary>
	public class ThemeRenderer
	{
		/// <summary>
		/// Wraps the check-mark bitmap. It holds a canvas around null unless the static
		/// constructor's unthemed branch loaded a bitmap.
		/// </summary>
		private static ImageCanvas checkImage;

		/// <summary>
		/// Same as the check canvas but for the radio mark, and filled under the same condition.
		/// </summary>
		private static ImageCanvas radioImage;

		/// <summary>
		/// Unlike the check and radio canvases, this one is built from the sub-menu arrow on every
		/// path, themed or not.
		/// </summary>
		private static ImageCanvas subMenuImage;

		/// <summary>
		/// Runs once, before the first access to any static member. IsSystemThemed returns true, so
		/// the branch is skipped. ResolveImage also returns null, so all three canvases end up
		/// wrapping null.
		/// </summary>
		static ThemeRenderer()
		{
			// Starts as null so that the canvases below can still be constructed when the themed
			// path skips loading.
			Bitmap checkMark = null;
			Bitmap radioMark = null;
			// The check and radio marks are only loaded when the system is not themed. Both
			// Prepare calls run before those loads.
			if (!IsSystemThemed())
			{
				PrepareButtonResources();
				PrepareMenuResources();
				// The explicit cast lets null pass through. A non-null result that is not a Bitmap
				// throws InvalidCastException. Inside a static constructor that surfaces as
				// TypeInitializationException, and the type stays unusable for the rest of the
				// process.
				checkMark = (Bitmap)ResolveImage(LoadResource(ImageResourceId.CheckMark));
				radioMark = (Bitmap)ResolveImage(LoadResource(ImageResourceId.RadioMark));
			}
			// Kept as object here and cast to Image only when its canvas is built. The (Image)
			// cast has the same null and InvalidCastException behavior as the Bitmap casts.
			object subMenu = ResolveImage(LoadResource(ImageResourceId.SubMenuArrow));
			checkImage = new ImageCanvas(checkMark);
			radioImage = new ImageCanvas(radioMark);
			subMenuImage = new ImageCanvas((Image)subMenu);
		}

		/// <summary>
		/// Returns Color.Empty for any baseColor and either value of colors256. The same holds for
		/// GetPressedBorderColor below.
		/// </summary>
		public static Color GetBorderColor(Color baseColor, bool colors256)
		{
			return default(Color);
		}

		public static Color GetPressedBorderColor(Color baseColor, bool colors256)
		{
			return default(Color);
		}

		/// <summary>
		/// The parameter list is exactly the union of those of DrawButtonBackground,
		/// DrawButtonFrame and DrawButtonContent. Note that pushed comes before staticButton here
		/// but is last in DrawButtonContent. Several bools sit next to each other, so pass
		/// arguments carefully when forwarding.
		/// </summary>
		public static void DrawButton(Graphics g, VisualStyle style, ArrowDirection direction, Rectangle drawRect, ButtonState state, bool enabled, EdgeStyle edge, Font font, Color textColor, Color baseColor, string text, ImageCanvas image, ImageAttributes imageAttr, Color trackBase1, Color trackBase2, Color trackLight1, Color trackLight2, Color trackLightLight1, Color trackLightLight2, Color trackBorder, ButtonStyle buttonStyle, bool pushed, bool staticButton, bool drawBorder, StringAlignment hAlign, StringAlignment vAlign)
		{

		}

		public static void DrawButtonBackground(Graphics g, VisualStyle style, ArrowDirection direction, Rectangle drawRect, ButtonState state, Color baseColor, Color trackBase1, Color trackBase2, Color trackLight1, Color trackLight2, Color trackLightLight1, Color trackLightLight2, Color trackBorder, ButtonStyle buttonStyle, bool pushed)
		{

		}

		/// <summary>
		/// Here pushed is the final parameter, after hAlign and vAlign, unlike in DrawButton.
		/// </summary>
		public static void DrawButtonContent(Graphics g, VisualStyle style, ArrowDirection direction, Rectangle drawRect, ButtonState state, bool enabled, EdgeStyle edge, Font font, Color textColor, Color baseColor, string text, ImageCanvas image, ImageAttributes imageAttr, bool staticButton, StringAlignment hAlign, StringAlignment vAlign, bool pushed)
		{

		}

		/// <summary>
		/// Same parameters as DrawButtonBackground, plus a trailing drawBorder.
		/// </summary>
		public static void DrawButtonFrame(Graphics g, VisualStyle style, ArrowDirection direction, Rectangle drawRect, ButtonState state, Color baseColor, Color trackBase1, Color trackBase2, Color trackLight1, Color trackLight2, Color trackLightLight1, Color trackLightLight2, Color trackBorder, ButtonStyle buttonStyle, bool pushed, bool drawBorder)
		{

		}

		/// <summary>
		/// Unlike the other button methods, this one takes no direction, edge or text parameters,
		/// only what an image needs.
		/// </summary>
		public static void DrawButtonImage(Graphics g, VisualStyle style, ButtonState state, bool enabled, Rectangle drawRect, Color baseColor, ImageCanvas image, ImageAttributes imageAttr, bool staticButton)
		{

		}

		/// <summary>
		/// The order differs from DrawButtonContent: state and enabled come before drawRect here,
		/// and after it there.
		/// </summary>
		public static void DrawButtonText(Graphics g, VisualStyle style, ArrowDirection direction, ButtonState state, bool enabled, Rectangle drawRect, Font font, Color textColor, Color baseColor, StringAlignment hAlign, StringAlignment vAlign, string text, bool pushed)
		{

		}

		public static void DrawBackground(Graphics g, Control control, VisualStyle style, Rectangle backRect)
		{

		}

		public static void DrawGradientBackground(Graphics g, Control control, Color base0, Color base1, Color base2, bool gradient)
		{

		}

		/// <summary>
		/// Same as DrawGradientBackground with an extra drawRect, so a caller can limit the area
		/// instead of using the whole control.
		/// </summary>
		public static void DrawGradientBackgroundInRect(Graphics g, Control control, Color base0, Color base1, Color base2, bool gradient, Rectangle drawRect)
		{

		}

		public static void DrawGradientFill(Graphics g, VisualStyle style, Rectangle rect, Color darkColor, Color lightColor, bool vertical)
		{

		}

		public static void DrawImageCentered(Graphics g, Rectangle drawRect, Size imageSize, Image image, ImageAttributes imageAttr)
		{

		}

		/// <summary>
		/// Menu items take a single trackBase, trackLight and trackLightLight rather than the
		/// paired 1/2 colors buttons use. They also take openBase and openBorder for the opened
		/// state.
		/// </summary>
		public static void DrawMenuItem(Graphics g, VisualStyle style, Rectangle drawRect, ButtonState state, bool enabled, Font font, string text, Shortcut shortCut, bool hasChildren, bool needsCheckSpace, bool isChecked, bool isRadioChecked, Size maxImageSize, ImageCanvas image, Color textColor, Color baseColor, Color trackBase, Color trackLight, Color trackLightLight, Color trackBorder, Color openBase, Color openBorder)
		{

		}

		/// <summary>
		/// Combines the inputs of DrawMenuItemBackground (openBase) and DrawMenuItemEdge
		/// (openBorder, omitEdge).
		/// </summary>
		public static void DrawMenuButton(Graphics g, VisualStyle style, ArrowDirection direction, Rectangle drawRect, ButtonState state, bool enabled, EdgeStyle edge, Font font, Color textColor, Color baseColor, string text, ImageCanvas image, Color trackBase, Color trackLight, Color trackLightLight, Color trackBorder, Color openBase, Color openBorder, EdgeOmission omitEdge)
		{

		}

		public static void DrawMenuItemBackground(Graphics g, VisualStyle style, ArrowDirection direction, Rectangle drawRect, ButtonState state, Color baseColor, Color trackBase, Color trackLight, Color trackLightLight, Color trackBorder, Color openBase)
		{

		}

		public static void DrawMenuItemEdge(Graphics g, VisualStyle style, ArrowDirection direction, Rectangle drawRect, ButtonState state, Color baseColor, Color trackBase, Color trackLight, Color trackLightLight, Color trackBorder, Color openBorder, EdgeOmission omitEdge)
		{

		}

		public static void DrawCheckBox(Graphics g, Rectangle boxRect, Color baseColor)
		{

		}

		public static void DrawRadioBox(Graphics g, Rectangle boxRect, Color baseColor)
		{

		}

		public static void DrawSeparator(Graphics g, VisualStyle style, ArrowDirection direction, Rectangle drawRect, Color sepDarkColor, Color sepLightColor)
		{

		}

		/// <summary>
		/// Returns Rectangle.Empty. Its signature matches the internal ComputeArrowRectangle.
		/// </summary>
		private static Rectangle CalculateImageRectangle(Rectangle drawRect, Size imageSize, EdgeStyle edge, ArrowDirection direction, int offset)
		{
			return default(Rectangle);
		}

		public static Color GetTrackColor(Color track, bool colors256)
		{
			return default(Color);
		}

		public static Color GetHighlightColor(Color baseColor, bool colors256)
		{
			return default(Color);
		}

		/// <summary>
		/// This one-argument overload does not forward to the two-argument one. Both return
		/// Color.Empty.
		/// </summary>
		public static Color GetShadowColor(Color baseColor)
		{
			return default(Color);
		}

		public static Color GetShadowColor(Color baseColor, bool colors256)
		{
			return default(Color);
		}

		public static Color GetLightColor(Color baseColor, bool colors256)
		{
			return default(Color);
		}

		/// <summary>
		/// Same signature as MeasureTextSize, and both return Size.Empty for any text, including
		/// null or empty.
		/// </summary>
		public static Size MeasureText(Graphics g, Font font, string text)
		{
			return default(Size);
		}

		/// <summary>
		/// Returns Rectangle.Empty. Its signature matches the internal ComputeOffsetRectangle.
		/// </summary>
		private static Rectangle CalculateTextRectangle(Rectangle drawRect, Rectangle imageRect, EdgeStyle edge, ArrowDirection direction, int offset)
		{
			return default(Rectangle);
		}

		public static Size MeasureTextSize(Graphics g, Font font, string text)
		{
			return default(Size);
		}

		public static Color GetDarkTrackColor(Color track, bool colors256)
		{
			return default(Color);
		}

		public static Color GetLightTrackColor(Color track, bool colors256)
		{
			return default(Color);
		}

		public static Color GetBorderTrackColor(Color track, bool colors256)
		{
			return default(Color);
		}

		/// <summary>
		/// Returns Color.Empty, not a mix of track and baseColor.
		/// </summary>
		public static Color BlendColor(Color track, Color baseColor, bool colors256)
		{
			return default(Color);
		}

		public static Color GetDisabledColor(Color track, bool colors256)
		{
			return default(Color);
		}

		public static Color GetSelectedColor(Color track, bool colors256)
		{
			return default(Color);
		}

		/// <summary>
		/// A get-only auto-property with no initializer, and the static constructor does not assign
		/// it, so it always reads Size.Empty (0 by 0).
		/// </summary>
		public static Size DefaultCheckSize
		{
			get;
		}

		/// <summary>
		/// Never assigned, so it always reads 0.
		/// </summary>
		public static int MenuBorderWidth
		{
			get;
		}

		internal static void PrepareButtonResources()
		{
		}

		internal static void PrepareMenuResources()
		{
		}

		/// <summary>
		/// Returns null for every id. As a result, ResolveImage receives null in the static
		/// constructor.
		/// </summary>
		internal static object LoadResource(ImageResourceId id)
		{
			return null;
		}

		/// <summary>
		/// Returns null, which is why the canvases built in the static constructor wrap null.
		/// </summary>
		internal static object ResolveImage(object resource)
		{
			return null;
		}

		internal static bool IsThemeActive()
		{
			return true;
		}

		/// <summary>
		/// Always true, which makes the static constructor skip loading the check and radio marks.
		/// </summary>
		internal static bool IsSystemThemed()
		{
			return true;
		}

		internal static Color ToSystemColor(Color color)
		{
			return default(Color);
		}

		internal static Color ToDisplayColor(Color color)
		{
			return default(Color);
		}

		/// <summary>
		/// Returns true for any colorDepth, including 0 or negative values.
		/// </summary>
		internal static bool Supports256Colors(int colorDepth)
		{
			return true;
		}

		/// <summary>
		/// Mirrors DrawButtonBackground with the Graphics parameter typed as object. The Paint
		/// helpers that follow mirror the public Draw methods in the same way.
		/// </summary>
		internal static void PaintButtonBackground(object graphics, VisualStyle style, ArrowDirection direction, Rectangle drawRect, ButtonState state, Color baseColor, Color trackBase1, Color trackBase2, Color trackLight1, Color trackLight2, Color trackLightLight1, Color trackLightLight2, Color trackBorder, ButtonStyle buttonStyle, bool pushed)
		{
		}

		/// <summary>
		/// Mirrors DrawButtonContent, with pushed also last. Font, text, image and imageAttr are
		/// all typed as object.
		/// </summary>
		internal static void PaintButtonContent(object graphics, VisualStyle style, ArrowDirection direction, Rectangle drawRect, ButtonState state, bool enabled, EdgeStyle edge, object font, Color textColor, Color baseColor, object text, object image, object imageAttr, bool staticButton, StringAlignment hAlign, StringAlignment vAlign, bool pushed)
		{
		}

		internal static void PaintButtonFrame(object graphics, VisualStyle style, ArrowDirection direction, Rectangle drawRect, ButtonState state, Color baseColor, Color trackBase1, Color trackBase2, Color trackLight1, Color trackLight2, Color trackLightLight1, Color trackLightLight2, Color trackBorder, ButtonStyle buttonStyle, bool pushed, bool drawBorder)
		{
		}

		internal static void PaintRegion(object graphics, object region, Rectangle rect)
		{
		}

		internal static void DisposeGraphics(object graphics)
		{
		}

		internal static void PaintMenuBackground(object graphics, VisualStyle style, ArrowDirection direction, Rectangle drawRect, ButtonState state, ButtonStyle buttonStyle, bool pushed, bool enabled)
		{
		}

		internal static void PaintMenuFrame(object graphics, VisualStyle style, ArrowDirection direction, Rectangle drawRect, ButtonState state, ButtonStyle buttonStyle, bool pushed, bool enabled)
		{
		}

		internal static object CreateBrush(object source)
		{
			return null;
		}

		/// <summary>
		/// Mirrors DrawButtonText's parameter order, with state and enabled before drawRect.
		/// </summary>
		internal static void PaintTextItem(object graphics, VisualStyle style, ArrowDirection direction, ButtonState state, bool enabled, Rectangle drawRect, object font, Color textColor, Color baseColor, StringAlignment hAlign, StringAlignment vAlign, object text, bool pushed)
		{
		}

		/// <summary>
		/// Returns 0 for any items argument, including null.
		/// </summary>
		internal static int GetItemCount(object items)
		{
			return 0;
		}

		/// <summary>
		/// Same parameter shape as DrawButtonImage.
		/// </summary>
		internal static void PaintDropDownButton(object graphics, VisualStyle style, ButtonState state, bool enabled, Rectangle drawRect, Color baseColor, object image, object imageAttr, bool staticButton)
		{
		}

		internal static Size MeasureImageSize(object graphics, object font, object text)
		{
			return default(Size);
		}

		internal static Size MeasureItemSize(object item, VisualStyle style)
		{
			return default(Size);
		}

		/// <summary>
		/// Identical signature to the private CalculateImageRectangle. Returns Rectangle.Empty.
		/// </summary>
		internal static Rectangle ComputeArrowRectangle(Rectangle drawRect, Size imageSize, EdgeStyle edge, ArrowDirection direction, int offset)
		{
			return default(Rectangle);
		}

		internal static Rectangle ComputeOffsetRectangle(Rectangle drawRect, Rectangle innerRect, EdgeStyle edge, ArrowDirection direction, int offset)
		{
			return default(Rectangle);
		}

		internal static void DrawBorder(object graphics, Rectangle bounds, Color color, ButtonBorderStyle borderStyle)
		{
		}

		internal static void PaintCheckBox(object graphics, Rectangle boxRect, Color baseColor)
		{
		}

		internal static void PaintRadioBox(object graphics, Rectangle boxRect, Color baseColor)
		{
		}

		internal static void FillRegion(object graphics, object brush, Rectangle rect)
		{
		}

		internal static void DrawSeparatorLine(object graphics, VisualStyle style, Rectangle drawRect)
		{
		}

		internal static void DrawSeparatorShadow(object graphics, VisualStyle style, Rectangle drawRect)
		{
		}

		internal static Size GetCheckSize(object graphics)
		{
			return default(Size);
		}

		/// <summary>
		/// Mirrors DrawImageCentered with object-typed graphics, image and attributes.
		/// </summary>
		internal static void DrawImageInRect(object graphics, Rectangle drawRect, Size imageSize, object image, object imageAttr)
		{
		}

		internal static object CreateBitmap(object image)
		{
			return null;
		}

		internal static object CreateSolidBrush(object graphics, Color backColor)
		{
			return null;
		}

		/// <summary>
		/// Sets nothing on the graphics. The format setters below likewise have no effect on any
		/// object passed in.
		/// </summary>
		internal static void SetTextRenderingHint(object graphics, TextRenderingHint hint)
		{
		}

		internal static void SetStringFormatFlags(object format, StringFormatFlags flags)
		{
		}

		internal static void SetLineAlignment(object format, StringAlignment alignment)
		{
		}

		internal static void SetAlignment(object format, StringAlignment alignment)
		{
		}

		internal static void SetTrimming(object format, StringTrimming trimming)
		{
		}

		internal static void SetHotkeyPrefix(object format, HotkeyPrefix prefix)
		{
		}

		/// <summary>
		/// Returns no flags (0) no matter which setters were called before it.
		/// </summary>
		internal static StringFormatFlags GetFormatFlags(object format)
		{
			return default(StringFormatFlags);
		}

		internal static Color GetOfficeColor(VisualStyle style, OfficeColorScheme office)
		{
			return default(Color);
		}

		internal static Color GetOfficeTableColor(VisualStyle style, OfficeColorTable office)
		{
			return default(Color);
		}

		internal static Color GetDefaultColor()
		{
			return default(Color);
		}

		internal static RectangleF ToRectangleF(Rectangle rect)
		{
			return default(RectangleF);
		}

		internal static void DrawTextBox(object graphics, object text, object font, object brush, RectangleF layoutRect, object format)
		{
		}

		internal static object CreateDefaultBrush()
		{
			return null;
		}

		internal static Color GetSystemTextColor()
		{
			return default(Color);
		}

		internal static void DrawGlyph(object graphics, VisualStyle style, Rectangle drawRect)
		{
		}

		internal static void DrawGlyphShadow(object graphics, VisualStyle style, Rectangle drawRect)
		{
		}

		internal static Rectangle GetClientBounds(object control)
		{
			return default(Rectangle);
		}

		/// <summary>
		/// Object-typed counterpart of DrawGradientBackgroundInRect.
		/// </summary>
		internal static void DrawGradientRegion(object graphics, object control, Color base0, Color base1, Color base2, bool gradient, Rectangle drawRect)
		{
		}

		internal static object CreateRegion(object bounds)
		{
			return null;
		}

		internal static Rectangle GetInflatedRectangle(object control, Rectangle rect)
		{
			return default(Rectangle);
		}

		internal static Rectangle GetDeflatedRectangle(object control, Rectangle rect)
		{
			return default(Rectangle);
		}

		internal static Size GetTextSize(object control)
		{
			return default(Size);
		}

		internal static void DrawLine(object graphics, object pen, int x1, int y1, int x2, int y2)
		{
		}

		/// <summary>
		/// Follows the shape of the Graphics.DrawImage overload that takes a destination rectangle,
		/// a source x, y, width and height, a GraphicsUnit and ImageAttributes. The NoAttributes
		/// variant below only drops the trailing attributes.
		/// </summary>
		internal static void DrawImageUnit(object graphics, object image, Rectangle destRect, int srcX, int srcY, int srcWidth, int srcHeight, GraphicsUnit srcUnit, object imageAttr)
		{
		}

		internal static void DrawImageUnitNoAttributes(object graphics, object image, Rectangle destRect, int srcX, int srcY, int srcWidth, int srcHeight, GraphicsUnit srcUnit)
		{
		}

		internal static Size GetImageSize(object image)
		{
			return default(Size);
		}

		internal static Size GetDefaultSize()
		{
			return default(Size);
		}

		/// <summary>
		/// Returns 0.
		/// </summary>
		internal static int GetMaxDepth()
		{
			return 0;
		}

		/// <summary>
		/// Same parameter shape as DrawMenuItemBackground.
		/// </summary>
		internal static void PaintSplitButton(object graphics, VisualStyle style, ArrowDirection direction, Rectangle drawRect, ButtonState state, Color baseColor, Color trackBase, Color trackLight, Color trackLightLight, Color trackBorder, Color openBase)
		{
		}

		/// <summary>
		/// Same parameter shape as DrawMenuItemEdge, including omitEdge.
		/// </summary>
		internal static void PaintSplitButtonEdge(object graphics, VisualStyle style, ArrowDirection direction, Rectangle drawRect, ButtonState state, Color baseColor, Color trackBase, Color trackLight, Color trackLightLight, Color trackBorder, Color openBorder, EdgeOmission omitEdge)
		{
		}

		internal static Color ToGrayscale(Color color)
		{
			return default(Color);
		}

		internal static void DrawEllipse(object graphics, object pen, int x, int y, int width, int height)
		{
		}

		/// <summary>
		/// Returns Color.Empty for any base color.
		/// </summary>
		internal static Color GetContrastColor(Color baseColor, bool colors256)
		{
			return default(Color);
		}

		/// <summary>
		/// Returns Color.Empty for every alpha, including values outside 0 to 255.
		/// </summary>
		internal static Color BlendWithAlpha(Color front, Color back, int alpha)
		{
			return default(Color);
		}

		internal static Color GetTransparentColor()
		{
			return default(Color);
		}

		/// <summary>
		/// Returns true for every pair, so two different colors also compare as equal here.
		/// </summary>
		internal static bool AreColorsEqual(Color first, Color second)
		{
			return true;
		}

		internal static Color GetNullColor()
		{
			return default(Color);
		}

		internal static void SetClipRegion(object graphics, object region)
		{
		}

		/// <summary>
		/// Returns null, so callers receive no brush.
		/// </summary>
		internal static object CreateTextureBrush(object graphics, object text, object font, RectangleF layoutRect, object format)
		{
			return null;
		}

		internal static RectangleF GetTextBounds(object graphics, object region)
		{
			return default(RectangleF);
		}

		/// <summary>
		/// Returns 0 for any font.
		/// </summary>
		internal static float GetLineSpacing(object font)
		{
			return 0;
		}

		/// <summary>
		/// Returns an empty SizeF for any text and font.
		/// </summary>
		internal static SizeF MeasureStringSize(object graphics, object text, object font)
		{
			return default(SizeF);
		}

		internal static Color GetWindowColor()
		{
			return default(Color);
		}

		internal static Color GetControlColor()
		{
			return default(Color);
		}

		/// <summary>
		/// Returns Color.Empty for any track color.
		/// </summary>
		internal static Color GetSelectionColor(Color track, bool colors256)
		{
			return default(Color);
		}

		/// <summary>
		/// Accepts any object, including null, and disposes nothing.
		/// </summary>
		internal static void DisposeResource(object resource)
		{
		}
	}
}
