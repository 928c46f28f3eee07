// Stand-in for DevComponents.Editors.IntegerInput (DotNetBar control suite): a numeric box for whole numbers; a value set by code is kept within MinValue and MaxValue.
using System;
using System.Windows.Forms;

namespace DevComponents.Editors
{
    public class IntegerInput : NumericUpDown
    {
        public IntegerInput()
        {
            base.Minimum = int.MinValue;
            base.Maximum = int.MaxValue;
            DecimalPlaces = 0;
        }

        public new int Value
        {
            get { return (int)base.Value; }
            set { base.Value = Math.Max(base.Minimum, Math.Min(base.Maximum, value)); }
        }

        public int MinValue
        {
            get { return (int)base.Minimum; }
            set { base.Minimum = value; }
        }

        public int MaxValue
        {
            get { return (int)base.Maximum; }
            set { base.Maximum = value; }
        }

        public new int Increment
        {
            get { return (int)base.Increment; }
            set { base.Increment = value; }
        }

        public bool ShowUpDown { get; set; }

        public DevComponents.DotNetBar.ElementStyle BackgroundStyle { get; } = new DevComponents.DotNetBar.ElementStyle();
        public InputButtonSettings ButtonFreeText { get; } = new InputButtonSettings();
        public bool FreeTextEntryMode { get; set; }

        public eHorizontalAlignment InputHorizontalAlignment
        {
            get { return TextAlign == HorizontalAlignment.Right ? eHorizontalAlignment.Right : TextAlign == HorizontalAlignment.Center ? eHorizontalAlignment.Center : eHorizontalAlignment.Left; }
            set { TextAlign = value == eHorizontalAlignment.Right ? HorizontalAlignment.Right : value == eHorizontalAlignment.Center ? HorizontalAlignment.Center : HorizontalAlignment.Left; }
        }
    }
}
