// Stand-in for DevComponents.DotNetBar.PopupItemControl (DotNetBar control suite): base of the suite's buttons; a button.
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class PopupItemControl : Button
    {
        public eDotNetBarStyle Style { get; set; }
    }
}
