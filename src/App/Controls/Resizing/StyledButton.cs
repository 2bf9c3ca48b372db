using System;
using System.Drawing;
using System.Drawing.Imaging;
using SelreVia;
using SelreVia.Common;
using SelreVia.AtlateMenu2010;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using App.Visuals.Palettes;
using ArrowDirection = App.Visuals.Palettes.ArrowDirection;
using ButtonState = App.Visuals.Palettes.ButtonState;

namespace App.Controls.Resizing
{
	[DefaultProperty("Style")]
	[ToolboxBitmap(typeof(StyledButton))]
	public partial class StyledButton : Control, IButtonControl
	{
		// Instance fields
		private bool _alwaysShowBorder;
		private bool _staticButton;
		private ButtonStyle _buttonStyle;
		private ButtonMode _buttonMode;
		private DialogResult _dialogResult;
		private ArrowDirection _textDirection;
		private bool _drawBackground;
		private VisualStyle _style;
		private StringAlignment _hAlign;
		private bool _gradientInverted;
		private ImageCanvas _image;
		private ImageAttributes _imageAttributesEnabled;
		private ImageAttributes _imageAttributesDisabled;
		private MouseButtons _buttonDown;
		private bool _mouseOver;
		private bool _isDefault;
		private bool _raiseImage;
		private bool _gradient;
		private bool _useMnemonic;
		private EdgeStyle _textEdge;
		private bool _isPushed;
		private StringAlignment _vAlign;

		/// <summary>
		/// Initialize a new instance of the Button class.
		/// </summary>
		public StyledButton()
		{
			// Start with the button down
			_buttonDown = MouseButtons.None;

			// Start with no mouse over button
			_mouseOver = false;

			// Default public properties
			DrawBackground = true;
			// These starting values match the DefaultValue attributes on the properties, so the
			// designer does not serialize them.
			_buttonStyle = ButtonStyle.PushButton;
			base.BackColor = Color.FromArgb(191, 219, 255);
			_dialogResult = DialogResult.None;
			_textDirection = ArrowDirection.Horizontal;
			_image = null;
			_hAlign = StringAlignment.Center;
			_vAlign = StringAlignment.Center;
			_raiseImage = false;
			_textEdge = EdgeStyle.Right;
			_staticButton = false;
			_gradient = false;
			_gradientInverted = false;
			_useMnemonic = true;
			_isPushed = false;
			_alwaysShowBorder = false;

			// Hook into the events of the default visual style
			_style = VisualStyle.Office2007Blue;
			// The handler is attached to the visuals of the current style. ThemeStyle and Dispose
			// detach it from that same style, so the handler is only ever hooked to one style at a
			// time.
			StyleDefaults.GetVisuals(_style).OfficeColors.NeedPaint += OnNeedPaint;
		}

		protected bool CanDrawBorder()
		{
			// A border is shown when it is forced on, when the mouse is over the button, or while
			// any mouse button is held.
			return _alwaysShowBorder || _mouseOver || (_buttonDown != MouseButtons.None);
		}

		#region IDisposable
		protected override void Dispose(bool disposing)
		{
			// The TRUE parameter means that we are coming from a normal user defined cleanup operation
			if (disposing)
			{
				// This must use the current _style so the handler removed is the one that
				// ThemeStyle last added.
				StyleDefaults.GetVisuals(_style).OfficeColors.NeedPaint -= OnNeedPaint;

				// Must call Plain.Dispose at this point as it is our Style property implementation
				// that causes an immutable Visuals instance to be created that we ask to allocate
				// resources. Sometimes we also set the immutable Visuals to Plain (!immutable).
				StyleDefaults.Plain.Dispose();
			}

			base.Dispose(disposing);
		}
		#endregion

		#region IButtonControl
		public void NotifyDefault(bool value)
		{
			_isDefault = value;
			// Refresh repaints at once so the default-button look updates straight away.
			Refresh();
		}
		public void PerformClick()
		{
			// Clicks made in code are ignored while the control cannot be selected, for example
			// when it is disabled or hidden.
			if (base.CanSelect)
				OnClick(EventArgs.Empty);
		}
		#endregion
		#region OnXXX
		protected override void OnClick(EventArgs e)
		{
			// Check and pull-down buttons never set the form's DialogResult. Only push-style
			// clicks can close a dialog with a result.
			if (_buttonStyle != ButtonStyle.CheckButton && _buttonStyle != ButtonStyle.Pulldown)
			{
				IWin32Window topLevel = FindForm();

				if (topLevel != null)
				{
					// FindForm can return null when the control is not yet on a form. A non-Form
					// owner is skipped.
					if (topLevel is Form)
					{
						((Form)topLevel).DialogResult = _dialogResult;
					}
				}			
			}

			base.OnClick(e);
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			switch(_buttonStyle)
			{
				case ButtonStyle.CheckButton:
					// Toggle only on the first button going down, so pressing a second mouse
					// button while one is held does not flip the state back.
					if (_buttonDown == MouseButtons.None)
						_isPushed = !_isPushed;

					break;
			}
	
			// Double clicks are not added to the held-button mask, so a fast second click does not
			// count as a new press.
			if ((e != null) && (e.Clicks < 2))
			{
				// Buttons are tracked as a bit mask so several can be held at once.
				_buttonDown |= e.Button;
				Refresh();
			}

			base.OnMouseDown(e);
		}

		protected override void OnMouseEnter(EventArgs e)
		{
			// Ignore second enter which can happen during an alt-tab task switch!
			if (!_mouseOver)
			{
				_mouseOver = true;

				// Only need to repaint for some styles that provide mouse tracking
				switch (_buttonStyle)
				{
					case ButtonStyle.PushButton:
					case ButtonStyle.CheckButton:
					case ButtonStyle.Pulldown:
						Refresh();
						break;
				}
			}

			base.OnMouseEnter(e);
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			if(_mouseOver)
			{
				_mouseOver = false;

				// Only need to repaint for some styles that provide mouse tracking
				switch (_buttonStyle)
				{
					case ButtonStyle.PushButton:
					case ButtonStyle.CheckButton:
					case ButtonStyle.Pulldown:
						Refresh();
						break;
				}
			}

			base.OnMouseLeave(e);
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			// Only the released button is cleared, so the pressed look stays while another button
			// is still held.
			_buttonDown &= ~e.Button;
			Refresh();
			base.OnMouseUp(e);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			var visuals = StyleDefaults.GetVisuals(_style);

			// Use the difference between the window rectangle and the client rectangle to calculate
			// how much we need to adjust the rectangle passed in by. If there is a border then we need
			// to remove those pixels because they will already have been drawn, but if we don't adjust
			// the paint rectangle then we are left with strange flicker effects on the button edge
			NativeMethods.WindowRectClientRectMargins m = new NativeMethods.WindowRectClientRectMargins(this);

			// Shrink the client rectangle by the gap between the window and client rectangles so the
			// already drawn non-client border is not painted over. For example, a 100x30 area with
			// 2 pixels on each side gives 2,2 and 96x26.
			Rectangle drawRect = new Rectangle(ClientRectangle.Left + m.Left,
											   ClientRectangle.Top + m.Top,
											   ClientRectangle.Width - m.LeftRight,
											   ClientRectangle.Height - m.TopBottom);

			// Nothing is drawn when the margins leave no area. This also covers client areas
			// smaller than the non-client border.
			if ((drawRect.Width > 0) && (drawRect.Height > 0))
			{
				// Adjust for the size of the buttons border that is outside the client rectangle
				drawRect.X += visuals.BorderWidth;
				drawRect.Y += visuals.BorderWidth;
				// The border is removed from both sides, so a 4-pixel-wide area with a BorderWidth
				// of 2 ends up 0 wide and the second check skips drawing.
				drawRect.Width -= 2 * visuals.BorderWidth;
				drawRect.Height -= 2 * visuals.BorderWidth;

				if ((drawRect.Width > 0) && (drawRect.Height > 0))
				{
					ButtonState state = ButtonState.Normal;

					// MouseDown overrides Tracking/Pressed state
                    if ((_buttonDown != MouseButtons.None) || _isPushed || (_buttonStyle == ButtonStyle.Pulldown))
                        state = ButtonState.Pressed;
                    else
                        if (_mouseOver)
                            state = ButtonState.Tracking;

					EdgeStyle faceEdge;
					// We can invert the text edge,when wanted, to make a more LCD control panel look
					if (_gradientInverted)
						faceEdge = _textEdge == EdgeStyle.Left ? EdgeStyle.Right : EdgeStyle.Left;
					else
						faceEdge = _textEdge;

					// A static button is always drawn in the enabled state
					bool enabled = Enabled || _staticButton;

					Color textColor = visuals.Form.TextColorForState(state);
					
					Color baseColor;
					Color backColor = BackColor;

					// Default is to use the background color of the button
					switch (backColor.A)
					{
						// Supply default whidbey blue color when none has been supplies
						case 0:
							baseColor = Color.FromArgb(191, 219, 255);
							break;
						default:
							baseColor = backColor;
							break;
					}

					// Cache the FormString values for the text to avoid two calls inside DrawString!
					string formString1 = visuals.Form.FormString1;
					string formString2 = visuals.Form.FormString2;
					FontStyle formStyle = visuals.Form.FormStyle;
					
					// Are we using IDE2005 Professional Style?
					if (visuals is VisualsIDE2005)
					{
						Color trackBase1 = visuals._trackBase1;
						Color trackBase2 = visuals._trackBase2;
						Color trackLight1 = visuals._trackLight1;
						Color trackLight2 = visuals._trackLight2;
						Color trackLightLight1 = visuals._trackLightLight1;
						Color trackLightLight2 = visuals._trackLightLight2;
						Color trackBorder = visuals._trackBorder;
					
						DrawRectangleIDE(e.Graphics,
										_style, 
										_textDirection, 
										drawRect, 
										state, 
										enabled, 
										faceEdge, 
										Image,
										textColor, 
										baseColor,
										formString1,
										formString2,
										formStyle,
										trackBase1, 
										trackBase2,
										trackLight1,
										trackLight2,
										trackLightLight1,
										trackLightLight2,
										trackBorder,
										_buttonStyle,
										_isPushed,
										_staticButton,
										CanDrawBorder(),
										_hAlign,
										_vAlign);
					}
					else
					{
						DrawRectangleOffice(e.Graphics,
											visuals,
											visuals._pi.Mode6Blend2003Flat,
											visuals.TextButtonColor,
											visuals.TextButtonColor2,
											visuals.DisabledTextButtonColor,
											_gradient,
											visuals.Button1Color1,
											visuals.Button1Color2,
											visuals.Button2Color1,
											visuals.Button2Color2,
											visuals.Button3Color1,
											visuals.Button3Color2,
											CanDrawBorder(),
											_staticButton,
											visuals.Button1ColorDisabled,
											visuals.Button2ColorDisabled,
											visuals.Button3ColorDisabled,
											visuals.Button1ColorHighlight,
											visuals.Button2ColorHighlight,
											visuals.Button3ColorHighlight,
											visuals.Button1ColorPressed,
											visuals.Button2ColorPressed,
											visuals.Button3ColorPressed,
											_buttonStyle,
											drawRect, 
											state, 
											enabled, 
											_drawBackground, 
											faceEdge, 
											Image, 
											textColor, 
											baseColor,
											formString1,
											formString2,
											formStyle,										
											ref _hAlign,
											ref _vAlign
											);
					}
					
				}
			}
		
			base.OnPaint(e);
		}

		protected override void OnPaintBackground(PaintEventArgs pevent)
		{			
			var visuals = StyleDefaults.GetVisuals(_style);

			base.OnPaintBackground(pevent);

			// The backdrop is painted only for styles that say they draw a background. This
			// happens after the base background handling runs.
			if (visuals.BackgroundDrawn())
				DrawBackdrop(pevent.Graphics, _style, this.ClientRectangle);
		}

		protected override void OnSystemColorsChanged(EventArgs e)
		{
			var visuals = StyleDefaults.GetVisuals(_style);

			// System caption colours are copied into the visuals shared by this style, so every
			// control using the same style sees the change.
			visuals.TabParentCaptionActive.BaseColor = SystemColors.ActiveCaption;
			visuals.TabParentCaptionActive.LightColor = SystemColors.GradientActiveCaption;
			visuals.TabParentCaptionInactive.BaseColor = SystemColors.InactiveCaption;
			visuals.TabParentCaptionInactive.LightColor = SystemColors.GradientInactiveCaption;
			base.OnSystemColorsChanged(e);
		}
		#endregion

        private void OnNeedPaint(object sender, EventArgs e)
        {
			// Invalidate queues a repaint instead of painting at once, because this can be raised
			// by the shared visuals at any time.
			Invalidate();
        }

		protected override bool ProcessMnemonic(char charCode)
		{
			// The mnemonic is handled only when ampersand processing is on. Otherwise the key
			// passes to the base handling.
			if (_useMnemonic && IsMnemonic(charCode, this.Text))
			{
				PerformClick();
				return true;
			}

			return base.ProcessMnemonic(charCode);
		}

		/// <summary>
		/// Restores AlwaysShowBorder to its default of false.
		/// </summary>
		public void ApplyVisualStyle()
		{
			AlwaysShowBorder = false;
		}

		public void ClearPressedState()
		{
			// Restores DrawAsEnabled to false.
			DrawAsEnabled = false;
		}

		public override void ResetBackColor()
		{
			BackColor = Color.FromArgb(191, 219, 255);
		}

		public void ResetImageAttributes()
		{
			// Restores Style to PushButton.
			Style = ButtonStyle.PushButton;
		}

		public void InvalidateColorTable()
		{
			// Restores DialogResult to None.
			DialogResult = DialogResult.None;
		}

		public void RebuildLayout()
		{
			TextOrientation = ArrowDirection.Horizontal;
		}

		public void ReleaseImages()
		{
			DrawBackground = true;
		}

		public void BeginPress()
		{
			UseIde2005Gradient = false;
		}

		public void EndPress()
		{
			// Setting Image to null also disposes the wrapped image.
			Image = null;
		}

		public void StartHover()
		{
			NormalImageAttributes = null;
		}

		public void StopHover()
		{
			DisabledImageAttributes = null;
		}

		public void DrawFocusCue()
		{
			UseOffice2003Gradient = false;
		}

		public void DrawImageLayer()
		{
			IsPushed = false;
		}

		public void DrawTextLayer()
		{
			RaiseImageInIde = false;
		}

		public void DrawBorderLayer()
		{
			// Goes through ThemeStyle so the paint handler moves to the visuals of the default
			// style.
			ThemeStyle = VisualStyle.Office2007Blue;
		}

		public void DrawGradientLayer()
		{
			HorizontalAlignment = StringAlignment.Center;
		}

		public void ResetColorTable()
		{
			VerticalAlignment = StringAlignment.Center;
		}

		public void ResetLayoutDefaults()
		{
			TextImageLayout = EdgeStyle.Right;
		}

		/// <summary>
		/// Gets and sets if a border is always drawn.
		/// </summary>
		[Description("Indicates if the button should always have a border drawn.")]
		[DefaultValue(false)]
		[Category("Appearance")]
		public bool AlwaysShowBorder
		{
			get { return _alwaysShowBorder; }
			set { _alwaysShowBorder = value; Refresh(); }
		}

		/// <summary>
		/// Gets and sets the state of the use static button setting.
		/// </summary>
		[DefaultValue(false)]
		[Description("Indicates if the button should always drawn in enabled state.")]
		[Category("Appearance")]
		public bool DrawAsEnabled
		{
			get{return _staticButton;}
            set { _staticButton = value; Refresh(); }
		}

		/// <summary>
		/// Intercept the normal access to the BackColor property
		/// </summary>
        public override Color BackColor 
		{
			get { return base.BackColor; }
			set 
			{
				// Give base class a chance to raise the AppearanceChanged event
				base.BackColor = value;
				Refresh();
			}
		}

		/// <summary>
		/// Gets and sets the button style.
		/// </summary>        
		[DefaultValue(typeof(ButtonStyle), "PushButton")]
        [Category("Behavior")]
        [Description("Determine how the button operates.")]
		public ButtonStyle Style
		{
			get{return _buttonStyle;}
            set { _buttonStyle = value; Refresh(); }
		}

		/// <summary>
		/// Gets and sets the dialog result produced by button in a modal dialog.
		/// </summary>
        [Description("The dialog-box result produced in a modal form by clicking the button.")]
		[DefaultValue(typeof(DialogResult), "None")]
        [Category("Behavior")]
		public DialogResult DialogResult  
		{
			get {return _dialogResult;}
			// The dialog result does not change what is drawn, so no repaint is needed.
			set {_dialogResult = value;}
		}

		/// <summary>
		/// Gets or sets the text reading direction
		/// </summary>
		[Category("Appearance")]
		[DefaultValue(typeof(ArrowDirection), "Horizontal")]
		[Description("Determines which direction text is drawn in.")]
		public ArrowDirection TextOrientation
		{
			get { return _textDirection; }
			set { _textDirection = value; Refresh(); }
		}

		/// <summary>
		/// Gets and sets if the background should be drawn.
		/// </summary>
		[DefaultValue(true)]
		[Category("Appearance")]
		[Description("Indicates if the background should be drawn.")]
		public bool DrawBackground
		{
			get { return _drawBackground; }
			set { _drawBackground = value; Refresh(); }
		}

		/// <summary>
		/// Should the background be drawn with an inverted gradient?
		/// </summary>
		[DefaultValue(false)]
		[Category("Appearance")]
		[Description("Should the background be drawn with a gradient when using IDE2005 style.")]
		public bool UseIde2005Gradient
		{
			get { return _gradientInverted; }
			set { _gradientInverted = value; Refresh(); }
		}

		/// <summary>
		/// Gets and sets the image associated with the button.
		/// </summary>
		[Description("Specifies the image to associate with button.")]
		[Category("Appearance")]
		[DefaultValue(null)]
		public Image Image
		{
			get { return _image != null ? _image.Image : null; }
			set 
			{ 
				// Remove?
				if (value == null)
				{
					// Make sure we dispose the wrapped image
					if (_image != null)
						_image.Dispose();

					_image = null;
					Refresh();
				}
				else
				{
					// Setting the same image again keeps the current wrapper. A new image replaces
					// the wrapper and disposes the old one.
					if ((_image == null) || (value != _image.Image))
					{
						// Make sure we dispose the wrapped image
						if (_image != null)
							_image.Dispose();
					
						// Remember the new settings
						_image = new ImageCanvas(value);
						Refresh();
					}
				}
			}
		}
				
		[DefaultValue(null)]
		[Browsable(false)]
		public ImageAttributes NormalImageAttributes 
		{
			get{return _imageAttributesEnabled;}
			set 
			{
				// A repaint happens only when the reference changes.
				if (value != _imageAttributesEnabled)
				{
					_imageAttributesEnabled = value;
					Refresh();
				}
			}
		}
		
		[DefaultValue(null)]
		[Browsable(false)]
		public ImageAttributes DisabledImageAttributes 
		{
			get{return _imageAttributesDisabled;}
			set 
			{
				// A repaint happens only when the reference changes.
				if (value != _imageAttributesDisabled)
				{
					_imageAttributesDisabled = value;
					Refresh();
				}
			}
		}

		/// <summary>
		/// Should the background be drawn with a gradient?
		/// </summary>
		[DefaultValue(false)]
		[Description("Should the background be drawn with a gradient when using Office2003 style.")]
		[Category("Appearance")]
		public bool UseOffice2003Gradient
		{
			get { return _gradient; }
			set { _gradient = value; Refresh(); }
		}

		/// <summary>
		/// Should the button be pushed?
		/// </summary>
		[DefaultValue(false)]
		[Category("Behavior")]
		[Description("Indicates if the button is pushed or not.")]
		public bool IsPushed
		{
			get { return _isPushed; }
			set { _isPushed = value; Refresh(); }
		}        

		/// <summary>
		/// Gets and sets if the image should be raised.
		/// </summary>
		[Description("Indicates if the IDE style should raise the image.")]
		[DefaultValue(false)]
		[Category("Appearance")]
		public bool RaiseImageInIde
		{
			get{return _raiseImage;}
			set{_raiseImage = value; Refresh();}
		}

		/// <summary>
		/// Gets and sets the visual style used for drawing.
		/// </summary>
		[DefaultValue(typeof(VisualStyle), "Office2007Blue")]
		[Description("Indicates which visual style to draw with.")]
		[Category("Appearance")]
		public VisualStyle ThemeStyle
		{
			get { return _style; }

			set
			{
				// Check if we actually need to make a change...
				if (_style != value)
				{
					// Remove event handler to old setting of Style
                    StyleDefaults.GetVisuals(_style).OfficeColors.NeedPaint -= OnNeedPaint;

					// Remember the new setting.
					_style = value;

					// Hook into the new setting events
                    StyleDefaults.GetVisuals(_style).OfficeColors.NeedPaint += OnNeedPaint;

					// A style change raises the appearance event instead of calling Refresh
					// directly.
					RaiseAppearanceChanged();
				}
			}
		}

		/// <summary>
		/// Sets the horizontal text line alignment.
		/// </summary>
		[Category("Appearance")]
		[DefaultValue(typeof(StringAlignment), "Center")]
		[Description("Determines the horizontal text line alignment.")]
		public StringAlignment HorizontalAlignment
		{
			get{return _hAlign;}
            set { _hAlign = value; Refresh(); }
		}

		/// <summary>
		/// Sets the vertical text line alignment.
		/// </summary>
		[DefaultValue(typeof(StringAlignment), "Center")]
		[Description("Determines the vertical text line alignment.")]
		[Category("Appearance")]
		public StringAlignment VerticalAlignment
		{
			get{return _vAlign;}
            set { _vAlign = value; Refresh(); }
		}

		/// <summary>
		/// Gets and sets where the text is in relation to any image.
		/// </summary>
		[Category("Appearance")]
		[Description("Determines where text is drawn relative to any image.")]
		[DefaultValue(typeof(EdgeStyle), "Right")]
		public EdgeStyle TextImageLayout
		{
			get{return _textEdge;}
            set { _textEdge = value; Refresh(); }
		}

		/// <summary>
		/// Gets and sets indicator to the ALT prefix.
		/// </summary>
		[DefaultValue(true)]
		[Category("Appearance")]
		[Description("When true the first character after an ampersand will be used as a mnemonic.")]
		public bool ProcessAmpersand
		{
			get{return _useMnemonic;}
            set { _useMnemonic = value; Refresh(); }
		}
	}
}
