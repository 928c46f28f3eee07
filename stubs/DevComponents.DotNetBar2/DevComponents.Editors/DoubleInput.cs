// Stand-in for DevComponents.Editors.DoubleInput (DotNetBar control suite): a numeric box for doubles; a value set by code is kept within MinValue and MaxValue.
using System;
using System.Windows.Forms;

namespace DevComponents.Editors
{
    public class DoubleInput : NumericUpDown
    {
        public eTextAlignment WatermarkAlignment { get; set; }
        public DoubleInput()
        {
            base.Minimum = decimal.MinValue;
            base.Maximum = decimal.MaxValue;
            DecimalPlaces = 2;
        }

        public new double Value
        {
            get { return (double)base.Value; }
            set { base.Value = Math.Max(base.Minimum, Math.Min(base.Maximum, (decimal)value)); }
        }

        public new double MinValue
        {
            get { return (double)base.Minimum; }
            set { base.Minimum = (decimal)value; }
        }

        public new double MaxValue
        {
            get { return (double)base.Maximum; }
            set { base.Maximum = (decimal)value; }
        }

        public double Increment
        {
            get { return (double)base.Increment; }
            set { base.Increment = (decimal)value; }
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

        string _displayFormat = string.Empty;

        /// <summary>A numeric format such as "0.##": the box shows as many decimals as the format has after its point.</summary>
        public string DisplayFormat
        {
            get { return _displayFormat; }
            set
            {
                _displayFormat = value ?? string.Empty;
                int dot = _displayFormat.IndexOf('.');
                if (dot >= 0)
                    DecimalPlaces = _displayFormat.Length - dot - 1;
            }
        }
    }
}
