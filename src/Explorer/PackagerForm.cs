/*
 * A dialog for picking a source file and an output folder, showing package metadata, a progress
 * bar and a files/size/key summary. Choosing a source clears every field and counter, empties the
 * item list, refreshes the summary and starts the background worker unless it is already running.
 * The worker clears the fields again on the UI thread, and its completion handler sets the file
 * name label and the Pack button text by outcome. UpdateSummary and GetSizeText read the four
 * counters that ResetInfo zeroes, so the labels are only current after a reset or a counter change
 * is followed by UpdateSummary.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Drawing2.Styling.Theming;
using Controls2.VODM269400;

namespace Explorer
{
	/// <summary>
	/// Dialog that picks a source file and an output path and shows package metadata and progress.
	/// Counters are zeroed together by ResetInfo so the summary never mixes values from two
	/// sources.
	/// </summary>
	public class PackagerForm : Form
	{
		/// <summary>
		/// Compared with doneBytes by GetSizeText to choose between one size and a done/total pair.
		/// </summary>
		private int totalBytes;

		private int doneBytes;

		private int doneFiles;

		private int totalFiles;

		private FileNode node;

		/// <summary>
		/// Holds the output box text as it was when the last source browse began.
		/// </summary>
		private string previousPath;

		/// <summary>
		/// Emptied both on a new source selection and when Pack is clicked.
		/// </summary>
		private List<FileItem> items = new List<FileItem>();

		private IContainer components;

		public TextBox textBoxTitle;

		public TextBox textBoxAuthor;

		public TextBox textBoxPath;

		public TextBox textBoxLanguage;

		public TextBox textBoxPublisher;

		private Label labelTitle;

		private Label labelAuthor;

		private Label labelVersion;

		private Label labelInfo;

		private Button buttonBrowseOutput;

		private TextBox textBoxOutput;

		private Button buttonBrowseSource;

		private Label labelFileName;

		private Label labelFile;

		private FolderBrowserDialog folderBrowserDialog;

		private GroupBox groupBoxPackage;

		private GroupBox groupBoxEncrypted;

		private Label labelKey;

		private Label labelKeyCaption;

		private Label labelGuid;

		public TextBox textBoxGuid;

		public TextBox textBoxUac;

		public TextBox textBoxPac;

		private ProgressBar progressBar;

		private Label labelEncryptedGuid;

		private Label labelSeparator;

		private TextBox textBoxEncryptedGuid;

		private Label labelSize;

		public TextBox textBoxCopyright;

		public TextBox textBoxVersion;

		public TextBox textBoxSize;

		public TextBox textBoxPage;

		private Label labelEstimate;

		private Label labelFiles;

		private Button buttonPack;

		private OpenFileDialog openFileDialog;

		private Label labelCopyright;

		private Label labelGuidUac;

		private Label labelPac;

		private Label labelQueue;

		private Label labelLogTitle;

		private Label labelSub;

		private Label labelFileBottom;

		private BackgroundWorker backgroundWorker;

		private PictureBox pictureBoxBanner;

		/// <summary>
		/// The node is stored before InitializeComponent builds and wires the controls.
		/// </summary>
		public PackagerForm(FileNode node)
		{
			this.node = node;
			InitializeComponent();
		}

		/// <summary>
		/// Clears the placeholder text the designer gives labelFileName, so no name shows before a
		/// file is picked.
		/// </summary>
		private void PackagerForm_Load(object sender, EventArgs e)
		{
			labelFileName.Text = string.Empty;
		}

		/// <summary>
		/// Rebuilds the files, key and size labels from the counters and the GUID box, so it must
		/// run after any change to them.
		/// </summary>
		private void UpdateSummary()
		{
			// When every file is done only the total shows, as "3 files"; otherwise both show, as
			// "1/3 files".
			if (doneFiles == totalFiles)
			{
				labelFiles.Text = string.Format("{0} files", totalFiles);
			}
			else
			{
				labelFiles.Text = string.Format("{0}/{1} files", doneFiles, totalFiles);
			}
			// Clips the GUID text to 16 characters, upper-cases it and pads it with sixteen zeros,
			// so "abcd" yields "ABCD0000000000000000".
			labelKey.Text = Selranor.Txt.Hex.Clip(textBoxGuid.Text, 16).ToUpper() + "0000000000000000";
			labelSize.Text = GetSizeText();
		}

		/// <summary>
		/// Called only from the completion handler, when the progress bar has reached its maximum.
		/// </summary>
		private void CopyGuid()
		{
			// An empty GUID is not copied, so the clipboard keeps its previous contents.
			if (!string.IsNullOrEmpty(textBoxGuid.Text))
			{
				Clipboard.SetText(textBoxGuid.Text);
			}
			// Moves focus off the GUID box to the group box that holds the browse button.
			buttonBrowseSource.Parent.Focus();
		}

		/// <summary>
		/// After ResetInfo both counts are 0, so the single-size branch is taken and only one
		/// formatted size shows.
		/// </summary>
		private string GetSizeText()
		{
			// Equal counts collapse to one size; otherwise both show, as done/total.
			if (doneBytes == totalBytes)
			{
				return Selranor.Fsys.Dsp.Size(doneBytes);
			}
			return Selranor.Fsys.Dsp.Size(doneBytes) + "/" + Selranor.Fsys.Dsp.Size(totalBytes);
		}

		/// <summary>
		/// Writes to controls directly, so from a worker thread it has to go through Invoke, as
		/// DoWork does.
		/// </summary>
		private void ResetInfo()
		{
			labelFiles.Text = string.Empty;
			labelKey.Text = string.Empty;
			labelSize.Text = string.Empty;
			labelFileName.Text = string.Empty;
			this.textBoxTitle.Text = string.Empty;
			this.textBoxAuthor.Text = string.Empty;
			this.textBoxCopyright.Text = string.Empty;
			// Version starts at "0" instead of empty, unlike the other fields.
			this.textBoxVersion.Text = "0";
			this.textBoxGuid.Text = string.Empty;
			this.textBoxUac.Text = string.Empty;
			this.textBoxPac.Text = string.Empty;
			this.textBoxSize.Text = string.Empty;
			this.textBoxPage.Text = string.Empty;
			// All four counters must reach zero together so UpdateSummary shows a single total
			// rather than a fraction.
			doneFiles = (totalFiles = (doneBytes = (totalBytes = 0)));
		}

		private void OpenOutputFolder_Click(object sender, EventArgs e)
		{
		}

		private void OpenSourceFile_Click(object sender, EventArgs e)
		{
		}

		private void buttonBrowseOutput_Click(object sender, EventArgs e)
		{
			// Cancelling leaves both the output box and the dialog result unchanged.
			if (folderBrowserDialog.ShowDialog(this) == DialogResult.OK)
			{
				// For example, a selected folder "Out" becomes "Out.wcs", while "Out.WCS" is left
				// as it is.
				this.textBoxOutput.Text = folderBrowserDialog.SelectedPath;
				// The output path gets a ".wcs" suffix unless it already ends with one in any
				// case, so it is added only once.
				if (!this.textBoxOutput.Text.EndsWith(".wcs", StringComparison.OrdinalIgnoreCase))
				{
					this.textBoxOutput.Text += ".wcs";
				}
				// Choosing a folder closes the dialog with OK.
				base.DialogResult = DialogResult.OK;
			}
		}

		private void buttonBrowseSource_Click(object sender, EventArgs e)
		{
			// Saves the output text before the file dialog runs, even if the user cancels.
			previousPath = this.textBoxOutput.Text;
			if (openFileDialog.ShowDialog(this) == DialogResult.OK)
			{
				// The caption takes the chosen file's name with its extension, such as "data.pck".
				this.Text = new FileInfo(this.openFileDialog.FileName).Name;
				ResetInfo();
				items.Clear();
				// After the reset, doneFiles and totalFiles are both 0, so the files label reads
				// "0 files".
				UpdateSummary();
				// Restores the label that a cancelled or failed run set to "&Test Run".
				buttonPack.Text = "&Pack";
				// A run already in progress is not restarted; the new selection then waits for
				// that run's completion handler.
				if (!backgroundWorker.IsBusy)
				{
					backgroundWorker.RunWorkerAsync();
				}
			}
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			// Setting DialogResult on a form shown modally closes it with Cancel.
			base.DialogResult = DialogResult.Cancel;
		}

		private void buttonPack_Click(object sender, EventArgs e)
		{
			items.Clear();
		}

		/// <summary>
		/// Invoke blocks this worker thread until ResetInfo has finished on the UI thread, and only
		/// then does RunWorkerCompleted follow.
		/// </summary>
		private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			// DoWork runs off the UI thread, so the reset is marshalled through Invoke on a
			// control.
			labelFileName.Invoke(new MethodInvoker(ResetInfo));
		}

		/// <summary>
		/// BackgroundWorker raises this on the UI thread; a percentage outside the bar's Minimum to
		/// Maximum range makes the Value setter throw.
		/// </summary>
		private void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			progressBar.Value = e.ProgressPercentage;
			UpdateSummary();
		}

		/// <summary>
		/// Cancellation is checked before the error, so a cancelled run never shows the message
		/// box.
		/// </summary>
		private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// Cancel and error both clear the fields and set the button to "&Test Run"; only the
			// error shows a message.
			if (e.Cancelled)
			{
				ResetInfo();
				UpdateSummary();
				buttonPack.Text = "&Test Run";
			}
			else if (e.Error != null)
			{
				ResetInfo();
				UpdateSummary();
				buttonPack.Text = "&Test Run";
				MessageBox.Show(this, string.Format("Failed to open! {0}", e.Error.Message));
			}
			else if (progressBar.Value == progressBar.Maximum)
			{
				// Only a run that leaves the bar at Maximum copies the GUID to the clipboard; for
				// example, "data.pck" shows as "data".
				labelFileName.Text = Path.GetFileNameWithoutExtension(this.openFileDialog.FileName);
				CopyGuid();
				buttonPack.Text = "&Pack";
			}
			else
			{
				labelFileName.Text = Path.GetFileNameWithoutExtension(this.openFileDialog.FileName);
				buttonPack.Text = "&Pack";
			}
		}

		protected override void Dispose(bool disposing)
		{
			// Only managed components are released, and only when called with disposing true.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout with the package group box filling the form above a 34-pixel banner
		/// docked at the bottom, and wires the worker, button and Load events. Layout is suspended
		/// until every control is added.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			labelTitle = new Label();
			labelAuthor = new Label();
			labelVersion = new Label();
			labelInfo = new Label();
			buttonBrowseOutput = new Button();
			textBoxOutput = new TextBox();
			buttonBrowseSource = new Button();
			labelFileName = new Label();
			labelFile = new Label();
			folderBrowserDialog = new FolderBrowserDialog();
			textBoxTitle = new TextBox();
			textBoxAuthor = new TextBox();
			textBoxPath = new TextBox();
			textBoxLanguage = new TextBox();
			textBoxPublisher = new TextBox();
			groupBoxPackage = new GroupBox();
			labelGuid = new Label();
			labelKeyCaption = new Label();
			labelKey = new Label();
			textBoxGuid = new TextBox();
			textBoxUac = new TextBox();
			textBoxPac = new TextBox();
			groupBoxEncrypted = new GroupBox();
			progressBar = new ProgressBar();
			labelEncryptedGuid = new Label();
			labelSeparator = new Label();
			textBoxEncryptedGuid = new TextBox();
			labelSize = new Label();
			textBoxCopyright = new TextBox();
			textBoxVersion = new TextBox();
			textBoxSize = new TextBox();
			textBoxPage = new TextBox();
			labelEstimate = new Label();
			labelFiles = new Label();
			buttonPack = new Button();
			openFileDialog = new OpenFileDialog();
			labelCopyright = new Label();
			labelGuidUac = new Label();
			labelPac = new Label();
			labelQueue = new Label();
			labelLogTitle = new Label();
			labelSub = new Label();
			labelFileBottom = new Label();
			backgroundWorker = new BackgroundWorker();
			pictureBoxBanner = new PictureBox();
			((System.ComponentModel.ISupportInitialize)pictureBoxBanner).BeginInit();
			groupBoxPackage.SuspendLayout();
			groupBoxEncrypted.SuspendLayout();
			SuspendLayout();
			labelTitle.AutoSize = true;
			labelTitle.Location = new System.Drawing.Point(16, 22);
			labelTitle.Name = "labelTitle";
			labelTitle.Size = new System.Drawing.Size(31, 15);
			labelTitle.TabIndex = 0;
			labelTitle.Text = "Title";
			labelAuthor.AutoSize = true;
			labelAuthor.Location = new System.Drawing.Point(13, 50);
			labelAuthor.Name = "labelAuthor";
			labelAuthor.Size = new System.Drawing.Size(34, 15);
			labelAuthor.TabIndex = 2;
			labelAuthor.Text = "Author";
			labelVersion.AutoSize = true;
			labelVersion.Location = new System.Drawing.Point(65, 97);
			labelVersion.Name = "labelVersion";
			labelVersion.Size = new System.Drawing.Size(51, 15);
			labelVersion.TabIndex = 8;
			labelVersion.Text = "Version";
			labelInfo.AutoSize = true;
			labelInfo.Location = new System.Drawing.Point(59, 224);
			labelInfo.Name = "labelInfo";
			labelInfo.Size = new System.Drawing.Size(357, 15);
			labelInfo.TabIndex = 33;
			labelInfo.Text = "sWC.V.NavigatorWINformExtension.d_notdn10d_infotdn30d_vftdn40d_vft";
			buttonBrowseOutput.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			buttonBrowseOutput.Location = new System.Drawing.Point(439, 344);
			buttonBrowseOutput.Name = "buttonBrowseOutput";
			buttonBrowseOutput.Size = new System.Drawing.Size(40, 25);
			buttonBrowseOutput.TabIndex = 19;
			buttonBrowseOutput.Text = "...";
			buttonBrowseOutput.UseVisualStyleBackColor = true;
			textBoxOutput.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			textBoxOutput.Location = new System.Drawing.Point(3, 345);
			textBoxOutput.Name = "textBoxOutput";
			textBoxOutput.ReadOnly = true;
			textBoxOutput.Size = new System.Drawing.Size(441, 25);
			textBoxOutput.TabIndex = 18;
			buttonBrowseSource.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			buttonBrowseSource.Location = new System.Drawing.Point(439, 171);
			buttonBrowseSource.Name = "buttonBrowseSource";
			buttonBrowseSource.Size = new System.Drawing.Size(40, 25);
			buttonBrowseSource.TabIndex = 11;
			buttonBrowseSource.Text = "...";
			buttonBrowseSource.UseVisualStyleBackColor = true;
			labelFileName.AutoSize = true;
			labelFileName.Location = new System.Drawing.Point(123, 370);
			labelFileName.Name = "labelFileName";
			labelFileName.Size = new System.Drawing.Size(192, 15);
			labelFileName.TabIndex = 23;
			labelFileName.Text = "LoaIFunderl.PrreffaiwAirsaaFcslfia";
			labelFile.AutoSize = true;
			labelFile.Location = new System.Drawing.Point(89, 370);
			labelFile.Name = "labelFile";
			labelFile.Size = new System.Drawing.Size(27, 15);
			labelFile.TabIndex = 22;
			labelFile.Text = "File";
			textBoxTitle.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			textBoxTitle.BackColor = System.Drawing.SystemColors.Window;
			textBoxTitle.Location = new System.Drawing.Point(88, 18);
			textBoxTitle.Name = "textBoxTitle";
			textBoxTitle.Size = new System.Drawing.Size(350, 25);
			textBoxTitle.TabIndex = 1;
			textBoxAuthor.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			textBoxAuthor.BackColor = System.Drawing.SystemColors.Window;
			textBoxAuthor.Location = new System.Drawing.Point(88, 45);
			textBoxAuthor.Name = "textBoxAuthor";
			textBoxAuthor.Size = new System.Drawing.Size(350, 25);
			textBoxAuthor.TabIndex = 3;
			textBoxPath.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			textBoxPath.Location = new System.Drawing.Point(3, 172);
			textBoxPath.Name = "textBoxPath";
			textBoxPath.ReadOnly = true;
			textBoxPath.Size = new System.Drawing.Size(431, 25);
			textBoxPath.TabIndex = 10;
			textBoxLanguage.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			textBoxLanguage.Location = new System.Drawing.Point(358, 172);
			textBoxLanguage.Name = "textBoxLanguage";
			textBoxLanguage.ReadOnly = true;
			textBoxLanguage.Size = new System.Drawing.Size(75, 25);
			textBoxLanguage.TabIndex = 34;
			textBoxPublisher.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			textBoxPublisher.Location = new System.Drawing.Point(427, 172);
			textBoxPublisher.Name = "textBoxPublisher";
			textBoxPublisher.ReadOnly = true;
			textBoxPublisher.Size = new System.Drawing.Size(75, 25);
			textBoxPublisher.TabIndex = 35;
			groupBoxPackage.Controls.Add(labelGuid);
			groupBoxPackage.Controls.Add(textBoxGuid);
			groupBoxPackage.Controls.Add(textBoxUac);
			groupBoxPackage.Controls.Add(textBoxPac);
			groupBoxPackage.Controls.Add(groupBoxEncrypted);
			groupBoxPackage.Controls.Add(textBoxTitle);
			groupBoxPackage.Controls.Add(textBoxAuthor);
			groupBoxPackage.Controls.Add(labelTitle);
			groupBoxPackage.Controls.Add(labelAuthor);
			groupBoxPackage.Controls.Add(textBoxCopyright);
			groupBoxPackage.Controls.Add(textBoxVersion);
			groupBoxPackage.Controls.Add(textBoxSize);
			groupBoxPackage.Controls.Add(textBoxPage);
			groupBoxPackage.Controls.Add(labelEstimate);
			groupBoxPackage.Controls.Add(labelFiles);
			groupBoxPackage.Controls.Add(buttonBrowseSource);
			groupBoxPackage.Controls.Add(buttonPack);
			groupBoxPackage.Controls.Add(labelFileName);
			groupBoxPackage.Controls.Add(labelFile);
			groupBoxPackage.Controls.Add(textBoxPublisher);
			groupBoxPackage.Controls.Add(textBoxLanguage);
			groupBoxPackage.Controls.Add(textBoxOutput);
			groupBoxPackage.Controls.Add(labelVersion);
			groupBoxPackage.Controls.Add(textBoxPath);
			groupBoxPackage.Controls.Add(labelInfo);
			groupBoxPackage.Controls.Add(buttonBrowseOutput);
			groupBoxPackage.Controls.Add(labelKeyCaption);
			groupBoxPackage.Controls.Add(labelKey);
			groupBoxPackage.Dock = System.Windows.Forms.DockStyle.Fill;
			groupBoxPackage.FlatStyle = System.Windows.Forms.FlatStyle.System;
			groupBoxPackage.Location = new System.Drawing.Point(0, 0);
			groupBoxPackage.Name = "groupBoxPackage";
			groupBoxPackage.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
			groupBoxPackage.Size = new System.Drawing.Size(484, 387);
			groupBoxPackage.TabIndex = 0;
			groupBoxPackage.TabStop = false;
			groupBoxPackage.Text = " Welcome to ";
			labelGuid.AutoSize = true;
			labelGuid.Location = new System.Drawing.Point(46, 197);
			labelGuid.Name = "labelGuid";
			labelGuid.Size = new System.Drawing.Size(38, 15);
			labelGuid.TabIndex = 63;
			labelGuid.Text = "GUID";
			labelKeyCaption.Dock = System.Windows.Forms.DockStyle.Left;
			labelKeyCaption.Location = new System.Drawing.Point(0, 0);
			labelKeyCaption.Name = "labelKeyCaption";
			labelKeyCaption.Padding = new System.Windows.Forms.Padding(3, 3, 3, 0);
			labelKeyCaption.Size = new System.Drawing.Size(360, 17);
			labelKeyCaption.TabIndex = 32;
			labelKey.BackColor = System.Drawing.Color.FromArgb(225, 225, 225);
			labelKey.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			labelKey.Dock = System.Windows.Forms.DockStyle.Left;
			labelKey.Location = new System.Drawing.Point(0, 17);
			labelKey.Name = "labelKey";
			labelKey.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
			labelKey.Size = new System.Drawing.Size(360, 25);
			labelKey.TabIndex = 31;
			labelKey.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			textBoxGuid.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			textBoxGuid.BackColor = System.Drawing.SystemColors.Window;
			textBoxGuid.Location = new System.Drawing.Point(88, 193);
			textBoxGuid.Name = "textBoxGuid";
			textBoxGuid.Size = new System.Drawing.Size(251, 25);
			textBoxGuid.TabIndex = 8;
			textBoxUac.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			textBoxUac.BackColor = System.Drawing.SystemColors.Window;
			textBoxUac.Location = new System.Drawing.Point(345, 193);
			textBoxUac.Name = "textBoxUac";
			textBoxUac.Size = new System.Drawing.Size(33, 25);
			textBoxUac.TabIndex = 9;
			textBoxPac.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			textBoxPac.BackColor = System.Drawing.SystemColors.Window;
			textBoxPac.Location = new System.Drawing.Point(385, 193);
			textBoxPac.Name = "textBoxPac";
			textBoxPac.Size = new System.Drawing.Size(33, 25);
			textBoxPac.TabIndex = 10;
			groupBoxEncrypted.Controls.Add(progressBar);
			groupBoxEncrypted.Controls.Add(labelEncryptedGuid);
			groupBoxEncrypted.Controls.Add(labelSeparator);
			groupBoxEncrypted.Controls.Add(textBoxEncryptedGuid);
			groupBoxEncrypted.Controls.Add(labelSize);
			groupBoxEncrypted.Location = new System.Drawing.Point(67, 218);
			groupBoxEncrypted.Name = "groupBoxEncrypted";
			groupBoxEncrypted.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
			groupBoxEncrypted.Size = new System.Drawing.Size(337, 114);
			groupBoxEncrypted.TabIndex = 12;
			groupBoxEncrypted.TabStop = false;
			groupBoxEncrypted.Text = " Encrypted ";
			progressBar.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			progressBar.Location = new System.Drawing.Point(206, 17);
			progressBar.Name = "progressBar";
			progressBar.Size = new System.Drawing.Size(128, 21);
			progressBar.TabIndex = 0;
			labelEncryptedGuid.AutoSize = true;
			labelEncryptedGuid.Location = new System.Drawing.Point(16, 49);
			labelEncryptedGuid.Name = "labelEncryptedGuid";
			labelEncryptedGuid.Size = new System.Drawing.Size(32, 15);
			labelEncryptedGuid.TabIndex = 1;
			labelEncryptedGuid.Text = "GUID";
			labelSeparator.AutoSize = true;
			labelSeparator.Location = new System.Drawing.Point(42, 77);
			labelSeparator.Name = "labelSeparator";
			labelSeparator.Size = new System.Drawing.Size(6, 15);
			labelSeparator.TabIndex = 3;
			labelSeparator.Text = ":";
			textBoxEncryptedGuid.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			textBoxEncryptedGuid.BackColor = System.Drawing.SystemColors.Window;
			textBoxEncryptedGuid.Location = new System.Drawing.Point(54, 45);
			textBoxEncryptedGuid.Name = "textBoxEncryptedGuid";
			textBoxEncryptedGuid.ReadOnly = true;
			textBoxEncryptedGuid.Size = new System.Drawing.Size(280, 25);
			textBoxEncryptedGuid.TabIndex = 2;
			labelSize.AutoSize = true;
			labelSize.Location = new System.Drawing.Point(54, 77);
			labelSize.Name = "labelSize";
			labelSize.Size = new System.Drawing.Size(57, 15);
			labelSize.TabIndex = 4;
			labelSize.Text = "0 / 0 File";
			textBoxCopyright.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			textBoxCopyright.BackColor = System.Drawing.SystemColors.Window;
			textBoxCopyright.Location = new System.Drawing.Point(88, 71);
			textBoxCopyright.Name = "textBoxCopyright";
			textBoxCopyright.Size = new System.Drawing.Size(350, 25);
			textBoxCopyright.TabIndex = 5;
			textBoxVersion.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			textBoxVersion.BackColor = System.Drawing.SystemColors.Window;
			textBoxVersion.Location = new System.Drawing.Point(118, 93);
			textBoxVersion.Name = "textBoxVersion";
			textBoxVersion.Size = new System.Drawing.Size(320, 25);
			textBoxVersion.TabIndex = 7;
			textBoxSize.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			textBoxSize.BackColor = System.Drawing.SystemColors.Window;
			textBoxSize.Location = new System.Drawing.Point(118, 142);
			textBoxSize.Name = "textBoxSize";
			textBoxSize.Size = new System.Drawing.Size(159, 25);
			textBoxSize.TabIndex = 16;
			textBoxPage.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			textBoxPage.BackColor = System.Drawing.SystemColors.Window;
			textBoxPage.Location = new System.Drawing.Point(283, 142);
			textBoxPage.Name = "textBoxPage";
			textBoxPage.Size = new System.Drawing.Size(155, 25);
			textBoxPage.TabIndex = 17;
			labelEstimate.AutoSize = true;
			labelEstimate.Location = new System.Drawing.Point(54, 145);
			labelEstimate.Name = "labelEstimate";
			labelEstimate.Size = new System.Drawing.Size(58, 15);
			labelEstimate.TabIndex = 15;
			labelEstimate.Text = "Estimate";
			labelFiles.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			labelFiles.AutoSize = true;
			labelFiles.Location = new System.Drawing.Point(315, 97);
			labelFiles.Name = "labelFiles";
			labelFiles.Size = new System.Drawing.Size(32, 15);
			labelFiles.TabIndex = 30;
			labelFiles.Text = "Files";
			buttonPack.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			buttonPack.Location = new System.Drawing.Point(439, 18);
			buttonPack.Name = "buttonPack";
			buttonPack.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
			buttonPack.Size = new System.Drawing.Size(40, 178);
			buttonPack.TabIndex = 26;
			buttonPack.Text = "&Pack";
			buttonPack.UseVisualStyleBackColor = true;
			openFileDialog.Filter = "Orange Packed Files|*.pck;*.wpk;*.wcs;*.exe;*.dll;*.ocx;*.scr;*.chm;*.php;*.z0ip";
			labelCopyright.AutoSize = true;
			labelCopyright.Location = new System.Drawing.Point(91, 97);
			labelCopyright.Name = "labelCopyright";
			labelCopyright.Size = new System.Drawing.Size(25, 15);
			labelCopyright.TabIndex = 5;
			labelCopyright.Text = "Copyright";
			labelGuidUac.AutoSize = true;
			labelGuidUac.Location = new System.Drawing.Point(40, 129);
			labelGuidUac.Name = "labelGuidUac";
			labelGuidUac.Size = new System.Drawing.Size(57, 15);
			labelGuidUac.TabIndex = 36;
			labelGuidUac.Text = "GUID/UAC";
			labelPac.AutoSize = true;
			labelPac.Location = new System.Drawing.Point(70, 157);
			labelPac.Name = "labelPac";
			labelPac.Size = new System.Drawing.Size(22, 15);
			labelPac.TabIndex = 37;
			labelPac.Text = "PAC";
			labelQueue.AutoSize = true;
			labelQueue.Location = new System.Drawing.Point(7, 174);
			labelQueue.Name = "labelQueue";
			labelQueue.Size = new System.Drawing.Size(91, 15);
			labelQueue.TabIndex = 38;
			labelQueue.Text = "Queue Player List";
			labelLogTitle.AutoSize = true;
			labelLogTitle.Location = new System.Drawing.Point(278, 174);
			labelLogTitle.Name = "labelLogTitle";
			labelLogTitle.Size = new System.Drawing.Size(77, 15);
			labelLogTitle.TabIndex = 39;
			labelLogTitle.Text = "Log Title / Tag";
			labelSub.AutoSize = true;
			labelSub.Location = new System.Drawing.Point(60, 198);
			labelSub.Name = "labelSub";
			labelSub.Size = new System.Drawing.Size(30, 15);
			labelSub.TabIndex = 40;
			labelSub.Text = "Sub*";
			labelFileBottom.AutoSize = true;
			labelFileBottom.Location = new System.Drawing.Point(89, 412);
			labelFileBottom.Name = "labelFileBottom";
			labelFileBottom.Size = new System.Drawing.Size(27, 15);
			labelFileBottom.TabIndex = 27;
			labelFileBottom.Text = "File";
			backgroundWorker.DoWork += backgroundWorker_DoWork;
			backgroundWorker.ProgressChanged += backgroundWorker_ProgressChanged;
			backgroundWorker.RunWorkerCompleted += backgroundWorker_RunWorkerCompleted;
			buttonBrowseOutput.Click += buttonBrowseOutput_Click;
			buttonBrowseSource.Click += buttonBrowseSource_Click;
			buttonPack.Click += buttonPack_Click;
			base.Load += PackagerForm_Load;
			pictureBoxBanner.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
			pictureBoxBanner.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			pictureBoxBanner.Dock = System.Windows.Forms.DockStyle.Bottom;
			pictureBoxBanner.Location = new System.Drawing.Point(0, 387);
			pictureBoxBanner.Name = "pictureBoxBanner";
			pictureBoxBanner.Size = new System.Drawing.Size(484, 34);
			pictureBoxBanner.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			pictureBoxBanner.TabIndex = 55;
			pictureBoxBanner.TabStop = false;
			base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(484, 421);
			base.Controls.Add(groupBoxPackage);
			base.Controls.Add(pictureBoxBanner);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			base.MinimizeBox = false;
			base.Name = "PackagerForm";
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			Text = "VODM314180";
			((System.ComponentModel.ISupportInitialize)pictureBoxBanner).EndInit();
			groupBoxPackage.ResumeLayout(false);
			groupBoxPackage.PerformLayout();
			groupBoxEncrypted.ResumeLayout(false);
			groupBoxEncrypted.PerformLayout();
			ResumeLayout(false);
		}
	}
}
