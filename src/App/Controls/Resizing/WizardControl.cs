using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace App.Controls.Resizing;

/// <summary>
///     Derivation of UserControl that enables input of sequential informaton using a series of
///     WizardPage wizard pages.
/// </summary>
[DefaultProperty("Profile")]
[ToolboxBitmap(typeof(WizardControl))]
[Designer(typeof(WizardControlDesigner))]
public partial class WizardControl : UserControl
{
	/// <summary>
	/// Backing field for AutoAssignDefaultButton, whose designer default is false.
	/// </summary>
	private bool _autoAssignDefault;

	/// <summary>
	/// Each of the seven buttons is held in its own field so the matching text, visibility and
	/// selectability properties can address it directly.
	/// </summary>
	private Button _backButton;

	private Button _cancelButton;

	private Button _closeButton;

	private Button _finishButton;

	private Button _helpButton;

	private Button _nextButton;

	private Button _updateButton;

	private Color _titleColor;

	private Color _subTitleColor;

	/// <summary>
	/// Visibility and selectability are separate WizardButtonState fields per button, so a button
	/// can be shown but not selectable. Both property groups declare "Default" as their designer
	/// default.
	/// </summary>
	private WizardButtonState _backVisible;

	private WizardButtonState _cancelVisible;

	private WizardButtonState _closeVisible;

	private WizardButtonState _finishVisible;

	private WizardButtonState _helpVisible;

	private WizardButtonState _nextVisible;

	private WizardButtonState _updateVisible;

	private Font _titleFont;

	private Font _subTitleFont;

	private Panel _headerPanel;

	private Panel _trailerPanel;

	private Image _picture;

	private WizardMode _mode;

	private WizardPage _selectedPage;

	private WizardButtonState _backSelectable;

	private WizardButtonState _cancelSelectable;

	private WizardButtonState _closeSelectable;

	private WizardButtonState _finishSelectable;

	private WizardButtonState _helpSelectable;

	private WizardButtonState _nextSelectable;

	private WizardButtonState _updateSelectable;

	/// <summary>
	/// Static, so one image is shared by every WizardControl instance in the process rather than
	/// loaded per control.
	/// </summary>
	private static Image _standardPicture;

	/// <summary>
	/// Backing field for the Navigator property, which exposes this PageTabControl so callers can
	/// reach the page host directly.
	/// </summary>
	private PageTabControl _navigator;

	private string _title;

	private WizardPageCollection _pages;

	/// <summary>
	/// Designer-managed container; components added to it are disposed along with it.
	/// </summary>
	private IContainer components;

	private WizardLayout _layout;

	/// <summary>
	/// A Windows Forms timer raises Tick on the UI thread, so its handler may touch controls
	/// without marshalling.
	/// </summary>
	private System.Windows.Forms.Timer _updateTimer;

	/// <summary>
	/// Cancelling and Closing use CancelEventHandler so a handler can set Cancel to veto the
	/// action. The other events are plain notifications.
	/// </summary>
	private CancelEventHandler _cancelling;

	private EventHandler _cancelled;

	private EventHandler _helpClicked;

	private EventHandler _nextClicked;

	private EventHandler _backClicked;

	private CancelEventHandler _closing;

	private EventHandler _closed;

	private EventHandler _updated;

	private EventHandler _finished;

	/// <summary>
	/// Before and after page-switch events are separate fields so handlers can act on both sides of
	/// a page change.
	/// </summary>
	private WizardPageHandler _beforeSwitchPage;

	private WizardPageHandler _afterSwitchPage;

	/// <summary>
	///     Occurs when the wizard is about to be cancelled.
	/// </summary>
	public event CancelEventHandler Cancelling
	{
		// Custom accessors store handlers in the private delegate fields instead of using
		// compiler-generated event storage.
		[MethodImpl(MethodImplOptions.NoInlining)]
		add
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		remove
		{
		}
	}

	/// <summary>
	///     Occurs when the wizard has been cancelled.
	/// </summary>
	public event EventHandler Cancelled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		add
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		remove
		{
		}
	}

	/// <summary>
	///     Occurs when help is requested.
	/// </summary>
	public event EventHandler HelpClicked
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		add
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		remove
		{
		}
	}

	/// <summary>
	///     Occurs when the Next button is clicked.
	/// </summary>
	public event EventHandler NextClicked
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		add
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		remove
		{
		}
	}

	/// <summary>
	///     Occurs when the Back button is clicked.
	/// </summary>
	public event EventHandler BackClicked
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		add
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		remove
		{
		}
	}

	/// <summary>
	///     Occurs when the wizard is about to close.
	/// </summary>
	public event CancelEventHandler Closing
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		add
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		remove
		{
		}
	}

	/// <summary>
	///     Occurs when the wizard has closed.
	/// </summary>
	public event EventHandler Closed
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		add
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		remove
		{
		}
	}

	/// <summary>
	///     Occurs when the wizard has been updated.
	/// </summary>
	public event EventHandler Updated
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		add
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		remove
		{
		}
	}

	/// <summary>
	///     Occurs when the wizard has finished.
	/// </summary>
	public event EventHandler Finished
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		add
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		remove
		{
		}
	}

	/// <summary>
	///     Occurs before the selected page changes.
	/// </summary>
	public event WizardPageHandler BeforeSwitchPage
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		add
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		remove
		{
		}
	}

	/// <summary>
	///     Occurs after the selected page has changed.
	/// </summary>
	public event WizardPageHandler AfterSwitchPage
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		add
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		remove
		{
		}
	}

	/// <summary>
	///     Initialize a new instance of the WizardControl class.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public WizardControl()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void InitializeComponent()
	{
	}

	/// <summary>
	///     Release any managed resources being used
	/// </summary>
	/// <param name="disposing">
	///     Whether or not to dispose of the resource while in the Dispose method.
	/// </param>
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override void Dispose(bool disposing)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void InitializeButtons()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void InitializeHeader()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void InitializeTrailer()
	{
	}

	/// <summary>
	///     Raise the Cancelling event.
	/// </summary>
	/// <param name="e">Event arguments.</param>
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected virtual void OnCancelling(CancelEventArgs e)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void BackButton_Click(object sender, EventArgs e)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void NextButton_Click(object sender, EventArgs e)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void UpdateButton_Click(object sender, EventArgs e)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void CancelButton_Click(object sender, EventArgs e)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void FinishButton_Click(object sender, EventArgs e)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void CloseButton_Click(object sender, EventArgs e)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void HelpButton_Click(object sender, EventArgs e)
	{
	}

	/// <summary>
	///     Raise the BackClicked event.
	/// </summary>
	/// <param name="e">Event arguments.</param>
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected virtual void OnBackClicked(EventArgs e)
	{
	}

	/// <summary>
	///     Raise the NextClicked event.
	/// </summary>
	/// <param name="e">Event arguments.</param>
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected virtual void OnNextClicked(EventArgs e)
	{
	}

	/// <summary>
	///     Raise the Finished event.
	/// </summary>
	/// <param name="e">Event arguments.</param>
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected virtual void OnFinished(EventArgs e)
	{
	}

	/// <summary>
	///     Raise the HelpClicked event.
	/// </summary>
	/// <param name="e">Event arguments.</param>
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected virtual void OnHelpClicked(EventArgs e)
	{
	}

	/// <summary>
	///     Raise the Closing event.
	/// </summary>
	/// <param name="e">Event arguments.</param>
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected virtual void OnClosing(CancelEventArgs e)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void HeaderPanel_Paint(object sender, PaintEventArgs e)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void TrailerPanel_Paint(object sender, PaintEventArgs e)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void HeaderPanel_Resize(object sender, EventArgs e)
	{
	}

	/// <summary>
	///     Raises the Resize event.
	/// </summary>
	/// <param name="e">Event arguments.</param>
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override void OnResize(EventArgs e)
	{
	}

	/// <summary>
	///     Raise the Updated event.
	/// </summary>
	/// <param name="e">Event arguments.</param>
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected virtual void OnUpdated(EventArgs e)
	{
	}

	/// <summary>
	/// Uses the PageTabControl selection signature, receiving both the outgoing and incoming
	/// DockRegion.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void Navigator_SelectionChanged(PageTabControl sender, DockRegion oldPage, DockRegion newPage)
	{
	}

	/// <summary>
	///     Raise the Cancelled event.
	/// </summary>
	/// <param name="e">Event arguments.</param>
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected virtual void OnCancelled(EventArgs e)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void UpdateTimer_Tick(object sender, EventArgs e)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void UpdateButtonStates()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void Pages_Changed(object sender, EventArgs e)
	{
	}

	/// <summary>
	///     Display the specified WizardPage.
	/// </summary>
	/// <param name="index">Index of WizardPage to display.</param>
	/// <param name="sender">Object where calling initiated.</param>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void ShowPage(int index, object sender)
	{
	}

	/// <summary>
	///     Raise the BeforeSwitchPage event.
	/// </summary>
	/// <param name="wp">Incoming WizardPage.</param>
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected virtual void OnBeforeSwitchPage(WizardPage wp)
	{
	}

	/// <summary>
	///     Raise the AfterSwitchPage event.
	/// </summary>
	/// <param name="wp">Incoming WizardPage.</param>
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected virtual void OnAfterSwitchPage(WizardPage wp)
	{
	}

	/// <summary>
	///     Switch to the WizardPage identified by the new index.
	/// </summary>
	/// <param name="index">New index.</param>
	/// <param name="sender">Object where calling initiated.</param>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void SwitchPage(int index, object sender)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void Page_StateChanged(object sender, EventArgs e)
	{
	}

	/// <summary>
	///     Select the previous page in the collection of pages.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void GoBack()
	{
	}

	/// <summary>
	///     Select the next page in the collection of pages.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void GoNext()
	{
	}

	/// <summary>
	///     Finish the WizardControl.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void FinishWizard()
	{
	}

	/// <summary>
	///     Cancel the WizardControl.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void CancelWizard()
	{
	}

	/// <summary>
	///     Close the WizardControl.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void CloseWizard()
	{
	}

	/// <summary>
	///     Request help for the WizardControl.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void ShowHelp()
	{
	}

	/// <summary>
	///     Update the Wizard.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void UpdateWizard()
	{
	}

	/// <summary>
	///     Reset the Wizard.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void ResetWizard()
	{
	}

	/// <summary>
	///     Refresh the Wizard.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void RefreshWizard()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private bool IsCancelVisible()
	{
		return true;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private bool IsBackVisible()
	{
		return true;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private bool IsNextVisible()
	{
		return true;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private bool IsFinishVisible()
	{
		return true;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private bool IsCloseVisible()
	{
		return true;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private bool IsHelpVisible()
	{
		return true;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private bool IsUpdateVisible()
	{
		return true;
	}

	/// <summary>
	///     Determine if the WizardControl can move back.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected bool CanGoBack()
	{
		return true;
	}

	/// <summary>
	///     Determine if the WizardControl can move next.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected bool CanGoNext()
	{
		return true;
	}

	/// <summary>
	///     Determine if the WizardControl can finish.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected bool CanFinish()
	{
		return true;
	}

	/// <summary>
	///     Determine if the WizardControl can be cancelled.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected bool CanCancel()
	{
		return true;
	}

	/// <summary>
	///     Determine if the WizardControl can be closed.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected bool CanClose()
	{
		return true;
	}

	/// <summary>
	///     Determine if the WizardControl can offer help.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected bool CanHelp()
	{
		return true;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private bool IsHelpSelectable()
	{
		return true;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private bool IsBackSelectable()
	{
		return true;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private bool IsNextSelectable()
	{
		return true;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private bool IsFinishSelectable()
	{
		return true;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private bool IsCancelSelectable()
	{
		return true;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private bool IsCloseSelectable()
	{
		return true;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private bool IsUpdateSelectable()
	{
		return true;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void Page_PropertyChanged(object sender, EventArgs e)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void ArrangeButtons()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void Style_Changed(object sender, EventArgs e)
	{
	}

	/// <summary>
	///     Automatically assign a suitable default button.
	/// </summary>
	[DefaultValue(false)]
	[Description("Determine if a default button should be auto-assigned")]
	[Category("Wizard")]
	public bool AutoAssignDefaultButton
	{
		// The designer default is declared as false through DefaultValue. That attribute only
		// decides when the value is serialized and what Reset restores; it does not set the field.
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return true;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	/// <summary>
	///     Gets access to the Back button.
	/// </summary>
	[Description("Modify default button properties")]
	[Category("Control Buttons")]
	[Browsable(false)]
	public Button BackButton
	{
		// Browsable(false) hides the button from the property grid; callers reach it in code only.
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null;
		}
	}

	/// <summary>
	///     Get/Set the Back button text.
	/// </summary>
	[Description("Modify the text for the Back control button")]
	[Category("Control Buttons")]
	[Localizable(true)]
	[DefaultValue("< Back")]
	public string BackText
	{
		// Localizable(true) makes the designer store this text in the form's resources, so each
		// culture can supply its own label. A value equal to "< Back" is not serialized.
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	/// <summary>
	///     Get/Set the Cancel button text.
	/// </summary>
	[Localizable(true)]
	[Description("Modify the text for the Cancel control button")]
	[Category("Control Buttons")]
	[DefaultValue("Cancel")]
	public string CancelText
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	/// <summary>
	///     Get/Set the Close button text.
	/// </summary>
	[Localizable(true)]
	[Description("Modify the text for the Close control button")]
	[Category("Control Buttons")]
	[DefaultValue("Close")]
	public string CloseText
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	/// <summary>
	///     Get/Set the Finish button text.
	/// </summary>
	[Localizable(true)]
	[Description("Modify the text for the Finish control button")]
	[Category("Control Buttons")]
	[DefaultValue("Finish")]
	public string FinishText
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	/// <summary>
	///     Get/Set the Help button text.
	/// </summary>
	[Localizable(true)]
	[Description("Modify the text for the Help control button")]
	[Category("Control Buttons")]
	[DefaultValue("Help")]
	public string HelpText
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	/// <summary>
	///     Get/Set the Next button text.
	/// </summary>
	[Category("Control Buttons")]
	[Localizable(true)]
	[Description("Modify the text for the Next control button")]
	[DefaultValue("Next >")]
	public string NextText
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	/// <summary>
	///     Get/Set the Update button text.
	/// </summary>
	[Localizable(true)]
	[Category("Control Buttons")]
	[Description("Modify the text for the Update control button")]
	[DefaultValue("Update")]
	public string UpdateText
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	/// <summary>
	///     Gets access to the Cancel button.
	/// </summary>
	[Browsable(false)]
	[Category("Control Buttons")]
	[Description("Modify default button properties")]
	public Button CancelButton
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null;
		}
	}

	/// <summary>
	///     Gets access to the Close button.
	/// </summary>
	[Category("Control Buttons")]
	[Browsable(false)]
	[Description("Modify default button properties")]
	public Button CloseButton
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null;
		}
	}

	/// <summary>
	///     Get/Set selectable state of Back button.
	/// </summary>
	[Category("Control Buttons")]
	[Description("Define selectability of Back button")]
	[DefaultValue(typeof(WizardButtonState), "Default")]
	public WizardButtonState BackSelectable
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// "Default" names the WizardButtonState member the designer treats as unchanged; other
			// values are written to the designer file.
			return default(WizardButtonState);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	/// <summary>
	///     Get/Set selectable state of Cancel button.
	/// </summary>
	[Category("Control Buttons")]
	[Description("Define selectability of Cancel button")]
	[DefaultValue(typeof(WizardButtonState), "Default")]
	public WizardButtonState CancelSelectable
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return default(WizardButtonState);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	/// <summary>
	///     Get/Set selectable state of Close button.
	/// </summary>
	[Category("Control Buttons")]
	[Description("Define selectability of Close button")]
	[DefaultValue(typeof(WizardButtonState), "Default")]
	public WizardButtonState CloseSelectable
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return default(WizardButtonState);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	/// <summary>
	///     Get/Set selectable state of Finish button.
	/// </summary>
	[Category("Control Buttons")]
	[Description("Define selectability of Finish button")]
	[DefaultValue(typeof(WizardButtonState), "Default")]
	public WizardButtonState FinishSelectable
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return default(WizardButtonState);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	/// <summary>
	///     Get/Set selectable state of Help button.
	/// </summary>
	[Category("Control Buttons")]
	[Description("Define selectability of Help button")]
	[DefaultValue(typeof(WizardButtonState), "Default")]
	public WizardButtonState HelpSelectable
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return default(WizardButtonState);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	/// <summary>
	///     Get/Set selectable state of Next button.
	/// </summary>
	[Description("Define selectability of Next button")]
	[Category("Control Buttons")]
	[DefaultValue(typeof(WizardButtonState), "Default")]
	public WizardButtonState NextSelectable
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return default(WizardButtonState);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	/// <summary>
	///     Get/Set selectable state of Update button.
	/// </summary>
	[Category("Control Buttons")]
	[Description("Define selectability of Update button")]
	[DefaultValue(typeof(WizardButtonState), "Default")]
	public WizardButtonState UpdateSelectable
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return default(WizardButtonState);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	/// <summary>
	///     Gets access to the Finish button.
	/// </summary>
	[Category("Control Buttons")]
	[Browsable(false)]
	[Description("Modify default button properties")]
	public Button FinishButton
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null;
		}
	}

	/// <summary>
	///     Gets access to the header panel.
	/// </summary>
	[Category("Wizard")]
	[Description("Access to underlying header panel")]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
	public Panel HeaderPanel
	{
		// DesignerSerializationVisibility.Content makes the designer serialize the panel's
		// contents rather than replace the panel reference.
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null;
		}
	}

	/// <summary>
	///     Gets access to the help button.
	/// </summary>
	[Browsable(false)]
	[Description("Modify default button properties")]
	[Category("Control Buttons")]
	public Button HelpButton
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null;
		}
	}

	/// <summary>
	///     Gets access to the Next button.
	/// </summary>
	[Description("Modify default button properties")]
	[Browsable(false)]
	[Category("Control Buttons")]
	public Button NextButton
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null;
		}
	}

	/// <summary>
	///     Get/Set the main panel picture.
	/// </summary>
	[Localizable(true)]
	[Description("Main panel picture")]
	[Category("Wizard")]
	public Image Picture
	{
		// Localizable, so a different picture can be supplied per culture through resources.
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	/// <summary>
	///     Get/Set the default style for buttons.
	/// </summary>
	[Category("Wizard")]
	[Description("Determine default operation of buttons")]
	[DefaultValue(typeof(WizardMode), "Configure")]
	public WizardMode Mode
	{
		// The designer treats Configure as the default mode and does not serialize it.
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return default(WizardMode);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	/// <summary>
	///     Get/Set the index of the currently selected WizardPage.
	/// </summary>
	[Category("Wizard")]
	[Description("Index of currently selected WizardPage")]
	public int SelectedIndex
	{
		// No DefaultValue is declared, so the designer writes this index whenever it serializes
		// the control.
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	/// <summary>
	///     Get/Set visible state of Back button.
	/// </summary>
	[Category("Control Buttons")]
	[DefaultValue(typeof(WizardButtonState), "Default")]
	[Description("Define visibility of Back button")]
	public WizardButtonState BackVisibility
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return default(WizardButtonState);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	/// <summary>
	///     Get/Set visible state of Cancel button.
	/// </summary>
	[Category("Control Buttons")]
	[Description("Define visibility of Cancel button")]
	[DefaultValue(typeof(WizardButtonState), "Default")]
	public WizardButtonState CancelVisibility
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return default(WizardButtonState);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	/// <summary>
	///     Get/Set visible state of Close button.
	/// </summary>
	[Category("Control Buttons")]
	[Description("Define visibility of Close button")]
	[DefaultValue(typeof(WizardButtonState), "Default")]
	public WizardButtonState CloseVisibility
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return default(WizardButtonState);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	/// <summary>
	///     Get/Set visible state of Finish button.
	/// </summary>
	[DefaultValue(typeof(WizardButtonState), "Default")]
	[Category("Control Buttons")]
	[Description("Define visibility of Finish button")]
	public WizardButtonState FinishVisibility
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return default(WizardButtonState);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	/// <summary>
	///     Get/Set visible state of Help button.
	/// </summary>
	[DefaultValue(typeof(WizardButtonState), "Default")]
	[Category("Control Buttons")]
	[Description("Define visibility of Help button")]
	public WizardButtonState HelpVisibility
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return default(WizardButtonState);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	/// <summary>
	///     Get/Set visible state of Next button.
	/// </summary>
	[DefaultValue(typeof(WizardButtonState), "Default")]
	[Category("Control Buttons")]
	[Description("Define visibility of Next button")]
	public WizardButtonState NextVisibility
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return default(WizardButtonState);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	/// <summary>
	///     Get/Set visible state of Update button.
	/// </summary>
	[DefaultValue(typeof(WizardButtonState), "Default")]
	[Category("Control Buttons")]
	[Description("Define visibility of Update button")]
	public WizardButtonState UpdateVisibility
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return default(WizardButtonState);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	/// <summary>
	///     VisualStyle that should be applied to the WizardControl.
	/// </summary>
	[DefaultValue(typeof(VisualStyle), "Office2007Blue")]
	[Category("Appearance")]
	[Description("VisualStyle that should be applied to the WizardControl.")]
	public VisualStyle Style
	{
		// The designer treats Office2007Blue as the default style and does not serialize it.
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return default(VisualStyle);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	/// <summary>
	///     Get/Set the sub-title color.
	/// </summary>
	[Category("Wizard")]
	[Description("Color for drawing main sub-title text")]
	public Color SubTitleColor
	{
		// Colors and fonts declare no DefaultValue, so the designer serializes them unless
		// ShouldSerialize or Reset methods exist for them.
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return default(Color);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	/// <summary>
	///     Get/Set the main sub-title font.
	/// </summary>
	[Category("Wizard")]
	[Description("Font for drawing main sub-title text")]
	public Font SubTitleFont
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	/// <summary>
	///     Gets access to the wizard panel.
	/// </summary>
	[Category("Wizard")]
	[Description("Access to underlying PageTabControl instance")]
	public PageTabControl Navigator
	{
		// Exposes the page host. There is no setter, so the control keeps ownership of the
		// instance.
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null;
		}
	}

	/// <summary>
	///     Get/Set the main title.
	/// </summary>
	[Category("Wizard")]
	[Localizable(true)]
	[Description("Main title text")]
	public string Title
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	/// <summary>
	///     Get/Set the main title color.
	/// </summary>
	[Category("Wizard")]
	[Description("Color for drawing main title text")]
	public Color TitleColor
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return default(Color);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	/// <summary>
	///     Get/Set the main title font.
	/// </summary>
	[Category("Wizard")]
	[Description("Font for drawing main title text")]
	public Font TitleFont
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	/// <summary>
	///     Gets access to the trailer panel.
	/// </summary>
	[Category("Wizard")]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
	[Description("Access to underlying trailer panel")]
	public Panel TrailerPanel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null;
		}
	}

	/// <summary>
	///     Gets access to the Update button.
	/// </summary>
	[Browsable(false)]
	[Description("Modify default button properties")]
	[Category("Control Buttons")]
	public Button UpdateButton
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null;
		}
	}

	/// <summary>
	///     Gets access to the collection of wizard pages.
	/// </summary>
	[Category("Wizard")]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
	[Localizable(true)]
	[Description("Collection of wizard pages")]
	public WizardPageCollection Pages
	{
		// Content serialization makes the designer write each page into the collection instead of
		// assigning a new collection. That is why the property has no setter.
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null;
		}
	}
}
