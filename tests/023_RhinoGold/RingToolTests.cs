using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using RhinoGold.Comandos.Jewellery.BendForRing;
using RhinoGold.Comandos.Jewellery.Chain;
using RhinoGold.Comandos.Jewellery.CreateCustomSizes;
using RhinoGold.Comandos.Jewellery.PendantByCurves;
using RhinoGold.Comandos.Jewellery.PendantByText;
using RhinoGold.Comandos.Jewellery.RingByText;
using RhinoGold.Comandos.Jewellery.RingSizeCreator;
using RhinoGold.Comandos.Jewellery.RingWizard;
using RhinoGold.Comandos.Jewellery.ScaleRingPart;
using RhinoGold.Comandos.Jewellery.Shank;
using Xunit;

namespace Tests.RhinoGold
{
    /// <summary>The ring and pendant panel tools behind their licence check (see <see cref="ToolPanel{T}"/>): each reaches its result from its input.</summary>
    [Collection("RhinoGold")]
    public class RingToolTests : ToolTestClass
    {
        static RhinoDoc Doc => RhinoDoc.ActiveDoc;

        static BoundingBox Box(RhinoObject o) => o.Geometry.GetBoundingBox(true);

        /// <summary>A circle selected before the tool opens (the rail), then a small box picked as the link: ten links centred on the circle.</summary>
        [Fact]
        public void Chain_sets_a_link_at_each_step_of_the_rail()
        {
            var tool = new ToolPanel<UserControlChain>(() => new UserControlChain());
            Point3d[] links = null;
            RhinoGoldHost.InHost(PanelInput.Selected(new Circle(10).ToNurbsCurve()), tool.Open,
                new Action(() => Doc.Objects.AddBrep(Brep.CreateFromBox(new BoundingBox(-1, -0.5, -0.2, 1, 0.5, 0.2).GetCorners()))),
                tool.Input(c => PanelInput.Click(PanelInput.Find<Control>(c, "selectGeometry_ChainRails"))), "all",
                tool.Accept, new Action(() => links = Doc.Objects.Skip(2).Select(o => Box(o).Center).ToArray()));
            Assert.Equal(10, links.Length);
            Assert.All(links, p => Assert.Equal(10, p.DistanceTo(Point3d.Origin), 3));
        }

        /// <summary>A circle selected before the tool opens, "Gold 18K" picked in its metal selector: a pendant 1 thick filling the
        /// circle, of that material.</summary>
        [Fact]
        public void PendantByCurves_makes_a_one_millimetre_pendant_filling_the_circle()
        {
            var tool = new ToolPanel<UserControlPendantByCurves>(() => new UserControlPendantByCurves());
            RhinoObject pendant = null;
            Brep copy = null;
            global::EvroTra.Materials.RhinoGoldMaterial metal = null;
            RhinoGoldHost.InHost(PanelInput.Selected(new Circle(10).ToNurbsCurve()), tool.Open,
                tool.Input(c =>
                {
                    copy = PanelInput.Field<global::EvroTra.Geometry.Pendant.PendantByCurve>(c, "_pendantByCurves").BrepTransformed;
                    // its metal chosen as a user does: a click on its selector, "Gold 18K" picked from the user folder's materials
                    using (new DialogAnswers("Gold 18K"))
                        PanelInput.Click(PanelInput.Field<System.Windows.Forms.Control>(c, "_displayPendantMaterial"));
                }), tool.Accept,
                new Action(() =>
                {
                    pendant = Doc.Objects.Skip(1).Single();
                    global::EvroTra.Kernel.LibraryMaterial.GetMaterialFromId(new Guid(Doc.Materials[pendant.Attributes.MaterialIndex].Name), out metal);
                }));
            // The circle lies in world XY: the preview shows the pendant alone, no copy moved onto the circle's plane.
            Assert.Null(copy);
            Assert.IsType<global::EvroTra.Tools.PendantByCurveObject>(pendant);
            Assert.Equal(new BoundingBox(-10, -10, 0, 10, 10, 1), Box(pendant));
            Assert.Equal("Gold 18K", metal.Name);
        }

        /// <summary>Two circles of radius 10, the thickness typed 2: each outline is a rim 2 wide, its inner wall 8 from its centre,
        /// open inside (the pendant, 1 high, holds the two rims' volume). An ellipse 8 x 5 and a circle of radius 6, 1 thick: a
        /// closed solid of its rims' volume (38.24 and 34.47, as the weights panel reads it). A half disc of radius 5 and a hexagon of
        /// radius 5: their rims, sharp at the corners, are the half disc less the disc of radius 4 above its cut 1 up (39.27 - 17.22),
        /// and 64.95 less 38.41 (the hexagon 1 nearer its centre).</summary>
        [Fact]
        public void PendantByCurves_of_several_curves_makes_rims_of_the_typed_thickness()
        {
            Func<decimal, Curve[], Brep> pendantOf = (thickness, curves) =>
            {
                var tool = new ToolPanel<UserControlPendantByCurves>(() => new UserControlPendantByCurves());
                Brep made = null;
                RhinoGoldHost.InHost(PanelInput.Selected(curves), tool.Open,
                    tool.Input(c => PanelInput.Field<NumericUpDown>(c, "_numUpDownThicknessPendant").Value = thickness), tool.Accept,
                    new Action(() => made = (Brep)Doc.Objects.Skip(2).Single().Geometry));
                return made;
            };
            var pendant = pendantOf(2, new Curve[] { new Circle(10).ToNurbsCurve(), new Circle(new Point3d(30, 0, 0), 10).ToNurbsCurve() });
            Assert.Equal(8, pendant.DuplicateVertices().Where(v => v.X < 15).Min(v => Math.Sqrt(v.X * v.X + v.Y * v.Y)), 2);
            Assert.Equal(2 * Math.PI * (10 * 10 - 8 * 8), VolumeMassProperties.Compute(pendant).Volume, 1.0);
            var rims = pendantOf(1, new Curve[] { new Ellipse(Plane.WorldXY, 8, 5).ToNurbsCurve(), new Circle(new Point3d(20, 0, 0), 6).ToNurbsCurve() });
            Assert.True(rims.IsSolid);
            Assert.Equal(72.8, Math.Abs(VolumeMassProperties.Compute(rims).Volume), 0.5);
            var hexagon = new Polyline(Enumerable.Range(0, 7).Select(i => new Point3d(20 + 5 * Math.Cos(Math.PI * i / 3), 5 * Math.Sin(Math.PI * i / 3), 0)));
            var halfDisc = Curve.JoinCurves(new Curve[] { new ArcCurve(new Arc(new Point3d(5, 0, 0), new Point3d(0, 5, 0), new Point3d(-5, 0, 0))), new LineCurve(new Point3d(-5, 0, 0), new Point3d(5, 0, 0)) })[0];
            var corners = pendantOf(1, new Curve[] { halfDisc, hexagon.ToNurbsCurve() });
            Assert.True(corners.IsSolid);
            Assert.Equal(22.05 + 26.54, Math.Abs(VolumeMassProperties.Compute(corners).Volume), 0.5);
        }

        /// <summary>The word typed on the Advanced tab, 20 wide: a plate 20 x 10 (the text size) x 1.5 (its depth).</summary>
        [Fact]
        public void TextPendant_of_the_word_20_wide_is_a_plate_of_that_width()
        {
            var tool = new ToolPanel<TextPendantControl>(() => new TextPendantControl());
            RhinoObject pendant = null;
            RhinoGoldHost.InHost(tool.Open, tool.Input(c =>
            {
                PanelInput.Advanced(c);
                PanelInput.Find<TextBox>(c, "textBoxWidth").Text = "Love";
                PanelInput.Find<NumericUpDown>(c, "numSignetLetterInsets").Value = 20;
            }), tool.Accept, new Action(() => pendant = Doc.Objects.Single()));
            Assert.Equal("Love", Assert.IsType<global::EvroTra.Objects.TextPendantObject>(pendant).Parameters.Word);
            Assert.Equal(new BoundingBox(-10, -5, 0, 10, 5, 1.5), Box(pendant));
        }

        [Fact]
        public void TextRing_of_the_word_typed_is_a_ring_round_the_finger()
        {
            var tool = new ToolPanel<TextRingUserControl>(() => new TextRingUserControl());
            RhinoObject ring = null;
            RhinoGoldHost.InHost(tool.Open, tool.Input(c =>
            {
                var word = PanelInput.Find<TextBox>(c, "textBoxWidth");
                word.Text = "Love";
                PanelInput.Key(word, Keys.Return);
            }), tool.Accept, new Action(() => ring = Doc.Objects.Single()));
            Assert.Equal("Love", Assert.IsType<global::EvroTra.Objects.TextRingObject>(ring).Parameters.Word);
            var box = Box(ring);
            Assert.True(box.Min.X < -8 && box.Max.X > 8 && box.Min.Y < -8 && box.Max.Y > 8, box.ToString());
            // Under the word's middle (the ring's top, +Y) the band's outer radius is below the letters' face (depth 1).
            var text = (global::EvroTra.Objects.TextRingObject)ring;
            double band = text.BrepGeometry.DuplicateVertices().Where(v => v.Y > 0 && Math.Abs(v.X) < 1e-6).Max(v => v.Y);
            double face = text.Parameters.RingRadius + text.Parameters.Comfort + text.Parameters.Height;
            Assert.True(band < face, band + " " + face);
            // Round between its key profiles (the letters stand on it): at every angle its inner side on the finger circle, and
            // over the lateral profiles' half its outer side at their height.
            double finger = text.Parameters.RingRadius + text.Parameters.Comfort, side = finger + text.Parameters.ProfileLateral.Height;
            for (int a = 0; a < 360; a += 5)
                foreach (double r in a <= 180 ? new[] { finger, side } : new[] { finger })
                {
                    var p = new Point3d(r * Math.Cos(a * Math.PI / 180), r * Math.Sin(a * Math.PI / 180), 0);
                    Assert.True(text.BrepGeometry.ClosestPoint(p).DistanceTo(p) < 0.01 * r, a + " " + r);
                }
        }

        /// <summary>"II" in DejaVu Serif bold italic, 6 high, 2.5 deep, 3 apart, over 180 degrees: the letters' outer faces,
        /// 2.5 out from the finger circle, run from 0 to 180 degrees about the ring's axis, are as high as that font's I at
        /// size 6 and have a gap of 3 between two such I's, stretched with them over the half turn.</summary>
        [Fact]
        public void TextRing_carries_the_word_in_the_font_style_size_depth_spacing_and_angle_typed()
        {
            var tool = new ToolPanel<TextRingUserControl>(() => new TextRingUserControl());
            global::EvroTra.Objects.TextRingObject ring = null;
            RhinoGoldHost.InHost(tool.Open, tool.Input(c =>
            {
                var fonts = PanelInput.Find<ComboBox>(c, "comboBoxFont");
                fonts.SelectedIndex = fonts.Items.IndexOf("DejaVu Serif");
                PanelInput.Find<DevComponents.DotNetBar.ButtonX>(c, "btnBold").Checked = true;
                PanelInput.Find<DevComponents.DotNetBar.ButtonX>(c, "btnItalic").Checked = true;
                PanelInput.Find<NumericUpDown>(c, "numSignetLetterEdges").Value = 6;
                PanelInput.Find<NumericUpDown>(c, "numSignetLetterHeight").Value = 2.5m;
                PanelInput.Find<NumericUpDown>(c, "numExtrusion").Value = 3;
                PanelInput.Field<NumericUpDown>(c, "PercentageNumeric").Value = 180;
                var word = PanelInput.Find<TextBox>(c, "textBoxWidth");
                word.Text = "II";
                PanelInput.Key(word, Keys.Return);
            }), tool.Accept, new Action(() => ring = (global::EvroTra.Objects.TextRingObject)Doc.Objects.Single()));
            var points = ring.BrepGeometry.DuplicateVertices();
            double outer = ring.Parameters.RingRadius + 2.5;
            Assert.Equal(outer, points.Max(p => Math.Sqrt(p.X * p.X + p.Y * p.Y)), 4);
            var faces = points.Where(p => Math.Abs(Math.Sqrt(p.X * p.X + p.Y * p.Y) - outer) < 1e-4).ToArray();
            var angles = faces.Select(p => Math.Atan2(p.Y, p.X) * 180 / Math.PI).OrderBy(a => a).ToArray();
            Assert.Equal(0, angles.First(), 3);
            Assert.Equal(180, angles.Last(), 3);
            var glyph = FontOutline.Box("I", "DejaVu Serif", System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, 6);
            Assert.Equal(glyph.Height, faces.Max(p => p.Z) - faces.Min(p => p.Z), 3);
            double gap = angles.Zip(angles.Skip(1), (a, b) => b - a).Max();
            Assert.Equal(180 * 3 / (2 * glyph.Width + 3), gap, 0.5);
        }

        /// <summary>Diameter 18 typed in the ring size: the gauge (circle of radius 9) and its cylinder; the shank, 1.6 thick at its sides, of outer radius 10.6; the wizard's ring, 1 high, of outer radius 10.</summary>
        [Fact]
        public void RingSizeCreator_Shank_and_RingWizard_make_their_ring_of_the_diameter_typed()
        {
            var gauge = new ToolPanel<UserControlRingSizeCreator>(() => new UserControlRingSizeCreator());
            var shank = new ToolPanel<ShankUserControl>(() => new ShankUserControl());
            var wizard = new ToolPanel<UserControlRingWizard>(() => new UserControlRingWizard());
            RhinoObject[] added = null;
            RhinoGoldHost.InHost(gauge.Open, gauge.Input(c => PanelInput.Diameter(c, 18)), gauge.Accept,
                shank.Open, shank.Input(c => PanelInput.Diameter(c, 18)), shank.Accept,
                wizard.Open, wizard.Input(c => PanelInput.Diameter(c, 18)), wizard.Accept, new Action(() => added = Doc.Objects.ToArray()));
            Assert.Equal(new[] { "BrepObject", "GaugeObject", "ShankObject", "RingWizardObject" }, added.Select(o => o.GetType().Name));
            Assert.Equal(new[] { 9.0, 9.0, 10.6, 10.0 }, added.Select(o => Math.Round(Box(o).Max.X, 3)));
        }

        /// <summary>Diameter 18, Regular comfort (0.5), the first profile picked, a height of 0.3 typed (less than the comfort), a
        /// width of 3, then a height of 2: the profile keeps the last height, less its comfort.</summary>
        [Fact]
        public void RingWizard_takes_a_height_typed_after_one_below_its_comfort()
        {
            var wizard = new ToolPanel<UserControlRingWizard>(() => new UserControlRingWizard());
            double height = 0;
            RhinoGoldHost.InHost(wizard.Open, wizard.Input(c =>
            {
                PanelInput.Diameter(c, 18);
                PanelInput.Advanced(c);
                PanelInput.Field<ComboBox>(c, "_ringWizardComboComfort").SelectedIndex = 2;
                PanelInput.Field<RingWizardProfileSelector>(c, "_profileSelector").SelectProfile(0);
                PanelInput.Field<NumericUpDown>(c, "_ringWizardNumericHeight").Value = 0.3m;
                PanelInput.Field<NumericUpDown>(c, "_ringWizardNumericWidth").Value = 3;
                PanelInput.Field<NumericUpDown>(c, "_ringWizardNumericHeight").Value = 2;
            }), wizard.Accept, new Action(() => height = Doc.Objects.OfType<global::EvroTra.Objects.RingWizardObject>().Single().RingParameters.Profiles[0].Height));
            Assert.Equal(1.5, height, 3);
        }

        /// <summary>Diameter 18, the first profile picked, a width of 3 and a height of 4, then a thickness of 2 typed (above half
        /// the width): the box shows half the width less five tolerances, 1.495, and the profile takes it.</summary>
        [Fact]
        public void RingWizard_takes_the_capped_thickness_of_one_typed_above_half_the_width()
        {
            var wizard = new ToolPanel<UserControlRingWizard>(() => new UserControlRingWizard());
            decimal shown = 0;
            double thickness = 0;
            RhinoGoldHost.InHost(wizard.Open, wizard.Input(c =>
            {
                PanelInput.Diameter(c, 18);
                PanelInput.Advanced(c);
                PanelInput.Field<RingWizardProfileSelector>(c, "_profileSelector").SelectProfile(0);
                PanelInput.Field<NumericUpDown>(c, "_ringWizardNumericWidth").Value = 3;
                PanelInput.Field<NumericUpDown>(c, "_ringWizardNumericHeight").Value = 4;
                PanelInput.Field<NumericUpDown>(c, "_ringWizardNumericThickness").Value = 2;
                shown = PanelInput.Field<NumericUpDown>(c, "_ringWizardNumericThickness").Value;
            }), wizard.Accept, new Action(() => thickness = Doc.Objects.OfType<global::EvroTra.Objects.RingWizardObject>().Single().RingParameters.Profiles[0].Thickness));
            Assert.Equal(1.495m, shown);
            Assert.Equal(1.495, thickness, 3);
        }

        /// <summary>A gauge of diameter 18 edited to 19, then to 20: the second edit shows 19; one gauge and its one cylinder, of radius 10, shown.</summary>
        [Fact]
        public void RingSizeCreator_edited_twice_keeps_one_cylinder()
        {
            var gauge = new ToolPanel<UserControlRingSizeCreator>(() => new UserControlRingSizeCreator());
            Func<System.Collections.Generic.List<Guid>, UserControlRingSizeCreator> edit = ids => new UserControlRingSizeCreator();
            decimal shown = 0;
            string[] added = null;
            RhinoGoldHost.InHost(gauge.Open, gauge.Input(c => PanelInput.Diameter(c, 18)), gauge.Accept,
                PanelInput.SelectOnly(o => o is global::EvroTra.Objects.GaugeObject), gauge.EditSelected(edit), gauge.Input(c => PanelInput.Diameter(c, 19)), gauge.Accept, PanelInput.SelectOnly(o => o is global::EvroTra.Objects.GaugeObject), gauge.EditSelected(edit), gauge.Input(c =>
                {
                    shown = PanelInput.Find<NumericUpDown>(c, "numUpDiameter").Value;
                    PanelInput.Diameter(c, 20);
                }), gauge.Accept, new Action(() => added = Doc.Objects.Select(o => (o is global::EvroTra.Objects.GaugeObject g ? "Gauge of " + Doc.Objects.Find(g.CylinderID)?.ObjectType
                    : o.ObjectType.ToString()) + ":" + o.Visible + ":" + Math.Round(Box(o).Max.X, 3)).ToArray()));
            Assert.Equal(19, shown);
            Assert.Equal(new[] { "Brep:True:10", "Gauge of Brep:True:10" }, added);
        }

        /// <summary>The shank with its gems switched on: the shank and the gems laid on it, which it lists.</summary>
        [Fact]
        public void Shank_with_gems_on_makes_the_shank_and_its_gems()
        {
            var shank = new ToolPanel<ShankUserControl>(() => new ShankUserControl());
            RhinoObject[] added = null;
            RhinoGoldHost.InHost(shank.Open, shank.Input(c => PanelInput.Field<DevComponents.DotNetBar.Controls.SwitchButton>(c, "gemsSwitch").Value = true), shank.Accept,
                new Action(() => added = Doc.Objects.ToArray()));
            var gems = added.OfType<global::EvroTra.Objects.GemObject>().Select(g => g.Id).ToList();
            Assert.NotEmpty(gems);
            Assert.Equal(gems, Assert.Single(added.OfType<global::EvroTra.Objects.ShankObject>()).GemIds);
        }

        /// <summary>Diameter 19, gems on (2.4 mm, 0.8 of the top width 3): each gem faces away from the finger, its culet inside the
        /// shank (radius 9.5 to 11.3, the top's 1.8 high, about the ring's axis, Y).</summary>
        [Fact]
        public void Shank_gems_face_outwards_with_their_culets_in_the_metal()
        {
            var shank = new ToolPanel<ShankUserControl>(() => new ShankUserControl());
            global::EvroTra.Geometry.Gem[] gems = null;
            RhinoGoldHost.InHost(shank.Open, shank.Input(c =>
            {
                PanelInput.Diameter(c, 19);
                PanelInput.Field<DevComponents.DotNetBar.Controls.SwitchButton>(c, "gemsSwitch").Value = true;
            }), shank.Accept, new Action(() => gems = Doc.Objects.OfType<global::EvroTra.Objects.GemObject>().Select(g => g.Gem).ToArray()));
            Assert.NotEmpty(gems);
            Assert.All(gems, g =>
            {
                var plane = g.GetPlane();
                var culet = g.GemMesh.Vertices.ToPoint3dArray().OrderBy(v => (v - plane.Origin) * plane.ZAxis).First();
                Assert.True(plane.ZAxis * (plane.Origin - Point3d.Origin) > 0, plane.ZAxis.ToString());
                Assert.InRange(Math.Sqrt(culet.X * culet.X + culet.Z * culet.Z), 9.5, 11.3);
            });
        }

        /// <summary>Each band input of the shank typed alone (a profile or external curve picked from its library as a square
        /// 2 x 1 or an ellipse 20 x 10): the band, round the Y axis with its bottom at -Z, changes where that input's section
        /// stands: the top (at +Z), the side (at +X) or the bottom (at -Z), each measured from the finger radius R.</summary>
        [Theory]
        [InlineData("heightTopInput", 2.5, "top height", 2.5)]
        [InlineData("widthNumeric", 3.0, "side width", 3.0)]
        [InlineData("angleNumeric", 2.0, "side height", 2.0)]
        [InlineData("pathSelector", 0, "side outer width", 2.5)]
        [InlineData("cutterSelector", 0, "top outer width", 3.0)]
        [InlineData("adaptationSlider", 90, "top width", 1.8)]
        [InlineData("angleSlider2", 60, "gap", 30)]
        [InlineData("selectExternalCurve", 0, "side inside", 0.5)]
        [InlineData("comfortInput", 0.5, "bottom edge", 0.95)]
        public void Shank_band_input_typed_changes_its_section(string input, double value, string measure, double expected)
        {
            var shank = new ToolPanel<ShankUserControl>(() => new ShankUserControl());
            Point3d[] band = null;
            double r = 0;
            RhinoGoldHost.InHost(shank.Open, shank.Input(c =>
            {
                object control = PanelInput.Field<object>(c, input);
                if (control is NumericUpDown number) number.Value = (decimal)value;
                else if (control is DevComponents.DotNetBar.Controls.Slider slider)
                {
                    slider.Value = (int)value;
                    PanelInput.Click(slider);
                }
                else
                {
                    var selector = (global::RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry)control;
                    if (input == "selectExternalCurve")
                        selector.ShankCurve = new global::EvroTra.Geometry.RGCurve(new Ellipse(Plane.WorldXY, 10, 5).ToNurbsCurve(), global::EvroTra.Geometry.RGCurve.CurveType.SecondRingShank, "Oval");
                    else selector.Profile = new global::EvroTra.Geometry.RGCurve(new Rectangle3d(Plane.WorldXY, 2, 1).ToNurbsCurve(), global::EvroTra.Geometry.RGCurve.CurveType.Profile, "Square");
                    PanelInput.Field<MulticastDelegate>(selector, "SelectedGeometry", typeof(global::RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry)).DynamicInvoke(selector, null);
                }
            }), shank.Accept, new Action(() =>
            {
                band = Mesh.CreateFromBrep((Brep)Doc.Objects.OfType<global::EvroTra.Objects.ShankObject>().Single().Geometry)[0].Vertices.Select(v => (Point3d)v).ToArray();
                r = PanelInput.Field<global::EvroTra.Geometry.Shank.ShankBuilder>(shank.Control, "frameModel").Parameters.Shank.Radius;
            }));
            Func<Point3d, double> radial = p => Math.Sqrt(p.X * p.X + p.Z * p.Z);
            Point3d[] top = band.Where(p => Math.Abs(p.X) < 1e-3 && p.Z > 0).ToArray(), side = band.Where(p => Math.Abs(p.Z) < 1e-3 && p.X > 0).ToArray();
            Point3d[] bottom = band.Where(p => Math.Abs(p.X) < 1e-3 && p.Z < 0).ToArray();
            Func<Point3d[], double> width = row => row.Max(p => p.Y) - row.Min(p => p.Y);
            Func<Point3d[], double> outer = row => width(row.Where(p => radial(p) > r + 0.9 * (row.Max(radial) - r)).ToArray());
            double measured =
                measure == "top height" ? top.Max(radial) - r : measure == "top width" ? width(top) : measure == "top outer width" ? outer(top)
                : measure == "side height" ? side.Max(radial) - r : measure == "side width" ? width(side) : measure == "side outer width" ? outer(side)
                : measure == "side inside" ? side.Min(p => p.X) / r
                : measure == "gap" ? RhinoMath.ToDegrees(Math.Atan2(Math.Abs(band.OrderBy(p => p.Z).Last().X), band.Max(p => p.Z)))
                : radial(bottom.OrderBy(p => Math.Abs(p.Y)).Last()) - r;
            Assert.InRange(measured, expected - 0.02, expected + 0.02);
        }

        /// <summary>The channel cutter switched on (gems on, 2.4 mm, on the band's top at R + 1.8) with its gem cutters, depth 0.5, side
        /// margin 0.3, initial distance 0.6 and end distance 1: the channel runs from 0.6 before the first gem's edge to 1 past the
        /// last one's, 2.4 + 2 x 0.3 wide, its floor 0.5 under the girdles; a seat is cut for each gem once the gem cutters are on.</summary>
        [Fact]
        public void Shank_channel_cutter_runs_along_its_gems_as_typed()
        {
            var shank = new ToolPanel<ShankUserControl>(() => new ShankUserControl());
            global::EvroTra.Geometry.Shank.ShankBuilder model = null;
            int seatsOff = -1;
            RhinoGoldHost.InHost(shank.Open, shank.Input(c =>
            {
                PanelInput.Field<DevComponents.DotNetBar.Controls.SwitchButton>(c, "channelCutterSwitch").Value = true;
                seatsOff = PanelInput.Field<global::EvroTra.Geometry.Shank.ShankBuilder>(c, "frameModel").GemCutters.Count;
                PanelInput.Field<DevComponents.DotNetBar.Controls.SwitchButton>(c, "channelGemCuttersSwitch").Value = true;
                PanelInput.Field<NumericUpDown>(c, "channelDepth").Value = 0.5m;
                PanelInput.Field<NumericUpDown>(c, "channelDistanceLateral").Value = 0.3m;
                PanelInput.Field<NumericUpDown>(c, "channelDistanceInitial").Value = 0.6m;
                PanelInput.Field<NumericUpDown>(c, "channelDistanceFinal").Value = 1.0m;
            }), shank.Accept, new Action(() => model = PanelInput.Field<global::EvroTra.Geometry.Shank.ShankBuilder>(shank.Control, "frameModel")));
            double r = model.Parameters.Shank.Radius, girdle = r + 1.8;
            Func<Point3d, double> angle = p => Math.Atan2(p.X, p.Z);
            Assert.NotNull(model.Channel);
            var channel = Mesh.CreateFromBrep(model.Channel)[0].Vertices.Select(v => (Point3d)v).ToArray();
            double first = angle(model.Gems[0].GetPlane().Origin), last = angle(model.Gems[model.Gems.Count - 1].GetPlane().Origin), way = Math.Sign(last - first);
            Assert.Equal(0.6, Math.Round(channel.Max(p => (first - angle(p)) * way) * girdle - 1.2, 2));
            Assert.Equal(1.0, Math.Round(channel.Max(p => (angle(p) - last) * way) * girdle - 1.2, 2));
            Assert.Equal(3.0, Math.Round(channel.Max(p => p.Y) - channel.Min(p => p.Y), 2));
            Assert.Equal(girdle - 0.5, Math.Round(channel.Min(p => Math.Sqrt(p.X * p.X + p.Z * p.Z)), 2));
            Assert.Equal(0, seatsOff);
            Assert.Equal(model.Gems.Count, model.GemCutters.Count);
        }

        /// <summary>Save of the region shown (the first, Europe): its sizes file in the user folder written again.</summary>
        [Fact]
        public void CreateCustomSizes_Save_writes_the_sizes_file_of_the_region()
        {
            var tool = new ToolPanel<UserControlCreateCustomSizes>(() => new UserControlCreateCustomSizes());
            var file = Path.Combine(RhinoGoldHost.UserFolder, "RingSizes", "regio", "Europe.regio");
            DateTime written = DateTime.MinValue, start = DateTime.Now.AddSeconds(-1);
            RhinoGoldHost.InHost(tool.Open, tool.Input(c => PanelInput.Find<Button>(c, "buttonSave").PerformClick()), tool.Accept,
                new Action(() => written = File.GetLastWriteTime(file)));
            Assert.True(written >= start, written.ToString());
        }

        /// <summary>A ring band of radius 9 resized to the size shown, Europe 48 (diameter 15.3): its bottom (the middle of the default 20 degrees) comes in to radius 7.65, its top stays.</summary>
        [Fact]
        public void ScaleRingPart_resizes_the_bottom_of_the_ring_to_the_size_shown()
        {
            var tool = new ToolPanel<UserControlScaleRingPart>(() => new UserControlScaleRingPart());
            Point3f[] resized = null;
            RhinoGoldHost.InHost(PanelInput.Selected(Band()), tool.Open, tool.Accept,
                new Action(() => resized = ((Mesh)Doc.Objects.Skip(1).Single().Geometry).Vertices.Where(v => Math.Abs(v.X) < 1e-4).OrderBy(v => v.Z).ToArray()));
            Assert.Equal(new[] { -7.65, -7.65, 9, 9 }, resized.Select(v => Math.Round((double)v.Z, 4)));
        }

        /// <summary>On the sizes tab, OK with the region's whole range (Europe 48 to 56 in steps of 2) and layer output: the sizes are made one
        /// after the other, each ring's bottom at the radius of its size, on the layer named after it.</summary>
        [Fact]
        public void ScaleRingPart_makes_a_ring_of_each_size_of_the_range_on_its_layer()
        {
            var tool = new ToolPanel<UserControlScaleRingPart>(() => new UserControlScaleRingPart());
            string[] rings = null;
            RhinoGoldHost.InHost(PanelInput.Selected(Band()), tool.Open, tool.Input(c =>
            {
                PanelInput.Field<DevComponents.DotNetBar.TabControl>(c, "tabControl1").SelectedTab = PanelInput.Field<DevComponents.DotNetBar.TabItem>(c, "tabItemImport");
                PanelInput.Field<Button>(c, "btnOk").PerformClick();
            }), new Action(() => rings = Doc.Objects.Skip(1).Select(o => Doc.Layers[o.Attributes.LayerIndex].Name + " " +
                Math.Round(-((Mesh)o.Geometry).Vertices.Where(v => Math.Abs(v.X) < 1e-4).Min(v => v.Z), 4)).ToArray()));
            Assert.Equal(new[] { "Europe,48 7.65", "Europe,50 7.95", "Europe,52 8.3" }, rings.Take(3));
            Assert.Equal(5, rings.Length);
        }

        /// <summary>A ring band of radius 9 round the Y axis, 2 wide.</summary>
        static Mesh Band()
        {
            var band = new Mesh();
            for (int i = 0; i < 36; i++)
            {
                double a = i * Math.PI / 18;
                band.Vertices.Add(9 * Math.Sin(a), -1, 9 * Math.Cos(a));
                band.Vertices.Add(9 * Math.Sin(a), 1, 9 * Math.Cos(a));
                band.Faces.AddFace(2 * i, 2 * i + 1, (2 * i + 3) % 72, (2 * i + 2) % 72);
            }
            return band;
        }

        /// <summary>A flat strip 18 x pi long and 1 thick, bent round diameter 18: a ring of outer radius 10 round the Y axis, replacing the strip.</summary>
        [Fact]
        public void BendForRings_bends_the_strip_into_a_ring_of_the_diameter_typed()
        {
            var tool = new ToolPanel<UserControlBendForRings>(() => new UserControlBendForRings());
            var strip = Brep.CreateFromMesh(Mesh.CreateFromBox(new BoundingBox(-9 * Math.PI, -2, 0, 9 * Math.PI, 2, 1), 60, 1, 1), true);
            RhinoObject ring = null;
            RhinoGoldHost.InHost(PanelInput.Selected(strip), tool.Open, tool.Input(c =>
            {
                PanelInput.Until(() => Doc.Objects.First().IsHidden);
                PanelInput.Diameter(c, 18);
                // The accept button (the left one, named ButtonBack) bends in the background, replaces the objects and closes the panel.
                PanelInput.Find<Button>(c, "ButtonBack").PerformClick();
                PanelInput.Until(() => c.Parent == null);
            }), new Action(() => ring = Doc.Objects.Single()));
            var box = Box(ring);
            Assert.Equal(new BoundingBox(-10, -2, -10, 10, 2, 10), new BoundingBox(Math.Round(box.Min.X, 3), box.Min.Y, Math.Round(box.Min.Z, 3), Math.Round(box.Max.X, 3), box.Max.Y, Math.Round(box.Max.Z, 3)));
        }
    }
}
