/*
 * Defines a Windows Forms form type, built on ChromeForm, that holds an Office-style frame
 * palette, three chrome renderer variants and many small static helpers. Its type initializer sets
 * the frame sizes in pixels and fills eleven colour tables of six slots each, which are meant to
 * be read with one shared slot number. The nested ChromeRendererBase keeps a renderer's bounds and
 * active and focused flags, and CreateChromeImage and DrawWindowState reach a renderer through an
 * object argument and call into it. Many static helpers cast an object argument to a Windows Forms
 * or GDI+ type and read or set a single member, so a wrong argument type throws
 * InvalidCastException. The two path builders turn a rectangle into an outline with two corners
 * cut by 3 px.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace App.Wizard.Pages
{
	public partial class Office2007Form : ChromeForm
	{
		/// <summary>
		/// Shared state for one chrome renderer: cached images, bounds and active/focused flags.
		/// Subclasses supply the form region, the region handle and how chrome is applied.
		/// </summary>
		private abstract class ChromeRendererBase
		{
			private object regionHandle;

			/// <summary>
			/// Read and written only through ChromeBounds and SetChromeBounds, so it holds whatever
			/// rectangle the last SetChromeBounds call passed, and Rectangle.Empty before any call.
			/// </summary>
			private Rectangle chromeBounds;

			/// <summary>
			/// The eight image slots match in count the eight arrays the public constructor takes,
			/// but neither constructor assigns them, so all eight stay null and any reader must
			/// allow null.
			/// </summary>
			private object imageSlot1;

			private object imageSlot2;

			private object imageSlot3;

			private object imageSlot4;

			private object imageSlot5;

			private object imageSlot6;

			private object imageSlot7;

			private object imageSlot8;

			private bool glowEnabled;

			/// <summary>
			/// Starts false. SetChromeActive is public, so any holder of the renderer can change
			/// it, while chromeFocused below can be set only from this class or a subclass through
			/// the protected SetChromeFocused.
			/// </summary>
			private bool chromeActive;

			private bool chromeFocused;

			/// <summary>
			/// Each of the three renderers here overrides this, and none of their bodies changes
			/// the form passed in.
			/// </summary>
			public abstract void ApplyFormChrome(Form form);

			/// <summary>
			/// Returns a value type. Overrides return its default value when they have no region to
			/// offer.
			/// </summary>
			public abstract NativeTypes.WindowRegion GetFormRegion(Form form);

			/// <summary>
			/// All three overrides here return IntPtr.Zero.
			/// </summary>
			public abstract IntPtr GetRegionHandle();

			[MethodImpl(MethodImplOptions.NoInlining)]
			static ChromeRendererBase()
			{
				// A static constructor runs once, before the first instance is created or any
				// static member is used, so this call precedes every static helper in this class.
				InitializeChromeDefaults();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void ResetChromeCache()
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void ApplyChromeTheme(object target)
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static Color GetChromeBorderColor()
			{
				// SystemColors.InactiveCaption follows the current Windows colour settings, so the
				// returned value can differ between calls if the user changes the theme.
				return SystemColors.InactiveCaption;
			}

			/// <summary>
			/// Writes to ForeColor, the same property SetChromeFillColor writes, so when both are
			/// called on one control the later call decides the colour.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void SetChromeBorderColor(object target, Color value)
			{
				((Control)target).ForeColor = value;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static Color GetChromeFillColor()
			{
				return SystemColors.ControlLightLight;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void SetChromeFillColor(object target, Color value)
			{
				((Control)target).ForeColor = value;
			}

			/// <summary>
			/// The (string) cast lets null through and throws InvalidCastException for any other
			/// non-string argument; the result becomes the control's Text.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void BindChromeEvents(object target, object argument)
			{
				((Control)target).Text = (string)argument;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static bool IsChromeDirty()
			{
				// True while Windows high-contrast mode is on, and false otherwise.
				return SystemInformation.HighContrast;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static bool IsChromeLocked()
			{
				return true;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static bool IsChromeIndexValid(int value)
			{
				// True only for zero.
				return value == 0;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static int GetChromeIndex(object target)
			{
				// Returns the image width. The image must not be disposed.
				return ((Image)target).Width;
			}

			/// <summary>
			/// Returns the image's Height. For a 16 by 24 image this gives 24, while GetChromeIndex
			/// gives 16.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static int GetChromeWidth(object target)
			{
				return ((Image)target).Height;
			}

			/// <summary>
			/// Copies the source rectangle (sourceX, sourceY, sourceWidth, sourceHeight) into
			/// destination, scaling if the sizes differ. Attributes may be null for a plain copy.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void DrawChromeImage(object graphics, object image, Rectangle destination, int sourceX, int sourceY, int sourceWidth, int sourceHeight, GraphicsUnit unit, object attributes)
			{
				((Graphics)graphics).DrawImage((Image)image, destination, sourceX, sourceY, sourceWidth, sourceHeight, unit, (ImageAttributes)attributes);
			}

			/// <summary>
			/// Dispatches to the virtual GetChromeImage of the given renderer. The base version
			/// returns null, so callers must allow a missing image.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object CreateChromeImage(object renderer, FormWindowState windowState, bool active, bool hot, bool pressed, int index)
			{
				// The call is virtual, so the renderer's own override runs. Both
				// ImageChromeRenderer and GlassChromeRenderer override it to return null, and
				// PlainChromeRenderer inherits the base null. A null renderer throws
				// NullReferenceException; any other type throws InvalidCastException.
				return ((ChromeRendererBase)renderer).GetChromeImage(windowState, active, hot, pressed, index);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void InitializeChromeDefaults()
			{
			}

			/// <summary>
			/// Subclasses override this to return an image for the window state, the
			/// active/hot/pressed flags and an index. Null means no image.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			protected virtual Image GetChromeImage(FormWindowState windowState, bool active, bool hot, bool pressed, int index)
			{
				return null;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public bool IsGlowEnabled()
			{
				// Returns true without reading glowEnabled.
				return true;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public bool IsPointInChrome(Point point)
			{
				// Returns false for every point, so no point counts as inside the chrome through
				// this method.
				return false;
			}

			/// <summary>
			/// DrawWindowState in the outer class forwards to this method. Its body draws nothing
			/// on the graphics passed in.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public void DrawChrome(Graphics graphics, FormWindowState windowState, bool active, int index)
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public Rectangle ChromeBounds()
			{
				return chromeBounds;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public void SetChromeBounds(Rectangle value)
			{
				chromeBounds = value;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public bool IsChromeActive()
			{
				return chromeActive;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public void SetChromeActive(bool value)
			{
				chromeActive = value;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public bool IsChromeFocused()
			{
				return chromeFocused;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			protected void SetChromeFocused(bool value)
			{
				chromeFocused = value;
			}

			/// <summary>
			/// The eight arrays are neither stored nor checked, so null arrays are accepted and the
			/// image slots stay null.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public ChromeRendererBase(Image[] images1, Image[] images2, Image[] images3, Image[] images4, Image[] images5, Image[] images6, Image[] images7, Image[] images8)
			{
			}

			/// <summary>
			/// None of the three subclasses declares a constructor, so their implicit default
			/// constructors chain to this one.
			/// </summary>
			protected ChromeRendererBase()
			{
			}
		}

		/// <summary>
		/// Renderer variant that supplies no images. Its region handle is IntPtr.Zero.
		/// </summary>
		private class PlainChromeRenderer : ChromeRendererBase
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			static PlainChromeRenderer()
			{
				// Creating the first PlainChromeRenderer runs this initializer first and
				// ChromeRendererBase's own one afterwards, when the base instance constructor
				// runs, so InitializePlainDefaults must not rely on InitializeChromeDefaults
				// having run.
				InitializePlainDefaults();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void ResetPlainState()
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public override void ApplyFormChrome(Form form)
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public override NativeTypes.WindowRegion GetFormRegion(Form form)
			{
				return default(NativeTypes.WindowRegion);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public override IntPtr GetRegionHandle()
			{
				// IntPtr.Zero stands for no region handle. Callers must check for it before use.
				return IntPtr.Zero;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static bool IsPlainStyleEnabled()
			{
				// Returns true without reading any state. IsPlainTextEnabled and
				// IsPlainFormAllowed below do the same, and IsPlainFormAllowed ignores its target,
				// so null is accepted.
				return true;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static bool IsPlainTextEnabled()
			{
				return true;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static bool IsPlainFormAllowed(object target)
			{
				return true;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static FormBorderStyle GetPlainBorderStyle(object target)
			{
				// The cast requires an Office2007Form. Any other object throws
				// InvalidCastException.
				return ((Office2007Form)target).FormBorderStyle;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static IntPtr GetPlainHandle(long value)
			{
				// On a 32-bit process, a value outside the Int32 range throws OverflowException.
				return new IntPtr(value);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void InitializePlainDefaults()
			{
			}
		}

		/// <summary>
		/// Renderer variant that keeps four cached image slots of its own, in addition to the base
		/// slots.
		/// </summary>
		private class ImageChromeRenderer : ChromeRendererBase
		{
			/// <summary>
			/// Four more untyped slots that belong to this class alone. Nothing here assigns them,
			/// so they stay null.
			/// </summary>
			private object cachedImage1;

			private object cachedImage2;

			private object cachedImage3;

			private object cachedImage4;

			[MethodImpl(MethodImplOptions.NoInlining)]
			protected override Image GetChromeImage(FormWindowState windowState, bool active, bool hot, bool pressed, int index)
			{
				// Returns null for every combination of state, flags and index, so
				// CreateChromeImage yields null for this renderer too.
				return null;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public override void ApplyFormChrome(Form form)
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public override NativeTypes.WindowRegion GetFormRegion(Form form)
			{
				return default(NativeTypes.WindowRegion);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public override IntPtr GetRegionHandle()
			{
				return IntPtr.Zero;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			static ImageChromeRenderer()
			{
				InitializeImageDefaults();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void ResetImageState()
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static bool IsImageStyleEnabled()
			{
				return true;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static bool IsImageTextEnabled()
			{
				return true;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static bool IsImageFormAllowed(object target)
			{
				return true;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static bool IsImageFormLocked(object target)
			{
				// Returns true whatever target it gets, including null.
				return true;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static FormBorderStyle GetImageBorderStyle(object target)
			{
				// The cast is to Form, so any Form subclass is accepted here, whereas
				// GetPlainBorderStyle accepts only an Office2007Form.
				return ((Form)target).FormBorderStyle;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static FormWindowState GetImageWindowState(object target)
			{
				// Reads the current WindowState, such as Normal, Maximized or Minimized, of the
				// form passed in.
				return ((Form)target).WindowState;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static IntPtr GetImageHandle(long value)
			{
				// Converts as GetPlainHandle does: a value of 0x100000000 fits in a 64-bit process
				// but throws OverflowException in a 32-bit one.
				return new IntPtr(value);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void InitializeImageDefaults()
			{
			}
		}

		/// <summary>
		/// Same layout as ImageChromeRenderer, with separate static state.
		/// </summary>
		private class GlassChromeRenderer : ChromeRendererBase
		{
			/// <summary>
			/// Separate fields from ImageChromeRenderer's, with the same four-slot layout; nothing
			/// here assigns them either.
			/// </summary>
			private object cachedImage1;

			private object cachedImage2;

			private object cachedImage3;

			private object cachedImage4;

			[MethodImpl(MethodImplOptions.NoInlining)]
			protected override Image GetChromeImage(FormWindowState windowState, bool active, bool hot, bool pressed, int index)
			{
				// Returns null in every case, as ImageChromeRenderer does.
				return null;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public override void ApplyFormChrome(Form form)
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public override NativeTypes.WindowRegion GetFormRegion(Form form)
			{
				return default(NativeTypes.WindowRegion);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public override IntPtr GetRegionHandle()
			{
				return IntPtr.Zero;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			static GlassChromeRenderer()
			{
				// As with the other renderers, this initializer runs before ChromeRendererBase's
				// when the first GlassChromeRenderer is created.
				InitializeGlassDefaults();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void ResetGlassState()
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static bool IsGlassStyleEnabled()
			{
				return true;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static bool IsGlassTextEnabled()
			{
				return true;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static bool IsGlassFormAllowed(object target)
			{
				return true;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static bool IsGlassFormLocked(object target)
			{
				return true;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static FormBorderStyle GetGlassBorderStyle(object target)
			{
				// The Form cast accepts any form; a null target throws NullReferenceException.
				return ((Form)target).FormBorderStyle;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static FormWindowState GetGlassWindowState(object target)
			{
				return ((Form)target).WindowState;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static IntPtr GetGlassHandle(long value)
			{
				return new IntPtr(value);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void InitializeGlassDefaults()
			{
			}
		}

		/// <summary>
		/// Per-instance state follows. The fields from here to captionHeight hold the public
		/// Appearance properties.
		/// </summary>
		private static int frameBorderSize;

		/// <summary>
		/// The type initializer sets this to 8, four times the 2 px used for frameBorderSize and
		/// frameCornerSize.
		/// </summary>
		private static int resizeBorderSize;

		private static int frameCornerSize;

		/// <summary>
		/// The getters of the matching public properties return true without reading these fields,
		/// and the setters store nothing, so the fields keep their default of false.
		/// </summary>
		private bool useClearTypeText;

		private bool applyStyleToWindowChrome;

		private bool applyStyleToToolStrips;

		private int captionHeight;

		private int frameWidth;

		private int frameHeight;

		private bool isActive;

		/// <summary>
		/// Window state seen at the last update. Comparing against it lets a change between normal,
		/// maximized and minimized be noticed.
		/// </summary>
		private FormWindowState lastWindowState;

		private StatusStrip statusStrip;

		private StatusStrip sizingStatusStrip;

		/// <summary>
		/// The FormVisualStyle getter returns default(VisualStyle) and does not read this field.
		/// </summary>
		private VisualStyle visualStyle;

		/// <summary>
		/// Slots 0 to 2 hold opaque RGB colours, and slots 3 to 5 hold Color.Transparent from
		/// GetEmptyColor.
		/// </summary>
		private static Color[] activeCaptionTextColors;

		private static Color[] inactiveCaptionTextColors;

		private static Color[] captionHighlightColors;

		private static Color[] inactiveBorderColors;

		private static Color[] frameOuterColors;

		private static Color[] frameInnerColors;

		private static Color[] frameMiddleColors;

		private static Color[] frameEdgeColors;

		private static Color[] frameLightColors;

		private static Color[] statusTextColors;

		private static Color[] statusInactiveTextColors;

		/// <summary>
		/// Renderers selected by style. Each set of images is passed to the eight-array
		/// ChromeRendererBase constructor.
		/// </summary>
		private ChromeRendererBase[] renderers;

		/// <summary>
		/// The parameterless constructor assigns none of these twenty-two arrays, so each stays
		/// null after construction.
		/// </summary>
		private Image[] imageSet1;

		private Image[] imageSet2;

		private Image[] imageSet3;

		private Image[] imageSet4;

		private Image[] imageSet5;

		private Image[] imageSet6;

		private Image[] imageSet7;

		private Image[] imageSet8;

		private Image[] imageSet9;

		private Image[] imageSet10;

		private Image[] imageSet11;

		private Image[] imageSet12;

		private Image[] imageSet13;

		private Image[] imageSet14;

		private Image[] imageSet15;

		private Image[] imageSet16;

		private Image[] imageSet17;

		private Image[] imageSet18;

		private Image[] imageSet19;

		private Image[] imageSet20;

		private Image[] imageSet21;

		private Image[] imageSet22;

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeChrome()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Office2007Form()
		{
		}

		/// <summary>
		/// Leaves the ref argument unchanged and returns Rectangle.Empty, (0,0,0,0), for any
		/// bounds.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private Rectangle AdjustFrameBounds(ref Rectangle bounds)
		{
			return Rectangle.Empty;
		}

		/// <summary>
		/// Returns null for any bounds, so a caller must check the result before adding it to a
		/// Region or disposing it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private GraphicsPath CreateFramePath(Rectangle bounds)
		{
			return null;
		}

		/// <summary>
		/// Also returns null for any bounds, so a caller must check the result before assigning it
		/// to a form or disposing it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private Region CreateFrameRegion(Rectangle bounds)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private GraphicsPath CreateBottomRoundedPath(Rectangle bounds)
		{
			// Builds an outline with square top corners and bottom corners cut at 45 degrees, 3 px
			// along each side. For bounds (0,0,100,20) the right edge stops at (100,17) and runs
			// diagonally to (97,20). Width or height under 6 px makes the cuts overlap.
			GraphicsPath graphicsPath = new GraphicsPath();
			// Segments run clockwise from the top-left corner. Each one starts where the previous
			// one ended, so the figure stays connected without StartFigure.
			graphicsPath.AddLine(bounds.Left, bounds.Top, bounds.Right, bounds.Top);
			// Right edge down to 3 px above the bottom: for bounds (0,0,100,20) this runs from
			// (100,0) to (100,17).
			graphicsPath.AddLine(bounds.Right, bounds.Top, bounds.Right, bounds.Bottom - 3);
			graphicsPath.AddLine(bounds.Right, bounds.Bottom - 3, bounds.Right - 3, bounds.Bottom);
			// Bottom edge between the two cuts, from (97,20) to (3,20) in the same example.
			graphicsPath.AddLine(bounds.Right - 3, bounds.Bottom, bounds.Left + 3, bounds.Bottom);
			// Bottom-left cut, from (3,20) up to (0,17).
			graphicsPath.AddLine(bounds.Left + 3, bounds.Bottom, bounds.Left, bounds.Bottom - 3);
			// The left edge goes back up to (Left,Top), the first point added, so the outline
			// meets its own start.
			graphicsPath.AddLine(bounds.Left, bounds.Bottom - 3, bounds.Left, bounds.Top);
			// The caller owns the returned GraphicsPath and must dispose it.
			return graphicsPath;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private GraphicsPath CreateTopRoundedPath(Rectangle bounds)
		{
			// Mirror of CreateBottomRoundedPath: the top corners are cut by 3 px and the bottom
			// ones are square. For bounds (0,0,100,20) it starts at (0,3) and reaches (3,0).
			GraphicsPath graphicsPath = new GraphicsPath();
			// The outline starts on the left edge, below the cut corner. It ends at (Left,Top),
			// not (Left,Top+3), so the last step to the start point is a closing gap and not an
			// added segment.
			graphicsPath.AddLine(bounds.Left, bounds.Top + 3, bounds.Left + 3, bounds.Top);
			// Top edge between the cuts: for bounds (0,0,100,20) this runs from (3,0) to (97,0).
			graphicsPath.AddLine(bounds.Left + 3, bounds.Top, bounds.Right - 3, bounds.Top);
			// Top-right cut, from (97,0) down to (100,3).
			graphicsPath.AddLine(bounds.Right - 3, bounds.Top, bounds.Right, bounds.Top + 3);
			// Right edge over its full remaining length, from (100,3) to (100,20), because the
			// bottom corners are square.
			graphicsPath.AddLine(bounds.Right, bounds.Top + 3, bounds.Right, bounds.Bottom);
			// Bottom edge from right to left, from (100,20) to (0,20).
			graphicsPath.AddLine(bounds.Right, bounds.Bottom, bounds.Left, bounds.Bottom);
			graphicsPath.AddLine(bounds.Left, bounds.Bottom, bounds.Left, bounds.Top);
			return graphicsPath;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			// Passes the flag through to ChromeForm.Dispose and releases nothing itself.
			base.Dispose(disposing);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private int CalculateCaptionHeight()
		{
			// Returns 0 for every form state and does not change captionHeight.
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private FormWindowState GetLastWindowState()
		{
			// Returns the stored value, which reads FormWindowState.Normal until lastWindowState
			// is assigned.
			return lastWindowState;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void OnControlAdded(ControlEventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void OnControlRemoved(ControlEventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void OnLoad(EventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void OnResize(EventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnFormActivated(object sender, EventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnFormDeactivated(object sender, EventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool CanDrawChrome()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateFrameRegion()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ApplyFrameRegion(Region region)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private int GetCaptionButtonWidth(Rectangle bounds)
		{
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateToolStripRenderers()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override bool IsPointInCaption(Point point)
		{
			// Reports every point as inside the caption.
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void UpdateNonClientArea()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override IntPtr GetHitTestCode(Point point)
		{
			// Returns IntPtr.Zero for every point.
			return IntPtr.Zero;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override bool IsPointOnSizeGrip(Point point)
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override bool IsPointOnCloseButton(Point point)
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void DrawNonClientFrame()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void HandleMouseDown(Point point)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void PaintChrome(Graphics graphics, Rectangle bounds)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void ResetChromeState()
		{
		}

		[Category("Appearance"), Description("Should the Office 2007 renderer draw text using ClearType."), DefaultValue(true)]
		public bool UseClearTypeText
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// The getter returns true, which equals DefaultValue(true), so the designer sees
				// no change from the default and writes nothing for this property.
				return true;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[Category("Appearance"), Description("Should the Style be applied to the window chrome."), DefaultValue(true)]
		public bool ApplyStyleToWindowChrome
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Returns true, matching the DefaultValue attribute, so the designer does not
				// serialize the property.
				return true;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[Category("Appearance"), Description("Should the Style be used to render ToolStrips."), DefaultValue(true)]
		public bool ApplyStyleToToolStrips
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Goes through GetApplyStyleToToolStrips, which returns true, matching
				// DefaultValue(true).
				return GetApplyStyleToToolStrips();
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool GetApplyStyleToToolStrips()
		{
			return true;
		}

		/// <summary>
		/// The default comes from the attribute: a VisualStyle named Office2007Blue. The designer
		/// compares against this to decide whether to serialize the property.
		/// </summary>
		[Category("Appearance"), Description("VisualStyle that shoudl be applied to the Form."), DefaultValue(typeof(VisualStyle), "Office2007Blue")]
		public virtual VisualStyle FormVisualStyle
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Returns default(VisualStyle) and ignores the visualStyle field. The property is
				// virtual, so a subclass can override it.
				return default(VisualStyle);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		/// <summary>
		/// Type initializer. The two calls run before any field below is assigned, so they must not
		/// read the sizes or colour tables; those are still zero or null at that point.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		static Office2007Form()
		{
			ResetStyleDefaults();
			ApplyDefaultPalette();
			// Frame and corner sizes are in pixels and shared by every instance, because they are
			// static.
			frameBorderSize = 2;
			// The resize band is 8 px, wider than the 2 px frame border, so a pointer can grab the
			// edge outside the drawn frame.
			resizeBorderSize = 8;
			frameCornerSize = 2;
			// Every colour table below holds exactly six entries, and all tables are read with the
			// same slot number. A new table, or a new entry in one table, needs matching entries
			// in all the others so that one index never runs past the end.
			activeCaptionTextColors = new Color[] { CreateRgbColor(59, 90, 130), CreateRgbColor(152, 152, 152), CreateRgbColor(47, 47, 47), GetEmptyColor(), GetEmptyColor(), GetEmptyColor() };
			// Slots 0 to 2 are lighter than the matching active entries: slot 0 is (151,165,183)
			// here against (59,90,130) for the active caption.
			inactiveCaptionTextColors = new Color[] { CreateRgbColor(151, 165, 183), CreateRgbColor(204, 204, 204), CreateRgbColor(146, 146, 146), GetEmptyColor(), GetEmptyColor(), GetEmptyColor() };
			// Slots 3 to 5 come from GetAccentColor, which also returns Color.Transparent. They
			// only resemble a real accent if that method is changed.
			captionHighlightColors = new Color[] { CreateRgbColor(59, 90, 130), CreateRgbColor(53, 110, 176), CreateRgbColor(174, 209, 226), GetAccentColor(), GetAccentColor(), GetAccentColor() };
			// Here slots 3 to 5 are a solid grey (160,160,160), not transparent, so inactive
			// borders stay visible in every slot.
			inactiveBorderColors = new Color[] { CreateRgbColor(151, 165, 183), CreateRgbColor(138, 138, 138), CreateRgbColor(225, 225, 213), CreateRgbColor(160, 160, 160), CreateRgbColor(160, 160, 160), CreateRgbColor(160, 160, 160) };
			// The five frame tables share one colour, (99,108,135), across slots 3 to 5. Those
			// slots therefore draw a flat single-colour frame, while slots 0 to 2 get graded
			// edges.
			frameOuterColors = new Color[] { CreateRgbColor(177, 198, 225), CreateRgbColor(222, 221, 222), CreateRgbColor(77, 77, 77), CreateRgbColor(99, 108, 135), CreateRgbColor(99, 108, 135), CreateRgbColor(99, 108, 135) };
			// For slot 2 the five frame tables give outer (77,77,77), inner (159,159,159), middle
			// (153,153,153), edge (102,102,102) and light (171,171,171), one grey per frame layer.
			frameInnerColors = new Color[] { CreateRgbColor(204, 214, 226), CreateRgbColor(240, 240, 240), CreateRgbColor(159, 159, 159), CreateRgbColor(99, 108, 135), CreateRgbColor(99, 108, 135), CreateRgbColor(99, 108, 135) };
			frameMiddleColors = new Color[] { CreateRgbColor(204, 216, 232), CreateRgbColor(230, 229, 229), CreateRgbColor(153, 153, 153), CreateRgbColor(99, 108, 135), CreateRgbColor(99, 108, 135), CreateRgbColor(99, 108, 135) };
			frameEdgeColors = new Color[] { CreateRgbColor(194, 217, 247), CreateRgbColor(187, 186, 186), CreateRgbColor(102, 102, 102), CreateRgbColor(99, 108, 135), CreateRgbColor(99, 108, 135), CreateRgbColor(99, 108, 135) };
			frameLightColors = new Color[] { CreateRgbColor(212, 222, 236), CreateRgbColor(224, 224, 224), CreateRgbColor(171, 171, 171), CreateRgbColor(99, 108, 135), CreateRgbColor(99, 108, 135), CreateRgbColor(99, 108, 135) };
			// Slot 0 equals slot 0 of activeCaptionTextColors, (59,90,130), but slot 1 differs:
			// (114,120,128) here against (152,152,152).
			statusTextColors = new Color[] { CreateRgbColor(59, 90, 130), CreateRgbColor(114, 120, 128), CreateRgbColor(47, 47, 47), GetEmptyColor(), GetEmptyColor(), GetEmptyColor() };
			// Slot 2, (146,146,146), equals slot 2 of inactiveCaptionTextColors. Slots 3 to 5 are
			// transparent, so text drawn with them does not show.
			statusInactiveTextColors = new Color[] { CreateRgbColor(192, 198, 206), CreateRgbColor(180, 185, 192), CreateRgbColor(146, 146, 146), GetEmptyColor(), GetEmptyColor(), GetEmptyColor() };
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsFeatureEnabled(int value)
		{
			// True only for zero.
			return value == 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ResolveHostHandle(MISANO.VODM563239.VODM432521.ImageResourceId resource)
		{
			// Returns null for any resource, so callers must allow a null result.
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsDwmCompositionEnabled()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsVisualStylesEnabled()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ApplyDefaultPalette()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void DisposeResource(object target)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Size GetDefaultIconSize()
		{
			// Returns the system minimum window size, not an icon metric.
			return SystemInformation.MinimumWindowSize;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static RightToLeft GetRightToLeftMode(object target)
		{
			// The cast is to ToolStripItem, so passing a Control such as a ToolStrip throws
			// InvalidCastException.
			return ((ToolStripItem)target).RightToLeft;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsMdiChild(object target)
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBoundsInternal(object target, int x, int y, int width, int height)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static FormBorderStyle GetBorderStyle(object target)
		{
			// Any Form is accepted. A null target throws NullReferenceException.
			return ((Form)target).FormBorderStyle;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetCaptionButtonCount(object target)
		{
			// Unboxes a Rectangle and returns its Right edge, X plus Width: for (10,20,30,40) that
			// is 40. A null target throws NullReferenceException on unboxing; any other type
			// throws InvalidCastException.
			return ((Rectangle)target).Right;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetTitleBarHeight(object target)
		{
			// Unboxes a Rectangle and returns its Top, which is Y: for (10,20,30,40) that is 20.
			return ((Rectangle)target).Top;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RefreshControl(object target)
		{
			((Control)target).CreateControl();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlVisibility(object target, bool value)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsControlEnabled(object target)
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static DockStyle GetDockStyle(object target)
		{
			// Reads the strip's Dock. The cast is to ToolStrip, so other controls throw
			// InvalidCastException.
			return ((ToolStrip)target).Dock;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetMinimumHeight(object target)
		{
			// Returns the strip's Width in pixels: for a strip 200 wide and 25 high the result is
			// 200.
			return ((ToolStrip)target).Width;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static IntPtr GetWindowHandle(object target)
		{
			// Reading Handle creates the native window if it does not yet exist. Calling this too
			// early forces handle creation.
			return ((Control)target).Handle;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetParentControl(object target)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AttachHandler(object target, object argument)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void DetachHandler(object target, object argument)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void NotifyStateChanged(object target, object argument)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void UpdateLayoutBounds(object target, object argument)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetRenderer(object target, object argument)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InvalidateRegion(object target, object argument)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsMaximizedState(object target)
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetCurrentRenderer(object target)
		{
			// Returns the strip's ToolStripLayoutStyle boxed as object, so callers must unbox it
			// to that enum.
			return ((ToolStrip)target).LayoutStyle;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsTopLevel(object target)
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetActiveForm(object target)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetOwnerForm(object target, object argument)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ClearSavedState(object target)
		{
			((ToolStrip)target).CreateControl();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void CopyBounds(object target, object argument)
		{
			((Control)target).BackColor = (Color)argument;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsFormActive(object target)
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetClientRectangle(object target, Rectangle bounds)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool HasCaptionButtons(object target)
		{
			// Reads ToolStripItem.Enabled, so a disabled item gives false whatever buttons exist.
			return ((ToolStripItem)target).Enabled;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetCaptionState(object target)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object CreateDefaultRenderer()
		{
			// Returns the boxed bool from ToolStripManager.VisualStylesEnabled.
			return ToolStripManager.VisualStylesEnabled;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object FindRenderer(object target)
		{
			// Returns the strip's ToolStripRenderMode boxed as object; GetToolStripRenderMode
			// below returns the same value unboxed.
			return ((ToolStrip)target).RenderMode;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetStyleIndex(object target)
		{
			// Unboxes a Rectangle and returns its Left, which is X: for (10,20,30,40) that is 10.
			return ((Rectangle)target).Left;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetToolStripRenderMode(ToolStripManagerRenderMode renderMode)
		{
			// ToolStripManager.RenderMode is process-wide. Setting it affects every ToolStrip that
			// uses ManagerRenderMode, not only those on this form.
			ToolStripManager.RenderMode = renderMode;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMenuVisible(object target, bool value)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsMenuActive(object target)
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsToolStripVisible(object target)
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsRenderingEnabled(object target)
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsDrawingEnabled(object target)
		{
			// Control.Visible also reports false when any parent is hidden, so a panel with its
			// own Visible flag set still gives false on a hidden form.
			return ((ToolStripPanel)target).Visible;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Rectangle GetCaptionBounds(object target)
		{
			// Bounds are in the parent's client coordinates, not screen coordinates.
			return ((ToolStripPanel)target).Bounds;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCaptionVisible(object target, bool value)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static IntPtr GetNativeHandle(object target)
		{
			return IntPtr.Zero;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static IntPtr CreateHandleFromValue(long value)
		{
			return new IntPtr(value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMaximizeButtonState(object target, bool value)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool HitTestControl(object target, Point point)
		{
			// Rectangle.Contains includes the left and top edges but not the right and bottom
			// ones. For (0,0,10,10) the point (10,5) is outside.
			return ((Rectangle)target).Contains(point);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static NativeTypes.WindowRegion ResolveButtonState(object target, object form)
		{
			return default(NativeTypes.WindowRegion);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsButtonPressed(object target)
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void DrawButtonImage(object graphics, object image, int x, int y, int width, int height)
		{
			((Graphics)graphics).DrawImage((Image)image, x, y, width, height);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int ComputeMaxValue(int first, int second)
		{
			// Ties return the first argument. For (5,5) that is 5; for (3,7) it is 7.
			return (first >= second) ? first : second;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static ToolStripRenderMode GetToolStripRenderMode(object target)
		{
			return ((ToolStrip)target).RenderMode;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object CreateRenderState()
		{
			// Returns the same boxed bool as CreateDefaultRenderer.
			return ToolStripManager.VisualStylesEnabled;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCaptionHeight(object target, int value)
		{
			((ToolStripPanel)target).Height = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetButtonSpacing(object target, int value)
		{
			((ToolStripPanel)target).Width = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetButtonSpacing(object target)
		{
			return ((ToolStripPanel)target).Width;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void OffsetDrawing(object graphics, float dx, float dy)
		{
			((Graphics)graphics).TranslateTransform(dx, dy);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFocusTarget(object target, object argument)
		{
			((ToolStrip)target).Dock = (DockStyle)argument;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetParentForm(object target, object argument)
		{
			((ToolStrip)target).BackColor = (Color)argument;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void MergeLayoutItems(object target, object first, object second)
		{
			((ToolStrip)target).Paint += (PaintEventHandler)first + (PaintEventHandler)second;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ReleaseImage(object target)
		{
			((Control)target).CreateControl();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color CreateRgbColor(int red, int green, int blue)
		{
			// Alpha is always 255. Components outside 0 to 255 make Color.FromArgb throw
			// ArgumentException.
			return Color.FromArgb(red, green, blue);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void DrawCaptionBackground(object renderer, object image, Rectangle bounds)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void DrawCaptionBorder(object graphics, VisualStyle style, Rectangle drawRect, object state, bool status, bool block)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetCaptionIndex(object target)
		{
			return ((Rectangle)target).Bottom;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void DrawCaptionText(object graphics, object image, Rectangle destination, Rectangle source, GraphicsUnit unit)
		{
			((Graphics)graphics).DrawImage((Image)image, destination, source, unit);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void DrawIconBounds(object graphics, object brush, Rectangle bounds)
		{
			((Graphics)graphics).FillRectangle((Brush)brush, bounds);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetIconImage(object target)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsIconVisible(object target)
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTextTrimming(object format, StringTrimming value)
		{
			((StringFormat)format).Trimming = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTextFormatFlags(object format, StringFormatFlags value)
		{
			((StringFormat)format).FormatFlags = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTextAlignment(object format, StringAlignment value)
		{
			((StringFormat)format).Alignment = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetLineAlignment(object format, StringAlignment value)
		{
			((StringFormat)format).LineAlignment = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static float GetTextSize(object font)
		{
			// Size is in the font's own unit, not always points.
			return ((Font)font).Size;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object CreateStringFormat()
		{
			// Returns FontStyle.Regular boxed as object, so passing this result to the SetText
			// helpers above throws InvalidCastException in their StringFormat cast.
			return FontStyle.Regular;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object CreateCaptionFont(object font, float size, FontStyle newStyle, GraphicsUnit unit, byte gdiCharSet)
		{
			// Returns null for any arguments, so callers must allow a missing font.
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void DrawTextLine(object graphics, object text, object font, object brush, RectangleF layoutRectangle, object format)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void DrawWindowState(object renderer, object graphics, FormWindowState windowState, bool active, int index)
		{
			((ChromeRendererBase)renderer).DrawChrome((Graphics)graphics, windowState, active, index);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetStyleDefaults()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetEmptyColor()
		{
			// Transparent (alpha 0), not Color.Empty. Checks with IsEmpty will not treat these
			// entries as unset.
			return Color.Transparent;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetAccentColor()
		{
			// Color.Transparent has alpha 0, so a caption highlight drawn from slots 3 to 5 leaves
			// the background showing through.
			return Color.Transparent;
		}
	}
}
