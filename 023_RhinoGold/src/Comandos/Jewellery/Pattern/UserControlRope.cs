/*
 * Shows three numeric inputs for threads, turns and diameter, each labelled by an icon with a
 * shared tooltip. Any value change raises OnParametersUpdate, and the host then reads the current
 * values back through GetParameters as a RopeParametersV2.
 */
using System;
using System.Windows.Forms;
using RGLocalization;
using EvroTra.Geometry.Rope;

namespace RhinoGold.Comandos.Jewellery.Pattern
{
    public partial class UserControlRope : UserControl, InnerControl
    {
        public UserControlRope()
        {
            InitializeComponent();

            ToolTip toolTip = new ToolTip
            {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true
            };
            toolTip.SetToolTip(pbLongAngle, Localize.sDiameter);
            toolTip.SetToolTip(nudDiameter, Localize.sDiameter);
            toolTip.SetToolTip(pbShortAngle, Localize.sTurns);
            toolTip.SetToolTip(nudCurv, Localize.sTurns);
            toolTip.SetToolTip(pbNumTrace, Localize.sThreads);
            toolTip.SetToolTip(nudNoThreads, Localize.sThreads);
        }

        public event EventHandler OnParametersUpdate;

        public object GetParameters()
        {
            // Arguments go in the order threads, diameter, curv. The thread count has no decimal
            // places and a minimum of 1, so the int cast keeps its whole value.
            return new RopeParametersV2((int)nudNoThreads.Value, (double)nudDiameter.Value, (double)nudCurv.Value);
        }

        private void OnValueChanged(object sender, EventArgs e)
        {
            // Event args are null, so handlers must not read them.
            OnParametersUpdate?.Invoke(this, null);
        }
    }
}
