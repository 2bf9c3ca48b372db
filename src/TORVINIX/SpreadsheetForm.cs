/*
 * A window that hosts one SpreadsheetHost filling its client area and passes a VODM721560 value on
 * to that host.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TORVINIX
{
    public class SpreadsheetForm:Form
    {
		VODM841384.VODM721560 m_APP;
        System.ComponentModel.IContainer components;

		/// <summary>
		/// Returns the value stored by VODM546360, or VODM841384.VODM448087.VODM979217.VODM844921
		/// while none has been stored.
		/// </summary>
		public VODM841384.VODM721560 VODM844921 { get { if (m_APP!=null) return m_APP; return VODM841384.VODM448087.VODM979217.VODM844921; } }

        public void VODM546360(VODM841384.VODM721560 VODM844921)
        {
            m_APP=VODM844921;
            Host.VODM546360(VODM844921);
        }

        public SpreadsheetForm()
        {
            // InitializeComponent creates Host, so it must run before AddRootControl sets Host's
            // layout and adds it to the form.
            InitializeComponent();
            AddRootControl("");
        }

        public SpreadsheetForm(string filePath):this()
        {
            AddRootControl(filePath);
        }
		
        public SpreadsheetHost Host;

        void AddRootControl(string launchFile)
        {
            Host.BackColor=Color.Transparent;
            Host.Dock=DockStyle.Fill;
            Host.Location=new Point(0,0);
            Host.Name="ctlMain";
            Host.Size=new Size(800,450);
            Host.TabIndex=0;
            this.Controls.Add(Host);
        }
        
        protected override void Dispose(bool disposing)
        {
            if(disposing&&(components!=null))  
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        void InitializeComponent()
        {
            Host = new SpreadsheetHost();  
            this.SuspendLayout();  
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);  
            this.AutoScaleMode=System.Windows.Forms.AutoScaleMode.Font;  
            this.ClientSize = new System.Drawing.Size(800, 450);  
            this.Name = "frmLocalUserOffice";  
            this.Text = "Office";
            this.ResumeLayout(false);  
        } 

    
    }
}
