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
	/// A form drawing its own chrome (caption, frame, size grip) through the hooks a derived
	/// form gives.
	/// </summary>
	public abstract class ChromeForm : Form
	{
		protected abstract bool IsPointInCaption(Point point);
		protected abstract void UpdateNonClientArea();
		protected abstract IntPtr GetHitTestCode(Point point);
		protected abstract bool IsPointOnSizeGrip(Point point);
		protected abstract bool IsPointOnCloseButton(Point point);
		protected abstract void DrawNonClientFrame();
		protected abstract void HandleMouseDown(Point point);
		protected abstract void PaintChrome(Graphics graphics, Rectangle bounds);
		protected abstract void ResetChromeState();
	}

	internal static class NativeTypes
	{
		/// <summary>
		/// A window region value; only its default is used.
		/// </summary>
		internal struct WindowRegion
		{
		}
	}
}
