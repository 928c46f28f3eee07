// Stand-in for DevComponents.DotNetBar.Controls.ListViewEx (DotNetBar control suite): a list view.
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class ListViewEx : ListView
    {
        public ElementStyle Border { get; } = new ElementStyle();
        public System.Drawing.Color DisabledBackColor { get; set; }

        public bool FocusCuesEnabled { get; set; } = true;
    }
}
