// Stand-in for DevComponents.DotNetBar.SliderItem (DotNetBar control suite): a slider item of a drop-down; setting a new
// value raises ValueChanged.
using System;

namespace DevComponents.DotNetBar
{
    public class SliderItem : BaseItem
    {
        int _value;

        public int Minimum { get; set; }
        public int Maximum { get; set; } = 100;
        public int LabelWidth { get; set; }

        public int Value
        {
            get { return _value; }
            set
            {
                value = Math.Max(Minimum, Math.Min(Maximum, value));
                if (value == _value)
                    return;
                _value = value;
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler ValueChanged;

        public int Width { get; set; }
    }
}
