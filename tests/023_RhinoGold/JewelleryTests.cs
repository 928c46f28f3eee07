using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests.RhinoGold
{
    /// <summary>The jewellery commands in the host: the panel tools stop at the licence check, which refuses; the command-line ones do their job.</summary>
    [Collection("RhinoGold")]
    public class JewelleryTests
    {
        /// <summary>
        /// Answers the windows a command opens: the licence refusal (LicenseProblemControl) is counted and closed with
        /// its OK button; the sign-in window shown as a command starts is closed; a message box gets OK, or No, or Cancel; a file
        /// or folder dialog is cancelled.
        /// </summary>
        sealed class LicenceWindows : IDisposable
        {
            readonly Timer timer = new Timer { Interval = 200 };
            public int Refusals;
            public readonly List<string> Shown = new List<string>();

            public LicenceWindows()
            {
                timer.Tick += (s, e) => Answer();
                timer.Start();
            }

            void Answer()
            {
                var form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                if (form == null)
                    return;
                Shown.Add(form.GetType().Name);
                var buttons = All(form).OfType<Button>().ToList();
                // A file or folder dialog is cancelled.
                var order = form.GetType().Name == "DialogForm" ? new[] { "Cancel" } : new[] { "OK", "No", "Cancel" };
                var button = order.Select(t => buttons.FirstOrDefault(b => b.Text.Replace("&", "") == t)).FirstOrDefault(b => b != null);
                if (form.GetType().Name == "LicenseProblemControl")
                    Refusals++;
                if (button != null && form.GetType().Name != "LicenseDialog")
                    button.PerformClick();
                else
                    form.Close();
            }

            static IEnumerable<Control> All(Control parent)
            {
                foreach (Control c in parent.Controls)
                {
                    yield return c;
                    foreach (var d in All(c))
                        yield return d;
                }
            }

            public void Dispose()
            {
                timer.Dispose();
            }
        }

        /// <summary>
        /// Each panel tool, typed, builds its panel and reaches the licence check, which shows its refusal once and
        /// fails the command: no exception on the way and nothing added to the document. (Venit, SignetRing2,
        /// EternityRing and RingByCurve are not here: their panels' NumericUpDownCustom boxes throw on the empty hidden
        /// decimal marks before the check.)
        /// </summary>
        [Theory]
        [InlineData("Azure AzureCutters Bail Band Basket AdaptToRingSize BezelStudio CathedralRing Chain Channel ChannelCutter Cluster")]
        [InlineData("CustomRegions CutterStudio CuttersInLine DynamicProng Halo HeadStudio Hinge DynamicProfile")]
        [InlineData("HollowRing MillGrain PatternedRing PendantByCurves ProngStudio ProngsInLine")]
        [InlineData("ScaleRing RingByObjects RingByText SignetRing RingSizeCreator RingWizard Rope Shank SplitShank SplitShankAdvanced RGTextPendant")]
        public void Panel_tools_reach_the_licence_check_and_refuse(string names)
        {
            var commands = names.Split(' ');
            var refusals = new Dictionary<string, int>();
            string output;
            using (var windows = new LicenceWindows())
            {
                var items = new List<object>();
                foreach (var name in commands)
                {
                    int before = 0;
                    items.Add(new Action(() => before = windows.Refusals));
                    items.Add(name);
                    items.Add(new Action(() => refusals[name] = windows.Refusals - before));
                }
                items.Add("");
                output = RhinoGoldHost.InHost(items.ToArray());
            }
            foreach (var name in commands)
            {
                Assert.DoesNotContain("Command " + name + " failed", output);
                Assert.True(output.Contains("\n" + name + ": Failure") || output.Contains("\n" + name + ": Cancel"), name + " did not end refused");
                Assert.True(refusals[name] == 1, name + " showed the licence refusal " + refusals[name] + " times");
            }
            Assert.DoesNotContain("Added", output);
        }

        /// <summary>The metal price window checks the licence itself and refuses on the command line; the overlap ring command only writes its message and succeeds; neither adds anything.</summary>
        [Fact]
        public void Metal_price_refuses_and_overlap_ring_only_reports()
        {
            string output;
            using (new LicenceWindows())
                output = RhinoGoldHost.InHost("MetalPrice", "OverlapRing");
            Assert.Contains("MetalPrice: Failure", output);
            Assert.Contains("OverlapRing: Success", output);
            Assert.DoesNotContain("Added", output);
        }

        /// <summary>The bulk pattern import asks for a folder; cancelled, it imports nothing and ends cancelled.</summary>
        [Fact]
        public void Bulk_pattern_import_cancelled_imports_nothing()
        {
            string output;
            using (var windows = new LicenceWindows())
            {
                output = RhinoGoldHost.InHost("BulkPatternImport");
                Assert.Contains("DialogForm", windows.Shown);
            }
            Assert.Contains("BulkPatternImport: Cancel", output);
        }
    }
}
