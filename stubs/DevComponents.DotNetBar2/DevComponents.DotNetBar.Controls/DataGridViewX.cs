// Stand-in for DevComponents.DotNetBar.Controls.DataGridViewX (DotNetBar control suite): a data grid.
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class DataGridViewX : DataGridView
    {
    }
}
