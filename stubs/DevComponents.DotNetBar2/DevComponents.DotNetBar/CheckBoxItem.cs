// Stand-in for DevComponents.DotNetBar.CheckBoxItem (DotNetBar control suite): a check box item; changing Checked
// raises CheckedChanged.
using System;

namespace DevComponents.DotNetBar
{
    public class CheckBoxItem : BaseItem
    {
        bool _checked;

        public CheckBoxItem() { }

        public CheckBoxItem(string name, string text)
        {
            Name = name;
            Text = text;
        }

        public bool Checked
        {
            get { return _checked; }
            set
            {
                if (value == _checked)
                    return;
                _checked = value;
                CheckedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public object Tag { get; set; }
        public bool Visible { get; set; } = true;

        public event EventHandler CheckedChanged;

        public System.Drawing.Color TextColor { get; set; }
        public event EventHandler Click;
    }
}
