/*
 * Shows a modal, always-on-top dialog that makes the user wait before going on. The wait comes
 * either from how far a count passes a limit or from the gap between two levels. Each constructor
 * records the start time and builds a message, then Setup either closes the form at once or builds
 * its controls. Callers then call VODM446447, which returns OK or Cancel without showing the form
 * when no wait is due, and otherwise shows it. While it is shown, a timer counts down, and
 * allowClose keeps the form open until the countdown ends or Cancel is clicked.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace MISANO
{

public partial class VODM374453 : Form
{
    /// <summary>
    /// Seconds the dialog must stay open, set by SetupLimit or the level constructor; zero or less
    /// means VODM446447 never shows the form.
    /// </summary>
    private int waitSeconds;
    /// <summary>
    /// Starts false, so every close attempt is refused until a deliberate path sets it.
    /// </summary>
    private bool allowClose;
    /// <summary>
    /// Text built by a constructor and shown in messageLabel, after a fixed prefix, when the form
    /// loads.
    /// </summary>
    private string message;
    /// <summary>
    /// Base time that CountdownTimer_Tick subtracts from the current time.
    /// </summary>
    private DateTime startTime;
    /// <summary>
    /// Recorded by Setup and checked by VODM446447 to return Cancel without showing the form.
    /// </summary>
    private bool cancelled;
    /// <summary>
    /// Recorded by Setup and checked first by VODM446447 to return OK without showing the form.
    /// </summary>
    private bool skipped;
    /// <summary>
    /// Five display names, picked by level index in the level constructor's message.
    /// </summary>
    private string[] levelNames;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.ProgressBar progressBar;
    private System.Windows.Forms.Button cancelButton;
    private System.Windows.Forms.Label infoLabel;
    private System.Windows.Forms.Button linkButton;
    private System.Windows.Forms.Label titleLabel;
    private System.Windows.Forms.Timer countdownTimer;
    private System.Windows.Forms.Label countdownLabel;
    private System.Windows.Forms.Label messageLabel;

    /// <summary>
    /// Leaves waitSeconds at zero, so VODM446447 returns OK for this instance without showing it.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public VODM374453()
    {
        RuntimeHook();
        message = "";
        startTime = GetNow();
        levelNames = new string[] { (string)GetString(818818), (string)GetString(818830), (string)GetString(818850), (string)GetString(818878), (string)GetString(818898) };
        qGuTfZEfFEUUe9CXtSo(this);
        // The controls are built only when the form is not closed straight away.
        if (!CloseIfBypassed())
        {
            InitializeComponent();
        }
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void Setup(bool cancel = false, bool skip = false)
    {
        // When VODM133380.VODM642441 is set, setup stops here with OK as the result and with
        // cancelled and skipped still false.
        if (CloseIfBypassed())
        {
            return;
        }
        cancelled = cancel;
        skipped = skip;
        if (skipped)
        {
            allowClose = true;
            Close();
        }
        // A positive wait with cancel closes at once; without cancel, the controls are built so
        // the dialog can be shown.
        if (waitSeconds > 0)
        {
            if (cancel)
            {
                allowClose = true;
                Close();
                return;
            }
            InitializeComponent();
            return;
        }
        // No wait is due, so the form is closed without its controls ever being built.
        allowClose = true;
        Close();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void SetupLimit(string id, int count, int limit, int secondsPerItem)
    {
        // A limit of -1 means no limit, so there is no wait. Otherwise the wait grows with each
        // item past the limit: count 12, limit 10 and 5 seconds per item give (12 - 10 + 1) * 5 =
        // 15 seconds. A count below the limit gives zero or less, and Setup then closes the form
        // without waiting.
        waitSeconds = limit == -1 ? 0 : (count - limit + 1) * secondsPerItem;
        message = string.Format((string)GetString(818920), id, count, limit);
        Setup(false, false);
    }

    /// <summary>
    /// Reads the limit from ptLimit.X and the seconds per item from ptLimit.Y, and otherwise works
    /// like the four-int constructor.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public VODM374453(string id, int VODM407073, System.Drawing.Point ptLimit)
    {
        RuntimeHook();
        message = "";
        startTime = GetNow();
        levelNames = new string[] { (string)GetString(818818), (string)GetString(818830), (string)GetString(818850), (string)GetString(818878), (string)GetString(818898) };
        qGuTfZEfFEUUe9CXtSo(this);
        SetupLimit(id, VODM407073, ptLimit.X, ptLimit.Y);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public VODM374453(string id, int VODM407073, int VODM413823, int VODM761341)
    {
        RuntimeHook();
        message = "";
        startTime = GetNow();
        levelNames = new string[] { (string)GetString(818818), (string)GetString(818830), (string)GetString(818850), (string)GetString(818878), (string)GetString(818898) };
        qGuTfZEfFEUUe9CXtSo(this);
        SetupLimit(id, VODM407073, VODM413823, VODM761341);
    }

    /// <summary>
    /// VODM643754 and VODM021673 become Setup's cancel and skip flags, VODM574102 and VODM045642
    /// are the start and end levels, VODM761341 is the seconds per level step, and VODM727798 goes
    /// into the message. An end level below the start level gives a negative wait, so Setup closes
    /// the form without waiting.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public VODM374453(string id, bool VODM643754, bool VODM021673, int VODM574102, int VODM045642, int VODM761341, string VODM727798 = "")
    {
        RuntimeHook();
        message = "";
        startTime = GetNow();
        levelNames = new string[] { (string)GetString(818818), (string)GetString(818830), (string)GetString(818850), (string)GetString(818878), (string)GetString(818898) };
        qGuTfZEfFEUUe9CXtSo(this);
        // Each level step adds a fixed delay: going from level 1 to level 3 at 4 seconds per step
        // gives (3 - 1) * 4 = 8 seconds.
        waitSeconds = (VODM045642 - VODM574102) * VODM761341;
        // Both level values index levelNames, which has five entries, so each must be 0 to 4 or
        // this throws IndexOutOfRangeException.
        message = string.Format((string)GetString(819058), new object[] { id, VODM727798, levelNames[VODM574102], levelNames[VODM045642] });
        Setup(VODM643754, VODM021673);
    }

    /// <summary>
    /// Shows the dialog only when a real wait is pending. A skip or a non-positive wait returns OK
    /// at once, and a cancel returns Cancel, without showing anything.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public DialogResult VODM446447()
    {
        if (skipped)
        {
            return DialogResult.OK;
        }
        if (waitSeconds <= 0)
        {
            return DialogResult.OK;
        }
        if (cancelled)
        {
            return DialogResult.Cancel;
        }
        // The result is OK when the countdown ends or Cancel when the button is clicked.
        return ShowDialog();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void Form_FormClosing(object sender, FormClosingEventArgs e)
    {
        // Closing is refused unless allowClose was set first, which blocks the title-bar close
        // button and Alt+F4 during the wait. Every path that closes on purpose sets allowClose
        // before calling Close.
        e.Cancel = !allowClose;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private bool CloseIfBypassed()
    {
        if (!VODM133380.VODM642441)
        {
            return false;
        }
        DialogResult = DialogResult.OK;
        allowClose = true;
        Close();
        return true;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void Form_Load(object sender, EventArgs e)
    {
        // A zero wait still starts the timer, and the first tick finishes the dialog with OK.
        if (waitSeconds >= 0)
        {
            // The bar's range is the whole wait, so each tick moves it from near full down to
            // empty.
            progressBar.Maximum = waitSeconds;
            messageLabel.Text = (string)GetString(819230) + message;
            countdownTimer.Enabled = true;
            return;
        }
        DialogResult = DialogResult.OK;
        allowClose = true;
        Close();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void CountdownTimer_Tick(object sender, EventArgs e)
    {
        // Time is measured from construction on the wall clock rather than by counting ticks, so a
        // missed or late tick does not stretch the wait, and time before the dialog was shown also
        // counts.
        TimeSpan elapsed = GetNow() - startTime;
        int elapsedSeconds = (int)elapsed.TotalSeconds;
        // Example: with a 15-second wait and 6.4 seconds elapsed, elapsedSeconds truncates to 6
        // and remaining is 9. The label then shows 9, and the bar, whose Maximum is 15, sits at 9.
        int remaining = waitSeconds - elapsedSeconds;
        // Clamped at zero because a value below the progress bar's Minimum throws
        // ArgumentOutOfRangeException.
        progressBar.Value = remaining < 0 ? 0 : remaining;
        if (remaining > 0)
        {
            countdownLabel.Text = remaining.ToString();
            return;
        }
        // The timer is disposed so no further tick runs once the wait is over. Closing is
        // allowed before the result is set: Mono closes a modal form as soon as its result is set.
        countdownTimer.Dispose();
        allowClose = true;
        DialogResult = DialogResult.OK;
        Close();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void CancelButton_Click(object sender, EventArgs e)
    {
        // The Cancel result set here is what VODM446447 returns from ShowDialog.
        allowClose = true;
        DialogResult = DialogResult.Cancel;
        Close();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void LinkButton_Click(object sender, EventArgs e)
    {
        // Opens the information link through the shell with the system's default handler.
        Process.Start((string)GetString(819252));
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected override void Dispose(bool disposing)
    {
        // components stays null when InitializeComponent never ran, which is why it is checked
        // first.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the controls and wires the closing and load handlers, so the closing gate and the
    /// countdown only work once this has run. The timer is added to components, so Dispose also
    /// releases it, and it keeps its default interval.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        progressBar = new System.Windows.Forms.ProgressBar();
        cancelButton = new System.Windows.Forms.Button();
        infoLabel = new System.Windows.Forms.Label();
        linkButton = new System.Windows.Forms.Button();
        titleLabel = new System.Windows.Forms.Label();
        countdownTimer = new System.Windows.Forms.Timer(components);
        countdownLabel = new System.Windows.Forms.Label();
        messageLabel = new System.Windows.Forms.Label();
        SuspendLayout();

        progressBar.Dock = System.Windows.Forms.DockStyle.Bottom;
        progressBar.Location = new System.Drawing.Point(0, 325);
        progressBar.Name = (string)GetString(819338);
        progressBar.Size = new System.Drawing.Size(524, 23);
        progressBar.TabIndex = 0;

        cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        cancelButton.Location = new System.Drawing.Point(394, 280);
        cancelButton.Name = (string)GetString(819362);
        cancelButton.Size = new System.Drawing.Size(105, 23);
        cancelButton.TabIndex = 2;
        cancelButton.Text = (string)GetString(819386);
        cancelButton.UseVisualStyleBackColor = true;
        cancelButton.Click += new System.EventHandler(CancelButton_Click);

        infoLabel.AutoSize = true;
        infoLabel.Font = new System.Drawing.Font((string)GetString(819418), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        infoLabel.Location = new System.Drawing.Point(12, 144);
        infoLabel.Name = (string)GetString(819462);
        infoLabel.Size = new System.Drawing.Size(282, 105);
        infoLabel.TabIndex = 4;
        infoLabel.Text = (string)GetString(819478);

        linkButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        linkButton.Location = new System.Drawing.Point(268, 280);
        linkButton.Name = (string)GetString(819812);
        linkButton.Size = new System.Drawing.Size(105, 23);
        linkButton.TabIndex = 2;
        linkButton.Text = (string)GetString(819836);
        linkButton.UseVisualStyleBackColor = true;
        linkButton.Click += new System.EventHandler(LinkButton_Click);

        titleLabel.AutoSize = true;
        titleLabel.Font = new System.Drawing.Font((string)GetString(819418), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        titleLabel.ForeColor = System.Drawing.Color.Maroon;
        titleLabel.Location = new System.Drawing.Point(12, 21);
        titleLabel.Name = (string)GetString(819872);
        titleLabel.Size = new System.Drawing.Size(292, 20);
        titleLabel.TabIndex = 5;
        titleLabel.Text = (string)GetString(819888);

        countdownTimer.Tick += new System.EventHandler(CountdownTimer_Tick);

        countdownLabel.AutoSize = true;
        countdownLabel.Font = new System.Drawing.Font((string)GetString(819418), 24F);
        countdownLabel.ForeColor = System.Drawing.SystemColors.MenuHighlight;
        countdownLabel.Location = new System.Drawing.Point(441, 9);
        countdownLabel.Name = (string)GetString(1852);
        countdownLabel.Size = new System.Drawing.Size(26, 37);
        countdownLabel.TabIndex = 6;
        countdownLabel.Text = (string)GetString(5864);

        messageLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        messageLabel.Font = new System.Drawing.Font((string)GetString(819418), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        messageLabel.Location = new System.Drawing.Point(13, 53);
        messageLabel.Name = (string)GetString(819968);
        messageLabel.Size = new System.Drawing.Size(434, 82);
        messageLabel.TabIndex = 7;
        messageLabel.Text = (string)GetString(819992);

        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(524, 348);
        Controls.Add(messageLabel);
        Controls.Add(countdownLabel);
        Controls.Add(titleLabel);
        Controls.Add(infoLabel);
        Controls.Add(linkButton);
        Controls.Add(cancelButton);
        Controls.Add(progressBar);
        FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = (string)GetString(820012);
        StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        Text = (string)GetString(820036);
        TopMost = true;
        FormClosing += new System.Windows.Forms.FormClosingEventHandler(Form_FormClosing);
        Load += new System.EventHandler(Form_Load);
        ResumeLayout(false);
        PerformLayout();
    }

    /// <summary>
    /// Runs once, before the first instance is created or any static member is used.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    static VODM374453()
    {
        fYFuNPiJFy6EoD1Js3p.F9TNDriFeapeotgXJpA.kLjw4iIsCLsZtxc4lksN0j();
    }

    /// <summary>
    /// Called first in every instance constructor, before any field is set.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void RuntimeHook()
    {
        PLQ2lDin6uaxoe98mtc.R9vwoMi7H8mKYZJpBKR.Pl16RO3zqRyet();
    }

    /// <summary>
    /// Local wall-clock time, used both for startTime and for each tick's elapsed time.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static System.DateTime GetNow()
    {
        return System.DateTime.Now;
    }

    /// <summary>
    /// Returns the text for a numeric id as an object; every caller casts it to string.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object GetString(int id)
    {
        return SOKsFPiQc3Pf4yZtCZd.J0Ux77i5VTgqPBRcZyS.n0d9OTpnxh(id);
    }
}

}
