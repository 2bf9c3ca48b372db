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
    /// Main window that docks a VODM440988 control over its whole client area and passes its close
    /// events down to it.
    /// </summary>
    public class VODM785422 : Form
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void VODM672718(object sender, FormClosingEventArgs e)
        {
            // Runs while the close can still be cancelled, before the window is torn down.
            this.control.VODM222518();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void FormClosedHandler(object sender, FormClosedEventArgs e)
        {
            // Runs after the close is final, when the form is about to be disposed.
            this.control.VODM419846();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void VODM549020(object sender, System.EventArgs e)
        {
        }

        #region Fields

        private VODM440988 control = null;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private global::System.ComponentModel.IContainer VODM129274284 = null;

        #endregion Fields

        #region Constructors

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public VODM785422()
        {
            // Required for Windows Form Designer support
            this.VODM569822();

            // The control is added after InitializeComponent so the fill dock takes the form's
            // final client size of 800 by 450.
            this.control = new VODM440988();
            this.control.Dock = DockStyle.Fill;
            this.Controls.Add(this.control);
        }

        #endregion Constructors

        #region Methods

#pragma warning disable IDE1006

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool VODM210478)
        {
            // The components container is disposed only when disposing explicitly; the finalizer
            // path leaves managed objects alone.
            if (VODM210478 && (this.VODM129274284 != null))
            {
                this.VODM129274284.Dispose();
            }
            base.Dispose(VODM210478);
        }

#pragma warning restore IDE1006

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void VODM569822()
        {
            // Layout is suspended so the size and scaling settings below are applied in one pass.
            this.SuspendLayout();
            // 
            // VolePaintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "VODM156798";
            this.Text = "VODM504348";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(VODM672718);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(FormClosedHandler);
            this.Load += new System.EventHandler(VODM549020);
            this.ResumeLayout(false);
        }

        #endregion Methods
    }
}
