using System.Windows.Forms;
using LocalizationGlobal.Localization;

namespace ClayTools
{
    /// <summary>
    /// Options sub-page with the plug-in's licence state: activated, or why the licence is not valid.
    /// </summary>
    internal class LicenseOptionsPage : Rhino.UI.OptionsDialogPage
    {
        private readonly Label statusLabel = new Label { Dock = DockStyle.Top, AutoSize = false, Height = 40 };
        private readonly Panel page = new Panel();

        public LicenseOptionsPage()
            : base(Localize.License_Setup)
        {
            page.Controls.Add(statusLabel);
        }

        public override Control PageControl => page;

        public override void OnCreateParent(System.IntPtr hwndParent)
        {
            AccountManager.AccManager license = ClayooPlugIn.Session.LicenseInfo;
            statusLabel.Text = license != null && license.LicenseIsValid()
                ? Localize.License_Activated__Enjoy_Clayoo_
                : Localize.Clayoo_license_is_invalid_;
        }

        public override void OnSizeParent(int cx, int cy)
        {
            page.Width = cx;
            page.Height = cy;
        }
    }
}
