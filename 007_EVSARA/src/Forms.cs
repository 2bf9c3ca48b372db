using System;
using System.Windows.Forms;
using VolePaintType;

namespace EVSARA
{
    public delegate bool VODM126781(object sender, ref Message msg, Keys keyData);

    /// <summary>Base of the floating forms (colours, layers, history).</summary>
    public class VODM118766 : PdnBaseForm
    {
        public event EventHandler RelinquishFocus;

        public event VODM126781 ProcessCmdKeyEvent;

        protected internal virtual void OnRelinquishFocus()
        {
            RelinquishFocus?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>The layers form.</summary>
    public class VODM086162 : VODM118766
    {
        public event EventHandler NewLayerButtonClick;
        public event EventHandler DeleteLayerButtonClick;
        public event EventHandler DuplicateLayerButtonClick;
        public event EventHandler MergeLayerDownClick;
        public event EventHandler MoveLayerUpButtonClick;
        public event EventHandler MoveLayerDownButtonClick;
        public event EventHandler PropertiesButtonClick;

        public VODM683091 LayerControl { get; } = new VODM683091();
    }

    /// <summary>The layer list.</summary>
    public class VODM683091 : UserControl
    {
        public VODM123057 AppWorkspace { get; set; }
    }

    /// <summary>The history form.</summary>
    public class VODM959830 : VODM118766
    {
        public event EventHandler ClearHistoryButtonClicked;
        public event EventHandler RewindButtonClicked;
        public event EventHandler UndoButtonClicked;
        public event EventHandler RedoButtonClicked;
        public event EventHandler FastForwardButtonClicked;

        public VODM002484 HistoryControl { get; } = new VODM002484();
    }

    /// <summary>The history list.</summary>
    public class VODM002484 : UserControl
    {
        public VODM186772 HistoryStack { get; set; }
    }

    /// <summary>The primary/secondary colour buttons.</summary>
    public class VODM322385 : UserControl
    {
        public event EventHandler BlackAndWhiteButtonClicked;
        public event EventHandler SwapColorsClicked;
        public event EventHandler UserPrimaryColorClick;
        public event EventHandler UserSecondaryColorClick;
    }

    /// <summary>The colour wheel.</summary>
    public class VODM598785 : UserControl
    {
        public event EventHandler ColorChanged;

        public HsvColor HsvColor { get; set; }
    }

    /// <summary>The dialog that names a palette.</summary>
    public class VODM731030 : Form
    {
        public string PaletteName { get; set; }

        public string[] PaletteNames { get; set; }
    }

    /// <summary>
    /// The form hosted (borderless, not top-level) inside the paint window. It holds the app
    /// workspace; the host passes its own closing and closed calls on to it.
    /// </summary>
    public class VODM358506 : Form
    {
        public VODM358506()
        {
            Controls.Add(new VODM123057 { Dock = DockStyle.Fill });
        }

        /// <summary>The host is closing: raise this form's own FormClosing.</summary>
        public void VODM222518()
        {
            OnFormClosing(new FormClosingEventArgs(CloseReason.FormOwnerClosing, false));
        }

        /// <summary>The host has closed: raise this form's FormClosed and release it.</summary>
        public void VODM419846()
        {
            OnFormClosed(new FormClosedEventArgs(CloseReason.FormOwnerClosing));
            Dispose();
        }
    }
}
