using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using EvroTra;
using EvroTra.Geometry;
using EvroTra.Objects;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using Xunit;

namespace Tests.RhinoGold
{
    /// <summary>The gem, transform and selection commands of the jewellery plug-in, typed in the host.</summary>
    [Collection("RhinoGold")]
    public class GemsTransformTests
    {

        /// <summary>A unit gem cut: table (4 faces about vertex 0), crown, girdle at z 0 (radius 0.5) and pavilion to the culet (vertex 1).</summary>
        static GemTemplate Cut()
        {
            return new GemTemplate
            {
                Name = "TestCut",
                DefaultSizes = new GemSize { XGirdle = 1, YGirdle = 1, XTable = 0.6, YTable = 0.6, ZCrown = 0.2, ZPavillion = 0.4 },
                Vertices = new List<Point3d> { new Point3d(0, 0, 0.2), new Point3d(0, 0, -0.4), new Point3d(0.5, 0, 0), new Point3d(0, 0.5, 0), new Point3d(-0.5, 0, 0), new Point3d(0, -0.5, 0),
                    new Point3d(0.3, 0, 0.2), new Point3d(0, 0.3, 0.2), new Point3d(-0.3, 0, 0.2), new Point3d(0, -0.3, 0.2) },
                FacesVerticesIndex = new List<int[]> { new[] { 0, 6, 7 }, new[] { 0, 7, 8 }, new[] { 0, 8, 9 }, new[] { 0, 9, 6 }, new[] { 2, 3, 7, 6 }, new[] { 3, 4, 8, 7 },
                    new[] { 4, 5, 9, 8 }, new[] { 5, 2, 6, 9 }, new[] { 1, 3, 2 }, new[] { 1, 4, 3 }, new[] { 1, 5, 4 }, new[] { 1, 2, 5 } },
                CurveBase = new Circle(0.5).ToNurbsCurve(),
            };
        }

        static Action AddCut => () => Kernel.LibraryGemTemplates.GemTemplateList.Insert(0, Cut());
        static RhinoDoc Doc => RhinoDoc.ActiveDoc;

        /// <summary>Command-line tools with no licence check: each asks its prompts and acts on the document.</summary>
        [Fact]
        public void PlaneToPlane_copies_the_picked_objects_from_one_named_plane_to_the_other()
        {
            Guid box = Guid.Empty;
            RhinoObject[] after = null;
            var output = RhinoGoldHost.InHost(new Action(() =>
            {
                Doc.NamedConstructionPlanes.Add("A", Plane.WorldXY);
                Doc.NamedConstructionPlanes.Add("B", new Plane(new Point3d(10, 0, 5), Vector3d.XAxis, Vector3d.YAxis));
                box = Doc.Objects.AddBrep(new Box(Plane.WorldXY, new Interval(0, 1), new Interval(0, 1), new Interval(0, 1)).ToBrep());
            }), "PlaneToPlaneCommand", "Planes=A", "", "Planes=B", "", "all",
                new Action(() => after = Doc.Objects.ToArray()));
            Assert.Contains("PlaneToPlaneCommand: Success", output);
            Assert.Equal(2, after.Length);
            var copy = after.Single(o => o.Id != box).Geometry.GetBoundingBox(true);
            Assert.Equal(new Point3d(10, 0, 5), copy.Min);
            Assert.Equal(new Point3d(11, 1, 6), copy.Max);
        }

        /// <summary>The second plane picked as origin and the target prompt accepted as offered: the copy goes to the first plane.</summary>
        [Fact]
        public void PlaneToPlane_with_the_second_plane_as_origin_copies_onto_the_first_by_default()
        {
            Guid box = Guid.Empty;
            RhinoObject[] after = null;
            var output = RhinoGoldHost.InHost(new Action(() =>
            {
                Doc.NamedConstructionPlanes.Add("A", Plane.WorldXY);
                Doc.NamedConstructionPlanes.Add("B", new Plane(new Point3d(10, 0, 5), Vector3d.XAxis, Vector3d.YAxis));
                box = Doc.Objects.AddBrep(new Box(Plane.WorldXY, new Interval(0, 1), new Interval(0, 1), new Interval(0, 1)).ToBrep());
            }), "PlaneToPlaneCommand", "Planes=B", "", "", "all",
                new Action(() => after = Doc.Objects.ToArray()));
            Assert.Contains("PlaneToPlaneCommand: Success", output);
            var copy = after.Single(o => o.Id != box).Geometry.GetBoundingBox(true);
            Assert.Equal(new Point3d(-10, 0, -5), copy.Min);
            Assert.Equal(new Point3d(-9, 1, -4), copy.Max);
        }

        [Fact]
        public void PlaneToPlane_with_fewer_than_two_named_planes_fails_before_any_prompt()
        {
            var output = RhinoGoldHost.InHost("PlaneToPlaneCommand");
            Assert.Contains("PlaneToPlaneCommand: Failure", output);
            Assert.DoesNotContain("Select origin", output);
        }

        /// <summary>A plain gem mesh (an exported gem) becomes a gem again, with its girdle and table measured from the mesh.</summary>
        [Fact]
        public void GemsRecovery_turns_a_gem_mesh_back_into_a_gem_with_its_measures()
        {
            Guid mesh = Guid.Empty;
            GemObject gem = null;
            var output = RhinoGoldHost.InHost(AddCut, new Action(() => mesh = Doc.Objects.AddMesh(new Gem(Plane.WorldXY, Cut(), new GemSize { XGirdle = 3, YGirdle = 3 }).GemMesh)),
                "GemsRecovery", "all", new Action(() => gem = Doc.Objects.FindId(mesh) as GemObject));
            Assert.Contains("GemsRecovery: Success", output);
            Assert.NotNull(gem);
            Assert.Equal(3, gem.Gem.GemSizes.XGirdle, 3);
            Assert.Equal(3, gem.Gem.GemSizes.YGirdle, 3);
            Assert.Equal(1.8, gem.Gem.GemSizes.XTable, 3);
            Assert.Equal("TestCut", gem.MountingTemplate);
        }

        /// <summary>The template tools: the cuts come out as named, grouped mesh and curve; edited ones are saved back; a picked old curve gives a reseamed copy, saved apart.</summary>
        [Fact]
        public void Gem_template_tools_put_out_edit_and_reseam_the_cuts()
        {
            RhinoObject[] objects = null;
            GemTemplate cut = null;
            string saved = null;
            string seams = Path.Combine(Path.GetTempPath(), "TestCut");
            try
            {
                var output = RhinoGoldHost.InHost(AddCut, "GemTemplateModify", new Action(() =>
                {
                    objects = Doc.Objects.Where(o => o.Attributes.Name == "TestCut").ToArray();
                    cut = Kernel.LibraryGemTemplates.GemTemplateList[0];
                    saved = Path.Combine(RhinoGoldSettings.Settings.FolderGemTemplates, "TestCut");
                    var meshObject = objects.Single(o => o.Geometry is Mesh);
                    var mesh = (Mesh)meshObject.Geometry;
                    mesh.Vertices[1] = new Point3f(0, 0, -0.6f);
                    Doc.Objects.Replace(meshObject.Id, mesh);
                }), "GemTemplateModifyGet", new Action(() =>
                {
                    Doc.Objects.Delete(Doc.Objects.Select(o => o.Id).ToList(), true);
                    Doc.Objects.AddLine(new Point3d(0, -0.5, 0), new Point3d(1, 1, 0));
                }), "NewOldSeams", "all");
                Assert.Contains("GemTemplateModify: Success", output);
                Assert.Equal(new[] { "TestCut", "TestCut" }, objects.Select(o => o.Attributes.Name));
                Assert.Single(objects.SelectMany(o => o.Attributes.GetGroupList()).Distinct());
                Assert.Contains("GemTemplateModifyGet: Success", output);
                Assert.Equal(-0.6, GemTemplate.Load(saved).Vertices[1].Z, 5);
                Assert.Contains("NewOldSeams: Success", output);
                Assert.Contains("Added Point", output);
                var reseamed = GemTemplate.Load(seams);
                Assert.NotEqual(cut.ID, reseamed.ID);
                Assert.Equal(cut.Name, reseamed.Name);
            }
            finally
            {
                if (saved != null) File.Delete(saved);
                File.Delete(seams);
            }
        }

        /// <summary>
        /// The panel tools open their panel through CommandManager, whose licence check refuses (the licence dialog's
        /// OK closes it): nothing is added. Pave from gems first asks its gems and surface.
        /// </summary>
        [Fact]
        public void Panel_tools_reach_the_licence_check_and_refuse()
        {
            var panels = new[] { "DynamicFlowSrf", "DynamicFlowCrv", "ScaleByWeight", "ScaleByDimension", "ScalebyCenter", "Movebynormal", "MoveInOut",
                "MoveOnSurface", "DynamicTwist", "DynamicTiling", "DynamicTaper", "DynamicPolarArray", "DynamicBend", "DynamicArray", "CopyByGems",
                "ProngEditor", "Pearls", "PaveUV", "PaveAutomatic", "GemStudio", "GemsByCurve", "cmdRGGemRecognition", "GemsMap", "GemsBy2Curves", "Cabochon" };
            var lines = new List<object>();
            foreach (var name in panels)
                lines.AddRange(new[] { name, "" });
            lines.AddRange(new object[] { new Action(() => Doc.Objects.AddMesh(new Gem(Plane.WorldXY, Cut(), new GemSize { XGirdle = 2, YGirdle = 2 }).GemMesh)),
                "PaveFromGems", "all", "" });
            string output;
            using (var answers = new DialogAnswers(Enumerable.Repeat("OK", panels.Length + 1).ToArray()))
            {
                output = RhinoGoldHost.InHost(lines.ToArray());
                Assert.Equal(0, answers.Left);
            }
            foreach (var name in panels)
                Assert.True(output.Contains(name + ": Failure") || output.Contains(name + ": Cancel"), name);
            Assert.DoesNotContain("failed", output);
            Assert.Equal(1, output.Split('\n').Count(l => l.StartsWith("Added")));
        }

        /// <summary>The command-line tools with a licence check (transforms, gem tools and the Sel* selections) say so and stop before any prompt.</summary>
        [Fact]
        public void Licensed_command_line_tools_refuse_before_any_prompt()
        {
            var names = new[] { "MirrorX", "MirrorY", "QuadrupleSymmetry", "OrientOnObject", "GotoCenter", "SymmetryOpposite",
                "GemsRandomRotation", "GemAlign", "GemFlip", "GemMoveDown", "GemMoveUp", "GemRotateLeft", "GemRotateRight", "GemTemplateEditor",
                "GemPaveInfo", "GemInfo", "ExtractGemPoint", "ExtractGemCurve", "CurveAlongGems",
                "SelAdvancedRingCurve", "SelCluster", "SelBevels", "SelBezels", "SelCabochons", "SelChannels", "SelCutters", "SelDynamicProfiles",
                "SelGauges", "SelGems", "SelHeads", "SelMillGrains", "SelPaves", "SelPearls", "SelProngs", "SelRings", "SelRopes", "SelShellCurves",
                "SelSupports", "SelEternity", "SelHalo" };
            int selected = -1;
            var lines = new List<object> { new Action(() => Doc.Objects.AddRhinoObject(new GemObject(new Gem(Plane.WorldXY, Cut(), new GemSize { XGirdle = 2, YGirdle = 2 })))) };
            lines.AddRange(names);
            lines.Add(new Action(() => selected = Doc.Objects.GetSelectedObjects(false, false).Count()));
            var output = RhinoGoldHost.InHost(lines.ToArray());
            foreach (var name in names)
                Assert.True(output.Contains(name + ": Failure") || output.Contains(name + ": Cancel"), name);
            Assert.Equal(names.Length, output.Split('\n').Count(l => l.StartsWith("Thereisaproblemoflicense")));
            Assert.Equal(0, selected);
        }

        /// <summary>Two curves named after one template (a copied template curve): the template is saved, with the later curve.</summary>
        [Fact]
        public void Gem_template_modify_get_saves_a_template_named_by_two_curves()
        {
            string saved = null;
            try
            {
                var output = RhinoGoldHost.InHost(AddCut, new Action(() =>
                {
                    saved = Path.Combine(RhinoGoldSettings.Settings.FolderGemTemplates, "TestCut");
                    foreach (var radius in new[] { 0.5, 0.6 })
                        Doc.Objects.AddCurve(new Circle(radius).ToNurbsCurve(), new ObjectAttributes { Name = "TestCut" });
                }), "GemTemplateModifyGet");
                Assert.Contains("GemTemplateModifyGet: Success", output);
                Assert.Equal(1.2, GemTemplate.Load(saved).CurveBase.GetBoundingBox(true).Diagonal.X, 3);
            }
            finally
            {
                if (saved != null) File.Delete(saved);
            }
        }
    }
}
