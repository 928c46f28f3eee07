// Stand-in for DevComponents.DotNetBar.Controls.ProgressBarX (DotNetBar control suite): a progress bar.
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class ProgressBarX : ProgressBar
    {
    }
}
