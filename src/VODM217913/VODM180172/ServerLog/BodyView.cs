/*
 * Shows one byte array in three tabs: as UTF-8 text, as text from StringExtensions.ChunkText with
 * a chunk size of 8, and as a picture when the bytes decode as an image. Setting Value clears
 * every view through ClearView and then refills them, so the control holds at most one image at a
 * time.
 */
using System.IO;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using AppUtilities;

namespace VODM217913.VODM180172.ServerLog
{
	[DefaultBindingProperty("Value")]
	public class BodyView : UserControl
	{

		/// <summary>
		/// Last body assigned through Value; null means every view stays empty.
		/// </summary>
		private byte[] bytes;
		private IContainer components;
		private PictureBox pictureBox;
		private TabControl tabControl;
		private TabPage binaryPage;
		private RichTextBox binaryTextBox;
		private TabPage rawPage;
		private RichTextBox rawTextBox;
		private TabPage imagePage;
		private ToolTip toolTip;
		
		public BodyView() : base()
		{
			InitializeComponent();
			// Overrides the CenterImage mode set in InitializeComponent so large images scale to
			// fit the page.
			pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
		}
		
		public byte[] Value
		{

			get
			{
				return bytes;
			}
			set
			{
				bytes = value;
				
				// Runs before the null check, so assigning null clears all views and disposes the
				// previous image.
				ClearView();
				
				if (bytes != null)
				{
					
					binaryTextBox.Text = StringExtensions.ChunkText(bytes, 8);
					
					// Invalid UTF-8 sequences decode as replacement characters instead of
					// throwing, so binary bodies still fill this view.
					rawTextBox.Text = Encoding.UTF8.GetString(bytes);
					
					// Image.FromStream throws for bytes that are not an image; the empty catch
					// leaves the picture view blank.
					try
					{
						using (MemoryStream stream = new MemoryStream(bytes))
						using (Image loaded = Image.FromStream(stream))
						{
							// Copying into a new Bitmap detaches the image from its stream, so
							// both can be disposed here.
							pictureBox.Image = new Bitmap(loaded);
						}
						pictureBox.Visible = true;
					}
					catch
					{
					}
				}
			}
		}
		
		private void ClearView()
		{
			
			rawTextBox.Text = "";
			
			binaryTextBox.Text = "";
			
			if (pictureBox.Image != null)
			{
				
				// The PictureBox does not dispose an image it is replacing, so the old one is
				// freed here.
				pictureBox.Image.Dispose();
			}
			pictureBox.Image = null;
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			components = new Container();
			pictureBox = new PictureBox();
			tabControl = new TabControl();
			rawPage = new TabPage();
			rawTextBox = new RichTextBox();
			binaryPage = new TabPage();
			binaryTextBox = new RichTextBox();
			imagePage = new TabPage();
			toolTip = new ToolTip(components);
			((ISupportInitialize)pictureBox).BeginInit();
			tabControl.SuspendLayout();
			rawPage.SuspendLayout();
			binaryPage.SuspendLayout();
			imagePage.SuspendLayout();
			SuspendLayout();
			pictureBox.Dock = DockStyle.Fill;
			pictureBox.Location = new Point(4, 4);
			pictureBox.Name = "";
			pictureBox.Size = new Size(271, 123);
			pictureBox.SizeMode = PictureBoxSizeMode.CenterImage;
			pictureBox.TabIndex = 0;
			pictureBox.TabStop = false;
			tabControl.Controls.Add(rawPage);
			tabControl.Controls.Add(binaryPage);
			tabControl.Controls.Add(imagePage);
			tabControl.Dock = DockStyle.Fill;
			tabControl.Location = new Point(0, 0);
			tabControl.Name = "";
			tabControl.SelectedIndex = 0;
			tabControl.Size = new Size(287, 157);
			tabControl.TabIndex = 2;
			rawPage.Controls.Add(rawTextBox);
			rawPage.Location = new Point(4, 22);
			rawPage.Name = "";
			rawPage.Padding = new Padding(3);
			rawPage.Size = new Size(279, 131);
			rawPage.TabIndex = 1;
			rawPage.Text = "原始视图";
			rawPage.UseVisualStyleBackColor = true;
			rawTextBox.Dock = DockStyle.Fill;
			rawTextBox.Font = MISANO.FontLibrary.GetFont("宋体", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			rawTextBox.Location = new Point(3, 3);
			rawTextBox.Name = "";
			rawTextBox.ReadOnly = true;
			rawTextBox.Size = new Size(273, 125);
			rawTextBox.TabIndex = 0;
			rawTextBox.Text = "";
			toolTip.SetToolTip(rawTextBox, "");
			rawTextBox.WordWrap = false;
			binaryPage.Controls.Add(binaryTextBox);
			binaryPage.Location = new Point(4, 22);
			binaryPage.Name = "";
			binaryPage.Padding = new Padding(3);
			binaryPage.Size = new Size(279, 131);
			binaryPage.TabIndex = 0;
			binaryPage.Text = "二进制数";
			binaryPage.UseVisualStyleBackColor = true;
			binaryTextBox.Dock = DockStyle.Fill;
			binaryTextBox.Font = MISANO.FontLibrary.GetFont("宋体", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			binaryTextBox.Location = new Point(3, 3);
			binaryTextBox.Name = "";
			binaryTextBox.ReadOnly = true;
			binaryTextBox.Size = new Size(273, 125);
			binaryTextBox.TabIndex = 1;
			binaryTextBox.Text = "";
			toolTip.SetToolTip(binaryTextBox, "");
			binaryTextBox.WordWrap = false;
			imagePage.AutoScroll = true;
			imagePage.Controls.Add(pictureBox);
			imagePage.Location = new Point(4, 22);
			imagePage.Name = "";
			imagePage.Padding = new Padding(4);
			imagePage.Size = new Size(279, 131);
			imagePage.TabIndex = 2;
			imagePage.Text = "图片视图";
			imagePage.UseVisualStyleBackColor = true;
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = SystemColors.GradientActiveCaption;
			Controls.Add(tabControl);
			Name = "BodyView";
			Size = new Size(287, 157);
			((ISupportInitialize)pictureBox).EndInit();
			tabControl.ResumeLayout(false);
			rawPage.ResumeLayout(false);
			binaryPage.ResumeLayout(false);
			imagePage.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
