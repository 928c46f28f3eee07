// Stand-in for DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn (DotNetBar control suite): a grid column of whole numbers.
using System.Windows.Forms;
using DevComponents.Editors;

namespace DevComponents.DotNetBar.Controls
{
    public class DataGridViewIntegerInputColumn : DataGridViewTextBoxColumn
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();

        public InputButtonSettings ButtonFreeText { get; } = new InputButtonSettings();

        public int Increment { get; set; } = 1;

        public int MinValue { get; set; } = int.MinValue;

        public bool ShowUpDown { get; set; }
    }
}
