using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Rhino;
using Rhino.Geometry;
using EvroTra.Objects;
using Xunit;
using GemStudio = RhinoGold.Comandos.Gems.GemStudio.UserControlGemStudio;
using GemsByCurve = RhinoGold.Comandos.Gems.GemsByCurve.UserControlGemsByCurve;
using GemsBy2Curves = RhinoGold.Comandos.Gems.GemBy2Curves.UserControlGemsBy2Curves;

namespace Tests.RhinoGold
{
    /// <summary>The panel tools that read the installed user folder's data (gem template, curves, pattern, 3D printer),
    /// behind their licence check (see <see cref="ToolPanel{T}"/>), with the user folder reset from UserFolder/.</summary>
    [Collection("RhinoGold")]
    public class UserFolderToolTests : ToolTestClass
    {
        static RhinoDoc Doc => RhinoDoc.ActiveDoc;

        /// <summary>Selects new lines from (0, y) to (10, y), nothing else.</summary>
        static Action Lines(params double[] ys) => () =>
        {
            Doc.Objects.UnselectAll();
            foreach (var y in ys)
                Doc.Objects.Select(Doc.Objects.AddLine(new Point3d(0, y, 0), new Point3d(10, y, 0)));
        };

        /// <summary>Selects a new 4 mm gem of the installed round template, nothing else.</summary>
        static Action RoundGem => () =>
        {
            Doc.Objects.UnselectAll();
            var gem = new GemObject(EvroTra.Kernel.LibraryGemTemplates.GetGem("Round", 4));
            Doc.Objects.AddRhinoObject(gem);
            gem.Select(true);
        };

        /// <summary>Lets the tool's background work run until the object it adds is there.</summary>
        static Action Until<T>() => () => PanelInput.Until(() => Doc.Objects.OfType<T>().Any());

        [Fact]
        public void Gem_tools_make_gems_of_the_round_template()
        {
            var studio = new ToolPanel<GemStudio>(() => new GemStudio());
            var byCurve = new ToolPanel<GemsByCurve>(() => new GemsByCurve());
            var by2Curves = new ToolPanel<GemsBy2Curves>(() => new GemsBy2Curves());
            BoundingBox[][] boxes = new BoundingBox[3][];
            int added = 0;
            Action Added(int tool) => () =>
            {
                var gems = Doc.Objects.OfType<GemObject>().Skip(added).ToArray();
                added += gems.Length;
                Assert.All(gems, g => Assert.Equal("Round", g.Gem.GemTemplate.Name));
                boxes[tool] = gems.Select(g => g.Gem.GetBoundingBox()).ToArray();
            };
            RhinoGoldHost.InHost(studio.Open, studio.Accept, Added(0),
                Lines(0), byCurve.Open, byCurve.Accept, Added(1),
                Lines(0, 2), by2Curves.Open, by2Curves.Input(c => PanelInput.Run(c, "buttonPreview", "backgroundWorker1")), by2Curves.Accept, Added(2));
            // the studio: one gem of the template's default size (1 mm) on the construction plane
            var box = Assert.Single(boxes[0]);
            Assert.Equal(new[] { -0.5, -0.5, 0.5, 0.5 }, new[] { box.Min.X, box.Min.Y, box.Max.X, box.Max.Y }.Select(v => Math.Round(v, 3)));
            // by curve: the grid's one 1 mm gem at the curve's start
            box = Assert.Single(boxes[1]);
            Assert.Equal(new[] { 0.0, -0.5, 1, 0.5 }, new[] { box.Min.X, box.Min.Y, box.Max.X, box.Max.Y }.Select(v => Math.Round(v, 3)));
            // by two curves: 2 mm gems filling the 2 mm between the lines, 0.2 mm apart along them
            Assert.Equal(5, boxes[2].Length);
            Assert.All(boxes[2], b => Assert.Equal(new[] { 2.0, 2 }, new[] { b.Diagonal.X, b.Diagonal.Y }.Select(v => Math.Round(v, 3))));
            Assert.Equal(new[] { 0, 2.2, 4.4, 6.6, 8.8 }, boxes[2].Select(b => Math.Round(b.Min.X, 3)).OrderBy(x => x));
        }

        /// <summary>A 10 mm line, the grid's rows 1 mm x 2 and 2 mm x 2, intercalated, matched to the start, justified, the gems'
        /// tops on the line, oriented to a mesh box beside it (its face at y = -1): gems of 1, 2, 1, 2 mm centred at 0, 3, 6 and 9
        /// (the first on the start, the last reaching the end, 1.5 apart), facing away from the mesh (+Y), their tops at y = 0.</summary>
        [Fact]
        public void Gems_by_curve_takes_its_alignments_intercalation_and_a_mesh_to_orient_to()
        {
            var tool = new ToolPanel<GemsByCurve>(() => new GemsByCurve());
            Guid mesh = Guid.Empty;
            global::EvroTra.Geometry.Gem[] gems = null;
            RhinoGoldHost.InHost(new Action(() => mesh = Doc.Objects.AddMesh(Mesh.CreateFromBox(new BoundingBox(-5, -3, -5, 15, -1, 5), 1, 1, 1))),
                Lines(0), tool.Open, tool.Input(c =>
                {
                    var grid = PanelInput.Field<global::RhinoGold.IXVANOR.Controls.GemsGrid.GemsGrid>(c, "_gemsGrid");
                    PanelInput.Field<Button>(grid, "buttonAdd").PerformClick();
                    var rows = PanelInput.All(grid).OfType<global::RhinoGold.IXVANOR.Controls.GemsGrid.GemsByCurveItem>().ToArray();
                    rows[0].quantityNumeric.Value = 2;
                    rows[1].numericSizeX.Value = 2;
                    rows[1].quantityNumeric.Value = 2;
                    PanelInput.Field<DevComponents.DotNetBar.TabControl>(c, "advTabCenter").SelectedTab = PanelInput.Field<DevComponents.DotNetBar.TabItem>(c, "tiParameters");
                    PanelInput.Field<CheckBox>(c, "checkSwitch").Checked = true;
                    PanelInput.Field<Button>(c, "btFitInCurve").PerformClick();
                    PanelInput.Field<RadioButton>(c, "gemTopRadio").Checked = true;
                }), PanelInput.SelectOnly(o => o.Id == mesh), tool.Input(c => PanelInput.Click(PanelInput.Find<Control>(c, "SurfaceToOrient"))), "sel",
                tool.Input(c => PanelInput.Field<RadioButton>(c, "iconJustJustify").Checked = true), tool.Accept,
                new Action(() => gems = Doc.Objects.OfType<GemObject>().Select(g => g.Gem).OrderBy(g => g.Plane.Origin.X).ToArray()));
            Assert.Equal(new[] { 1.0, 2, 1, 2 }, gems.Select(g => Math.Round(g.GemSizes.XGirdle, 3)));
            Assert.Equal(new[] { 0.0, 3, 6, 9 }, gems.Select(g => Math.Round(g.Plane.Origin.X, 3)));
            Assert.All(gems, g => Assert.True((g.Plane.ZAxis - Vector3d.YAxis).Length < 1e-6, g.Plane.ZAxis.ToString()));
            Assert.All(gems, g => Assert.Equal(0, g.GetBoundingBox().Max.Y, 3));
        }

        /// <summary>An arc in world XY (centre (1, -2), radius 6, 30 to 150 degrees) run counter-clockwise: the gems face up; run
        /// clockwise with rotations H 30 and V 15 typed: their X axis turns 30 degrees off the arc's tangent, their Z 15 from up.</summary>
        [Fact]
        public void Gems_by_curve_face_up_on_an_arc_in_world_XY_either_way_and_turn_by_the_degrees_typed()
        {
            var ccw = new ToolPanel<GemsByCurve>(() => new GemsByCurve());
            var cw = new ToolPanel<GemsByCurve>(() => new GemsByCurve());
            var arc = new ArcCurve(new Arc(new Circle(new Point3d(1, -2, 0), 6), new Interval(Math.PI / 6, Math.PI * 5 / 6)));
            var reversed = (ArcCurve)arc.Duplicate();
            reversed.Reverse();
            Action Select(Curve curve) => () => { Doc.Objects.UnselectAll(); Doc.Objects.Select(Doc.Objects.AddCurve(curve)); };
            Plane[] up = null, turned = null;
            RhinoGoldHost.InHost(Select(arc), ccw.Open, ccw.Accept, new Action(() => up = Doc.Objects.OfType<GemObject>().Select(g => g.Gem.Plane).ToArray()),
                Select(reversed), cw.Open, cw.Input(c =>
                {
                    PanelInput.Field<NumericUpDown>(c, "rotationHInput").Value = 30;
                    PanelInput.Field<NumericUpDown>(c, "rotationVInput").Value = 15;
                }), cw.Accept, new Action(() => turned = Doc.Objects.OfType<GemObject>().Select(g => g.Gem.Plane).Skip(up.Length).ToArray()));
            Assert.NotEmpty(up);
            Assert.All(up, g => Assert.True((g.ZAxis - Vector3d.ZAxis).Length < 1e-6, g.ZAxis.ToString()));
            Assert.NotEmpty(turned);
            double t;
            Assert.All(turned, g => Assert.Equal(30, RhinoMath.ToDegrees(Vector3d.VectorAngle(g.XAxis, reversed.ClosestPoint(g.Origin, out t) ? reversed.TangentAt(t) : Vector3d.Unset)), 3));
            Assert.All(turned, g => Assert.Equal(15, RhinoMath.ToDegrees(Vector3d.VectorAngle(g.ZAxis, Vector3d.ZAxis)), 3));
        }

        /// <summary>Gems of 0.05 and 0.15 ct made by Gem Studio (nothing selected) with the default gem material, and the host idle:
        /// the browser panel lists them under that material, one node per size.</summary>
        [Fact]
        public void Browser_lists_gems_made_by_gem_studio_under_their_material_by_size()
        {
            var small = new ToolPanel<GemStudio>(() => new GemStudio());
            var large = new ToolPanel<GemStudio>(() => new GemStudio());
            string[] materials = null;
            int[] sizes = null;
            RhinoGoldHost.InHost(small.Open, small.Input(c => PanelInput.Field<NumericUpDown>(c, "WeightNumeric").Value = 0.05m), small.Accept, new Action(() => Doc.Objects.UnselectAll()),
                large.Open, large.Input(c => PanelInput.Field<NumericUpDown>(c, "WeightNumeric").Value = 0.15m), large.Accept, new Action(Rhino.Runtime.HostUtils.Idle), new Action(() =>
                {
                    var tree = PanelInput.Field<DevComponents.AdvTree.AdvTree>(Rhino.UI.Panels.GetPanel<global::RhinoGold.UI.Panels.PanelBrowser>(Doc), "treeControl");
                    DevComponents.AdvTree.Node gems = null;
                    PanelInput.Until(() => (gems = tree.Nodes.Count == 0 ? null : tree.Nodes[0].Nodes.FirstOrDefault(n => (n.Tag as string) == "Gems")) != null && gems.Nodes.Count > 0);
                    materials = gems?.Nodes.Select(n => n.Text).ToArray();
                    sizes = gems?.Nodes.SelectMany(n => n.Nodes).Select(n => n.Nodes.Count).ToArray();
                }));
            Assert.Equal(new[] { EvroTra.RhinoGoldSettings.Settings.DefaultGemMaterial.Name }, materials);
            Assert.Equal(new[] { 1, 1 }, sizes);
        }

        /// <summary>Lines 2 mm apart at one end and 4 mm at the other, the distance 0.5: the gems' girdles stay 0.5 apart.</summary>
        [Fact]
        public void Gems_by_two_curves_keep_the_distance_between_curves_that_part()
        {
            var tool = new ToolPanel<GemsBy2Curves>(() => new GemsBy2Curves());
            GemObject[] gems = null;
            RhinoGoldHost.InHost(new Action(() =>
                {
                    Doc.Objects.Select(Doc.Objects.AddLine(new Point3d(0, 0, 0), new Point3d(10, 0, 0)));
                    Doc.Objects.Select(Doc.Objects.AddLine(new Point3d(0, 2, 0), new Point3d(10, 4, 0)));
                }), tool.Open, tool.Input(c =>
                {
                    PanelInput.Field<NumericUpDown>(c, "DistanceUpDown").Value = 0.5m;
                    PanelInput.Run(c, "buttonPreview", "backgroundWorker1");
                }), tool.Accept, new Action(() => gems = Doc.Objects.OfType<GemObject>().OrderBy(g => g.Gem.Plane.Origin.X).ToArray()));
            Assert.True(gems.Length > 2, gems.Length.ToString());
            var gaps = gems.Zip(gems.Skip(1), (a, b) => a.Gem.Plane.Origin.DistanceTo(b.Gem.Plane.Origin) - a.Gem.GemSizes.XGirdle / 2 - b.Gem.GemSizes.XGirdle / 2);
            Assert.All(gaps, gap => Assert.Equal(0.5, gap, 2));
        }

        [Fact]
        public void Gem_template_editor_saves_a_template_the_library_reads()
        {
            string folder = null;
            DialogAnswers answers = null;
            bool found = false;
            try
            {
                // The editor as its command opens it: the installed round template loaded from its file, saved as Oval with previews taken.
                RhinoGoldHost.InHost(new Action(() =>
                {
                    folder = EvroTra.RhinoGoldSettings.Settings.FolderGemTemplates;
                    answers = new DialogAnswers(System.IO.Path.Combine(folder, "Round" + EvroTra.Geometry.GemTemplate.FileExtension), "Yes", "OK");
                    var editor = new global::RhinoGold.Comandos.Gems.GemTemplateEditor.CreateNewGemDlg();
                    editor.Show();
                    PanelInput.Field<DevComponents.DotNetBar.BaseItem>(editor, "loadFromFileItem").RaiseClick();
                    PanelInput.Field<Control>(editor, "nameTextBox").Text = "Oval";
                    PanelInput.Field<Button>(editor, "okButton").PerformClick();
                }));
                // The library as the next start reads it.
                found = new EvroTra.Libraries.LibraryGemTemplates(folder).FindByName("Oval", out _);
            }
            finally
            {
                answers?.Dispose();
                foreach (var file in System.IO.Directory.GetFiles(folder, "Oval.*"))
                    System.IO.File.Delete(file);
            }
            Assert.True(found);
        }

        /// <summary>The user folder manager on its user gems page, listing a saved 4 mm round gem (filled by the page's loader, as
        /// opening the page does): the gem selected, its delete button clicked and Yes answered, the gem leaves the user gem library.</summary>
        [Fact]
        public void User_folder_manager_deletes_the_selected_user_gem()
        {
            int left = -1;
            using (new DialogAnswers("Yes"))
                RhinoGoldHost.InHost(new Action(() =>
                {
                    var gems = EvroTra.Kernel.LibraryUserGems.Gems;
                    gems.Clear();
                    gems.Add(EvroTra.Kernel.LibraryGemTemplates.GetGem("Round", 4));
                    var manager = new global::RhinoGold.UI.UserFolderManager.UserFolderManagerDlg(global::RhinoGold.UI.UserFolderManager.UserFolderManagerPages.UserGems);
                    manager.Show();
                    typeof(global::RhinoGold.UI.UserFolderManager.UserFolderManagerDlg).GetMethod("LoadUserGems", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(manager, null);
                    PanelInput.Field<ListView>(manager, "gemsList").Items[0].Selected = true;
                    PanelInput.Field<Button>(manager, "userGemsSelectButton").PerformClick();
                    left = gems.Count;
                    manager.Close();
                }));
            Assert.Equal(0, left);
        }

        [Fact]
        public void Cluster_sets_small_round_gems_about_a_selected_gem()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Jewellery.Cluster.UserControlCluster>(() => new global::RhinoGold.Comandos.Jewellery.Cluster.UserControlCluster());
            double[] radii = null;
            int clusters = 0;
            RhinoGoldHost.InHost(RoundGem, tool.Open, tool.Accept,
                new Action(() =>
                {
                    clusters = Doc.Objects.OfType<ClusterObject>().Count();
                    radii = Doc.Objects.OfType<GemObject>().Skip(1).Select(g => new Vector3d(g.GetPlane().Origin) { Z = 0 }.Length).ToArray();
                }));
            Assert.Equal(1, clusters);
            // the tool's default ring of 12 gems (gem objects, each on its own plane) about the 4 mm gem
            Assert.Equal(Enumerable.Repeat(3.05, 12), radii.Select(r => Math.Round(r, 2)));
        }

        /// <summary>Diameter 20 typed: the band, 6 mm wide (the panel's height), is built centred on its ring, y -3 to 3.</summary>
        [Fact]
        public void Patterned_ring_builds_its_band_centred_on_its_ring()
        {
            var ring = new ToolPanel<global::RhinoGold.Comandos.Jewellery.PatternedRing.UserControlPatternedRing>(() => new global::RhinoGold.Comandos.Jewellery.PatternedRing.UserControlPatternedRing());
            BoundingBox box = BoundingBox.Empty;
            RhinoGoldHost.InHost(ring.Open, ring.Input(c => PanelInput.Diameter(c, 20)), ring.Accept, Until<PatternedRingObject>(),
                new Action(() => box = Doc.Objects.OfType<PatternedRingObject>().Single().Geometry.GetBoundingBox(true)));
            Assert.Equal(new[] { -3.0, 3 }, new[] { box.Min.Y, box.Max.Y }.Select(v => Math.Round(v, 2)));
        }

        /// <summary>Diameter 18, height 5 (the band y -2.5 to 2.5), 9 x 1 copies: the row of patterns fills the band between its rims
        /// (the panel's, 1 high).</summary>
        [Fact]
        public void Patterned_ring_sets_its_row_of_patterns_centred_on_the_band()
        {
            var ring = new ToolPanel<global::RhinoGold.Comandos.Jewellery.PatternedRing.UserControlPatternedRing>(() => new global::RhinoGold.Comandos.Jewellery.PatternedRing.UserControlPatternedRing());
            var row = BoundingBox.Empty;
            RhinoGoldHost.InHost(ring.Open, ring.Input(c =>
                {
                    PanelInput.Diameter(c, 18);
                    PanelInput.Field<NumericUpDown>(c, "heightInput").Value = 5;
                    PanelInput.Field<NumericUpDown>(c, "copiesXInput").Value = 9;
                    PanelInput.Field<NumericUpDown>(c, "copiesYInput").Value = 1;
                }), ring.Accept, Until<PatternedRingObject>(),
                new Action(() => { foreach (var part in PanelInput.Field<EvroTra.Geometry.Basket.Basket>(ring.Control, "basket").Parts.Skip(1).Take(9)) row.Union(part.GetBoundingBox(true)); }));
            Assert.Equal(new[] { -1.5, 1.5 }, new[] { row.Min.Y, row.Max.Y }.Select(v => Math.Round(v, 2)));
        }

        /// <summary>Diameter 18 (its circle 9 round, the band y 3 to -3), 4 x 2 copies 0.5 and 0.2 apart, not interpolated, 0.5 thick, bulging
        /// 0.3, the rims unlinked, the top one off and the bottom one 0.8 high, 0.2 overlapped, turned 90, 1.5 wide, of the circle profile:
        /// the first copy lies straight on the ring's top, its share of the ring less 0.5 long, from the band's top to the rim's overlap.</summary>
        [Fact]
        public void Patterned_ring_sizes_its_copies_and_sweeps_its_rims_as_typed()
        {
            var ring = new ToolPanel<global::RhinoGold.Comandos.Jewellery.PatternedRing.UserControlPatternedRing>(() => new global::RhinoGold.Comandos.Jewellery.PatternedRing.UserControlPatternedRing());
            BoundingBox[] parts = null;
            double rimArea = 0;
            RhinoGoldHost.InHost(ring.Open, ring.Input(c =>
                {
                    PanelInput.Diameter(c, 18);
                    PanelInput.Field<NumericUpDown>(c, "copiesXInput").Value = 4;
                    PanelInput.Field<NumericUpDown>(c, "distanceXInput").Value = 0.5m;
                    PanelInput.Field<NumericUpDown>(c, "distanceYInput").Value = 0.2m;
                    PanelInput.Field<DevComponents.DotNetBar.Controls.SwitchButton>(c, "interpolateSwitch").Value = false;
                    PanelInput.Field<NumericUpDown>(c, "thicknessInput").Value = 0.5m;
                    PanelInput.Field<NumericUpDown>(c, "bulgeInput").Value = 0.3m;
                    // the lock's click (on the rails tab, not shown)
                    typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(PanelInput.Field<Button>(c, "linkEdgesButton"), new object[] { EventArgs.Empty });
                    PanelInput.Field<DevComponents.DotNetBar.Controls.SwitchButton>(c, "leftEdgeEnabled").Value = false;
                    PanelInput.Field<NumericUpDown>(c, "rightHeightInput").Value = 0.8m;
                    PanelInput.Field<NumericUpDown>(c, "rightOverlapInput").Value = 0.2m;
                    PanelInput.Field<NumericUpDown>(c, "rightRotationInput").Value = 90;
                    PanelInput.Field<NumericUpDown>(c, "rightWidthInput").Value = 1.5m;
                    Profile(c, "bottomProfileSelector", "Circle");
                }), ring.Accept, Until<PatternedRingObject>(),
                new Action(() =>
                {
                    var built = PanelInput.Field<EvroTra.Geometry.Basket.Basket>(ring.Control, "basket").Parts;
                    parts = built.Select(b => b.GetBoundingBox(true)).ToArray();
                    rimArea = built.Last().GetArea();
                }));
            Assert.Equal(1 + 4 * 2 + 1, parts.Length);
            // the first copy: straight on the ring's top, a quarter of its 56.55 less 0.5 long, from the band's top 2.6 down
            // ((6 - 0.8 + 0.2 - 0.2) / 2),
            // 0.5 out and the bulge 2.6 down (0.3 x 4 x 0.433 x 0.567) more
            Assert.Equal(new[] { -6.819, 0.4, 9, 6.819, 3, 9.795 }, new[] { parts[1].Min.X, parts[1].Min.Y, parts[1].Min.Z, parts[1].Max.X, parts[1].Max.Y, parts[1].Max.Z }.Select(v => Math.Round(v, 3)));
            // the second row 0.2 below, down to the rim's overlap
            Assert.Equal(new[] { -2.4, 0.2 }, new[] { parts[5].Min.Y, parts[5].Max.Y }.Select(v => Math.Round(v, 3)));
            // the bottom rim: its 1.5 x 0.8 section turned upright, 0.35 to 1.15 out, about its middle 0.4 above the band's foot
            Assert.Equal(new[] { 10.15, -3.35, -1.85 }, new[] { parts[9].Max.Z, parts[9].Min.Y, parts[9].Max.Y }.Select(v => Math.Round(v, 2)));
            // its circle profile: an elliptic tube, about 3.7 round x 2 pi 9.75 (a rectangular one would be 4.6 x 2 pi 9.75, 282)
            Assert.InRange(rimArea, 215, 230);
        }

        [Fact]
        public void Pattern_tools_set_the_installed_pattern_on_a_band_and_about_a_gem()
        {
            var ring = new ToolPanel<global::RhinoGold.Comandos.Jewellery.PatternedRing.UserControlPatternedRing>(() => new global::RhinoGold.Comandos.Jewellery.PatternedRing.UserControlPatternedRing());
            var basket = new ToolPanel<global::RhinoGold.Comandos.Jewellery.Basket.BasketUserControl>(() => new global::RhinoGold.Comandos.Jewellery.Basket.BasketUserControl());
            EvroTra.Geometry.Basket.BasketParameters[] parameters = null;
            BoundingBox[] boxes = null;
            // the basket's inputs start at 0: its message that no basket can be made, at its load and at each input but the last
            using (new DialogAnswers("OK", "OK", "OK"))
                RhinoGoldHost.InHost(ring.Open, ring.Accept, Until<PatternedRingObject>(), RoundGem, basket.Open, basket.Input(c =>
                    {
                        PanelInput.Field<NumericUpDown>(c, "copiesInUNumeric").Value = 8;
                        PanelInput.Field<NumericUpDown>(c, "copiesInVNumeric").Value = 1;
                        PanelInput.Field<NumericUpDown>(c, "heightBox").Value = 1;
                    }), basket.Accept, Until<BasketObject>(), new Action(() =>
                    {
                        var ringObject = Doc.Objects.OfType<PatternedRingObject>().Single();
                        var basketObject = Doc.Objects.OfType<BasketObject>().Single();
                        parameters = new[] { ringObject.Parameters, basketObject.Parameters };
                        boxes = new[] { ringObject.Geometry.GetBoundingBox(true), basketObject.Geometry.GetBoundingBox(true) };
                    }));
            Assert.All(parameters, p => Assert.Equal("Pattern", p.GeometryPatternName));
            // the band: the ring size's circle (7.65 mm), 6 mm wide, the 1 mm thick pattern standing 1 mm out of it and 0.5 more at
            // the band's middle (the panel's bulge)
            Assert.Equal(new[] { 9.15, -3, 3 }, new[] { boxes[0].Max.Z, boxes[0].Min.Y, boxes[0].Max.Y }.Select(v => Math.Round(v, 2)));
            // the basket: the 4 mm gem's girdle, 1 mm down, the pattern 1 mm out filling the band
            Assert.Equal(new[] { -3.0, -3, -1, 3, 3, 0 }, new[] { boxes[1].Min.X, boxes[1].Min.Y, boxes[1].Min.Z, boxes[1].Max.X, boxes[1].Max.Y, boxes[1].Max.Z }.Select(v => Math.Round(v, 2)));
        }

        /// <summary>A 5 mm gem, the basket 1 high and 0.5 from the girdle: its band round the girdle's outline, 0.5 to 1.5 below it;
        /// the pattern's row fills the band, its top 0.5 below the girdle.</summary>
        [Fact]
        public void Basket_band_lies_its_distance_below_the_girdle()
        {
            var basket = new ToolPanel<global::RhinoGold.Comandos.Jewellery.Basket.BasketUserControl>(() => new global::RhinoGold.Comandos.Jewellery.Basket.BasketUserControl());
            BoundingBox band = BoundingBox.Empty, whole = BoundingBox.Empty;
            using (new DialogAnswers("OK", "OK", "OK", "OK"))
                RhinoGoldHost.InHost(new Action(() =>
                    {
                        var gem = new GemObject(EvroTra.Kernel.LibraryGemTemplates.GetGem("Round", 5));
                        Doc.Objects.AddRhinoObject(gem);
                        gem.Select(true);
                    }), basket.Open, basket.Input(c =>
                    {
                        PanelInput.Field<NumericUpDown>(c, "copiesInUNumeric").Value = 8;
                        PanelInput.Field<NumericUpDown>(c, "copiesInVNumeric").Value = 1;
                        PanelInput.Field<NumericUpDown>(c, "heightBox").Value = 1;
                        PanelInput.Field<NumericUpDown>(c, "distanceToGirdleNumeric").Value = 0.5m;
                    }), basket.Accept, Until<BasketObject>(),
                    new Action(() => band = PanelInput.Field<EvroTra.Geometry.Basket.Basket>(basket.Control, "basket").Parts[0].GetBoundingBox(true)),
                    new Action(() => whole = Doc.Objects.OfType<BasketObject>().Single().Geometry.GetBoundingBox(true)));
            Assert.Equal(new[] { -2.5, -2.5, -1.5, 2.5, 2.5, -0.5 }, new[] { band.Min.X, band.Min.Y, band.Min.Z, band.Max.X, band.Max.Y, band.Max.Z }.Select(v => Math.Round(v, 2)));
            Assert.Equal(-0.5, Math.Round(whole.Max.Z, 2));
        }

        /// <summary>Picks the installed base curve of that name in a profile selector: the selector takes it and tells its tool.</summary>
        static void Profile(Control panel, string selector, string name)
        {
            var picker = PanelInput.Field<global::RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry>(panel, selector);
            picker.BaseCurve = EvroTra.Kernel.LibraryBaseCurves.FindByName(name);
            PanelInput.Field<EventHandler<global::RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>>(picker, "SelectedGeometry").Invoke(picker, null);
        }

        /// <summary>A 4 mm gem (its girdle 2 round), the basket 4 x 2 copies, 2 high, the copies 0.5 apart and the rows 0.2, interpolated,
        /// 0.5 thick, smoothed by 0.5 (its curve 2.5 round), 0.1 free at the top and 0.2 at the bottom, bulging 0.3, both rims on (the
        /// top one of the circle profile): each copy fills its share of the curve less the gap (39.3 degrees either side of its place)
        /// bent along it, and its share of the band between the rims and offsets less the gap between rows, standing 0.5 out and
        /// bulging out to the band's middle; each rim is swept round the band at its side, sized, turned and moved as typed.</summary>
        [Fact]
        public void Basket_sizes_its_copies_to_its_band_between_its_rims()
        {
            var basket = new ToolPanel<global::RhinoGold.Comandos.Jewellery.Basket.BasketUserControl>(() => new global::RhinoGold.Comandos.Jewellery.Basket.BasketUserControl());
            BoundingBox[] parts = null;
            double rimArea = 0;
            using (new DialogAnswers("OK", "OK", "OK"))
                RhinoGoldHost.InHost(RoundGem, basket.Open, basket.Input(c =>
                    {
                        PanelInput.Field<NumericUpDown>(c, "copiesInUNumeric").Value = 4;
                        PanelInput.Field<NumericUpDown>(c, "copiesInVNumeric").Value = 2;
                        PanelInput.Field<NumericUpDown>(c, "heightBox").Value = 2;
                        PanelInput.Field<NumericUpDown>(c, "distanceInUNumeric").Value = 0.5m;
                        PanelInput.Field<NumericUpDown>(c, "distanceInVNumeric").Value = 0.2m;
                        PanelInput.Field<DevComponents.DotNetBar.Controls.SwitchButton>(c, "interpolateSwitch").Value = true;
                        PanelInput.Field<NumericUpDown>(c, "scaleInput").Value = 0.5m;
                        PanelInput.Field<NumericUpDown>(c, "gapInput").Value = 0.5m;
                        PanelInput.Field<NumericUpDown>(c, "spacingInput").Value = 0.1m;
                        PanelInput.Field<NumericUpDown>(c, "bottomOffsetBox").Value = 0.2m;
                        PanelInput.Field<NumericUpDown>(c, "bulgeInput").Value = 0.3m;
                        PanelInput.Field<DevComponents.DotNetBar.Controls.SwitchButton>(c, "edgeTopSwitch").Value = true;
                        PanelInput.Field<NumericUpDown>(c, "edgeTopHeightBox").Value = 0.4m;
                        PanelInput.Field<NumericUpDown>(c, "edgeTopOverlapBox").Value = 0.1m;
                        PanelInput.Field<NumericUpDown>(c, "edgeTopRotationBox").Value = 90;
                        PanelInput.Field<NumericUpDown>(c, "edgeTopWidthInBox").Value = 0.2m;
                        PanelInput.Field<NumericUpDown>(c, "edgeTopWidthOutBox").Value = 0.3m;
                        PanelInput.Field<NumericUpDown>(c, "edgeTopOffsetCurveBox").Value = 0.05m;
                        PanelInput.Field<NumericUpDown>(c, "edgeTopOffsetProfileBox").Value = 0.1m;
                        Profile(c, "edgeTopProfileSelector", "Circle");
                        PanelInput.Field<DevComponents.DotNetBar.Controls.SwitchButton>(c, "bottomSwitch").Value = true;
                        PanelInput.Field<NumericUpDown>(c, "bottomHeightInput").Value = 0.3m;
                        PanelInput.Field<NumericUpDown>(c, "bottomOverlapInput").Value = 0.05m;
                        PanelInput.Field<NumericUpDown>(c, "bottomRotationInput").Value = 90;
                        PanelInput.Field<NumericUpDown>(c, "bottomWidthInInput").Value = 0.1m;
                        PanelInput.Field<NumericUpDown>(c, "bottomWidthOutInput").Value = 0.2m;
                        PanelInput.Field<NumericUpDown>(c, "bottomCurveInput").Value = 0.1m;
                        PanelInput.Field<NumericUpDown>(c, "bottomProfileInput").Value = -0.1m;
                    }), basket.Accept, Until<BasketObject>(),
                    new Action(() =>
                    {
                        var built = PanelInput.Field<EvroTra.Geometry.Basket.Basket>(basket.Control, "basket").Parts;
                        parts = built.Select(b => b.GetBoundingBox(true)).ToArray();
                        rimArea = built[9].GetArea();
                    }));
            Assert.Equal(1 + 4 * 2 + 2, parts.Length);
            // the band round the smoothed curve, 0.3 out at its middle
            Assert.Equal(new[] { 2.8, -2.0 }, new[] { parts[0].Max.X, parts[0].Min.Z }.Select(v => Math.Round(v, 2)));
            // the first copy of the top row, on the curve's start (+x): from the curve and its bulge 0.4 down at 39.3 degrees
            // (2.692 cos 39.3) to 2.5 + 0.5 + the bulge 0.875 down (0.3 x 4 x 0.4375 x 0.5625) out, as far either side, z from
            // 0.1 under the top rim's 0.4 less its 0.1 overlap, 0.475 high (the band between the rims and offsets, less 0.2, halved)
            Assert.Equal(new[] { 2.087, -2.072, -0.875, 3.288, 2.072, -0.4 }, new[] { parts[1].Min.X, parts[1].Min.Y, parts[1].Min.Z, parts[1].Max.X, parts[1].Max.Y, parts[1].Max.Z }.Select(v => Math.Round(v, 3)));
            // the first copy of the second row: 0.2 below the first, down to 0.2 above the bottom rim's 0.3 less its 0.05 overlap
            Assert.Equal(new[] { -1.55, -1.075 }, new[] { parts[5].Min.Z, parts[5].Max.Z }.Select(v => Math.Round(v, 3)));
            // the top rim: its 1.0 x 0.4 section (0.2 in, 0.3 + 0.5 out) turned upright, 0.1 further out, 0.05 above the band's top
            Assert.Equal(new[] { 3.1, -0.65, 0.35 }, new[] { parts[9].Max.X, parts[9].Min.Z, parts[9].Max.Z }.Select(v => Math.Round(v, 2)));
            // its circle profile: an elliptic tube, about 2.3 round x 2 pi 2.9 (a rectangular one would be 2.8 x 2 pi 2.9, 51)
            Assert.InRange(rimArea, 40, 43);
            // the bottom rim: its 0.8 x 0.3 section (0.1 in, 0.2 + 0.5 out) turned upright, 0.1 back in, 0.1 below the band's foot
            Assert.Equal(new[] { 2.85, -2.35, -1.55 }, new[] { parts[10].Max.X, parts[10].Min.Z, parts[10].Max.Z }.Select(v => Math.Round(v, 2)));
        }

        /// <summary>A patterned ring of 7 copies round, edited to 9: the editor shows 7; one ring of 9, shown.</summary>
        [Fact]
        public void Patterned_ring_edit_replaces_the_ring()
        {
            var ring = new ToolPanel<global::RhinoGold.Comandos.Jewellery.PatternedRing.UserControlPatternedRing>(() => new global::RhinoGold.Comandos.Jewellery.PatternedRing.UserControlPatternedRing());
            Func<System.Collections.Generic.List<Guid>, global::RhinoGold.Comandos.Jewellery.PatternedRing.UserControlPatternedRing> edit = ids => new global::RhinoGold.Comandos.Jewellery.PatternedRing.UserControlPatternedRing();
            decimal shown = 0;
            string[] rings = null;
            RhinoGoldHost.InHost(ring.Open, ring.Input(c => PanelInput.Field<NumericUpDown>(c, "copiesXInput").Value = 7), ring.Accept, Until<PatternedRingObject>(),
                PanelInput.SelectOnly(o => o is PatternedRingObject), ring.EditSelected(edit), ring.Input(c =>
                {
                    shown = PanelInput.Field<NumericUpDown>(c, "copiesXInput").Value;
                    PanelInput.Field<NumericUpDown>(c, "copiesXInput").Value = 9;
                }), ring.Accept, new Action(() => PanelInput.Until(() => ring.Control.Parent == null)),
                new Action(() => rings = Doc.Objects.Select(o => o.GetType().Name + ":" + o.Visible + ":" + (o as PatternedRingObject)?.Parameters.CopiesX).ToArray()));
            Assert.Equal(7, shown);
            Assert.Equal(new[] { "PatternedRingObject:True:9" }, rings);
        }

        /// <summary>Gems by curve accepted before any curve is picked: it closes and adds nothing.</summary>
        [Fact]
        public void Gems_by_curve_accepted_without_a_curve_adds_nothing()
        {
            var tool = new ToolPanel<GemsByCurve>(() => new GemsByCurve());
            int count = -1;
            RhinoGoldHost.InHost(Lines(), tool.Open, tool.Accept, new Action(() => count = Doc.Objects.Count()));
            Assert.Equal(0, count);
        }

        /// <summary>A justified row of two gems, edited and set to Left: the distance between its gems stays the justified one.</summary>
        [Fact]
        public void Gems_by_curve_edited_from_justify_to_left_keeps_the_distance()
        {
            var tool = new ToolPanel<GemsByCurve>(() => new GemsByCurve());
            var edit = new ToolPanel<GemsByCurve>(() => new GemsByCurve());
            decimal justified = -1, left = -1;
            RhinoGoldHost.InHost(Lines(0), tool.Open, tool.Input(c =>
                {
                    var grid = PanelInput.Field<global::RhinoGold.IXVANOR.Controls.GemsGrid.GemsGrid>(c, "_gemsGrid");
                    PanelInput.All(grid).OfType<global::RhinoGold.IXVANOR.Controls.GemsGrid.GemsByCurveItem>().Single().quantityNumeric.Value = 2;
                    PanelInput.Field<RadioButton>(c, "iconJustJustify").Checked = true;
                }), tool.Accept, PanelInput.SelectOnly(o => o is GemsByCurveObject), edit.Open, edit.Input(c =>
                {
                    justified = PanelInput.Field<NumericUpDown>(c, "distanceBetweenInput").Value;
                    PanelInput.Field<RadioButton>(c, "iconJustLeft").Checked = true;
                    left = PanelInput.Field<NumericUpDown>(c, "distanceBetweenInput").Value;
                }), edit.Accept);
            Assert.Equal(8, justified);
            Assert.Equal(justified, left);
        }
    }

    /// <summary>The 3D printing tools, with the installed user folder's printer.</summary>
    [Collection("RhinoGold")]
    public class PrinterToolTests : ToolTestClass
    {
        static RhinoDoc Doc => RhinoDoc.ActiveDoc;

        /// <summary>Selects a new 10 x 10 x 1 mm box mesh.</summary>
        static Action Box => () =>
            Doc.Objects.Select(Doc.Objects.AddMesh(Mesh.CreateFromBox(new BoundingBox(0, 0, 0, 10, 10, 1), 1, 1, 1)));

        [Fact]
        public void Prepare_production_lays_a_part_on_the_installed_printers_bed()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Manufacturing.Organize.UserControlPrepareProduction>(() => new global::RhinoGold.Comandos.Manufacturing.Organize.UserControlPrepareProduction());
            BoundingBox[] copies = null;
            // The installed printer is picked (a licence refusal of the tool before it saves its unloaded panel's "no printer").
            RhinoGoldHost.InHost(Box, tool.Open, tool.Input(c => PanelInput.Field<ComboBox>(c, "comboboxMachine").SelectedIndex = 0),
                tool.Input(c => PanelInput.Field<Button>(c, "buttonAddObjects").PerformClick()), "all",
                tool.Input(c => PanelInput.Run(c, "buttonOrganizeObjects", "_WorkerNesting")), tool.Accept,
                new Action(() => copies = Doc.Objects.Skip(1).Select(o => o.Geometry.GetBoundingBox(true)).ToArray()));
            // the 100 x 60 mm bed, centred on the origin: the copy in its corner
            var box = Assert.Single(copies);
            Assert.Equal(new[] { -50.0, -30, 0, -40, -20, 1 }, new[] { box.Min.X, box.Min.Y, box.Min.Z, box.Max.X, box.Max.Y, box.Max.Z }.Select(v => Math.Round(v, 3)));
        }

        [Fact]
        public void Slc_wizard_writes_the_slices_at_the_installed_printers_resolution()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Manufacturing.SLCWizard.UserControlSlcWizard>(() => new global::RhinoGold.Comandos.Manufacturing.SLCWizard.UserControlSlcWizard());
            var path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "box.slc");
            System.IO.File.Delete(path);
            using (new DialogAnswers(path, "OK"))
                RhinoGoldHost.InHost(Box, tool.Open, tool.Input(c =>
                {
                    PanelInput.Run(c, "buttonPreview", "m_slicerWorker");
                    PanelInput.Field<Button>(c, "buttonOk").PerformClick();
                }));
            // a 1 mm high box in layers of the printer's 0.05 mm
            var layers = System.IO.File.ReadAllLines(path).Where(l => l.StartsWith("NL;")).ToArray();
            Assert.Equal(20, layers.Length);
            Assert.All(layers, l => Assert.EndsWith(";THICK=0.05", l));
        }

        /// <summary>Under a culture that writes decimals with a comma (set once the plug-in has loaded, as its load sets one), the 1 mm
        /// high box is sliced in the listed 0.05 mm layers: 20 of them.</summary>
        [Fact]
        public void Slc_wizard_slices_at_the_listed_resolution_under_a_comma_culture()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Manufacturing.SLCWizard.UserControlSlcWizard>(() => new global::RhinoGold.Comandos.Manufacturing.SLCWizard.UserControlSlcWizard());
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            int layers = 0;
            try
            {
                RhinoGoldHost.InHost(new Action(() => System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE")), Box, tool.Open, tool.Input(c =>
                {
                    PanelInput.Run(c, "buttonPreview", "m_slicerWorker");
                    layers = PanelInput.Field<DevComponents.DotNetBar.Controls.Slider>(c, "slideProfiles").Maximum;
                }));
            }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
            Assert.Equal(20, layers);
        }

        /// <summary>A printer saved without a manufacturer ("A", filed before the installed "Printer") is not listed: the
        /// listed installed printer still brings its own 0.05 mm layer height.</summary>
        [Fact]
        public void Slc_wizard_takes_the_listed_printers_resolutions_when_an_unlisted_printer_files_before_it()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Manufacturing.SLCWizard.UserControlSlcWizard>(() => new global::RhinoGold.Comandos.Manufacturing.SLCWizard.UserControlSlcWizard());
            var unlisted = new EvroTra.Manufacturing.Printer3Dcam { MachineName = "A", Resolutions = new System.Collections.Generic.List<double> { 0.1 } };
            string file = null;
            string[] printers = null, heights = null;
            try
            {
                RhinoGoldHost.InHost(new Action(() =>
                    {
                        Assert.True(unlisted.Save());
                        file = System.IO.Path.Combine(EvroTra.RhinoGoldSettings.Settings.Folder3DPrinters, "A.3dprint");
                    }), Box, tool.Open, tool.Input(c =>
                    {
                        printers = PanelInput.Field<ComboBox>(c, "comboPrinters").Items.Cast<object>().Select(o => o.ToString()).ToArray();
                        heights = PanelInput.Field<ComboBox>(c, "comboHeight").Items.Cast<object>().Select(o => o.ToString()).ToArray();
                    }));
            }
            finally
            {
                if (file != null) System.IO.File.Delete(file);
            }
            Assert.Single(printers);
            Assert.Equal(new[] { "0.05" }, heights);
        }
    }
}
