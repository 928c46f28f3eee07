using System;
using System.Windows.Forms;

namespace RhinoGold.Comandos.Jewellery.Pattern
{
    /// <summary>The dynamic pattern's pipe settings: the pipe diameter. GetParameters gives the pipe radius.</summary>
    public class UserControlPipe : UserControl, InnerControl
    {
        private readonly NumericUpDown nudDiameter;

        public UserControlPipe()
        {
            nudDiameter = new NumericUpDown
            {
                Dock = DockStyle.Top,
                DecimalPlaces = 2,
                Increment = 0.1m,
                Minimum = 0.01m,
                Maximum = 100m,
                Value = 0.5m
            };
            nudDiameter.ValueChanged += OnValueChanged;
            Controls.Add(nudDiameter);
            new ToolTip().SetToolTip(nudDiameter, RGLocalization.Localize.sDiameter);
        }

        public event EventHandler OnParametersUpdate;

        public object GetParameters()
        {
            return (double)nudDiameter.Value / 2.0;
        }

        private void OnValueChanged(object sender, EventArgs e)
        {
            OnParametersUpdate?.Invoke(this, null);
        }
    }
}
