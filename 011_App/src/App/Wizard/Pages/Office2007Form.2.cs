using System;
using System.Drawing;
using System.Windows.Forms;

namespace App.Wizard.Pages
{
	public partial class Office2007Form
	{
		/// <summary>
		/// The panel that shows the content of the form's wizard page.
		/// </summary>
		protected WizardPanel WizardPanel { get; set; }
	}

	/// <summary>
	/// The content area of a wizard page: its title and its controls.
	/// </summary>
	public class WizardPanel : UserControl
	{
		/// <summary>
		/// Lays out and repaints the content after a change to the page.
		/// </summary>
		public void RefreshContent()
		{
			PerformLayout();
			Invalidate(true);
		}

		/// <summary>
		/// Puts the title back to the one of the page.
		/// </summary>
		public void ResetTitle()
		{
			Text = Parent != null ? Parent.Text : string.Empty;
		}
	}

	/// <summary>
	/// A form drawing its own chrome (caption, frame, size grip); the hooks do nothing unless
	/// overridden.
	/// </summary>
	public class VODM451465 : Form
	{
		protected virtual bool IsPointInCaption(Point point) { return false; }
		protected virtual void UpdateNonClientArea() { }
		protected virtual IntPtr GetHitTestCode(Point point) { return IntPtr.Zero; }
		protected virtual bool IsPointOnSizeGrip(Point point) { return false; }
		protected virtual bool IsPointOnCloseButton(Point point) { return false; }
		protected virtual void DrawNonClientFrame() { }
		protected virtual void HandleMouseDown(Point point) { }
		protected virtual void PaintChrome(Graphics graphics, Rectangle bounds) { }
		protected virtual void ResetChromeState() { }
	}

	internal static class drg8c5rIr9FXivDUnar
	{
		/// <summary>
		/// A window region value; only its default is used.
		/// </summary>
		internal struct uYl8fDr6VEATYCmY3lT
		{
			public IntPtr Handle;
		}
	}
}
