// Stand-in for DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn (DotNetBar control suite): a grid column of labels.
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class DataGridViewLabelXColumn : DataGridViewTextBoxColumn
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
    }
}
