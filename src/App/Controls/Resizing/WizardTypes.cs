using System.Collections;
using System.Windows.Forms.Design;

namespace App.Controls.Resizing
{
    public enum WizardButtonState
    {
        Default
    }

    public enum WizardLayout
    {
    }

    public delegate void WizardPageHandler(WizardPage wp, WizardControl wc);

    /// <summary>
    /// A page of a WizardControl.
    /// </summary>
    public class WizardPage : DockRegion
    {
    }

    public class WizardPageCollection : CollectionBase
    {
    }

    /// <summary>
    /// Lets the designer drop controls onto a wizard.
    /// </summary>
    public class WizardControlDesigner : ParentControlDesigner
    {
    }
}
