using System;
using System.Drawing;
using System.Windows.Forms;

namespace ClayTools
{
    /// <summary>
    /// Small popup under the cursor where the user types an exact gumball value (a distance or an angle).
    /// Enter accepts (DialogResult OK), Escape cancels; the value is bounded by the maximum, and by its
    /// negative when negative values are allowed, else by zero.
    /// </summary>
    public class DistanceInputDialog : Form
    {
        readonly NumericUpDown input = new NumericUpDown();

        public DistanceInputDialog(double distance, double maximum, bool allowNegative)
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.Manual;
            ShowInTaskbar = false;
            TopMost = true;
            KeyPreview = true;
            input.DecimalPlaces = 3;
            input.Maximum = (decimal)maximum;
            input.Minimum = allowNegative ? -(decimal)maximum : 0;
            input.Value = Math.Max(input.Minimum, Math.Min(input.Maximum, (decimal)distance));
            input.Dock = DockStyle.Fill;
            Controls.Add(input);
            ClientSize = new Size(90, input.PreferredHeight);
            KeyDown += OnKeyDown;
        }

        public double Distance
        {
            get { return (double)input.Value; }
        }

        public double Value
        {
            get { return Distance; }
        }

        void OnKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                DialogResult = DialogResult.OK;
            else if (e.KeyCode == Keys.Escape)
                DialogResult = DialogResult.Cancel;
            else
                return;
            e.Handled = true;
            Close();
        }
    }
}
