using System;
using System.Windows.Forms;
using RhinoGold.IXVANOR.Controls;

namespace RhinoGold.Comandos.Jewellery.Veni
{
    /// <summary>
    /// The number box of the Veni panel for the number of threads: whole numbers only. ValueEntered is raised when a value
    /// is confirmed (the box is left or Enter is pressed).
    /// </summary>
    public class ThreadsNumericUpDown : NumericUpDownCustom
    {
        public ThreadsNumericUpDown()
        {
            DecimalPlaces = 0;
            Increment = 1;
        }

        public event EventHandler ValueEntered;

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            ValueEntered?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Enter) ValueEntered?.Invoke(this, EventArgs.Empty);
        }
    }
}
