using System;
using System.Windows.Forms;

namespace RhinoEmboss.Commands.Decimator
{
    /// <summary>
    /// Asks for a custom decimation value: a percentage (shown 0–100, returned 0–1) or an error distance.
    /// </summary>
    internal class InputDlg : Form
    {
        internal enum Mode
        {
            ByPercentage,
            ByDistance
        }

        readonly Mode mode;
        readonly NumericUpDown input = new NumericUpDown { Dock = DockStyle.Top };

        public InputDlg(Mode mode)
        {
            this.mode = mode;
            if (mode == Mode.ByPercentage)
            {
                input.Maximum = 100;
                input.DecimalPlaces = 0;
            }
            else
            {
                input.Maximum = 1000;
                input.DecimalPlaces = 4;
                input.Increment = 0.0001m;
            }
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
            Controls.Add(input);
            Controls.Add(ok);
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(200, 80);
        }

        public double Value
        {
            get { return mode == Mode.ByPercentage ? (double)input.Value / 100 : (double)input.Value; }
            set { input.Value = Math.Min(input.Maximum, Math.Max(input.Minimum, (decimal)value)); }
        }
    }
}
