using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using Xunit;

namespace Tests.RhinoGold
{
    /// <summary>The drawing and curve panel tools behind their licence check (see <see cref="ToolPanel{T}"/>): each reaches its result from its input.</summary>
    [Collection("RhinoGold")]
    public class DrawingToolTests : ToolTestClass
    {
        static RhinoDoc Doc => RhinoDoc.ActiveDoc;

        /// <summary>Adds the curve to the document and selects it, as the user does before opening a tool.</summary>
        static Action Selected(Curve curve) => () => Doc.Objects.Select(Doc.Objects.AddCurve(curve));

        static BoundingBox Box(RhinoObject o) => o.Geometry.GetBoundingBox(true);

        [Fact]
        public void Offset_of_a_circle_adds_the_curves_one_millimetre_outside_and_inside()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Drawing.OffsetInOut.UserControlOffset>(() => new global::RhinoGold.Comandos.Drawing.OffsetInOut.UserControlOffset());
            double[] radii = null;
            RhinoGoldHost.InHost(
                new Action(() => RhinoDoc.ActiveDoc.Objects.Select(RhinoDoc.ActiveDoc.Objects.AddCurve(new Circle(5).ToNurbsCurve()))),
                tool.Open, tool.Accept,
                new Action(() => radii = RhinoDoc.ActiveDoc.Objects.Where(o => o.ObjectType == ObjectType.Curve).Select(o => ((Curve)o.Geometry).GetBoundingBox(true).Diagonal.X / 2).OrderBy(r => r).ToArray()));
            Assert.Equal(new[] { 4.0, 5.0, 6.0 }, radii.Select(r => Math.Round(r, 3)));
        }

        [Fact]
        public void Advanced_ring_curve_with_its_defaults_adds_a_ring_curve_in_the_ring_plane_within_the_ring_size()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Drawing.AdvancedRingCurve.UserControlAdvancedRingCurve>(() => new global::RhinoGold.Comandos.Drawing.AdvancedRingCurve.UserControlAdvancedRingCurve());
            EvroTra.Objects.AdvancedRingCurveObject[] curves = null;
            RhinoGoldHost.InHost(tool.Open, tool.Accept, new Action(() => curves = Doc.Objects.OfType<EvroTra.Objects.AdvancedRingCurveObject>().ToArray()));
            var curve = (Curve)Assert.Single(curves).Geometry;
            var radius = curves[0].Param.RingRegionParams.Diameter / 2;
            var points = Enumerable.Range(0, 21).Select(i => curve.PointAt(curve.Domain.ParameterAt(i / 20.0))).ToArray();
            Assert.All(points, p => Assert.Equal(0, p.Y, 6));
            Assert.Equal(radius, points.Max(p => Math.Sqrt(p.X * p.X + p.Z * p.Z)), 1);
        }

        [Fact]
        public void Bevel_of_an_open_arc_adds_its_outline_from_the_start_to_the_end_thickness()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Drawing.Bevel.UserControlBevel>(() => new global::RhinoGold.Comandos.Drawing.Bevel.UserControlBevel());
            RhinoObject[] bevels = null;
            RhinoGoldHost.InHost(Selected(new ArcCurve(new Arc(new Point3d(0, 0, 0), new Point3d(5, 5, 0), new Point3d(10, 0, 0)))), tool.Open, tool.Accept,
                new Action(() => bevels = Doc.Objects.OfType<EvroTra.Objects.BevelObject>().ToArray()));
            Assert.True(((Curve)Assert.Single(bevels).Geometry).IsClosed);
            // Start thickness 1 and end thickness 2 across the arc's ends (tangent along Y there), 1.5 at its top.
            var box = Box(bevels[0]);
            Assert.Equal(-0.5, box.Min.X, 2);
            Assert.Equal(11, box.Max.X, 2);
            Assert.Equal(5.75, box.Max.Y, 2);
        }

        [Fact]
        public void Blend_by_segments_of_two_lines_adds_a_curve_from_the_end_of_one_to_the_start_of_the_other()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Drawing.BlendCrvBySegments.UserControlBlendBySegments>(() => new global::RhinoGold.Comandos.Drawing.BlendCrvBySegments.UserControlBlendBySegments());
            Curve[] blends = null;
            RhinoGoldHost.InHost(Selected(new LineCurve(new Point3d(0, 0, 0), new Point3d(10, 0, 0))), Selected(new LineCurve(new Point3d(15, 5, 0), new Point3d(15, 15, 0))),
                tool.Open, tool.Accept, new Action(() => blends = Doc.Objects.Select(o => (Curve)o.Geometry).Where(c => !(c is LineCurve)).ToArray()));
            var blend = Assert.Single(blends);
            Assert.Equal(new Point3d(10, 0, 0), blend.PointAtStart);
            Assert.Equal(new Point3d(15, 5, 0), blend.PointAtEnd);
        }

        [Fact]
        public void Pattern_studio_of_a_circle_adds_25_copies_in_a_5_by_5_grid_one_millimetre_apart()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Drawing.PatternStudio.UserControlPatternStudio>(() => new global::RhinoGold.Comandos.Drawing.PatternStudio.UserControlPatternStudio());
            Point3d[] centres = null;
            RhinoGoldHost.InHost(Selected(new Circle(5).ToNurbsCurve()), tool.Open, tool.Accept, new Action(() => centres = Doc.Objects.Select(o => Box(o).Center).ToArray()));
            var grid = from j in Enumerable.Range(0, 5) from i in Enumerable.Range(0, 5) select new Point3d(11 * i, 11 * j, 0);
            Assert.Equal(grid.Prepend(Point3d.Origin), centres);
        }

        [Fact]
        public void Text_on_curve_along_a_circle_adds_a_brep_for_each_letter_on_the_circle()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Drawing.TextOnCurve.UserControlTextOnCurve>(() => new global::RhinoGold.Comandos.Drawing.TextOnCurve.UserControlTextOnCurve());
            Point3d[] letters = null;
            RhinoGoldHost.InHost(Selected(new Circle(5).ToNurbsCurve()), tool.Open, tool.Accept,
                new Action(() => letters = Doc.Objects.Where(o => o.ObjectType == ObjectType.Brep).Select(o => Box(o).Center).ToArray()));
            // "Text", its default: four letters standing on the circle, inside it (readable from above on a counter-clockwise circle).
            Assert.Equal(4, letters.Length);
            Assert.All(letters, p => Assert.InRange(p.DistanceTo(Point3d.Origin), 4, 5));
        }

        /// <summary>The default "Text" (one high, flat) along a line, in the font chosen: each letter is as wide along the line as
        /// that font's letter, and the T is a T, not a block: its face covers under a third of its box. The line lies in world XY,
        /// so do the letters.</summary>
        [Theory]
        [InlineData("DejaVu Serif")]
        [InlineData("DejaVu Sans Mono")]
        public void Text_on_curve_in_the_font_chosen_has_that_fonts_letters(string font)
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Drawing.TextOnCurve.UserControlTextOnCurve>(() => new global::RhinoGold.Comandos.Drawing.TextOnCurve.UserControlTextOnCurve());
            Brep[] letters = null;
            RhinoGoldHost.InHost(Selected(new LineCurve(new Point3d(0, 0, 0), new Point3d(20, 0, 0))), tool.Open, tool.Input(c =>
            {
                var fonts = PanelInput.Find<ComboBox>(c, "CBFonts");
                fonts.SelectedIndex = fonts.Items.IndexOf(font);
            }), tool.Accept, new Action(() => letters = Doc.Objects.Where(o => o.ObjectType == ObjectType.Brep).Select(o => (Brep)o.Geometry).ToArray()));
            Assert.Equal(4, letters.Length);
            var boxes = letters.Select(l => l.GetBoundingBox(true)).ToArray();
            // The stand-in's extrusion runs through 64 points of each outline, so a corner may be cut by a few hundredths.
            for (int i = 0; i < 4; i++)
                Assert.Equal(FontOutline.Box("Text".Substring(i, 1), font, FontStyle.Regular, 1).Width, boxes[i].Max.X - boxes[i].Min.X, 0.04);
            var extents = new[] { boxes[0].Diagonal.X, boxes[0].Diagonal.Y, boxes[0].Diagonal.Z }.OrderByDescending(e => e).ToArray();
            Assert.InRange(letters[0].GetArea(), 0.01, extents[0] * extents[1] / 3);
            Assert.All(boxes, b => Assert.True(b.Diagonal.Z < 1e-6 && b.Diagonal.Y > 0.5, b.ToString()));
        }

        /// <summary>An o typed (one high, flat): its counter is cut out of it, as the host cuts a closed outline inside another out
        /// of that one's face: the middle of the o lies off the letter.</summary>
        [Fact]
        public void Text_on_curve_of_an_o_keeps_its_counter_open()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Drawing.TextOnCurve.UserControlTextOnCurve>(() => new global::RhinoGold.Comandos.Drawing.TextOnCurve.UserControlTextOnCurve());
            Brep letter = null;
            RhinoGoldHost.InHost(Selected(new LineCurve(new Point3d(0, 0, 0), new Point3d(20, 0, 0))), tool.Open, tool.Input(c => PanelInput.Find<TextBox>(c, "TBText").Text = "o"),
                tool.Accept, new Action(() => letter = (Brep)Doc.Objects.Single(o => o.ObjectType == ObjectType.Brep).Geometry));
            var middle = letter.GetBoundingBox(true).Center;
            Assert.InRange(letter.ClosestPoint(middle).DistanceTo(middle), 0.1, 1);
        }

        [Fact]
        public void Nesting_of_planar_curves_lays_them_flat_in_a_row_from_the_sheet_corner_two_millimetres_apart()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Engraving.Nesting.UserControlNesting>(() => new global::RhinoGold.Comandos.Engraving.Nesting.UserControlNesting());
            BoundingBox[] boxes = null;
            RhinoGoldHost.InHost(Selected(new Circle(new Point3d(80, 50, 3), 3).ToNurbsCurve()), Selected(new Circle(new Point3d(50, 50, 0), 5).ToNurbsCurve()),
                Selected(new Circle(new Plane(new Point3d(0, 40, 7), Vector3d.XAxis), 4).ToNurbsCurve()), tool.Open, tool.Accept,
                new Action(() => boxes = Doc.Objects.Select(Box).OrderBy(b => b.Min.X).ToArray()));
            // Tallest first: the circle of radius 5, then the one of radius 4 (turned flat), then radius 3.
            Assert.Equal(new[] { 0.0, 12, 22 }, boxes.Select(b => Math.Round(b.Min.X, 6)));
            Assert.Equal(new[] { 10.0, 8, 6 }, boxes.Select(b => Math.Round(b.Max.Y, 6)));
            Assert.All(boxes, b => Assert.Equal(new[] { 0.0, 0, 0 }, new[] { b.Min.Y, b.Min.Z, b.Max.Z }.Select(v => Math.Round(v, 6))));
        }

        [Fact]
        public void Layout_with_two_views_adds_an_A4_page_with_two_details()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Drawing.Layout.LayoutControl>(() => new global::RhinoGold.Comandos.Drawing.Layout.LayoutControl());
            Rhino.Display.RhinoPageView[] pages = null;
            RhinoGoldHost.InHost(Selected(new Circle(5).ToNurbsCurve()), tool.Open, tool.Input(c => ((Button)c.Controls.Find("_button_2Views", true)[0]).PerformClick()), tool.Accept,
                new Action(() => pages = Doc.Views.GetPageViews()));
            var page = Assert.Single(pages);
            Assert.Equal(new[] { 210.0, 297 }, new[] { page.PageWidth, page.PageHeight });
            Assert.Equal(2, page.GetDetailViews().Length);
        }

        [Fact]
        public void Texture_creator_writes_the_height_map_of_the_selected_mesh_as_a_256_pixel_square_picture()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Artistics.TextureCreator.UserControlTextureCreator>(() => new global::RhinoGold.Comandos.Artistics.TextureCreator.UserControlTextureCreator());
            var file = Path.Combine(Path.GetTempPath(), "texture.png");
            File.Delete(file);
            using (new DialogAnswers(file))
                RhinoGoldHost.InHost(new Action(() => Doc.Objects.Select(Doc.Objects.AddMesh(Mesh.CreateFromSphere(new Sphere(Point3d.Origin, 5), 16, 16)))), tool.Open,
                    tool.Input(c => { PanelInput.Find<Button>(c, "buttonPrevTexture").PerformClick(); PanelInput.Until(() => PanelInput.Field<PictureBox>(c, "picPreview").Image != null); }), tool.Accept);
            using (var map = new Bitmap(file))
            {
                Assert.Equal(new Size(256, 256), map.Size);
                // The sphere seen from the top: white at its top in the middle, black outside it in the corners.
                Assert.Equal(255, map.GetPixel(128, 128).R);
                Assert.Equal(0, map.GetPixel(0, 0).R);
            }
        }

        /// <summary>With the size lock on (its start), 256 x 256: the height raised to 300 moves the width to 300, then the width
        /// raised to 310 moves the height by the same 10.</summary>
        [Fact]
        public void Texture_creator_with_the_lock_on_moves_the_height_by_a_width_edit_after_a_height_edit()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Artistics.TextureCreator.UserControlTextureCreator>(() => new global::RhinoGold.Comandos.Artistics.TextureCreator.UserControlTextureCreator());
            decimal height = 0;
            RhinoGoldHost.InHost(tool.Open, tool.Input(c =>
            {
                PanelInput.Find<NumericUpDown>(c, "numTrackSizeHeight").Value = 300;
                PanelInput.Find<NumericUpDown>(c, "numTrackSizeWith").Value = 310;
                height = PanelInput.Find<NumericUpDown>(c, "numTrackSizeHeight").Value;
            }), tool.Accept);
            Assert.Equal(310, height);
        }

        /// <summary>A picture of a black 60 x 40 ellipse on a white 100 x 60 ground, picked with the selector and previewed at the
        /// panel's settings: one closed curve round the ellipse, the picture centred on the origin, one unit a pixel.</summary>
        [Fact]
        public void Raster_to_vector_of_a_picture_of_an_ellipse_adds_one_closed_curve_round_it()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Artistics.Raster2Vector.UserControlRasterToVector>(() => new global::RhinoGold.Comandos.Artistics.Raster2Vector.UserControlRasterToVector());
            var file = Path.Combine(Path.GetTempPath(), "ellipse.png");
            using (var picture = new Bitmap(100, 60))
            {
                using (var graphics = Graphics.FromImage(picture))
                {
                    graphics.Clear(Color.White);
                    graphics.FillEllipse(Brushes.Black, 20, 10, 60, 40);
                }
                picture.Save(file);
            }
            Curve[] curves = null;
            using (new DialogAnswers(file))
                RhinoGoldHost.InHost(tool.Open, tool.Input(c => PanelInput.Click(PanelInput.Find<Control>(c, "selectGeometry"))),
                    tool.Input(c => PanelInput.Run(c, "buttonXPreview", "threadComputing")), tool.Accept,
                    new Action(() => curves = Doc.Objects.Select(o => (Curve)o.Geometry).ToArray()));
            var curve = Assert.Single(curves);
            Assert.True(curve.IsClosed);
            // within a pixel of the ellipse (x/30)^2 + (y/20)^2 = 1
            Assert.All(Enumerable.Range(0, 100).Select(i => curve.PointAt(curve.Domain.ParameterAt(i / 100.0))),
                p => Assert.InRange(Math.Sqrt(p.X * p.X / 900 + p.Y * p.Y / 400), 0.95, 1.05));
        }
    }
}
