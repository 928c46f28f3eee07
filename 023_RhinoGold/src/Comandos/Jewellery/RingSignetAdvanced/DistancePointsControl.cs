/*
 * Holds one numeric distance input and a close button, and reports user actions to the owner
 * through two events. OnChange fires when the user edits the value; OnClose fires when the close
 * button is clicked. The block flag silences OnChange while code sets the value, in the
 * constructor or the Distance setter, so listeners only hear real edits. Mouse enter and leave
 * events from the panel, the numeric box and the button all feed one enter/leave pair for the
 * whole control.
 */
using RGLocalization;
using System;
using System.Drawing;
using System.Windows.Forms;
using Extension_Library;

namespace RhinoGold.Comandos.Jewellery.RingSignetAdvanced
{
    public partial class DistancePointsControl : UserControl
    {
        /// <summary>
        /// Set to true only while code writes the value, so numUD_ValueChanged returns without
        /// raising OnChange.
        /// </summary>
        private bool block = false;
        /// <summary>
        /// Becomes true once the control's MouseEnter is raised and stays true until the pointer
        /// really leaves, so moving between child controls raises no second enter.
        /// </summary>
        private bool blockMouse = false;
        public event EventHandler OnChange;
        public event EventHandler OnClose;

        public double Distance
        {
            get { return Convert.ToDouble(numUD_distance.Value); }
            set
            {
                // The flag is set before the write and cleared after it, so a ValueChanged raised
                // during the write is ignored.
                block = true;
                numUD_distance.EnsureValue(Convert.ToDecimal(value));
                block = false;
            }
        }

        public DistancePointsControl(double distance)
        {
            InitializeComponent();
            block = true;
            numUD_distance.EnsureValue(Convert.ToDecimal(distance));
            block = false;
            setLocalization();
        }

        private void setLocalization()
        {
            btn_close.Tooltip = Localize.comClose;
            ToolTip tooltip = new ToolTip();
            tooltip.AutoPopDelay = 5000;
            tooltip.InitialDelay = 500;
            tooltip.ReshowDelay = 500;
            tooltip.ShowAlways = true;
            tooltip.SetToolTip(numUD_distance, Localize.jewel_tooltipDistanceControlSignet);
        }

        private void numUD_ValueChanged(object sender, EventArgs e)
        {
            if (block)
                return;

            // Passes null as the event arguments, so handlers must not read e.
            OnChange?.Invoke(this, null);
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            OnClose?.Invoke(this, null);
        }

        private void InfoControl_MouseEnter(object sender, EventArgs e)
        {
            if (blockMouse)
                return;

            blockMouse = true;
            OnMouseEnter(e);

        }

        private void InfoControl_MouseLeave(object sender, EventArgs e)
        {
            Rectangle bounds = RectangleToScreen(this.ClientRectangle);
            // A leave raised while the pointer is still strictly inside the control's screen
            // bounds is ignored. For example, with bounds X=100 and Width=157, X=150 returns here,
            // while X=100 on the edge counts as outside.
            if (Control.MousePosition.X > bounds.X && Control.MousePosition.X < (bounds.X + bounds.Width) && Control.MousePosition.Y > bounds.Y && Control.MousePosition.Y < (bounds.Y + bounds.Height))
            {
                return;
            }
            blockMouse = false;
            OnMouseLeave(e);
        }
    }
}
