using System;
using System.Drawing;
using System.Windows.Forms;

namespace RhinoGold.IXVANOR.Controls.GemsGrid
{
    /// <summary>
    /// One row of a GemsGrid: the gem's X size, its Y size (hidden by the grid for round templates) and how many gems
    /// of that size, with a button that closes the row. Each edit is reported through its own event.
    /// </summary>
    public class GemsByCurveItem : UserControl
    {
        public NumericUpDown numericSizeX;
        public NumericUpDown numericSizeY;
        public NumericUpDown quantityNumeric;
        public PictureBox pictureBoxY;
        private readonly Button buttonClose;
        private bool settingY;

        public GemsByCurveItem(float sizeX, float sizeY, int quantity)
        {
            Height = 26;
            numericSizeX = NewNumber(0.1m, 100m, 0.05m, 2, sizeX);
            pictureBoxY = new PictureBox { Width = 20, Dock = DockStyle.Left, SizeMode = PictureBoxSizeMode.CenterImage };
            numericSizeY = NewNumber(0.1m, 100m, 0.05m, 2, sizeY);
            quantityNumeric = NewNumber(0m, 10000m, 1m, 0, quantity);
            buttonClose = new Button { Text = "x", Width = 24, Dock = DockStyle.Right, FlatStyle = FlatStyle.Flat };
            buttonClose.FlatAppearance.BorderSize = 0;
            // Docked controls are laid out from the last added, so the row reads X, Y, quantity, close.
            Controls.Add(quantityNumeric);
            Controls.Add(numericSizeY);
            Controls.Add(pictureBoxY);
            Controls.Add(numericSizeX);
            Controls.Add(buttonClose);
            numericSizeX.ValueChanged += (s, e) => OnChangeX?.Invoke(this, EventArgs.Empty);
            numericSizeY.ValueChanged += (s, e) => { if (!settingY) OnChangeY?.Invoke(this, EventArgs.Empty); };
            quantityNumeric.ValueChanged += (s, e) => OnChangeQuantity?.Invoke(this, EventArgs.Empty);
            buttonClose.Click += (s, e) => OnClose?.Invoke(this, EventArgs.Empty);
        }

        public event EventHandler OnChangeX;
        public event EventHandler OnChangeY;
        public event EventHandler OnChangeQuantity;
        public event EventHandler OnClose;

        /// <summary>Shows the Y size the template gives the X size, without raising OnChangeY.</summary>
        public void SetY(double y)
        {
            settingY = true;
            numericSizeY.Value = Math.Max(numericSizeY.Minimum, Math.Min(numericSizeY.Maximum, (decimal)y));
            settingY = false;
        }

        private static NumericUpDown NewNumber(decimal min, decimal max, decimal step, int decimals, double value)
        {
            return new NumericUpDown
            {
                Minimum = min,
                Maximum = max,
                Increment = step,
                DecimalPlaces = decimals,
                Width = 60,
                Dock = DockStyle.Left,
                Value = Math.Max(min, Math.Min(max, (decimal)value))
            };
        }
    }
}
