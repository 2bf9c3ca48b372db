using System.Windows.Forms;

namespace App.Controls.Resizing
{
    /// <summary>
    /// The bar a docked strip is resized by.
    /// </summary>
    public class ResizeHandle : Control
    {
    }
}
