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

        /// <summary>A rope made along a selected circle, then edited together with a plain curve drawn before it (selected with
        /// it, so its id comes first; the weights panel's message on the curve is closed) and one more thread: the rope is the one
        /// replaced, with that thread more, and the plain curve stays a curve.</summary>
        [Fact]
        public void Rope_edit_with_a_plain_curve_selected_replaces_the_rope_and_leaves_the_curve()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Jewellery.Rope.UserControlRope>(() => new global::RhinoGold.Comandos.Jewellery.Rope.UserControlRope());
            Func<System.Collections.Generic.List<Guid>, global::RhinoGold.Comandos.Jewellery.Rope.UserControlRope> edit = ids => new global::RhinoGold.Comandos.Jewellery.Rope.UserControlRope(ids);
            Guid plain = Guid.Empty;
            int threads = 0;
            RopeObject[] ropes = null;
            ObjectType plainType = ObjectType.None;
            using (var messages = new System.Windows.Forms.Timer { Interval = 200 })
            {
                messages.Tick += (s, e) => System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>()
                    .LastOrDefault(f => f.Visible && f.Modal && f.GetType().Name == "MessageBoxForm")?.Close();
                messages.Start();
                RhinoGoldHost.InHost(new Action(() => plain = Doc.Objects.AddCurve(new Circle(new Point3d(20, 0, 0), 5).ToNurbsCurve())), SelectedCircle,
                    tool.Open, tool.Accept, PanelInput.SelectOnly(o => o is RopeObject || o.Id == plain), tool.EditSelected(edit), tool.Input(c =>
                    {
                        var n = PanelInput.Field<System.Windows.Forms.NumericUpDown>(c, "numericUpDownThreads");
                        n.Value += 1;
                        threads = (int)n.Value;
                    }), tool.Accept, new Action(() =>
                    {
                        ropes = Added<RopeObject>();
                        plainType = Doc.Objects.Find(plain).ObjectType;
                    }));
            }
            Assert.Equal(ObjectType.Curve, plainType);
            Assert.Equal(new[] { threads }, ropes.Select(r => r.Parameters.Threads).ToArray());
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

        /// <summary>Beads along the selected circle set to 0.9 and at once to 0.8 (the second change made while the first is
        /// computed): the beads accepted are as many as a row of 0.8 holds.</summary>
        [Fact]
        public void Millgrain_radius_changed_while_computing_sets_the_beads_of_the_last_radius()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Jewellery.Millgrain.MillGrainCtrl>(() => new global::RhinoGold.Comandos.Jewellery.Millgrain.MillGrainCtrl());
            Func<global::RhinoGold.Comandos.Jewellery.Millgrain.MillGrainCtrl, bool> done = c => !PanelInput.Field<System.ComponentModel.BackgroundWorker>(c, "bw").IsBusy;
            int beads = 0;
            RhinoGoldHost.InHost(SelectedCircle, tool.Open, Until(() => done(tool.Control)), tool.Input(c =>
                {
                    var radius = PanelInput.Field<System.Windows.Forms.NumericUpDown>(c, "nudRadius");
                    radius.Value = 0.9m;
                    radius.Value = 0.8m;
                }), Until(() => done(tool.Control)), tool.Accept,
                new Action(() => beads = Doc.Objects.Count(o => o.ObjectType == ObjectType.Brep)));
            Assert.Equal(11, beads);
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

        /// <summary>The old text pendant's bail ring (one typed): "Ring flat" on makes its section square (the inner top corner lies on the ring),
        /// off round wire (that corner (sqrt 2 - 1) x half the thickness away).</summary>
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void Old_text_pendant_bail_ring_takes_the_shape_chosen(bool flat)
        {
            var pendant = new ToolPanel<global::RhinoGold.Comandos.Jewellery.TextPendant.OldTextPendantControl>(() => new global::RhinoGold.Comandos.Jewellery.TextPendant.OldTextPendantControl());
            double distance = -1, wire = 0;
            RhinoGoldHost.InHost(pendant.Open, pendant.Input(c =>
            {
                PanelInput.Field<System.Windows.Forms.NumericUpDown>(c, "NumericRingNumber").Value = 1;
                var ringFlat = PanelInput.Field<DevComponents.DotNetBar.Controls.SwitchButton>(c, "checkBoxBailType");
                ringFlat.Value = !flat;
                ringFlat.Value = flat;
                var data = PanelInput.Field<global::EvroTra.Geometry.Text.TextPendantData>(c, "_textPendantData");
                var ring = data.TextPendantParameters.BailParameters[0];
                var plane = data.BailPlane(0);
                wire = ring.thickness / 2;
                distance = data.BailBreps[0].ClosestPoint(plane.Origin + plane.XAxis * ring.internalRadius + plane.ZAxis * wire).DistanceTo(plane.Origin + plane.XAxis * ring.internalRadius + plane.ZAxis * wire);
            }));
            Assert.Equal(flat ? 0 : (Math.Sqrt(2) - 1) * wire, distance, 2);
        }

        /// <summary>The old text pendant with its letters spaced 1 apart, then edited to the word "Love": the editor shows the spacing
        /// of 1, and the edited pendant keeps it (stored, as the panel stores it, with the opposite sign).</summary>
        [Fact]
        public void Old_text_pendant_edit_keeps_the_letter_spacing_typed()
        {
            Func<global::RhinoGold.Comandos.Jewellery.TextPendant.OldTextPendantControl> create = () => new global::RhinoGold.Comandos.Jewellery.TextPendant.OldTextPendantControl();
            var pendant = new ToolPanel<global::RhinoGold.Comandos.Jewellery.TextPendant.OldTextPendantControl>(create);
            var edit = new ToolPanel<global::RhinoGold.Comandos.Jewellery.TextPendant.OldTextPendantControl>(create);
            Func<System.Windows.Forms.Control, global::RhinoGold.Comandos.Jewellery.TextPendant.TextPropertiesControl> text =
                c => PanelInput.Field<global::RhinoGold.Comandos.Jewellery.TextPendant.TextPropertiesControl>(c, "TextProperties");
            double shown = 0;
            string[] pendants = null;
            RhinoGoldHost.InHost(pendant.Open, pendant.Input(c => PanelInput.Field<System.Windows.Forms.NumericUpDown>(text(c), "spacingBox").Value = 1), pendant.Accept,
                PanelInput.SelectOnly(o => o is TextPendantObject), edit.Open, edit.Input(c =>
                {
                    shown = text(c).DistanceBetweenLetters;
                    PanelInput.Field<System.Windows.Forms.TextBox>(text(c), "wordBox").Text = "Love";
                }), edit.Accept,
                new Action(() => pendants = Added<TextPendantObject>().Select(o => o.Parameters.Word + ":" + o.Parameters.DistanceBetweenLetters).ToArray()));
            Assert.Equal(1, shown);
            Assert.Equal(new[] { "Love:-1" }, pendants);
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

        /// <summary>A 3.5 mm round gem's mesh (its table moved 0.03 mm along X for each mm above the girdle plane when
        /// sheared) previewed and accepted with one tolerance typed in its box: a table share of 0.9, or a table 1 degree off the middle,
        /// or a girdle of the facets within 1 degree of square (the sheared girdle leans 1.7) give no gem; an outline whose turns
        /// under 60 degrees, or whose edges under 5 mean edges, are dropped gives a gem smaller than the 3.5 mm one.</summary>
        [Theory]
        [InlineData("_txtMinimumTableAreaPercentage", 0.9, false, false)]
        [InlineData("_txtToleranceFromMid", 1, true, false)]
        [InlineData("_txtToleranceAngle", 1, true, false)]
        [InlineData("_txtToleranceAngleForPolyline", 60, false, true)]
        [InlineData("_txtToleranceEdgeFactor", 5, false, true)]
        public void Gem_recognition_takes_its_tolerances(string tolerance, double value, bool sheared, bool made)
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Gems.GemRecognition.GemsRecognitionControl>(() => new global::RhinoGold.Comandos.Gems.GemRecognition.GemsRecognitionControl());
            GemObject[] gems = null;
            RhinoGoldHost.InHost(new Action(() =>
                {
                    var mesh = Kernel.LibraryGemTemplates.GetGem(string.Empty, 3.5).GemMesh;
                    var shear = Transform.Identity;
                    shear.M02 = 0.03;
                    if (sheared) mesh.Transform(shear);
                    Doc.Objects.Select(Doc.Objects.AddMesh(mesh));
                }), tool.Open, tool.Input(c =>
                {
                    PanelInput.Field<global::RhinoGold.Comandos.Gems.GemRecognition.SliderNumeric>(c, tolerance).Controls.OfType<System.Windows.Forms.NumericUpDown>().Single().Value = (decimal)value;
                    PanelInput.Field<System.Windows.Forms.Button>(c, "_btnPreview").PerformClick();
                    PanelInput.Until(() => !PanelInput.Field<System.ComponentModel.BackgroundWorker>(c, "_backgroundWorker").IsBusy);
                }), tool.Accept, new Action(() => gems = Added<GemObject>()));
            Assert.Equal(made ? 1 : 0, gems.Length);
            if (made) Assert.InRange(gems[0].Gem.GemSizes.XGirdle * gems[0].Gem.GemSizes.YGirdle, 1, 3.5 * 3.5 - 0.5);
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
        /// <summary>The prong editor opened with no prong selected, the studio's prongs, their gem and a brep under them in the document:
        /// it opens without a fault, and its accept leaves the prongs as they were.</summary>
        [Fact]
        public void Prong_editor_opens_with_no_prong_selected()
        {
            var studio = new ToolPanel<global::RhinoGold.Comandos.Jewellery.ProngStudio.ProngStudioCtrl>(() => new global::RhinoGold.Comandos.Jewellery.ProngStudio.ProngStudioCtrl());
            var editor = new ToolPanel<global::RhinoGold.Comandos.Gems.ProngEditor.ProngEditorCtrl>(() => new global::RhinoGold.Comandos.Gems.ProngEditor.ProngEditorCtrl());
            Guid[] before = null, after = null;
            RhinoGoldHost.InHost(SelectedGem, studio.Open, studio.Accept, new Action(() =>
            {
                before = Added<ProngObject>().Select(o => o.Id).ToArray();
                Doc.Objects.AddBrep(Brep.CreateFromBox(new BoundingBox(-2, -2, -2, 2, 2, -1).GetCorners()));
                Doc.Objects.UnselectAll();
            }), editor.Open, editor.Accept, new Action(() => after = Added<ProngObject>().Select(o => o.Id).ToArray()));
            Assert.NotEmpty(before);
            Assert.Equal(before, after);
        }

        /// <summary>The prong editor on the studio's prongs of its start values (cap 0, under the editor's cap box's least 0.01), its cap
        /// height typed 0.5 and its smooth cap checked: each prong rises 0.5 over its table height, rounded to a single tip on its axis.</summary>
        [Fact]
        public void Prong_editor_caps_the_prongs_with_the_typed_cap_height_rounded_to_a_tip()
        {
            var studio = new ToolPanel<global::RhinoGold.Comandos.Jewellery.ProngStudio.ProngStudioCtrl>(() => new global::RhinoGold.Comandos.Jewellery.ProngStudio.ProngStudioCtrl());
            var editor = new ToolPanel<global::RhinoGold.Comandos.Gems.ProngEditor.ProngEditorCtrl>(() => new global::RhinoGold.Comandos.Gems.ProngEditor.ProngEditorCtrl());
            ProngObject[] edited = null;
            RhinoGoldHost.InHost(SelectedGem, studio.Open, studio.Accept, new Action(() =>
            {
                Doc.Objects.UnselectAll();
                foreach (var prong in Added<ProngObject>()) Doc.Objects.Select(prong.Id);
            }), editor.Open, editor.Input(c =>
            {
                PanelInput.Field<DevComponents.Editors.DoubleInput>(c, "textBoxCapHeight").Value = 0.5;
                PanelInput.Field<DevComponents.DotNetBar.Controls.CheckBoxX>(c, "smoothCapCheckBox").Checked = true;
            }), editor.Accept, new Action(() => edited = Added<ProngObject>()));
            Assert.NotEmpty(edited);
            Assert.All(edited, o =>
            {
                var plane = o.Parameters.PlaneProng;
                var heights = Mesh.CreateFromBrep(o.BrepGeometry)[0].Vertices.Select(v => new Point3d(v.X, v.Y, v.Z) - plane.Origin).ToArray();
                double top = heights.Max(h => h * plane.ZAxis);
                Assert.Equal(o.Parameters.TableHeight + 0.5, top, 4);
                Assert.All(heights.Where(h => h * plane.ZAxis > top - 1e-4), h => Assert.Equal(0, (h - top * plane.ZAxis).Length, 4));
            });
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
        /// <summary>The prong studio round a selected gem, its bottom diameter raised to 0.6 with the link box unchecked, then
        /// linked and lowered to 0.1: the top and middle ones, which the 0.5 less would take under their least, stay at it (0), and
        /// the link still works: raising the middle one by 0.1 raises the top and bottom ones by as much.</summary>
        [Fact]
        public void Prong_studio_keeps_linked_diameters_at_their_least_when_one_is_lowered_past_it()
        {
            var studio = new ToolPanel<global::RhinoGold.Comandos.Jewellery.ProngStudio.ProngStudioCtrl>(() => new global::RhinoGold.Comandos.Jewellery.ProngStudio.ProngStudioCtrl());
            decimal[] lowered = null, raised = null;
            RhinoGoldHost.InHost(SelectedGem, studio.Open, studio.Input(c =>
            {
                var link = PanelInput.Find<DevComponents.DotNetBar.Controls.CheckBoxX>(c, "_linkDiameters");
                var diameters = new[] { "_topDiameter", "_midDiameter", "_bottomDiameter" }.Select(n => PanelInput.Find<System.Windows.Forms.NumericUpDown>(c, n)).ToArray();
                link.Checked = false;
                diameters[2].Value = 0.6m;
                link.Checked = true;
                diameters[2].Value = 0.1m;
                lowered = diameters.Select(d => d.Value).ToArray();
                diameters[1].Value += 0.1m;
                raised = diameters.Select(d => d.Value).ToArray();
            }), studio.Accept);
            Assert.Equal(new[] { 0m, 0m, 0.1m }, lowered);
            Assert.Equal(new[] { 0.1m, 0.1m, 0.2m }, raised);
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
        /// <summary>The cutter typed (0.6 high, 0.4 into the walls, its top 0.3 below theirs): the band's 1 mm walls, round its 2 mm
        /// channel over the 0.6 ground and 1.8 high, have that groove. A trapezoid (6 wide at its base, 4 at its top, 1 high) drawn base
        /// down in world XY then picked as the channel profile (its library picker closed without a pick): the band has that section, 6 across and 1 out from the finger, its base
        /// at the finger.</summary>
        [Fact]
        public void Band_s_walls_have_the_cutter_typed_and_a_profile_picked_is_its_section()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Jewellery.Band.BandUserControl>(() => new global::RhinoGold.Comandos.Jewellery.Band.BandUserControl());
            BandObject[] bands = null;
            RhinoGoldHost.InHost(new Action(() => Doc.Objects.AddCurve(new PolylineCurve(new[] { new Point3d(-3, 0, 0), new Point3d(3, 0, 0), new Point3d(2, 1, 0), new Point3d(-2, 1, 0), new Point3d(-3, 0, 0) }))),
                tool.Open, tool.Input(c =>
                {
                    PanelInput.Field<System.Windows.Forms.NumericUpDown>(c, "cutterHeightNumeric").Value = 0.6m;
                    PanelInput.Field<System.Windows.Forms.NumericUpDown>(c, "cutterWidthNumeric").Value = 0.4m;
                    PanelInput.Field<System.Windows.Forms.NumericUpDown>(c, "cutterPositionNumeric").Value = 0.3m;
                }), tool.Accept, tool.Open, PanelInput.SelectOnly(o => o is CurveObject), tool.Input(c =>
                {
                    // its picker of the library's channel profiles closed without a pick: the curve is picked in the document
                    using (new DialogAnswers((string)null))
                        PanelInput.Click(PanelInput.Field<System.Windows.Forms.Control>(c, "_curveSelector"));
                }), "sel",
                tool.Accept, new Action(() => bands = Added<BandObject>()));
            // Each band's points as (across, out from the finger).
            var sections = bands.Select(b => Mesh.CreateFromBrep((Brep)b.Geometry).SelectMany(m => m.Vertices.ToPoint3dArray())
                .Select(v => new Point2d(Math.Abs(v.Y), Math.Sqrt(v.X * v.X + v.Z * v.Z) - b.Parameters.Radius)).ToArray()).ToArray();
            var groove = sections[0].Where(q => q.X > 1.001 && q.X < 1.999 && q.Y > 0.601 && q.Y < 2.399).ToArray();
            Assert.Equal(1.4, groove.Max(q => q.X), 3);
            Assert.All(groove, q => Assert.InRange(q.Y, 1.499, 2.101));
            Assert.Equal(new[] { 3.0, 0, 1 }, new[] { sections[1].Max(q => q.X), sections[1].Min(q => q.Y), sections[1].Max(q => q.Y) }.Select(d => Math.Round(d, 3)));
            Assert.Equal(new[] { 3.0, 2 }, new[] { sections[1].Where(q => q.Y < 0.001).Max(q => q.X), sections[1].Where(q => q.Y > 0.999).Max(q => q.X) }.Select(d => Math.Round(d, 2)));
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
        /// <summary>Rails lying in world XY selected together (one along X, one along Y, a line along Y): each profile of their
        /// bands has its Y, the way up it is drawn, along world Z (it stood on its side or upside down where the rail ran along Y).</summary>
        [Fact]
        public void Dynamic_profile_keeps_its_sections_up_on_any_rail_in_world_XY()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Jewellery.Dynamic_Profile.UserControlDynamicProfile>(() => new global::RhinoGold.Comandos.Jewellery.Dynamic_Profile.UserControlDynamicProfile());
            var rails = new Curve[] { Curve.CreateInterpolatedCurve(new[] { new Point3d(-9, 0, 0), new Point3d(-3, 1, 0), new Point3d(3, -1, 0), new Point3d(9, 0, 0) }, 3),
                Curve.CreateInterpolatedCurve(new[] { new Point3d(0, -9, 0), new Point3d(1, -3, 0), new Point3d(-1, 3, 0), new Point3d(0, 9, 0) }, 3), new LineCurve(new Point3d(0, -8, 0), new Point3d(0, 8, 0)) };
            double[] ups = null;
            RhinoGoldHost.InHost(new Action(() => { foreach (var rail in rails) Doc.Objects.Select(Doc.Objects.AddCurve(rail)); }), tool.Open, tool.Accept,
                new Action(() => ups = Added<DynamicProfileObject>().SelectMany(o => o.DynamicProfile.Profiles).Select(p => Math.Round(p.Plane.YAxis.Z, 6)).ToArray()));
            Assert.Equal(6, ups.Length);
            Assert.All(ups, z => Assert.Equal(1, z));
        }
        /// <summary>The channel along a 20 mm line, first shown with its 1.5 mm gem (the size its parameters start with: the size
        /// box shows 1.5, twelve gem places, the gem drawn 1.5), flipped, baked with its gems (copies of the gem, gem objects, in the document), 1.5 mm.</summary>
        [Fact]
        public void Channel_studio_bakes_its_gems_along_the_selected_curve()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Jewellery.Channel.UserControlChannelStudio>(() => new global::RhinoGold.Comandos.Jewellery.Channel.UserControlChannelStudio());
            int gems = 0, channels = 0;
            double[] first = null, widths = null;
            RhinoGoldHost.InHost(new Action(() => Doc.Objects.Select(Doc.Objects.AddCurve(new LineCurve(new Point3d(-10, 0, 0), new Point3d(10, 0, 0))))),
                tool.Open, tool.Input(c =>
                {
                    first = new[] { (double)PanelInput.Find<System.Windows.Forms.NumericUpDown>(c, "frameWidthInput").Value, PanelInput.Field<global::EvroTra.Geometry.ChannelModel>(c, "model").GemPlanes.Count,
                        Math.Round(PanelInput.Field<GemObject>(c, "gemObject")?.Gem.GemSizes.XGirdle ?? 0, 3) };
                    PanelInput.Find<DevComponents.DotNetBar.Controls.SwitchButton>(c, "rotateSwitch").Value = true;
                    PanelInput.Find<DevComponents.DotNetBar.Controls.SwitchButton>(c, "flipSwitch").Value = true;
                }), tool.Accept, new Action(() =>
                {
                    gems = Doc.Objects.Count(o => o is GemObject && o.Visible);
                    widths = Doc.Objects.Where(o => o is GemObject && o.Visible).Select(o => Math.Round(o.Geometry.GetBoundingBox(true).Diagonal.X, 3)).ToArray();
                    channels = Added<ChannelObject>().Length;
                }));
            Assert.Equal(new[] { 1.5, 12, 1.5 }, first);
            Assert.Equal(1, channels);
            Assert.True(gems > 1, gems.ToString());
            Assert.All(widths, w => Assert.Equal(1.5, w));
        }

        /// <summary>Along a 20 mm line: OK at once bakes the twelve 1.5 mm gems first shown; then gem size 2.2 typed and Cancel, and
        /// the gems switch turned off and OK, leave no hidden gem behind.</summary>
        [Fact]
        public void Channel_studio_bakes_its_first_gems_at_once_and_leaves_no_hidden_gem()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Jewellery.Channel.UserControlChannelStudio>(() => new global::RhinoGold.Comandos.Jewellery.Channel.UserControlChannelStudio());
            double[] widths = null;
            var hidden = new System.Collections.Generic.List<int>();
            Action curve = PanelInput.SelectOnly(o => o.ObjectType == ObjectType.Curve), count = () => hidden.Add(Doc.Objects.Count(o => o is GemObject && !o.Visible));
            RhinoGoldHost.InHost(new Action(() => Doc.Objects.Select(Doc.Objects.AddCurve(new LineCurve(new Point3d(-10, 0, 0), new Point3d(10, 0, 0))))),
                tool.Open, tool.Accept, new Action(() => widths = Doc.Objects.Where(o => o is GemObject && o.Visible).Select(o => Math.Round(o.Geometry.GetBoundingBox(true).Diagonal.X, 3)).ToArray()), count,
                curve, tool.Open, tool.Input(c =>
                {
                    PanelInput.Find<System.Windows.Forms.NumericUpDown>(c, "frameWidthInput").Value = 2.2m;
                    PanelInput.Find<DevComponents.DotNetBar.ButtonX>(c, "cancelButton").PerformClick();
                }), count, curve, tool.Open, tool.Input(c => PanelInput.Find<DevComponents.DotNetBar.Controls.SwitchButton>(c, "rotateSwitch").Value = false), tool.Accept, count);
            Assert.Equal(Enumerable.Repeat(1.5, 12), widths);
            Assert.Equal(new[] { 0, 0, 0 }, hidden);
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

        /// <summary>Along a 20 mm line, cutter width 0.6 and position 0.3 typed: the baked channel's section has the cutter's
        /// groove, 0.6 wide, 0.3 down into its floor under the gems.</summary>
        [Fact]
        public void Channel_studio_cuts_the_cutter_s_groove_at_the_typed_position()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Jewellery.Channel.UserControlChannelStudio>(() => new global::RhinoGold.Comandos.Jewellery.Channel.UserControlChannelStudio());
            var rail = new LineCurve(new Point3d(-10, 0, 0), new Point3d(10, 0, 0));
            rail.PerpendicularFrameAt(0, out var frame);
            Point3d[] section = null;
            RhinoGoldHost.InHost(new Action(() => Doc.Objects.Select(Doc.Objects.AddCurve(rail))),
                tool.Open, tool.Input(c =>
                {
                    PanelInput.Find<System.Windows.Forms.NumericUpDown>(c, "cutterWidthInput").Value = 0.6m;
                    PanelInput.Find<System.Windows.Forms.NumericUpDown>(c, "cutterPositionInput").Value = 0.3m;
                }), tool.Accept, new Action(() => section = ((PolylineCurve)Added<ChannelObject>().Single().Profile).ToPolyline().ToArray()));
            var inFrame = section.Select(p => Tuple.Create(Math.Round((p - frame.Origin) * frame.XAxis, 3), Math.Round((p - frame.Origin) * frame.YAxis, 3))).ToArray();
            Assert.Contains(Tuple.Create(0.3, -0.3), inFrame);
            Assert.Contains(Tuple.Create(-0.3, -0.3), inFrame);
        }

        /// <summary>Along a 20 mm line, a surface above it sloping up across it (its normal (0, -1, 2)) picked to orient to and
        /// the layout recalculated: every gem faces the surface, its Z the surface's normal.</summary>
        [Fact]
        public void Channel_studio_turns_its_gems_to_face_the_picked_surface()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Jewellery.Channel.UserControlChannelStudio>(() => new global::RhinoGold.Comandos.Jewellery.Channel.UserControlChannelStudio());
            var surface = Brep.CreateFromCornerPoints(new Point3d(-12, -5, 2), new Point3d(12, -5, 2), new Point3d(12, 5, 7), new Point3d(-12, 5, 7), 0.001);
            var normal = new Vector3d(0, -1, 2);
            normal.Unitize();
            double[] facing = null;
            RhinoGoldHost.InHost(new Action(() => Doc.Objects.Select(Doc.Objects.AddCurve(new LineCurve(new Point3d(-10, 0, 0), new Point3d(10, 0, 0))))),
                tool.Open, tool.Input(c => PanelInput.Find<System.Windows.Forms.NumericUpDown>(c, "frameWidthInput").Value = 2),
                new Action(() => Doc.Objects.AddBrep(surface)), PanelInput.SelectOnly(o => o.ObjectType == ObjectType.Brep && !(o is ChannelObject)),
                tool.Input(c => PanelInput.Click(PanelInput.Find<System.Windows.Forms.Control>(c, "orientationSelector"))), "sel",
                tool.Input(c => PanelInput.Find<DevComponents.DotNetBar.ButtonX>(c, "resetButton").PerformClick()), tool.Input(c =>
                    facing = PanelInput.Field<global::EvroTra.Geometry.ChannelModel>(c, "model").GemPlanes.Select(g => Math.Round(g.ZAxis * normal, 6)).ToArray()), tool.Accept);
            Assert.True(facing.Length > 1, facing.Length.ToString());
            Assert.All(facing, f => Assert.Equal(1, f));
        }

        /// <summary>Along a 20 mm line, gem size 2 and spacing 1 typed: the count box shows the 6 gems laid; the fill button
        /// clicked enables the count, and 5 typed shows their spacing, 2.5, and bakes 5 gems over the line, end to end.</summary>
        [Fact]
        public void Channel_studio_lays_the_typed_gem_count_over_the_channel_and_shows_their_spacing()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Jewellery.Channel.UserControlChannelStudio>(() => new global::RhinoGold.Comandos.Jewellery.Channel.UserControlChannelStudio());
            decimal counted = 0, spacing = 0;
            bool enabled = false;
            double[] gems = null;
            RhinoGoldHost.InHost(new Action(() => Doc.Objects.Select(Doc.Objects.AddCurve(new LineCurve(new Point3d(-10, 0, 0), new Point3d(10, 0, 0))))),
                tool.Open, tool.Input(c =>
                {
                    PanelInput.Find<System.Windows.Forms.NumericUpDown>(c, "frameWidthInput").Value = 2;
                    PanelInput.Find<System.Windows.Forms.NumericUpDown>(c, "fillInput").Value = 1;
                    counted = PanelInput.Find<System.Windows.Forms.NumericUpDown>(c, "gemCountInput").Value;
                    PanelInput.Find<DevComponents.DotNetBar.ButtonX>(c, "fillChannelButton").PerformClick();
                    enabled = PanelInput.Find<System.Windows.Forms.NumericUpDown>(c, "gemCountInput").Enabled;
                    PanelInput.Find<System.Windows.Forms.NumericUpDown>(c, "gemCountInput").Value = 5;
                    spacing = PanelInput.Find<System.Windows.Forms.NumericUpDown>(c, "fillInput").Value;
                }), tool.Accept, new Action(() => gems = Doc.Objects.Where(o => o.ObjectType == ObjectType.Mesh && o.Visible).Select(o => Math.Round(o.Geometry.GetBoundingBox(true).Center.X, 3)).OrderBy(x => x).ToArray()));
            Assert.Equal(6, counted);
            Assert.True(enabled);
            Assert.Equal(2.5m, spacing);
            Assert.Equal(new[] { -9, -4.5, 0, 4.5, 9 }, gems);
        }

        /// <summary>Along a 20 mm line, gem size 2, the fill button clicked and a count of 1 typed: the spacing shows the length the
        /// one gem leaves, 18, and the one gem is baked in the middle.</summary>
        [Fact]
        public void Channel_studio_takes_a_typed_count_of_one_gem()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Jewellery.Channel.UserControlChannelStudio>(() => new global::RhinoGold.Comandos.Jewellery.Channel.UserControlChannelStudio());
            decimal spacing = 0;
            double[] gems = null;
            RhinoGoldHost.InHost(new Action(() => Doc.Objects.Select(Doc.Objects.AddCurve(new LineCurve(new Point3d(-10, 0, 0), new Point3d(10, 0, 0))))),
                tool.Open, tool.Input(c =>
                {
                    PanelInput.Find<System.Windows.Forms.NumericUpDown>(c, "frameWidthInput").Value = 2;
                    PanelInput.Find<DevComponents.DotNetBar.ButtonX>(c, "fillChannelButton").PerformClick();
                    PanelInput.Find<System.Windows.Forms.NumericUpDown>(c, "gemCountInput").Value = 1;
                    spacing = PanelInput.Find<System.Windows.Forms.NumericUpDown>(c, "fillInput").Value;
                }), tool.Accept, new Action(() => gems = Doc.Objects.Where(o => o.ObjectType == ObjectType.Mesh && o.Visible).Select(o => Math.Round(o.Geometry.GetBoundingBox(true).Center.X, 3)).ToArray()));
            Assert.Equal(18m, spacing);
            Assert.Equal(new[] { 0.0 }, gems);
        }

        /// <summary>Along a 20 mm line, ground 1.2 typed, then thickness 1: the ground input keeps 1.2 and the baked channel is
        /// 1.2 deep under its floor (2.2 high with the cutter's 1 above it).</summary>
        [Fact]
        public void Channel_studio_keeps_the_typed_ground_thickness()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Jewellery.Channel.UserControlChannelStudio>(() => new global::RhinoGold.Comandos.Jewellery.Channel.UserControlChannelStudio());
            var rail = new LineCurve(new Point3d(-10, 0, 0), new Point3d(10, 0, 0));
            rail.PerpendicularFrameAt(0, out var frame);
            decimal shown = 0;
            double height = 0;
            RhinoGoldHost.InHost(new Action(() => Doc.Objects.Select(Doc.Objects.AddCurve(rail))),
                tool.Open, tool.Input(c =>
                {
                    PanelInput.Find<System.Windows.Forms.NumericUpDown>(c, "groundThicknessInput").Value = 1.2m;
                    PanelInput.Find<System.Windows.Forms.NumericUpDown>(c, "thicknessInput").Value = 1;
                    shown = PanelInput.Find<System.Windows.Forms.NumericUpDown>(c, "groundThicknessInput").Value;
                }), tool.Accept, new Action(() => height = Math.Abs(Added<ChannelObject>().Single().Geometry.GetBoundingBox(true).Diagonal * frame.YAxis)));
            Assert.Equal(1.2m, shown);
            Assert.Equal(2.2, height, 3);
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

        /// <summary>Along a 16 mm line: undo and redo start disabled; gem size 2.2 and thickness 1.5 typed enable undo (redo stays off at
        /// the newest step); undo returns the channel as first shown (thickness 0.6, its first shape, its ten 1.5 mm gems baked) and leaves only redo on.</summary>
        [Fact]
        public void Channel_studio_undo_steps_back_to_the_first_channel_shown()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Jewellery.Channel.UserControlChannelStudio>(() => new global::RhinoGold.Comandos.Jewellery.Channel.UserControlChannelStudio());
            var buttons = new System.Collections.Generic.List<string>();
            BoundingBox first = BoundingBox.Empty, undone = BoundingBox.Empty;
            double thickness = 0;
            double[] widths = null;
            RhinoGoldHost.InHost(new Action(() => Doc.Objects.Select(Doc.Objects.AddCurve(new LineCurve(new Point3d(0, -8, 0), new Point3d(0, 8, 0))))),
                tool.Open, tool.Input(c =>
                {
                    var model = PanelInput.Field<global::EvroTra.Geometry.ChannelModel>(c, "model");
                    Action state = () => buttons.Add(PanelInput.Find<DevComponents.DotNetBar.ButtonX>(c, "undoButton").Enabled + ":" + PanelInput.Find<DevComponents.DotNetBar.ButtonX>(c, "redoButton").Enabled);
                    first = model.ChannelBrep.GetBoundingBox(true);
                    state();
                    PanelInput.Find<System.Windows.Forms.NumericUpDown>(c, "frameWidthInput").Value = 2.2m;
                    PanelInput.Find<System.Windows.Forms.NumericUpDown>(c, "thicknessInput").Value = 1.5m;
                    state();
                    PanelInput.Find<DevComponents.DotNetBar.ButtonX>(c, "undoButton").PerformClick();
                    state();
                    model = PanelInput.Field<global::EvroTra.Geometry.ChannelModel>(c, "model");
                    thickness = model.Parameters.ChannelSection.Thickness;
                    undone = model.ChannelBrep.GetBoundingBox(true);
                }), tool.Accept, new Action(() => widths = Doc.Objects.OfType<GemObject>().Where(o => o.Visible).Select(o => Math.Round(o.Gem.GemSizes.XGirdle, 3)).ToArray()));
            Assert.Equal(new[] { "False:False", "True:False", "False:True" }, buttons);
            Assert.Equal(Enumerable.Repeat(1.5, 10), widths);
            Assert.Equal(0.6, thickness);
            Assert.Equal(first.Min, undone.Min);
            Assert.Equal(first.Max, undone.Max);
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
        /// <summary>The panel's starting values (ring radius 8.5, shank 2 wide and 1.6 high, branches 1.4 by 1.4 over the top 120 degrees):
        /// one split shank round the finger, the branches' top 1.4 above it. Its two choices (segmentation by count or by length, the
        /// cutter by distance or by proportion) start as the data says (by length, by proportion) and each is chosen apart from the
        /// other: count, distance, then back to length and proportion.</summary>
        [Fact]
        public void Split_shank_from_the_panel_s_starting_values_is_added()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Jewellery.SplitShank.SplitShankControl2>(() => new global::RhinoGold.Comandos.Jewellery.SplitShank.SplitShankControl2());
            BoundingBox[] shanks = null;
            var checks = new System.Collections.Generic.List<string>();
            RhinoGoldHost.InHost(tool.Open, tool.Input(c =>
                {
                    // count, length, distance, proportion: 1 checked
                    var radios = new[] { "leftHandRadio", "rightHandRadio", "frontRadio", "sideRadio" }.Select(n => PanelInput.Field<System.Windows.Forms.RadioButton>(c, n)).ToArray();
                    foreach (int chosen in new[] { -1, 0, 2, 1, 3 })
                    {
                        if (chosen >= 0) radios[chosen].Checked = true;
                        checks.Add(string.Concat(radios.Select(r => r.Checked ? 1 : 0)));
                    }
                }), tool.Accept, Until(() => tool.Control.Parent == null),
                new Action(() => shanks = Added<SplitShankAdvancedObject>().Select(o => o.Geometry.GetBoundingBox(true)).ToArray()));
            Assert.Equal(new[] { "0101", "1001", "1010", "0110", "0101" }, checks);
            Assert.Single(shanks);
            var b = shanks[0];
            Assert.Equal(new[] { -10.1, -1, -10.1, 10.1, 1, 9.9 }, new[] { b.Min.X, b.Min.Y, b.Min.Z, b.Max.X, b.Max.Y, b.Max.Z }.Select(v => Math.Round(v, 2)));
        }

        /// <summary>On the Advanced tab, an open curve saved in the split shank's front curve selector (its pen button) as a group named
        /// "Test group", then saved again under that name with the overwrite confirmed: the selector lists the name once.</summary>
        [Fact]
        public void Split_shank_curve_group_saved_again_under_its_name_is_listed_once()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Jewellery.SplitShank.SplitShankControl2>(() => new global::RhinoGold.Comandos.Jewellery.SplitShank.SplitShankControl2());
            global::RhinoGold.IXVANOR.Controls.MultipleCurveSelector.RGMultipleCurveSelector selector = null;
            string[] listed = null;
            string file = null;
            using (var answers = new System.Windows.Forms.Timer { Interval = 200 })
            {
                // The name asked is typed and taken with OK; the overwrite question is answered Yes.
                answers.Tick += (s, e) =>
                {
                    var form = System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().LastOrDefault(f => f.Visible && f.Modal);
                    if (form == null)
                        return;
                    var name = PanelInput.All(form).OfType<System.Windows.Forms.TextBox>().FirstOrDefault();
                    if (name != null)
                        name.Text = "Test group";
                    PanelInput.All(form).OfType<System.Windows.Forms.Button>().FirstOrDefault(b => b.Text.Replace("&", "") == (name != null ? "OK" : "Yes"))?.PerformClick();
                };
                answers.Start();
                RhinoGoldHost.InHost(new Action(() => Doc.Objects.AddCurve(new PolylineCurve(new[] { new Point3d(0, 0, 0), new Point3d(5, 5, 0), new Point3d(10, 0, 0) }))), tool.Open,
                    new Action(() =>
                    {
                        selector = PanelInput.Field<global::RhinoGold.IXVANOR.Controls.MultipleCurveSelector.RGMultipleCurveSelector>(tool.Control, "frontCurveSelector");
                        file = System.IO.Path.Combine(PanelInput.Field<string>(selector, "_filesPath"), "Test group.3dm");
                    }),
                    tool.Input(c =>
                    {
                        PanelInput.Advanced(c);
                        PanelInput.Find<System.Windows.Forms.Button>(selector, "btnEdit").PerformClick();
                    }), "all",
                    tool.Input(c => PanelInput.Find<System.Windows.Forms.Button>(selector, "btnEdit").PerformClick()), "all",
                    new Action(() => listed = PanelInput.Find<System.Windows.Forms.ListView>(selector, "lvwCurves").Items.Cast<System.Windows.Forms.ListViewItem>().Select(i => i.Text).ToArray()),
                    tool.Input(c => c.KillControl(false)));
            }
            try
            {
                Assert.True(System.IO.File.Exists(file));
                Assert.Single(listed, "Test group");
            }
            finally
            {
                if (file != null)
                    System.IO.File.Delete(file);
            }
        }

        /// <summary>The split shank's front curve editor with ortho on, emptied: a click on empty space starts a curve, the next press
        /// 30 to the right adds its point there, and that point dragged 20 right and 5 down follows the axis it moved more on: 20 right,
        /// on its row.</summary>
        [Fact]
        public void Split_shank_front_curve_point_added_and_dragged_with_ortho_on_stays_on_its_row()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Jewellery.SplitShank.SplitShankControl2>(() => new global::RhinoGold.Comandos.Jewellery.SplitShank.SplitShankControl2());
            System.Drawing.PointF pressed = System.Drawing.PointF.Empty, dragged = System.Drawing.PointF.Empty;
            RhinoGoldHost.InHost(tool.Open, tool.Input(c =>
                {
                    var editor = PanelInput.Field<global::RhinoGold.Comandos.Jewellery.SplitShankAdvanced.Curve2DControl>(c, "frontCurveEditor");
                    Action<string, int, int> mouse = (name, x, y) => typeof(System.Windows.Forms.Control).GetMethod(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(editor, new object[] { new System.Windows.Forms.MouseEventArgs(System.Windows.Forms.MouseButtons.Left, 1, x, y, 0) });
                    Func<System.Drawing.PointF> last = () => { float ppu; return editor.GetNativePoints(out ppu).Last().Last(); };
                    editor.SetRhinoCurves(new NurbsCurve[0], true);
                    editor.Ortho = global::RhinoGold.Comandos.Jewellery.SplitShankAdvanced.OrthoType.Enabled;
                    int cx = editor.Width / 2, cy = editor.Height / 2;
                    mouse("OnMouseDown", cx - 15, cy);
                    mouse("OnMouseUp", cx - 15, cy);
                    mouse("OnMouseDown", cx + 15, cy);
                    pressed = last();
                    mouse("OnMouseMove", cx + 35, cy + 5);
                    dragged = last();
                    mouse("OnMouseUp", cx + 35, cy + 5);
                }), tool.Input(c => c.KillControl(false)));
            Assert.Equal(new[] { pressed.X + 20, pressed.Y }, new[] { dragged.X, dragged.Y });
        }

        /// <summary>
        /// The split shank's inputs typed (the branches run over the top 120 degrees of the 8.5 finger, 19.27 long on their rail):
        /// each case gives the measures of the geometry they change. shapes: the round profile picked for the branches and the
        /// shank (in their selectors, from the user folder's profiles; their sections' corners round off: the reach |y| + height at the
        /// top and at the bottom), an intersection height
        /// of 1 (the top rises 1), a fish tail 3 x 2 of the Circle picked in its selector from the base curves (an ellipse, shorter than the 10 of a rectangle);
        /// symmetry: a side curve leaning 1 sideways, mirrored for the second branch (it leans to -2 at the split's end, not
        /// to the shank's -1); cathedral: enabled, 3 high, 5 wide, of the round profile (its top, its outside's span above the
        /// branches: 5 between its feet and the section round it, its rounded reach); segments: where the first branch (and the second) reaches its own height after growing out of the
        /// shank: at the first profile (1 apart by default, 3 typed, a fifth of the branch by count 5, 2.5 at the least between
        /// segments, 2 after the first profile), over an adaptation distance of 4, faired over 2, and the second branch turned
        /// (its profiles counted from the other end: 1.27 left over); bottom: the shank's bottom profile 3 x 2.4 held 6 along the
        /// rail (its half width, its depth, its half width 2.5 from the bottom); gems: enabled with a wall margin of 0.2 and
        /// 3 clear at the ends (the largest radius, the room left after the last gem: 3 and less than a gem more), or a 1.2 minimum (the first gem's radius); cutter:
        /// enabled, 1 high, the bottom 10 per cent in and 20 per cent short of the end, or in distance mode 1 and 2 (its bottom's ends).
        /// </summary>
        [Theory]
        [InlineData("shapes", new[] { 11.49, 10.58, 10.9, 7.93 })]
        [InlineData("symmetry", new[] { -2.0 })]
        [InlineData("cathedral", new[] { 12.9, 6.55, 13.49 })]
        [InlineData("segments", new[] { 1.0, 1.0 })]
        [InlineData("distance", new[] { 3.0, 3.0 })]
        [InlineData("count", new[] { 3.85, 3.85 })]
        [InlineData("between", new[] { 2.5, 2.5 })]
        [InlineData("initial", new[] { 2.0, 2.0 })]
        [InlineData("adaptation", new[] { 4.0, 4.0 })]
        [InlineData("fair", new[] { 3.0, 3.0 })]
        [InlineData("rotate", new[] { 3.0, 1.27 })]
        [InlineData("bottom", new[] { 1.5, -10.9, 1.5 })]
        [InlineData("gems", new[] { 0.5, 3.87 })]
        [InlineData("gemsmin", new[] { 0.6 })]
        [InlineData("cutter", new[] { -7.0, 5.25 })]
        [InlineData("cutterdistance", new[] { -7.75, 6.75 })]
        public void Split_shank_takes_the_typed_shapes_cathedral_segments_bottom_gems_and_cutter(string inputs, double[] expected)
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Jewellery.SplitShank.SplitShankControl2>(() => new global::RhinoGold.Comandos.Jewellery.SplitShank.SplitShankControl2());
            Func<string, System.Windows.Forms.NumericUpDown> input = name => PanelInput.Field<System.Windows.Forms.NumericUpDown>(tool.Control, name);
            Action<string> on = name => PanelInput.Field<DevComponents.DotNetBar.Controls.SwitchButton>(tool.Control, name).Value = true;
            // A library curve picked in one of the panel's curve selectors (its Profile or BaseCurve).
            Action<string, string, global::EvroTra.Geometry.RGCurve> pick = (name, kind, curve) =>
            {
                var selector = PanelInput.Field<object>(tool.Control, name);
                selector.GetType().GetProperty(kind).SetValue(selector, curve);
            };
            var round = new Func<global::EvroTra.Geometry.RGCurve>(() => global::EvroTra.Libraries.LibraryCurves.GetDefault(global::EvroTra.Geometry.RGCurve.CurveType.Profile));
            Point3d[] v = null;
            System.Collections.Generic.KeyValuePair<Plane, double>[] gems = null;
            Curve[] fishTail = null, hollow = null;
            RhinoGoldHost.InHost(tool.Open, tool.Input(c =>
                {
                    switch (inputs)
                    {
                        case "shapes":
                            // each chosen as a user does: a click on its selector, Round picked from the user folder's profiles
                            using (new DialogAnswers("Round", "Round"))
                                foreach (var selector in new[] { "curveGeometrySelector", "sideGeometrySelector" })
                                    PanelInput.Click(PanelInput.Field<System.Windows.Forms.Control>(c, selector));
                            input("bandThicknessInput").Value = 1;
                            on("frontSwitch");
                            input("bandSegmentsInput").Value = 3;
                            input("bandTwistInput").Value = 2;
                            using (new DialogAnswers("Circle"))
                                PanelInput.Click(PanelInput.Field<System.Windows.Forms.Control>(c, "frontGeometrySelector"));
                            break;
                        case "symmetry":
                            var editor = PanelInput.Field<global::RhinoGold.Comandos.Jewellery.SplitShankAdvanced.Curve2DControl>(c, "frontCurveEditor");
                            editor.SetRhinoCurves(new[] { new LineCurve(new Point3d(0, 0, 0), new Point3d(1, 6, 0)).ToNurbsCurve() }, true);
                            editor.CustomMirrorX = true;
                            break;
                        case "cathedral":
                            on("gemRowSwitch");
                            input("shankWidthInput").Value = 3;
                            input("shankHeightInput").Value = 5;
                            pick("bandGeometrySelector", "Profile", round());
                            break;
                        case "distance": input("gemSizeInput").Value = 3; break;
                        case "count":
                            PanelInput.Field<System.Windows.Forms.RadioButton>(c, "leftHandRadio").Checked = true;
                            input("spacingInput").Value = 5;
                            break;
                        case "between": input("gemDepthInput").Value = 2.5m; break;
                        case "initial": input("gemSpacingInput").Value = 2; break;
                        case "adaptation": input("gemTiltInput").Value = 4; break;
                        case "fair": input("gemOffsetInput").Value = 2; break;
                        case "rotate":
                            input("gemSizeInput").Value = 3;
                            on("mirrorSwitch");
                            break;
                        case "bottom":
                            input("shankOffsetInput").Value = 3;
                            input("shankAngleInput").Value = 2.4m;
                            input("shankDepthInput").Value = 6;
                            break;
                        case "gems":
                            on("sideCurveSwitch");
                            input("sideWidthInput").Value = 0.2m;
                            input("sideTaperInput").Value = 3;
                            break;
                        case "gemsmin":
                            on("sideCurveSwitch");
                            input("sideFilletInput").Value = 1.2m;
                            break;
                        case "cutter":
                        case "cutterdistance":
                            on("sideSwitch");
                            input("sideAngleInput").Value = 1;
                            if (inputs == "cutterdistance") PanelInput.Field<System.Windows.Forms.RadioButton>(c, "frontRadio").Checked = true;
                            input("sideDepthInput").Value = inputs == "cutter" ? 10 : 1;
                            input("frontScaleInput").Value = inputs == "cutter" ? 20 : 2;
                            break;
                    }
                }), tool.Accept, Until(() => !PanelInput.Field<System.ComponentModel.BackgroundWorker>(tool.Control, "backgroundWorker").IsBusy), new Action(() =>
                {
                    // The accept's worker has ended, so none runs on into the next test's document.
                    // With gems the accept stops before the shank is added: its gems' template is looked up by a hidden name.
                    v = Added<SplitShankAdvancedObject>().Select(o => ((Brep)o.Geometry).DuplicateVertices()).SingleOrDefault();
                    var piece = PanelInput.Field<global::EvroTra.Geometry.SplitShankAdvanced.SplitShankPiece>(tool.Control, "currentPiece");
                    gems = piece.GemPositions.ToArray();
                    fishTail = piece.FishtailCutterCurves.ToArray();
                    hollow = piece.HollowCutterCurves.ToArray();
                    // A panel the accept left open is cancelled, as the user does: the document's close would accept it again
                    // (once for each run of the plug-in in this process) and add its shanks to the next test's document.
                    if (tool.Control.Parent != null)
                        tool.Control.KillControl(false);
                }));
            double split = Math.PI / 3, rail = 9.2;
            Func<Point3d, double> angle = p => Math.Atan2(p.X, p.Z);
            // Where a branch (y > 0.5 the first, y < -0.5 the second) first reaches its own height (9.9) from its start at -60 degrees:
            // the row of its sweep after the last one still higher.
            Func<int, double> grown = side =>
            {
                var along = v.Where(p => side * p.Y > 0.5 && p.Z > 0 && angle(p) > 0.01 - split && angle(p) < 0)
                    .Select(p => Tuple.Create((angle(p) + split) * rail, Math.Sqrt(p.X * p.X + p.Z * p.Z))).ToArray();
                double higher = along.Where(a => a.Item2 > 9.901).Max(a => a.Item1);
                return along.Where(a => a.Item1 > higher + 0.01).Min(a => a.Item1);
            };
            double[] measures;
            switch (inputs)
            {
                case "shapes":
                    measures = new[] { v.Where(p => Math.Abs(p.X) < 0.5 && p.Z > 0).Max(p => Math.Abs(p.Y) + p.Z), v.Where(p => p.Z < -9).Max(p => Math.Abs(p.Y) - p.Z),
                        v.Max(p => p.Z), fishTail.Single().GetLength() };
                    break;
                case "symmetry": measures = new[] { v.Where(p => p.X > 7.5 && p.Z > 0).Min(p => p.Y) }; break;
                case "cathedral":
                    var arch = v.Where(p => p.Z > 10).ToArray();
                    measures = new[] { v.Max(p => p.Z), arch.Max(p => p.X) - arch.Min(p => p.X), v.Where(p => Math.Abs(p.X) < 0.3).Max(p => Math.Abs(p.Y) + p.Z) };
                    break;
                case "bottom":
                    measures = new[] { v.Where(p => p.Z < -10).Max(p => Math.Abs(p.Y)), v.Min(p => p.Z), v.Where(p => p.Z < 0 && Math.Abs(Math.Abs(p.X) - 2.5) < 0.3).Max(p => Math.Abs(p.Y)) };
                    break;
                case "gems":
                    var last = gems.OrderBy(g => angle(g.Key.Origin)).Last();
                    measures = new[] { gems.Max(g => g.Value), (split - angle(last.Key.Origin)) * rail - last.Value };
                    break;
                case "gemsmin": measures = new[] { gems.OrderBy(g => angle(g.Key.Origin)).First().Value }; break;
                case "cutter":
                case "cutterdistance":
                    Polyline outline;
                    Assert.True(hollow.Single().TryGetPolyline(out outline));
                    var bottom = outline.Where(p => p.Z < outline.Max(q => q.Z) - 1e-6).ToArray();
                    measures = new[] { bottom.Min(p => p.X), bottom.Max(p => p.X) };
                    break;
                default: measures = new[] { grown(1), grown(-1) }; break;
            }
            Assert.Equal(expected, measures.Select(m => Math.Round(m, 2)));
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

        /// <summary>A single gem selected and the gem cutters switched on: no line of cutters through one gem, and the gem is
        /// shown again when the tool is accepted.</summary>
        [Fact]
        public void Cutters_in_line_on_a_single_gem_add_no_cutter()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Jewellery.CuttersInLine.UserControlCuttersInLine>(() => new global::RhinoGold.Comandos.Jewellery.CuttersInLine.UserControlCuttersInLine());
            int cutters = -1, gems = 0;
            RhinoGoldHost.InHost(new Action(() =>
                {
                    var gem = new GemObject(Kernel.LibraryGemTemplates.GetGem(string.Empty, 2.0));
                    Doc.Objects.AddRhinoObject(gem);
                    Doc.Objects.Select(gem.Id);
                }), tool.Open, tool.Input(c => PanelInput.Find<DevComponents.DotNetBar.Controls.SwitchButton>(c, "gemSwitch").Value = true), tool.Accept,
                new Action(() =>
                {
                    cutters = Added<CutterInLineObject>().Length;
                    gems = Doc.Objects.Count(o => o is GemObject && o.Visible);
                }));
            Assert.Equal(0, cutters);
            Assert.Equal(1, gems);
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
        /// <summary>A selected 4 mm round gem taken on the Advanced tab: at once a cathedral from the panel's start values (its shank
        /// 2.5 wide and 1.8 high, its branches 1.5 x 1.2); then the bottom profile and the branches typed: one cathedral round the finger
        /// (ring size radius 7.65), the selected gem on its seat above it, the document's only gem and shown.</summary>
        [Fact]
        public void Cathedral_is_one_ring_round_the_finger_with_the_selected_gem_on_its_seat()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Jewellery.CathedralRing.CathedralRingUserControl>(() => new global::RhinoGold.Comandos.Jewellery.CathedralRing.CathedralRingUserControl());
            Func<global::EvroTra.Geometry.CathedralRing.Cathedral> model = () => PanelInput.Field<global::EvroTra.Geometry.CathedralRing.Cathedral>(tool.Control, "cathedral");
            BoundingBox[] rings = null;
            double[] shown = null;
            Guid selected = Guid.Empty;
            (Guid, bool, double, double)[] gems = null;
            RhinoGoldHost.InHost(new Action(() =>
                {
                    var gem = new GemObject(Kernel.LibraryGemTemplates.GetGem("Round", 4));
                    Doc.Objects.AddRhinoObject(gem);
                    gem.Select(true);
                    selected = gem.Id;
                }), tool.Open, tool.Input(PanelInput.Advanced), tool.Input(c =>
                {
                    // the ring shown at once: the shank's width and height (its middle, round the finger) and its two branches
                    var shank = model().ShankGeometry?.GetBoundingBox(true);
                    shown = shank == null ? new double[0] : new[] { shank.Value.Diagonal.Y, shank.Value.Max.Z - 7.65, model().BranchesGeometry.Count };
                    // the bottom 2.5 wide and 1.8 high, the branches from 30 degrees either side of the top, the culet 1 above
                    foreach (var input in new[] { ("prongHeightInput", 2.5m), ("prongWidthInput", 1.8m), ("shankThicknessInput", 30m), ("girdleHeightInput", 15m), ("shankTaperInput", 1m), ("girdleWidthInput", 1m) })
                        PanelInput.Field<System.Windows.Forms.NumericUpDown>(c, input.Item1).Value = input.Item2;
                }), tool.Accept, Until(() => Added<CathedralObject>().Any()), new Action(() =>
                {
                    rings = Added<CathedralObject>().Select(o => o.Geometry.GetBoundingBox(true)).ToArray();
                    // each gem's id, whether it is hidden, its width and its culet by its measures (the girdle plane less the pavilion)
                    gems = Added<GemObject>().Select(o => (o.Id, o.IsHidden, o.Geometry.GetBoundingBox(true).Diagonal.X, o.Gem.Plane.OriginZ - o.Gem.GemSizes.ZPavillion)).ToArray();
                }));
            Assert.Equal(new[] { 2.5, 1.8, 2 }, shown.Select(v => Math.Round(v, 2)));
            var ring = Assert.Single(rings);
            // across the finger the bridges under the seat (2 across, split front and back 0.75 off the middle) reach past the shank
            Assert.Equal(new[] { -9.45, -1.75, -9.45, 9.45, 1.75 }, new[] { ring.Min.X, ring.Min.Y, ring.Min.Z, ring.Max.X, ring.Max.Y }.Select(v => Math.Round(v, 2)));
            // the culet 1 above the shank's top (7.65 + 1.8) less the branches' top offset (0.8)
            var gem = Assert.Single(gems);
            Assert.Equal((selected, false, 4.0, 9.65), (gem.Item1, gem.Item2, Math.Round(gem.Item3, 2), Math.Round(gem.Item4, 2)));
        }

        /// <summary>A cathedral made round a selected gem, then edited with its parent switch turned off: the ring's gem is in the
        /// document.</summary>
        [Fact]
        public void Cathedral_edited_with_the_parent_switch_off_keeps_a_gem_for_its_ring()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Jewellery.CathedralRing.CathedralRingUserControl>(() => new global::RhinoGold.Comandos.Jewellery.CathedralRing.CathedralRingUserControl());
            Guid selected = Guid.Empty;
            bool found = false;
            RhinoGoldHost.InHost(new Action(() =>
                {
                    var gem = new GemObject(Kernel.LibraryGemTemplates.GetGem("Round", 4));
                    Doc.Objects.AddRhinoObject(gem);
                    gem.Select(true);
                    selected = gem.Id;
                }), tool.Open, tool.Input(PanelInput.Advanced), tool.Accept, Until(() => Added<CathedralObject>().Any()),
                PanelInput.SelectOnly(o => o is CathedralObject), tool.EditSelected(ids => new global::RhinoGold.Comandos.Jewellery.CathedralRing.CathedralRingUserControl()),
                tool.Input(c => PanelInput.Field<DevComponents.DotNetBar.Controls.SwitchButton>(c, "hasParentSwitch").Value = false), tool.Accept,
                Until(() => Added<CathedralObject>().Single().GetMotherID() != selected),
                new Action(() => found = Doc.Objects.Find(Added<CathedralObject>().Single().GetMotherID()) is GemObject));
            Assert.True(found);
        }

        /// <summary>The split shank (the cathedral panel in split-shank mode, as the Split Shank command opens it) round a selected
        /// 4 mm gem, from its starting values (shank 2.5 wide, 1.8 high, on the finger radius 7.65), then typed: the bottom profile
        /// 3.2 wide and 2.2 high, the split 1 apart at the sides and 3 at the top, its halves leaning 20 degrees there, the bridge
        /// (1 high, untrimmed) not split and trimmed by 0.5, then a comfort of 0.6.</summary>
        [Fact]
        public void Split_shank_takes_its_bottom_profile_split_bridge_and_comfort()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Jewellery.CathedralRing.CathedralRingUserControl>(() => new global::RhinoGold.Comandos.Jewellery.CathedralRing.CathedralRingUserControl(true));
            Func<global::EvroTra.Geometry.CathedralRing.Cathedral> model = () => PanelInput.Field<global::EvroTra.Geometry.CathedralRing.Cathedral>(tool.Control, "cathedral");
            // the shank's points in the section at the bottom, at the +X side and at the top of the ring
            Func<Func<Point3d, bool>, Point3d[]> shank = where => model().ShankGeometry.DuplicateVertices().Where(where).ToArray();
            Func<Point3d, bool> bottom = v => Math.Abs(v.X) < 0.01 && v.Z < 0, side = v => Math.Abs(v.Z) < 0.01 && v.X > 0, top = v => Math.Abs(v.X) < 0.01 && v.Z > 0;
            // how near the finger (radius 7.65) the shank's section at the bottom comes, and how far off it it lies on average
            Func<double[]> inside = () => new[] { shank(bottom).Min(v => -v.Z), shank(bottom).Average(v => -v.Z) };
            Point3d[] sides = null, tops = null;
            BoundingBox before = BoundingBox.Empty, bridge = BoundingBox.Empty;
            bool mirror = true;
            double minZ = 0, width = 0;
            double[] flat = null, comfort = null;
            RhinoGoldHost.InHost(new Action(() =>
                {
                    var gem = new GemObject(Kernel.LibraryGemTemplates.GetGem("Round", 4));
                    Doc.Objects.AddRhinoObject(gem);
                    gem.Select(true);
                }), tool.Open, tool.Input(PanelInput.Advanced), tool.Input(c =>
                {
                    PanelInput.Field<System.Windows.Forms.NumericUpDown>(c, "arcRadiusInput").Value = 0;
                    before = model().BridgeGeometryMain.GetBoundingBox(true);
                    foreach (var input in new[] { ("prongHeightInput", 3.2m), ("prongWidthInput", 2.2m), ("arcWidthInput", 1m), ("arcHeightInput", 3m), ("arcDepthInput", 20m), ("arcRadiusInput", 0.5m) })
                        PanelInput.Field<System.Windows.Forms.NumericUpDown>(c, input.Item1).Value = input.Item2;
                    PanelInput.Field<DevComponents.DotNetBar.Controls.SwitchButton>(c, "arcEnableSwitch").Value = false;
                    minZ = model().ShankGeometry.GetBoundingBox(true).Min.Z;
                    width = shank(bottom).Max(v => v.Y);
                    sides = shank(side);
                    tops = shank(top).Where(v => v.Y > 0).ToArray();
                    mirror = model().BridgeGeometryMirror != null;
                    bridge = model().BridgeGeometryMain.GetBoundingBox(true);
                    flat = inside();
                    PanelInput.Field<System.Windows.Forms.NumericUpDown>(c, "shankAngleInput").Value = 0.6m;
                    comfort = inside();
                }), tool.Accept, Until(() => Added<CathedralObject>().Any()));
            // the bottom profile: 2.2 below the finger, 3.2 across
            Assert.Equal(new[] { -9.85, 1.6 }, new[] { minZ, width }.Select(v => Math.Round(v, 2)));
            // the halves (1.25 wide each) 1 apart at the sides
            Assert.Equal(new[] { 0.5, 1.75 }, new[] { sides.Min(v => Math.Abs(v.Y)), sides.Max(v => Math.Abs(v.Y)) }.Select(v => Math.Round(v, 2)));
            // at the top 3 apart (the +Y half's middle at 1.5 + 0.625), its section's long axis (1.8) leaning out 20 degrees
            var middle = new Point3d(0, 2.125, 7.65 + 0.9);
            var end = tops.OrderBy(v => v.DistanceTo(middle)).Last() - middle;
            Assert.Equal(new[] { 2.125, 0.308, 0.846 }, new[] { (tops.Min(v => v.Y) + tops.Max(v => v.Y)) / 2, Math.Abs(end.Y), Math.Abs(end.Z) }.Select(v => Math.Round(v, 3)));
            // one bridge in the middle, its top trimmed by 0.5, its bottom where it was
            Assert.False(mirror);
            Assert.Equal(new[] { 0.0, Math.Round(before.Min.Z, 2), 1, 0.5 }, new[] { bridge.Center.Y, bridge.Min.Z, before.Diagonal.Z, bridge.Diagonal.Z }.Select(v => Math.Round(v, 2)));
            // the comfort domes the inside: its middle stays on the finger, the rest comes off it
            Assert.Equal(new[] { 7.65, 7.65 }, new[] { flat[0], comfort[0] }.Select(v => Math.Round(v, 2)));
            Assert.True(comfort[1] > flat[1] + 0.03, comfort[1] + " " + flat[1]);
        }

        /// <summary>A round gem's mesh previewed, then the tool cancelled: the mesh stays, shown, and no gem is made.</summary>
        [Fact]
        public void Gem_recognition_cancelled_after_a_preview_keeps_the_mesh()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Gems.GemRecognition.GemsRecognitionControl>(() => new global::RhinoGold.Comandos.Gems.GemRecognition.GemsRecognitionControl());
            Guid id = Guid.Empty;
            RhinoObject kept = null;
            int gems = -1;
            RhinoGoldHost.InHost(new Action(() => Doc.Objects.Select(id = Doc.Objects.AddMesh(Kernel.LibraryGemTemplates.GetGem(string.Empty, 3.5).GemMesh))),
                tool.Open, tool.Input(c =>
                {
                    PanelInput.Field<System.Windows.Forms.Button>(c, "_btnPreview").PerformClick();
                    PanelInput.Until(() => !PanelInput.Field<System.ComponentModel.BackgroundWorker>(c, "_backgroundWorker").IsBusy);
                    c.KillControl(false);
                }), new Action(() => { kept = Doc.Objects.Find(id); gems = Added<GemObject>().Length; }));
            Assert.Equal(ObjectType.Mesh, kept.ObjectType);
            Assert.True(kept.Visible);
            Assert.Equal(0, gems);
        }
    }
}
