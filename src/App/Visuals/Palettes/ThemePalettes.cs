/*
 * Supplies the colors that UI elements use for a given VisualStyle. Each Get method switches on
 * the style and returns one of three things: a fixed color, a SystemColors value, or an entry from
 * one of the static three-entry palette arrays at colorSchemeIndex, sometimes passed through
 * ControlPaint.Light, LightLight or Dark. The static constructor fills every array once for the
 * type, so all instances share them and each instance holds only its own index. Constructing an
 * instance calls UpdateColorScheme, which sets the index to 0 and attaches a handler to
 * SystemEvents.UserPreferenceChanged. That handler and ResetPalettes repeat the same step, and
 * Dispose detaches the handler.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.Win32;

namespace App.Visuals.Palettes
{
	public class ThemePalettes : IDisposable
	{
		/// <summary>
		/// Row selector into every palette array for this instance; it must stay within 0..2
		/// because each array has three entries. Only UpdateColorScheme assigns it, and always to
		/// 0, so every getter currently reads the first entry of each array.
		/// </summary>
		private int colorSchemeIndex;

		/// <summary>
		/// The palette arrays are static and filled by the static constructor before first use, and
		/// all instances share them. Entry i of each array belongs to scheme i.
		/// </summary>
		private static Color[] backgroundColors;

		/// <summary>
		/// Base for GetTabColor and, darkened, for GetFocusColor when the style is neither an
		/// accent nor Classic.
		/// </summary>
		private static Color[] tabColors;

		private static Color[] windowColors;

		private static Color[] checkBoxColors;

		private static Color[] highlightColors;

		private static Color[] titleBarColors;

		private static Color[] classicColors;

		private static Color[] toolbarColors;

		private static Color[] tooltipColors;

		private static Color[] linkColors;

		private static Color[] radioColors;

		private static Color[] shadowColors;

		private static Color[] surfaceColors;

		/// <summary>
		/// Read by both GetGridRowColor and GetScrollBarColor, so grid rows and scroll bars get the
		/// same color for every non-Classic style.
		/// </summary>
		private static Color[] gridRowColors;

		private static Color[] gridHeaderColors;

		private static Color[] lightRowColors;

		/// <summary>
		/// Read by both GetDisabledColor and GetCheckedColor, so those two return the same color
		/// for every style.
		/// </summary>
		private static Color[] lightBackColors;

		private static Color[] midAccentColors;

		private static Color[] hoverGlowColors;

		/// <summary>
		/// All three entries are (255,173,86), so anything read from this array does not depend on
		/// the index. GetCaptionColor uses it directly, and the highlight, margin and list-item
		/// getters use it through ControlPaint.
		/// </summary>
		private static Color[] captionColors;

		private static Color[] progressColors;

		private static Color[] progressLightColors;

		private static Color[] progressDarkColors;

		private static Color[] checkMarkColors;

		private static Color[] paperColors;

		/// <summary>
		/// Holds the same three values as blueAccentColors. As a result, the default branch of
		/// GetSelectedTextColor matches its Accent1 branch at every index.
		/// </summary>
		private static Color[] selectedTextColors;

		private static Color[] glowColors;

		private static Color[] darkAccentColors;

		/// <summary>
		/// Shared by the themed branches of GetMenuColor, GetHoverColor and GetPanelColor.
		/// pressedColors holds the same values, so for themed styles the pressed color equals the
		/// menu color.
		/// </summary>
		private static Color[] borderColors;

		private static Color[] iconColors;

		/// <summary>
		/// Default base for the hover color, and for the lightened check box and darkened radio
		/// colors.
		/// </summary>
		private static Color[] lightAccentColors;

		private static Color[] pressedColors;

		private static Color[] paleColors;

		private static Color[] deepColors;

		private static Color[] whiteColors;

		private bool disposed;

		private static Color[] hotTrackColors;

		private static Color[] lightOrangeColors;

		/// <summary>
		/// First of eight accent arrays that the text, tab, selected-text, grid-selection and focus
		/// getters map in order to Accent1 through Accent8: blue accent, light orange, pale yellow,
		/// peach, apricot, orange, dark orange, cream.
		/// </summary>
		private static Color[] blueAccentColors;

		private static Color[] paleYellowColors;

		private static Color[] peachColors;

		private static Color[] apricotColors;

		private static Color[] orangeColors;

		private static Color[] darkOrangeColors;

		private static Color[] creamColors;

		/// <summary>
		/// Runs UpdateColorScheme so the index is valid and the preference handler is attached
		/// before any getter is called. The static event then holds a delegate to this instance,
		/// which keeps the instance referenced until Dispose removes it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ThemePalettes()
		{
			UpdateColorScheme();
		}

		/// <summary>
		/// The three themed styles share borderColors, so Themed at index 0 gives (106,140,203).
		/// Native follows the system ControlDark. Every other style, Classic and the accents
		/// included, gets the fixed (241,239,226).
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Color GetMenuColor(VisualStyle style)
		{
			switch (style)
			{
			case VisualStyle.Themed:
			case VisualStyle.ThemedFlat:
			case VisualStyle.ThemedGradient:
				return borderColors[colorSchemeIndex];
			case VisualStyle.Native:
				return SystemColors.ControlDark;
			default:
				return Color.FromArgb(241, 239, 226);
			}
		}

		/// <summary>
		/// The special cases here differ from GetMenuColor. Standard, not the default branch, gets
		/// (241,239,226), and every remaining style, including Native and Classic, gets
		/// ControlLightLight. Themed gives (138,134,122) at any index because the three toolbar
		/// entries are equal.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Color GetToolbarColor(VisualStyle style)
		{
			switch (style)
			{
			case VisualStyle.Themed:
			case VisualStyle.ThemedFlat:
			case VisualStyle.ThemedGradient:
				return toolbarColors[colorSchemeIndex];
			case VisualStyle.Standard:
				return Color.FromArgb(241, 239, 226);
			default:
				return SystemColors.ControlLightLight;
			}
		}

		/// <summary>
		/// Only Classic is handled specially. Any other style, including values not named anywhere,
		/// reads titleBarColors, which gives (254,254,251) at index 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Color GetTitleBarColor(VisualStyle style)
		{
			if (style == VisualStyle.Classic)
			{
				return Color.White;
			}
			return titleBarColors[colorSchemeIndex];
		}

		/// <summary>
		/// Same shape as GetTitleBarColor. Non-Classic styles give (158,190,245) at index 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Color GetGridHeaderColor(VisualStyle style)
		{
			if (style == VisualStyle.Classic)
			{
				return Color.White;
			}
			return gridHeaderColors[colorSchemeIndex];
		}

		/// <summary>
		/// Classic returns the system text color instead of a fill color. Other styles give
		/// (195,218,249) at index 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Color GetGridRowColor(VisualStyle style)
		{
			if (style == VisualStyle.Classic)
			{
				return SystemColors.ControlText;
			}
			return gridRowColors[colorSchemeIndex];
		}

		/// <summary>
		/// Accent styles return a LightLight tint of the same base that GetTextColor returns
		/// unchanged. For example, Accent1 at index 0 takes (0,45,150) and lightens it twice.
		/// Classic returns plain white without lightening, and every other style lightens
		/// highlightColors.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Color GetGridSelectionColor(VisualStyle style)
		{
			switch (style)
			{
			case VisualStyle.Accent1:
				return ControlPaint.LightLight(blueAccentColors[colorSchemeIndex]);
			case VisualStyle.Accent2:
				return ControlPaint.LightLight(lightOrangeColors[colorSchemeIndex]);
			case VisualStyle.Accent3:
				return ControlPaint.LightLight(paleYellowColors[colorSchemeIndex]);
			case VisualStyle.Accent4:
				return ControlPaint.LightLight(peachColors[colorSchemeIndex]);
			case VisualStyle.Accent5:
				return ControlPaint.LightLight(apricotColors[colorSchemeIndex]);
			case VisualStyle.Accent6:
				return ControlPaint.LightLight(orangeColors[colorSchemeIndex]);
			case VisualStyle.Accent7:
				return ControlPaint.LightLight(darkOrangeColors[colorSchemeIndex]);
			case VisualStyle.Accent8:
				return ControlPaint.LightLight(creamColors[colorSchemeIndex]);
			case VisualStyle.Classic:
				return Color.White;
			default:
				return ControlPaint.LightLight(highlightColors[colorSchemeIndex]);
			}
		}

		/// <summary>
		/// Reads no palette array, so the result is the same for any index. Themed styles follow
		/// ControlText, Native follows ControlDarkDark, and all others are black.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Color GetBorderColor(VisualStyle style)
		{
			switch (style)
			{
			case VisualStyle.Themed:
			case VisualStyle.ThemedFlat:
			case VisualStyle.ThemedGradient:
				return SystemColors.ControlText;
			case VisualStyle.Native:
				return SystemColors.ControlDarkDark;
			default:
				return Color.Black;
			}
		}

		/// <summary>
		/// Returns the accent base unchanged. GetGridSelectionColor returns LightLight of the same
		/// arrays and GetFocusColor returns Dark of them, so the three stay related shades. The
		/// default branch uses highlightColors, which gives (49,106,197) at index 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Color GetTextColor(VisualStyle style)
		{
			switch (style)
			{
			case VisualStyle.Accent1:
				return blueAccentColors[colorSchemeIndex];
			case VisualStyle.Accent2:
				return lightOrangeColors[colorSchemeIndex];
			case VisualStyle.Accent3:
				return paleYellowColors[colorSchemeIndex];
			case VisualStyle.Accent4:
				return peachColors[colorSchemeIndex];
			case VisualStyle.Accent5:
				return apricotColors[colorSchemeIndex];
			case VisualStyle.Accent6:
				return orangeColors[colorSchemeIndex];
			case VisualStyle.Accent7:
				return darkOrangeColors[colorSchemeIndex];
			case VisualStyle.Accent8:
				return creamColors[colorSchemeIndex];
			case VisualStyle.Classic:
				return Color.White;
			default:
				return highlightColors[colorSchemeIndex];
			}
		}

		/// <summary>
		/// There are four outcomes. Themed styles use borderColors, Native uses ControlDarkDark,
		/// and Classic uses white. Everything else, including the accents, uses lightAccentColors,
		/// which gives (147,181,231) at index 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Color GetHoverColor(VisualStyle style)
		{
			switch (style)
			{
			case VisualStyle.Themed:
			case VisualStyle.ThemedFlat:
			case VisualStyle.ThemedGradient:
				return borderColors[colorSchemeIndex];
			case VisualStyle.Native:
				return SystemColors.ControlDarkDark;
			case VisualStyle.Classic:
				return Color.White;
			default:
				return lightAccentColors[colorSchemeIndex];
			}
		}

		/// <summary>
		/// Only the three themed styles read pressedColors. Every other style, Native and Classic
		/// included, returns black.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Color GetPressedColor(VisualStyle style)
		{
			switch (style)
			{
			case VisualStyle.Themed:
			case VisualStyle.ThemedFlat:
			case VisualStyle.ThemedGradient:
				return pressedColors[colorSchemeIndex];
			default:
				return Color.Black;
			}
		}

		/// <summary>
		/// Has the same body as GetCheckedColor. Non-Classic styles give (218,234,253) at index 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Color GetDisabledColor(VisualStyle style)
		{
			if (style == VisualStyle.Classic)
			{
				return Color.White;
			}
			return lightBackColors[colorSchemeIndex];
		}

		/// <summary>
		/// Has the same body as GetDisabledColor, so checked and disabled items share a color.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Color GetCheckedColor(VisualStyle style)
		{
			if (style == VisualStyle.Classic)
			{
				return Color.White;
			}
			return lightBackColors[colorSchemeIndex];
		}

		/// <summary>
		/// Classic follows SystemColors.Control. Other styles reuse the grid row color.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Color GetScrollBarColor(VisualStyle style)
		{
			if (style == VisualStyle.Classic)
			{
				return SystemColors.Control;
			}
			return gridRowColors[colorSchemeIndex];
		}

		/// <summary>
		/// Same accent mapping as GetTextColor, but the default branch reads tabColors instead of
		/// highlightColors, which gives (229,229,215) at index 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Color GetTabColor(VisualStyle style)
		{
			switch (style)
			{
			case VisualStyle.Accent1:
				return blueAccentColors[colorSchemeIndex];
			case VisualStyle.Accent2:
				return lightOrangeColors[colorSchemeIndex];
			case VisualStyle.Accent3:
				return paleYellowColors[colorSchemeIndex];
			case VisualStyle.Accent4:
				return peachColors[colorSchemeIndex];
			case VisualStyle.Accent5:
				return apricotColors[colorSchemeIndex];
			case VisualStyle.Accent6:
				return orangeColors[colorSchemeIndex];
			case VisualStyle.Accent7:
				return darkOrangeColors[colorSchemeIndex];
			case VisualStyle.Accent8:
				return creamColors[colorSchemeIndex];
			case VisualStyle.Classic:
				return Color.White;
			default:
				return tabColors[colorSchemeIndex];
			}
		}

		/// <summary>
		/// Non-Classic styles give (251,251,249) at index 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Color GetTooltipColor(VisualStyle style)
		{
			if (style == VisualStyle.Classic)
			{
				return Color.White;
			}
			return tooltipColors[colorSchemeIndex];
		}

		/// <summary>
		/// Only detaches the preference handler, which releases the static event's reference to
		/// this instance. Removing a handler that is not attached has no effect, so a second call
		/// does nothing more.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Dispose()
		{
			SystemEvents.UserPreferenceChanged -= OnUserPreferenceChanged;
		}

		/// <summary>
		/// The themed branch and the default branch both return ControlText, so only Native
		/// differs.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Color GetStatusBarColor(VisualStyle style)
		{
			switch (style)
			{
			case VisualStyle.Themed:
			case VisualStyle.ThemedFlat:
			case VisualStyle.ThemedGradient:
				return SystemColors.ControlText;
			case VisualStyle.Native:
				return SystemColors.ControlDarkDark;
			default:
				return SystemColors.ControlText;
			}
		}

		/// <summary>
		/// Matches GetMenuColor, except that Classic is listed explicitly and gets ControlDark
		/// instead of the fixed (241,239,226).
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Color GetPanelColor(VisualStyle style)
		{
			switch (style)
			{
			case VisualStyle.Themed:
			case VisualStyle.ThemedFlat:
			case VisualStyle.ThemedGradient:
				return borderColors[colorSchemeIndex];
			case VisualStyle.Native:
				return SystemColors.ControlDark;
			case VisualStyle.Classic:
				return SystemColors.ControlDark;
			default:
				return Color.FromArgb(241, 239, 226);
			}
		}

		/// <summary>
		/// Only Native follows the system palette. Every other style gets the fixed (241,239,226).
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Color GetSeparatorColor(VisualStyle style)
		{
			switch (style)
			{
			case VisualStyle.Native:
				return SystemColors.ControlDark;
			default:
				return Color.FromArgb(241, 239, 226);
			}
		}

		/// <summary>
		/// Themed styles give (227,238,255) at index 0. Native uses ControlDark, and the rest use
		/// the fixed (241,239,226).
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Color GetIconColor(VisualStyle style)
		{
			switch (style)
			{
			case VisualStyle.Themed:
			case VisualStyle.ThemedFlat:
			case VisualStyle.ThemedGradient:
				return iconColors[colorSchemeIndex];
			case VisualStyle.Native:
				return SystemColors.ControlDark;
			default:
				return Color.FromArgb(241, 239, 226);
			}
		}

		/// <summary>
		/// The handler does not look at e.Category, so any user preference change reruns
		/// UpdateColorScheme.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnUserPreferenceChanged(object sender, UserPreferenceChangedEventArgs e)
		{
			UpdateColorScheme();
		}

		/// <summary>
		/// Themed styles give (247,245,239) at index 0. Native uses ControlLightLight, and all
		/// others are white.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Color GetLinkColor(VisualStyle style)
		{
			switch (style)
			{
			case VisualStyle.Themed:
			case VisualStyle.ThemedFlat:
			case VisualStyle.ThemedGradient:
				return linkColors[colorSchemeIndex];
			case VisualStyle.Native:
				return SystemColors.ControlLightLight;
			default:
				return Color.White;
			}
		}

		/// <summary>
		/// The Classic value (185,209,234) is the same one GetGroupBoxColor returns for Classic.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Color GetCaptionColor(VisualStyle style)
		{
			if (style == VisualStyle.Classic)
			{
				return Color.FromArgb(185, 209, 234);
			}
			return captionColors[colorSchemeIndex];
		}

		/// <summary>
		/// Uses the same accent mapping as GetTextColor and GetTabColor. Only the default array
		/// differs.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Color GetSelectedTextColor(VisualStyle style)
		{
			switch (style)
			{
			case VisualStyle.Accent1:
				return blueAccentColors[colorSchemeIndex];
			case VisualStyle.Accent2:
				return lightOrangeColors[colorSchemeIndex];
			case VisualStyle.Accent3:
				return paleYellowColors[colorSchemeIndex];
			case VisualStyle.Accent4:
				return peachColors[colorSchemeIndex];
			case VisualStyle.Accent5:
				return apricotColors[colorSchemeIndex];
			case VisualStyle.Accent6:
				return orangeColors[colorSchemeIndex];
			case VisualStyle.Accent7:
				return darkOrangeColors[colorSchemeIndex];
			case VisualStyle.Accent8:
				return creamColors[colorSchemeIndex];
			case VisualStyle.Classic:
				return Color.White;
			default:
				return selectedTextColors[colorSchemeIndex];
			}
		}

		/// <summary>
		/// Public entry into UpdateColorScheme. It resets the index to 0 and re-attaches the
		/// handler. The palette arrays are not rebuilt, because the static constructor runs only
		/// once.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ResetPalettes()
		{
			UpdateColorScheme();
		}

		/// <summary>
		/// Does not follow the accent mapping of the other getters. Each accent lightens a
		/// different array: grid header, check box, hot track, check mark, glow, shadow, hover
		/// glow, paper. Accent6 therefore lightens pure black (0,0,0). Classic returns
		/// SystemColors.Window unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Color GetInputBackColor(VisualStyle style)
		{
			switch (style)
			{
			case VisualStyle.Accent1:
				return ControlPaint.Light(gridHeaderColors[colorSchemeIndex]);
			case VisualStyle.Accent2:
				return ControlPaint.Light(checkBoxColors[colorSchemeIndex]);
			case VisualStyle.Accent3:
				return ControlPaint.Light(hotTrackColors[colorSchemeIndex]);
			case VisualStyle.Accent4:
				return ControlPaint.Light(checkMarkColors[colorSchemeIndex]);
			case VisualStyle.Accent5:
				return ControlPaint.Light(glowColors[colorSchemeIndex]);
			case VisualStyle.Accent6:
				return ControlPaint.Light(shadowColors[colorSchemeIndex]);
			case VisualStyle.Accent7:
				return ControlPaint.Light(hoverGlowColors[colorSchemeIndex]);
			case VisualStyle.Accent8:
				return ControlPaint.Light(paperColors[colorSchemeIndex]);
			case VisualStyle.Classic:
				return SystemColors.Window;
			default:
				return ControlPaint.Light(selectedTextColors[colorSchemeIndex]);
			}
		}

		/// <summary>
		/// Darkened counterpart of GetTabColor. Each accent darkens its own accent base, and the
		/// default branch darkens tabColors.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Color GetFocusColor(VisualStyle style)
		{
			switch (style)
			{
			case VisualStyle.Accent1:
				return ControlPaint.Dark(blueAccentColors[colorSchemeIndex]);
			case VisualStyle.Accent2:
				return ControlPaint.Dark(lightOrangeColors[colorSchemeIndex]);
			case VisualStyle.Accent3:
				return ControlPaint.Dark(paleYellowColors[colorSchemeIndex]);
			case VisualStyle.Accent4:
				return ControlPaint.Dark(peachColors[colorSchemeIndex]);
			case VisualStyle.Accent5:
				return ControlPaint.Dark(apricotColors[colorSchemeIndex]);
			case VisualStyle.Accent6:
				return ControlPaint.Dark(orangeColors[colorSchemeIndex]);
			case VisualStyle.Accent7:
				return ControlPaint.Dark(darkOrangeColors[colorSchemeIndex]);
			case VisualStyle.Accent8:
				return ControlPaint.Dark(creamColors[colorSchemeIndex]);
			case VisualStyle.Classic:
				return Color.White;
			default:
				return ControlPaint.Dark(tabColors[colorSchemeIndex]);
			}
		}

		/// <summary>
		/// Themed styles and Native both return ControlDark. Every other style returns black.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Color GetShadowColor(VisualStyle style)
		{
			switch (style)
			{
			case VisualStyle.Themed:
			case VisualStyle.ThemedFlat:
			case VisualStyle.ThemedGradient:
				return SystemColors.ControlDark;
			case VisualStyle.Native:
				return SystemColors.ControlDark;
			default:
				return Color.Black;
			}
		}

		/// <summary>
		/// Only Accent1 to Accent4 and Classic are listed. Accent1, Classic and the default branch
		/// all lighten captionColors, so Accent5 to Accent8 get the same result as Accent1. All
		/// four arrays used have equal entries, so the result does not depend on the index.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Color GetHighlightColor(VisualStyle style)
		{
			switch (style)
			{
			case VisualStyle.Accent1:
				return ControlPaint.Light(captionColors[colorSchemeIndex]);
			case VisualStyle.Accent2:
				return ControlPaint.Light(hotTrackColors[colorSchemeIndex]);
			case VisualStyle.Accent3:
				return ControlPaint.Light(darkOrangeColors[colorSchemeIndex]);
			case VisualStyle.Accent4:
				return ControlPaint.Light(apricotColors[colorSchemeIndex]);
			case VisualStyle.Classic:
				return ControlPaint.Light(captionColors[colorSchemeIndex]);
			default:
				return ControlPaint.Light(captionColors[colorSchemeIndex]);
			}
		}

		/// <summary>
		/// Selects the same arrays as GetHighlightColor but darkens them, so the margin is a darker
		/// shade of the highlight base. The method body is identical to GetListItemColor.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Color GetMarginColor(VisualStyle style)
		{
			switch (style)
			{
			case VisualStyle.Accent1:
				return ControlPaint.Dark(captionColors[colorSchemeIndex]);
			case VisualStyle.Accent2:
				return ControlPaint.Dark(hotTrackColors[colorSchemeIndex]);
			case VisualStyle.Accent3:
				return ControlPaint.Dark(darkOrangeColors[colorSchemeIndex]);
			case VisualStyle.Accent4:
				return ControlPaint.Dark(apricotColors[colorSchemeIndex]);
			case VisualStyle.Classic:
				return ControlPaint.Dark(captionColors[colorSchemeIndex]);
			default:
				return ControlPaint.Dark(captionColors[colorSchemeIndex]);
			}
		}

		/// <summary>
		/// Themed styles follow the system Window color. Every other style is white.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Color GetDropDownColor(VisualStyle style)
		{
			switch (style)
			{
			case VisualStyle.Themed:
			case VisualStyle.ThemedFlat:
			case VisualStyle.ThemedGradient:
				return SystemColors.Window;
			default:
				return Color.White;
			}
		}

		/// <summary>
		/// Accent3 is not listed, so it falls to the default branch and darkens progressColors like
		/// Accent1 and Classic. Accent2 at index 0, for example, darkens (147,181,231).
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Color GetProgressColor(VisualStyle style)
		{
			switch (style)
			{
			case VisualStyle.Accent1:
				return ControlPaint.Dark(progressColors[colorSchemeIndex]);
			case VisualStyle.Accent2:
				return ControlPaint.Dark(progressLightColors[colorSchemeIndex]);
			case VisualStyle.Accent4:
				return ControlPaint.Dark(progressDarkColors[colorSchemeIndex]);
			case VisualStyle.Classic:
				return ControlPaint.Dark(progressColors[colorSchemeIndex]);
			default:
				return ControlPaint.Dark(progressColors[colorSchemeIndex]);
			}
		}

		/// <summary>
		/// Selects the same arrays as GetProgressColor but lightens them, so the slider and the
		/// progress bar are opposite shades of one base.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Color GetSliderColor(VisualStyle style)
		{
			switch (style)
			{
			case VisualStyle.Accent1:
				return ControlPaint.Light(progressColors[colorSchemeIndex]);
			case VisualStyle.Accent2:
				return ControlPaint.Light(progressLightColors[colorSchemeIndex]);
			case VisualStyle.Accent4:
				return ControlPaint.Light(progressDarkColors[colorSchemeIndex]);
			case VisualStyle.Classic:
				return ControlPaint.Light(progressColors[colorSchemeIndex]);
			default:
				return ControlPaint.Light(progressColors[colorSchemeIndex]);
			}
		}

		/// <summary>
		/// Identical to GetMarginColor in every branch.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Color GetListItemColor(VisualStyle style)
		{
			switch (style)
			{
			case VisualStyle.Accent1:
				return ControlPaint.Dark(captionColors[colorSchemeIndex]);
			case VisualStyle.Accent2:
				return ControlPaint.Dark(hotTrackColors[colorSchemeIndex]);
			case VisualStyle.Accent3:
				return ControlPaint.Dark(darkOrangeColors[colorSchemeIndex]);
			case VisualStyle.Accent4:
				return ControlPaint.Dark(apricotColors[colorSchemeIndex]);
			case VisualStyle.Classic:
				return ControlPaint.Dark(captionColors[colorSchemeIndex]);
			default:
				return ControlPaint.Dark(captionColors[colorSchemeIndex]);
			}
		}

		/// <summary>
		/// Accent2 and Accent5 both lighten checkBoxColors, and Accent8 lightens white. Classic
		/// also goes through ControlPaint here, lightening classicColors, which is (196,195,172) at
		/// index 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Color GetCheckBoxColor(VisualStyle style)
		{
			switch (style)
			{
			case VisualStyle.Accent1:
				return ControlPaint.Light(radioColors[colorSchemeIndex]);
			case VisualStyle.Accent2:
				return ControlPaint.Light(checkBoxColors[colorSchemeIndex]);
			case VisualStyle.Accent3:
				return ControlPaint.Light(hotTrackColors[colorSchemeIndex]);
			case VisualStyle.Accent4:
				return ControlPaint.Light(checkMarkColors[colorSchemeIndex]);
			case VisualStyle.Accent5:
				return ControlPaint.Light(checkBoxColors[colorSchemeIndex]);
			case VisualStyle.Accent6:
				return ControlPaint.Light(shadowColors[colorSchemeIndex]);
			case VisualStyle.Accent7:
				return ControlPaint.Light(hoverGlowColors[colorSchemeIndex]);
			case VisualStyle.Accent8:
				return ControlPaint.Light(whiteColors[colorSchemeIndex]);
			case VisualStyle.Classic:
				return ControlPaint.Light(classicColors[colorSchemeIndex]);
			default:
				return ControlPaint.Light(lightAccentColors[colorSchemeIndex]);
			}
		}

		/// <summary>
		/// Same array choice as GetCheckBoxColor, darkened instead of lightened, so the check box
		/// and radio colors are paired shades.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Color GetRadioColor(VisualStyle style)
		{
			switch (style)
			{
			case VisualStyle.Accent1:
				return ControlPaint.Dark(radioColors[colorSchemeIndex]);
			case VisualStyle.Accent2:
				return ControlPaint.Dark(checkBoxColors[colorSchemeIndex]);
			case VisualStyle.Accent3:
				return ControlPaint.Dark(hotTrackColors[colorSchemeIndex]);
			case VisualStyle.Accent4:
				return ControlPaint.Dark(checkMarkColors[colorSchemeIndex]);
			case VisualStyle.Accent5:
				return ControlPaint.Dark(checkBoxColors[colorSchemeIndex]);
			case VisualStyle.Accent6:
				return ControlPaint.Dark(shadowColors[colorSchemeIndex]);
			case VisualStyle.Accent7:
				return ControlPaint.Dark(hoverGlowColors[colorSchemeIndex]);
			case VisualStyle.Accent8:
				return ControlPaint.Dark(whiteColors[colorSchemeIndex]);
			case VisualStyle.Classic:
				return ControlPaint.Dark(classicColors[colorSchemeIndex]);
			default:
				return ControlPaint.Dark(lightAccentColors[colorSchemeIndex]);
			}
		}

		/// <summary>
		/// Both branches return ControlText, so the style never changes the result.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Color GetDockColor(VisualStyle style)
		{
			switch (style)
			{
			case VisualStyle.Themed:
			case VisualStyle.ThemedFlat:
			case VisualStyle.ThemedGradient:
				return SystemColors.ControlText;
			default:
				return SystemColors.ControlText;
			}
		}

		/// <summary>
		/// Classic gets the fixed (185,209,234), which is also its caption color. Every other style
		/// follows ControlDark.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Color GetGroupBoxColor(VisualStyle style)
		{
			switch (style)
			{
			case VisualStyle.Themed:
			case VisualStyle.ThemedFlat:
			case VisualStyle.ThemedGradient:
				return SystemColors.ControlDark;
			case VisualStyle.Classic:
				return Color.FromArgb(185, 209, 234);
			default:
				return SystemColors.ControlDark;
			}
		}

		/// <summary>
		/// Detaching before attaching leaves exactly one subscription for this instance, however
		/// often the constructor, the handler or ResetPalettes call it. Removing a handler that is
		/// not attached does nothing. The index is reset between the two steps.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateColorScheme()
		{
			SystemEvents.UserPreferenceChanged -= OnUserPreferenceChanged;
			colorSchemeIndex = 0;
			SystemEvents.UserPreferenceChanged += OnUserPreferenceChanged;
		}

		/// <summary>
		/// Runs once before the type is first used. Every array gets exactly three entries, which
		/// fixes the valid index range at 0..2. Several arrays repeat one color in all three rows,
		/// so for them the index makes no difference.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		static ThemePalettes()
		{
			backgroundColors = new Color[3]
			{
				FromRgb(243, 242, 231),
				FromRgb(243, 242, 231),
				FromRgb(243, 243, 247)
			};
			tabColors = new Color[3]
			{
				FromRgb(229, 229, 215),
				FromRgb(229, 229, 215),
				FromRgb(215, 215, 229)
			};
			windowColors = new Color[3]
			{
				FromRgb(255, 255, 255),
				FromRgb(255, 255, 255),
				FromRgb(255, 255, 255)
			};
			checkBoxColors = new Color[3]
			{
				FromRgb(58, 127, 234),
				FromRgb(182, 195, 146),
				FromRgb(211, 212, 221)
			};
			highlightColors = new Color[3]
			{
				FromRgb(49, 106, 197),
				FromRgb(145, 160, 117),
				FromRgb(166, 165, 192)
			};
			titleBarColors = new Color[3]
			{
				FromRgb(254, 254, 251),
				FromRgb(254, 254, 251),
				FromRgb(231, 233, 241)
			};
			classicColors = new Color[3]
			{
				FromRgb(196, 195, 172),
				FromRgb(196, 195, 172),
				FromRgb(186, 185, 205)
			};
			toolbarColors = new Color[3]
			{
				FromRgb(138, 134, 122),
				FromRgb(138, 134, 122),
				FromRgb(138, 134, 122)
			};
			tooltipColors = new Color[3]
			{
				FromRgb(251, 251, 249),
				FromRgb(251, 251, 249),
				FromRgb(231, 233, 241)
			};
			linkColors = new Color[3]
			{
				FromRgb(247, 245, 239),
				FromRgb(247, 245, 239),
				FromRgb(186, 185, 205)
			};
			radioColors = new Color[3]
			{
				FromRgb(0, 45, 150),
				FromRgb(117, 141, 94),
				FromRgb(124, 124, 148)
			};
			// All three entries are black, which GetInputBackColor, GetCheckBoxColor and
			// GetRadioColor pass to ControlPaint for Accent6.
			shadowColors = new Color[3]
			{
				FromRgb(0, 0, 0),
				FromRgb(0, 0, 0),
				FromRgb(0, 0, 0)
			};
			surfaceColors = new Color[3]
			{
				FromRgb(255, 255, 255),
				FromRgb(255, 255, 255),
				FromRgb(255, 255, 255)
			};
			gridRowColors = new Color[3]
			{
				FromRgb(195, 218, 249),
				FromRgb(241, 240, 227),
				FromRgb(242, 242, 247)
			};
			gridHeaderColors = new Color[3]
			{
				FromRgb(158, 190, 245),
				FromRgb(217, 217, 167),
				FromRgb(215, 215, 229)
			};
			lightRowColors = new Color[3]
			{
				FromRgb(195, 218, 249),
				FromRgb(241, 240, 227),
				FromRgb(242, 242, 247)
			};
			lightBackColors = new Color[3]
			{
				FromRgb(218, 234, 253),
				FromRgb(237, 242, 212),
				FromRgb(240, 240, 248)
			};
			midAccentColors = new Color[3]
			{
				FromRgb(123, 164, 224),
				FromRgb(181, 196, 143),
				FromRgb(147, 145, 176)
			};
			hoverGlowColors = new Color[3]
			{
				FromRgb(255, 213, 140),
				FromRgb(255, 213, 140),
				FromRgb(255, 213, 140)
			};
			captionColors = new Color[3]
			{
				FromRgb(255, 173, 86),
				FromRgb(255, 173, 86),
				FromRgb(255, 173, 86)
			};
			progressColors = new Color[3]
			{
				FromRgb(227, 238, 255),
				FromRgb(237, 239, 214),
				FromRgb(231, 233, 241)
			};
			progressLightColors = new Color[3]
			{
				FromRgb(147, 181, 231),
				FromRgb(194, 206, 159),
				FromRgb(186, 185, 205)
			};
			progressDarkColors = new Color[3]
			{
				FromRgb(3, 56, 147),
				FromRgb(99, 122, 68),
				FromRgb(112, 111, 145)
			};
			checkMarkColors = new Color[3]
			{
				FromRgb(89, 135, 214),
				FromRgb(175, 192, 130),
				FromRgb(168, 167, 191)
			};
			paperColors = new Color[3]
			{
				FromRgb(246, 246, 246),
				FromRgb(244, 244, 238),
				FromRgb(253, 250, 255)
			};
			selectedTextColors = new Color[3]
			{
				FromRgb(0, 45, 150),
				FromRgb(117, 141, 94),
				FromRgb(124, 124, 148)
			};
			glowColors = new Color[3]
			{
				FromRgb(255, 192, 111),
				FromRgb(255, 192, 111),
				FromRgb(255, 192, 111)
			};
			darkAccentColors = new Color[3]
			{
				FromRgb(0, 0, 128),
				FromRgb(62, 93, 56),
				FromRgb(75, 75, 111)
			};
			borderColors = new Color[3]
			{
				FromRgb(106, 140, 203),
				FromRgb(96, 128, 88),
				FromRgb(110, 109, 143)
			};
			iconColors = new Color[3]
			{
				FromRgb(227, 238, 255),
				FromRgb(237, 239, 214),
				FromRgb(231, 233, 241)
			};
			lightAccentColors = new Color[3]
			{
				FromRgb(147, 181, 231),
				FromRgb(194, 206, 159),
				FromRgb(186, 185, 205)
			};
			pressedColors = new Color[3]
			{
				FromRgb(106, 140, 203),
				FromRgb(96, 128, 88),
				FromRgb(110, 109, 143)
			};
			paleColors = new Color[3]
			{
				FromRgb(241, 249, 255),
				FromRgb(244, 247, 222),
				FromRgb(255, 255, 255)
			};
			deepColors = new Color[3]
			{
				FromRgb(39, 65, 118),
				FromRgb(81, 94, 51),
				FromRgb(84, 84, 117)
			};
			whiteColors = new Color[3]
			{
				FromRgb(255, 255, 255),
				FromRgb(255, 255, 255),
				FromRgb(255, 255, 255)
			};
			hotTrackColors = new Color[3]
			{
				FromRgb(254, 149, 78),
				FromRgb(254, 149, 78),
				FromRgb(254, 149, 78)
			};
			lightOrangeColors = new Color[3]
			{
				FromRgb(255, 211, 142),
				FromRgb(255, 211, 142),
				FromRgb(255, 211, 142)
			};
			blueAccentColors = new Color[3]
			{
				FromRgb(0, 45, 150),
				FromRgb(117, 141, 94),
				FromRgb(124, 124, 148)
			};
			paleYellowColors = new Color[3]
			{
				FromRgb(255, 244, 204),
				FromRgb(255, 244, 204),
				FromRgb(255, 244, 204)
			};
			peachColors = new Color[3]
			{
				FromRgb(255, 208, 145),
				FromRgb(255, 208, 145),
				FromRgb(255, 208, 145)
			};
			apricotColors = new Color[3]
			{
				FromRgb(255, 213, 140),
				FromRgb(255, 213, 140),
				FromRgb(255, 213, 140)
			};
			orangeColors = new Color[3]
			{
				FromRgb(255, 173, 86),
				FromRgb(255, 173, 86),
				FromRgb(255, 173, 86)
			};
			darkOrangeColors = new Color[3]
			{
				FromRgb(255, 128, 62),
				FromRgb(255, 128, 62),
				FromRgb(255, 128, 62)
			};
			creamColors = new Color[3]
			{
				FromRgb(255, 238, 194),
				FromRgb(255, 238, 194),
				FromRgb(255, 238, 194)
			};
		}

		/// <summary>
		/// Builds an opaque color with alpha 255. Color.FromArgb throws ArgumentException for any
		/// component outside 0..255.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color FromRgb(int red, int green, int blue)
		{
			return Color.FromArgb(red, green, blue);
		}
	}
}
