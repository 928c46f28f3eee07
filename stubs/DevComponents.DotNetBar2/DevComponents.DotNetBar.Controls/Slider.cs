// Stand-in for DevComponents.DotNetBar.Controls.Slider (DotNetBar control suite): a track bar.
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class Slider : TrackBar
    {
    }
}
