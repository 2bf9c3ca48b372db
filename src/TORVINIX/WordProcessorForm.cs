/*
 * Top-level window holding a WordProcessorHost that fills its client area. Requests raised by the
 * panel travel up by reference, from the panel to the host, then to this form, and out through its
 * HostRequest event. A handler's changes to the argument therefore reach the original raiser.
 * VODM546360 passes a value down the same chain, from the form to the host and on to the panel;
 * the form and the host each keep their own copy for their VODM844921 getters.
 */
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraRichEdit;

namespace TORVINIX
{
    public class WordProcessorForm : Form
    {
        VODM841384.VODM721560 currentContext;
        public WordProcessorHost Host;
        IContainer components;

        public event HostRequestEventHandler HostRequest;
        public delegate void HostRequestEventHandler( object sender, ref MISANO.HostRequestEventArgs e );

        public VODM841384.VODM721560 VODM844921
        {
            [MethodImpl( MethodImplOptions.NoInlining )]
            get
            {
                // Until VODM546360 has stored a value, the getter falls back to the static
                // VODM841384.VODM448087.VODM979217.VODM844921.
                if ( currentContext != null )
                    return currentContext;

                return VODM841384.VODM448087.VODM979217.VODM844921;
            }
        }

        [MethodImpl( MethodImplOptions.NoInlining )]
        public void VODM546360( VODM841384.VODM721560 VODM844921 )
        {
            currentContext = VODM844921;
            Host.VODM546360( VODM844921 );
        }

        [MethodImpl( MethodImplOptions.NoInlining )]
        public WordProcessorForm()
        {
            // InitializeComponent creates Host and subscribes to its requests, so it must run
            // before LayoutEditorHost, which dereferences Host.
            InitializeComponent();
            LayoutEditorHost( "" );
        }

        [MethodImpl( MethodImplOptions.NoInlining )]
        public static void DisableThemeFonts()
        {
            // Sets a static flag on RichEditControlCompatibility, so it applies to every rich edit
            // control in the process, not only the one in this form.
            RichEditControlCompatibility.UseThemeFonts = false;
        }

        [MethodImpl( MethodImplOptions.NoInlining )]
        public WordProcessorForm( string filePath )
        {
            InitializeComponent();
            LayoutEditorHost( filePath );
        }

        [MethodImpl( MethodImplOptions.NoInlining )]
        void LayoutEditorHost( string documentPath )
        {
            Host.BackColor = Color.Transparent;
            Host.Dock = DockStyle.Fill;
            Host.Location = new Point( 0, 0 );
            Host.Name = "editorHost";
            Host.Size = new Size( 800, 450 );
            Host.TabIndex = 0;
            this.Controls.Add( Host );
        }

        [MethodImpl( MethodImplOptions.NoInlining )]
        void OnEditorRequest( object sender, ref MISANO.HostRequestEventArgs e )
        {
            // Relays the host's request unchanged; passing e by reference keeps one argument
            // shared along the whole chain.
            OnHostRequest( ref e );
        }

        /// <summary>
        /// Raises HostRequest with the same argument by reference, so changes made by handlers reach
        /// the original caller.
        /// </summary>
        [MethodImpl( MethodImplOptions.NoInlining )]
        public virtual void OnHostRequest( ref MISANO.HostRequestEventArgs e )
        {
            if ( HostRequest != null )
                HostRequest( this, ref e );
        }

        [MethodImpl( MethodImplOptions.NoInlining )]
        protected override void Dispose( bool disposing )
        {
            if ( disposing && components != null )
                components.Dispose();

            base.Dispose( disposing );
        }

        [MethodImpl( MethodImplOptions.NoInlining )]
        void InitializeComponent()
        {
            Host = new WordProcessorHost();
            Host.HostRequest += new WordProcessorHost.HostRequestEventHandler( OnEditorRequest );
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF( 6F, 13F );
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size( 800, 450 );
            this.Name = "EditorForm";
            this.Text = "Editor";
            this.ResumeLayout( false );
        }
    }
}
