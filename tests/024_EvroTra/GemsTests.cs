using System;
using System.Collections.Generic;
using System.Linq;
using EvroTra;
using EvroTra.Geometry;
using EvroTra.Geometry.Pearl;
using EvroTra.Objects;
using Rhino;
using Rhino.Geometry;
using Xunit;

namespace Tests.EvroTraKernel
{
    /// <summary>The gem rules the gem and transform commands rest on: cuts and measures, gem objects, rows along a curve, arrays, copies on gems, pearls.</summary>
    [Collection("EvroTra settings")]
    public class GemsTests
    {
        /// <summary>A unit cut: table at z 0.2 (radius 0.3), girdle at z 0 (radius 0.5), culet at z -0.4.</summary>
        static GemTemplate Cut(string name = "TestCut")
        {
            return new GemTemplate
            {
                Name = name,
                DefaultSizes = new GemSize { XGirdle = 1, YGirdle = 1, XTable = 0.6, YTable = 0.6, ZCrown = 0.2, ZPavillion = 0.4 },
                Vertices = new List<Point3d> { new Point3d(0, 0, 0.2), new Point3d(0, 0, -0.4), new Point3d(0.5, 0, 0), new Point3d(0, 0.5, 0), new Point3d(-0.5, 0, 0), new Point3d(0, -0.5, 0),
                    new Point3d(0.3, 0, 0.2), new Point3d(0, 0.3, 0.2), new Point3d(-0.3, 0, 0.2), new Point3d(0, -0.3, 0.2) },
                FacesVerticesIndex = new List<int[]> { new[] { 0, 6, 7 }, new[] { 0, 7, 8 }, new[] { 0, 8, 9 }, new[] { 0, 9, 6 }, new[] { 2, 3, 7, 6 }, new[] { 3, 4, 8, 7 },
                    new[] { 4, 5, 9, 8 }, new[] { 5, 2, 6, 9 }, new[] { 1, 3, 2 }, new[] { 1, 4, 3 }, new[] { 1, 5, 4 }, new[] { 1, 2, 5 } },
                CurveBase = new Circle(0.5).ToNurbsCurve(),
            };
        }

        [Fact]
        public void Gem_stretches_the_unit_cut_to_its_girdle_and_sits_on_its_plane()
        {
            var gem = new Gem(new Plane(new Point3d(5, 0, 0), Vector3d.XAxis, Vector3d.YAxis), Cut(), new GemSize { XGirdle = 4, YGirdle = 2 });
            var box = gem.GetBoundingBox();
            Assert.True(box.Min.DistanceTo(new Point3d(3, -1, -1.6)) < 1e-6, box.Min.ToString());
            Assert.True(box.Max.DistanceTo(new Point3d(7, 1, 0.8)) < 1e-6, box.Max.ToString());
            Assert.True(gem.GemMesh.IsClosed);

            Assert.True(gem.SetUnifiedSize(2));
            Assert.Equal(1, gem.GemSizes.YGirdle, 9);
            Assert.True(gem.GetBoundingBox().Min.DistanceTo(new Point3d(4, -0.5, -0.8)) < 1e-6);
            Assert.False(gem.SetUnifiedSize(0));
        }

        [Fact]
        public void GemSize_scales_X_and_Y_apart_with_heights_following_X_and_refuses_unset_measures()
        {
            var size = new GemSize { XGirdle = 1, YGirdle = 2, XTable = 0.5, YTable = 1, ZCrown = 0.2, ZPavillion = 0.4 };
            Assert.True(size.SetSize(3, 4));
            Assert.Equal(new[] { 3, 4, 1.5, 2, 0.6, 1.2 }, new[] { size.XGirdle, size.YGirdle, size.XTable, size.YTable, size.ZCrown, size.ZPavillion }.Select(v => Math.Round(v, 9)));
            Assert.False(size.SetSize(-1));
            Assert.True(new GemSize().IsUnset());
            // An unset size takes the size set as a round girdle (as the channel's parameters start at 1.5).
            var unset = new GemSize();
            Assert.True(unset.SetSize(2));
            Assert.Equal(new[] { 2.0, 2 }, new[] { unset.XGirdle, unset.YGirdle });
        }

        [Fact]
        public void Library_gives_a_gem_of_the_named_cut_or_of_its_first_cut_at_the_asked_size()
        {
            using (new TempUserFolder())
            {
                Kernel.CreateLibraries();
                Assert.Null(Kernel.LibraryGemTemplates.GetGem("TestCut", 2));
                Assert.True(Cut("Oval").SaveAs(System.IO.Path.Combine(RhinoGoldSettings.Settings.FolderGemTemplates, "Oval" + GemTemplate.FileExtension)));
                Assert.True(Cut("Round").SaveAs(System.IO.Path.Combine(RhinoGoldSettings.Settings.FolderGemTemplates, "Round" + GemTemplate.FileExtension)));
                Kernel.CreateLibraries();

                var round = Kernel.LibraryGemTemplates.GetGem("Round", 3);
                var unknown = Kernel.LibraryGemTemplates.GetGem("Emerald", 2, 1);
                Assert.Equal("Round", round.GemTemplate.Name);
                Assert.Equal(3, round.GemSizes.XGirdle, 9);
                Assert.Equal(0.6, round.GemSizes.ZCrown, 9);
                Assert.Equal(Kernel.LibraryGemTemplates.GetDefaultTemplate().Name, unknown.GemTemplate.Name);
                Assert.Equal(1, unknown.GemSizes.YGirdle, 9);
            }
        }

        [Fact]
        public void GemObject_saves_its_gem_in_its_mesh_and_load_rebuilds_it_only_with_the_cut_in_the_library()
        {
            using (new TempUserFolder())
            {
                Assert.True(Cut().SaveAs(System.IO.Path.Combine(RhinoGoldSettings.Settings.FolderGemTemplates, "TestCut" + GemTemplate.FileExtension)));
                Kernel.CreateLibraries();
                var plane = new Plane(new Point3d(1, 2, 3), Vector3d.YAxis, Vector3d.ZAxis);
                var gem = new GemObject(new Gem(plane, Cut(), new GemSize { XGirdle = 2, YGirdle = 1.5, ZCrown = 0.3 }));
                RhinoDoc.ActiveDoc.Objects.AddRhinoObject(gem);
                gem.Save();

                var loaded = (GemObject)GemObject.Load(RhinoDoc.ActiveDoc.Objects.Find(gem.Id));
                Assert.Equal(plane.Origin, loaded.GetPlane().Origin);
                Assert.Equal(1.5, loaded.Gem.GemSizes.YGirdle);
                Assert.Equal("TestCut", loaded.MountingTemplate);
                Assert.Equal(new[] { 1.5, 2 }, new[] { loaded.CaratSize[0].MenorSize, loaded.CaratSize[0].GreaterSize });

                gem.Geometry.UserDictionary.Set("Template", "Missing");
                Assert.Null(GemObject.Load(gem));
            }
        }

        /// <summary>A RhinoGold 3.0 square gem's plane lies on its table (z 1), at the centre of the table's four corners.</summary>
        [Fact]
        public void Interop_puts_a_square_gem_plane_on_its_table()
        {
            var mesh = new Mesh();
            for (int i = 0; i < 211; i++) mesh.Vertices.Add(Math.Cos(i), Math.Sin(i), -i);
            var at = new Dictionary<int, Point3d> { { 186, new Point3d(1, 1, 1) }, { 132, new Point3d(-1, 1, 1) }, { 147, new Point3d(-1, -1, 1) }, { 177, new Point3d(1, -1, 1) },
                { 210, Point3d.Origin }, { 82, new Point3d(1, 0, 0) }, { 1, new Point3d(0, 1, 0) } };
            foreach (var v in at) mesh.Vertices.SetVertex(v.Key, v.Value);
            for (int i = 0; i < 16; i++) mesh.Faces.AddFace(i, i + 1, i + 2);
            var brep = Brep.CreateFromMesh(mesh, false);
            brep.SetUserString("Gemm30.1.Parameters", "5;0;0;0;0;0;0;0;0;0");

            var plane = Plane.Unset;
            Assert.True(EvroTra.Tools.Interop.GetGem30Plane(brep, ref plane));
            Assert.True(plane.Origin.DistanceTo(new Point3d(0, 0, 1)) < 1e-6, plane.Origin.ToString());
        }

        /// <summary>A square step cut 2 x 2: table 1.4 x 1.4 at z 0.2 (face 0), crown facets (1, 3, 5, 7) down to the girdle band (2, 4, 6, 8)
        /// from z 0 to -0.1, pavilion (9 to 14) to a keel 0.8 long at z -0.6, its long facets meshed as two triangles each (1.12 + 0.45,
        /// less than the table's 1.96).</summary>
        static Mesh StepCut()
        {
            var mesh = new Mesh();
            foreach (var p in new[] { new Point3d(-0.7, -0.7, 0.2), new Point3d(0.7, -0.7, 0.2), new Point3d(0.7, 0.7, 0.2), new Point3d(-0.7, 0.7, 0.2),
                new Point3d(-1, -1, 0), new Point3d(1, -1, 0), new Point3d(1, 1, 0), new Point3d(-1, 1, 0),
                new Point3d(-1, -1, -0.1), new Point3d(1, -1, -0.1), new Point3d(1, 1, -0.1), new Point3d(-1, 1, -0.1),
                new Point3d(-0.4, 0, -0.6), new Point3d(0.4, 0, -0.6) })
                mesh.Vertices.Add(p);
            mesh.Faces.AddFace(0, 1, 2, 3);
            for (int i = 0; i < 4; i++)
            {
                mesh.Faces.AddFace(4 + i, 4 + (i + 1) % 4, (i + 1) % 4, i);
                mesh.Faces.AddFace(8 + i, 8 + (i + 1) % 4, 4 + (i + 1) % 4, 4 + i);
            }
            foreach (var f in new[] { new[] { 8, 13, 9 }, new[] { 8, 12, 13 }, new[] { 10, 12, 11 }, new[] { 10, 13, 12 }, new[] { 9, 13, 10 }, new[] { 11, 12, 8 } })
                mesh.Faces.AddFace(f[0], f[1], f[2]);
            mesh.FaceNormals.ComputeFaceNormals();
            return mesh;
        }

        static EvroTra.Geometry.Gems.Recognition.GemRecognition Recognized(Mesh mesh)
        {
            var recognition = new EvroTra.Geometry.Gems.Recognition.GemRecognition(mesh, EvroTra.Geometry.Gems.Recognition.GemRecognitionParameters.Default);
            recognition.Compute();
            return recognition;
        }

        /// <summary>The step cut's table is still its largest facet, so the gem stands on +Z with its 2 x 2 girdle.</summary>
        [Fact]
        public void Recognition_takes_the_largest_facet_as_table_when_other_facets_are_meshed_in_several_faces()
        {
            var mesh = StepCut();
            Assert.True(mesh.IsClosed);
            var recognition = Recognized(mesh);
            Assert.Equal(new[] { 0 }, recognition.GemInfo.TableIndices);
            Assert.Equal(EvroTra.Geometry.Gems.Recognition.RecognitionError.None, recognition.Error);
            Assert.True(recognition.GemInfo.Plane.ZAxis.IsParallelTo(Vector3d.ZAxis) == 1, recognition.GemInfo.Plane.ZAxis.ToString());
            Assert.Equal(new[] { 2.0, 2 }, new[] { recognition.GemInfo.Sizes.XGirdle, recognition.GemInfo.Sizes.YGirdle }.Select(v => Math.Round(v, 6)));
        }

        /// <summary>The step cut's facets between table and girdle are its crown, those below the girdle its pavilion.</summary>
        [Fact]
        public void Recognition_puts_the_facets_on_the_table_side_in_the_crown()
        {
            var info = Recognized(StepCut()).GemInfo;
            Assert.Equal(new[] { 1, 3, 5, 7 }, info.CrownIndices);
            Assert.Equal(new[] { 2, 4, 6, 8 }, info.GirdleIndices);
            Assert.Equal(new[] { 9, 10, 11, 12, 13, 14 }, info.PavillionIndices);
        }

        [Fact]
        public void GetGemsFromDoc_finds_the_gems_or_only_the_selected_ones()
        {
            var doc = RhinoDoc.ActiveDoc;
            var a = new GemObject(new Gem(Plane.WorldXY, Cut(), new GemSize { XGirdle = 1, YGirdle = 1 }));
            var b = new GemObject(new Gem(Plane.WorldXY, Cut(), new GemSize { XGirdle = 1, YGirdle = 1 }));
            doc.Objects.AddRhinoObject(a);
            doc.Objects.AddRhinoObject(b);
            doc.Objects.AddMesh(Shapes.Box(1, 1, 1));
            doc.Objects.UnselectAll();
            doc.Objects.Select(b.Id);

            Assert.True(GemObject.GetGemsFromDoc(doc, false, out var all));
            Assert.Contains(a, all);
            Assert.Contains(b, all);
            Assert.True(GemObject.GetGemsFromDoc(doc, true, out var selected));
            Assert.Equal(new[] { b }, selected);
        }

        sealed class Pick : EvroTra.Tools.IOctree
        {
            public Point3d At;
            public BoundingBox GetBoundingBox(bool accurate, bool forceRecompute) => new BoundingBox(At, At);
            public bool Intersect(Line line, out double t)
            {
                bool hit = Rhino.Geometry.Intersect.Intersection.LineBox(line, GetBoundingBox(false, false), 1e-3, out Interval i);
                t = i.T0;
                return hit;
            }
        }

        /// <summary>Nine items split the tree; the one whose centre lies on its box's side (x 1.3 of 1 to 1.3) is still picked.</summary>
        [Fact]
        public void Octree_picks_an_item_on_the_side_of_its_box()
        {
            var items = new[] { 1, 1.1, 1.2, 1.3 }.SelectMany(x => new[] { 0, 1.0 }.Select(y => new Pick { At = new Point3d(x, y, 0) })).ToList();
            items.Add(new Pick { At = new Point3d(1.1, 0.5, 0) });
            var tree = new EvroTra.Tools.Octree<Pick>(items);
            Assert.True(tree.Intersection(new Line(new Point3d(1.3, 0, -1), new Point3d(1.3, 0, 1)), out var hit));
            Assert.Same(items[6], hit);
        }

        [Fact]
        public void Shoe_SelectCurves_keeps_the_previous_curve_on_Enter_and_returns_a_picked_one_once()
        {
            var doc = RhinoDoc.ActiveDoc;
            var id = doc.Objects.AddCurve(Shapes.Square(10));
            var previous = new List<Guid> { id };
            foreach (var answer in new[] { "", id.ToString() })
            {
                RhinoApp.SendKeystrokes(answer, true);
                EvroTra.RhinoShoe.Tools.SelectCurves("Sole", new List<Guid>(), ref previous, out var curves, out var working);

                Assert.Single(curves);
                Assert.Equal(new[] { id }, previous);
            }
            doc.Objects.Delete(id, true);
        }

        /// <summary>Each gem takes its girdle plus the gap; the row starts at DistanceToStart and stops at the first gem past the curve's end.</summary>
        [Fact]
        public void GemsByCurve_spaces_the_gems_by_their_girdles_and_the_gap_and_stops_at_the_curve_end()
        {
            using (new TempUserFolder())
            {
                Kernel.CreateLibraries();
                Kernel.LibraryGemTemplates.GemTemplateList.Add(Cut());
                var row = new GemsByCurve
                {
                    Curve = new Line(Point3d.Origin, new Point3d(10, 0, 0)).ToNurbsCurve(),
                    Parameters = new GemsByCurveParameters
                    {
                        GemTemplateName = "TestCut", DistanceToStart = 1, DistanceBetween = 0.5,
                        GemSizes = new[] { 2.0, 2.0, 3.0, 2.0 }.Select(d => new GemSize { XGirdle = d, YGirdle = d }).ToList(),
                    },
                };
                Assert.True(row.Compute(false));
                Assert.Equal(new[] { 2, 4.5, 7.5 }, row.Planes.Select(p => Math.Round(p.Origin.X, 6)));
                Assert.Equal(3, row.Gems.Count);
                Assert.Equal(3, row.Gems[2].GemSizes.XGirdle);

                row.Parameters.DistanceToStart = 20;
                Assert.False(row.Compute(false));
            }
        }

        /// <summary>A polar array of n copies over a full turn: n-1 rotations (the original is not among them) at equal steps.</summary>
        [Fact]
        public void PolarArray_rotates_copies_at_equal_steps_leaving_out_the_original()
        {
            var array = new DynamicPolarArray(new List<Guid>(), new DynamicPolarArrayParameters { CenterPoint = Point3d.Origin, Copies = 4, AngleToFill = 360, Justify = JustifyType.Justify });
            var moved = array.Transforms.Select(t => { var p = new Point3d(1, 0, 0); p.Transform(t); return new Point3d(Math.Round(p.X, 9), Math.Round(p.Y, 9), 0); }).ToList();
            Assert.Equal(new[] { new Point3d(0, 1, 0), new Point3d(-1, 0, 0), new Point3d(0, -1, 0) }, moved);
        }

        /// <summary>What sits on the origin gem goes to each target gem's plane, scaled by the girdle ratio.</summary>
        [Fact]
        public void CopyByGems_moves_to_each_target_gem_scaled_by_its_size()
        {
            var copy = new CopyByGems
            {
                OriginGem = Plane.WorldXY,
                OriginSizes = new Sizes(2, 2, 1),
                TargetGems = { new Plane(new Point3d(10, 0, 0), Vector3d.XAxis, Vector3d.YAxis) },
                TargetSizes = { new Sizes(4, 4, 2) },
            };
            copy.Compute();
            var p = new Point3d(1, 0, 1);
            p.Transform(copy.Transforms.Single());
            Assert.Equal(new Point3d(12, 0, 2), p);
        }

        [Fact]
        public void Pearl_rests_on_its_plane_with_its_calotte_below()
        {
            var pearl = new Pearl(new PearlParameters { Plane = Plane.WorldXY, PearlDiameter = 6, EnableCalotte = true, CalotteAngle = 60, CalotteThickness = 0.5 });
            pearl.Compute();
            var box = pearl.BrepPearl.GetBoundingBox(true);
            Assert.Equal(0, box.Min.Z, 6);
            Assert.Equal(6, box.Max.Z, 6);
            Assert.True(pearl.BrepCalotte.GetBoundingBox(true).Min.Z < 0);
        }
    }
}
