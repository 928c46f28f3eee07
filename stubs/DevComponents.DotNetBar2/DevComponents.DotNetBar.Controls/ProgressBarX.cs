// Stand-in for DevComponents.DotNetBar.Controls.ProgressBarX (DotNetBar control suite): a progress bar.
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.DotNetBar.Controls
{
    public class ProgressBarX : ProgressBar
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public bool TextVisible { get; set; }
    }
}
