using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using Resources;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using RhinoEmboss.Commands;
using RhinoEmboss.Commands.Raster2Vector;
using RhinoEmboss.Commands.TextOnCurve;
using RhinoEmboss.Commands.TextureCreator;
using RhinoEmboss.Kernel;
using RhinoEmboss.Kernel.Libraries;
using RhinoEmboss.Kernel.Operations;
using RhinoEmboss.Kernel.Tools;
using Xunit;

namespace Tests.Emboss
{
    /// <summary>
    /// The emboss tools (compiled into the Clayoo plug-in). Four of the five commands first meet the licence check,
    /// which refuses here, so the other tests run the code the commands and panels run behind it.
    /// </summary>
    [Collection("Clayoo")]
    public class EmbossTests
    {
        static EmbossTests()
        {
            PlugInFile.Resolve();
        }

        static Result Run(Command command) =>
            (Result)typeof(Command).GetMethod("RunCommand", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(command, new object[] { RhinoDoc.ActiveDoc, RunMode.Interactive });

        static string TempFolder()
        {
            var folder = Path.Combine(Path.GetTempPath(), "emboss-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>A white image with a black square in the middle.</summary>
        static Bitmap Square(int size, int from, int to)
        {
            var bitmap = new Bitmap(size, size);
            using (var g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.White);
                g.FillRectangle(Brushes.Black, from, from, to - from, to - from);
            }
            return bitmap;
        }

        [Fact]
        public void The_licence_check_refuses_the_emboss_text_texture_and_vector_commands()
        {
            Assert.Equal(Result.Failure, Run(new RhinoEmbossCmd()));
            Assert.Equal(Result.Failure, Run(new RhinoEmbossTextOnCurve()));
            Assert.Equal(Result.Failure, Run(new TextureEditor()));
            Assert.Equal(Result.Failure, Run(new RhinoEmbossRaster2Vector()));
        }

        [Fact]
        public void A_placed_image_embossed_inside_a_curve_makes_a_relief_mesh()
        {
            var doc = RhinoDoc.ActiveDoc;
            var outline = new PolylineCurve(new[] { new Point3d(-4, -4, 0), new Point3d(4, -4, 0), new Point3d(4, 4, 0), new Point3d(-4, 4, 0), new Point3d(-4, -4, 0) });
            var curveId = doc.Objects.AddCurve(outline);
            var project = new EmbossProject(10, 10, 40, 40, ProjectPosition.Centered, ProjectCapType.None);
            SessionState.Instance.Project = project;
            // What the panel's place-image step leaves on the project: the image and the mesh it lies on.
            project.PlaceImageBitmap = Square(40, 10, 30);
            project.PlaceImageMesh = Mesh.CreateFromPlane(Plane.WorldXY, new Interval(-5, 5), new Interval(-5, 5), 1, 1);
            project.AddOperation(new EmbossOperationByHeight { CurvesID = new List<Guid> { curveId }, Height = 1 });
            project.Compute();

            var mesh = Geometry.ConvertPolyDataToRhinoMesh(project.CreatePolyData(new System.ComponentModel.BackgroundWorker { WorkerReportsProgress = true }), false);
            Assert.True(mesh.Faces.Count > 0);
            var box = mesh.GetBoundingBox(true);
            Assert.True(box.Max.Z - box.Min.Z > 0.5);
            Assert.NotEqual(Guid.Empty, doc.Objects.AddMesh(mesh));
        }

        [Fact]
        public void A_relief_without_base_exports_surfaces_of_finite_height()
        {
            var doc = RhinoDoc.ActiveDoc;
            var outline = new PolylineCurve(new[] { new Point3d(-4, -4, 0), new Point3d(4, -4, 0), new Point3d(4, 4, 0), new Point3d(-4, 4, 0), new Point3d(-4, -4, 0) });
            var curveId = doc.Objects.AddCurve(outline);
            // The base is deleted, so the cells outside the curve (the first pixel among them) have no height.
            var project = new EmbossProject(10, 10, 40, 40, ProjectPosition.Centered, ProjectCapType.Surface) { DeleteBase = true };
            SessionState.Instance.Project = project;
            project.PlaceImageBitmap = Square(40, 10, 30);
            project.PlaceImageMesh = Mesh.CreateFromPlane(Plane.WorldXY, new Interval(-5, 5), new Interval(-5, 5), 1, 1);
            project.AddOperation(new EmbossOperationByHeight { CurvesID = new List<Guid> { curveId }, Height = 1 });
            project.Compute();

            var breps = project.GenerateBrep(2, 2);
            Assert.NotEmpty(breps);
            Assert.All(breps, b => Assert.True(b.GetBoundingBox(true).IsValid));
        }

        [Fact]
        public void A_duplicated_operation_keeps_its_own_curves_and_sources()
        {
            var doc = RhinoDoc.ActiveDoc;
            var first = doc.Objects.AddCurve(new Circle(Point3d.Origin, 2).ToNurbsCurve());
            var second = doc.Objects.AddCurve(new Circle(Point3d.Origin, 3).ToNurbsCurve());
            var original = new EmbossOperationByHeight { CurvesID = new List<Guid> { first } };
            // What the operation panel does when the user picks other curves for the copy.
            original.Duplicate().SetCurvesID(new List<Guid> { second });
            Assert.Equal(new[] { first }, original.CurvesID);

            var meshId = doc.Objects.AddMesh(Mesh.CreateFromSphere(new Sphere(Point3d.Origin, 2), 8, 8));
            var union = new UnionHighestOperation { SourceCurveIds = new List<Guid> { meshId } };
            Assert.NotEmpty(((UnionHighestOperation)union.Duplicate()).GetGeometryMesh());
        }

        [Fact]
        public void Text_on_a_curve_makes_letter_outlines_along_it()
        {
            var rail = new LineCurve(new Point3d(0, 0, 0), new Point3d(40, 0, 0));
            var curves = new List<Curve>();
            Assert.True(TextTools.GetTextCurveByCurve("HI", rail, SystemFonts.DefaultFont.Name, 5, 1, FontStyle.Regular,
                TextTools.VerticalAlign.Bottom, TextTools.HorizontalAlign.Left, false, false, false, null, 0, ref curves));
            Assert.NotEmpty(curves);
            var box = new BoundingBox(curves.SelectMany(c => new[] { c.PointAtStart, c.GetBoundingBox(true).Max }));
            Assert.InRange(box.Min.X, -1, 40);
        }

        [Fact]
        public void A_black_square_in_a_bitmap_is_traced_as_a_closed_outline_of_its_size()
        {
            var file = Path.Combine(TempFolder(), "square.png");
            Square(20, 5, 15).Save(file);
            var vectorizer = new IxvanorRaster2Vector { SmoothFactor = 1, CleaningPixel = 1 };
            vectorizer.ImageFile = file;
            vectorizer.Compute();

            Assert.NotEmpty(vectorizer.Curves);
            var box = new BoundingBox(vectorizer.Curves.SelectMany(c => new[] { c.PointAtStart, c.PointAtEnd }));
            Assert.Equal(10, box.Max.X - box.Min.X, 3);
            Assert.Equal(10, box.Max.Y - box.Min.Y, 3);
        }

        [Fact]
        public void The_texture_creator_writes_the_height_map_of_a_mesh()
        {
            var file = Path.Combine(TempFolder(), "heightmap.tiff");
            var mesh = Mesh.CreateFromSphere(new Sphere(Point3d.Origin, 5), 16, 16);
            Assert.True(From3DtoBitmap.CreateBitmap(file, new Size(20, 20), mesh, mesh.GetBoundingBox(true), true));
            Assert.True(File.Exists(file));
            Assert.Equal(20, Graphical.GetTiffData(file).GetLength(0));
        }

        [Fact]
        public void A_brush_from_a_profile_drawn_in_the_front_view_spans_the_unit_square()
        {
            var profile = new Polyline { new Point3d(0, 0, 0), new Point3d(5, 0, 3), new Point3d(10, 0, 0) }.ToNurbsCurve();
            var box = new BrushTemplate(profile, "front").Curve.GetBoundingBox(true);
            Assert.Equal(1, box.Max.X - box.Min.X, 6);
            Assert.Equal(1, box.Max.Y - box.Min.Y, 6);
        }

        [Fact]
        public void The_texture_library_lists_the_images_of_its_folders()
        {
            var user = TempFolder();
            var shared = TempFolder();
            Square(4, 1, 3).Save(Path.Combine(user, "mine.png"));
            Square(4, 1, 3).Save(Path.Combine(shared, "ours.bmp"));
            File.WriteAllText(Path.Combine(shared, "notes.txt"), "not an image");
            SessionState.Instance.TexturesFolder = user;
            SessionState.Instance.SharedTexturesFolder = shared;

            var library = new TexturesLibrary();
            library.Refresh();
            Assert.Equal(new[] { "mine", "ours" }, library.Textures.Select(t => t.Name).OrderBy(n => n));
        }

        [Fact]
        public void A_thickness_cap_gives_the_decimated_mesh_its_thickness()
        {
            var mesh = Mesh.CreateFromPlane(Plane.WorldXY, new Interval(0, 4), new Interval(0, 4), 2, 2);
            Geometry.CapMesh(mesh, ProjectCapType.Thickness, 2);
            var box = mesh.GetBoundingBox(true);
            Assert.Equal(2, box.Max.Z - box.Min.Z, 6);
        }

        [Fact]
        public void Straight_brush_profiles_read_back_from_the_profile_control_as_set()
        {
            foreach (var highLeft in new[] { true, false })
            {
                var line = new LineCurve(new Point3d(0, highLeft ? 1 : 0, 0), new Point3d(1, highLeft ? 0 : 1, 0));
                var curve = new RhinoEmboss.UI.Controls.ProfileControl { Brush = new BrushTemplate(line) }.Brush.Curve;
                var left = curve.PointAtStart.X < curve.PointAtEnd.X ? curve.PointAtStart : curve.PointAtEnd;
                Assert.Equal(highLeft ? 1 : 0, left.Y, 6);
            }
        }

        [Fact]
        public void Reversing_the_curve_turns_the_direction_arrow_round()
        {
            var picker = new CurvePointPicker(new LineCurve(new Point3d(0, 0, 0), new Point3d(10, 0, 0))) { ShowArrow = true };
            var draw = typeof(CurvePointPicker).GetMethod("CurvePointPicker_DrawOverlay", BindingFlags.Instance | BindingFlags.NonPublic);
            var arrowField = typeof(CurvePointPicker).GetField("theArrowLineSegment", BindingFlags.Instance | BindingFlags.NonPublic);
            Func<Line> arrow = () => { draw.Invoke(picker, new object[] { null, new Rhino.Display.DrawEventArgs() }); return (Line)arrowField.GetValue(picker); };

            var before = arrow();
            // What a click on the arrow does.
            picker.ReverseCurve = true;
            var after = arrow();
            Assert.True(before.Direction * after.Direction < 0);
        }

        [Fact]
        public void Progress_above_the_old_maximum_is_set_with_its_new_maximum()
        {
            var control = new RhinoEmboss.Commands.Emboss.RhinoEmbossMainUserControl();
            control.SetProgress(200, 150);
            var bar = (System.Windows.Forms.ProgressBar)typeof(RhinoEmboss.Commands.Emboss.RhinoEmbossMainUserControl)
                .GetField("progressBar", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(control);
            Assert.Equal(200, bar.Maximum);
            Assert.Equal(150, bar.Value);
        }

        [Fact]
        public void The_stamp_selector_stays_open_on_ok_with_no_stamp_selected()
        {
            var dialog = new RhinoEmboss.Commands.Emboss.Selectors.StampSelectorDlg();
            var ok = (System.Windows.Forms.Button)dialog.GetType().GetField("okButton", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
            var afterOk = System.Windows.Forms.DialogResult.Abort;
            dialog.Shown += (s, e) =>
            {
                ok.PerformClick();
                afterOk = dialog.DialogResult;
                dialog.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            };
            dialog.ShowDialog();
            Assert.Equal(System.Windows.Forms.DialogResult.None, afterOk);
            Assert.Null(dialog.StampData);
        }

        [Fact]
        public void Cutting_the_relief_at_its_outline_deletes_the_faces_outside_it()
        {
            var curveId = RhinoDoc.ActiveDoc.Objects.AddCurve(new Circle(Point3d.Origin, 2).ToNurbsCurve());
            var project = new EmbossProject(10, 10, 40, 40, ProjectPosition.Centered, ProjectCapType.None);
            project.AddOperation(new EmbossOperationByHeight { CurvesID = new List<Guid> { curveId } });
            project.Geometry = Mesh.CreateFromPlane(Plane.WorldXY, new Interval(-5, 5), new Interval(-5, 5), 10, 10);
            project.EdgeCut(null);

            var mesh = (Mesh)project.Geometry;
            Assert.True(mesh.Faces.Count > 0);
            var box = mesh.GetBoundingBox(true);
            Assert.InRange(box.Max.X, 2, 3);
            Assert.InRange(box.Min.Y, -3, -2);
        }
    }

    /// <summary>The plug-in is the .rhp file beside the tests (the host loads it by that name); kept apart from the tests'
    /// own lambdas, whose types name the plug-in's.</summary>
    static class PlugInFile
    {
        internal static void Resolve()
        {
            AppDomain.CurrentDomain.AssemblyResolve += (s, e) => new AssemblyName(e.Name).Name != "Clayoo" ? null
                : AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == "Clayoo")
                  ?? Assembly.LoadFrom(Path.Combine(Path.GetDirectoryName(typeof(PlugInFile).Assembly.Location), "Clayoo.rhp"));
        }
    }
}
