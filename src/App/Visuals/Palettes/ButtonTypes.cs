using System;
using System.Drawing;

namespace App.Visuals.Palettes
{
	public enum ButtonStyle
	{
		PushButton,
		CheckButton,
		Pulldown
	}

	public enum ButtonState
	{
		/// <summary>
		/// Normal is 0, the default value of a ButtonState field.
		/// </summary>
		Normal,
		Tracking,
		Pressed
	}

	public enum ArrowDirection
	{
		Horizontal
	}

	public enum EdgeStyle
	{
		Left,
		Right
	}

	public enum EdgeOmission
	{
	}

	/// <summary>
	/// Holds the image a button or menu item draws; the image may be null.
	/// </summary>
	public class ImageCanvas : IDisposable
	{
		public ImageCanvas(Image image)
		{
			Image = image;
		}

		public Image Image { get; private set; }

		/// <summary>
		/// Lets go of the image; the image itself belongs to the caller.
		/// </summary>
		public void Dispose()
		{
			// The image is not disposed, and calling this more than once is harmless.
			Image = null;
		}
	}

	/// <summary>
	/// The colours a styled button paints with in one visual style, taken from ThemePalettes.
	/// </summary>
	public class Visuals : IDisposable
	{
		public class ColorsChanged
		{
			public event EventHandler NeedPaint;
		}

		public class FormColors
		{
			public Color TextColor;
			public Color TrackingTextColor;
			public Color PressedTextColor;
			public string FormString1 = string.Empty;
			public string FormString2 = string.Empty;
			public FontStyle FormStyle = FontStyle.Regular;

			public Color TextColorForState(ButtonState state)
			{
				switch (state)
				{
				case ButtonState.Tracking:
					return TrackingTextColor;
				case ButtonState.Pressed:
					return PressedTextColor;
				// Normal and any value outside the named ones use TextColor.
				default:
					return TextColor;
				}
			}
		}

		public class CaptionColors
		{
			public Color BaseColor;
			public Color LightColor;
		}

		public class PaintInfo
		{
			public bool Mode6Blend2003Flat;
		}

		protected readonly ThemePalettes palettes = new ThemePalettes();

		public readonly ColorsChanged OfficeColors = new ColorsChanged();
		public readonly FormColors Form = new FormColors();
		public readonly CaptionColors TabParentCaptionActive = new CaptionColors();
		public readonly CaptionColors TabParentCaptionInactive = new CaptionColors();
		public readonly PaintInfo _pi = new PaintInfo();
		public int BorderWidth;
		/// <summary>
		/// These stay Color.Empty unless a derived class sets them; of the classes here, only
		/// VisualsIDE2005 does.
		/// </summary>
		public Color _trackBase1, _trackBase2, _trackLight1, _trackLight2, _trackLightLight1, _trackLightLight2, _trackBorder;
		public Color TextButtonColor, TextButtonColor2, DisabledTextButtonColor;
		public Color Button1Color1, Button1Color2, Button1ColorDisabled, Button1ColorHighlight, Button1ColorPressed;
		public Color Button2Color1, Button2Color2, Button2ColorDisabled, Button2ColorHighlight, Button2ColorPressed;
		public Color Button3Color1, Button3Color2, Button3ColorDisabled, Button3ColorHighlight, Button3ColorPressed;
		private readonly bool drawsBackground;

		public Visuals(VisualStyle style)
		{
			// Tracking text uses the same colour as normal text; only pressed text differs.
			Form.TextColor = palettes.GetTextColor(style);
			Form.TrackingTextColor = palettes.GetTextColor(style);
			Form.PressedTextColor = palettes.GetSelectedTextColor(style);
			TextButtonColor = TextButtonColor2 = palettes.GetTextColor(style);
			DisabledTextButtonColor = palettes.GetDisabledColor(style);
			// Chained assignment, so all three button sets start with the same colours.
			Button1Color1 = Button2Color1 = Button3Color1 = palettes.GetToolbarColor(style);
			Button1Color2 = Button2Color2 = Button3Color2 = palettes.GetPanelColor(style);
			Button1ColorDisabled = Button2ColorDisabled = Button3ColorDisabled = palettes.GetDisabledColor(style);
			Button1ColorHighlight = Button2ColorHighlight = Button3ColorHighlight = palettes.GetHoverColor(style);
			Button1ColorPressed = Button2ColorPressed = Button3ColorPressed = palettes.GetPressedColor(style);
			// Native style draws no background of its own.
			drawsBackground = style != VisualStyle.Native;
		}

		public bool BackgroundDrawn()
		{
			return drawsBackground;
		}

		public void Dispose()
		{
			// Instances from StyleDefaults are shared by every user of a style, so disposing one
			// affects all of them.
			palettes.Dispose();
		}
	}

	/// <summary>
	/// The visuals of the IDE 2005 look, with its tracking colours.
	/// </summary>
	public class VisualsIDE2005 : Visuals
	{
		public VisualsIDE2005(VisualStyle style) : base(style)
		{
			_trackBase1 = _trackBase2 = palettes.GetHoverColor(style);
			_trackLight1 = _trackLight2 = palettes.GetHighlightColor(style);
			_trackLightLight1 = _trackLightLight2 = palettes.GetFocusColor(style);
			_trackBorder = palettes.GetBorderColor(style);
		}
	}

	/// <summary>
	/// The shared visuals of each style, made on first use.
	/// </summary>
	public static class StyleDefaults
	{
		/// <summary>
		/// Entries are never removed, so each style's Visuals lives for the rest of the process.
		/// </summary>
		private static readonly System.Collections.Generic.Dictionary<VisualStyle, Visuals> visuals = new System.Collections.Generic.Dictionary<VisualStyle, Visuals>();
		private static Visuals plain;

		public static Visuals Plain
		{
			get
			{
				// Plain is its own instance and is not the same object that
				// GetVisuals(VisualStyle.Default) returns.
				if (plain == null)
					plain = new Visuals(VisualStyle.Default);
				return plain;
			}
		}

		public static Visuals GetVisuals(VisualStyle style)
		{
			Visuals v;
			if (!visuals.TryGetValue(style, out v))
			{
				// Only Classic gets the tracking colours of VisualsIDE2005.
				v = style == VisualStyle.Classic ? new VisualsIDE2005(style) : new Visuals(style);
				visuals[style] = v;
			}
			return v;
		}
	}
}
