using System;
using System.Windows.Forms;
using EvroTra.Geometry.Patterns;

namespace RhinoGold.Comandos.Jewellery.Pattern
{
    /// <summary>The dynamic pattern's millgrain settings: the bead diameter and the gap between beads.</summary>
    public class UserControlMillgrain : UserControl, InnerControl
    {
        private readonly NumericUpDown nudDiameter;
        private readonly NumericUpDown nudGap;

        public UserControlMillgrain()
        {
            nudGap = new NumericUpDown { Dock = DockStyle.Top, DecimalPlaces = 2, Increment = 0.05m, Minimum = 0m, Maximum = 100m, Value = 0m };
            nudDiameter = new NumericUpDown { Dock = DockStyle.Top, DecimalPlaces = 2, Increment = 0.1m, Minimum = 0.01m, Maximum = 100m, Value = 0.5m };
            nudGap.ValueChanged += OnValueChanged;
            nudDiameter.ValueChanged += OnValueChanged;
            Controls.Add(nudGap);
            Controls.Add(nudDiameter);
            var toolTip = new ToolTip();
            toolTip.SetToolTip(nudDiameter, RGLocalization.Localize.sDiameter);
        }

        public event EventHandler OnParametersUpdate;

        public object GetParameters()
        {
            return new ConversionParameters { Diameter = (double)nudDiameter.Value, Gap = (double)nudGap.Value };
        }

        private void OnValueChanged(object sender, EventArgs e)
        {
            OnParametersUpdate?.Invoke(this, null);
        }
    }
}
