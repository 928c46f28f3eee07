using System;
using System.Linq;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using Xunit;

namespace Tests.RhinoGold
{
    /// <summary>Panel tools behind their licence check (see <see cref="ToolPanel{T}"/>) that reach their result through the
    /// host's intersections, joins, caps, lofts and morphs.</summary>
    [Collection("RhinoGold")]
    public class KernelToolTests : ToolTestClass
    {
        static RhinoDoc Doc => RhinoDoc.ActiveDoc;

        static readonly System.Collections.Generic.List<Guid> inputs = new System.Collections.Generic.List<Guid>();

        /// <summary>Adds the input object and selects it.</summary>
        static Action AddSelected(GeometryBase geometry) => () =>
        {
            inputs.Add(geometry is Brep ? Doc.Objects.AddBrep((Brep)geometry) : Doc.Objects.AddCurve((Curve)geometry));
            Doc.Objects.Select(inputs.Last());
        };

        /// <summary>The boxes of the objects of the type the tool added.</summary>
        static BoundingBox[] Added(ObjectType type) =>
            Doc.Objects.Where(o => o.ObjectType == type && !inputs.Contains(o.Id)).Select(o => o.Geometry.GetBoundingBox(true)).ToArray();

        [Fact]
        public void Ring_by_objects_bends_a_10_mm_box_round_into_a_ring()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Jewellery.RingByObject.UserControlRingByObjects>(() => new global::RhinoGold.Comandos.Jewellery.RingByObject.UserControlRingByObjects());
            BoundingBox[] rings = null;
            RhinoGoldHost.InHost(
                AddSelected(new Box(Plane.WorldXY, new Interval(-5, 5), new Interval(-1, 1), new Interval(0, 1.5)).ToBrep()),
                tool.Open, tool.Accept,
                new Action(() => rings = Added(ObjectType.Brep)));
            var ring = Assert.Single(rings);
            Assert.InRange(ring.Diagonal.X, 15, 30);
            Assert.Equal(ring.Diagonal.X, ring.Diagonal.Z, 1);
            Assert.Equal(2, ring.Diagonal.Y, 3);
        }

        /// <summary>The box bent with Reverse on and 180 typed, seen from the front (the ring's plane): its handle, drawn, then
        /// pressed and dragged 10 degrees along the ring, takes the angle 20 away from 180, not its reading about the other turn
        /// (720 less).</summary>
        [Fact]
        public void Ring_by_objects_handle_dragged_with_reverse_on_turns_the_typed_angle_a_little()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Jewellery.RingByObject.UserControlRingByObjects>(() => new global::RhinoGold.Comandos.Jewellery.RingByObject.UserControlRingByObjects());
            decimal angle = 0;
            RhinoGoldHost.InHost(
                new Action(() => Doc.Views.ActiveView.ActiveViewport.SetCameraLocations(Point3d.Origin, new Point3d(0, -100, 0))),
                AddSelected(new Box(Plane.WorldXY, new Interval(-5, 5), new Interval(-1, 1), new Interval(0, 1.5)).ToBrep()),
                tool.Open, tool.Input(c =>
                {
                    PanelInput.Field<DevComponents.DotNetBar.Controls.SwitchButton>(c, "_switchButtonFlip").Value = true;
                    PanelInput.Field<System.Windows.Forms.NumericUpDown>(c, "angleInput").Value = 180;
                    var handle = PanelInput.Field<global::EvroTra.Gumballs.GumballOnCurve>(c, "_gumballOnCurve");
                    var view = Doc.Views.ActiveView;
                    Action<string, System.Windows.Forms.MouseButtons, Point3d> mouse = (name, button, p) =>
                    {
                        var client = view.ActiveViewport.WorldToClient(p);
                        typeof(global::EvroTra.Gumballs.GumballOnCurve).GetMethod(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(handle,
                            new object[] { new Rhino.UI.MouseCallbackEventArgs(view, button, new System.Drawing.Point((int)Math.Round(client.X), (int)Math.Round(client.Y))) });
                    };
                    handle.ConduitDraw(null, new Rhino.Display.DrawEventArgs());
                    var from = handle.PointOnCurve;
                    var to = from;
                    to.Transform(Transform.Rotation(RhinoMath.ToRadians(10), Vector3d.YAxis, Point3d.Origin));
                    mouse("OnMouseMove", System.Windows.Forms.MouseButtons.None, from);
                    mouse("OnMouseDown", System.Windows.Forms.MouseButtons.Left, from);
                    mouse("OnMouseMove", System.Windows.Forms.MouseButtons.Left, to);
                    mouse("OnMouseUp", System.Windows.Forms.MouseButtons.Left, to);
                    angle = PanelInput.Field<System.Windows.Forms.NumericUpDown>(c, "angleInput").Value;
                }), tool.Accept);
            Assert.InRange(Math.Abs(Math.Abs((double)angle - 180) - 20), 0, 1.5);
        }

        [Fact]
        public void Dynamic_cap_domes_a_circle_and_the_circle_inside_it()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Modelling.Cap.UserControlDynamicCap>(() => new global::RhinoGold.Comandos.Modelling.Cap.UserControlDynamicCap());
            BoundingBox[] caps = null;
            RhinoGoldHost.InHost(
                AddSelected(new Circle(5).ToNurbsCurve()), AddSelected(new Circle(2).ToNurbsCurve()),
                tool.Open, tool.Accept,
                new Action(() => caps = Added(ObjectType.Brep)));
            Assert.Equal(new[] { 4.0, 10.0 }, caps.Select(c => Math.Round(c.Diagonal.X, 1)).OrderBy(x => x));
            Assert.All(caps, c => Assert.Equal(3, c.Diagonal.Z, 2));
        }

        /// <summary>A cap made 1.75 high, selected and edited: the editor shows 1.75, and 2 typed replaces the cap with one 2 high, shown.</summary>
        [Fact]
        public void Dynamic_cap_editor_shows_the_caps_height_and_replaces_it()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Modelling.Cap.UserControlDynamicCap>(() => new global::RhinoGold.Comandos.Modelling.Cap.UserControlDynamicCap());
            decimal shown = 0;
            global::EvroTra.Objects.DynamicCapObject[] caps = null;
            RhinoGoldHost.InHost(
                AddSelected(new Circle(5).ToNurbsCurve()), tool.Open, tool.Input(c => PanelInput.Field<System.Windows.Forms.NumericUpDown>(c, "HeightUpDown").Value = 1.75m), tool.Accept,
                PanelInput.SelectOnly(o => o is global::EvroTra.Objects.DynamicCapObject), tool.EditSelected(ids => new global::RhinoGold.Comandos.Modelling.Cap.UserControlDynamicCap(ids.Select(Doc.Objects.Find).OfType<global::EvroTra.Objects.DynamicCapObject>().ToList())),
                tool.Input(c =>
                {
                    shown = PanelInput.Field<System.Windows.Forms.NumericUpDown>(c, "HeightUpDown").Value;
                    PanelInput.Field<System.Windows.Forms.NumericUpDown>(c, "HeightUpDown").Value = 2;
                }), tool.Accept,
                new Action(() => caps = Doc.Objects.OfType<global::EvroTra.Objects.DynamicCapObject>().ToArray()));
            Assert.Equal(1.75m, shown);
            Assert.True(Assert.Single(caps).Visible);
            Assert.Equal(2, caps[0].Geometry.GetBoundingBox(true).Diagonal.Z, 2);
        }

        [Fact]
        public void Dynamic_cap_s_sharp_brings_the_cap_to_a_point()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Modelling.Cap.UserControlDynamicCap>(() => new global::RhinoGold.Comandos.Modelling.Cap.UserControlDynamicCap());
            Brep cap = null;
            RhinoGoldHost.InHost(AddSelected(new Circle(5).ToNurbsCurve()), tool.Open,
                tool.Input(c => PanelInput.Field<DevComponents.DotNetBar.Controls.SwitchButton>(c, "_Sharp").Value = true), tool.Accept,
                new Action(() => cap = (Brep)Doc.Objects.Single(o => o.ObjectType == ObjectType.Brep && !inputs.Contains(o.Id)).Geometry));
            // Still 3 high over the circle, but no point of it above the straight line from the rim to the apex.
            Assert.Equal(new[] { 0.0, 3 }, new[] { cap.GetBoundingBox(true).Min.Z, cap.GetBoundingBox(true).Max.Z }.Select(z => Math.Round(z, 3)));
            Assert.All(Mesh.CreateFromBrep(cap)[0].Vertices.Select(v => (Point3d)v), p => Assert.True(p.Z <= 3 * (1 - new Vector3d(p.X, p.Y, 0).Length / 5) + 1e-3));
        }

        [Fact]
        public void Dynamic_cap_domes_counter_clockwise_curves_alike_and_its_flip_turns_them_over()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Modelling.Cap.UserControlDynamicCap>(() => new global::RhinoGold.Comandos.Modelling.Cap.UserControlDynamicCap());
            var flip = tool.Input(c =>
            {
                var selector = PanelInput.Field<System.Windows.Forms.Control>(c, "_SelectGeometry");
                typeof(System.Windows.Forms.Control).GetMethod("OnMouseUp", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(selector, new object[] { new System.Windows.Forms.MouseEventArgs(System.Windows.Forms.MouseButtons.Left, 1, 10, selector.Height - 10, 0) });
            });
            var caps = new BoundingBox[2][];
            for (int run = 0; run < 2; run++)
                RhinoGoldHost.InHost(AddSelected(new Rectangle3d(Plane.WorldXY, 8, 5).ToNurbsCurve()), AddSelected(new Ellipse(Plane.WorldXY, 3, 1.5).ToNurbsCurve()),
                    tool.Open, run == 0 ? tool.Input(c => { }) : flip, tool.Accept, new Action(() => caps[run] = Added(ObjectType.Brep)));
            // Both counter-clockwise curves domed 3 up; flipped, both 3 down.
            Assert.Equal(new[] { 0.0, 0, 3, 3 }, caps[0].SelectMany(c => new[] { c.Min.Z, c.Max.Z }).Select(z => Math.Round(z, 3)).OrderBy(z => z));
            Assert.Equal(new[] { -3.0, -3, 0, 0 }, caps[1].SelectMany(c => new[] { c.Min.Z, c.Max.Z }).Select(z => Math.Round(z, 3)).OrderBy(z => z));
        }

        [Fact]
        public void Hinge_makes_its_three_parts_with_a_knuckle_sized_by_the_band_section()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Jewellery.Hinge.UserControlHinge>(() => new global::RhinoGold.Comandos.Jewellery.Hinge.UserControlHinge());
            BoundingBox[] parts = null;
            int shown = 0;
            RhinoGoldHost.InHost(
                AddSelected(new Box(Plane.WorldXY, new Interval(-10, 10), new Interval(-3, 3), new Interval(0, 4)).ToBrep()),
                tool.Open, tool.Accept,
                new Action(() =>
                {
                    parts = Added(ObjectType.Brep);
                    shown = Doc.Objects.Count(o => o is global::Icons.ChannelBandObject && o.Visible);
                }));
            // The knuckle's diameter is 1.2 times the band's 20 by 4 section through its middle; the three parts are shown.
            Assert.Equal(3, parts.Length);
            Assert.Equal(3, shown);
            Assert.Contains(parts, b => Math.Abs(b.Diagonal.X - 1.2 * Math.Sqrt(20 * 20 + 4 * 4)) < 1e-3);
        }

        [Fact]
        public void Hinge_knuckle_spans_the_band_s_width_in_the_pieces_its_male_count_and_swap_give()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Jewellery.Hinge.UserControlHinge>(() => new global::RhinoGold.Comandos.Jewellery.Hinge.UserControlHinge());
            Brep[] parts = null;
            RhinoGoldHost.InHost(
                AddSelected(new Box(Plane.WorldXY, new Interval(-10, 10), new Interval(-3, 3), new Interval(0, 4)).ToBrep()),
                tool.Open, tool.Input(c =>
                {
                    PanelInput.Field<System.Windows.Forms.NumericUpDown>(c, "maleCountBox").Value = 2;
                    PanelInput.Field<DevComponents.DotNetBar.Controls.SwitchButton>(c, "switchButtonSwapMales").Value = true;
                }), tool.Accept,
                new Action(() => parts = Doc.Objects.OfType<global::Icons.ChannelBandObject>().Select(o => (Brep)o.Geometry).ToArray()));
            // The left half, the right half and the pin, each as high as the 4 mm band: its knuckle in five pieces, the two
            // males with the left half (swapped), the other three with the right.
            Assert.All(parts, p => Assert.Equal(4, p.GetBoundingBox(true).Diagonal.Z, 3));
            Assert.Equal(new[] { 3, 4, 1 }, parts.Select(p => Mesh.CreateFromBrep(p)[0].DisjointMeshCount));
        }

        [Fact]
        public void Gem_creator_makes_a_gem_with_its_crown_and_pavilion_on_the_outline()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Gems.GemCreator.UserControlGemCreator>(() => new global::RhinoGold.Comandos.Gems.GemCreator.UserControlGemCreator());
            BoundingBox[] gems = null;
            RhinoGoldHost.InHost(
                AddSelected(new Circle(3).ToNurbsCurve()),
                tool.Open, tool.Accept,
                new Action(() => gems = Added(ObjectType.Brep)));
            // Girdle 3 %, crown 14 % and pavilion 43 % of the 6 mm outline.
            var gem = Assert.Single(gems);
            Assert.Equal(6, gem.Diagonal.X, 3);
            Assert.Equal(0.6 * 6, gem.Diagonal.Z, 3);
        }

        [Fact]
        public void Gem_creator_sizes_the_heights_once_from_the_size_typed_and_closes_the_gem_with_a_weight()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Gems.GemCreator.UserControlGemCreator>(() => new global::RhinoGold.Comandos.Gems.GemCreator.UserControlGemCreator());
            Brep gem = null;
            string weight = null;
            RhinoGoldHost.InHost(AddSelected(new Circle(3.5).ToNurbsCurve()), tool.Open,
                tool.Input(c => PanelInput.Field<DevComponents.Editors.DoubleInput>(c, "dblSize").Value = 5),
                new Action(() => weight = PanelInput.Field<System.Windows.Forms.Control>(tool.Control, "labelVolumen").Text), tool.Accept,
                new Action(() => gem = (Brep)Doc.Objects.Single(o => o.ObjectType == ObjectType.Brep && !inputs.Contains(o.Id)).Geometry));
            // 5 wide, crown 14 % (0.7) above the 3 % girdle (0.15), pavilion 43 % (2.15) below it.
            var box = gem.GetBoundingBox(true);
            Assert.Equal(new[] { 5.0, -2.15, 0.85 }, new[] { box.Diagonal.X, box.Min.Z, box.Max.Z }.Select(v => Math.Round(v, 3)));
            Assert.True(gem.IsSolid);
            Assert.True(double.Parse(weight, System.Globalization.CultureInfo.InvariantCulture) > 0);
        }

        [Fact]
        public void Gem_creator_s_crown_points_up_on_a_counter_clockwise_circle_and_down_on_the_reversed_one()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Gems.GemCreator.UserControlGemCreator>(() => new global::RhinoGold.Comandos.Gems.GemCreator.UserControlGemCreator());
            var gems = new BoundingBox[2][];
            for (int run = 0; run < 2; run++)
            {
                var circle = new Circle(new Point3d(12, -4, 0), 3.5).ToNurbsCurve();
                if (run == 1) circle.Reverse();
                RhinoGoldHost.InHost(AddSelected(circle), tool.Open, tool.Accept, new Action(() => gems[run] = Added(ObjectType.Brep)));
            }
            // Crown 14 % and girdle 3 % of 7 mm on the crown's side, pavilion 43 % on the other.
            Assert.Equal(new[] { -3.01, 1.19 }, gems[0].SelectMany(g => new[] { g.Min.Z, g.Max.Z }).Select(z => Math.Round(z, 3)));
            Assert.Equal(new[] { -1.19, 3.01 }, gems[1].SelectMany(g => new[] { g.Min.Z, g.Max.Z }).Select(z => Math.Round(z, 3)));
        }

        /// <summary>Adds round gems of the installed template, 2 mm, at these x on the world XY plane, and selects them.</summary>
        static Action Gems(params double[] xs) => () =>
        {
            foreach (var x in xs)
            {
                var gem = global::EvroTra.Kernel.LibraryGemTemplates.GetGem("Round", 2);
                gem.TransformGem(Transform.Translation(x, 0, 0));
                var gemObject = new global::EvroTra.Objects.GemObject(gem);
                Doc.Objects.AddRhinoObject(gemObject);
                Doc.Objects.Select(gemObject.Id);
            }
        };

        [Fact]
        public void Azure_closes_a_cell_under_each_gem()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Jewellery.Azure.AzureControl>(() => new global::RhinoGold.Comandos.Jewellery.Azure.AzureControl());
            Brep[] cells = null;
            RhinoGoldHost.InHost(Gems(0, 4), tool.Open, tool.Accept,
                new Action(() => cells = Doc.Objects.Where(o => o.ObjectType == ObjectType.Brep && !(o is global::EvroTra.Objects.GemObject)).Select(o => (Brep)o.Geometry).ToArray()));
            // Hexagons reaching half way to the other gem less half the 0.3 mm wall, closed down to a point 1 mm under the gem.
            Assert.Equal(2, cells.Length);
            Assert.All(cells, c => Assert.True(c.IsSolid));
            Assert.All(cells, c => Assert.Equal(new[] { 3.7, 1.0 }, new[] { c.GetBoundingBox(true).Diagonal.X, c.GetBoundingBox(true).Diagonal.Z }.Select(v => Math.Round(v, 3))));
        }

        [Fact]
        public void Cutter_studio_makes_a_cutter_under_each_gem()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Jewellery.CutterStudio.UserControlCutterStudioPresets>(() => new global::RhinoGold.Comandos.Jewellery.CutterStudio.UserControlCutterStudioPresets());
            Brep[] cutters = null;
            RhinoGoldHost.InHost(Gems(0, 4), tool.Open, tool.Input(c =>
                {
                    PanelInput.Field<System.Windows.Forms.Button>(c, "ButtonPreview", typeof(global::RhinoGold.UI.Controls.RhinoGoldPresetsUserControl)).PerformClick();
                    var worker = PanelInput.Field<System.ComponentModel.BackgroundWorker>(c, "_backgroundWorker");
                    for (int i = 0; i < 600 && worker.IsBusy; i++) { System.Threading.Thread.Sleep(50); System.Windows.Forms.Application.DoEvents(); }
                }), tool.Accept,
                new Action(() => cutters = Doc.Objects.OfType<global::EvroTra.Objects.CutterObject>().Select(o => (Brep)o.Geometry).ToArray()));
            // One closed cutter as wide as each 2 mm gem, under it.
            Assert.Equal(new[] { 0.0, 4 }, cutters.Select(c => Math.Round(c.GetBoundingBox(true).Center.X, 3)).OrderBy(x => x));
            Assert.All(cutters, c => Assert.True(c.IsSolid));
            Assert.All(cutters, c => Assert.Equal(2, c.GetBoundingBox(true).Diagonal.X, 3));
        }

        [Fact]
        public void Cutter_studio_s_cutter_reaches_the_culet_of_its_gem()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Jewellery.CutterStudio.UserControlCutterStudioPresets>(() => new global::RhinoGold.Comandos.Jewellery.CutterStudio.UserControlCutterStudioPresets());
            BoundingBox gem = BoundingBox.Empty, cutter = BoundingBox.Empty;
            RhinoGoldHost.InHost(new Action(() =>
                {
                    var gemObject = new global::EvroTra.Objects.GemObject(global::EvroTra.Kernel.LibraryGemTemplates.GetGem("Round", 3.2));
                    Doc.Objects.AddRhinoObject(gemObject);
                    Doc.Objects.Select(gemObject.Id);
                }), tool.Open, tool.Input(c =>
                {
                    PanelInput.Field<System.Windows.Forms.Button>(c, "ButtonPreview", typeof(global::RhinoGold.UI.Controls.RhinoGoldPresetsUserControl)).PerformClick();
                    var worker = PanelInput.Field<System.ComponentModel.BackgroundWorker>(c, "_backgroundWorker");
                    for (int i = 0; i < 600 && worker.IsBusy; i++) { System.Threading.Thread.Sleep(50); System.Windows.Forms.Application.DoEvents(); }
                }), tool.Accept,
                new Action(() =>
                {
                    gem = Doc.Objects.OfType<global::EvroTra.Objects.GemObject>().Single().Geometry.GetBoundingBox(true);
                    cutter = Doc.Objects.OfType<global::EvroTra.Objects.CutterObject>().Single().Geometry.GetBoundingBox(true);
                }));
            Assert.True(cutter.Min.Z < gem.Min.Z, cutter.Min.Z + " is not below the culet at " + gem.Min.Z);
        }

        /// <summary>The top size widens the cutter's top section where it is: previewed at 100 % and then at 200 %, the cutter
        /// reaches as high (less the half girdle the sections are dropped by, which their sizes scale too: 0.03 mm here).</summary>
        [Fact]
        public void Cutter_studio_s_top_size_keeps_the_height_of_its_top()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Jewellery.CutterStudio.UserControlCutterStudioPresets>(() => new global::RhinoGold.Comandos.Jewellery.CutterStudio.UserControlCutterStudioPresets());
            var tops = new double[2];
            RhinoGoldHost.InHost(Gems(0), tool.Open, tool.Input(c =>
                {
                    for (int i = 0; i < 2; i++)
                    {
                        PanelInput.Field<System.Windows.Forms.NumericUpDown>(c, "topSizeInput").Value = 100 * (i + 1);
                        PanelInput.Field<System.Windows.Forms.Button>(c, "ButtonPreview", typeof(global::RhinoGold.UI.Controls.RhinoGoldPresetsUserControl)).PerformClick();
                        var worker = PanelInput.Field<System.ComponentModel.BackgroundWorker>(c, "_backgroundWorker");
                        for (int j = 0; j < 600 && worker.IsBusy; j++) { System.Threading.Thread.Sleep(50); System.Windows.Forms.Application.DoEvents(); }
                        tops[i] = PanelInput.Field<System.Collections.Generic.List<global::EvroTra.Geometry.Cutter>>(c, "_cuttersList").Single().Brep().GetBoundingBox(true).Max.Z;
                    }
                }), tool.Accept);
            Assert.InRange(tops[1], tops[0] - 0.05, tops[0] + 0.05);
        }

        /// <summary>Cutters made under gems at 0 and 4, then the cutter at 0 selected with the gem at 4 (not its mother): the
        /// editor loads them and opens on its Advanced panel.</summary>
        [Fact]
        public void Cutter_studio_edits_a_cutter_selected_with_another_gem()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Jewellery.CutterStudio.UserControlCutterStudioPresets>(() => new global::RhinoGold.Comandos.Jewellery.CutterStudio.UserControlCutterStudioPresets());
            bool advanced = false;
            RhinoGoldHost.InHost(Gems(0, 4), tool.Open, tool.Input(c =>
                {
                    PanelInput.Field<System.Windows.Forms.Button>(c, "ButtonPreview", typeof(global::RhinoGold.UI.Controls.RhinoGoldPresetsUserControl)).PerformClick();
                    var worker = PanelInput.Field<System.ComponentModel.BackgroundWorker>(c, "_backgroundWorker");
                    for (int i = 0; i < 600 && worker.IsBusy; i++) { System.Threading.Thread.Sleep(50); System.Windows.Forms.Application.DoEvents(); }
                }), tool.Accept, new Action(() =>
                {
                    Doc.Objects.UnselectAll();
                    Doc.Objects.Select(Doc.Objects.OfType<global::EvroTra.Objects.CutterObject>().Single(o => o.Geometry.GetBoundingBox(true).Center.X < 2).Id);
                    Doc.Objects.Select(Doc.Objects.OfType<global::EvroTra.Objects.GemObject>().Single(o => o.Geometry.GetBoundingBox(true).Center.X > 2).Id);
                }), tool.Open, tool.Input(c => advanced = PanelInput.Field<DevComponents.DotNetBar.TabControl>(c, "tabControlMain", typeof(global::RhinoGold.UI.Controls.RhinoGoldPresetsUserControl)).SelectedPanel
                    == PanelInput.Field<DevComponents.DotNetBar.TabControlPanel>(c, "tabControlPanelAdvanced", typeof(global::RhinoGold.UI.Controls.RhinoGoldPresetsUserControl))), tool.Accept);
            Assert.True(advanced);
        }

        [Fact]
        public void Head_studio_advanced_joins_the_head_pieces_into_one()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Jewellery.HeadStudio.HeadStudioElementsCtrl>(() => new global::RhinoGold.Comandos.Jewellery.HeadStudio.HeadStudioElementsCtrl());
            Brep head = null;
            RhinoGoldHost.InHost(Gems(0), tool.Open, tool.Input(PanelInput.Advanced), tool.Accept,
                new Action(() => head = (Brep)Doc.Objects.OfType<global::EvroTra.Objects.HeadObject>().Single().Geometry));
            // The default head's four prongs and its ring, round the gem's centre.
            Assert.Equal(5, Mesh.CreateFromBrep(head)[0].DisjointMeshCount);
            Assert.Equal(new[] { 0.0, 0 }, new[] { head.GetBoundingBox(true).Center.X, head.GetBoundingBox(true).Center.Y }.Select(v => Math.Round(v, 3)));
        }

        /// <summary>A head made with 6 prongs, selected and edited: its editor shows the 6 prongs, and 5 typed replaces the head with one of 5 prongs and its ring, shown.</summary>
        [Fact]
        public void Head_studio_editor_shows_the_heads_prongs_and_replaces_it()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Jewellery.HeadStudio.HeadStudioElementsCtrl>(() => new global::RhinoGold.Comandos.Jewellery.HeadStudio.HeadStudioElementsCtrl());
            Func<System.Windows.Forms.Control, DevComponents.Editors.IntegerInput> prongs = c => PanelInput.Field<DevComponents.Editors.IntegerInput>(PanelInput.Field<object>(c, "headStudioControl"), "prongCountInput");
            int shown = 0;
            global::EvroTra.Objects.HeadObject[] heads = null;
            RhinoGoldHost.InHost(Gems(0), tool.Open, tool.Input(c => { PanelInput.Advanced(c); prongs(c).Value = 6; }), tool.Accept,
                PanelInput.SelectOnly(o => o is global::EvroTra.Objects.HeadObject), tool.EditSelected(ids => new global::RhinoGold.Comandos.Jewellery.HeadStudio.HeadStudioElementsCtrl(ids)),
                tool.Input(c => { shown = prongs(c).Value; prongs(c).Value = 5; }), tool.Accept,
                new Action(() => heads = Doc.Objects.OfType<global::EvroTra.Objects.HeadObject>().ToArray()));
            Assert.Equal(6, shown);
            Assert.True(Assert.Single(heads).Visible);
            Assert.Equal(6, Mesh.CreateFromBrep((Brep)heads[0].Geometry)[0].DisjointMeshCount);
        }

        /// <summary>Three gems on the Advanced tab, modify-all on (the default): a ring edit that ends on the first head gives
        /// the other two the same rings.</summary>
        [Fact]
        public void Head_studio_ring_edit_with_modify_all_gives_every_head_the_same_rings()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Jewellery.HeadStudio.HeadStudioElementsCtrl>(() => new global::RhinoGold.Comandos.Jewellery.HeadStudio.HeadStudioElementsCtrl());
            double[] rails = null;
            RhinoGoldHost.InHost(Gems(0, 4, 8), tool.Open, tool.Input(c =>
            {
                PanelInput.Advanced(c);
                var editor = PanelInput.Field<global::RhinoGold.Comandos.Jewellery.HeadStudio.HeadUndoRedo>(PanelInput.Field<object>(c, "headStudioControl"), "headEditor");
                var heads = editor.GetHeads();
                editor.UpdateRings(heads[0], null);
                rails = heads.Select(h =>
                {
                    System.Collections.Generic.List<global::EvroTra.Geometry.Head.HeadProngs.HeadProngParameters> prongs;
                    System.Collections.Generic.List<global::EvroTra.Geometry.Head.HeadRingParameters> rings;
                    h.GetCurrentParameters(out prongs, out rings);
                    return Math.Round(rings[0].RailDiameter, 6);
                }).ToArray();
            }), tool.Accept);
            Assert.Equal(3, rails.Length);
            Assert.All(rails, r => Assert.Equal(rails[0], r));
        }

        [Fact]
        public void Signet_ring_makes_a_closed_ring_round_the_finger_size()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Jewellery.Signet_Ring.UserControlSignetRing>(() => new global::RhinoGold.Comandos.Jewellery.Signet_Ring.UserControlSignetRing());
            Brep ring = null;
            RhinoGoldHost.InHost(tool.Open, tool.Input(PanelInput.Advanced), tool.Accept,
                new Action(() => ring = (Brep)Doc.Objects.OfType<global::EvroTra.Objects.SignetRingObject>().Single().Geometry));
            // The panel's defaults: 15.3 mm finger, a 10 mm high top 3 mm above it.
            var box = ring.GetBoundingBox(true);
            Assert.True(ring.IsSolid);
            Assert.Equal(new[] { -7.65, 10.65, 10 }, new[] { box.Min.Z, box.Max.Z, box.Diagonal.Y }.Select(v => Math.Round(v, 3)));
        }

        /// <summary>A gem made on a 6 mm circle, then edited and accepted unchanged: the same gem, 6 mm wide and 60 % of that high.</summary>
        [Fact]
        public void Gem_creator_editor_keeps_the_gem_s_size_and_proportions()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Gems.GemCreator.UserControlGemCreator>(() => new global::RhinoGold.Comandos.Gems.GemCreator.UserControlGemCreator());
            BoundingBox[] gems = null;
            RhinoGoldHost.InHost(AddSelected(new Circle(3).ToNurbsCurve()), tool.Open, tool.Accept,
                PanelInput.SelectOnly(o => o is global::EvroTra.Objects.CustomGemObject),
                tool.EditSelected(ids => new global::RhinoGold.Comandos.Gems.GemCreator.UserControlGemCreator(ids)), tool.Accept,
                new Action(() => gems = Added(ObjectType.Brep)));
            var gem = Assert.Single(gems);
            Assert.Equal(6, gem.Diagonal.X, 3);
            Assert.Equal(0.6 * 6, gem.Diagonal.Z, 3);
        }
    }
}
