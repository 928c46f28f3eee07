using System.Collections.Generic;
using System.Linq;
using EvroTra.Geometry;
using EvroTra.Geometry.Bail;
using EvroTra.Geometry.ChannelCutter;
using EvroTra.Geometry.Shank;
using EvroTra.Objects;
using EvroTra.Objects.DynamicProfile;
using EvroTra.Presets;
using Rhino.Geometry;
using Tests.EvroTraKernel;
using Xunit;

namespace Tests.EvroTraJewellery
{
    /// <summary>The generators, presets and objects the jewellery commands build their rings, bails and baskets with.</summary>
    public class JewelleryGeneratorTests
    {
        static void Near(double expected, double actual) => Assert.InRange(actual, expected - 0.01, expected + 0.01);

        static ProfileParametersNew Profile(double width, double height) => new ProfileParametersNew { Width = width, Height = height };

        /// <summary>The shank's rail is the finger circle; the band (swept round it through its bottom, side and top sections) stands outward from it by
        /// the bottom's height at the start (+X) and the sides' (1.6) at -Y, as wide as its widest section (3); no radius, no shank.</summary>
        [Fact]
        public void Shank_band_is_swept_round_the_finger_circle()
        {
            var builder = new ShankBuilder(new ShankParameters2 { Shank = new ShankShankParameters2 { Radius = 8, HeightBottom = 2, WidthBottom = 3 }, Plane = Plane.WorldXY });
            builder.GenerateShank(ShankBuilder.ShankBuilderArgs.All);
            Near(2 * System.Math.PI * 8, builder.Curve.GetLength());
            BoundingBox box = builder.Geometry.GetBoundingBox(true);
            Near(10, box.Max.X); Near(-9.6, box.Min.Y); Near(1.5, box.Max.Z); Near(-1.5, box.Min.Z);

            var gems = builder.GetDefaultGemSizes(1);
            Assert.NotEmpty(gems.GemSizes);
            Assert.All(gems.GemSizes, g => Near(2.4, g.XGirdle));
            Assert.True(gems.GemSizes.Count * (2.4 + gems.DistanceBetween) <= builder.Curve.GetLength() / 2 - 1);

            builder.Parameters.Shank.Radius = 0;
            builder.GenerateShank(ShankBuilder.ShankBuilderArgs.All);
            Assert.Null(builder.Geometry);
        }

        /// <summary>The wizard's ring: its rail is the finger radius plus comfort; one profile goes all round, standing outward (height) and along the finger axis (width); no profile, no ring.</summary>
        [Fact]
        public void Ring_wizard_stands_the_profile_on_the_rail()
        {
            var p = new RingWizardParameters(Plane.WorldXY, 8, 0.5, new Dictionary<int, ProfileParametersNew> { { 0, Profile(2, 1.5) } });
            BoundingBox box = RingWizard.CreateRing(p).GetBoundingBox(true);
            Near(10, box.Max.X); Near(-10, box.Min.Y); Near(1, box.Max.Z);
            Assert.Null(RingWizard.CreateRing(new RingWizardParameters(Plane.WorldXY, 8, 0.5, null)));
        }

        /// <summary>The text ring's band: the lateral profile stands at the sides (X) and the top (+Y, under the word), the bottom one at the bottom (-Y).</summary>
        [Fact]
        public void Text_ring_places_lateral_and_bottom_profiles()
        {
            // The plug-in builds the parameters with their internal constructor.
            var parameters = (TextRingParameters)System.Activator.CreateInstance(typeof(TextRingParameters), true);
            parameters.RingRadius = 8;
            parameters.ProfileLateral = Profile(2, 1);
            parameters.ProfileBottom = Profile(2, 3);
            var ring = new ProngObjectPlaceholder { Parameters = parameters };
            Assert.Equal(RebuildResult.Success, ring.UpdatePreview());
            BoundingBox box = ring.PreviewBrep.GetBoundingBox(true);
            Near(9, ring.PreviewBrep.DuplicateVertices().Where(v => System.Math.Abs(v.Y) < 1e-6).Max(v => System.Math.Abs(v.X))); Near(9, box.Max.Y); Near(-11, box.Min.Y);
            ring.Parameters.RingRadius = 0;
            Assert.Equal(RebuildResult.Failed, ring.UpdatePreview());
            Assert.Null(ring.PreviewBrep);
        }

        /// <summary>A ring size table is saved to the user folder and read back by name; an interval gives radii (half the diameters) from the smaller to the larger size, whichever order they're asked in; the closest size wins.</summary>
        [Fact]
        public void Ring_region_saves_and_gives_radii_by_size()
        {
            using (new TempUserFolder())
            {
                var region = new RingRegion { Name = "Test", Sizes = new Dictionary<string, double> { { "A", 14 }, { "B", 16 }, { "C", 18 } } };
                Assert.True(region.Save());
                var read = new RingRegion("Test");
                Assert.True(read.IsValid);
                Assert.Equal(region.Sizes, read.Sizes);
                Assert.False(new RingRegion("Missing").IsValid);

                var radii = read.GetInterval("C", "A");
                Assert.Equal(new[] { "A", "B", "C" }, radii.Select(r => r.Key));
                Assert.Equal(new[] { 7.0, 8.0, 9.0 }, radii.Select(r => r.Value));
                Assert.Equal("B", read.GetClosestSize(16.9));
                Assert.Equal(18, read.TryToGetDiameter("C"));
            }
        }

        /// <summary>A ring wizard preset written to its file is read back (by its root element) with its comfort and enabled profiles.</summary>
        [Fact]
        public void Ring_wizard_preset_round_trips()
        {
            using (var folder = new TempUserFolder())
            {
                var parameters = new RingPresetParameters { Comfort = 0.7 };
                parameters.ProfileParameters.Add(new KeyValuePair<ProfileParametersNew, bool>(Profile(2.5, 1.25), true));
                parameters.ProfileParameters.Add(new KeyValuePair<ProfileParametersNew, bool>(Profile(3, 1), false));
                var preset = new RingWizardPreset("R", folder.Path, null, parameters);
                Assert.True(preset.Save());

                var read = Assert.IsType<RingWizardPreset>(BasePreset.LoadPresetV2(preset.FilePath));
                Assert.Equal(0.7, read.Parameters.Comfort);
                Assert.Equal(new[] { true, false }, read.Parameters.ProfileParameters.Select(p => p.Value));
                Assert.Equal(2.5, read.Parameters.ProfileParameters[0].Key.Width);
                Assert.Equal(1.25, read.Parameters.ProfileParameters[0].Key.Height);
            }
        }

        /// <summary>A wizard ring keeps its parameters and size on its geometry, so loading it back rebuilds the object for its editor.</summary>
        [Fact]
        public void Ring_wizard_object_loads_back_its_parameters()
        {
            var p = new RingWizardParameters(Plane.WorldXY, 8, 0.5, new Dictionary<int, ProfileParametersNew> { { 0, Profile(2, 1.5) } });
            var obj = new RingWizardObject(p, null, "B", RingWizard.CreateRing(p));
            var loaded = Assert.IsType<RingWizardObject>(RingWizardObject.Load(obj));
            Assert.Equal(8, loaded.RingParameters.Radius);
            Assert.Equal(0.5, loaded.RingParameters.Comfort);
            Assert.Equal(2, loaded.RingParameters.Profiles[0].Width);
            Assert.Equal("B", loaded.GetSize());
        }

        /// <summary>The bail's path is Width by Height in its plane, its top point half the height up; the ring, when active, lies round the inner radius with the wire's thickness.</summary>
        [Fact]
        public void Bail_fits_its_path_and_ring()
        {
            var bail = new Bail(new BailParameters { RoundBailActive = true });
            BoundingBox path = bail.CurveToDraw.GetBoundingBox(true);
            Near(2, path.Max.X); Near(3, path.Max.Y);
            Near(3, bail.GetCurvePoint(PointPosition.Top).Y);
            Assert.NotNull(bail.MainBrep);
            Near(3, bail.RoundBailBrep.GetBoundingBox(true).Max.X);

            bail.Parameters.RoundBailActive = false;
            bail.ComputeRoundBail();
            Assert.Null(bail.RoundBailBrep);
        }

        /// <summary>The basket is its band (the curve and its copy one Height away) with the pattern set CopiesX by CopiesY times; no pattern needed for the band, an empty curve fails.</summary>
        [Fact]
        public void Basket_sets_the_pattern_copies_on_its_band()
        {
            var parameters = new EvroTra.Geometry.Basket.BasketParameters { CopiesX = 6, CopiesY = 2 };
            parameters.SetMainCurve(new Circle(Plane.WorldXY, 10).ToNurbsCurve());
            parameters.SetHeight(2);
            parameters.SetPattern(Brep.CreateFromBox(new BoundingBox(new Point3d(-0.5, -0.5, -0.5), new Point3d(0.5, 0.5, 0.5)).GetCorners()), "Cube");
            var basket = new EvroTra.Geometry.Basket.Basket { Parameters = parameters };
            Assert.True(basket.Compute());
            Assert.Equal(1 + 6 * 2, basket.Parts.Count);
            BoundingBox band = basket.Parts[0].GetBoundingBox(true);
            Near(2, band.Max.Z - band.Min.Z); Near(10, band.Max.X);
            parameters.SetMainCurve(null);
            Assert.False(basket.Compute());
        }
        /// <summary>The halo's prongs: one inner and one outer prong between every two touching gems of the closed row (the last and first too), the inner ones nearer the row's centre,
        /// each reaching into both gems by the inset, 10 percent of the gem's radius (its centre 2.5 - 0.25 + 0.3 from theirs); an open row has no pair between its ends.</summary>
        [Fact]
        public void Halo_prongs_stand_between_the_gems_inside_and_out()
        {
            var planner = new EvroTra.Geometry.Prongs.ProngPlanner { GemSize = 5, ProngRadiusInner = 0.3, ProngRadiusOuter = 0.3, GemInsideInner = 10, GemInsideOutter = 10 };
            System.Func<int, Point3d> gem = i => new Point3d(5 * System.Math.Cos(System.Math.PI * i / 3), 5 * System.Math.Sin(System.Math.PI * i / 3), 0);
            for (int i = 0; i < 6; i++)
                planner.MultiPlanes.Add(new MultiPlane { CentralPlane = new Plane(gem(i), Vector3d.ZAxis) });
            planner.CalculateProngsPlanesHalo(EvroTra.Geometry.Prongs.ProngConfiguration.FourX);
            Assert.Equal(6, planner.InternalProngPlanes.Count);
            Assert.Equal(6, planner.ExternalProngPlanes.Count);
            for (int i = 0; i < 6; i++)
            {
                Assert.True(planner.InternalProngPlanes[i].Origin.DistanceTo(Point3d.Origin) < planner.ExternalProngPlanes[i].Origin.DistanceTo(Point3d.Origin));
                foreach (var prong in new[] { planner.InternalProngPlanes[i].Origin, planner.ExternalProngPlanes[i].Origin })
                {
                    Near(2.55, prong.DistanceTo(gem(i)));
                    Near(2.55, prong.DistanceTo(gem(i + 1)));
                }
            }
            // A halo with an opening of 90 degrees leaves its row open: no prong pair in the gap.
            var halo = new EvroTra.Geometry.Halo.Halo(new EvroTra.Geometry.Halo.HaloParametersChannel
            {
                Rail = new Circle(5).ToNurbsCurve(), ProngsEnabled = true, Channel = { OpeningAngle = Rhino.RhinoMath.ToRadians(270) },
            });
            halo.Compute();
            Assert.Equal(halo.GemPlanes.Count - 1, halo.ProngsInternal.Count);
            Assert.Equal(halo.GemPlanes.Count - 1, halo.ProngsExternal.Count);
        }

        /// <summary>A prong's parameters as they are stored: each value under its field's name.</summary>
        [System.Serializable]
        sealed class StoredProng : System.Runtime.Serialization.ISerializable
        {
            public void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            {
                info.SetType(typeof(EvroTra.Geometry.Prongs.ProngParameters));
                info.AddValue("TableHeight", 0.3);
                info.AddValue("CapHeight", 0.1);
                info.AddValue("PavillionHeight", 0.5);
                info.AddValue("SmoothCap", true);
                foreach (var radius in new[] { "RadiusTop", "RadiusMid", "RadiusBottom" }) info.AddValue(radius, 0.2);
                info.AddValue("Orientation", System.Math.PI / 2);
                info.AddValue("PlaneProng", Plane.WorldXY);
                info.AddValue("GemCurve", null, typeof(Curve));
                info.AddValue("GemInside", 0.0);
                info.AddValue("PositionOnCurve", 0.0);
                info.AddValue("BaseCurves", null, typeof(BaseCurves));
            }
        }

        /// <summary>Stored prong parameters with a table height of 0.3 and a cap height of 0.1 read back both as stored.</summary>
        [Fact]
        public void Stored_prong_parameters_read_back_their_table_and_cap_heights()
        {
            byte[] stored;
            using (var stream = new System.IO.MemoryStream())
            {
                new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Serialize(stream, new StoredProng());
                stored = stream.ToArray();
            }
            var prong = EvroTra.Geometry.Prongs.ProngParameters.Deserialize(stored);
            Assert.Equal(new[] { 0.3, 0.1, 0.5 }, new[] { prong.TableHeight, prong.CapHeight, prong.PavillionHeight });
            Assert.True(prong.SmoothCap);
        }

        /// <summary>A halo's channel round a circle of radius 3 (3 wide, 0.6 deep, its seat 0.5 up), as the halo panel reads it,
        /// with wall angle 45, an opening of 90 (270 degrees kept) and gem setting thickness 1: its walls rise to 1 and lean out to
        /// 5.6 from the centre, and it runs round 270 degrees, its gap at the circle's seam (+X).</summary>
        [Fact]
        public void Halo_channel_takes_its_wall_angle_opening_and_gem_setting_thickness()
        {
            var channel = new EvroTra.Geometry.Halo.HaloChannelParameters
            {
                Settings = new EvroTra.Geometry.Halo.ChannelSettings { Width = 3, InnerWidth = 2.5, Depth = 0.6, Base = 0.5, Size = 1.7, Angle = 45 },
                OpeningAngle = Rhino.RhinoMath.ToRadians(360d - 90),
                GemSetting = new EvroTra.Geometry.Halo.HaloChannelGemSetting { Thickness = 1 },
            };
            var model = new ChannelModel(new Circle(3).ToNurbsCurve(), channel, Vector3d.ZAxis);
            model.ComputeChannelNoCutter();
            BoundingBox box = model.CompleteChannel.GetBoundingBox(true);
            Near(1, box.Max.Z);
            Assert.InRange(box.Min.X, -5.61, -5.5);
            Assert.True(box.Max.X < 4.5, box.Max.X.ToString());
        }

        /// <summary>The cluster's small gems ring the main gem (its radius plus the gap plus half a small gem) as many as fit round it, one placing per gem.</summary>
        [Fact]
        public void Cluster_rings_the_main_gem_with_small_gems()
        {
            using (new TempUserFolder())
            {
                // The default prongs take their shape from the kernel's libraries.
                EvroTra.Kernel.CreateLibraries();
                var main = new GemObject(new Gem(Plane.WorldXY, new GemTemplate { Name = "Round" }, new GemSize { XGirdle = 6, YGirdle = 6, ZCrown = 1 }));
                var cluster = new EvroTra.Geometry.Cluster.Cluster(new EvroTra.Geometry.Cluster.ClusterParameters { MainGem = main });
                cluster.Compute(EvroTra.Geometry.Cluster.ClusterCompute.Gems, false);
                var g = cluster.GemsParameters;
                double radius = 3 + g.Distance + g.Size / 2;
                Assert.Equal((int)(2 * System.Math.PI * radius / (g.Size + g.DistanceBetweenGems)), cluster.Gems.Count);
                Assert.Equal(cluster.Gems.Count, cluster.GemTransforms.Count);
                Near(radius, (cluster.GemTransforms[0] * Point3d.Origin).DistanceTo(Point3d.Origin));
            }
        }
        /// <summary>The text ring and bail presets the Elements dialog loads come back from their files with their profiles, word, comfort and ring.</summary>
        [Fact]
        public void Text_ring_and_bail_presets_round_trip()
        {
            using (var folder = new TempUserFolder())
            {
                var parameters = (TextRingParameters)System.Activator.CreateInstance(typeof(TextRingParameters), true);
                parameters.Word = "Ana";
                parameters.Comfort = 0.3;
                parameters.ProfileLateral = Profile(2, 1);
                parameters.ProfileBottom = Profile(2.5, 3);
                var ring = new TextRingPreset("T", folder.Path, null, parameters);
                Assert.True(ring.Save());
                var readRing = Assert.IsType<TextRingPreset>(BasePreset.LoadPresetV2(ring.FilePath)).Parameters;
                Assert.Equal("Ana", readRing.Word);
                Assert.Equal(0.3, readRing.Comfort);
                Assert.Equal(1, readRing.ProfileLateral.Height);
                Assert.Equal(2.5, readRing.ProfileBottom.Width);

                var bail = new BailPreset("B", folder.Path, null, new BailParameters { Width = 5, RoundBailActive = true, RoundBail = new RoundBailParameters { internalRadius = 2.5, thickness = 0.8 } });
                Assert.True(bail.Save());
                var readBail = Assert.IsType<BailPreset>(BasePreset.LoadPresetV2(bail.FilePath)).Parameters;
                Assert.Equal(5, readBail.Width);
                Assert.True(readBail.RoundBailActive);
                Assert.Equal(2.5, readBail.RoundBail.internalRadius);
                Assert.Equal(0.8, readBail.RoundBail.thickness);
            }
        }
        /// <summary>The bulk pattern import reads hatch patterns from .pat files: comments are skipped, each header starts a pattern, and a pattern with a bad line is dropped.</summary>
        [Fact]
        public void Pattern_file_gives_its_valid_patterns()
        {
            using (var folder = new TempUserFolder())
            {
                string path = System.IO.Path.Combine(folder.Path, "set.pat");
                System.IO.File.WriteAllText(path, ";# hatches\n*ANSI31, diagonal\n45, 0,0, 0,3.175\n*BAD, broken\n0, 0,0\n*DOTS, dots\n0, 0,0, 0,1, 0,-1\n");
                var patterns = EvroTra.Geometry.Patterns.PatternLoader.LoadFromPatFile(path);
                Assert.Equal(new[] { "ANSI31", "DOTS" }, patterns.Select(p => p.Name));
                Assert.Equal(3.175, patterns[0].Lines[0].Offset[1]);
            }
        }

        /// <summary>A .pat file saved with Windows line endings (CR LF) gives its patterns as one with LF endings does.</summary>
        [Fact]
        public void Pattern_file_with_crlf_line_endings_gives_its_patterns()
        {
            using (var folder = new TempUserFolder())
            {
                string path = System.IO.Path.Combine(folder.Path, "set.pat");
                System.IO.File.WriteAllText(path, ";# hatches\r\n*ANSI31, diagonal\r\n45, 0,0, 0,3.175\r\n*DOTS, dots\r\n0, 0,0, 0,1, 0,-1\r\n");
                var patterns = EvroTra.Geometry.Patterns.PatternLoader.LoadFromPatFile(path);
                Assert.Equal(new[] { "ANSI31", "DOTS" }, patterns.Select(p => p.Name));
            }
        }
    }
}
