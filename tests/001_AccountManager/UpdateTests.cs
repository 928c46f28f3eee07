using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using IXVANOR;
using IXVANOR.NetUtils.Api;
using IXVANOR.Product;
using IXVANOR.UI;
using IXVANOR.Updater;
using IXVANORServiceUtility;
using Xunit;

namespace Tests.AccountManager
{
    // Windows are drawn by libgdiplus, which is not safe to use from two threads at once.
    [Collection("AccountManager windows")]
    public class UpdateTests
    {
        [Fact]
        public async void Update_check_with_no_service_reports_failure_to_the_callback()
        {
            var request = new DataUpdaterRequest(new IxvanorProduct("Clayoo", "2.0.0"), "release", 6);
            ResponseParser<DataUpdaterResponse> reported = null;

            var result = await IxvanorUpdater.CheckUpdates(6, request, r => reported = r);

            Assert.Equal("KO", result.Result);
            Assert.Same(result, reported);
        }

        [Fact]
        public async void Local_service_client_with_no_service_finds_no_update()
        {
            var client = new ServiceClient(new IxvanorProduct("Clayoo", "2.0.0"), License.Trial, "skin", true);

            var update = await client.CheckUpdates();

            Assert.False(update.Item1);
            Assert.Null(update.Item2);
        }

        [Fact]
        public void Update_balloon_names_the_product_and_closes_itself_when_its_timer_fires()
        {
            var alert = new AlertCustom(new IxvanorProduct("Clayoo", "2.0.0"), new Bitmap(8, 8), "http://localhost/update");
            alert.Show();
            var texts = alert.Controls.OfType<Panel>().Single().Controls.OfType<Panel>().Single().Controls.Cast<Control>().Select(c => c.Text);
            Assert.Contains(texts, t => t.Contains("Clayoo"));

            var clock = Stopwatch.StartNew();
            while (alert.Visible && clock.Elapsed < TimeSpan.FromSeconds(15))
                Application.DoEvents();

            Assert.True(alert.IsDisposed);
        }
    }
}
