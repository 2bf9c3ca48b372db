using System.Windows.Forms;

namespace MELLEVO
{
    /// <summary>The MELLEVO module window; its content is not in the repository, so it opens empty.</summary>
    public class VODM707372 : Form
    {
    }
}
