// Stand-in for DevComponents.DotNetBar.SliderItem (DotNetBar control suite): a slider, here a track bar.
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class SliderItem : TrackBar
    {
    }
}
