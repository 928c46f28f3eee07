using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AccountManager;
using AccountManager.UI;
using IXVANOR;
using IXVANORLocalization;
using Xunit;

namespace Tests.AccountManager
{
    [Collection("AccountManager windows")]
    public class AccountManagerTests
    {
        const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

        static LicenseSettings Settings() =>
            new LicenseSettings(@"Tests\AccountManager", "EVALKEY", "enc", "persist", "public", 20, "Clayoo", "2.0", 2, 0, "com", "2.0");

        static T Field<T>(object owner, string name) => (T)owner.GetType().GetField(name, Private).GetValue(owner);

        static void PumpUntil(Func<bool> done)
        {
            var clock = Stopwatch.StartNew();
            while (!done() && clock.Elapsed < TimeSpan.FromSeconds(30))
                Application.DoEvents();
        }

        [Fact]
        public void Register_saves_a_value_and_loads_it_back_in_both_casings()
        {
            const string key = @"Tests\Register";
            Assert.True(Register.SaveOnCu(key, "email", "a@b.c"));

            Assert.Equal("a@b.c", Register.LoadOnCU(key, "email"));
            Assert.True(Register.RemoveOnCU(key, "email"));
            Assert.Null(Register.LoadOnCu(key, "email"));
        }

        [Fact]
        public void Sign_in_is_refused_and_the_login_form_reports_it()
        {
            var manager = new AccManager(Settings());
            using (var form = new LoginForm(ref manager, LoginForm.LoginMode.Login))
            {
                form.Show();
                var login = Field<LoginUserControl>(form, "_loginUC");
                var status = login.Controls[0].Controls.OfType<Label>().Single();
                login.Controls[0].Controls.OfType<IXVANOR.UI.BlueButton>().Single().Controls.OfType<Button>().Single().PerformClick();

                PumpUntil(() => status.Text.Length > 0);

                Assert.Equal(Localize.sUnknown_error_, status.Text);
                Assert.True(login.Visible);
                form.Close();
            }
            Assert.False(manager.LicenseIsValid());
        }

        [Fact]
        public void A_licence_key_is_refused_as_invalid_and_no_activation_is_saved()
        {
            var manager = new AccManager(Settings());

            manager.SetKey("cl20-abcd efgh").Wait();

            Assert.False(manager.LicenseIsValid());
            Assert.Equal(LicenseProblems.LicenseInvalidProductKey, manager.LicenseInfo());
            Assert.False(manager.EvalKeyValid(out _));
            Assert.Null(Register.LoadOnCu(@"Tests\AccountManager", "KeyActivated"));
        }

        [Theory]
        [InlineData("HaveLicense", typeof(HaveLicenseUC))]
        [InlineData("TrialValid", typeof(IXVANOR.UI.PurchaseUserControl))]
        [InlineData("DaysRemaining", typeof(IXVANOR.UI.PurchaseUserControl))]
        public void Trial_and_buy_form_opens_in_each_mode(string modeName, Type shownInColumn4)
        {
            var manager = new AccManager(Settings());
            using (var form = new TryBuyForm(ref manager, new Bitmap(8, 8)))
            {
                var content = Field<TryBuyContent>(form, "_tryBuyContent");
                var table = Field<TableLayoutPanel>(content, "tableLayoutTop");
                // The refusing licence leaves the form in HaveLicense; the other modes are set up behind that check.
                Assert.Equal(TryBuyContent.TryMode.HaveLicense, Field<TryBuyContent.TryMode>(content, "_windowMode"));
                if (modeName != "HaveLicense")
                {
                    table.Controls.Clear();
                    typeof(TryBuyContent).GetField("_windowMode", Private).SetValue(content, Enum.Parse(typeof(TryBuyContent.TryMode), modeName));
                    typeof(TryBuyContent).GetMethod("InitializeWindow", Private).Invoke(content, new object[] { new Bitmap(8, 8) });
                }

                form.Show();
                Application.DoEvents();

                Assert.True(content.Visible);
                Assert.IsType(shownInColumn4, table.GetControlFromPosition(4, 0));
                form.Close();
            }
        }
    }
}
