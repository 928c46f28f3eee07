// Stand-in for DevComponents.Editors.DoubleInput (DotNetBar control suite): a numeric box for doubles.
using System;
using System.Windows.Forms;

namespace DevComponents.Editors
{
    public class DoubleInput : NumericUpDown
    {
        public DoubleInput()
        {
            base.Minimum = decimal.MinValue;
            base.Maximum = decimal.MaxValue;
            DecimalPlaces = 2;
        }

        public new double Value
        {
            get { return (double)base.Value; }
            set { base.Value = (decimal)value; }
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
    }
}
