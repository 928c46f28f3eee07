/*
 * Shows the access-denied window for a blocked region. The constructor builds the designer
 * controls and then replaces their English label texts with localized strings. One button passes
 * an IP-lookup web address to Process.Start and the other closes the form.
 */
#region
using System;
using System.Windows.Forms;


using RhinoGold;
using System.Diagnostics;

#endregion

namespace RhinoGold.Comandos.Belronix
{
    public partial class NotPermittedCountry : RhinoGold.UI.Forms.CloudForm
    {
        public NotPermittedCountry()
            : base()
        {
            InitializeComponent();
            // These assignments must follow InitializeComponent, which creates the labels and sets
            // their default English text.
            lblAccess.Text = RGLocalization.Localize.sAccess_denied;
            lblContact.Text = RGLocalization.Localize.sSorry_you_cant_access_from_your_region_area_Please_contact_us_to_allow_your_access;
        }

        private void buttonWhatIsMyIP_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.whatismyip.com/");
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
