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
    /// User control that hosts a borderless VODM358506 form and forwards closing calls to it.
    /// </summary>
    public class VODM440988 : UserControl
    {
        #region Fields

        private VODM358506 VODM331090 = null;

        private System.ComponentModel.IContainer VODM491310 = null;

        #endregion Fields

        #region Constructors

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public VODM440988()
        {
            // Layout settings are applied first so the child added next is sized against the final
            // scaled control.
            this.VODM993264();
            this.VODM331090 = new VODM358506();
            this.VODM331090.Dock = DockStyle.Fill;
            this.VODM227868(this.VODM331090);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void VODM993264()
        {
            this.SuspendLayout();
            // 
            // UserControl1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "VODM771398";
            this.Size = new System.Drawing.Size(482, 367);
            this.Load += new System.EventHandler(this.VODM714708);
            this.SizeChanged += new System.EventHandler(this.VODM493388);
            this.Resize += new System.EventHandler(VODM618066);
            this.ResumeLayout(false);
        }

        #endregion Constructors
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void VODM227868(VODM358506 f)
        {
            // The field is set again here so this method also works when given a form other than
            // the one made in the constructor.
            this.VODM331090 = f;
            // Removing the border lets the form's client area fill the host with no caption or
            // frame.
            f.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            // A child form must stop being top-level before it can be added to another control's
            // Controls collection; Windows Forms throws otherwise.
            f.TopLevel = false;
            f.Location = new Point(0, 0);
            f.Dock = System.Windows.Forms.DockStyle.Fill;
            // A form with TopLevel false is not visible until shown, even after it is added to
            // Controls.
            f.Show();
            this.Controls.Add(f);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void VODM222518()
        {
            // Throws if called before the constructor has created the hosted form.
            this.VODM331090.VODM222518();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void VODM419846()
        {
            this.VODM331090.VODM419846();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void VODM493388(object sender, System.EventArgs e)
        {
            // SizeChanged can fire during InitializeComponent, before the child form exists, so
            // the null check guards that window.
            if (this.VODM331090 != null)
                this.VODM331090.Size = this.Size;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void VODM714708(object sender, System.EventArgs e)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void VODM618066 (object sender, System.EventArgs e)
        {
        }
#pragma warning disable IDE1006

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool VODM210478)
        {
            // Managed components are released only on an explicit dispose, never from the
            // finalizer path.
            if (VODM210478)
            {
                if (this.VODM491310 != null)
                {
                    this.VODM491310.Dispose();
                }
            }
            base.Dispose(VODM210478);
        }

#pragma warning restore IDE1006
    }
}
