using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using App.Visuals.Palettes;
using ArrowDirection = App.Visuals.Palettes.ArrowDirection;
using ButtonState = App.Visuals.Palettes.ButtonState;

namespace App.Controls.Resizing
{
	public partial class StyledButton
	{
		public event EventHandler AppearanceChanged;

		protected void RaiseAppearanceChanged()
		{
			if (AppearanceChanged != null)
				AppearanceChanged(this, EventArgs.Empty);
			// Repaints whether or not anyone handles the event.
			Refresh();
		}

		protected void DrawBackdrop(Graphics g, VisualStyle style, Rectangle rect)
		{
			using (SolidBrush brush = new SolidBrush(StyleDefaults.GetVisuals(style).Button1Color2))
				g.FillRectangle(brush, rect);
		}

		protected void DrawRectangleIDE(Graphics g, VisualStyle style, ArrowDirection direction, Rectangle drawRect, ButtonState state, bool enabled, EdgeStyle edge, Image image, Color textColor, Color baseColor, string formString1, string formString2, FontStyle formStyle, Color trackBase1, Color trackBase2, Color trackLight1, Color trackLight2, Color trackLightLight1, Color trackLightLight2, Color trackBorder, ButtonStyle buttonStyle, bool pushed, bool staticButton, bool drawBorder, StringAlignment hAlign, StringAlignment vAlign)
		{
			// Pressed takes the light track colours, Tracking takes the base track colours, and
			// any other state gets a flat fill of baseColor. If a track colour is Color.Empty,
			// DrawFace skips the fill for that state.
			Color top = state == ButtonState.Pressed ? trackLight1 : state == ButtonState.Tracking ? trackBase1 : baseColor;
			Color bottom = state == ButtonState.Pressed ? trackLight2 : state == ButtonState.Tracking ? trackBase2 : baseColor;
			DrawFace(g, drawRect, enabled, edge, image, textColor, formString1, formString2, formStyle, top, bottom, drawBorder ? trackBorder : Color.Empty, hAlign, vAlign);
		}

		protected void DrawRectangleOffice(Graphics g, App.Visuals.Palettes.Visuals visuals, bool blendFlat, Color textButtonColor, Color textButtonColor2, Color disabledTextColor, bool gradient, Color button1Color1, Color button1Color2, Color button2Color1, Color button2Color2, Color button3Color1, Color button3Color2, bool drawBorder, bool staticButton, Color button1Disabled, Color button2Disabled, Color button3Disabled, Color button1Highlight, Color button2Highlight, Color button3Highlight, Color button1Pressed, Color button2Pressed, Color button3Pressed, ButtonStyle buttonStyle, Rectangle drawRect, ButtonState state, bool enabled, bool drawBackground, EdgeStyle edge, Image image, Color textColor, Color baseColor, string formString1, string formString2, FontStyle formStyle, ref StringAlignment hAlign, ref StringAlignment vAlign)
		{
			Color top, bottom;
			// Precedence: disabled wins over pressed, and pressed wins over tracking. Only an
			// idle, enabled button uses the gradient.
			if (!enabled)
				top = bottom = button1Disabled;
			else if (state == ButtonState.Pressed)
				top = bottom = button1Pressed;
			else if (state == ButtonState.Tracking)
				top = bottom = button1Highlight;
			else if (gradient)
			{
				top = button1Color1;
				bottom = button1Color2;
			}
			else
				top = bottom = baseColor;
			// This clears the fill only; the border still follows drawBorder.
			if (!drawBackground)
				top = bottom = Color.Empty;
			DrawFace(g, drawRect, enabled, edge, image, enabled ? textColor : disabledTextColor, formString1, formString2, formStyle, top, bottom, drawBorder ? button1Color2 : Color.Empty, hAlign, vAlign);
		}

		/// <summary>
		/// Fills the face (a vertical gradient from top to bottom; Color.Empty leaves it), draws
		/// the border unless Color.Empty, then the image on the edge side and the text.
		/// </summary>
		private void DrawFace(Graphics g, Rectangle rect, bool enabled, EdgeStyle edge, Image image, Color textColor, string formString1, string formString2, FontStyle formStyle, Color top, Color bottom, Color border, StringAlignment hAlign, StringAlignment vAlign)
		{
			if (!top.IsEmpty)
			{
				// The brush rectangle is one pixel taller than the filled area, so the filled rows
				// stay inside the gradient's extent. A rect of zero width makes the brush
				// constructor throw ArgumentException.
				using (Brush brush = new LinearGradientBrush(new Rectangle(rect.X, rect.Y, rect.Width, rect.Height + 1), top, bottom, LinearGradientMode.Vertical))
					g.FillRectangle(brush, rect);
			}
			if (!border.IsEmpty)
			{
				using (Pen pen = new Pen(border))
					g.DrawRectangle(pen, rect.X, rect.Y, rect.Width - 1, rect.Height - 1);
			}
			Rectangle textRect = rect;
			if (image != null)
			{
				// With EdgeStyle.Left the image sits 2 px inside the right edge; otherwise it sits
				// 2 px inside the left edge. The text loses the image width plus 4. For example, a
				// 16 px image in a 100 px button leaves 80 px for the text, which starts at X + 20
				// when the image is on the left.
				int x = edge == EdgeStyle.Left ? rect.Right - image.Width - 2 : rect.X + 2;
				Rectangle imageRect = new Rectangle(x, rect.Y + (rect.Height - image.Height) / 2, image.Width, image.Height);
				if (enabled)
					g.DrawImage(image, imageRect);
				else
					ControlPaint.DrawImageDisabled(g, image, imageRect.X, imageRect.Y, BackColor);
				textRect.Width -= image.Width + 4;
				if (edge != EdgeStyle.Left)
					textRect.X += image.Width + 4;
			}
			using (StringFormat format = new StringFormat())
			using (Font font = new Font(Font, Font.Style | formStyle))
			using (SolidBrush brush = new SolidBrush(textColor))
			{
				format.Alignment = hAlign;
				format.LineAlignment = vAlign;
				// Show underlines the character after an ampersand; None prints the ampersand as
				// written.
				format.HotkeyPrefix = _useMnemonic ? System.Drawing.Text.HotkeyPrefix.Show : System.Drawing.Text.HotkeyPrefix.None;
				g.DrawString(formString1 + Text + formString2, font, brush, textRect, format);
			}
		}
	}

	internal static class NativeMethods
	{
		/// <summary>
		/// The widths of the non-client border of a control, from its bounds and client size.
		/// </summary>
		internal struct WindowRectClientRectMargins
		{
			public int Left;
			public int Top;
			public int LeftRight;
			public int TopBottom;

			public WindowRectClientRectMargins(Control control)
			{
				// Outer size minus client size is the total non-client border. Halving it assumes
				// both sides are equal, and an odd total rounds down: width 105 with client width
				// 100 gives LeftRight 5 and Left 2.
				LeftRight = control.Width - control.ClientSize.Width;
				TopBottom = control.Height - control.ClientSize.Height;
				Left = LeftRight / 2;
				Top = TopBottom / 2;
			}
		}
	}
}
