using System;
using System.Linq;
using EvroTra;
using EvroTra.Objects;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using Xunit;

namespace Tests.RhinoGold
{
    /// <summary>Jewellery panel tools behind their licence check (see <see cref="ToolPanel{T}"/>) whose joined code had slips: each reaches its result from its input.</summary>
    [Collection("RhinoGold")]
    public class SlipToolTests : ToolTestClass
    {
        static RhinoDoc Doc => RhinoDoc.ActiveDoc;

        /// <summary>A selected circle of radius 3 in the world XY plane.</summary>
        static Action SelectedCircle => () => Doc.Objects.Select(Doc.Objects.AddCurve(new Circle(3).ToNurbsCurve()));

        /// <summary>Lets the window's events run until the condition holds (a tool's background compute).</summary>
        static Action Until(Func<bool> done) => () => PanelInput.Until(done);

        static T[] Added<T>() => Doc.Objects.OfType<T>().ToArray();

        [Fact]
        public void Gem_creator_makes_a_gem_on_the_selected_circle_with_the_default_gem_material()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Gems.GemCreator.UserControlGemCreator>(() => new global::RhinoGold.Comandos.Gems.GemCreator.UserControlGemCreator());
            double[] widths = null;
            string material = null;
            RhinoGoldHost.InHost(SelectedCircle, tool.Open, tool.Accept, new Action(() =>
            {
                var gems = Added<CustomGemObject>();
                widths = gems.Select(g => Math.Round(g.Geometry.GetBoundingBox(true).Diagonal.X, 1)).ToArray();
                material = Doc.Materials[gems[0].Attributes.MaterialIndex].Name;
            }));
            Assert.Equal(new[] { 6.0 }, widths);
            Assert.True(Kernel.LibraryMaterial.GetMaterialFromId(new Guid(material), out var gem) && gem.IsGem());
        }

        [Fact]
        public void Rope_along_the_selected_circle_has_the_default_metal()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Jewellery.Rope.UserControlRope>(() => new global::RhinoGold.Comandos.Jewellery.Rope.UserControlRope());
            RopeObject[] ropes = null;
            string material = null;
            RhinoGoldHost.InHost(SelectedCircle, tool.Open, tool.Accept, new Action(() =>
            {
                ropes = Added<RopeObject>();
                material = Doc.Materials[ropes[0].Attributes.MaterialIndex].Name;
            }));
            Assert.Single(ropes);
            Assert.True(Kernel.LibraryMaterial.GetMaterialFromId(new Guid(material), out var metal) && metal.IsMetal());
        }

        [Fact]
        public void Millgrain_sets_beads_along_the_selected_circle()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Jewellery.Millgrain.MillGrainCtrl>(() => new global::RhinoGold.Comandos.Jewellery.Millgrain.MillGrainCtrl());
            int beads = 0;
            RhinoGoldHost.InHost(SelectedCircle, tool.Open,
                Until(() => !((System.ComponentModel.BackgroundWorker)typeof(global::RhinoGold.Comandos.Jewellery.Millgrain.MillGrainCtrl)
                    .GetField("bw", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(tool.Control)).IsBusy),
                tool.Accept, new Action(() => beads = Doc.Objects.Where(o => o.ObjectType == ObjectType.Brep).Select(o => o.Geometry.GetBoundingBox(true))
                    .Count(b => Math.Abs(b.Diagonal.X - 2) < 0.01 && Math.Abs(((Vector3d)b.Center).Length - 3) < 0.01)));
            Assert.Equal(9, beads);
        }

        [Fact]
        public void Bail_and_old_text_pendant_are_added()
        {
            var bail = new ToolPanel<global::RhinoGold.Comandos.Jewellery.Bail.UserControlBail>(() => new global::RhinoGold.Comandos.Jewellery.Bail.UserControlBail());
            var pendant = new ToolPanel<global::RhinoGold.Comandos.Jewellery.TextPendant.OldTextPendantControl>(() => new global::RhinoGold.Comandos.Jewellery.TextPendant.OldTextPendantControl());
            int bails = 0, pendants = 0;
            RhinoGoldHost.InHost(bail.Open, bail.Input(PanelInput.Advanced), bail.Accept, pendant.Open, pendant.Accept, new Action(() =>
            {
                bails = Added<BailBrepObject>().Length;
                pendants = Added<TextPendantObject>().Length;
            }));
            Assert.Equal(1, bails);
            Assert.Equal(1, pendants);
        }

        [Fact]
        public void Gem_recognition_accepted_before_a_preview_gives_the_mesh_back()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Gems.GemRecognition.GemsRecognitionControl>(() => new global::RhinoGold.Comandos.Gems.GemRecognition.GemsRecognitionControl());
            Guid id = Guid.Empty;
            bool hiddenOpen = false, shownAfter = false;
            RhinoGoldHost.InHost(
                new Action(() => Doc.Objects.Select(id = Doc.Objects.AddMesh(Mesh.CreateFromBox(new BoundingBox(0, 0, 0, 2, 2, 1), 1, 1, 1)))),
                tool.Open, new Action(() => hiddenOpen = !Doc.Objects.Find(id).Visible),
                tool.Accept, new Action(() => shownAfter = Doc.Objects.Find(id).Visible));
            Assert.True(hiddenOpen);
            Assert.True(shownAfter);
        }
        /// <summary>A selected round gem of 2 mm from the gem library, on the world XY plane.</summary>
        static Action SelectedGem => () =>
        {
            var gem = new GemObject(Kernel.LibraryGemTemplates.GetGem(string.Empty, 2.0));
            Doc.Objects.AddRhinoObject(gem);
            Doc.Objects.Select(gem.Id);
        };

        [Fact]
        public void Prong_studio_sets_prongs_round_the_selected_gem_and_the_prong_editor_takes_them_back()
        {
            var studio = new ToolPanel<global::RhinoGold.Comandos.Jewellery.ProngStudio.ProngStudioCtrl>(() => new global::RhinoGold.Comandos.Jewellery.ProngStudio.ProngStudioCtrl());
            var editor = new ToolPanel<global::RhinoGold.Comandos.Gems.ProngEditor.ProngEditorCtrl>(() => new global::RhinoGold.Comandos.Gems.ProngEditor.ProngEditorCtrl());
            BoundingBox[] prongs = null;
            int edited = 0;
            RhinoGoldHost.InHost(SelectedGem, studio.Open, studio.Input(c => PanelInput.Find<System.Windows.Forms.NumericUpDown>(c, "_prongCapHeight").Value = 0.2m), studio.Accept, new Action(() =>
            {
                prongs = Added<ProngObject>().Select(o => o.Geometry.GetBoundingBox(true)).ToArray();
                Doc.Objects.UnselectAll();
                foreach (var prong in Added<ProngObject>()) Doc.Objects.Select(prong.Id);
            }), editor.Open, editor.Accept, new Action(() => edited = Added<ProngObject>().Length));
            Assert.NotEmpty(prongs);
            Assert.All(prongs, b => Assert.InRange(((Vector3d)new Point3d(b.Center.X, b.Center.Y, 0)).Length, 0.5, 1.5));
            Assert.Equal(prongs.Length, edited);
        }
        /// <summary>The prong studio round a selected gem: its link box starts checked, so raising the middle diameter by 0.1
        /// raises the top and bottom ones by as much.</summary>
        [Fact]
        public void Prong_studio_links_the_top_and_bottom_diameters_to_the_middle_one()
        {
            var studio = new ToolPanel<global::RhinoGold.Comandos.Jewellery.ProngStudio.ProngStudioCtrl>(() => new global::RhinoGold.Comandos.Jewellery.ProngStudio.ProngStudioCtrl());
            bool linked = false;
            decimal[] raised = null;
            RhinoGoldHost.InHost(SelectedGem, studio.Open, studio.Input(c =>
            {
                linked = PanelInput.Find<DevComponents.DotNetBar.Controls.CheckBoxX>(c, "_linkDiameters").Checked;
                var diameters = new[] { "_topDiameter", "_bottomDiameter" }.Select(n => PanelInput.Find<System.Windows.Forms.NumericUpDown>(c, n)).ToArray();
                var before = diameters.Select(d => d.Value).ToArray();
                PanelInput.Find<System.Windows.Forms.NumericUpDown>(c, "_midDiameter").Value += 0.1m;
                raised = diameters.Select((d, i) => d.Value - before[i]).ToArray();
            }), studio.Accept);
            Assert.True(linked);
            Assert.Equal(new[] { 0.1m, 0.1m }, raised);
        }
        /// <summary>The band's gems are of its channel's girdle, 2 mm by default.</summary>
        [Fact]
        public void Band_sets_gems_of_its_channel_girdle()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Jewellery.Band.BandUserControl>(() => new global::RhinoGold.Comandos.Jewellery.Band.BandUserControl());
            GemObject[] gems = null;
            RhinoGoldHost.InHost(tool.Open, tool.Accept, new Action(() => gems = Added<GemObject>()));
            Assert.NotEmpty(gems);
            Assert.All(gems, g => Assert.Equal(2, g.Geometry.GetBoundingBox(g.Gem.Plane).Diagonal.X, 2));
        }
        /// <summary>Two profiles on a ring of radius 8: the band goes round the ring (as wide across Y as across X), not straight between them.</summary>
        [Fact]
        public void Dynamic_profile_on_a_circle_is_a_band_along_it()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Jewellery.Dynamic_Profile.UserControlDynamicProfile>(() => new global::RhinoGold.Comandos.Jewellery.Dynamic_Profile.UserControlDynamicProfile());
            BoundingBox band = BoundingBox.Empty;
            RhinoGoldHost.InHost(new Action(() => Doc.Objects.Select(Doc.Objects.AddCurve(new Circle(8).ToNurbsCurve()))), tool.Open, tool.Accept,
                new Action(() => band = Added<DynamicProfileObject>().Single().Geometry.GetBoundingBox(true)));
            Assert.InRange(band.Diagonal.X, 16, 20);
            Assert.InRange(band.Diagonal.Y, 16, 20);
        }
        /// <summary>The channel along a 20 mm line, flipped (which builds its gem), baked with its gems (copies of the gem, in the document).</summary>
        [Fact]
        public void Channel_studio_bakes_its_gems_along_the_selected_curve()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Jewellery.Channel.UserControlChannelStudio>(() => new global::RhinoGold.Comandos.Jewellery.Channel.UserControlChannelStudio());
            int gems = 0, channels = 0;
            RhinoGoldHost.InHost(new Action(() => Doc.Objects.Select(Doc.Objects.AddCurve(new LineCurve(new Point3d(-10, 0, 0), new Point3d(10, 0, 0))))),
                tool.Open, tool.Input(c =>
                {
                    PanelInput.Find<DevComponents.DotNetBar.Controls.SwitchButton>(c, "rotateSwitch").Value = true;
                    PanelInput.Find<DevComponents.DotNetBar.Controls.SwitchButton>(c, "flipSwitch").Value = true;
                }), tool.Accept, new Action(() =>
                {
                    gems = Doc.Objects.Count(o => o.ObjectType == ObjectType.Mesh && o.Visible);
                    channels = Added<ChannelObject>().Length;
                }));
            Assert.Equal(1, channels);
            Assert.True(gems > 1, gems.ToString());
        }

        /// <summary>A halo round a selected gem saved as Halo.3dm, then a new document holding an eternity ring: the preset
        /// maker opens the folder's file and writes the halo's preset from it.</summary>
        [Fact]
        public void Preset_maker_makes_a_preset_from_each_3dm_file_s_own_objects()
        {
            var folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "PresetMaker");
            if (System.IO.Directory.Exists(folder)) System.IO.Directory.Delete(folder, true);
            System.IO.Directory.CreateDirectory(folder);
            var tool = new ToolPanel<global::RhinoGold.IXVANOR.PrivateTools.PresetMaker.PresetMakerControl>(() => new global::RhinoGold.IXVANOR.PrivateTools.PresetMaker.PresetMakerControl());
            RhinoGoldHost.InHost(SelectedGem, new Action(() =>
                {
                    var gem = Doc.Objects.GetSelectedObjects(false, false).Single().Id;
                    Doc.Objects.AddRhinoObject(new HaloObject(gem, new global::EvroTra.Geometry.Halo.HaloParametersChannel(), null, null, new Box(new BoundingBox(-2, -2, 0, 2, 2, 0.5)).ToBrep()));
                    Doc.WriteFile(System.IO.Path.Combine(folder, "Halo.3dm"), null);
                    Rhino.Runtime.HostUtils.NewDocument();
                    Doc.Objects.AddRhinoObject(new EternityRingObject(new Box(new BoundingBox(0, 0, 0, 1, 1, 1)).ToBrep(), new global::EvroTra.Geometry.EternityRing.Parameters.EternityRingParameters(), new System.Collections.Generic.List<Guid>()));
                }),
                tool.Open, tool.Input(c =>
                {
                    PanelInput.Find<System.Windows.Forms.TextBox>(c, "textBoxFolder").Text = folder;
                    PanelInput.Find<System.Windows.Forms.Button>(c, "buttonX_Accepet").PerformClick();
                }));
            var preset = System.IO.Path.Combine(folder, "Halo.rgpreset");
            Assert.True(System.IO.File.Exists(preset));
            Assert.NotNull(new global::EvroTra.Presets.HaloPreset(preset).Parameters);
        }
        /// <summary>The panel's starting values (ring radius 8.5, shank 2 wide and 1.6 high): one split shank round the finger.</summary>
        [Fact]
        public void Split_shank_from_the_panel_s_starting_values_is_added()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Jewellery.SplitShank.SplitShankControl2>(() => new global::RhinoGold.Comandos.Jewellery.SplitShank.SplitShankControl2());
            BoundingBox[] shanks = null;
            RhinoGoldHost.InHost(tool.Open, tool.Accept, Until(() => tool.Control.Parent == null),
                new Action(() => shanks = Added<SplitShankAdvancedObject>().Select(o => o.Geometry.GetBoundingBox(true)).ToArray()));
            Assert.Single(shanks);
            var b = shanks[0];
            Assert.Equal(new[] { -10.1, -1, -10.1, 10.1, 1, 10.1 }, new[] { b.Min.X, b.Min.Y, b.Min.Z, b.Max.X, b.Max.Y, b.Max.Z }.Select(v => Math.Round(v, 2)));
        }

        /// <summary>Three 2 mm gems in a line, 3 mm apart, selected.</summary>
        static Action SelectedGemsInLine => () =>
        {
            for (int i = -1; i <= 1; i++)
            {
                var gem = Kernel.LibraryGemTemplates.GetGem(string.Empty, 2.0);
                gem.TransformGem(Transform.Translation(3 * i, 0, 0));
                var gemObject = new GemObject(gem);
                Doc.Objects.AddRhinoObject(gemObject);
                Doc.Objects.Select(gemObject.Id);
            }
        };

        /// <summary>The gem cutters switched on: one cutter in line at each gem.</summary>
        [Fact]
        public void Cutters_in_line_put_a_cutter_at_each_selected_gem()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Jewellery.CuttersInLine.UserControlCuttersInLine>(() => new global::RhinoGold.Comandos.Jewellery.CuttersInLine.UserControlCuttersInLine());
            double[] places = null;
            RhinoGoldHost.InHost(SelectedGemsInLine, tool.Open, tool.Input(c => PanelInput.Find<DevComponents.DotNetBar.Controls.SwitchButton>(c, "gemSwitch").Value = true), tool.Accept,
                new Action(() => places = Added<CutterInLineObject>().Select(o => Math.Round(o.Geometry.GetBoundingBox(true).Center.X, 3)).OrderBy(x => x).ToArray()));
            Assert.Equal(new[] { -3.0, 0, 3 }, places);
        }
        /// <summary>A selected 4 mm round gem taken on the Advanced tab, then the shank and branch sizes typed: one cathedral
        /// round the finger (ring size radius 7.65), the gem on its seat above it.</summary>
        [Fact]
        public void Cathedral_is_one_ring_round_the_finger_with_the_selected_gem_on_its_seat()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Jewellery.CathedralRing.CathedralRingUserControl>(() => new global::RhinoGold.Comandos.Jewellery.CathedralRing.CathedralRingUserControl());
            BoundingBox[] rings = null;
            double[][] gems = null;
            RhinoGoldHost.InHost(new Action(() =>
                {
                    var gem = new GemObject(Kernel.LibraryGemTemplates.GetGem("Round", 4));
                    Doc.Objects.AddRhinoObject(gem);
                    gem.Select(true);
                }), tool.Open, tool.Input(PanelInput.Advanced), tool.Input(c =>
                {
                    // the shank 2.5 wide and 1.8 high, the branches from 30 degrees either side of the top, the culet 1 above
                    foreach (var input in new[] { ("shankHeightInput", 2.5m), ("shankWidthInput", 1.8m), ("stoneCountInput", 1.5m), ("stoneSizeInput", 1.2m),
                        ("shankThicknessInput", 30m), ("girdleHeightInput", 15m), ("shankTaperInput", 1m), ("girdleWidthInput", 1m) })
                        PanelInput.Field<System.Windows.Forms.NumericUpDown>(c, input.Item1).Value = input.Item2;
                }), tool.Accept, Until(() => Added<CathedralObject>().Any()), new Action(() =>
                {
                    rings = Added<CathedralObject>().Select(o => o.Geometry.GetBoundingBox(true)).ToArray();
                    // the gem's width and its culet by its measures (the girdle plane less the pavilion)
                    gems = Added<GemObject>().Where(o => !o.IsHidden).Select(o => new[] { o.Geometry.GetBoundingBox(true).Diagonal.X, o.Gem.Plane.OriginZ - o.Gem.GemSizes.ZPavillion }).ToArray();
                }));
            var ring = Assert.Single(rings);
            Assert.Equal(new[] { -9.45, -1.25, -9.45, 9.45, 1.25 }, new[] { ring.Min.X, ring.Min.Y, ring.Min.Z, ring.Max.X, ring.Max.Y }.Select(v => Math.Round(v, 2)));
            var gem = Assert.Single(gems);
            Assert.Equal(new[] { 4.0, 10.45 }, gem.Select(v => Math.Round(v, 2)));
        }
    }
}
