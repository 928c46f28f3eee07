// Stand-in for DevComponents.DotNetBar.BackgroundColorBlendCollection (DotNetBar control suite):
// the stops of a gradient.
using System.Collections.ObjectModel;

namespace DevComponents.DotNetBar
{
    public class BackgroundColorBlendCollection : Collection<BackgroundColorBlend>
    {
    }
}
