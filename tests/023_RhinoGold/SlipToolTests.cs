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

        /// <summary>Two circles, two millgrain rows, edited together with beads of 0.8: each row keeps its own circle, its beads
        /// the only beads on it (none left over, none stray), all visible.</summary>
        [Fact]
        public void Millgrain_edit_of_two_rows_sets_new_beads_on_each_row_s_own_circle()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Jewellery.Millgrain.MillGrainCtrl>(() => new global::RhinoGold.Comandos.Jewellery.Millgrain.MillGrainCtrl());
            Func<System.Collections.Generic.List<Guid>, global::RhinoGold.Comandos.Jewellery.Millgrain.MillGrainCtrl> edit = ids => new global::RhinoGold.Comandos.Jewellery.Millgrain.MillGrainCtrl(ids);
            Func<global::RhinoGold.Comandos.Jewellery.Millgrain.MillGrainCtrl, bool> done = c => !PanelInput.Field<System.ComponentModel.BackgroundWorker>(c, "bw").IsBusy;
            string[] rows = null;
            int beads = 0, rowBeads = 0;
            RhinoGoldHost.InHost(SelectedCircle, new Action(() => Doc.Objects.Select(Doc.Objects.AddCurve(new Circle(new Point3d(20, 0, 0), 5).ToNurbsCurve()))),
                tool.Open, Until(() => done(tool.Control)), tool.Accept, PanelInput.SelectOnly(o => o is MillGrainObject), tool.EditSelected(edit), Until(() => done(tool.Control)),
                tool.Input(c => PanelInput.Field<System.Windows.Forms.NumericUpDown>(c, "nudRadius").Value = 0.8m), Until(() => done(tool.Control)), tool.Accept, new Action(() =>
                {
                    // each row: its beads' distances from its circle's centre and their widths, and whether all are shown
                    var mills = Added<MillGrainObject>().OrderBy(m => m.Curve.GetBoundingBox(true).Center.X).ToArray();
                    rows = mills.Select(m => string.Join(" ", m.MilgrainsId.Select(id => Doc.Objects.Find(id)).Select(o => o.Visible + ":" + Math.Round(o.Geometry.GetBoundingBox(true).Center
                        .DistanceTo(m.Curve.GetBoundingBox(true).Center), 2) + ":" + Math.Round(o.Geometry.GetBoundingBox(true).Diagonal.X, 2)).Distinct())).ToArray();
                    rowBeads = mills.Sum(m => m.MilgrainsId.Count);
                    beads = Doc.Objects.Count(o => o.ObjectType == ObjectType.Brep);
                }));
            Assert.Equal(new[] { "True:3:1.6", "True:5:1.6" }, rows);
            Assert.Equal(rowBeads, beads);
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

        /// <summary>A bail 5 wide with its round ring, edited to 6 wide: the editor shows 5 and the ring; one bail of 6 and one ring,
        /// both shown.</summary>
        [Fact]
        public void Bail_edit_replaces_the_bail_and_its_ring_shown()
        {
            var bail = new ToolPanel<global::RhinoGold.Comandos.Jewellery.Bail.UserControlBail>(() => new global::RhinoGold.Comandos.Jewellery.Bail.UserControlBail());
            Func<System.Collections.Generic.List<Guid>, global::RhinoGold.Comandos.Jewellery.Bail.UserControlBail> edit = ids => new global::RhinoGold.Comandos.Jewellery.Bail.UserControlBail(ids[0]);
            decimal shown = 0;
            bool ringShown = false;
            string[] objects = null;
            RhinoGoldHost.InHost(bail.Open, bail.Input(PanelInput.Advanced), bail.Input(c =>
                {
                    PanelInput.Field<DevComponents.DotNetBar.Controls.SwitchButton>(c, "switchRound").Value = true;
                    PanelInput.Field<System.Windows.Forms.NumericUpDown>(c, "numericUpDownWidth").Value = 5;
                }), bail.Accept, PanelInput.SelectOnly(o => o is BailBrepObject), bail.EditSelected(edit), bail.Input(c =>
                {
                    shown = PanelInput.Field<System.Windows.Forms.NumericUpDown>(c, "numericUpDownWidth").Value;
                    ringShown = PanelInput.Field<DevComponents.DotNetBar.Controls.SwitchButton>(c, "switchRound").Value;
                    PanelInput.Field<System.Windows.Forms.NumericUpDown>(c, "numericUpDownWidth").Value = 6;
                }), bail.Accept, new Action(() =>
                {
                    var b = Added<BailBrepObject>().Single();
                    objects = Doc.Objects.Select(o => o.GetType().Name + ":" + o.Visible + (o == b ? ":" + b.Parameters.Width : o.Id == b.Parameters.RoundBailId ? ":ring" : "")).ToArray();
                }));
            Assert.Equal(5, shown);
            Assert.True(ringShown);
            Assert.Equal(new[] { "BrepObject:True:ring", "BailBrepObject:True:6" }, objects);
        }

        /// <summary>A channel 1.5 thick along a 20 mm line, edited to 2: the editor shows 1.5; the one channel, 2 thick, shown, its gems kept, and
        /// nothing left hidden.</summary>
        [Fact]
        public void Channel_edit_replaces_the_channel()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Jewellery.Channel.UserControlChannelStudio>(() => new global::RhinoGold.Comandos.Jewellery.Channel.UserControlChannelStudio());
            Func<System.Collections.Generic.List<Guid>, global::RhinoGold.Comandos.Jewellery.Channel.UserControlChannelStudio> edit = ids => new global::RhinoGold.Comandos.Jewellery.Channel.UserControlChannelStudio();
            decimal shown = 0;
            int hidden = 0, gems = 0;
            string[] channels = null;
            RhinoGoldHost.InHost(new Action(() => Doc.Objects.Select(Doc.Objects.AddCurve(new LineCurve(new Point3d(-10, 0, 0), new Point3d(10, 0, 0))))),
                tool.Open, tool.Input(c => PanelInput.Field<System.Windows.Forms.NumericUpDown>(c, "thicknessInput").Value = 1.5m), tool.Accept, PanelInput.SelectOnly(o => o is ChannelObject), tool.EditSelected(edit), tool.Input(c =>
                {
                    shown = PanelInput.Field<System.Windows.Forms.NumericUpDown>(c, "thicknessInput").Value;
                    PanelInput.Field<System.Windows.Forms.NumericUpDown>(c, "thicknessInput").Value = 2;
                }), tool.Accept, new Action(() =>
                {
                    channels = Added<ChannelObject>().Select(o => o.Visible + ":" + o.Channel.ChannelSection.Thickness).ToArray();
                    hidden = Doc.Objects.Count(o => !o.Visible);
                    gems = Doc.Objects.Count(o => o is GemObject);
                }));
            Assert.Equal(1.5m, shown);
            Assert.Equal(new[] { "True:2" }, channels);
            Assert.Equal(0, hidden);
            Assert.True(gems > 1, gems.ToString());
        }

        /// <summary>Each jewellery object alone selected, edited as the Edit command does once its own check has passed
        /// (ContentManager.EditSelectedObjects): it reaches RunEditor, whose licence check refuses it once, with the type of its
        /// editor's case in RunEditor's switch (the type the object reports).</summary>
        [Fact]
        public void Edit_of_each_jewellery_object_reaches_the_check_of_its_editor()
        {
            var editors = new[] { RhinoGoldObjectTypes.BezelStudio, RhinoGoldObjectTypes.HeadStudioElement, RhinoGoldObjectTypes.CutterStudio, RhinoGoldObjectTypes.SizeCreator,
                RhinoGoldObjectTypes.HingeAndFrench, RhinoGoldObjectTypes.RhinoGoldObjectType_CuttersInLine, RhinoGoldObjectTypes.GemStudio, RhinoGoldObjectTypes.SignetRing,
                RhinoGoldObjectTypes.RingWizard, RhinoGoldObjectTypes.MainSupport, RhinoGoldObjectTypes.Band, RhinoGoldObjectTypes.CathedralRing };
            var refused = new System.Collections.Generic.List<int>();
            var types = new System.Collections.Generic.List<RhinoGoldObjectTypes>();
            using (var answers = new DialogAnswers(editors.Select(e => "OK").ToArray()))
                RhinoGoldHost.InHost(new Action(() =>
                {
                    var brep = new Box(new BoundingBox(0, 0, 0, 1, 1, 1)).ToBrep();
                    var mesh = Mesh.CreateFromBox(new BoundingBox(0, 0, 0, 1, 1, 1), 1, 1, 1);
                    foreach (var o in new RhinoObject[] { new BezelObject(), new HeadObject(), new CutterObject(), new GaugeObject(), new global::Icons.ChannelBandObject(),
                        new CutterInLineObject(), new GemObject(), new SignetRingObject(), new RingWizardObject(), new global::EvroTra.Objects.Support.DirectSupportObject(),
                        new BandObject(), new CathedralObject() })
                    {
                        if (o is BrepObject b) Doc.Objects.AddRhinoObject(b, brep);
                        else if (o is MeshObject m) Doc.Objects.AddRhinoObject(m, mesh);
                        else Doc.Objects.AddRhinoObject((CurveObject)o, new Circle(5).ToNurbsCurve());
                        Doc.Objects.UnselectAll();
                        Doc.Objects.Select(o.Id);
                        int left = answers.Left;
                        global::RhinoGold.RhinoGoldSystem.Content.ContentManager.EditSelectedObjects();
                        refused.Add(left - answers.Left);
                        types.Add((o as IRhinoGoldObject)?.GetRGType() ?? RhinoGoldObjectTypes.None);
                    }
                }));
            Assert.Equal(editors.Select(e => 1), refused);
            Assert.Equal(editors, types.ToArray());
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

        /// <summary>The meshes of a flat 3.5 mm round gem and of a 5 mm one tilted 30 degrees, previewed and accepted: gems of 3.5 and 5 mm in their place.</summary>
        [Fact]
        public void Gem_recognition_makes_gems_of_the_recognized_size()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Gems.GemRecognition.GemsRecognitionControl>(() => new global::RhinoGold.Comandos.Gems.GemRecognition.GemsRecognitionControl());
            double[] sizes = null;
            Point3d[] places = null;
            RhinoGoldHost.InHost(new Action(() =>
                {
                    var tilted = Kernel.LibraryGemTemplates.GetGem(string.Empty, 5).GemMesh;
                    tilted.Transform(Transform.Rotation(Math.PI / 6, Vector3d.XAxis, Point3d.Origin) * Transform.Translation(10, 0, 0));
                    Doc.Objects.Select(Doc.Objects.AddMesh(Kernel.LibraryGemTemplates.GetGem(string.Empty, 3.5).GemMesh));
                    Doc.Objects.Select(Doc.Objects.AddMesh(tilted));
                }), tool.Open, tool.Input(c =>
                {
                    PanelInput.Field<System.Windows.Forms.Button>(c, "_btnPreview").PerformClick();
                    PanelInput.Until(() => !PanelInput.Field<System.ComponentModel.BackgroundWorker>(c, "_backgroundWorker").IsBusy);
                }), tool.Accept, new Action(() =>
                {
                    sizes = Added<GemObject>().SelectMany(g => new[] { g.Gem.GemSizes.XGirdle, g.Gem.GemSizes.YGirdle }).Select(s => Math.Round(s, 2)).ToArray();
                    places = Added<GemObject>().Select(g => g.Gem.Plane.Origin).Select(p => new Point3d(Math.Round(p.X, 3), Math.Round(p.Y, 3), Math.Round(p.Z, 3))).ToArray();
                }));
            Assert.Equal(new[] { 3.5, 3.5, 5, 5 }, sizes);
            Assert.Equal(new[] { new Point3d(0, 0, 0), new Point3d(10, 0, 0) }, places);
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
        /// <summary>The band's channel lies round the finger circle and opens outwards, its gems facing out.</summary>
        [Fact]
        public void Band_s_channel_and_gems_face_outwards_round_the_finger_size()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Jewellery.Band.BandUserControl>(() => new global::RhinoGold.Comandos.Jewellery.Band.BandUserControl());
            GemObject[] gems = null;
            BandObject band = null;
            RhinoGoldHost.InHost(tool.Open, tool.Accept, new Action(() =>
            {
                gems = Added<GemObject>();
                band = Added<BandObject>().Single();
            }));
            double radius = band.Parameters.Radius;
            var box = band.Geometry.GetBoundingBox(true);
            Assert.NotEmpty(gems);
            Assert.True(box.Max.X > radius + 1 && box.Min.X < -radius - 1 && box.Max.Z > radius + 1);
            Assert.All(gems.Select(g => g.Gem.Plane), p => Assert.True(new Vector3d(p.Origin).Length > radius && p.ZAxis * new Vector3d(p.Origin) > 0.99 * new Vector3d(p.Origin).Length));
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

        /// <summary>On a circle of radius 8, the add-profile button and a point typed on the top of the band (1 mm high) a quarter
        /// turn along it (as a pick there) add a profile at that place of the rail, between the two it starts with.</summary>
        [Fact]
        public void Dynamic_profile_adds_a_profile_at_a_typed_point_on_its_band()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Jewellery.Dynamic_Profile.UserControlDynamicProfile>(() => new global::RhinoGold.Comandos.Jewellery.Dynamic_Profile.UserControlDynamicProfile());
            double[] ts = null;
            RhinoGoldHost.InHost(new Action(() => Doc.Objects.Select(Doc.Objects.AddCurve(new Circle(8).ToNurbsCurve()))), tool.Open,
                tool.Input(c => PanelInput.Find<DevComponents.DotNetBar.ButtonX>(c, "buttonAddProfile").PerformClick()), "0,8,0.5", tool.Accept,
                new Action(() => ts = Added<DynamicProfileObject>().Single().DynamicProfile.Profiles.Select(p => Math.Round(p.Parameters.T, 3)).ToArray()));
            Assert.Equal(new[] { 0, Math.Round(Math.PI / 2, 3), Math.Round(Math.PI, 3) }, ts);
        }
        /// <summary>On a rail through 0,0,0 6,4,0 12,0,0 18,-3,0, a profile 2.4 wide and 2 high typed and added at a point typed on the
        /// band's top (0.5 over the rail) at 6,4: the baked band rises there to 1 over the rail.</summary>
        [Fact]
        public void Dynamic_profile_s_band_follows_an_added_profile()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Jewellery.Dynamic_Profile.UserControlDynamicProfile>(() => new global::RhinoGold.Comandos.Jewellery.Dynamic_Profile.UserControlDynamicProfile());
            var rail = Curve.CreateInterpolatedCurve(new[] { new Point3d(0, 0, 0), new Point3d(6, 4, 0), new Point3d(12, 0, 0), new Point3d(18, -3, 0) }, 3);
            BoundingBox band = BoundingBox.Empty;
            RhinoGoldHost.InHost(new Action(() => Doc.Objects.Select(Doc.Objects.AddCurve(rail))), tool.Open, tool.Input(c =>
                {
                    PanelInput.Find<System.Windows.Forms.NumericUpDown>(c, "numericThickness").Value = 2.4m;
                    PanelInput.Find<System.Windows.Forms.NumericUpDown>(c, "heightInput").Value = 2;
                    PanelInput.Find<DevComponents.DotNetBar.ButtonX>(c, "buttonAddProfile").PerformClick();
                }), "6,4,0.5", tool.Accept, new Action(() => band = Added<DynamicProfileObject>().Single().Geometry.GetBoundingBox(true)));
            Assert.Equal(1.0, band.Max.Z, 2);
        }
        /// <summary>On a circle of radius 8, a thickness of 0.3 typed and a profile added at a point typed on the band's top a quarter
        /// turn along it: the band's section there (in the plane x = 0) is a wall 0.3 thick, its inside 0.2 from the rail (the
        /// profile 1 high less twice 0.3, halved), where a solid one is no nearer than its outline, 0.5.</summary>
        [Fact]
        public void Dynamic_profile_walls_a_profile_by_its_thickness()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Jewellery.Dynamic_Profile.UserControlDynamicProfile>(() => new global::RhinoGold.Comandos.Jewellery.Dynamic_Profile.UserControlDynamicProfile());
            double nearest = 0;
            RhinoGoldHost.InHost(new Action(() => Doc.Objects.Select(Doc.Objects.AddCurve(new Circle(8).ToNurbsCurve()))), tool.Open, tool.Input(c =>
                {
                    PanelInput.Find<System.Windows.Forms.NumericUpDown>(c, "numericPositionX").Value = 0.3m;
                    PanelInput.Find<DevComponents.DotNetBar.ButtonX>(c, "buttonAddProfile").PerformClick();
                }), "0,8,0.5", tool.Accept, new Action(() => nearest = ((Brep)Added<DynamicProfileObject>().Single().Geometry).DuplicateVertices()
                    .Where(v => Math.Abs(v.X) < 1e-6 && v.Y > 0).Min(v => v.DistanceTo(new Point3d(0, 8, 0)))));
            Assert.InRange(nearest, 0.15, 0.25);
        }
        /// <summary>The channel along a 20 mm line, flipped (which builds its gem), baked with its gems (copies of the gem, gem objects, in the document).</summary>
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
                    gems = Doc.Objects.Count(o => o is GemObject && o.Visible);
                    channels = Added<ChannelObject>().Length;
                }));
            Assert.Equal(1, channels);
            Assert.True(gems > 1, gems.ToString());
        }

        /// <summary>The channel along a 20 mm line baked with its 2.5 mm gems, then edited alone, gem size 2 typed: the channel and
        /// its gems, 2 mm.</summary>
        [Fact]
        public void Channel_edit_keeps_its_gems_of_the_typed_size()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Jewellery.Channel.UserControlChannelStudio>(() => new global::RhinoGold.Comandos.Jewellery.Channel.UserControlChannelStudio());
            double[] gems = null;
            int channels = 0;
            RhinoGoldHost.InHost(new Action(() => Doc.Objects.Select(Doc.Objects.AddCurve(new LineCurve(new Point3d(-10, 0, 0), new Point3d(10, 0, 0))))),
                tool.Open, tool.Input(c =>
                {
                    PanelInput.Find<DevComponents.DotNetBar.Controls.SwitchButton>(c, "rotateSwitch").Value = true;
                    PanelInput.Find<System.Windows.Forms.NumericUpDown>(c, "frameWidthInput").Value = 2.5m;
                }), tool.Accept, PanelInput.SelectOnly(o => o is ChannelObject), tool.EditSelected(ids => new global::RhinoGold.Comandos.Jewellery.Channel.UserControlChannelStudio()),
                tool.Input(c => PanelInput.Find<System.Windows.Forms.NumericUpDown>(c, "frameWidthInput").Value = 2), tool.Accept, new Action(() =>
                {
                    gems = Doc.Objects.Where(o => o is GemObject && o.Visible).Select(o => Math.Round(o.Geometry.GetBoundingBox(true).Diagonal.X, 3)).ToArray();
                    channels = Doc.Objects.Count(o => o is ChannelObject && o.Visible);
                }));
            Assert.Equal(1, channels);
            Assert.True(gems.Length > 1, gems.Length.ToString());
            Assert.All(gems, g => Assert.Equal(2, g));
        }

        /// <summary>Along a 20 mm line, gem size 2.5, spacing 1 and lower margin 2 typed: four 2.5 mm gems 3.5 apart within the
        /// margins, each crown up (its crown toward the channel's up, the section's Y, its girdle the gem height above the rail).</summary>
        [Fact]
        public void Channel_studio_bakes_gems_of_the_typed_size_spacing_and_margin_crown_up()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Jewellery.Channel.UserControlChannelStudio>(() => new global::RhinoGold.Comandos.Jewellery.Channel.UserControlChannelStudio());
            var rail = new LineCurve(new Point3d(-10, 0, 0), new Point3d(10, 0, 0));
            rail.PerpendicularFrameAt(0, out var frame);
            double girdle = 0;
            Mesh[] gems = null;
            RhinoGoldHost.InHost(new Action(() => Doc.Objects.Select(Doc.Objects.AddCurve(rail))),
                tool.Open, tool.Input(c =>
                {
                    foreach (var input in new[] { ("frameWidthInput", 2.5m), ("fillInput", 1m), ("downMarginInput", 2m) })
                        PanelInput.Find<System.Windows.Forms.NumericUpDown>(c, input.Item1).Value = input.Item2;
                    PanelInput.Find<DevComponents.DotNetBar.Controls.SwitchButton>(c, "rotateSwitch").Value = true;
                    var p = PanelInput.Field<global::EvroTra.Geometry.ChannelModel>(c, "model").Parameters;
                    girdle = p.GemHeight + p.ChannelSection.MoveInZ;
                }), tool.Accept, new Action(() => gems = Doc.Objects.Where(o => o.ObjectType == ObjectType.Mesh && o.Visible).Select(o => (Mesh)o.Geometry).ToArray()));
            Assert.Equal(new[] { -5.25, -1.75, 1.75, 5.25 }, gems.Select(g => Math.Round(g.GetBoundingBox(true).Center.X, 3)).OrderBy(x => x));
            Assert.All(gems, g => Assert.Equal(2.5, g.GetBoundingBox(true).Diagonal.X, 3));
            var cut = Kernel.LibraryGemTemplates.GetGem(string.Empty, 2.5).GemMesh.GetBoundingBox(true);
            Assert.All(gems, g => Assert.Equal(girdle + cut.Max.Z, g.Vertices.Max(v => new Vector3d(v.X, v.Y, v.Z) * frame.YAxis), 3));
        }

        /// <summary>Along a 16 mm line parallel to Y, gem size 2.2 and spacing 0.1: the baked gems all lie the same way about the rail.</summary>
        [Fact]
        public void Channel_studio_bakes_its_gems_on_a_straight_rail_all_turned_alike()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Jewellery.Channel.UserControlChannelStudio>(() => new global::RhinoGold.Comandos.Jewellery.Channel.UserControlChannelStudio());
            double[] widths = null;
            RhinoGoldHost.InHost(new Action(() => Doc.Objects.Select(Doc.Objects.AddCurve(new LineCurve(new Point3d(0.3, -8, 0), new Point3d(0.3, 8, 0))))),
                tool.Open, tool.Input(c =>
                {
                    PanelInput.Find<System.Windows.Forms.NumericUpDown>(c, "frameWidthInput").Value = 2.2m;
                    PanelInput.Find<System.Windows.Forms.NumericUpDown>(c, "fillInput").Value = 0.1m;
                    PanelInput.Find<DevComponents.DotNetBar.Controls.SwitchButton>(c, "rotateSwitch").Value = true;
                }), tool.Accept, new Action(() => widths = Doc.Objects.Where(o => o.ObjectType == ObjectType.Mesh && o.Visible).Select(o => Math.Round(o.Geometry.GetBoundingBox(true).Diagonal.X, 3)).ToArray()));
            Assert.Equal(6, widths.Length);
            Assert.Single(widths.Distinct());
        }

        /// <summary>Spacings 0.3, 1 and 2 typed on a 16 mm line, then undo, undo, redo: the channel steps back to 1, to 0.3 and on to 1, and bakes five gems.</summary>
        [Fact]
        public void Channel_studio_undo_and_redo_step_through_its_edits()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Jewellery.Channel.UserControlChannelStudio>(() => new global::RhinoGold.Comandos.Jewellery.Channel.UserControlChannelStudio());
            var spacings = new System.Collections.Generic.List<double>();
            int gems = 0;
            RhinoGoldHost.InHost(new Action(() => Doc.Objects.Select(Doc.Objects.AddCurve(new LineCurve(new Point3d(0, -8, 0), new Point3d(0, 8, 0))))),
                tool.Open, tool.Input(c =>
                {
                    PanelInput.Find<System.Windows.Forms.NumericUpDown>(c, "frameWidthInput").Value = 2.2m;
                    PanelInput.Find<DevComponents.DotNetBar.Controls.SwitchButton>(c, "rotateSwitch").Value = true;
                    foreach (var spacing in new[] { 0.3m, 1m, 2m })
                        PanelInput.Find<System.Windows.Forms.NumericUpDown>(c, "fillInput").Value = spacing;
                    foreach (var button in new[] { "undoButton", "undoButton", "redoButton" })
                    {
                        PanelInput.Find<DevComponents.DotNetBar.ButtonX>(c, button).PerformClick();
                        spacings.Add(PanelInput.Field<global::EvroTra.Geometry.ChannelModel>(c, "model").Parameters.ChannelFinalSurface.Spacing);
                    }
                }), tool.Accept, new Action(() => gems = Doc.Objects.Count(o => o.ObjectType == ObjectType.Mesh && o.Visible)));
            Assert.Equal(new[] { 1, 0.3, 1 }, spacings);
            Assert.Equal(5, gems);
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

        /// <summary>Gem cutters 3 long at three gems in a line, all three edited, 2.6 typed: three cutters, each 2.6 deep, and the three gems.</summary>
        [Fact]
        public void Cutters_in_line_edit_keeps_the_cutters_at_the_typed_length()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Jewellery.CuttersInLine.UserControlCuttersInLine>(() => new global::RhinoGold.Comandos.Jewellery.CuttersInLine.UserControlCuttersInLine());
            double[] depths = null;
            int gems = 0;
            RhinoGoldHost.InHost(SelectedGemsInLine, tool.Open, tool.Input(c =>
                {
                    PanelInput.Find<DevComponents.DotNetBar.Controls.SwitchButton>(c, "gemSwitch").Value = true;
                    PanelInput.Field<System.Windows.Forms.NumericUpDown>(c, "gemLength").Value = 3;
                }), tool.Accept, PanelInput.SelectOnly(o => o is CutterInLineObject), tool.EditSelected(ids => new global::RhinoGold.Comandos.Jewellery.CuttersInLine.UserControlCuttersInLine()),
                tool.Input(c => PanelInput.Field<System.Windows.Forms.NumericUpDown>(c, "gemLength").Value = 2.6m), tool.Accept, new Action(() =>
                {
                    depths = Added<CutterInLineObject>().Select(o => Math.Round(o.Geometry.GetBoundingBox(true).Diagonal.Z, 3)).ToArray();
                    gems = Doc.Objects.Count(o => o is GemObject && o.Visible);
                }));
            Assert.Equal(new[] { 2.6, 2.6, 2.6 }, depths);
            Assert.Equal(3, gems);
        }

        /// <summary>Four 1.6 mm gems in a line selected, the gem cutters switched on, width 1.2, height 2.5 and length 3 typed: at each gem
        /// a cutter of those sizes (its profile 1.2 across the line and 2.5 along it, 3 deep).</summary>
        [Fact]
        public void Cutters_in_line_take_the_typed_sizes()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Jewellery.CuttersInLine.UserControlCuttersInLine>(() => new global::RhinoGold.Comandos.Jewellery.CuttersInLine.UserControlCuttersInLine());
            BoundingBox[] cutters = null;
            RhinoGoldHost.InHost(new Action(() =>
                {
                    for (int i = 0; i < 4; i++)
                    {
                        var gem = new GemObject(Kernel.LibraryGemTemplates.GetGem(string.Empty, 1.6));
                        gem.Gem.TransformGem(Transform.Translation(2 * i - 3, 0, 0));
                        Doc.Objects.AddRhinoObject(gem);
                        Doc.Objects.Select(gem.Id);
                    }
                }), tool.Open, tool.Input(c =>
                {
                    PanelInput.Find<DevComponents.DotNetBar.Controls.SwitchButton>(c, "gemSwitch").Value = true;
                    foreach (var input in new[] { ("gemWidthStart", 1.2m), ("gemWidthEnd", 1.2m), ("gemHeightStart", 2.5m), ("gemHeightEnd", 2.5m), ("gemLength", 3m) })
                        PanelInput.Field<System.Windows.Forms.NumericUpDown>(c, input.Item1).Value = input.Item2;
                }), tool.Accept,
                new Action(() => cutters = Added<CutterInLineObject>().Select(o => o.Geometry.GetBoundingBox(true)).OrderBy(b => b.Center.X).ToArray()));
            Assert.Equal(new[] { -3.0, -1, 1, 3 }, cutters.Select(b => Math.Round(b.Center.X, 3)));
            Assert.All(cutters, b => Assert.Equal("2.5 1.2 3", string.Join(" ", new[] { b.Diagonal.X, b.Diagonal.Y, b.Diagonal.Z }.Select(v => Math.Round(v, 3)))));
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
