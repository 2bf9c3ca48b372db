/*
 * Shows a window that collects a port, root folder, password, listen address and application type,
 * checks them, and starts or stops a Server built from those values. The big button goes through
 * StartStopClick, which uses Status to decide whether to start or stop. The Server's Started and
 * Stopped events then refresh the status strip, the link, the button image and which inputs can be
 * edited. Minimizing moves the window to a tray icon, and double-clicking the icon restores it.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using Hosting.Forms.Properties;
using Hosting.Forms.WebServer;
using Hosting.Forms.WebServer.Utilities;

namespace Hosting.Forms
{
	public class MainForm : Form
	{
		#region Properties

		/// <summary>
		/// Holds the running server, or null while stopped; StartServer creates a new one on each
		/// start and StopServer always clears it.
		/// </summary>
		private Server Server { get; set; }
		/// <summary>
		/// Set to Online after Start returns and again by ServerStarted; set to Offline by
		/// StopServer and ServerStopped.
		/// </summary>
		private Status Status { get; set; }
		private AppType AppType { get; set; }
		private ListenOn ListenOn { get; set; }

		#endregion

		#region Controls

		private IContainer components;
		private Label lblPortServer;
		private Label lblRoot;
		private TextBox txtRoot;
		private FolderBrowserDialog HidefolderBrowserDialog;
		private Button btnBrowse;
		private Label lblSecurity;
		private TextBox txtPassword;
		private RadioButton rbListenLoopback;
		private RadioButton rbListenAll;
		private GroupBox grpListen;
		private ContextMenuStrip contextMenuStrip;
		private ToolStripMenuItem startToolStripMenuItem;
		private ToolStripMenuItem stopToolStripMenuItem;
		private ToolStripMenuItem exitToolStripMenuItem;
		private StatusStrip statusStrip;
		private ToolStripStatusLabel toolStripStatusLabel;
		private NumericUpDown nudPort;
		private Panel pnlHeader;
		private Label lblTitle;
		private Button btnLaunchInBrowser;
		private ToolStripStatusLabel sslLink;
		private ToolStripStatusLabel lblMessageStatus;
		private ToolTip toolTip;
		private PictureBox picLogo;
		private GroupBox grpAppType;
		private RadioButton rbMvc;
		private RadioButton rbAspNet;
		private NotifyIcon notifyIcon;

		#endregion

		public MainForm()
		{
			InitializeComponent();

			// Runs after InitializeComponent so the version text replaces the designer's
			// placeholder title.
			UpdateLabels();
		}

		private void UpdateLabels()
		{
			lblTitle.Text = Version.Product;
			Text = Version.FullName;
		}

		/// <summary>
		/// Starts only when offline and every check passes, stops only when online, and otherwise
		/// does nothing.
		/// </summary>
		private void StartStopClick(object sender, EventArgs e)
		{
			if (Status == Status.Offline && IsConfigurationReady())
			{
				StartServer();
				return;
			}

			if (Status == Status.Online)
			{
				StopServer();
			}
		}

		private void StartServer()
		{
			try
			{
				// Reads the radio buttons and controls directly at start time; the port decimal
				// fits in an int because nudPort's Maximum is 64000.
				var appType = rbAspNet.Checked ? AppType.WebForms : AppType.MVC;
				Server = new Server((int)nudPort.Value, txtPassword.Text, txtRoot.Text, rbListenAll.Checked ? IPAddress.Any : IPAddress.Loopback, appType);

				// Handlers are attached before Start so that events raised during Start reach the
				// form.
				Server.Started += ServerStarted;
				Server.Stopped += ServerStopped;

				Server.Start();
				// Skipped if Start throws, so Status stays unchanged on failure.
				Status = Status.Online;
			}
			catch
			{
				// Any exception leads to this same message, whatever its cause.
				ShowMessage("The server is unable to start.\nPossible reasons:\n\n - The port " + nudPort.Value + " is already in use\n - You are running the server in user mode (non-administrator)");
			}
		}

		private void StopServer()
		{
			try
			{
				if (Server != null)
				{
					Server.Stop();
					Status = Status.Offline;
				}
			}
			finally
			{
				// Runs even if Stop throws, so the next start always builds a fresh Server with
				// fresh handlers.
				if (Server != null)
				{
					Server.Stopped -= ServerStopped;
					Server.Started -= ServerStarted;
				}

				Server = null;
			}
		}

		private void ServerStarted(object sender, EventArgs e)
		{
			ChangeStatus(string.Format("{0} - Listening at port {1}", Version.FullName, nudPort.Value));
			// Reads Server.RootUrl, so Server must still be assigned when Started fires.
			sslLink.Text = Server.RootUrl;
			Status = Status.Online;
			btnLaunchInBrowser.Image = Resources.OnlineImage();
			ChangeOptionsState(false);
		}

		private void ServerStopped(object sender, EventArgs e)
		{
			ChangeStatus(string.Format("{0} - Stopped", Version.FullName));
			btnLaunchInBrowser.Image = Resources.OfflineImage();
			Status = Status.Offline;
			sslLink.Text = string.Empty;
			ChangeOptionsState(true);
		}

		private void ShowMessage(string theMessage)
		{
			MessageBox.Show(theMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		private void ChangeStatus(string message)
		{
			// Long messages keep only their tail: a 50-character message drops its first 28
			// characters and shows "..." plus the last 22.
			if (message.Length > 40)
			{
				var theProtocol = message.Substring(28);
				var formattedUrl = $"...{theProtocol}";
				lblMessageStatus.Text = formattedUrl;
				return;
			}

			lblMessageStatus.Text = message;
		}

		/// <summary>
		/// True means offline editing mode; the Stop menu item is always the opposite of Start.
		/// </summary>
		private void ChangeOptionsState(bool enabled)
		{
			startToolStripMenuItem.Enabled = enabled;
			stopToolStripMenuItem.Enabled = !enabled;
			btnBrowse.Enabled = enabled;
			txtPassword.Enabled = enabled;
			txtRoot.Enabled = enabled;
			nudPort.Enabled = enabled;
			rbListenAll.Enabled = enabled;
			rbListenLoopback.Enabled = enabled;
			grpAppType.Enabled = enabled;
		}

		private void eventBrowse(object sender, EventArgs e)
		{
			HidefolderBrowserDialog.SelectedPath = txtRoot.Text;
			var result = HidefolderBrowserDialog.ShowDialog(this);

			// Both Yes and OK count as a confirmed folder choice.
			if (result == DialogResult.Yes || result == DialogResult.OK)
				txtRoot.Text = HidefolderBrowserDialog.SelectedPath;
		}

		private void MainForm_Resize(object sender, EventArgs e)
		{
			switch (WindowState)
			{
				case FormWindowState.Minimized:
					notifyIcon.Visible = true;
					ShowInTaskbar = false;
					break;
				default:
					ShowInTaskbar = true;
					notifyIcon.Visible = false;
					break;
			}
		}

		private void eventNotifyClick(object sender, EventArgs e)
		{
			WindowState = FormWindowState.Normal;
		}

		private void StartMenuClick(object sender, EventArgs e)
		{
			StartServer();
		}

		private void StopMenuClick(object sender, EventArgs e)
		{
			StopServer();
		}

		private void ExitMenuClick(object sender, EventArgs e)
		{
			Close();
		}

		private void eventConstants(object sender, EventArgs e)
		{
			ValidatePortNumber();
		}
		private void eventValidateRootPath(object sender, EventArgs e)
		{
			ValidateRootPath();
		}
		private void eventSecureAccess(object sender, EventArgs e)
		{
			SecureAccess();
		}
		private bool ValidatePortNumber()
		{
			// Only a lower bound is checked; the upper bound comes from nudPort.Maximum.
			return TestControl(() => nudPort.Value > decimal.Zero, lblPortServer);
		}

		private bool ValidateRootPath()
		{
			// The folder must exist at the moment of the check; it is not checked again later.
			return TestControl(() => !string.IsNullOrEmpty(txtRoot.Text) && Directory.Exists(txtRoot.Text), lblRoot);
		}

		private bool SecureAccess()
		{
			return TestControl(() => !string.IsNullOrEmpty(txtPassword.Text), lblSecurity);
		}

		/// <summary>
		/// Turns the label red on failure and black on success, then returns the result so callers
		/// can combine checks.
		/// </summary>
		private bool TestControl(Func<bool> validateStrategy, Label labelControl)
		{
			var validation = validateStrategy();

			switch (validation)
			{
				case false:
					labelControl.ForeColor = System.Drawing.Color.Red;
					break;
				default:
					labelControl.ForeColor = System.Drawing.Color.Black;
					break;
			}

			return validation;
		}

		private bool IsConfigurationReady()
		{
			// The && stops at the first failure, so the labels of the later checks keep their
			// previous colour.
			return ValidatePortNumber() && ValidateRootPath() && SecureAccess();
		}

		private void EventDoubleClick(object sender, EventArgs e)
		{
			ClickLink(sslLink.Text);
		}

		private void ClickLink(string url)
		{
			// sslLink is empty while stopped, so this is passed an empty string then.
			Process.Start(url);
		}

		private void EventClick(object sender, EventArgs e)
		{
			ClickLink(sslLink.Text);
		}

		private void CheckCheckedChangeWithEventArgs(object sender, EventArgs e)
		{
			// Matches on control Name strings; a renamed button falls to the else branch and
			// selects WebForms.
			var valueRadio = ((RadioButton)sender).Name;

			if (valueRadio == "rbAspNet")
			{
				AppType = AppType.WebForms;
			}
			else if (valueRadio == "rbMvc")
			{
				AppType = AppType.MVC;
			}
			else
			{
				AppType = AppType.WebForms;
			}
		}

		private void CheckChangedEventArgs(object sender, EventArgs e)
		{
			var optionValue = ((RadioButton)sender).Name;

			if (optionValue == "rbListenLoopback")
			{
				ListenOn = ListenOn.Loopback;
			}
			else if (optionValue == "rbListenAll")
			{
				ListenOn = ListenOn.Any;
			}
			else
			{
				// Unknown senders default to loopback.
				ListenOn = ListenOn.Loopback;
			}
		}

		protected override void Dispose(bool disposing)
		{
			// components owns the context menu, tray icon and tooltip, so disposing it releases
			// them.
			if (disposing && components != null)
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Sets the starting state: port 80, the wwwroot root folder, listen on All, WebForms
		/// selected, and Stop disabled until a server starts.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			var resources = new ComponentResourceManager(typeof(MainForm));
			lblPortServer = new Label();
			lblRoot = new Label();
			HidefolderBrowserDialog = new FolderBrowserDialog();
			btnBrowse = new Button();
			lblSecurity = new Label();
			contextMenuStrip = new ContextMenuStrip(components);
			notifyIcon = new NotifyIcon(components);
			startToolStripMenuItem = new ToolStripMenuItem();
			stopToolStripMenuItem = new ToolStripMenuItem();
			exitToolStripMenuItem = new ToolStripMenuItem();
			rbListenLoopback = new RadioButton();
			rbListenAll = new RadioButton();
			grpListen = new GroupBox();
			statusStrip = new StatusStrip();
			toolStripStatusLabel = new ToolStripStatusLabel();
			sslLink = new ToolStripStatusLabel();
			lblMessageStatus = new ToolStripStatusLabel();
			nudPort = new NumericUpDown();
			pnlHeader = new Panel();
			lblTitle = new Label();
			btnLaunchInBrowser = new Button();
			toolTip = new ToolTip(components);
			grpAppType = new GroupBox();
			rbMvc = new RadioButton();
			rbAspNet = new RadioButton();
			txtPassword = new TextBox();
			txtRoot = new TextBox();
			picLogo = new PictureBox();
			contextMenuStrip.SuspendLayout();
			grpListen.SuspendLayout();
			statusStrip.SuspendLayout();
			((ISupportInitialize)nudPort).BeginInit();
			pnlHeader.SuspendLayout();
			grpAppType.SuspendLayout();
			((ISupportInitialize)picLogo).BeginInit();
			SuspendLayout();
			// 
			// lblPortServer
			// 
			lblPortServer.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			lblPortServer.AutoSize = true;
			lblPortServer.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			lblPortServer.Location = new Point(83, 117);
			lblPortServer.Name = "lblPortServer";
			lblPortServer.Size = new Size(62, 13);
			lblPortServer.TabIndex = 1;
			lblPortServer.Text = "Port:";
			// 
			// lblRoot
			// 
			lblRoot.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			lblRoot.AutoSize = true;
			lblRoot.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			lblRoot.Location = new Point(83, 49);
			lblRoot.Name = "lblRoot";
			lblRoot.Size = new Size(74, 13);
			lblRoot.TabIndex = 3;
			lblRoot.Text = "Root folder:";
			// 
			// btnBrowse
			// 
			btnBrowse.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			btnBrowse.Location = new Point(294, 43);
			btnBrowse.Name = "btnBrowse";
			btnBrowse.Size = new Size(25, 23);
			btnBrowse.TabIndex = 2;
			btnBrowse.Text = "...";
			toolTip.SetToolTip(btnBrowse, "Browse for the root folder");
			btnBrowse.UseVisualStyleBackColor = true;
			btnBrowse.Click += new EventHandler(eventBrowse);
			// 
			// lblSecurity
			// 
			lblSecurity.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			lblSecurity.AutoSize = true;
			lblSecurity.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			lblSecurity.Location = new Point(83, 82);
			lblSecurity.Name = "lblSecurity";
			lblSecurity.Size = new Size(66, 13);
			lblSecurity.TabIndex = 6;
			lblSecurity.Text = "Password:";
			// 
			// contextMenuStrip
			// 
			contextMenuStrip.Items.AddRange(new ToolStripItem[] {
			startToolStripMenuItem,
			stopToolStripMenuItem,
			exitToolStripMenuItem});
			contextMenuStrip.Name = "contextMenuStrip";
			contextMenuStrip.Size = new Size(99, 70);
			// 
			// notifyIcon
			// 
			notifyIcon.ContextMenuStrip = contextMenuStrip;
			notifyIcon.Icon = (Icon)resources.GetObject("$this.Icon");
			notifyIcon.Text = "Web server";
			notifyIcon.Visible = false;
			notifyIcon.DoubleClick += new EventHandler(eventNotifyClick);
			// 
			// startToolStripMenuItem
			// 
			startToolStripMenuItem.Name = "startToolStripMenuItem";
			startToolStripMenuItem.Size = new Size(98, 22);
			startToolStripMenuItem.Text = "Start";
			startToolStripMenuItem.Click += new EventHandler(StartMenuClick);
			// 
			// stopToolStripMenuItem
			// 
			stopToolStripMenuItem.Enabled = false;
			stopToolStripMenuItem.Name = "stopToolStripMenuItem";
			stopToolStripMenuItem.Size = new Size(98, 22);
			stopToolStripMenuItem.Text = "Stop";
			stopToolStripMenuItem.Click += new EventHandler(StopMenuClick);
			// 
			// exitToolStripMenuItem
			// 
			exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			exitToolStripMenuItem.Size = new Size(98, 22);
			exitToolStripMenuItem.Text = "Exit";
			exitToolStripMenuItem.Click += new EventHandler(ExitMenuClick);
			// 
			// rbListenLoopback
			// 
			rbListenLoopback.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			rbListenLoopback.AutoSize = true;
			rbListenLoopback.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			rbListenLoopback.Location = new Point(6, 20);
			rbListenLoopback.Name = "rbListenLoopback";
			rbListenLoopback.Size = new Size(70, 17);
			rbListenLoopback.TabIndex = 4;
			rbListenLoopback.Text = "Local";
			toolTip.SetToolTip(rbListenLoopback, "Accept local connections only");
			rbListenLoopback.UseVisualStyleBackColor = true;
			rbListenLoopback.Click += new EventHandler(CheckChangedEventArgs);
			// 
			// rbListenAll
			// 
			rbListenAll.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			rbListenAll.AutoSize = true;
			rbListenAll.Checked = true;
			rbListenAll.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			rbListenAll.Location = new Point(98, 20);
			rbListenAll.Name = "rbListenAll";
			rbListenAll.Size = new Size(42, 17);
			rbListenAll.TabIndex = 5;
			rbListenAll.TabStop = true;
			rbListenAll.Text = "All";
			toolTip.SetToolTip(rbListenAll, "Accept connections on all network interfaces");
			rbListenAll.UseVisualStyleBackColor = true;
			rbListenAll.Click += new EventHandler(CheckChangedEventArgs);
			// 
			// grpListen
			// 
			grpListen.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			grpListen.Controls.Add(rbListenLoopback);
			grpListen.Controls.Add(rbListenAll);
			grpListen.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			grpListen.Location = new Point(5, 138);
			grpListen.Name = "grpListen";
			grpListen.Size = new Size(152, 44);
			grpListen.TabIndex = 14;
			grpListen.TabStop = false;
			grpListen.Text = "Listen on";
			// 
			// statusStrip
			// 
			statusStrip.AutoSize = false;
			statusStrip.Items.AddRange(new ToolStripItem[] {
			toolStripStatusLabel,
			sslLink,
			lblMessageStatus});
			statusStrip.Location = new Point(0, 231);
			statusStrip.MinimumSize = new Size(300, 0);
			statusStrip.Name = "statusStrip";
			statusStrip.Size = new Size(329, 22);
			statusStrip.TabIndex = 16;
			statusStrip.Text = "statusStrip";
			// 
			// toolStripStatusLabel
			// 
			toolStripStatusLabel.Name = "toolStripStatusLabel";
			toolStripStatusLabel.Overflow = ToolStripItemOverflow.Always;
			toolStripStatusLabel.Size = new Size(0, 17);
			// 
			// sslLink
			// 
			sslLink.ForeColor = SystemColors.HotTrack;
			sslLink.IsLink = true;
			sslLink.Name = "sslLink";
			sslLink.Size = new Size(0, 17);
			sslLink.Click += new EventHandler(EventClick);
			sslLink.DoubleClick += new EventHandler(EventDoubleClick);
			// 
			// lblMessageStatus
			// 
			lblMessageStatus.Name = "lblMessageStatus";
			lblMessageStatus.Size = new Size(0, 17);
			// 
			// nudPort
			// 
			nudPort.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			nudPort.BorderStyle = BorderStyle.FixedSingle;
			nudPort.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			nudPort.Location = new Point(165, 114);
			nudPort.Maximum = new decimal(new int[] { 64000, 0, 0, 0 });
			nudPort.Name = "nudPort";
			nudPort.Size = new Size(152, 21);
			nudPort.TabIndex = 3;
			nudPort.TextAlign = HorizontalAlignment.Right;
			toolTip.SetToolTip(nudPort, "Port number");
			nudPort.Value = new decimal(new int[] { 80, 0, 0, 0 });
			nudPort.ValueChanged += new EventHandler(eventConstants);
			// 
			// pnlHeader
			// 
			pnlHeader.BackColor = SystemColors.Window;
			pnlHeader.BorderStyle = BorderStyle.FixedSingle;
			pnlHeader.Controls.Add(lblTitle);
			pnlHeader.Dock = DockStyle.Top;
			pnlHeader.Location = new Point(0, 0);
			pnlHeader.Name = "pnlHeader";
			pnlHeader.Size = new Size(329, 37);
			pnlHeader.TabIndex = 18;
			// 
			// lblTitle
			// 
			lblTitle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			lblTitle.AutoSize = true;
			lblTitle.Font = new Font("Tahoma", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			lblTitle.ForeColor = Color.Black;
			lblTitle.Location = new Point(6, 5);
			lblTitle.Name = "lblTitle";
			lblTitle.Size = new Size(258, 26);
			lblTitle.TabIndex = 0;
			lblTitle.Text = "Web server";
			// 
			// btnLaunchInBrowser
			// 
			btnLaunchInBrowser.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			btnLaunchInBrowser.FlatAppearance.BorderColor = SystemColors.ActiveBorder;
			btnLaunchInBrowser.FlatAppearance.BorderSize = 0;
			btnLaunchInBrowser.Image = (Image)resources.GetObject("btnLaunchInBrowser.Image");
			btnLaunchInBrowser.Location = new Point(245, 154);
			btnLaunchInBrowser.Name = "btnLaunchInBrowser";
			btnLaunchInBrowser.Size = new Size(74, 74);
			btnLaunchInBrowser.TabIndex = 6;
			toolTip.SetToolTip(btnLaunchInBrowser, "Start or stop the server");
			btnLaunchInBrowser.UseVisualStyleBackColor = true;
			btnLaunchInBrowser.Click += new EventHandler(StartStopClick);
			// 
			// toolTip
			// 
			toolTip.ToolTipIcon = ToolTipIcon.Info;
			// 
			// grpAppType
			// 
			grpAppType.Controls.Add(rbMvc);
			grpAppType.Controls.Add(rbAspNet);
			grpAppType.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			grpAppType.Location = new Point(5, 181);
			grpAppType.Name = "grpAppType";
			grpAppType.Size = new Size(152, 47);
			grpAppType.TabIndex = 21;
			grpAppType.TabStop = false;
			grpAppType.Text = "Application type";
			toolTip.SetToolTip(grpAppType, "Type of the hosted application");
			// 
			// rbMvc
			// 
			rbMvc.AutoSize = true;
			rbMvc.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			rbMvc.Location = new Point(98, 20);
			rbMvc.Name = "rbMvc";
			rbMvc.Size = new Size(46, 17);
			rbMvc.TabIndex = 1;
			rbMvc.Text = "MVC";
			rbMvc.UseVisualStyleBackColor = true;
			rbMvc.Click += new EventHandler(CheckCheckedChangeWithEventArgs);
			// 
			// rbAspNet
			// 
			rbAspNet.AutoSize = true;
			rbAspNet.Checked = true;
			rbAspNet.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			rbAspNet.Location = new Point(7, 20);
			rbAspNet.Name = "rbAspNet";
			rbAspNet.Size = new Size(76, 17);
			rbAspNet.TabIndex = 0;
			rbAspNet.TabStop = true;
			rbAspNet.Text = "WebForms";
			rbAspNet.UseVisualStyleBackColor = true;
			rbAspNet.Click += new EventHandler(CheckCheckedChangeWithEventArgs);
			// 
			// txtPassword
			// 
			txtPassword.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			txtPassword.BorderStyle = BorderStyle.FixedSingle;
			txtPassword.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			txtPassword.Location = new Point(165, 78);
			txtPassword.Name = "txtPassword";
			txtPassword.Size = new Size(152, 21);
			txtPassword.TabIndex = 2;
			toolTip.SetToolTip(txtPassword, "Password");
			txtPassword.TextChanged += new EventHandler(eventSecureAccess);
			// 
			// txtRoot
			// 
			txtRoot.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			txtRoot.AutoCompleteCustomSource.AddRange(new string[] {
			@"C:\",
			@"C:\inetpub",
			@"C:\inetpub\wwwroot",
			@"D:\"});
			txtRoot.AutoCompleteMode = AutoCompleteMode.Suggest;
			txtRoot.AutoCompleteSource = AutoCompleteSource.FileSystem;
			txtRoot.BorderStyle = BorderStyle.FixedSingle;
			txtRoot.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			txtRoot.Location = new Point(165, 45);
			txtRoot.Name = "txtRoot";
			txtRoot.Size = new Size(123, 21);
			txtRoot.TabIndex = 1;
			txtRoot.Text = @"C:\inetpub\wwwroot";
			toolTip.SetToolTip(txtRoot, "Root folder of the web application");
			txtRoot.TextChanged += new EventHandler(eventValidateRootPath);
			// 
			// picLogo
			// 
			picLogo.Image = (Image)resources.GetObject("picLogo.Image");
			picLogo.Location = new Point(15, 51);
			picLogo.Name = "picLogo";
			picLogo.Size = new Size(66, 81);
			picLogo.TabIndex = 20;
			picLogo.TabStop = false;
			// 
			// MainForm
			// 
			AcceptButton = btnLaunchInBrowser;
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(329, 253);
			Controls.Add(grpAppType);
			Controls.Add(pnlHeader);
			Controls.Add(grpListen);
			Controls.Add(nudPort);
			Controls.Add(txtPassword);
			Controls.Add(lblSecurity);
			Controls.Add(btnLaunchInBrowser);
			Controls.Add(txtRoot);
			Controls.Add(lblPortServer);
			Controls.Add(btnBrowse);
			Controls.Add(lblRoot);
			Controls.Add(statusStrip);
			Controls.Add(picLogo);
			ContextMenuStrip = contextMenuStrip;
			FormBorderStyle = FormBorderStyle.FixedSingle;
			Icon = (Icon)resources.GetObject("$this.Icon");
			MaximizeBox = false;
			MinimumSize = new Size(200, 281);
			Name = "MainForm";
			Text = "Error";
			Resize += new EventHandler(MainForm_Resize);
			contextMenuStrip.ResumeLayout(false);
			grpListen.ResumeLayout(false);
			grpListen.PerformLayout();
			statusStrip.ResumeLayout(false);
			statusStrip.PerformLayout();
			((ISupportInitialize)nudPort).EndInit();
			pnlHeader.ResumeLayout(false);
			pnlHeader.PerformLayout();
			grpAppType.ResumeLayout(false);
			grpAppType.PerformLayout();
			((ISupportInitialize)picLogo).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
