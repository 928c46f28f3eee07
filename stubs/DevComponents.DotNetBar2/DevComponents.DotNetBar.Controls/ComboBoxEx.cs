// Stand-in for DevComponents.DotNetBar.Controls.ComboBoxEx (DotNetBar control suite): a combo box.
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class ComboBoxEx : ComboBox
    {
        public eDotNetBarStyle Style { get; set; }
    }
}
