using System;
using System.Windows.Forms;
using VolePaintType;

namespace EVSARA
{
    public delegate bool ProcessCmdKeyEventHandler(object sender, ref Message msg, Keys keyData);

    /// <summary>Base of the floating forms (colours, layers, history).</summary>
    public class FloatingForm : PdnBaseForm
    {
        public event EventHandler RelinquishFocus;

        public event ProcessCmdKeyEventHandler ProcessCmdKeyEvent;

        protected internal virtual void OnRelinquishFocus()
        {
            RelinquishFocus?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>The layers form.</summary>
    public class LayerForm : FloatingForm
    {
        public event EventHandler NewLayerButtonClick;
        public event EventHandler DeleteLayerButtonClick;
        public event EventHandler DuplicateLayerButtonClick;
        public event EventHandler MergeLayerDownClick;
        public event EventHandler MoveLayerUpButtonClick;
        public event EventHandler MoveLayerDownButtonClick;
        public event EventHandler PropertiesButtonClick;

        public LayerControl LayerControl { get; } = new LayerControl();
    }

    /// <summary>The layer list.</summary>
    public class LayerControl : UserControl
    {
        public AppWorkspace AppWorkspace { get; set; }
    }

    /// <summary>The history form.</summary>
    public class HistoryForm : FloatingForm
    {
        public event EventHandler ClearHistoryButtonClicked;
        public event EventHandler RewindButtonClicked;
        public event EventHandler UndoButtonClicked;
        public event EventHandler RedoButtonClicked;
        public event EventHandler FastForwardButtonClicked;

        public HistoryControl HistoryControl { get; } = new HistoryControl();
    }

    /// <summary>The history list.</summary>
    public class HistoryControl : UserControl
    {
        public HistoryStack HistoryStack { get; set; }
    }

    /// <summary>The primary/secondary colour buttons.</summary>
    public class ColorButtonsControl : UserControl
    {
        public event EventHandler BlackAndWhiteButtonClicked;
        public event EventHandler SwapColorsClicked;
        public event EventHandler UserPrimaryColorClick;
        public event EventHandler UserSecondaryColorClick;
    }

    /// <summary>The colour wheel.</summary>
    public class ColorWheel : UserControl
    {
        public event EventHandler ColorChanged;

        public HsvColor HsvColor { get; set; }
    }

    /// <summary>The dialog that names a palette.</summary>
    public class PaletteNameDialog : Form
    {
        public string PaletteName { get; set; }

        public string[] PaletteNames { get; set; }
    }

    /// <summary>
    /// The form hosted (borderless, not top-level) inside the paint window. It holds the app
    /// workspace; the host passes its own closing and closed calls on to it.
    /// </summary>
    public class HostedForm : Form
    {
        public HostedForm()
        {
            Controls.Add(new AppWorkspace { Dock = DockStyle.Fill });
        }

        /// <summary>The host is closing: raise this form's own FormClosing.</summary>
        public void NotifyHostClosing()
        {
            OnFormClosing(new FormClosingEventArgs(CloseReason.FormOwnerClosing, false));
        }

        /// <summary>The host has closed: raise this form's FormClosed and release it.</summary>
        public void NotifyHostClosed()
        {
            OnFormClosed(new FormClosedEventArgs(CloseReason.FormOwnerClosing));
            Dispose();
        }
    }
}
