using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AccountManager.Forms;
using AccountManager.UI;
using IXVANOR.Product;
using Xunit;

namespace Tests.AccountManager
{
    [Collection("AccountManager windows")]
    public class LicenseSessionTests
    {
        static LicenseSession Session() => new LicenseSession(LicenseContextFactory.Create(6), new IxvanorProduct("RhinoGold", "6.0"));

        [Fact]
        public async void A_licence_session_refuses_every_check_and_raises_no_sign_in()
        {
            var session = Session();
            var signedIn = false;
            session.UserLoggedIn += (s, e) => signedIn = true;

            await session.CheckTokenAsync();

            Assert.False(signedIn);
            Assert.False(session.LicenseIsValid());
            Assert.False(session.ValidWebLicense());
            Assert.False(session.IsProLicense());
            Assert.True(session.LacksProfessionalModule());
            Assert.False(new ProductLicenseManager(ResourceFactory.GetProduct(6), "RG60-ABCD").CheckRight());
        }

        [Fact]
        public void The_licence_dialog_opens_at_sign_in_and_closes()
        {
            using (var dialog = new LicenseDialog(Session(), new IxvanorProduct("RhinoGold", "6.0"), LicenseDialog.Mode.Register, new Bitmap(8, 8)))
            {
                dialog.Show();
                Application.DoEvents();

                Assert.True(dialog.Visible);
                Assert.Single(dialog.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>()).OfType<LoginUserControl>(), c => c.Visible);
                dialog.Close();
                Assert.True(dialog.IsDisposed);
            }
        }
    }
}
