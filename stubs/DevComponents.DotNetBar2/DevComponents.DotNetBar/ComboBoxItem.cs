// Stand-in for DevComponents.DotNetBar.ComboBoxItem (DotNetBar control suite): a bar item hosting a drop-down list.
using System;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class ComboBoxItem : BaseItem
    {
        readonly ComboBox comboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };

        public ComboBoxItem()
        {
            comboBox.SelectedIndexChanged += (s, e) => SelectedIndexChanged?.Invoke(this, e);
        }

        public ComboBoxItem(string name, string text) : this()
        {
            Name = name;
            Text = text;
        }

        /// <summary>A list shows the item by its text.</summary>
        public override string ToString() => Text;

        public ComboBox.ObjectCollection Items => comboBox.Items;

        public int SelectedIndex
        {
            get { return comboBox.SelectedIndex; }
            set { comboBox.SelectedIndex = value; }
        }

        public int DropDownHeight
        {
            get { return comboBox.DropDownHeight; }
            set { comboBox.DropDownHeight = value; }
        }

        public string WatermarkText { get; set; }

        public event EventHandler SelectedIndexChanged;
    }
}
