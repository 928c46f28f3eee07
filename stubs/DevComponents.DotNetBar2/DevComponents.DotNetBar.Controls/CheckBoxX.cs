// Stand-in for DevComponents.DotNetBar.Controls.CheckBoxX (DotNetBar control suite): a check box.
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class CheckBoxX : CheckBox
    {
    }
}
