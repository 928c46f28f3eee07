using System;
using System.Windows.Forms;

namespace RhinoGold.Comandos.Gems.GemRecognition
{
    /// <summary>
    /// A number between Minimun and Maximum, set with a slider or typed, followed by its unit (Symbol).
    /// OnChange is raised when the value changes.
    /// </summary>
    public class SliderNumeric : UserControl
    {
        readonly TrackBar slider = new TrackBar { Dock = DockStyle.Fill, TickStyle = TickStyle.None, Maximum = 1000 };
        readonly NumericUpDown number = new NumericUpDown { Dock = DockStyle.Right, Width = 70 };
        readonly Label symbol = new Label { Dock = DockStyle.Right, Width = 20 };
        bool updating;

        public event EventHandler OnChange;

        public SliderNumeric()
        {
            Controls.Add(slider);
            Controls.Add(number);
            Controls.Add(symbol);
            slider.ValueChanged += (s, e) => { if (!updating) Value = Minimun + (Maximum - Minimun) * slider.Value / slider.Maximum; };
            // A typed number is already in the box when Value compares with it, so its change is raised here.
            number.ValueChanged += (s, e) => { if (!updating) { Value = (double)number.Value; OnChange?.Invoke(this, EventArgs.Empty); } };
        }

        public double Minimun
        {
            get { return (double)number.Minimum; }
            set { number.Minimum = (decimal)value; }
        }

        public double Maximum
        {
            get { return (double)number.Maximum; }
            set { number.Maximum = (decimal)value; }
        }

        public int DecimalPlaces
        {
            get { return number.DecimalPlaces; }
            set { number.DecimalPlaces = value; }
        }

        public string Symbol
        {
            get { return symbol.Text; }
            set { symbol.Text = value; }
        }

        public double Value
        {
            get { return (double)number.Value; }
            set
            {
                double v = Math.Max(Minimun, Math.Min(Maximum, value));
                bool changed = v != (double)number.Value;
                updating = true;
                number.Value = (decimal)v;
                slider.Value = Maximum > Minimun ? (int)Math.Round((v - Minimun) / (Maximum - Minimun) * slider.Maximum) : 0;
                updating = false;
                if (changed) OnChange?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
