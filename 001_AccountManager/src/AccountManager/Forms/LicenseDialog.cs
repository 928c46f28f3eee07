using System.Drawing;
using AccountManager.UI;
using IXVANOR.Product;

namespace AccountManager.Forms
{
    /// <summary>
    /// The licence window of a plug-in: the account sign-in window of AccManager, opened at the
    /// sign-in page or at the licence check.
    /// </summary>
    internal class LicenseDialog : LoginForm
    {
        internal enum Mode { Register, SelectLicense, LocalLicense }

        internal enum DialogMode { Activation, Trial }

        /// <summary>
        /// Register and SelectLicense ask the user to sign in and then fetch the account's licence;
        /// LocalLicense checks the licence with the stored session.
        /// </summary>
        internal LicenseDialog(LicenseSession session, IxvanorProduct product, Mode mode, Image logo)
            : base(ref session.Account, mode == Mode.LocalLicense ? LoginMode.License : LoginMode.LoginAndLicense)
        {
            Text = product.Name;
            SetLogo(logo);
        }

        /// <summary>
        /// Activation signs in and fetches the licence; Trial, where a trial already ran on this
        /// machine, checks the licence with the stored session.
        /// </summary>
        internal LicenseDialog(ref AccManager manager, DialogMode mode)
            : base(ref manager, mode == DialogMode.Activation ? LoginMode.LoginAndLicense : LoginMode.License)
        {
        }
    }
}
