using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using EvroTra;
using EvroTra.Geometry;
using EvroTra.Libraries;
using EvroTra.Manufacturing;
using EvroTra.Materials;
using EvroTra.RhinoShoe;
using EvroTra.RhinoShoe.Scale2D;
using EvroTra.RhinoShoe.Scale3D;
using ExtensionLibrary;
using Rhino;
using Rhino.Geometry;
using Xunit;

namespace Tests.EvroTraKernel
{
    /// <summary>Points the settings' user folder at a fresh temporary folder for one test.</summary>
    public sealed class TempUserFolder : IDisposable
    {
        readonly string _old;
        public readonly string Path;

        public TempUserFolder()
        {
            _old = RhinoGoldSettings.Settings.FolderUserFolder;
            Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "evrotra-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path);
            RhinoGoldSettings.Settings.FolderUserFolder = Path;
        }

        public void Dispose()
        {
            RhinoGoldSettings.Settings.FolderUserFolder = _old;
            try { Directory.Delete(Path, true); } catch (IOException) { }
        }
    }

    static class Shapes
    {
        /// <summary>A closed triangulated box from (0,0,0) to (sx,sy,sz).</summary>
        public static Mesh Box(double sx, double sy, double sz)
        {
            var m = new Mesh();
            for (int i = 0; i < 8; i++) m.Vertices.Add((i & 1) * sx, ((i >> 1) & 1) * sy, ((i >> 2) & 1) * sz);
            int[][] quads = { new[] { 0, 2, 3, 1 }, new[] { 4, 5, 7, 6 }, new[] { 0, 1, 5, 4 }, new[] { 2, 6, 7, 3 }, new[] { 0, 4, 6, 2 }, new[] { 1, 3, 7, 5 } };
            foreach (var q in quads)
            {
                m.Faces.AddFace(q[0], q[1], q[2]);
                m.Faces.AddFace(q[0], q[2], q[3]);
            }
            return m;
        }

        public static Curve Square(double size)
        {
            var pl = new Polyline { new Point3d(0, 0, 0), new Point3d(size, 0, 0), new Point3d(size, size, 0), new Point3d(0, size, 0), new Point3d(0, 0, 0) };
            return pl.ToNurbsCurve();
        }
    }

    [Collection("EvroTra settings")]
    public class KernelTests
    {
        [Fact]
        public void Init_LoadsCurvesMaterialsGemTemplatesAndRingRegionsFromTheUserFolder()
        {
            using (new TempUserFolder())
            {
                var settings = RhinoGoldSettings.Settings;
                Assert.True(new RGCurve(Shapes.Square(10), RGCurve.CurveType.BaseCurve, "Square").Save(false));
                Assert.True(new RGCurve(Shapes.Square(2), RGCurve.CurveType.Profile, "Mine").Save(true));
                Assert.True(new RhinoGoldMaterial { Name = "Gold 18K", MaterialType = RhinoGoldMaterialType.Metal, Density = 15.5 }.Save());
                Assert.True(new RhinoGoldMaterial { Name = "Diamond", MaterialType = RhinoGoldMaterialType.Gem, Density = 3.52 }.Save());
                var template = new GemTemplate { Name = "Round", DefaultSizes = new GemSize { XGirdle = 1, YGirdle = 1, ZCrown = 0.16 } };
                Assert.True(template.SaveAs(Path.Combine(settings.FolderGemTemplates, "Round" + GemTemplate.FileExtension)));
                Assert.True(new RingRegion { Name = "Europe", Sizes = new Dictionary<string, double> { { "50", 15.9 } } }.Save());

                Kernel.Init();

                Assert.Equal("Square", Kernel.LibraryBaseCurves.GetDefault().Name);
                Assert.Equal(10, Kernel.LibraryBaseCurves.GetDefault().Curve.GetBoundingBox(true).Max.X, 6);
                Assert.NotNull(Kernel.LibraryProfiles.FindByName("Mine"));
                Assert.Empty(Kernel.LibrarySideCurves.Curves);
                Assert.Equal("Gold 18K", settings.DefaultMetalMaterial.Name);
                Assert.Equal("Diamond", settings.DefaultGemMaterial.Name);
                Assert.Equal(15.5, Kernel.LibraryMaterial.GetMaterialFromName("Gold 18K").Density);
                GemTemplate found;
                Assert.True(Kernel.LibraryGemTemplates.FindByName("Round", out found));
                Assert.Equal(template.ID, found.ID);
                Assert.Equal("Europe", Kernel.LibraryRingRegions.GetLatestRingRegion().Name);
            }
        }

        [Fact]
        public void CurveLibrary_AddRefusesACurveOutOfPlaneAndRemoveDeletesTheFile()
        {
            using (var folder = new TempUserFolder())
            {
                Kernel.CreateLibraries();
                var library = Kernel.LibraryBaseCurves;
                var skew = new Polyline { new Point3d(0, 0, 0), new Point3d(1, 0, 0), new Point3d(1, 1, 1), new Point3d(0, 0, 0) }.ToNurbsCurve();

                Assert.False(library.Add(new RGCurve(skew, RGCurve.CurveType.BaseCurve, "Skew"), true));
                Assert.True(library.Add(new RGCurve(Shapes.Square(5), RGCurve.CurveType.BaseCurve, "Flat"), true));
                Assert.False(library.NameIsAvailable("Flat"));

                Assert.True(library.Remove("Flat"));
                Assert.True(library.NameIsAvailable("Flat"));
                Assert.Empty(Directory.GetFiles(RhinoGoldSettings.Settings.FolderBaseCurves, "*", SearchOption.AllDirectories));
            }
        }

        [Fact]
        public void MoldMaterial_written_to_a_new_database_loads_back_under_a_comma_culture()
        {
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            using (new TempUserFolder())
                try
                {
                    System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
                    EvroTra.Mold.Weight.Model.WeightDatabaseFile.Write(new EvroTra.Mold.Weight.Model.WeightDatabaseItem("Acme", "Wax", 7.5, 1.25, 1.5, ""));
                    var item = Assert.Single(new EvroTra.Mold.Weight.Model.WeightDatabaseFile().LoadDatabase());
                    Assert.Equal(7.5, item.Density);
                    Assert.Equal(1.25, item.ShrinkageMin);
                }
                finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
        }
    }

    [Collection("EvroTra settings")]
    public class SettingsTests
    {
        [Fact]
        public void Settings_RoundTripThroughTheRegistry()
        {
            var s = RhinoGoldSettings.Settings;
            var keep = new { s.FolderUserFolder, s.WeightUnit, s.ComfortHeavy, s.ShowTripod, s.SkinScheme };
            try
            {
                s.FolderUserFolder = "/tmp/evrotra-roundtrip";
                s.WeightUnit = RhinoGoldSettings.WeightUnits.DWT;
                s.ComfortHeavy = 1.25;
                s.ShowTripod = false;
                s.SkinScheme = RhinoGoldSettings.SkinSchemes.Light;
                s.SaveSettingToRegistry();

                s.SetDefaults();
                Assert.NotEqual("/tmp/evrotra-roundtrip", s.FolderUserFolder);
                s.LoadSettingsFromRegistry();

                Assert.Equal("/tmp/evrotra-roundtrip", s.FolderUserFolder);
                Assert.Equal(RhinoGoldSettings.WeightUnits.DWT, s.WeightUnit);
                Assert.Equal(1.25, s.ComfortHeavy);
                Assert.False(s.ShowTripod);
                Assert.Equal(RhinoGoldSettings.SkinSchemes.Light, s.SkinScheme);
                Assert.Equal(Path.Combine("/tmp/evrotra-roundtrip", "Presets", "Bezel"), s.FolderPresetsBezel);
            }
            finally
            {
                s.FolderUserFolder = keep.FolderUserFolder; s.WeightUnit = keep.WeightUnit; s.ComfortHeavy = keep.ComfortHeavy;
                s.ShowTripod = keep.ShowTripod; s.SkinScheme = keep.SkinScheme;
                s.SaveSettingToRegistry();
            }
        }

        [Fact]
        public void ShoeSizeSystems_DefaultFileReadsBackTheBuiltInFactors()
        {
            using (new TempUserFolder())
            {
                EvroTra.RhinoShoe.Settings.Settings.DefaultFactors();
                var uk = EvroTra.RhinoShoe.Settings.Settings.Factors[0];

                Assert.Equal(2.667, uk.FactorX);
                Assert.Equal(177.8, uk.DefaultSizeMilimeters);
            }
        }
    }

    [Collection("EvroTra settings")]
    public class ManufacturingTests
    {
        [Fact]
        public void StlCreator_PutsTheClosedMeshWithAllItsTrianglesInTheDocument()
        {
            var box = Shapes.Box(2, 2, 2);
            var creator = new STLCreator(new List<GeometryBase> { box }, new MeshingParams { MaxEdgeLength = 1, Angle = 0.2 });

            Assert.True(creator.Generate());

            var mesh = (Mesh)RhinoDoc.ActiveDoc.Objects.Find(creator.ID).Geometry;
            Assert.Equal(12, mesh.Faces.Count);
            Assert.True(mesh.IsClosed);
        }

        [Fact]
        public void StlCreator_ReportsAnOpenMeshAsFaulty()
        {
            var box = Shapes.Box(1, 1, 1);
            var open = new Mesh();
            foreach (var v in box.Vertices) open.Vertices.Add(v);
            foreach (var f in box.Faces.Skip(1)) open.Faces.AddFace(f);
            var creator = new STLCreator(new List<GeometryBase> { open }, new MeshingParams());

            Assert.False(creator.Generate());

            Assert.Single(creator.FaultyObjs);
            Assert.Equal(Guid.Empty, creator.ID);
        }

        [Fact]
        public void StlCreator_ReportsCurvesAloneAsNoMesh()
        {
            var line = new LineCurve(new Point3d(0, 0, 0), new Point3d(1, 0, 0));
            var creator = new STLCreator(new List<GeometryBase> { line }, new MeshingParams());

            Assert.False(creator.Generate());

            Assert.Equal(Guid.Empty, creator.ID);
        }

        [Fact]
        public void Slc_ExportWritesOneLayerPerSliceWithItsOutline()
        {
            var slicer = new Slicer(Shapes.Box(2, 2, 1), 0.25);
            slicer.ComputeSlices();
            var path = Path.Combine(Path.GetTempPath(), "evrotra-" + Guid.NewGuid().ToString("N") + ".slc");
            try
            {
                Assert.True(SLCExporter.ExportSLC(slicer, path));

                var lines = File.ReadAllLines(path);
                Assert.Equal(4, slicer.Slices.Count);
                Assert.All(slicer.Slices, s => Assert.Equal(SliceState.Valid, s.State));
                Assert.Equal(new[] { "NL;Z=0.125;THICK=0.25", "NL;Z=0.375;THICK=0.25", "NL;Z=0.625;THICK=0.25", "NL;Z=0.875;THICK=0.25" },
                    lines.Where(l => l.StartsWith("NL")).Select(l => l.Replace(',', '.')).ToArray());
                var firstLayer = lines.SkipWhile(l => !l.StartsWith("NL")).Skip(1).TakeWhile(l => l != "NP").ToArray();
                Assert.Equal(8, firstLayer.Length);
                Assert.Contains("x2;y2", firstLayer);
                Assert.Equal("$ENDFILE", lines.Last());
            }
            finally
            {
                File.Delete(path);
            }
        }
    }

    [Collection("EvroTra settings")]
    public class RingRegionTests
    {
        [Fact]
        public void RingRegion_SavedTableIsFoundByNameAndAnswersSizeLookups()
        {
            using (var folder = new TempUserFolder())
            {
                var region = new RingRegion { Name = "USA", Sizes = new Dictionary<string, double> { { "5", 15.7 }, { "6", 16.5 }, { "7", 17.3 }, { "8", 18.1 } } };
                Kernel.CreateLibraries();
                Assert.True(Kernel.LibraryRingRegions.AddOrReplace(region));

                var library = new LibraryRingRegions(RhinoGoldSettings.Settings.FolderRingSizes);
                var loaded = library.GetRingRegionByName("USA");

                Assert.True(loaded.IsValid);
                Assert.Equal("7", loaded.GetClosestSize(17.0));
                Assert.Equal(16.5, loaded.TryToGetDiameter("6"));
                Assert.Equal(-1, loaded.TryToGetDiameter("12", -1));
                Assert.Equal(new[] { "6", "7", "8" }, loaded.GetInterval("8", "6").Select(p => p.Key).ToArray());
                Assert.Equal(8.25, loaded.GetInterval("6", "6").Single().Value);
                Assert.False(new RingRegion("Nowhere").IsValid);
            }
        }

        [Fact]
        public void ShoeFactors_GetSizeLabelsALengthBelowTheDefaultWithTheSizeBelow()
        {
            var uk = new Factors { FactorX = 2.667, DefaultSize = 7, DefaultSizeMilimeters = 177.8 };

            Assert.Equal("6' 1/4", uk.GetSize(176, ScaleFactor.SizeStep.Quarters));
            Assert.Equal("6", uk.GetSize(175.133, ScaleFactor.SizeStep.Normal));
        }

        [Fact]
        public void ShoeGrading2D_LeavesOutAnOffsetChildWhoseOperationIsNone()
        {
            using (new TempUserFolder())
            {
                var p = new Scale2dParameters { ActualSize = "7" };
                Guid outline = Guid.NewGuid(), inner = Guid.NewGuid();
                p.Curves.Add(new Scale2DCurveParameters(outline, Shapes.Square(100), false));
                p.Curves.Add(new Scale2DCurveParameters(inner, Shapes.Square(50), false, Scale2dParameters.ScaleOperation.None));
                p.Offsets = new List<OffsetPair> { new OffsetPair { Parent = outline, ToOffset = new List<Guid> { inner } } };

                Assert.Single(NewScale2D.Scale(p, "8").ScaledCurves);
            }
        }

        [Fact]
        public void ShoeGrading3D_FlatSoleTakesTheWidthRatioInZ()
        {
            var uk = new Factors { FactorX = 2.667, FactorY = 3.86, FactorZ = 4.237, DefaultSize = 7, DefaultSizeMilimeters = 177.8 };
            var parameters = new Scale3DParameters { Sole = new List<GeometryBase> { Shapes.Square(100) }, Factor = uk, ActualSize = "7", From = "8", To = "8" };

            var result = Scale3D.Scale(parameters).Single();

            Assert.Equal(result.Yfactor, result.Zfactor);
        }
    }
}

namespace Tests.EvroTraKernel
{
    using EvroTra.Objects;

    [Collection("EvroTra settings")]
    public class CustomObjectTests
    {
        static NewBezelParameters Bezel()
        {
            return new NewBezelParameters
            {
                P1 = new Point2d(0.45, 0.1), P2 = new Point2d(0.55, 0.1), P3 = new Point2d(0.58, -0.1),
                P4 = new Point2d(0.55, -0.3), P5 = new Point2d(0.45, -0.3), P6 = new Point2d(0.44, -0.1),
                TopBump = new Point2d(0.5, 0.12),
                Cutters = new NewCutterParameters { Width = 0.4, Heigth = 0.3, Rotate = 0.1, RotatePos = 0.2, Position = new Point2d(2, -0.35), Num = 4, Shape = new RGCurve(Shapes.Square(1), RGCurve.CurveType.BaseCurve, "Square") }
            };
        }

        static BezelObject AddBezel(Guid mother, NewBezelParameters parameters)
        {
            var template = new GemTemplate { Name = "Round" };
            var gem = new GemObject(new Gem(Plane.WorldXY, template, new GemSize { XGirdle = 5, YGirdle = 5, ZCrown = 0.8 }));
            var bezel = new BezelObject(mother, parameters, new NewBezel(gem, parameters).Geometry);
            RhinoDoc.ActiveDoc.Objects.AddRhinoObject(bezel);
            return bezel;
        }

        [Fact]
        public void BezelObject_SavesItsParametersInTheGeometryAndLoadRebuildsThem()
        {
            using (new TempUserFolder())
            {
                Kernel.CreateLibraries();
                var mother = Guid.NewGuid();
                var bezel = AddBezel(mother, Bezel());

                bezel.Save();
                var loaded = (BezelObject)BezelObject.Load(RhinoDoc.ActiveDoc.Objects.Find(bezel.Id));

                Assert.Equal(mother, loaded.GetMotherID());
                Assert.Equal(new Point2d(0.58, -0.1), loaded.Bezel.P3);
                Assert.Equal(new Point2d(0.5, 0.12), loaded.Bezel.TopBump);
                Assert.Equal(4, loaded.Bezel.Cutters.Num);
                Assert.Equal(0.3, loaded.Bezel.Cutters.Heigth);
                Assert.Equal("Square", loaded.Bezel.Cutters.Shape.Name);
                Assert.Equal(RhinoGoldObjectTypes.BezelStudio, loaded.GetRGType());
            }
        }

        [Fact]
        public void BezelObject_LoadRefusesAGeometryWithoutTheSavedProfile()
        {
            using (new TempUserFolder())
            {
                Kernel.CreateLibraries();
                var bezel = AddBezel(Guid.NewGuid(), Bezel());
                bezel.Save();
                bezel.Geometry.UserDictionary.Remove("Point4");

                Assert.Null(BezelObject.Load(RhinoDoc.ActiveDoc.Objects.Find(bezel.Id)));
            }
        }
    }
}
