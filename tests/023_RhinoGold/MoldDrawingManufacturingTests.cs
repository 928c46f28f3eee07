using System;
using System.Linq;
using EvroTra.Materials;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using RhinoGold.Comandos.Analyse.WeightMetals;
using Xunit;

namespace Tests.RhinoGold
{
    /// <summary>The mould, analysis, engraving, drawing, modelling, artistic and manufacturing commands of the jewellery plug-in, typed in the host.</summary>
    [Collection("RhinoGold")]
    public class MoldDrawingManufacturingTests
    {
        static RhinoDoc Doc => RhinoDoc.ActiveDoc;

        /// <summary>A closed partition curve round a part and the rectangle's corner give the walls out to the rectangle.</summary>
        [Fact]
        public void MoldPartitionSurface_walls_the_curve_out_to_the_rectangle()
        {
            RhinoObject[] walls = null;
            var output = RhinoGoldHost.InHost(new Action(() => Doc.Objects.AddCurve(new Circle(5).ToNurbsCurve())),
                "MoldPartitionSurface", "all", "8,8,0",
                new Action(() => walls = Doc.Objects.Where(o => o.ObjectType == ObjectType.Brep).ToArray()));
            Assert.Contains("MoldPartitionSurface: Success", output);
            Assert.Equal(8, walls.Length);
            Assert.All(walls, w => Assert.Equal(System.Drawing.Color.Purple.ToArgb(), w.Attributes.ObjectColor.ToArgb()));
            var box = walls.Select(w => w.Geometry.GetBoundingBox(true)).Aggregate((a, b) => BoundingBox.Union(a, b));
            Assert.Equal(new Point3d(-8, -8, 0), box.Min);
            Assert.Equal(new Point3d(8, 8, 0), box.Max);
        }

        /// <summary>Bevel takes the curves (a profile of the given thickness for each, in the curve's plane: world XY for a line in
        /// it, as the host's), the split of unsigned surfaces takes the surfaces (left selected).</summary>
        [Fact]
        public void Bevel_and_MoldSplitUnsignedSurfaces_act_on_the_curves_and_surfaces_they_pick()
        {
            Guid surface = Guid.Empty;
            Curve[] added = null;
            bool selected = false;
            var output = RhinoGoldHost.InHost(new Action(() =>
            {
                Doc.Objects.AddLine(new Point3d(-5, 0, 0), new Point3d(5, 0, 0));
                surface = Doc.Objects.AddBrep(Brep.CreateFromBox(new BoundingBox(0, 0, 3, 10, 10, 5).GetCorners()));
            }), "Bevel", "all", "2", new Action(() => added = Doc.Objects.Skip(2).Select(o => (Curve)o.Geometry).ToArray()),
                "MoldSplitUnsignedSurfaces", "all", new Action(() => selected = Doc.Objects.FindId(surface).IsSelected(false) > 0));
            Assert.Contains("Bevel: Success", output);
            var box = Assert.Single(added).GetBoundingBox(true);
            Assert.Equal(new[] { 2.0, 0 }, new[] { box.Max.Y - box.Min.Y, box.Max.Z - box.Min.Z }.Select(d => Math.Round(d, 6)));
            Assert.Contains("MoldSplitUnsignedSurfaces: Success", output);
            Assert.True(selected);
        }

        /// <summary>Two surfaces picked with a curve selected: the split of each (the host's) is given the curve.</summary>
        [Fact]
        public void MoldSplitUnsignedSurfaces_splits_each_surface_picked_by_the_selected_curve()
        {
            Guid line = Guid.Empty;
            var output = RhinoGoldHost.InHost(new Action(() =>
            {
                line = Doc.Objects.AddLine(new Point3d(-5, 5, 0), new Point3d(25, 5, 0));
                Doc.Objects.Select(line);
                Doc.Objects.AddBrep(Brep.CreateFromBox(new BoundingBox(0, 0, 3, 10, 10, 5).GetCorners()));
                Doc.Objects.AddBrep(Brep.CreateFromBox(new BoundingBox(12, 0, 3, 22, 10, 5).GetCorners()));
            }), "MoldSplitUnsignedSurfaces", "all");
            Assert.Equal(2, output.Split('\n').Count(l => l.Contains("ExtractIsoCurve _SelID " + line)));
        }

        /// <summary>The faces that look down (within 30 degrees) are the ones a 3D print has to support: they come out with their edges and a base point.</summary>
        [Fact]
        public void FindArea_adds_the_downward_faces_with_their_edges_and_base_point()
        {
            RhinoObject[] added = null;
            var output = RhinoGoldHost.InHost(new Action(() => Doc.Objects.AddMesh(Mesh.CreateFromBox(new BoundingBox(0, 0, 0, 10, 10, 10), 1, 1, 1))),
                "FindArea", "all", new Action(() => added = Doc.Objects.Skip(1).ToArray()));
            Assert.Contains("FindArea: Success", output);
            var faces = (Mesh)added[0].Geometry;
            var face = Assert.Single(faces.Faces);
            Assert.All(new[] { face.A, face.B, face.C, face.D }, v => Assert.Equal(0, faces.Vertices[v].Z));
            Assert.Equal(new BoundingBox(0, 0, 0, 10, 10, 0), added[1].Geometry.GetBoundingBox(true));
            Assert.Equal(new Point3d(5, 5, 0), ((Rhino.Geometry.Point)added[2].Geometry).Location);
        }

        /// <summary>
        /// Panel tools (a licence dialog with OK) and command-line tools (a licence line) of each group: every one
        /// stops at the licence check, adds nothing and throws nothing (the installed user folder defines a 3D printer, so
        /// the production layout reaches its check too).
        /// </summary>
        [Theory]
        [InlineData("MoldSplit MoldShrinkage MoldInserts MoldSection MoldRuler MoldDraftAngle MoldCompare", "OK OK OK OK OK OK OK")]
        [InlineData("MoldUnifyNormals MoldMoveBySurfaces MoldThickness DynamicThickness WeightMetal WeightByArea", "")]
        [InlineData("ExportDXF ExportSVG ExportHPGL ChangeObjectColor ChangeLineType Nesting", "OK")]
        [InlineData("TextOnCurve PatternStudio OffsetInOut DynamicLayout BlendCrvBySegments BevelVariable AdvancedRingCurve", "OK OK OK OK OK OK OK")]
        [InlineData("SmartCurve GroupByMaterial ExtractMultipleCenter CloseCurveTangent Autoconnect", "")]
        [InlineData("ShellCurve PullPush PlanesAndCubes DynamicCap BooleanDynamic", "OK OK OK OK OK")]
        [InlineData("ShakeObjects PlaceCurvesOn1Rail PlaceCurvesOn2Rails ExtractParametricIsocurve MultiplePipe MinBoundingBox ExtractCurvefromPipe Average2CurvesOnSurface AutoCut", "")]
        [InlineData("TextureCreator Texture3D Raster2Vector ColorByBitmap PlaceImage11 LinesToArcs CelticKnots", "OK OK OK OK")]
        [InlineData("3dPrinterSupports STLWizard SLCWizard 3dPrinterOrganize Print3D AsigaComposer", "OK OK OK OK")]
        public void Licensed_commands_stop_at_the_licence_check(string commands, string dialogAnswers)
        {
            var names = commands.Split(' ');
            string output;
            using (var answers = new DialogAnswers(dialogAnswers.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)))
            {
                output = RhinoGoldHost.InHost(names.SelectMany(n => new[] { n, "" }).ToArray());
                Assert.Equal(0, answers.Left);
            }
            foreach (var name in names)
                Assert.True(output.Contains(name + ": Failure") || output.Contains(name + ": Cancel"), name);
            Assert.DoesNotContain("Added", output);
            Assert.DoesNotContain("failed", output);
        }

        /// <summary>Weight is volume (mm3) times density (g/cm3) over 1000; a mesh facing inwards is turned out first, so it weighs the same.</summary>
        [Fact]
        public void An_object_weighs_its_volume_times_the_metal_density()
        {
            var gold = new RhinoGoldMaterial { Name = "Gold 18k", Density = 15.5 };
            var box = new BoundingBox(0, 0, 0, 10, 10, 2);
            var inward = Mesh.CreateFromBox(box, 1, 1, 1);
            inward.Flip(true, true, true);
            Assert.Equal(3.1, new ObjectWeight(Brep.CreateFromBox(box.GetCorners()), gold).Weight, 6);
            Assert.Equal(3.1, new ObjectWeight(inward, gold).Weight, 6);
        }

        /// <summary>With the weight unit set to troy ounces, the grams are given in troy ounces (31.1034768 g each).</summary>
        [Fact]
        public void An_object_weighs_its_grams_over_31_1_in_troy_ounces()
        {
            var settings = global::EvroTra.RhinoGoldSettings.Settings;
            var unit = settings.WeightUnit;
            settings.WeightUnit = global::EvroTra.RhinoGoldSettings.WeightUnits.TroyOunces;
            try
            {
                var gold = new RhinoGoldMaterial { Name = "Gold 18k", Density = 15.5 };
                var box = new BoundingBox(0, 0, 0, 10, 10, 2);
                Assert.Equal(3.1 / 31.1034768, new ObjectWeight(Brep.CreateFromBox(box.GetCorners()), gold).Weight, 6);
                Assert.Equal(3.1 / 31.1034768, new ObjectWeight(Mesh.CreateFromBox(box, 1, 1, 1), gold).Weight, 6);
            }
            finally
            {
                settings.WeightUnit = unit;
            }
        }
    }
}
