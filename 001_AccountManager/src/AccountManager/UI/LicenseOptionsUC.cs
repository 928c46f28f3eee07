using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using IXVANOR.UI;

namespace AccountManager.UI
{
    /// <summary>
    /// The account page of a plug-in's options: who is signed in and the state of the licence,
    /// with buttons to sign in, take the host's licence, upgrade and release the licence.
    /// </summary>
    internal class LicenseOptionsUC : UserControl
    {
        private readonly LicenseSession _session;
        private readonly string _upgradeUrl;
        private readonly Label labelAccount = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft };
        private readonly Label labelLicense = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft };
        private readonly BlueButton buttonSignIn = new BlueButton { Dock = DockStyle.Fill };
        private readonly BlueButton buttonHostLicense = new BlueButton { Dock = DockStyle.Fill };
        private readonly BlueButton buttonUpgrade = new BlueButton { Dock = DockStyle.Fill };
        private readonly BlueButton buttonRelease = new BlueButton { Dock = DockStyle.Fill };

        /// <summary>
        /// Raised after the licence is released and the user signed out.
        /// </summary>
        internal event EventHandler OnReleaseLicense;

        /// <summary>
        /// registerLicense signs in and registers the web licence, hostLicense asks the host for
        /// its licence; localLicense, when given, adds a button for a licence on this machine.
        /// </summary>
        internal LicenseOptionsUC(LicenseSession session, Image logo, string upgradeUrl, Action registerLicense, Action hostLicense, Action localLicense)
        {
            _session = session;
            _upgradeUrl = upgradeUrl;
            var layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 4 };
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60f));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40f));
            for (var row = 0; row < 4; row++)
                layout.RowStyles.Add(new RowStyle(SizeType.Absolute, 36f));
            layout.Controls.Add(new PictureBox { Dock = DockStyle.Fill, BackgroundImage = logo, BackgroundImageLayout = ImageLayout.Zoom }, 0, 0);
            layout.Controls.Add(labelAccount, 0, 1);
            layout.Controls.Add(labelLicense, 0, 2);
            layout.Controls.Add(buttonSignIn, 1, 0);
            layout.Controls.Add(buttonHostLicense, 1, 1);
            layout.Controls.Add(buttonUpgrade, 1, 2);
            layout.Controls.Add(buttonRelease, 1, 3);
            if (localLicense != null)
            {
                var buttonLocal = new BlueButton { Dock = DockStyle.Fill };
                buttonLocal.SetText("LOCAL LICENSE");
                buttonLocal.ButtonClick += (sender, e) => { localLicense(); ShowState(); };
                layout.Controls.Add(buttonLocal, 0, 3);
            }
            buttonSignIn.SetText("SIGN IN");
            buttonHostLicense.SetText("RHINO LICENSE");
            buttonUpgrade.SetText("UPGRADE");
            buttonRelease.SetText("RELEASE LICENSE");
            buttonSignIn.ButtonClick += (sender, e) => { registerLicense?.Invoke(); ShowState(); };
            buttonHostLicense.ButtonClick += (sender, e) => { hostLicense?.Invoke(); ShowState(); };
            buttonUpgrade.ButtonClick += (sender, e) => Process.Start(_upgradeUrl);
            buttonRelease.ButtonClick += ButtonReleaseClick;
            Controls.Add(layout);
            ShowState();
        }

        private void ButtonReleaseClick(object sender, EventArgs e)
        {
            _session.ReleaseLicense(out var response);
            OnReleaseLicense?.Invoke(this, EventArgs.Empty);
            ShowState();
            labelLicense.Text = response;
        }

        /// <summary>
        /// Release is offered only for a valid licence; it signs the user out.
        /// </summary>
        private void ShowState()
        {
            var info = _session.UserInfo;
            labelAccount.Text = _session.User.LoggedIn()
                ? $"{info?.FirstName} {info?.LastName} <{_session.User.Email}>".Trim()
                : "Not signed in";
            labelLicense.Text = _session.LicenseIsValid()
                ? _session.Account.LicenseType + " license"
                : _session.Account.LicenseInfo().ToString();
            buttonRelease.SetEnabled(_session.LicenseIsValid());
        }
    }
}
