/*
 * Provides the top-level window that holds a single FormHost filling its client area. The form's
 * closing and closed events are wired during layout setup and relayed in that order to the host,
 * which passes them on to its embedded form. The host is created in the constructor after setup,
 * so both relay handlers depend on the constructor having finished before the window can close.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VolePaintType;

#pragma warning disable SA1300
#pragma warning disable SA1309
#pragma warning disable SA1600
#pragma warning disable SA1601
#pragma warning disable SA1602
#pragma warning disable SA1649

namespace EVSARA
{
    /// <summary>
    /// Main window that docks a FormHost control over its whole client area and passes its close
    /// events down to it.
    /// </summary>
    public class PaintWindow : Form
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void FormClosingHandler(object sender, FormClosingEventArgs e)
        {
            // Runs while the close is still pending; the event arguments, including Cancel, are
            // not passed along, so the host learns of the close but cannot cancel it through this
            // call.
            this.control.NotifyHostClosing();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void FormClosedHandler(object sender, FormClosedEventArgs e)
        {
            // Raised only when closing was not cancelled, so the host always receives this after
            // its closing notice.
            this.control.NotifyHostClosed();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void LoadHandler(object sender, System.EventArgs e)
        {
        }

        #region Fields

        private FormHost control = null;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private global::System.ComponentModel.IContainer components = null;

        #endregion Fields

        #region Constructors

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public PaintWindow()
        {
            // Required for Windows Form Designer support
            this.InitializeComponent();

            // Created after InitializeComponent, so the 800 by 450 client area is already set when
            // the host docks to fill it.
            this.control = new FormHost();
            this.control.Dock = DockStyle.Fill;
            this.Controls.Add(this.control);
        }

        #endregion Constructors

        #region Methods

#pragma warning disable IDE1006

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose call, not from a finalizer;
            // base disposal then disposes the docked host and its embedded form.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

#pragma warning restore IDE1006

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // VolePaintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "VODM156798";
            this.Text = "VODM504348";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(FormClosingHandler);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(FormClosedHandler);
            this.Load += new System.EventHandler(LoadHandler);
            this.ResumeLayout(false);
        }

        #endregion Methods
    }
}
