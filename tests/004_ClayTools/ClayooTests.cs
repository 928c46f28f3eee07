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

        /// <summary>On opening a model, the plug-in turns its own stored meshes back into clay objects; a plain mesh stays one.</summary>
        [Fact]
        public void Opening_a_model_with_a_plain_mesh_keeps_it_a_plain_mesh()
        {
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".3dm");
            try
            {
                InHost(() =>
                {
                    var mesh = new Rhino.Geometry.Mesh();
                    mesh.Vertices.Add(0, 0, 0);
                    mesh.Vertices.Add(1, 0, 0);
                    mesh.Vertices.Add(1, 1, 0);
                    mesh.Vertices.Add(0, 1, 0);
                    mesh.Faces.AddFace(0, 1, 2, 3);
                    using (var model = new Rhino.FileIO.File3dm())
                    {
                        model.Objects.AddMesh(mesh, null);
                        Assert.True(model.Write(path, null));
                    }
                    Assert.True(RhinoDoc.OpenFile(path));
                    var opened = Assert.Single(RhinoDoc.ActiveDoc.Objects.GetObjectList(typeof(Rhino.DocObjects.MeshObject)));
                    Assert.IsNotAssignableFrom<SubdivisionMeshObject>(opened);
                });
            }
            finally
            {
                File.Delete(path);
            }
        }

        /// <summary>Dragging the gumball on two separate edge groups extrudes them and moves the new edges by each drag step once.</summary>
        [Fact]
        public void Each_gumball_drag_step_moves_the_edges_extruded_from_two_groups_once()
        {
            InHost(() =>
            {
                ClayooPlugIn.Session.Options.CurrentSelectionMode = ClayKernel.SelectionMode.Edge;
                var clay = new GridClayBuilder(new GridSettings { Rows = 2, Columns = 2 }).GetClay();
                var plane = ClayConverter.CreateClayObject(clay, EnabledState.Disabled, 1, null, true);
                RhinoDoc.ActiveDoc.Objects.AddRhinoObject(plane, plane.MeshGeometry);
                // The border edges of the two opposite sides along X: two groups that share no vertex.
                var xs = clay.Vertices.Select(v => v.Location.X).ToList();
                var sides = Enumerable.Range(0, clay.Edges.Length).Where(e => clay.Edges[e].FacesAdj == 1
                    && clay.Vertices[clay.Edges[e].I].Location.X == clay.Vertices[clay.Edges[e].J].Location.X
                    && (clay.Vertices[clay.Edges[e].I].Location.X == xs.Min() || clay.Vertices[clay.Edges[e].I].Location.X == xs.Max())).ToList();
                Assert.Equal(4, sides.Count);
                plane.SetSelection(sides, false);
                var session = new ClayEditSession(plane, false);
                var step = Rhino.Geometry.Transform.Translation(0, 0, 1);
                session.TransformEdges(step);
                session.TransformEdges(step);
                Assert.Equal(2, session.WorkingObject.ClayGeometry.Vertices.Max(v => v.Location.Z), 5);
            });
        }

        /// <summary>
        /// Two grids side by side, each with its facing open side selected (one edge each for one-quad grids, a chain of two
        /// edges each for grids of two quads) and both objects selected: the match pairs the sides and welds the grids into one.
        /// </summary>
        [Theory]
        [InlineData(1)]
        [InlineData(2)]
        public void Matching_the_facing_open_sides_of_two_objects_welds_them_into_one(int quads)
        {
            InHost(() =>
            {
                ClayooPlugIn.Session.Options.CurrentSelectionMode = ClayKernel.SelectionMode.Edge;
                var left = Clay.AddGrid(quads, 0);
                var right = Clay.AddGrid(quads, Clay.Width(left.ClayGeometry) * 2);
                left.SetSelection(Clay.SideEdges(left.ClayGeometry, true), false);
                right.SetSelection(Clay.SideEdges(right.ClayGeometry, false), false);
                Assert.Equal(quads, left.GetSelection().Item1.Count);
                left.Select(true);
                right.Select(true);
                var weld = typeof(ClayMatchCommand).GetMethod("WeldMatch", BindingFlags.Instance | BindingFlags.NonPublic);
                Assert.Equal(true, weld.Invoke(new ClayMatchCommand(), new object[] { RhinoDoc.ActiveDoc, Rhino.Commands.RunMode.Interactive }));
                var welded = Assert.Single(Clay.ClayObjects());
                Assert.Equal(2 * quads, welded.ClayGeometry.Faces.Length);
            });
        }

        /// <summary>
        /// One clay object of two separate quads, 1 apart along X, with the facing open edge of each selected and itself
        /// selected: the match pairs the two single edges within the object and welds them halfway, into two quads that share
        /// an edge.
        /// </summary>
        [Fact]
        public void Matching_one_open_edge_of_each_of_two_patches_of_one_object_welds_them()
        {
            InHost(() =>
            {
                ClayooPlugIn.Session.Options.CurrentSelectionMode = ClayKernel.SelectionMode.Edge;
                var mesh = new Rhino.Geometry.Mesh();
                foreach (var x in new[] { 0, 2 })
                {
                    mesh.Vertices.Add(x, 0, 0);
                    mesh.Vertices.Add(x + 1, 0, 0);
                    mesh.Vertices.Add(x + 1, 1, 0);
                    mesh.Vertices.Add(x, 1, 0);
                    mesh.Faces.AddFace(2 * x, 2 * x + 1, 2 * x + 2, 2 * x + 3);
                }
                var patches = ClayConverter.CreateClayObject(new ClayKernel.Clay(mesh), EnabledState.Disabled, 1, null, true);
                RhinoDoc.ActiveDoc.Objects.AddRhinoObject(patches, patches.MeshGeometry);
                var clay = patches.ClayGeometry;
                var facing = Enumerable.Range(0, clay.Edges.Length).Where(e => new[] { 1f, 2f }.Any(x =>
                    clay.Vertices[clay.Edges[e].I].Location.X == x && clay.Vertices[clay.Edges[e].J].Location.X == x)).ToList();
                Assert.Equal(2, facing.Count);
                patches.SetSelection(facing, false);
                patches.Select(true);
                var weld = typeof(ClayMatchCommand).GetMethod("WeldMatch", BindingFlags.Instance | BindingFlags.NonPublic);
                Assert.Equal(true, weld.Invoke(new ClayMatchCommand(), new object[] { RhinoDoc.ActiveDoc, Rhino.Commands.RunMode.Interactive }));
                var welded = Assert.Single(Clay.ClayObjects()).ClayGeometry;
                Assert.Equal(2, welded.Faces.Length);
                Assert.Equal(6, welded.Vertices.Length);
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

        /// <summary>
        /// Two selected faces that do not touch are no strip: they go to the division of single faces instead of the strip
        /// division, which would read a break edge they do not have.
        /// </summary>
        [Fact]
        public void Dividing_two_faces_that_do_not_touch_is_no_strip_division()
        {
            InHost(() =>
            {
                ClayooPlugIn.Session.Options.CurrentSelectionMode = ClayKernel.SelectionMode.Vertex;
                var box = Clay.AddBox(EnabledState.Disabled);
                var clay = box.ClayGeometry;
                var far = Enumerable.Range(1, clay.Faces.Length - 1)
                    .First(f => !ClayKernel.Connectivity.Connectivity.GetAdjacentFaces(clay, 0).Contains(f));
                box.Select(true);
                box.SetSelection(new List<int> { 0, far }, false);
                var divide = typeof(DivideClayCommand).GetMethod("DivideSelectedFaces", BindingFlags.Instance | BindingFlags.NonPublic);
                Assert.Equal(Rhino.Commands.Result.Success, divide.Invoke(new DivideClayCommand(), new object[] { RhinoDoc.ActiveDoc, Rhino.Commands.RunMode.Interactive }));
                Assert.Single(Clay.ClayObjects());
            });
        }

        /// <summary>
        /// The offset command's splitter, as the command runs it once its check has passed: the selected faces are copied and
        /// moved out by the typed distance (2, then Enter). Two faces of one tilted side of a box stay one flat side, 2 away.
        /// </summary>
        [Fact]
        public void The_offset_moves_the_copied_faces_out_by_the_typed_distance()
        {
            InHost(() =>
            {
                ClayooPlugIn.Session.Options.CurrentSelectionMode = ClayKernel.SelectionMode.Face;
                var clay = new BoxClayBuilder(new BoxSettings { Columns = 2, Rows = 1, Layers = 1 }).GetClay();
                var normal = new Rhino.Geometry.Vector3d(1, 1, 1) / Math.Sqrt(3);
                clay.Transform(Rhino.Geometry.Transform.Rotation(Rhino.Geometry.Vector3d.ZAxis, normal, Rhino.Geometry.Point3d.Origin));
                var side = Enumerable.Range(0, clay.Faces.Length).Where(f => ((Rhino.Geometry.Vector3d)clay.GetFaceNormal(f, clay.GetTag(), true) - normal).Length < 1e-3).ToList();
                Assert.Equal(2, side.Count);
                var box = ClayConverter.CreateClayObject(clay, EnabledState.Enabled, 1, null, true);
                RhinoDoc.ActiveDoc.Objects.AddRhinoObject(box, box.MeshGeometry);
                box.SetSelection(side, false);
                var plane = new Rhino.Geometry.Plane(clay.GetFaceCenter(side[0], clay.GetTag()), normal);
                RhinoApp.SendKeystrokes("2", true);
                RhinoApp.SendKeystrokes("", true);
                List<SubdivisionMeshObject> offset;
                Assert.True(new MeshSplitter(new List<SubdivisionMeshObject> { box }).GetOffsetDistance(out offset));
                var copy = Assert.Single(offset).ClayGeometry;
                Assert.All(side, f => Assert.Equal(2, plane.DistanceTo(copy.GetFaceCenter(f, copy.GetTag())), 4));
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

        /// <summary>A moved clay object with symmetry settings is drawn where it was moved to, not back at its old place.</summary>
        [Fact]
        public void A_moved_symmetric_clay_object_stays_where_it_was_moved()
        {
            InHost(() =>
            {
                var box = Clay.AddBox(EnabledState.Disabled, new SymmetryInfo { Axis = SymmetryAxis.X, Threshold = 0.01 });
                var before = box.MeshGeometry.GetBoundingBox(true).Center;
                RhinoDoc.ActiveDoc.Objects.Transform(box.Id, Rhino.Geometry.Transform.Translation(0, 0, 10), true);
                var moved = Assert.Single(Clay.ClayObjects());
                Assert.Equal(before.Z + 10, moved.MeshGeometry.GetBoundingBox(true).Center.Z, 5);
                Assert.Equal(before.Z + 10, new Rhino.Geometry.BoundingBox(moved.ClayGeometry.Vertices.Select(v => (Rhino.Geometry.Point3d)v.Location)).Center.Z, 5);
            });
        }

        /// <summary>
        /// Subdividing a flat open 2 × 2 quad grid moves each vertex in the middle of a border side by the border rule alone
        /// (3/4 of itself, 1/8 of each of its two border neighbours), so it stays where it was.
        /// </summary>
        [Fact]
        public void Subdividing_an_open_grid_keeps_the_middle_border_vertices_on_their_border()
        {
            InHost(() =>
            {
                var positions = new float[9 * 3];
                for (int v = 0; v < 9; v++)
                {
                    positions[v * 3] = v % 3;
                    positions[v * 3 + 1] = v / 3;
                }
                var quads = new List<int>();
                foreach (var corner in new[] { 0, 1, 3, 4 })
                    quads.AddRange(new[] { corner, corner + 1, corner + 4, corner + 3 });
                var model = new ModelContext(new GeometryHelper());
                model.host.surfaces.Positions = positions;
                model.host.curves.SetQuadIndices(quads.ToArray());
                model.UpdateAll();
                var smooth = new CatmullClarkSubdivider().SubdivideMesh(model, new ModelContext(new GeometryHelper())).host.surfaces.Positions;
                Assert.All(new[] { 1, 3, 5, 7 }, v => Assert.Equal(positions.Skip(v * 3).Take(3), smooth.Skip(v * 3).Take(3)));
            });
        }

        /// <summary>
        /// The working copy of a clay object (as an edit session makes it) picks its own vertices: once its vertices are
        /// moved and its selection mode is set again, a window around the moved copy picks all eight.
        /// </summary>
        [Fact]
        public void A_moved_working_copy_picks_its_own_vertices()
        {
            InHost(() =>
            {
                ClayooPlugIn.Session.Options.CurrentSelectionMode = ClayKernel.SelectionMode.Vertex;
                var box = Clay.AddBox(EnabledState.Disabled);
                var copy = ClayConverter.DuplicateClayObject(box);
                copy.TransformVertices(Rhino.Geometry.Transform.Translation(100, 0, 0), Enumerable.Range(0, 8).ToList(), true);
                copy.ChangeSelectionMode(ClayKernel.SelectionMode.Vertex, ClayKernel.SelectionMode.Vertex);
                // The window takes x from 50 to 150 and y from -100 to 100 to the pick square.
                var window = Rhino.Geometry.Transform.Identity;
                window.M00 = 1.0 / 50;
                window.M03 = -2;
                window.M11 = 1.0 / 100;
                var pick = new Rhino.Input.Custom.PickContext { PickStyle = Rhino.Input.Custom.PickStyle.WindowPick };
                pick.SetPickTransform(window);
                copy.PickVertices(pick);
                Assert.Equal(8, copy.GetSelection().Item1.Count);
            });
        }

        /// <summary>
        /// A vertex picker started, in Multiple mode, from the middle vertex of a 4 × 4 clay grid snaps to that vertex's
        /// neighbours: a pick on the last of them (typed twice, as the first pick only sets the snap distance) gives it.
        /// </summary>
        [Fact]
        public void A_multiple_mode_vertex_picker_snaps_to_a_neighbour_of_its_start_vertex()
        {
            InHost(() =>
            {
                var clay = new GridClayBuilder(new GridSettings { Rows = 4, Columns = 4 }).GetClay();
                var middle = Enumerable.Range(0, clay.Vertices.Length).Single(v => clay.Vertices[v].Location == new Rhino.Geometry.Point3f(0, 0, 0));
                var neighbour = clay.VertexConnectedVertices(middle, clay.GetTag()).Skip(1).Max();
                var at = clay.Vertices[neighbour].Location;
                RhinoApp.SendKeystrokes(FormattableString.Invariant($"{at.X},{at.Y},{at.Z}"), true);
                RhinoApp.SendKeystrokes(FormattableString.Invariant($"{at.X},{at.Y},{at.Z}"), true);
                Assert.True(new VertexSnapPicker(clay, middle, SelectionMode2.Multiple).PickVertex(out int picked));
                Assert.Equal(neighbour, picked);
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

        /// <summary>Adds a clay grid of the given number of quads along Y (one along X), moved along X by the given distance.</summary>
        internal static SubdivisionMeshObject AddGrid(int quads, double x)
        {
            var clay = new GridClayBuilder(new GridSettings { Rows = 1, Columns = quads }).GetClay();
            clay.Transform(Rhino.Geometry.Transform.Translation(x, 0, 0));
            var obj = ClayConverter.CreateClayObject(clay, EnabledState.Disabled, 1, null, true);
            RhinoDoc.ActiveDoc.Objects.AddRhinoObject(obj, obj.MeshGeometry);
            return obj;
        }

        internal static double Width(ClayKernel.Clay clay) =>
            clay.Vertices.Max(v => v.Location.X) - clay.Vertices.Min(v => v.Location.X);

        /// <summary>The edges of the clay's right (or left) side: both ends at its largest (or smallest) X.</summary>
        internal static List<int> SideEdges(ClayKernel.Clay clay, bool right)
        {
            var x = right ? clay.Vertices.Max(v => v.Location.X) : clay.Vertices.Min(v => v.Location.X);
            return Enumerable.Range(0, clay.Edges.Length)
                .Where(e => clay.Vertices[clay.Edges[e].I].Location.X == x && clay.Vertices[clay.Edges[e].J].Location.X == x).ToList();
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
