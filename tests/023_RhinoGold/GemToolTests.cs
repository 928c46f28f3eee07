using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EvroTra;
using EvroTra.Geometry;
using EvroTra.Objects;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using Xunit;

namespace Tests.RhinoGold
{
    /// <summary>The gem and setting panel tools behind their licence check (see <see cref="ToolPanel{T}"/>): each reaches its result from its input.</summary>
    [Collection("RhinoGold")]
    public class GemToolTests : ToolTestClass
    {
        static RhinoDoc Doc => RhinoDoc.ActiveDoc;

        /// <summary>Adds and selects a gem of the library's default cut (the installed round one) with its girdle at (x, y, 0), size times its default measures.</summary>
        static Action Gem(double x, double size = 1, double y = 0) => () =>
        {
            var cut = Kernel.LibraryGemTemplates.GetDefaultTemplate();
            GemSize sizes;
            cut.GetDefaultSizes(out sizes);
            sizes.XGirdle *= size;
            sizes.YGirdle *= size;
            var gem = new GemObject(new Gem(new Plane(new Point3d(x, y, 0), Vector3d.ZAxis), cut, sizes));
            Doc.Objects.AddRhinoObject(gem);
            Doc.Objects.Select(gem.Id);
        };

        static BoundingBox Box(RhinoObject o) => o.Geometry.GetBoundingBox(true);

        /// <summary>The defaults: a cabochon 3 by 5, its dome reaching the height box's 2.</summary>
        [Fact]
        public void Cabochon_with_its_defaults_adds_a_3_by_5_cabochon_2_high()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Gems.Cabochon.CabochonUserControl>(() => new global::RhinoGold.Comandos.Gems.Cabochon.CabochonUserControl());
            RhinoObject[] added = null;
            RhinoGoldHost.InHost(tool.Open, tool.Accept, new Action(() => added = Doc.Objects.ToArray()));
            var size = Box(Assert.IsType<CabochonObject>(Assert.Single(added))).Diagonal;
            Assert.Equal(new[] { 3.0, 5, 2 }, new[] { size.X, size.Y, size.Z }.Select(v => Math.Round(v, 2)));
        }

        [Fact]
        public void Gems_map_of_two_gems_adds_their_outlines_and_a_legend_dot_for_each_size()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Gems.GemMap.GemsMapControl>(() => new global::RhinoGold.Comandos.Gems.GemMap.GemsMapControl());
            BoundingBox[] gems = null, outlines = null;
            int dots = 0;
            RhinoGoldHost.InHost(Gem(0), Gem(10, 2), tool.Open, tool.Accept, new Action(() =>
            {
                gems = Doc.Objects.OfType<GemObject>().Select(Box).ToArray();
                outlines = Doc.Objects.Where(o => o.ObjectType == ObjectType.Curve).Select(Box).ToArray();
                dots = Doc.Objects.Count(o => o.ObjectType == ObjectType.TextDot);
            }));
            Assert.Equal(gems.Select(b => new[] { b.Min.X, b.Min.Y, b.Max.X, b.Max.Y }), outlines.Select(b => new[] { b.Min.X, b.Min.Y, b.Max.X, b.Max.Y }));
            Assert.Equal(2, dots);
        }

        [Fact]
        public void Pearl_at_a_picked_point_adds_the_pearl_its_cap_and_its_wire_there()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Gems.Pearls.UserControlPearl>(() => new global::RhinoGold.Comandos.Gems.Pearls.UserControlPearl());
            RhinoObject[] added = null;
            RhinoGoldHost.InHost(tool.Open, tool.Input(c => PanelInput.Find<Button>(c, "toolbuttonXInsertToPlaneOrigin").PerformClick()), "5,6,0", tool.Accept, new Action(() => added = Doc.Objects.ToArray()));
            Assert.Equal(3, added.Length);
            Assert.IsType<PearlObject>(added[0]);
            Assert.All(added, o => Assert.Equal(0, new Point2d(Box(o).Center.X, Box(o).Center.Y).DistanceTo(new Point2d(5, 6)), 5));
        }

        [Fact]
        public void Bezel_studio_on_two_gems_adds_a_bezel_round_each()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Jewellery.BezelStudio.UserControlBezelStudio>(() => new global::RhinoGold.Comandos.Jewellery.BezelStudio.UserControlBezelStudio());
            BoundingBox[] gems = null, bezels = null;
            RhinoGoldHost.InHost(Gem(0), Gem(10), tool.Open, tool.Accept, new Action(() =>
            {
                gems = Doc.Objects.OfType<GemObject>().Select(Box).ToArray();
                bezels = Doc.Objects.OfType<BezelObject>().Select(Box).ToArray();
            }));
            Assert.Equal(2, bezels.Length);
            Assert.All(gems.Zip(bezels, (g, b) => new { g, b }), p =>
            {
                Assert.Equal(p.g.Center.X, p.b.Center.X, 6);
                Assert.True(p.b.Max.X > p.g.Max.X && p.b.Min.X < p.g.Min.X);
            });
        }

        /// <summary>Its height typed 2.4 in the bezel's editor: the editor opened again on the bezel shows 2.4, and the bezel is replaced, shown.</summary>
        [Fact]
        public void Bezel_editor_shows_the_height_typed_in_the_last_edit()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Jewellery.BezelStudio.UserControlBezelStudio>(() => new global::RhinoGold.Comandos.Jewellery.BezelStudio.UserControlBezelStudio());
            Func<System.Collections.Generic.List<Guid>, global::RhinoGold.Comandos.Jewellery.BezelStudio.UserControlBezelStudio> editor = ids => new global::RhinoGold.Comandos.Jewellery.BezelStudio.UserControlBezelStudio();
            decimal shown = 0;
            RhinoObject[] bezels = null;
            RhinoGoldHost.InHost(Gem(0), tool.Open, tool.Accept, PanelInput.SelectOnly(o => o is BezelObject), tool.EditSelected(editor),
                tool.Input(c => PanelInput.Field<NumericUpDown>(c, "HeightNumeric").Value = 2.4m), tool.Accept, PanelInput.SelectOnly(o => o is BezelObject), tool.EditSelected(editor),
                tool.Input(c => shown = PanelInput.Field<NumericUpDown>(c, "HeightNumeric").Value), tool.Accept, new Action(() => bezels = Doc.Objects.OfType<BezelObject>().ToArray()));
            Assert.Equal(2.4m, Math.Round(shown, 3));
            Assert.True(Assert.Single(bezels).Visible);
        }

        /// <summary>A bezel preset saved to a file, and its click in the panel (the preset list's double click on it); typed as a
        /// plain control, so that no plug-in type is named before the plug-in resolves.</summary>
        static Action<Control> BezelPreset() => c =>
        {
            // Written in the host, where the library the bezel's default cutters read is loaded.
            var preset = new EvroTra.Presets.BezelPreset("Bezel", System.IO.Path.Combine(System.IO.Path.GetTempPath(), "Tests.BezelPreset"), null, NewBezelParameters.Default, null);
            preset.Save();
            var type = typeof(global::RhinoGold.UI.Controls.RhinoGoldPresetsUserControl);
            type.GetField("_presetPath", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(c, preset.FilePath);
            type.GetMethod("PresetClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, null);
        };

        /// <summary>The user's gem selected after the panel opened, a preset clicked with the panel's gem selector empty, then
        /// the panel cancelled: the user's gem stays in the document.</summary>
        [Fact]
        public void Bezel_studio_cancelled_after_a_preset_on_the_selected_gem_keeps_the_gem()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Jewellery.BezelStudio.UserControlBezelStudio>(() => new global::RhinoGold.Comandos.Jewellery.BezelStudio.UserControlBezelStudio());
            var preset = BezelPreset();
            Guid gem = Guid.Empty;
            bool kept = false;
            RhinoGoldHost.InHost(Gem(0), new Action(() => gem = Doc.Objects.OfType<GemObject>().Single().Id), PanelInput.SelectOnly(o => false), tool.Open,
                PanelInput.SelectOnly(o => o is GemObject), tool.Input(preset), tool.Input(c => c.KillControl(false)),
                new Action(() => kept = Doc.Objects.Find(gem) is GemObject));
            Assert.True(kept);
        }

        /// <summary>A preset clicked twice with no gem (each click makes the preset's gem anew), then accepted: the bezel is on
        /// the gem left in the document.</summary>
        [Fact]
        public void Bezel_studio_preset_clicked_twice_without_gems_puts_the_bezel_on_the_gem_left()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Jewellery.BezelStudio.UserControlBezelStudio>(() => new global::RhinoGold.Comandos.Jewellery.BezelStudio.UserControlBezelStudio());
            var preset = BezelPreset();
            Guid gem = Guid.Empty, mother = Guid.Empty;
            RhinoGoldHost.InHost(tool.Open, tool.Input(preset), tool.Input(preset), tool.Accept, new Action(() =>
            {
                gem = Doc.Objects.OfType<GemObject>().Single().Id;
                mother = Doc.Objects.OfType<BezelObject>().Single().GetMotherID();
            }));
            Assert.Equal(gem, mother);
        }

        /// <summary>One cutter typed on a 2 mm gem, width 1, height 0.8 and height position -0.5 (mm): it runs from the gem's
        /// centre out through the wall, round in the library's default curve, 1 across, 0.8 high, its middle 0.5 under the
        /// girdle; typed not to the centre and a triangle drawn in world XY with its point down picked as its shape, it starts
        /// at the wall's inner side, a triangle across, its point down.</summary>
        [Fact]
        public void Bezel_studio_cutter_runs_from_the_centre_or_the_wall_in_the_shape_picked()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Jewellery.BezelStudio.UserControlBezelStudio>(() => new global::RhinoGold.Comandos.Jewellery.BezelStudio.UserControlBezelStudio());
            var cutters = new Brep[2];
            double inner = 0, outer = 0;
            BoundingBox typed = BoundingBox.Empty;
            Func<Brep> cutter = () =>
            {
                var bezel = PanelInput.Field<System.Collections.Generic.List<global::EvroTra.UI.Geometry.BezelUI>>(tool.Control, "bezelUIs")[0].Bezel;
                var wall = new[] { bezel.Parameters.P1, bezel.Parameters.P2, bezel.Parameters.P3, bezel.Parameters.P4, bezel.Parameters.P5, bezel.Parameters.P6 }.Select(p => p.X * bezel.Gem.GetX()).ToArray();
                inner = wall.Min();
                outer = wall.Max();
                return Assert.Single(bezel.Cutters);
            };
            var triangle = new PolylineCurve(new[] { new Point3d(-1, 0, 0), new Point3d(1, 0, 0), new Point3d(0, -2, 0), new Point3d(-1, 0, 0) });
            RhinoGoldHost.InHost(Gem(0, 2), tool.Open, tool.Input(c =>
                {
                    foreach (var input in new[] { ("prongSizeInput", 1m), ("cutterDepthInput", 1m), ("gemSpacingInput", 0.8m), ("bezelHeightInput", -0.5m) })
                        PanelInput.Field<NumericUpDown>(c, input.Item1).Value = input.Item2;
                }), new Action(() => typed = (cutters[0] = cutter()).GetBoundingBox(true)),
                tool.Input(c =>
                {
                    PanelInput.Field<global::RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry>(c, "baseCurveSelector").BaseCurve = new RGCurve(triangle, RGCurve.CurveType.BaseCurve, "Triangle");
                    PanelInput.Field<DevComponents.DotNetBar.Controls.SwitchButton>(c, "uniformSizeSwitch").Value = true;
                }), new Action(() => cutters[1] = cutter()), tool.Accept);
            // Its reach from the gem's axis along the gem plane's X (the first cutter's way): from the centre, then from the
            // inner side, out to the wall's outside.
            Assert.Equal(new[] { 0, Math.Round(outer, 6), Math.Round(inner, 6), Math.Round(outer, 6) }, cutters.Select(b => b.GetBoundingBox(true))
                .SelectMany(box => new[] { Math.Min(Math.Abs(box.Min.X), Math.Abs(box.Max.X)), Math.Max(Math.Abs(box.Min.X), Math.Abs(box.Max.X)) }).Select(x => Math.Round(x, 6)));
            // Across (Y) at its top and bottom: the round one meets both in a point, the triangle its bottom, its base spans
            // its top (but for the sampling of its corners).
            var spans = cutters.Select(b =>
            {
                var points = Mesh.CreateFromBrep(b)[0].Vertices.Select(v => (Point3d)v).ToArray();
                var box = new BoundingBox(points);
                Func<double, double> span = z => points.Where(q => Math.Abs(q.Z - z) < 1e-6).Select(q => q.Y).DefaultIfEmpty().Max() - points.Where(q => Math.Abs(q.Z - z) < 1e-6).Select(q => q.Y).DefaultIfEmpty().Min();
                return new[] { span(box.Max.Z) / box.Diagonal.Y, span(box.Min.Z) / box.Diagonal.Y };
            }).ToArray();
            Assert.All(spans[0].Concat(spans[1].Skip(1)), v => Assert.InRange(v, 0, 0.05));
            Assert.InRange(spans[1][0], 0.9, 1);
            // The typed sizes in mm: across (Y), up (Z) and the height of its middle.
            Assert.Equal(new[] { 1, 0.8, -0.5 }, new[] { typed.Diagonal.Y, typed.Diagonal.Z, typed.Center.Z }.Select(v => Math.Round(v, 6)));
        }

        /// <summary>A pave made from three gems on a plate, then edited (gap 0.3): its editor holds the pave's three nodes, and the pave is replaced with its three gems, all shown.</summary>
        [Fact]
        public void Pave_editor_holds_the_paves_nodes_and_replaces_it_with_its_gems_shown()
        {
            Guid plate = Guid.Empty;
            var tool = new ToolPanel<global::RhinoGold.Comandos.Gems.PaveAutomatic.AdvancedPaveUserControl>(() =>
                new global::RhinoGold.Comandos.Gems.PaveAutomatic.AdvancedPaveUserControl(Doc.Objects.OfType<GemObject>().Select(g => g.Id).ToList(), plate));
            int nodes = -1;
            RhinoObject[] paves = null, gems = null;
            RhinoGoldHost.InHost(Gem(0), Gem(10), Gem(20),
                new Action(() => plate = Doc.Objects.AddBrep(Brep.CreateFromCornerPoints(new Point3d(-10, -10, 0), new Point3d(30, -10, 0), new Point3d(30, 10, 0), new Point3d(-10, 10, 0), 0.001))),
                tool.Open, tool.Accept, PanelInput.SelectOnly(o => o is PaveObject), tool.EditSelected(ids => new global::RhinoGold.Comandos.Gems.PaveAutomatic.AdvancedPaveUserControl(ids[0])),
                tool.Input(c =>
                {
                    nodes = PanelInput.Field<global::EvroTra.Geometry.Pave.AdvancedPave>(c, "advancedPave").Nodes.Count;
                    PanelInput.Field<NumericUpDown>(c, "gapInput").Value = 0.3m;
                }), tool.Accept, new Action(() =>
                {
                    paves = Doc.Objects.OfType<PaveObject>().ToArray();
                    gems = Doc.Objects.OfType<GemObject>().ToArray();
                }));
            Assert.Equal(3, nodes);
            var pave = Assert.Single(paves.Cast<PaveObject>());
            Assert.Equal(new[] { 3, 0.3 }, new[] { pave.Nodes.Count, pave.Gap });
            Assert.Equal(3, gems.Length);
            Assert.All(paves.Concat(gems), o => Assert.True(o.Visible));
        }

        /// <summary>A pave made with gap 0.25, opened in its editor and accepted unchanged, keeps its gap.</summary>
        [Fact]
        public void Pave_editor_accepted_unchanged_keeps_the_paves_gap()
        {
            Guid plate = Guid.Empty;
            var tool = new ToolPanel<global::RhinoGold.Comandos.Gems.PaveAutomatic.AdvancedPaveUserControl>(() =>
                new global::RhinoGold.Comandos.Gems.PaveAutomatic.AdvancedPaveUserControl(Doc.Objects.OfType<GemObject>().Select(g => g.Id).ToList(), plate));
            double gap = 0;
            RhinoGoldHost.InHost(Gem(0), Gem(10),
                new Action(() => plate = Doc.Objects.AddBrep(Brep.CreateFromCornerPoints(new Point3d(-10, -10, 0), new Point3d(20, -10, 0), new Point3d(20, 10, 0), new Point3d(-10, 10, 0), 0.001))),
                tool.Open, tool.Input(c => PanelInput.Field<NumericUpDown>(c, "gapInput").Value = 0.25m), tool.Accept, PanelInput.SelectOnly(o => o is PaveObject),
                tool.EditSelected(ids => new global::RhinoGold.Comandos.Gems.PaveAutomatic.AdvancedPaveUserControl(ids[0])), tool.Accept,
                new Action(() => gap = Doc.Objects.OfType<PaveObject>().Single().Gap));
            Assert.Equal(0.25, gap);
        }

        /// <summary>A plate picked, the border distance typed 0.5: the panel stays usable (a gem is picked at 2,3), and the pave keeps that border.</summary>
        [Fact]
        public void Pave_with_a_typed_border_distance_stays_usable_and_keeps_the_border()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Gems.PaveAutomatic.AdvancedPaveUserControl>(() => new global::RhinoGold.Comandos.Gems.PaveAutomatic.AdvancedPaveUserControl());
            bool usable = false;
            PaveObject pave = null;
            RhinoGoldHost.InHost(new Action(() => Doc.Objects.AddBrep(Brep.CreateFromCornerPoints(new Point3d(-10, -10, 0), new Point3d(10, -10, 0), new Point3d(10, 10, 0), new Point3d(-10, 10, 0), 0.001))),
                tool.Open, PanelInput.SelectOnly(o => o.ObjectType == ObjectType.Brep), tool.Input(c => PanelInput.Click(PanelInput.Field<Control>(c, "geometrySelector"))), "sel",
                tool.Input(c => PanelInput.Field<NumericUpDown>(c, "angleInput").Value = 0.5m),
                tool.Input(c =>
                {
                    usable = !PanelInput.Field<Control>(c, "progressBar").Enabled && PanelInput.Field<Button>(c, "previewButton").Enabled && PanelInput.Field<Button>(c, "pickPointButton").Enabled;
                    PanelInput.Field<Button>(c, "pickPointButton").PerformClick();
                }), "2,3,0", "", tool.Accept, new Action(() => pave = Doc.Objects.OfType<PaveObject>().Single()));
            Assert.True(usable);
            Assert.Equal(new Point3d(2, 3, 0), Assert.Single(pave.Nodes));
            Assert.Equal(0.5, pave.DistToBord);
        }

        /// <summary>
        /// A plate picked, its inputs typed: no expand steps, 2 collapse steps, union factor 0.5, magnet off, mirrored in X and Y.
        /// Gems picked at 1,3 and 3.3,3 stay there (no magnet), each mirrored to the four quarters; the preview lays no row and
        /// collapses twice, each gem moving a quarter of its opening to each linked gem (the union 0.75 reaching the 0.7
        /// between 1 and 3.3): to 1.05 and 3.0125.
        /// </summary>
        [Fact]
        public void Pave_preview_follows_its_typed_steps_union_factor_magnet_and_mirrors()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Gems.PaveAutomatic.AdvancedPaveUserControl>(() => new global::RhinoGold.Comandos.Gems.PaveAutomatic.AdvancedPaveUserControl());
            PaveObject pave = null;
            RhinoGoldHost.InHost(new Action(() => Doc.Objects.AddBrep(Brep.CreateFromCornerPoints(new Point3d(-10, -10, 0), new Point3d(10, -10, 0), new Point3d(10, 10, 0), new Point3d(-10, 10, 0), 0.001))),
                tool.Open, PanelInput.SelectOnly(o => o.ObjectType == ObjectType.Brep), tool.Input(c => PanelInput.Click(PanelInput.Field<Control>(c, "geometrySelector"))), "sel",
                tool.Input(c =>
                {
                    PanelInput.Field<DevComponents.Editors.IntegerInput>(c, "rowCountInput").Value = 0;
                    PanelInput.Field<DevComponents.Editors.IntegerInput>(c, "collapseStepInput").Value = 2;
                    PanelInput.Field<DevComponents.Editors.DoubleInput>(c, "maxLengthFactorInput").Value = 0.5;
                    foreach (var toggle in new[] { "magnetButton", "duplicateButton", "deleteButton" })
                        PanelInput.Field<Button>(c, toggle).PerformClick();
                    PanelInput.Field<Button>(c, "pickPointButton").PerformClick();
                }), "1,3,0", "3.3,3,0", "", tool.Input(c => PanelInput.Field<Button>(c, "previewButton").PerformClick()), tool.Accept,
                new Action(() => pave = Doc.Objects.OfType<PaveObject>().Single()));
            var expected = new[] { 1.05, 3.0125 }.SelectMany(x => new[] { new Point3d(x, 3, 0), new Point3d(x, -3, 0), new Point3d(-x, 3, 0), new Point3d(-x, -3, 0) });
            Assert.Equal(expected.OrderBy(p => p.X).ThenBy(p => p.Y), pave.Nodes.Select(p => new Point3d(Math.Round(p.X, 6), Math.Round(p.Y, 6), Math.Round(p.Z, 6))).OrderBy(p => p.X).ThenBy(p => p.Y));
            // A 14 by 10 plate filled by its default rows from two picks off their lattice, mirrored in Y: collapsed 60 steps, no
            // two gems come closer than the gap rim to rim, and each gem mirrored as laid (collapse 0) keeps its mirror.
            Func<int, PaveObject> filled = collapse =>
            {
                RhinoGoldHost.InHost(new Action(() => Doc.Objects.AddBrep(Brep.CreateFromCornerPoints(new Point3d(-7, -5, 0), new Point3d(7, -5, 0), new Point3d(7, 5, 0), new Point3d(-7, 5, 0), 0.001))),
                    tool.Open, PanelInput.SelectOnly(o => o.ObjectType == ObjectType.Brep), tool.Input(c => PanelInput.Click(PanelInput.Field<Control>(c, "geometrySelector"))), "sel",
                    tool.Input(c =>
                    {
                        PanelInput.Field<DevComponents.Editors.IntegerInput>(c, "collapseStepInput").Value = collapse;
                        PanelInput.Field<Button>(c, "deleteButton").PerformClick();
                        PanelInput.Field<Button>(c, "pickPointButton").PerformClick();
                    }), "0.37,0.21,0", "2.9,1.3,0", "", tool.Input(c => PanelInput.Field<Button>(c, "previewButton").PerformClick()), tool.Accept,
                    new Action(() => pave = Doc.Objects.OfType<PaveObject>().Single()));
                return pave;
            };
            Func<PaveObject, int, bool> mirrored = (f, i) => f.Nodes.Any(q => q.DistanceTo(new Point3d(-f.Nodes[i].X, f.Nodes[i].Y, f.Nodes[i].Z)) < 1e-6);
            var laid = filled(0);
            pave = filled(60);
            Assert.All(Enumerable.Range(0, pave.Nodes.Count).SelectMany(i => Enumerable.Range(0, i).Select(j => pave.Nodes[i].DistanceTo(pave.Nodes[j]) - pave.Radius[i] - pave.Radius[j])),
                gap => Assert.True(gap >= pave.Gap - 1e-9, gap.ToString()));
            Assert.Equal(laid.Nodes.Count, pave.Nodes.Count);
            Assert.All(Enumerable.Range(0, laid.Nodes.Count).Where(i => mirrored(laid, i)), i => Assert.True(mirrored(pave, i), pave.Nodes[i].ToString()));
        }

        /// <summary>
        /// A 14 by 10 trough of radius 9 (concave, then convex), filled by the default rows from three scattered picks: no two
        /// gems come closer than the gap rim to rim, and it takes about as many gems as the flat plate of the same size.
        /// </summary>
        [Fact]
        public void Pave_on_a_trough_fills_it_as_a_flat_plate()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Gems.PaveAutomatic.AdvancedPaveUserControl>(() => new global::RhinoGold.Comandos.Gems.PaveAutomatic.AdvancedPaveUserControl());
            PaveObject pave = null;
            var paves = new[] { 0, 9, -9 }.Select(r =>
            {
                var mesh = Mesh.CreateFromPlane(Plane.WorldXY, new Interval(-7, 7), new Interval(-5, 5), 28, 20);
                for (int i = 0; i < mesh.Vertices.Count && r != 0; i++)
                    mesh.Vertices.SetVertex(i, new Point3d(mesh.Vertices[i].X, r * Math.Sin(mesh.Vertices[i].Y / r), r * (1 - Math.Cos(mesh.Vertices[i].Y / r))));
                RhinoGoldHost.InHost(new Action(() => Doc.Objects.AddMesh(mesh)), tool.Open, PanelInput.SelectOnly(o => o.ObjectType == ObjectType.Mesh),
                    tool.Input(c => PanelInput.Click(PanelInput.Field<Control>(c, "geometrySelector"))), "sel",
                    tool.Input(c => PanelInput.Field<Button>(c, "pickPointButton").PerformClick()), "0.37,0.21,0", "2.9,1.3,0", "-3.6,-2.2,0", "",
                    tool.Input(c => PanelInput.Field<Button>(c, "previewButton").PerformClick()), tool.Accept, new Action(() => pave = Doc.Objects.OfType<PaveObject>().Single()));
                return pave;
            }).ToArray();
            Assert.All(paves, f => Assert.All(Enumerable.Range(0, f.Nodes.Count).SelectMany(i => Enumerable.Range(0, i).Select(j => f.Nodes[i].DistanceTo(f.Nodes[j]) - f.Radius[i] - f.Radius[j])),
                gap => Assert.True(gap >= f.Gap - 1e-6, gap.ToString())));
            Assert.All(paves.Skip(1), f => Assert.InRange(f.Nodes.Count, paves[0].Nodes.Count * 0.9, paves[0].Nodes.Count * 1.1));
        }

        [Fact]
        public void Prongs_in_line_on_three_gems_adds_a_prong_between_each_two_and_at_both_ends()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Jewellery.ProngsInLine.UserControlProngsInLine>(() => new global::RhinoGold.Comandos.Jewellery.ProngsInLine.UserControlProngsInLine());
            double[] prongs = null;
            RhinoGoldHost.InHost(Gem(0), Gem(3), Gem(6), tool.Open, tool.Accept,
                new Action(() => prongs = Doc.Objects.OfType<ProngObject>().Select(o => Math.Round(Box(o).Center.X, 6)).OrderBy(x => x).ToArray()));
            Assert.Equal(new[] { -1.5, 1.5, 4.5, 7.5 }, prongs);
        }

        [Fact]
        public void Azure_cutters_of_gems_on_a_surface_add_a_cutter_under_each_gem_down_from_the_surface()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Jewellery.AzureCutters.AzureCuttersControl>(() => new global::RhinoGold.Comandos.Jewellery.AzureCutters.AzureCuttersControl());
            BoundingBox[] gems = null, cutters = null;
            RhinoGoldHost.InHost(Gem(0), Gem(2), Gem(1, 1, 1.7), Gem(3, 1, 1.7),
                new Action(() => Doc.Objects.AddBrep(Brep.CreateFromCornerPoints(new Point3d(-5, -5, 0), new Point3d(10, -5, 0), new Point3d(10, 10, 0), new Point3d(-5, 10, 0), 0.001))),
                tool.Open, PanelInput.SelectOnly(o => o.ObjectType == ObjectType.Brep), tool.Input(c => PanelInput.Click(PanelInput.Find<Control>(c, "selectGeometry_Surface"))), "sel",
                tool.Input(c => PanelInput.Find<Button>(c, "buttonXUpdate").PerformClick()), tool.Accept, new Action(() =>
                {
                    gems = Doc.Objects.OfType<GemObject>().Select(Box).ToArray();
                    cutters = Doc.Objects.Where(o => o.ObjectType == ObjectType.Brep).Skip(1).Select(Box).ToArray();
                }));
            Assert.Equal(gems.Select(b => new[] { b.Min.X, b.Min.Y, b.Max.X, b.Max.Y }), cutters.Select(b => new[] { b.Min.X, b.Min.Y, b.Max.X, b.Max.Y }));
            Assert.All(cutters, b => Assert.True(b.Max.Z == 0 && b.Min.Z < 0));
        }

        /// <summary>The same gems and surface, the cutters updated, then the panel's OK button: the cutters are added, one under each gem.</summary>
        [Fact]
        public void Azure_cutters_OK_button_adds_the_cutters()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Jewellery.AzureCutters.AzureCuttersControl>(() => new global::RhinoGold.Comandos.Jewellery.AzureCutters.AzureCuttersControl());
            int cutters = -1;
            RhinoGoldHost.InHost(Gem(0), Gem(2), Gem(1, 1, 1.7), Gem(3, 1, 1.7),
                new Action(() => Doc.Objects.AddBrep(Brep.CreateFromCornerPoints(new Point3d(-5, -5, 0), new Point3d(10, -5, 0), new Point3d(10, 10, 0), new Point3d(-5, 10, 0), 0.001))),
                tool.Open, PanelInput.SelectOnly(o => o.ObjectType == ObjectType.Brep), tool.Input(c => PanelInput.Click(PanelInput.Find<Control>(c, "selectGeometry_Surface"))), "sel",
                tool.Input(c => PanelInput.Find<Button>(c, "buttonXUpdate").PerformClick()), tool.Input(c => PanelInput.Find<Button>(c, "ButtonXOk").PerformClick()),
                new Action(() => cutters = Doc.Objects.Count(o => o.ObjectType == ObjectType.Brep) - 1));
            Assert.Equal(4, cutters);
        }

        [Fact]
        public void Copy_by_gems_puts_a_copy_of_the_object_on_each_target_gem_scaled_to_its_size()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Transform.CopyByGems.UserControlCopyByGems>(() => new global::RhinoGold.Comandos.Transform.CopyByGems.UserControlCopyByGems());
            BoundingBox[] copies = null;
            RhinoGoldHost.InHost(Gem(0), Gem(10), Gem(20, 2), new Action(() => Doc.Objects.AddBrep(Brep.CreateFromBox(new BoundingBox(-0.5, -0.5, 0.5, 0.5, 0.5, 1).GetCorners()))), tool.Open,
                PanelInput.SelectOnly(o => o is GemObject && Box(o).Center.X == 0), tool.Input(c => PanelInput.Click(PanelInput.Find<Control>(c, "selectObject"))), "sel",
                PanelInput.SelectOnly(o => o is GemObject && Box(o).Center.X > 0), tool.Input(c => PanelInput.Click(PanelInput.Find<Control>(c, "selectGems"))), "sel",
                PanelInput.SelectOnly(o => !(o is GemObject)), tool.Input(c => PanelInput.Click(PanelInput.Find<Control>(c, "selectTargets"))), "sel", tool.Accept,
                new Action(() => copies = Doc.Objects.Where(o => !(o is GemObject)).Skip(1).Select(Box).ToArray()));
            Assert.Equal(new[] { new BoundingBox(9.5, -0.5, 0.5, 10.5, 0.5, 1), new BoundingBox(19, -1, 1, 21, 1, 2) }.Select(b => new[] { b.Min, b.Max }), copies.Select(b => new[] { b.Min, b.Max }));
        }
    }
}
