/*
 * A modal dialog for picking a ring region, size and diameter. The caller stores starting values
 * with SetRingValues before showing it, and Load pushes them into the selector control. Accept
 * copies the control's values back into the fields and closes with OK, and GetRingValues then
 * returns those fields.
 */
using System;
using System.Windows.Forms;
using EvroTra.Geometry;

using RGLocalization;

namespace RhinoGold.Comandos.Belronix
{

    public partial class RingSizeSelection : RhinoGold.UI.Forms.CloudForm
    {
        public RingSizeSelection()
        {
            InitializeComponent();

            setLanguageLabels();
        }

        private void setLanguageLabels()
        {
            this.acepted_button.Text = Localize.sAccept;
        }

        private void RingSizeSelection_Load(object sender, EventArgs e)
        {
            this.userControlRingSelector_selector.SetRingRegion(this.ring_region);
            userControlRingSelector_selector.SetRingSize(ring_size);
            // The selector works in radius, so the diameter is halved; for example, 18.0 becomes
            // 9.0.
            userControlRingSelector_selector.SetRadius(this.ring_diameter/2.0,false);
        }

        /// <summary>
        /// Returns the stored fields, which change only through SetRingValues or Accept.
        /// </summary>
        public void GetRingValues(out RingRegion ringRegion, out string size, out double ringDiameter)
        {
            ringRegion = this.ring_region;
            size = this.ring_size;
            ringDiameter = this.ring_diameter;
        }

        /// <summary>
        /// Reads the control's current value rather than the stored field; for example, a radius of
        /// 9.0 gives 18.0.
        /// </summary>
        public double GetRingDiameter()
        {
            return userControlRingSelector_selector.GetRadius() * 2.0;
        }

        public void SetRingValues(RingRegion ringRegion, string size, double ringDiameter)
        {
            this.ring_region = ringRegion;
            this.ring_size = size;
            this.ring_diameter = ringDiameter;
        }

        private void acepted_button_Click(object sender, EventArgs e)
        {
            this.ring_region = this.userControlRingSelector_selector.GetRegion();
            this.ring_size = this.userControlRingSelector_selector.GetSize();

            // Doubles the radius back into a diameter, matching the halving done in Load.
            this.ring_diameter = this.userControlRingSelector_selector.GetRadius() * 2.0;
            this.DialogResult = DialogResult.OK;
        }

        private void RingSizeSelection_OnQuit(object sender, EventArgs e)
        {
            // Cancel leaves the fields as the caller set them.
            this.DialogResult = DialogResult.Cancel;
        }

    }
}
