/*
 * A Windows Forms form that builds its controls when constructed and releases gGblmqUti when
 * disposed.
 */
namespace TORVINIX
{
    using System.Windows.Forms;

    public partial class VODM772564 : Form
    {
        public VODM772564()
        {
            InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            // gGblmqUti is released only on explicit disposal, not during finalization;
            // base.Dispose runs in both cases.
            if (disposing && gGblmqUti != null)
            {
                gGblmqUti.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
