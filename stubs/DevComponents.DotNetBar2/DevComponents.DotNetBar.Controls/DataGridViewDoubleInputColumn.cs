// Stand-in for DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn (DotNetBar control suite): a grid column of numbers.
using System.Windows.Forms;
using DevComponents.Editors;

namespace DevComponents.DotNetBar.Controls
{
    public class DataGridViewDoubleInputColumn : DataGridViewTextBoxColumn
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();

        public InputButtonSettings ButtonFreeText { get; } = new InputButtonSettings();

        public double Increment { get; set; } = 1;

        public double MinValue { get; set; } = double.MinValue;

        public bool ShowUpDown { get; set; }
    }
}
