using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClayKernel.Symmetry;
using ClayTools;
using Rhino;
using Xunit;

namespace Tests.Clayoo
{
    /// <summary>
    /// The Clayoo plug-in loaded in the host (behind the RhinoGold skin its start-up expects). Every command first meets the
    /// licence check, which the licence stand-in refuses, so these tests run the code the commands and panels run behind it.
    /// </summary>
    [Collection("Clayoo")]
    public class ClayooTests
    {
        /// <summary>The host loads the plug-in from its .rhp file; the tests' references to it resolve to that same assembly.</summary>
        static ClayooTests()
        {
            AppDomain.CurrentDomain.AssemblyResolve += (s, e) => new AssemblyName(e.Name).Name != "Clayoo" ? null
                : AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == "Clayoo");
        }

        /// <summary>Runs the host with the skin and the plug-in and runs the step inside it; returns the host's output.</summary>
        static string InHost(Action step)
        {
            var output = new StringWriter();
            var folder = Path.GetDirectoryName(typeof(ClayooTests).Assembly.Location);
            var paths = new[] { Path.Combine(folder, "RhinoGoldSkin.dll"), Path.Combine(folder, "Clayoo.rhp") };
            Assert.Equal(0, RhinoHost.Host.Run(paths, new Steps(step), output));
            return output.ToString();
        }

        [Fact]
        public void The_plug_in_loads_lists_its_commands_and_a_command_is_refused_by_the_licence_check()
        {
            Rhino.Commands.Result result = Rhino.Commands.Result.Success;
            var output = InHost(() => result = ClayBaseCommand.ExecuteClayCheck(RhinoDoc.ActiveDoc, Rhino.Commands.RunMode.Interactive));
            Assert.Contains("Loaded plug-in Clayoo: ", output);
            Assert.Contains(LocalizationGlobal.Localization.Common._ClayAddFace, output);
            Assert.Equal(Rhino.Commands.Result.Failure, result);
        }

        /// <summary>
        /// A typed command first meets the licence check at command start: the licence dialog opens (here closed as soon as
        /// it shows), and the command's own check then refuses it.
        /// </summary>
        [Fact]
        public void A_typed_command_opens_the_licence_dialog_and_is_refused()
        {
            var shown = new List<string>();
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    shown.Add(form.GetType().Name);
                    form.Close();
                }
            };
            var output = new StringWriter();
            var folder = Path.GetDirectoryName(typeof(ClayooTests).Assembly.Location);
            var paths = new[] { Path.Combine(folder, "RhinoGoldSkin.dll"), Path.Combine(folder, "Clayoo.rhp") };
            timer.Start();
            Assert.Equal(0, RhinoHost.Host.Run(paths, new StringReader(LocalizationGlobal.Localization.Common._ClayAddFace + "\n"), output));
            timer.Stop();
            Assert.Contains("LicenseDialog", shown);
            Assert.Contains(LocalizationGlobal.Localization.Common._ClayAddFace + ": Failure", output.ToString());
        }

        /// <summary>
        /// The About command, typed, opens its window (modeless, so it is still open when the host ends) with the plug-in's
        /// version, after the licence dialog (closed as soon as it shows).
        /// </summary>
        [Fact]
        public void The_typed_about_command_opens_the_about_window_with_the_plug_in_version()
        {
            var shown = new List<string>();
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    shown.Add(form.GetType().Name);
                    form.Close();
                }
            };
            var output = new StringWriter();
            var folder = Path.GetDirectoryName(typeof(ClayooTests).Assembly.Location);
            var paths = new[] { Path.Combine(folder, "RhinoGoldSkin.dll"), Path.Combine(folder, "Clayoo.rhp") };
            timer.Start();
            Assert.Equal(0, RhinoHost.Host.Run(paths, new StringReader(LocalizationGlobal.Localization.Common.ClayAbout + "\n"), output));
            timer.Stop();
            Assert.Contains("LicenseDialog", shown);
            Assert.Contains(LocalizationGlobal.Localization.Common.ClayAbout + ": Success", output.ToString());
            var about = Application.OpenForms.OfType<AboutForm>().Single();
            Assert.Equal(typeof(AboutForm).Assembly.GetName().Version.ToString(), about.Controls.OfType<Label>().Single().Text);
            about.Close();
        }

        [Fact]
        public void The_box_panel_adds_a_clay_box_of_its_slider_values()
        {
            InHost(() =>
            {
                var panel = new ClayBoxPanel();
                Clay.Shown(panel, () => panel.ClosePanel(true));
                var box = Assert.Single(Clay.ClayObjects()).ClayGeometry;
                // The panel starts from the box settings' defaults, size 8 and 4 subdivisions each way: 6 × 4 × 4 faces.
                Assert.Equal(6 * 4 * 4, box.Faces.Length);
                var size = new Rhino.Geometry.BoundingBox(box.Vertices.Select(v => (Rhino.Geometry.Point3d)v.Location)).Diagonal;
                Assert.Equal(8, size.X, 5);
                Assert.Equal(8, size.Y, 5);
                Assert.Equal(8, size.Z, 5);
            });
        }

        [Fact]
        public void The_smooth_view_shows_each_clay_object_subdivided_at_the_smooth_level()
        {
            InHost(() =>
            {
                Clay.AddBox(EnabledState.Disabled);
                Assert.Equal(6, Clay.ClayObjects()[0].MeshGeometry.Faces.Count);
                ClayooPlugIn.Session.UserSettings.SmoothLevel = 2;
                ClayooPlugIn.Session.Options.CreaseAngle = EnabledState.Enabled;
                ClaySmoothViewCommand.ApplySmoothView();
                var smooth = Assert.Single(Clay.ClayObjects());
                Assert.Equal(6 * 16, smooth.MeshGeometry.Faces.Count);
                Assert.Equal(6, smooth.ClayGeometry.Faces.Length);
            });
        }

        [Fact]
        public void The_inset_panel_insets_the_selected_face_of_a_clay_object()
        {
            InHost(() =>
            {
                ClayooPlugIn.Session.Options.CurrentSelectionMode = ClayKernel.SelectionMode.Face;
                var box = Clay.AddBox(EnabledState.Enabled);
                box.SetSelection(new List<int> { 0 }, false);
                var panel = new InsetPanel(RhinoDoc.ActiveDoc, box, 0);
                Clay.Shown(panel, () => panel.ClosePanel(true));
                var inset = Assert.Single(Clay.ClayObjects());
                Assert.Equal(6 + 4, inset.ClayGeometry.Faces.Length);
                Assert.Equal(new List<int> { 0 }, inset.GetSelection().Item1);
            });
        }

        [Fact]
        public void The_symmetry_panel_reads_and_replaces_the_symmetry_of_a_clay_object()
        {
            InHost(() =>
            {
                var box = Clay.AddBox(EnabledState.Enabled, new SymmetryInfo { Axis = SymmetryAxis.X, Threshold = 0.01 });
                var panel = new SymmetryPanel(box.Id);
                Assert.Equal(SymmetryAxis.X, panel.BuildSymmetryInfo().Axis);
                panel.SetSymmetryInfo(new SymmetryInfo { Axis = SymmetryAxis.Y, Threshold = 0.01 });
                panel.ApplySymmetryToObject();
                var replaced = Assert.Single(Clay.ClayObjects());
                Assert.Equal(SymmetryAxis.Y, replaced.GetSymmetry().Axis);
            });
        }

        [Fact]
        public void The_options_page_shows_the_smoothing_settings_and_applies_its_values()
        {
            InHost(() =>
            {
                var settings = ClayooPlugIn.Session.UserSettings;
                settings.SmoothLevel = 3;
                var page = new ClayooOptionsPage();
                page.OnCreateParent(IntPtr.Zero);
                var levels = page.PageControl.Controls[0].Controls.OfType<NumericUpDown>().ToList();
                Assert.Equal(3, levels[0].Value);
                levels[0].Value = 1;
                Assert.True(page.OnApply());
                Assert.Equal(1, settings.SmoothLevel);
                page.OnDefaults();
                Assert.Equal(settings.SmoothLevel, levels[0].Value);
            });
        }
    }

    /// <summary>Clay objects and panels for the tests (kept out of the test class, whose methods the runner reads before the plug-in is loaded).</summary>
    static class Clay
    {
        /// <summary>Adds a one-face-a-side clay box, shown smooth (enabled) or as its cage (disabled).</summary>
        internal static SubdivisionMeshObject AddBox(EnabledState smoothing, SymmetryInfo symmetry = null)
        {
            var settings = new BoxSettings { Columns = 1, Rows = 1, Layers = 1 };
            var clay = new BoxClayBuilder(settings).GetClay();
            var obj = ClayConverter.CreateClayObject(clay, smoothing, 1, symmetry, true);
            RhinoDoc.ActiveDoc.Objects.AddRhinoObject(obj, obj.MeshGeometry);
            return obj;
        }

        internal static List<SubdivisionMeshObject> ClayObjects() =>
            RhinoDoc.ActiveDoc.Objects.GetObjectList(typeof(SubdivisionMeshObject)).Cast<SubdivisionMeshObject>().ToList();

        internal static void Shown(Control panel, Action step)
        {
            using (var form = new Form())
            {
                form.Controls.Add(panel);
                form.Show();
                Application.DoEvents();
                step();
            }
        }
    }

    /// <summary>The host's input: no typed lines, only the test's step, run once the host has loaded its plug-ins.</summary>
    sealed class Steps : TextReader
    {
        readonly Queue<Action> steps;

        public Steps(params Action[] steps)
        {
            this.steps = new Queue<Action>(steps);
        }

        public override string ReadLine()
        {
            if (steps.Count > 0)
                steps.Dequeue()();
            return null;
        }
    }
}
