/*
 * Sets the global DevExpress skin, fills itself with one SpreadsheetPanel and drives that panel
 * from a 250 ms timer that starts when the control loads. On each tick it reapplies the skin for
 * the current theme index if a shared timestamp has moved, and calls the panel's VODM720274 if
 * another timestamp has moved. On the first tick it also switches to the launch file, if one was
 * given. The VODM721560 value given to VODM546360 is stored and forwarded to the panel, and save
 * prompts are forwarded the same way.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using VODM841384;
using MISANO;
using MELLEVO;

namespace TORVINIX
{
    public class SpreadsheetHost:UserControl
    {
        VODM841384.VODM721560 m_APP;
        string m_launchfile=string.Empty;
        public SpreadsheetPanel Panel;
        System.ComponentModel.IContainer components;
        Timer m_Timer; 
        /// <summary>
        /// Both start at DateTime.MinValue, so the first tick always applies the skin, and it calls
        /// VODM720274 unless the compared timestamp is itself DateTime.MinValue.
        /// </summary>
        DateTime dtOpenTime=DateTime.MinValue;
        DateTime dtOkTime=DateTime.MinValue;
        /// <summary>
        /// Set on the first tick so that the launch file is switched to only once; gVisible counts
        /// the ticks.
        /// </summary>
        bool m_TimeComfirm=false;
        int gVisible=0;

		/// <summary>
		/// Returns the value stored by VODM546360, or the static
		/// VODM841384.VODM448087.VODM979217.VODM844921 while none has been stored.
		/// </summary>
		public VODM841384.VODM721560 VODM844921 { get { if (m_APP!=null) return m_APP; return VODM841384.VODM448087.VODM979217.VODM844921; } }

        public void VODM546360(VODM841384.VODM721560 VODM844921)
        {
            m_APP=VODM844921;
            // Both constructors create Panel, so it exists before this forwarding call can run on
            // a constructed instance.
            Panel.VODM546360(VODM844921);
        }

        void InitializeHostControl()
        {
            Panel=new SpreadsheetPanel();
            Panel.BackColor=Color.Transparent;
            Panel.Dock=DockStyle.Fill;
            Panel.Location=new Point(0,0);
            Panel.Name="control";
            Panel.Size=new Size(900,476);
            Panel.TabIndex=0;
            this.Controls.Add(Panel);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SpreadsheetHost()
        {
            // Sets the application-wide default look and feel, which affects every DevExpress
            // control that uses the default, not just this one; ApplySkin may later replace the
            // skin name.
            DevExpress.LookAndFeel.UserLookAndFeel.Default.Style=DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName="Office 2013";
            InitializeComponent();
            InitializeHostControl();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SpreadsheetHost(string filePath)
        {
            DevExpress.LookAndFeel.UserLookAndFeel.Default.Style=DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName="Office 2013";
            // A non-empty path is not opened here; the first timer tick after Load switches the
            // panel to it.
            m_launchfile=filePath;
            InitializeComponent();
            InitializeHostControl();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void ApplySkin()
        {
            // Skips the update when the last application is later than VODM133380.VODM128108;
            // because DateTime.Now is recorded afterwards, a skin applied at time T is not applied
            // again until VODM128108 is set to T or later.
            if(dtOkTime>VODM133380.VODM128108)
                return;
            dtOkTime=DateTime.Now;
            // ThemeIndex is cast to ColorTheme, and several themes share one skin name; a value
            // with no matching case leaves the current skin unchanged.
            switch((ColorTheme)VODM133380.ThemeIndex)
            {
                case ColorTheme.Blue:
                    DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName="Office 2013";
                    break;
                case ColorTheme.Brown:
                    DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName="Office 2013";
                    break;
                case ColorTheme.Green:
                    DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName="Office 2013";
                    break;
                case ColorTheme.Orange:
                    DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName="Office 2013 High Contrast";
                    break;
                case ColorTheme.Purple:
                    DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName="Office 2013 Light Gray";
                    break;
                case ColorTheme.Red:
                    DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName="Office 2013 Dark Gray";
                    break;
                case ColorTheme.DeepBlue:
                    DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName="Office 2013 Light Gray";
                    break;
                case ColorTheme.Warmth:
                    DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName="Office 2016 Colorful";
                    break;
                case ColorTheme.Mist:
                    DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName="Office 2019 Colorful";
                    break;
                case ColorTheme.Black:
                    DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName="Office 2019 Black";
                    break;
                case ColorTheme.Forest:
                    DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName="Office 2019 Colorful";
                    break;
                case ColorTheme.Gloss:
                    DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName="Visual Studio 2013 Dark";
                    break;
                case ColorTheme.Sundance:
                    DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName="Office 2019 Black";
                    break;
                case ColorTheme.CtBlack:
                    DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName="Office 2013 Light Gray";
                    break;
                case ColorTheme.CtBlue:
                    DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName="High Contrast";
                    break;
                case ColorTheme.CtWhite:
                    DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName="Visual Studio 2013 Dark";
                    break;
                case ColorTheme.CtOrgn:
                    DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName="Cyan Light";
                    break;
                case ColorTheme.CtPurl:
                    DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName="Oceans";
                    break;
                case ColorTheme.CtGreen:
                    DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName="Metropolis Dark";
                    break;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnControlLoad(object sender,EventArgs e)
        {
            // The timer is created disabled and starts only here, so no tick reaches the panel
            // before the control has loaded.
            m_Timer.Enabled=true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void VODM284410()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AskToSaveAllDocuments()
        {
            // Forwards the save prompt to the panel, and does nothing when Panel is null.
            if(Panel!=null)	
                Panel.AskToSaveAllDocuments();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnTimerTick(object sender,EventArgs e)
        {
            // gVisible is already 1 on the first tick, so the launch-file branch below runs on
            // that tick, about 250 ms after Load.
            gVisible++;
            ApplySkin();
            // When the timestamp read through VODM844921.VODM769748 is later than the last call,
            // the call time is set to now and VODM720274 runs, so each later change of that
            // timestamp triggers one call.
            if(dtOpenTime<((MELLEVO.VODM269400.VODM055456)VODM844921.VODM769748).VODM537449)
            {
                dtOpenTime=DateTime.Now;
                Panel.VODM720274();	
            }

            if(!m_TimeComfirm&&gVisible>0)
            {
                m_TimeComfirm=true;
                // With an empty launch path, as the parameterless constructor leaves it, no
                // document is switched, but m_TimeComfirm is still set, so this check is not made
                // again.
                if(m_launchfile.Length>0&&Panel!=null)
                {
                    Panel.SwitchDocument(m_launchfile);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if(disposing&&(components!=null))  
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the timer with a 250 ms interval and hooks up the tick and Load handlers; the
        /// components container owns the timer, so Dispose releases it with the control, and the
        /// timer stays disabled until OnControlLoad.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void InitializeComponent()
        {
            this.components=new System.ComponentModel.Container();  
            m_Timer=new System.Windows.Forms.Timer(this.components);  
            this.SuspendLayout();  
            this.m_Timer.Interval=250;  
            this.m_Timer.Tick+=new System.EventHandler(OnTimerTick);  
            this.AutoScaleMode=System.Windows.Forms.AutoScaleMode.Font;  
            this.BackColor=System.Drawing.Color.Transparent;  
            this.Name="ctlBigDesk";  
            this.Size=new System.Drawing.Size(688,416);  
            this.Load+=new System.EventHandler(OnControlLoad);  
            this.ResumeLayout(false);  
        } 
    }
}
