using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using RhinoGold.Comandos.Manufacturing.STLWizard;
using RhinoGold.Comandos.Manufacturing.Supports;
using RhinoGold.Comandos.Modelling.BooleanDynamic;
using RhinoGold.Comandos.Modelling.ShellCurve;
using RhinoGold.Comandos.Mold.DynamicDraftAngle;
using RhinoGold.Comandos.Mold.DynamicRule;
using RhinoGold.Comandos.Mold.DynamicSection;
using RhinoGold.Comandos.Mold.Shrinkage;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.IXVANOR.PrivateTools.ThreeDmMaker;
using RhinoGold.UserControls.MoldUserControls;
using Xunit;

namespace Tests.RhinoGold
{
    /// <summary>The manufacturing and mould panel tools behind their licence check (see <see cref="ToolPanel{T}"/>): each reaches its result from its input.</summary>
    [Collection("RhinoGold")]
    public class MouldToolTests : ToolTestClass
    {
        static RhinoDoc Doc => RhinoDoc.ActiveDoc;

        static BoundingBox Box(RhinoObject o) => o.Geometry.GetBoundingBox(true);

        static Brep Cube(double min, double max) => Brep.CreateFromBox(new BoundingBox(min, min, min, max, max, max).GetCorners());

        /// <summary>A mesh picked in the wizard's selector, then Create: the closed mesh for the STL, added.</summary>
        [Fact]
        public void STLWizard_makes_one_closed_mesh_of_the_objects_picked()
        {
            var tool = new ToolPanel<UserControlSTLWizard>(() => new UserControlSTLWizard());
            Mesh stl = null;
            RhinoGoldHost.InHost(new Action(() => Doc.Objects.AddMesh(Mesh.CreateFromBox(new BoundingBox(0, 0, 0, 10, 10, 10), 2, 2, 2))), tool.Open, tool.Input(c => PanelInput.Click(c.Controls.OfType<SelectGeometry>().Single())), "all",
                tool.Input(c => c.Controls.OfType<Button>().Single().PerformClick()), tool.Accept, new Action(() => stl = (Mesh)Doc.Objects.Skip(1).Single().Geometry));
            Assert.True(stl.IsClosed);
            Assert.Equal(new BoundingBox(0, 0, 0, 10, 10, 10), stl.GetBoundingBox(true));
        }

        /// <summary>One click send to print's window on a cube and a mesh of the user's: it meshes the cube for the STL and removes
        /// that mesh again when done; the user's mesh stays.</summary>
        [Fact]
        public void One_click_print_window_removes_only_the_mesh_it_made()
        {
            Guid mesh = Guid.Empty;
            Guid[] meshes = null;
            RhinoGoldHost.InHost(new Action(() =>
            {
                mesh = Doc.Objects.AddMesh(Mesh.CreateFromBox(new BoundingBox(20, 20, 20, 22, 22, 22), 1, 1, 1));
                Doc.Objects.AddBrep(Cube(0, 10));
                using (var window = new global::RhinoGold.Comandos.Elements.OneClickSendToPrintDlg())
                    window.ShowDialog();
                meshes = Doc.Objects.GetObjectList(ObjectType.Mesh).Select(o => o.Id).ToArray();
            }));
            Assert.Equal(new[] { mesh }, meshes);
        }

        /// <summary>A model raised 5 above the build plate: the automatic supports (2 apart, typed at their prompt) stand on the
        /// plate under it, up to its underside.</summary>
        [Fact]
        public void MainSupport_stands_automatic_supports_under_the_raised_model()
        {
            var tool = new ToolPanel<UserControlMainSupport>(() => new UserControlMainSupport());
            BoundingBox[] supports = null;
            RhinoGoldHost.InHost(new Action(() => Doc.Objects.AddMesh(Mesh.CreateFromBox(new BoundingBox(0, 0, 5, 10, 10, 10), 4, 4, 2))), tool.Open,
                tool.Input(c => PanelInput.Until(() => PanelInput.Field<Mesh>(c, "targetMesh") != null && PanelInput.Field<Button>(c, "actionButton12").Enabled)),
                tool.Input(c => PanelInput.Field<Button>(c, "actionButton12").PerformClick()),
                "Distance Between Supports=2", "Bottom Size=0.8", "Top Size=0.3", "Inside Model=0.1", "", tool.Accept,
                new Action(() => supports = Doc.Objects.Skip(1).Select(Box).ToArray()));
            Assert.Equal(25, supports.Length);
            Assert.All(supports, b => Assert.True(b.Min.Z == 0 && b.Max.Z >= 5 && b.Max.Z < 5.5 && b.Min.X > 0 && b.Max.X < 10 && b.Min.Y > 0 && b.Max.Y < 10, b.ToString()));
        }

        /// <summary>The same raised model, tree supports started and Enter pressed before any point is picked: no support is added.</summary>
        [Fact]
        public void MainSupport_tree_ended_before_any_pick_adds_no_support()
        {
            var tool = new ToolPanel<UserControlMainSupport>(() => new UserControlMainSupport());
            int supports = -1;
            RhinoGoldHost.InHost(new Action(() => Doc.Objects.AddMesh(Mesh.CreateFromBox(new BoundingBox(0, 0, 5, 10, 10, 10), 4, 4, 2))), tool.Open,
                tool.Input(c => PanelInput.Until(() => PanelInput.Field<Mesh>(c, "targetMesh") != null && PanelInput.Field<Button>(c, "actionButton3").Enabled)),
                tool.Input(c => PanelInput.Field<Button>(c, "actionButton3").PerformClick()), "", tool.Accept,
                new Action(() => supports = Doc.Objects.Count() - 1));
            Assert.Equal(0, supports);
        }

        /// <summary>Two overlapping cubes selected, union (the default operation) accepted: one solid of both in their place.</summary>
        [Fact]
        public void BooleanMultiple_unites_the_objects_selected()
        {
            var tool = new ToolPanel<UserControlBooleanMultiple>(() => new UserControlBooleanMultiple());
            RhinoObject[] objects = null;
            RhinoGoldHost.InHost(PanelInput.Selected(Cube(0, 10), Cube(5, 15)), tool.Open, tool.Accept, new Action(() => objects = Doc.Objects.ToArray()));
            Assert.Equal(new BoundingBox(0, 0, 0, 15, 15, 15), Box(Assert.Single(objects)));
        }

        /// <summary>Two cubes selected as the objects to cut and a cutter picked, difference accepted with the originals deleted (the
        /// panel's default): a piece of each cube takes its place.</summary>
        [Fact]
        public void BooleanMultiple_difference_keeps_a_piece_of_each_object_cut()
        {
            var tool = new ToolPanel<UserControlBooleanMultiple>(() => new UserControlBooleanMultiple());
            Guid cutter = Guid.Empty;
            BoundingBox[] pieces = null;
            RhinoGoldHost.InHost(PanelInput.Selected(Cube(0, 10), Cube(20, 30)), new Action(() => cutter = Doc.Objects.AddBrep(Cube(5, 25))), tool.Open,
                tool.Input(c => PanelInput.Field<Button>(c, "btnDiff").PerformClick()),
                tool.Input(c => HostToolTests.Click(PanelInput.Field<Control>(c, "selSecondGeometry"), cutter)),
                tool.Accept, new Action(() => pieces = Doc.Objects.Select(Box).ToArray()));
            Assert.Equal(new[] { new BoundingBox(0, 0, 0, 10, 10, 10), new BoundingBox(20, 20, 20, 30, 30, 30) }, pieces);
        }

        /// <summary>A shell made with sharp corners on a rectangle, then edited and accepted unchanged: it keeps its sharp corners.</summary>
        [Fact]
        public void CurveShell_edited_keeps_its_corner_style()
        {
            var tool = new ToolPanel<UserControlCurveShell>(() => new UserControlCurveShell());
            CurveOffsetCornerStyle[] corners = null;
            var rectangle = new Rectangle3d(Plane.WorldXY, new Point3d(0, 0, 0), new Point3d(10, 6, 0)).ToNurbsCurve();
            RhinoGoldHost.InHost(PanelInput.Selected(rectangle), tool.Open, tool.Input(c => PanelInput.Field<ComboBox>(c, "cmbCornerStyle").SelectedIndex = 3), tool.Accept,
                PanelInput.SelectOnly(o => o is global::EvroTra.Objects.ShellCurveObject), tool.EditSelected(ids => new UserControlCurveShell(ids)), tool.Accept,
                new Action(() => corners = Doc.Objects.OfType<global::EvroTra.Objects.ShellCurveObject>().Select(o => o.Parameters.CornerStyle).ToArray()));
            Assert.Equal(new[] { CurveOffsetCornerStyle.Sharp }, corners);
        }

        /// <summary>Shells (height 5, wall 1, roof 1) on a circle of radius 10 and a 10 x 6 rectangle: closed solids of the outline's area times 5
        /// less the inner outline's times 4.</summary>
        [Fact]
        public void CurveShell_makes_a_shell_5_deep_on_the_circle()
        {
            var tool = new ToolPanel<UserControlCurveShell>(() => new UserControlCurveShell());
            RhinoObject[] shells = null;
            var rectangle = new Rectangle3d(Plane.WorldXY, new Point3d(20, 0, 0), new Point3d(30, 6, 0)).ToNurbsCurve();
            RhinoGoldHost.InHost(PanelInput.Selected(new Circle(10).ToNurbsCurve(), rectangle), tool.Open, tool.Accept, new Action(() => shells = Doc.Objects.Skip(2).ToArray()));
            Assert.Equal(2, shells.Length);
            Assert.IsType<global::EvroTra.Objects.ShellCurveObject>(shells[0]);
            Assert.Equal(new BoundingBox(-10, -10, 0, 10, 10, 5), Box(shells[0]));
            Brep circleShell = (Brep)shells[0].Geometry, rectangleShell = (Brep)shells[1].Geometry;
            Assert.True(circleShell.IsSolid && rectangleShell.IsSolid);
            Assert.InRange(circleShell.GetVolume(), 100 * Math.PI * 5 * 0.99 - 81 * Math.PI * 4, 100 * Math.PI * 5 - 81 * Math.PI * 4 * 0.99);
            Assert.Equal(60 * 5 - 32 * 4, rectangleShell.GetVolume(), 6);
        }

        /// <summary>The draft direction saved (the gumball's, up): an arrow from the model's centre, half its diagonal long.</summary>
        [Fact]
        public void DraftAngle_adds_an_arrow_for_the_direction_saved()
        {
            var tool = new ToolPanel<MoldDraftAngleUserControl>(() => new MoldDraftAngleUserControl());
            RhinoObject arrow = null;
            RhinoGoldHost.InHost(PanelInput.Selected(Cube(0, 10)), tool.Open, tool.Input(c =>
            {
                PanelInput.Until(() => PanelInput.Field<object>(c, "_gumball") != null && PanelInput.Find<Control>(c, "btn_save").Enabled);
                PanelInput.Find<Button>(c, "btn_save").PerformClick();
            }), tool.Accept, new Action(() => arrow = Doc.Objects.Skip(1).Single()));
            Assert.Equal(ObjectDecoration.EndArrowhead, arrow.Attributes.ObjectDecoration);
            var line = (Curve)arrow.Geometry;
            Assert.Equal(new Point3d(5, 5, 5), line.PointAtStart);
            Assert.Equal(new Point3d(5, 5, 5 + 5 * Math.Sqrt(3)).Z, line.PointAtEnd.Z, 6);
        }

        /// <summary>The point pick clicked before anything is selected (no analysis mesh yet), then a point in the view: no
        /// direction is taken, and the accept adds nothing.</summary>
        [Fact]
        public void DraftAngle_pick_point_before_a_selection_takes_no_direction()
        {
            var tool = new ToolPanel<MoldDraftAngleUserControl>(() => new MoldDraftAngleUserControl());
            RhinoObject[] added = null;
            RhinoGoldHost.InHost(new Action(() => Doc.Objects.AddBrep(Cube(0, 10))), tool.Open,
                tool.Input(c => PanelInput.Find<Button>(c, "btn_pick_Point").PerformClick()), "5,5,10", tool.Accept,
                new Action(() => added = Doc.Objects.Skip(1).ToArray()));
            Assert.Empty(added);
        }

        /// <summary>The accept saves the panel's colours by draft: the colour of the faces with the full draft as the positive
        /// colour and the undercut's as the negative one (the settings' defaults: green, dark orange, gold, dark red).</summary>
        [Fact]
        public void DraftAngle_saves_each_draft_colour_under_its_setting()
        {
            var tool = new ToolPanel<MoldDraftAngleUserControl>(() => new MoldDraftAngleUserControl());
            System.Drawing.Color[] saved = null;
            RhinoGoldHost.InHost(tool.Open, tool.Accept, new Action(() => saved = new[] { global::EvroTra.Mold.Settings.DraftAngle.ColorPositive,
                global::EvroTra.Mold.Settings.DraftAngle.ColorWarningPositive, global::EvroTra.Mold.Settings.DraftAngle.ColorWarningNegative,
                global::EvroTra.Mold.Settings.DraftAngle.ColorNegative }));
            Assert.Equal(new[] { System.Drawing.Color.Green, System.Drawing.Color.Yellow, System.Drawing.Color.Blue, System.Drawing.Color.Red }.Select(c => c.ToArgb()),
                saved.Select(c => c.ToArgb()));
        }

        /// <summary>The ruler round the objects picked ("all"): a label at each millimetre along X (under the box) and along Y (left of it).</summary>
        [Fact]
        public void MoldRule_labels_each_millimetre_along_the_box_of_the_objects()
        {
            var tool = new ToolPanel<MoldRuleUserControl>(() => new MoldRuleUserControl());
            Point3d[] labels = null;
            RhinoGoldHost.InHost(PanelInput.Selected(Cube(0, 10)), tool.Open, "all", tool.Accept,
                new Action(() => labels = Doc.Objects.Where(o => o.ObjectType == ObjectType.Annotation).Select(o => Box(o).Center).ToArray()));
            var steps = Enumerable.Range(0, 11).Select(i => (double)i);
            Assert.Equal(steps, labels.Where(p => p.Y < 0).Select(p => Math.Round(p.X, 6)));
            Assert.Equal(steps, labels.Where(p => p.X < 0).Select(p => Math.Round(p.Y, 6)));
        }

        /// <summary>A mesh and a brep at 1 % on X, Y and Z: copies of each scaled 1.01 about its own centre; the originals stay as they were, untagged.</summary>
        [Fact]
        public void MoldShrinkage_adds_each_object_scaled_about_its_centre()
        {
            var tool = new ToolPanel<MoldShrinkageUserControl>(() => new MoldShrinkageUserControl());
            double[][] scaled = null;
            BoundingBox[] originals = null;
            string[] tags = null;
            RhinoGoldHost.InHost(PanelInput.Selected(Mesh.CreateFromBox(new BoundingBox(0, 0, 0, 20, 20, 20), 1, 1, 1), Cube(30, 50)), tool.Open, tool.Input(c =>
            {
                foreach (var name in new[] { "scaleWithLinkX", "scaleWithLinkY", "uisScalePercentageZ" })
                    PanelInput.Field<NumericUpDown>(c, name).Value = 1;
            }), tool.Accept, new Action(() =>
            {
                scaled = Doc.Objects.Skip(2).Select(Box).OrderBy(b => b.Min.X)
                    .Select(b => new[] { b.Min.X, b.Min.Y, b.Min.Z, b.Max.X, b.Max.Y, b.Max.Z }.Select(v => Math.Round(v, 4)).ToArray()).ToArray();
                originals = Doc.Objects.Take(2).Select(Box).ToArray();
                tags = Doc.Objects.Take(2).Select(o => o.Geometry.GetUserString("VirtualQ_Shrinked")).ToArray();
            }));
            Assert.Equal(new[] { new[] { -0.1, -0.1, -0.1, 20.1, 20.1, 20.1 }, new[] { 29.9, 29.9, 29.9, 50.1, 50.1, 50.1 } }, scaled);
            Assert.Equal(new[] { new BoundingBox(0, 0, 0, 20, 20, 20), new BoundingBox(30, 30, 30, 50, 50, 50) }, originals);
            Assert.Equal(new string[] { null, null }, tags);
        }

        /// <summary>Width 6 and height 3 typed: the insert box, centred on the mould, stands 3 high on its top, 6 wide (and the default 10 long).</summary>
        [Fact]
        public void MoldInsert_puts_the_insert_of_the_sizes_typed_on_the_mould()
        {
            var tool = new ToolPanel<MoldInsertUserControl>(() => new MoldInsertUserControl());
            Point3d[] top = null;
            RhinoGoldHost.InHost(PanelInput.Selected(Brep.CreateFromBox(new BoundingBox(0, 0, 0, 20, 20, 10).GetCorners())), tool.Open, tool.Input(c =>
            {
                var sizes = PanelInput.All(c).OfType<NumericUpDown>().ToArray();
                sizes[0].Value = 6;
                sizes[2].Value = 3;
            }), tool.Accept, new Action(() => top = Doc.Objects.SelectMany(o => ((Brep)o.Geometry).DuplicateVertices()).Where(p => p.Z > 10).ToArray()));
            Assert.All(top, p => Assert.Equal(13, p.Z, 6));
            Assert.Equal(new BoundingBox(7, 5, 13, 13, 15, 13), new BoundingBox(top));
        }

        /// <summary>A 10 mm box (a mesh, or a brep) selected, the view turned to a perspective, a click on the box's vertical axis
        /// (typed as a point in the view), then Add Current Section: the accept adds the section, a square across the box at that height.</summary>
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void MoldSection_adds_the_section_in_the_plane_clicked(bool brep)
        {
            var tool = new ToolPanel<MoldSectionUserControl>(() => new MoldSectionUserControl());
            BoundingBox section = BoundingBox.Empty;
            RhinoGoldHost.InHost(PanelInput.Selected(brep ? (GeometryBase)Cube(0, 10) : Mesh.CreateFromBox(new BoundingBox(0, 0, 0, 10, 10, 10), 2, 2, 2)),
                new Action(() => Doc.Views.ActiveView.ActiveViewport.SetCameraLocations(new Point3d(5, 5, 5), new Point3d(60, -40, 50))), tool.Open, "5,5,7",
                tool.Input(c => PanelInput.Field<Button>(c, "m_AddSectionObject").PerformClick()), tool.Accept,
                new Action(() => section = Box(Doc.Objects.Single(o => o.ObjectType == ObjectType.Curve))));
            Assert.Equal(section.Min.Z, section.Max.Z, 6);
            Assert.InRange(section.Min.Z, 6, 8);
            Assert.Equal(new[] { 0.0, 0, 10, 10 }, new[] { section.Min.X, section.Min.Y, section.Max.X, section.Max.Y }.Select(v => Math.Round(v, 6)));
        }

        /// <summary>The folder picked (the Desktop, the browser's first folder) holding a model: the model's zip is written beside it.</summary>
        [Fact]
        public void ThreeDmMaker_zips_each_model_of_the_folder_picked()
        {
            var tool = new ToolPanel<ThreeDmMakerControl>(() => new ThreeDmMakerControl());
            var folder = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            var model = Path.Combine(folder, "MouldToolTests.3dm");
            File.WriteAllText(model, "model");
            File.Delete(model + ".zip");
            using (var pick = new Timer { Interval = 200 })
            {
                pick.Tick += (s, e) =>
                {
                    var browser = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                    var tree = browser == null ? null : PanelInput.All(browser).OfType<TreeView>().FirstOrDefault();
                    if (tree == null || tree.Nodes.Count == 0)
                        return;
                    tree.SelectedNode = tree.Nodes[0];
                    PanelInput.All(browser).OfType<Button>().First(b => b.Text == "OK").PerformClick();
                };
                pick.Start();
                RhinoGoldHost.InHost(tool.Open, tool.Input(c => PanelInput.Find<Button>(c, "btnFolderSelect").PerformClick()));
            }
            try
            {
                var zip = File.ReadAllBytes(model + ".zip");
                Assert.Equal("PK", System.Text.Encoding.ASCII.GetString(zip, 0, 2));
                Assert.Contains("MouldToolTests.3dm", System.Text.Encoding.ASCII.GetString(zip));
            }
            finally
            {
                File.Delete(model);
                File.Delete(model + ".zip");
            }
        }

        /// <summary>The folder picked (the Desktop) holding a model zipped with the doubled extension (.4dm.4dm): it is renamed to the
        /// single .4dm, its content kept.</summary>
        [Fact]
        public void ThreeDmMaker_renames_a_doubled_4dm_extension_to_one()
        {
            var tool = new ToolPanel<ThreeDmMakerControl>(() => new ThreeDmMakerControl());
            var folder = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            var zipped = Path.Combine(folder, "MouldToolTests.4dm");
            File.Delete(zipped);
            File.WriteAllText(zipped + ".4dm", "zipped model");
            using (var pick = new Timer { Interval = 200 })
            {
                pick.Tick += (s, e) =>
                {
                    var browser = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                    var tree = browser == null ? null : PanelInput.All(browser).OfType<TreeView>().FirstOrDefault();
                    if (tree == null || tree.Nodes.Count == 0)
                        return;
                    tree.SelectedNode = tree.Nodes[0];
                    PanelInput.All(browser).OfType<Button>().First(b => b.Text == "OK").PerformClick();
                };
                pick.Start();
                RhinoGoldHost.InHost(tool.Open, tool.Input(c => PanelInput.Find<Button>(c, "btnFolderSelect").PerformClick()));
            }
            try
            {
                Assert.False(File.Exists(zipped + ".4dm"));
                Assert.Equal("zipped model", File.ReadAllText(zipped));
            }
            finally
            {
                File.Delete(zipped);
                File.Delete(zipped + ".4dm");
            }
        }
    }
}
