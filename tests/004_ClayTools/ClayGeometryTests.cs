using System;
using System.IO;
using System.Linq;
using System.Reflection;
using ClayTools;
using Rhino;
using Rhino.Geometry;
using Xunit;

namespace Tests.Clayoo
{
    /// <summary>
    /// The geometry helpers of the Clayoo plug-in (curve handle, edge lines, revolve panel, view projection), run in the host
    /// with the plug-in loaded, as its commands and panels run them behind the licence check.
    /// </summary>
    [Collection("Clayoo")]
    public class ClayGeometryTests
    {
        /// <summary>The host loads the plug-in from its .rhp file; the tests' references to it resolve to that same assembly.</summary>
        static ClayGeometryTests()
        {
            AppDomain.CurrentDomain.AssemblyResolve += (s, e) => new AssemblyName(e.Name).Name != "Clayoo" ? null
                : AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == "Clayoo");
        }

        /// <summary>Runs the host with the skin and the plug-in and runs the step inside it; returns the host's output.</summary>
        static string InHost(Action step)
        {
            var output = new StringWriter();
            var folder = Path.GetDirectoryName(typeof(ClayGeometryTests).Assembly.Location);
            var paths = new[] { Path.Combine(folder, "RhinoGoldSkin.dll"), Path.Combine(folder, "Clayoo.rhp") };
            Assert.Equal(0, RhinoHost.Host.Run(paths, new Steps(step), output));
            return output.ToString();
        }

        /// <summary>
        /// A handle whose curve is trimmed to 2..4 of its 0..10 domain lands on the trimmed part: a pick ray through x = 8
        /// puts the anchor at the trimmed end, parameter 4.
        /// </summary>
        [Fact]
        public void A_curve_handle_trimmed_to_part_of_its_curve_picks_on_that_part()
        {
            InHost(() =>
            {
                var handle = new CurveHandle(new LineCurve(new Point3d(0, 0, 0), new Point3d(10, 0, 0)));
                handle.TrimDomain = new Interval(2, 4);
                Inside.Pick(handle, new Line(new Point3d(8, 0, 5), new Point3d(8, 0, -5)));
                Assert.Equal(4, handle.CurveParameter, 3);
            });
        }

        /// <summary>
        /// The wire lines of a mesh of two quads side by side are its seven edges, each once, as pairs of its vertices.
        /// </summary>
        [Fact]
        public void The_edge_lines_of_a_two_quad_mesh_are_its_seven_edges()
        {
            InHost(() =>
            {
                var positions = new float[] { 0, 0, 0, 1, 0, 0, 2, 0, 0, 0, 1, 0, 1, 1, 0, 2, 1, 0 };
                var context = new ModelContext(new GeometryHelper()) { host = { surfaces = { Positions = positions } } };
                context.host.curves.SetQuadIndices(new[] { 0, 1, 4, 3, 1, 2, 5, 4 });
                context.UpdateAll();
                var pairs = context.host.labels.GetEdgePairs();
                var edges = Enumerable.Range(0, pairs.Length / 2)
                    .Select(i => Tuple.Create(Math.Min(pairs[2 * i], pairs[2 * i + 1]), Math.Max(pairs[2 * i], pairs[2 * i + 1])))
                    .OrderBy(p => p.Item1).ThenBy(p => p.Item2).ToList();
                var expected = new[] { Tuple.Create(0, 1), Tuple.Create(0, 3), Tuple.Create(1, 2), Tuple.Create(1, 4), Tuple.Create(2, 5), Tuple.Create(3, 4), Tuple.Create(4, 5) };
                Assert.Equal(expected, edges);
            });
        }

        /// <summary>
        /// Once a custom axis is picked, moving a slider of the revolve panel takes the new value without asking for the line
        /// again, and the picked axis stays.
        /// </summary>
        [Fact]
        public void Moving_a_revolve_slider_after_picking_a_custom_axis_keeps_the_axis_and_asks_no_line()
        {
            var output = InHost(() =>
            {
                var pattern = new RadialPattern(new LineCurve(new Point3d(1, 0, 0), new Point3d(1, 0, 5)), Plane.WorldXY);
                var panel = new RevolveOptionsPanel(RhinoDoc.ActiveDoc, pattern);
                Clay.Shown(panel, () =>
                {
                    RhinoApp.SendKeystrokes("0,0,0", true);
                    RhinoApp.SendKeystrokes("0,1,0", true);
                    Inside.Field<DevComponents.DotNetBar.Controls.ComboBoxEx>(panel, "axisComboBox").SelectedIndex = 3;
                    Assert.Equal(Vector3d.YAxis, pattern.BasePlane.ZAxis);
                    Inside.Field<SliderNumericInput2>(panel, "divisionsAlongInput").NumericInput.Value = 12;
                    Assert.Equal(12, pattern.Segments);
                    Assert.Equal(Vector3d.YAxis, pattern.BasePlane.ZAxis);
                    panel.ClosePanel(false);
                });
            });
            Assert.Single(output.Split(new[] { "Start of line" }, StringSplitOptions.None).Skip(1));
        }

        /// <summary>A plane turned with the revolve panel's handle stays turned when a slider is moved afterwards.</summary>
        [Fact]
        public void Moving_a_revolve_slider_keeps_the_plane_turned_with_the_handle()
        {
            InHost(() =>
            {
                var pattern = new RadialPattern(new LineCurve(new Point3d(1, 0, 0), new Point3d(1, 0, 5)), Plane.WorldXY);
                var panel = new RevolveOptionsPanel(RhinoDoc.ActiveDoc, pattern);
                Clay.Shown(panel, () =>
                {
                    var turned = new Plane(Point3d.Origin, new Vector3d(1, 1, 0));
                    Inside.Field<PlaneHandle>(panel, "planeHandle").HandlePlane = turned;
                    typeof(RevolveOptionsPanel).GetMethod("planeHandle_Dragged", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(panel, new object[] { null, EventArgs.Empty });
                    Inside.Field<SliderNumericInput2>(panel, "divisionsAlongInput").NumericInput.Value = 12;
                    Assert.Equal(12, pattern.Segments);
                    Assert.Equal(turned.ZAxis, pattern.BasePlane.ZAxis);
                    panel.ClosePanel(false);
                });
            });
        }

        /// <summary>
        /// The revolve panel opens on the first fixed axis, the construction plane's X: a drag of the handle afterwards keeps
        /// that axis instead of writing back the plane the pattern came with.
        /// </summary>
        [Fact]
        public void Dragging_the_revolve_handle_keeps_the_axis_set_on_opening()
        {
            InHost(() =>
            {
                var pattern = new RadialPattern(new LineCurve(new Point3d(1, 0, 0), new Point3d(1, 0, 5)), Plane.WorldXY);
                var panel = new RevolveOptionsPanel(RhinoDoc.ActiveDoc, pattern);
                Clay.Shown(panel, () =>
                {
                    var axis = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionPlane().XAxis;
                    Assert.Equal(axis, pattern.BasePlane.ZAxis);
                    typeof(RevolveOptionsPanel).GetMethod("planeHandle_Dragged", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(panel, new object[] { null, EventArgs.Empty });
                    Assert.Equal(axis, pattern.BasePlane.ZAxis);
                    panel.ClosePanel(false);
                });
            });
        }

        /// <summary>
        /// A point 10 in front of a camera looking down -Z (model-view: a move of 10 along -Z) with a 90° perspective
        /// (near 1, far 100) lands where the camera sees it in an 800 × 600 window, and that screen point maps back to it.
        /// </summary>
        [Fact]
        public void A_world_point_projects_through_model_view_then_projection_and_back()
        {
            InHost(() =>
            {
                float a = -101f / 99f, b = -200f / 99f;
                var projection = new float[] { 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, a, -1, 0, 0, b, 0 };
                var modelView = new float[] { 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, 0, 0, -10, 1 };
                var projector = new ViewProjector(projection, modelView, 800, 600);
                var screen = projector.ProjectToScreen(new Point3d(1, 2, 0));
                Assert.Equal(440, screen.X, 2);
                Assert.Equal(240, screen.Y, 2);
                Assert.Equal((1 + (b - 10 * a) / 10) / 2, screen.Z, 4);
                var world = projector.UnprojectFromScreen(440, 240, (1 + (b - 10 * a) / 10) / 2);
                Assert.Equal(1, world.X, 2);
                Assert.Equal(2, world.Y, 2);
                Assert.Equal(0, world.Z, 2);
            });
        }
    }

    /// <summary>Reaches the picking and the controls of the tools (kept out of the test class, whose methods the runner reads before the plug-in is loaded).</summary>
    static class Inside
    {
        /// <summary>Picks the handle along the given ray, as a mouse move over it does.</summary>
        internal static void Pick(PointPickTool tool, Line ray)
        {
            typeof(PointPickTool).GetField("PickLine", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(tool, ray);
            tool.GetType().GetMethod("OnPointPicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tool, null);
        }

        internal static T Field<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
    }
}
