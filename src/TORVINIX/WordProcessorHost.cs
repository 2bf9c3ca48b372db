/*
 * User control that owns a WordProcessorPanel filling its area and drives it from a 250 ms
 * WinForms timer that is enabled on Load. Each unpaused tick re-applies the global DevExpress skin
 * from a theme index. It asks the panel to refresh when a timestamp reached through VODM844921 is
 * newer than the last refresh. On the first tick it opens any document path given to the
 * constructor. Panel requests are relayed upward by reference through HostRequest, and VODM546360
 * stores a value and forwards it to the panel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;

namespace TORVINIX
{
    public class WordProcessorHost : UserControl
    {
        bool isPaused;
        VODM841384.VODM721560 currentContext;
        /// <summary>
        /// The parameterless constructor leaves this empty, and the startup step on the first tick
        /// then opens nothing.
        /// </summary>
        string initialDocumentPath = string.Empty;
        /// <summary>
        /// Starts at MinValue, so the first skin check compares the earliest possible time against
        /// MISANO.VODM133380.VODM128108.
        /// </summary>
        DateTime lastSkinCheck = DateTime.MinValue;
        /// <summary>
        /// Starts at MinValue, so the first tick refreshes the panel unless the compared timestamp
        /// is itself MinValue.
        /// </summary>
        DateTime lastRefresh = DateTime.MinValue;
        /// <summary>
        /// Set once the startup step has run, so that step runs at most once, even when the path is
        /// empty.
        /// </summary>
        bool initialDocumentOpened;
        int tickCount;

        public WordProcessorPanel Panel;

        IContainer components;
        Timer refreshTimer;

        public event HostRequestEventHandler HostRequest;
        public delegate void HostRequestEventHandler( object sender, ref MISANO.HostRequestEventArgs e );

        public VODM841384.VODM721560 VODM844921
        {
            [MethodImpl( MethodImplOptions.NoInlining )]
            get
            {
                if ( currentContext != null )
                    return currentContext;

                return VODM841384.VODM448087.VODM979217.VODM844921;
            }
        }

        [MethodImpl( MethodImplOptions.NoInlining )]
        public WordProcessorHost()
        {
            // Sets the process-wide default look and feel, shared by every DevExpress control,
            // before the panel is built.
            UserLookAndFeel.Default.Style = LookAndFeelStyle.Skin;
            UserLookAndFeel.Default.SkinName = "SkinA";
            InitializeComponent();
            InitializeEditor();
        }

        [MethodImpl( MethodImplOptions.NoInlining )]
        public WordProcessorHost( string filePath )
        {
            UserLookAndFeel.Default.Style = LookAndFeelStyle.Skin;
            UserLookAndFeel.Default.SkinName = "SkinA";
            // Only stored here; the document is opened on the first timer tick after Load, not in
            // the constructor.
            initialDocumentPath = filePath;
            InitializeComponent();
            InitializeEditor();
        }

        [MethodImpl( MethodImplOptions.NoInlining )]
        public void VODM546360( VODM841384.VODM721560 VODM844921 )
        {
            currentContext = VODM844921;
            Panel.VODM546360( VODM844921 );
        }

        [MethodImpl( MethodImplOptions.NoInlining )]
        void InitializeEditor()
        {
            // The HostRequest subscription is in place before the panel is added to the control,
            // so none of its requests go unrelayed.
            Panel = new WordProcessorPanel();
            Panel.HostRequest += new WordProcessorPanel.HostRequestEventHandler( OnEditorRequest );
            Panel.BackColor = Color.Transparent;
            Panel.Dock = DockStyle.Fill;
            Panel.Location = new Point( 0, 0 );
            Panel.Name = "documentEditor";
            Panel.Size = new Size( 900, 476 );
            Panel.TabIndex = 1;
            Panel.Visible = true;
            this.Controls.Add( Panel );
        }

        [MethodImpl( MethodImplOptions.NoInlining )]
        void OnControlLoad( object sender, EventArgs e )
        {
            // The timer is enabled only here, so ticks, skin updates and the startup open begin
            // once the control has loaded.
            refreshTimer.Enabled = true;
        }

        [MethodImpl( MethodImplOptions.NoInlining )]
        void ApplySkin()
        {
            // Skin selection is skipped while lastSkinCheck is later than
            // MISANO.VODM133380.VODM128108; when it runs, it stamps the current time first.
            if ( lastSkinCheck > MISANO.VODM133380.VODM128108 )
                return;

            lastSkinCheck = DateTime.Now;

            // Several indices share a skin: 6 and 13 both select SkinE, and 9 and 12 both select
            // SkinH. Any value outside 0 to 18 leaves the current skin unchanged.
            switch ( (int)MISANO.VODM133380.ThemeIndex )
            {
                case 0:
                case 1:
                case 2:
                    UserLookAndFeel.Default.SkinName = "SkinA";
                    break;
                case 3:
                    UserLookAndFeel.Default.SkinName = "SkinB";
                    break;
                case 4:
                    UserLookAndFeel.Default.SkinName = "SkinC";
                    break;
                case 5:
                    UserLookAndFeel.Default.SkinName = "SkinD";
                    break;
                case 6:
                case 13:
                    UserLookAndFeel.Default.SkinName = "SkinE";
                    break;
                case 7:
                    UserLookAndFeel.Default.SkinName = "SkinF";
                    break;
                case 8:
                    UserLookAndFeel.Default.SkinName = "SkinG";
                    break;
                case 9:
                case 12:
                    UserLookAndFeel.Default.SkinName = "SkinH";
                    break;
                case 10:
                    UserLookAndFeel.Default.SkinName = "SkinI";
                    break;
                case 11:
                case 15:
                    UserLookAndFeel.Default.SkinName = "SkinJ";
                    break;
                case 14:
                    UserLookAndFeel.Default.SkinName = "SkinK";
                    break;
                case 16:
                    UserLookAndFeel.Default.SkinName = "SkinL";
                    break;
                case 17:
                    UserLookAndFeel.Default.SkinName = "SkinM";
                    break;
                case 18:
                    UserLookAndFeel.Default.SkinName = "SkinN";
                    break;
            }
        }

        [MethodImpl( MethodImplOptions.NoInlining )]
        public void AskToSaveAllDocuments()
        {
            // Logs the modified document count before the panel prompts for each document.
            MISANO.VODM049981.Debug( string.Format( "{0}", Panel.ModifiedDocumentCount ) );
            Panel.AskToSaveAllDocuments();
        }

        [MethodImpl( MethodImplOptions.NoInlining )]
        public void VODM284410()
        {
        }

        [MethodImpl( MethodImplOptions.NoInlining )]
        void OnRefreshTimerTick( object sender, EventArgs e )
        {
            if ( isPaused )
                return;

            // tickCount is raised before the startup check, so tickCount > 0 already holds on the
            // first unpaused tick.
            tickCount++;
            ApplySkin();

            // The cast throws InvalidCastException unless VODM769748 is a
            // MELLEVO.VODM269400.VODM055456. The panel refreshes only when its VODM537449 is later
            // than lastRefresh, which is then set to the current time.
            if ( lastRefresh < ( (MELLEVO.VODM269400.VODM055456)VODM844921.VODM769748 ).VODM537449 )
            {
                lastRefresh = DateTime.Now;
                Panel.VODM720274();
            }

            if ( !initialDocumentOpened && tickCount > 0 )
            {
                // The flag is set before the open, so an exception from SwitchDocument does not
                // make later ticks retry it.
                initialDocumentOpened = true;

                if ( initialDocumentPath.Length > 0 )
                {
                    MISANO.VODM049981.Debug( string.Format( "{0} {1}", initialDocumentPath, 9 ) );

                    if ( Panel != null )
                        Panel.SwitchDocument( initialDocumentPath, false, true );
                }
            }
        }

        [MethodImpl( MethodImplOptions.NoInlining )]
        void OnEditorRequest( object sender, ref MISANO.HostRequestEventArgs e )
        {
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

        /// <summary>
        /// Creates the timer inside the components container at 250 ms, about four ticks a second
        /// once enabled, and hooks Load to enable it; disposing the control disposes the container
        /// and the timer with it.
        /// </summary>
        [MethodImpl( MethodImplOptions.NoInlining )]
        void InitializeComponent()
        {
            components = new Container();
            refreshTimer = new Timer( components );
            this.SuspendLayout();
            refreshTimer.Interval = 250;
            refreshTimer.Tick += new EventHandler( OnRefreshTimerTick );
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Name = "EditorHost";
            this.Size = new Size( 579, 411 );
            this.Load += new EventHandler( OnControlLoad );
            this.ResumeLayout( false );
        }
    }
}
