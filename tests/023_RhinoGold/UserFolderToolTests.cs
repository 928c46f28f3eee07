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

        /// <summary>Diameter 18, height 5 (the band y -2.5 to 2.5), 9 x 1 copies: the row of patterns fills the band.</summary>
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
                new Action(() => { foreach (var part in PanelInput.Field<EvroTra.Geometry.Basket.Basket>(ring.Control, "basket").Parts.Skip(1)) row.Union(part.GetBoundingBox(true)); }));
            Assert.Equal(new[] { -2.5, 2.5 }, new[] { row.Min.Y, row.Max.Y }.Select(v => Math.Round(v, 2)));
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

        /// <summary>A 4 mm gem (its girdle 2 round), the basket 4 x 2 copies, 2 high, the copies 0.5 apart and the rows 0.2, interpolated,
        /// 0.5 thick, smoothed by 0.5 (its curve 2.5 round), 0.1 free at the top and 0.2 at the bottom, bulging 0.3: each copy fills
        /// its share of the curve less the gap (39.3 degrees either side of its place) bent along it, and its share of the band
        /// between the offsets less the gap between rows (0.75 high), standing 0.5 out and bulging out to the band's middle.</summary>
        [Fact]
        public void Basket_sizes_its_copies_to_its_band_with_their_gaps_thickness_and_offsets()
        {
            var basket = new ToolPanel<global::RhinoGold.Comandos.Jewellery.Basket.BasketUserControl>(() => new global::RhinoGold.Comandos.Jewellery.Basket.BasketUserControl());
            BoundingBox[] parts = null;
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
                    }), basket.Accept, Until<BasketObject>(),
                    new Action(() => parts = PanelInput.Field<EvroTra.Geometry.Basket.Basket>(basket.Control, "basket").Parts.Select(b => b.GetBoundingBox(true)).ToArray()));
            Assert.Equal(1 + 4 * 2, parts.Length);
            // the band round the smoothed curve, 0.3 out at its middle
            Assert.Equal(new[] { 2.8, -2.0 }, new[] { parts[0].Max.X, parts[0].Min.Z }.Select(v => Math.Round(v, 2)));
            // the first copy of the top row, on the curve's start (+x): from the curve and its bulge 0.1 down at 39.3 degrees (2.557 cos 39.3)
            // to 2.5 + 0.5 + the bulge 0.85 down (0.3 x 4 x 0.425 x 0.575) out, as far either side, z -0.1 to -0.85
            Assert.Equal(new[] { 1.98, -2.07, -0.85, 3.29, 2.07, -0.1 }, new[] { parts[1].Min.X, parts[1].Min.Y, parts[1].Min.Z, parts[1].Max.X, parts[1].Max.Y, parts[1].Max.Z }.Select(v => Math.Round(v, 2)));
            // the first copy of the second row: 0.2 below the first, down to 0.2 above the band's foot
            Assert.Equal(new[] { -1.8, -1.05 }, new[] { parts[5].Min.Z, parts[5].Max.Z }.Select(v => Math.Round(v, 2)));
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
    }
}
