/*
 * Dialog that edits a page's six button-visibility flags through check boxes. The constructor
 * builds the layout and then loads each show box from the page. OK copies the changed boxes back
 * to the page before the dialog closes with DialogResult.OK, and Cancel closes without writing
 * anything. The form keeps the page it edits for its whole life.
 */
using System;
using System.Windows.Forms;
using Lorvoza.Navigator;

namespace PageForms
{
	internal class PageEditorForm : Form
	{
		private readonly LorvozaPage page;
		/// <summary>
		/// Used only by the designer; page stays null, so the OK handler would throw.
		/// </summary>
		public PageEditorForm() {}
		
		/// <summary>
		/// The page must not be null, because its Name is read for the title right after the
		/// controls are built.
		/// </summary>
		public PageEditorForm (LorvozaPage c)
		{
			page = c;
			InitializeComponent();
			Text = ("LorvozaPageFlags:"+page.Name);
			StartPosition = FormStartPosition.CenterParent;
			// With these set, Enter clicks OK and Escape clicks Cancel.
			AcceptButton = okButton;
			CancelButton = cancelButton;
			// These overwrite the default checked states set in InitializeComponent with the
			// page's current values.
			showGoBackCheckBox.Checked = page.ShowGoBackButton;
			showGoForwardCheckBox.Checked = page.ShowGoForwardButton;
			showGoToCheckBox.Checked = page.ShowGoToButton;
			showGoToPageCheckBox.Checked = page.ShowGoToPageButtons;
			showDropDownCheckBox.Checked = page.ShowDropDownButton;
			showHeadingCheckBox.Checked = page.ShowHeadingButtons;
		}
		/// <summary>
		/// components is disposed only when it is set. Here it stays null, so base.Dispose alone
		/// releases the child controls.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Writes each flag only if it changed, so untouched options raise no property changes. The
		/// dialog then closes through the button's DialogResult.
		/// </summary>
		private void OkButtonClick(object c, EventArgs e)
		{
			if (page.ShowGoBackButton != showGoBackCheckBox.Checked)
			{
				page.ShowGoBackButton = showGoBackCheckBox.Checked;
			}
			if (page.ShowGoForwardButton != showGoForwardCheckBox.Checked) {
				page.ShowGoForwardButton = showGoForwardCheckBox.Checked;
			}
			if (page.ShowGoToButton != showGoToCheckBox.Checked) {
				page.ShowGoToButton = showGoToCheckBox.Checked;
			}
			if (page.ShowGoToPageButtons != showGoToPageCheckBox.Checked) {
				page.ShowGoToPageButtons = showGoToPageCheckBox.Checked;
			}
			if (page.ShowDropDownButton != showDropDownCheckBox.Checked) {
				page.ShowDropDownButton = showDropDownCheckBox.Checked;
			}
			if (page.ShowHeadingButtons != showHeadingCheckBox.Checked) {
				page.ShowHeadingButtons = showHeadingCheckBox.Checked;
			}
		}
		
		/// <summary>
		/// The button's DialogResult.Cancel already ends a modal dialog, and Close also closes the
		/// form when it is shown modeless. Nothing is written to the page.
		/// </summary>
		private void CancelButtonClick(object c, EventArgs e)
		{
			this.Close();
		}
		
		/// <summary>
		/// Check boxes are spaced 25 pixels apart (20 high plus 5); the buttons sit below the last
		/// one, and the client height ends 9 pixels below the buttons.
		/// </summary>
		private void InitializeComponent()
		{
			okButton = new System.Windows.Forms.Button();
			cancelButton = new System.Windows.Forms.Button();

			flipHorizontallyCheckBox = new System.Windows.Forms.CheckBox();
			flipBothCheckBox = new System.Windows.Forms.CheckBox();
			flipVerticallyCheckBox = new System.Windows.Forms.CheckBox();
			flipRightToLeftCheckBox = new System.Windows.Forms.CheckBox();
			flipToolbarCheckBox = new System.Windows.Forms.CheckBox();
			
			showGoBackCheckBox = new System.Windows.Forms.CheckBox();
			showGoForwardCheckBox = new System.Windows.Forms.CheckBox();
			showGoToCheckBox = new System.Windows.Forms.CheckBox();
			showGoToPageCheckBox = new System.Windows.Forms.CheckBox();
			showDropDownCheckBox = new System.Windows.Forms.CheckBox();
			showHeadingCheckBox = new System.Windows.Forms.CheckBox();

			SuspendLayout();

			okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			okButton.Location = new System.Drawing.Point(13, 285);
			okButton.Name = "OkButton";
			okButton.Size = new System.Drawing.Size(75, 23);
			okButton.TabIndex = 1;
			okButton.Text = "OK";
			okButton.Click += this.OkButtonClick;

			cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			cancelButton.Location = new System.Drawing.Point(93, 285);
			cancelButton.Name = "CancelButton";
			cancelButton.Size = new System.Drawing.Size(75, 23);
			cancelButton.TabIndex = 1;
			cancelButton.Text = "Cancel";
			cancelButton.Click += this.CancelButtonClick;
			
			flipHorizontallyCheckBox.Location = new System.Drawing.Point(9, 9);
			flipHorizontallyCheckBox.Text = "Pages Flip Horizontally";
			flipHorizontallyCheckBox.Height = 20;
			flipHorizontallyCheckBox.Width = 180;
			flipHorizontallyCheckBox.Checked = false;
			
			flipBothCheckBox.Location = new System.Drawing.Point(9, flipHorizontallyCheckBox.Location.Y + flipHorizontallyCheckBox.Height + 5);
			flipBothCheckBox.Text = "Pages Flip Horizontally/Vertically";
			flipBothCheckBox.Height = 20;
			flipBothCheckBox.Width = 180;
			flipBothCheckBox.Checked = false;
			
			flipVerticallyCheckBox.Location = new System.Drawing.Point(9, flipBothCheckBox.Location.Y + flipBothCheckBox.Height + 5);
			flipVerticallyCheckBox.Text = "Pages Flip Vertically";
			flipVerticallyCheckBox.Height = 20;
			flipVerticallyCheckBox.Width = 180;
			flipVerticallyCheckBox.Checked = false;
			
			flipRightToLeftCheckBox.Location = new System.Drawing.Point(9, flipVerticallyCheckBox.Location.Y + flipVerticallyCheckBox.Height + 5);
			flipRightToLeftCheckBox.Text = "Pages Flip Right To Left";
			flipRightToLeftCheckBox.Height = 20;
			flipRightToLeftCheckBox.Width = 180;
			flipRightToLeftCheckBox.Checked = false;
			
			flipToolbarCheckBox.Location = new System.Drawing.Point(9, flipRightToLeftCheckBox.Location.Y + flipRightToLeftCheckBox.Height + 5);
			flipToolbarCheckBox.Text = "Navigator Flip Left and Right on Toolbar";
			flipToolbarCheckBox.Height = 20;
			flipToolbarCheckBox.Width = 180;
			flipToolbarCheckBox.Checked = false;
			
			
			showGoBackCheckBox.Location = new System.Drawing.Point(9, 135);
			showGoBackCheckBox.Text = "Show Go Back Button";
			showGoBackCheckBox.Height = 20;
			showGoBackCheckBox.Width = 180;
			showGoBackCheckBox.Checked = true;
			
			showGoForwardCheckBox.Location = new System.Drawing.Point(9, showGoBackCheckBox.Location.Y + showGoBackCheckBox.Height + 5);
			showGoForwardCheckBox.Text = "Show Go Forward Button";
			showGoForwardCheckBox.Height = 20;
			showGoForwardCheckBox.Width = 180;
			showGoForwardCheckBox.Checked = true;
			
			showGoToCheckBox.Location = new System.Drawing.Point(9, showGoForwardCheckBox.Location.Y + showGoForwardCheckBox.Height + 5);
			showGoToCheckBox.Text = "Show Go To Button";
			showGoToCheckBox.Height = 20;
			showGoToCheckBox.Width = 180;
			showGoToCheckBox.Checked = true;
			
			showGoToPageCheckBox.Location = new System.Drawing.Point(9, showGoToCheckBox.Location.Y + showGoToCheckBox.Height + 5);
			showGoToPageCheckBox.Text = "Show Go To Page Buttons";
			showGoToPageCheckBox.Height = 20;
			showGoToPageCheckBox.Width = 180;
			showGoToPageCheckBox.Checked = false;
			
			showDropDownCheckBox.Location = new System.Drawing.Point(9, showGoToPageCheckBox.Location.Y + showGoToPageCheckBox.Height + 5);
			showDropDownCheckBox.Text = "Show Drop Down Menu";
			showDropDownCheckBox.Height = 20;
			showDropDownCheckBox.Width = 180;
			showDropDownCheckBox.Checked = true;
			
			showHeadingCheckBox.Location = new System.Drawing.Point(9, showDropDownCheckBox.Location.Y + showDropDownCheckBox.Height + 5);
			showHeadingCheckBox.Text = "Show Heading Buttons On Pages";
			showHeadingCheckBox.Height = 20;
			showHeadingCheckBox.Width = 180;
			showHeadingCheckBox.Checked = true;
		
			ClientSize = new System.Drawing.Size(200, okButton.Location.Y + okButton.Height + 9);
			Controls.Clear();
			Controls.Add(showHeadingCheckBox);
			Controls.Add(showDropDownCheckBox);
			Controls.Add(showGoToPageCheckBox);
			Controls.Add(showGoToCheckBox);
			Controls.Add(showGoForwardCheckBox);
			Controls.Add(showGoBackCheckBox);
			Controls.Add(flipToolbarCheckBox);
			Controls.Add(flipRightToLeftCheckBox);
			Controls.Add(flipVerticallyCheckBox);
			Controls.Add(flipBothCheckBox);
			Controls.Add(flipHorizontallyCheckBox);
			Controls.Add(cancelButton);
			Controls.Add(okButton);
			
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			
			ResumeLayout(false);
		}
		#pragma warning disable 414
		private System.ComponentModel.IContainer components = null;
		#pragma warning restore 414
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button cancelButton;
		
		/// <summary>
		/// These boxes are laid out from Y 9 in steps of 25: 9, 34, 59, 84 and 109.
		/// </summary>
		private System.Windows.Forms.CheckBox flipHorizontallyCheckBox;
		private System.Windows.Forms.CheckBox flipBothCheckBox;
		private System.Windows.Forms.CheckBox flipVerticallyCheckBox;
		private System.Windows.Forms.CheckBox flipRightToLeftCheckBox;
		private System.Windows.Forms.CheckBox flipToolbarCheckBox;
		
		/// <summary>
		/// These boxes start at Y 135 and step by 25 to 260. The buttons at 285 sit one step below
		/// the last box, and the client height is 285 + 23 + 9 = 317.
		/// </summary>
		private System.Windows.Forms.CheckBox showGoBackCheckBox;
		private System.Windows.Forms.CheckBox showGoForwardCheckBox;
		private System.Windows.Forms.CheckBox showGoToCheckBox;
		private System.Windows.Forms.CheckBox showGoToPageCheckBox;
		private System.Windows.Forms.CheckBox showDropDownCheckBox;
		private System.Windows.Forms.CheckBox showHeadingCheckBox;
	}
}
