namespace TORVINIX
{
    using System.ComponentModel;

    public partial class VODM772564
    {
        private IContainer gGblmqUti;

        /// <summary>An empty form: only its component container.</summary>
        private void InitializeComponent()
        {
            this.gGblmqUti = new Container();
            this.Name = "VODM772564";
        }
    }
}
