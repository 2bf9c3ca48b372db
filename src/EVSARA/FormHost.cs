/*
 * Embeds a borderless child form inside a user control, so that the form's contents can sit in any
 * container as an ordinary control. The constructor first runs layout setup, then creates the
 * child form and embeds it. After that, the control keeps the single child reference in its field
 * and copies its own size onto the child whenever that size changes. It also relays closing and
 * closed notifications to the child. The notification methods rely on the constructor having set
 * that field.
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
    /// User control that hosts a borderless HostedForm form and forwards closing calls to it.
    /// </summary>
    public class FormHost : UserControl
    {
        #region Fields

        /// <summary>
        /// Set by the constructor through EmbedForm and not cleared anywhere in this class, so the
        /// notify methods call it without a null check.
        /// </summary>
        private HostedForm hostedForm = null;

        private System.ComponentModel.IContainer components = null;

        #endregion Fields

        #region Constructors

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public FormHost()
        {
            this.InitializeComponent();
            this.hostedForm = new HostedForm();
            this.hostedForm.Dock = DockStyle.Fill;
            this.EmbedForm(this.hostedForm);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // UserControl1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "VODM771398";
            this.Size = new System.Drawing.Size(482, 367);
            this.Load += new System.EventHandler(this.LoadHandler);
            this.SizeChanged += new System.EventHandler(this.SizeChangedHandler);
            this.Resize += new System.EventHandler(ResizeHandler);
            this.ResumeLayout(false);
        }

        #endregion Constructors
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void EmbedForm(HostedForm f)
        {
            this.hostedForm = f;
            f.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            // A Form is top-level by default, and Controls.Add rejects top-level controls, so
            // TopLevel must be false before the form is added as a child.
            f.TopLevel = false;
            f.Location = new Point(0, 0);
            f.Dock = System.Windows.Forms.DockStyle.Fill;
            f.Show();
            this.Controls.Add(f);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void NotifyHostClosing()
        {
            this.hostedForm.NotifyHostClosing();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void NotifyHostClosed()
        {
            this.hostedForm.NotifyHostClosed();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void SizeChangedHandler(object sender, System.EventArgs e)
        {
            // Guards against a size change arriving while no child form has been assigned.
            if (this.hostedForm != null)
                this.hostedForm.Size = this.Size;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void LoadHandler(object sender, System.EventArgs e)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void ResizeHandler (object sender, System.EventArgs e)
        {
        }
#pragma warning disable IDE1006

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Nothing in this class assigns components, so the check lets disposal fall
                // through to the base, which also disposes child controls such as the embedded
                // form.
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

#pragma warning restore IDE1006
    }
}
