using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Rhino;
using Rhino.Geometry;
using Xunit;

namespace Tests.RhinoGold
{
    /// <summary>The panel tools that work on the faces and surfaces of breps, behind their licence check (see <see cref="ToolPanel{T}"/>):
    /// each reaches its result from its input.</summary>
    [Collection("RhinoGold")]
    public class SurfaceToolTests : ToolTestClass
    {
        /// <summary>A box brep from one corner to the other.</summary>
        static Brep Box(double x0, double y0, double z0, double x1, double y1, double z1) =>
            Brep.CreateFromBox(new BoundingBox(new Point3d(x0, y0, z0), new Point3d(x1, y1, z1)).GetCorners());

        static void SelectOnly(Guid id) => PanelInput.SelectOnly(o => o.Id == id)();

        /// <summary>A flat square brep of the side on the XY plane at the height (one face).</summary>
        static Brep Square(double side, double z) =>
            Brep.CreateFromCornerPoints(new Point3d(0, 0, z), new Point3d(side, 0, z), new Point3d(side, side, z), new Point3d(0, side, z), 0.001);

        /// <summary>A box ring stand-in (10 x 10 x 2) added with a known id, so that a typed line can pick one of its faces ("id:face").</summary>
        static Guid AddBox(Guid id) => RhinoDoc.ActiveDoc.Objects.AddBrep(Box(0, 0, 0, 10, 10, 2), new Rhino.DocObjects.ObjectAttributes { ObjectId = id });

        static Point3d Round(Point3d p) => new Point3d(Math.Round(p.X, 3), Math.Round(p.Y, 3), Math.Round(p.Z, 3));

        [Fact]
        public void Move_normal_to_a_brep_puts_the_object_the_distance_above_the_nearest_face()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Transform.MoveNormalToSurface.UserControlMoveNormalToSurface>(
                () => new global::RhinoGold.Comandos.Transform.MoveNormalToSurface.UserControlMoveNormalToSurface());
            Guid moved = Guid.Empty, reference = Guid.Empty;
            BoundingBox box = BoundingBox.Empty;
            RhinoGoldHost.InHost(
                new Action(() =>
                {
                    reference = RhinoDoc.ActiveDoc.Objects.AddBrep(Box(0, 0, 0, 20, 20, 1));
                    moved = RhinoDoc.ActiveDoc.Objects.AddBrep(Box(4, 4, 10, 6, 6, 12));
                    SelectOnly(moved);
                }),
                tool.Open, new Action(() => SelectOnly(reference)), tool.Input(c => PanelInput.Click(PanelInput.Field<Control>(c, "selectGeometry2"))), "sel",
                tool.Input(c => PanelInput.Field<NumericUpDown>(c, "nudMove").Value = 3), tool.Accept,
                new Action(() => box = RhinoDoc.ActiveDoc.Objects.FindId(moved).Geometry.GetBoundingBox(true)));
            Assert.Equal(new Point3d(4, 4, 3), box.Min);
            Assert.Equal(new Point3d(6, 6, 5), box.Max);
        }

        /// <summary>A closed curve on the top of the second of two boxes, selected, and both boxes picked as the solids: the second
        /// box, the one the curve starts on, is pulled and replaced; the first is left as it was.</summary>
        [Fact]
        public void Pull_push_replaces_the_solid_the_curve_starts_on_not_the_first_selected()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Modelling.PullPush.UserControlPullPushNew>(
                () => new global::RhinoGold.Comandos.Modelling.PullPush.UserControlPullPushNew());
            Guid first = Guid.NewGuid(), second = Guid.NewGuid();
            BoundingBox firstBox = BoundingBox.Empty, secondBox = BoundingBox.Empty;
            RhinoGoldHost.InHost(
                new Action(() =>
                {
                    RhinoDoc.ActiveDoc.Objects.AddBrep(Box(0, 0, 0, 10, 10, 10), new Rhino.DocObjects.ObjectAttributes { ObjectId = first });
                    RhinoDoc.ActiveDoc.Objects.AddBrep(Box(20, 0, 0, 30, 10, 10), new Rhino.DocObjects.ObjectAttributes { ObjectId = second });
                    RhinoDoc.ActiveDoc.Objects.Select(RhinoDoc.ActiveDoc.Objects.AddCurve(new Circle(new Plane(new Point3d(25, 5, 10), Vector3d.ZAxis), 2).ToNurbsCurve()));
                }),
                tool.Open, tool.Input(c => PanelInput.Click(PanelInput.Field<Control>(c, "SolidSelect"))), first + " " + second, tool.Accept,
                new Action(() =>
                {
                    firstBox = RhinoDoc.ActiveDoc.Objects.FindId(first).Geometry.GetBoundingBox(true);
                    secondBox = RhinoDoc.ActiveDoc.Objects.FindId(second).Geometry.GetBoundingBox(true);
                }));
            Assert.Equal(new BoundingBox(0, 0, 0, 10, 10, 10), firstBox);
            Assert.True(secondBox.Min.X >= 20 - 1e-6, secondBox.ToString());
        }

        /// <summary>A distance typed before the curve and solid are picked waits for them: once both are picked, the pull is
        /// computed at that distance.</summary>
        [Fact]
        public void Pull_push_takes_a_distance_typed_before_the_picks()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Modelling.PullPush.UserControlPullPushNew>(
                () => new global::RhinoGold.Comandos.Modelling.PullPush.UserControlPullPushNew());
            Guid solid = Guid.NewGuid(), curve = Guid.NewGuid();
            double distance = 0;
            RhinoGoldHost.InHost(
                new Action(() =>
                {
                    RhinoDoc.ActiveDoc.Objects.AddBrep(Box(20, 0, 0, 30, 10, 10), new Rhino.DocObjects.ObjectAttributes { ObjectId = solid });
                    RhinoDoc.ActiveDoc.Objects.AddCurve(new Circle(new Plane(new Point3d(25, 5, 10), Vector3d.ZAxis), 2).ToNurbsCurve(), new Rhino.DocObjects.ObjectAttributes { ObjectId = curve });
                }),
                tool.Open, tool.Input(c => PanelInput.Field<NumericUpDown>(c, "numericDistance").Value = 1),
                tool.Input(c => PanelInput.Click(PanelInput.Field<Control>(c, "CurvesSelect"))), curve.ToString(),
                tool.Input(c => PanelInput.Click(PanelInput.Field<Control>(c, "SolidSelect"))), solid.ToString(),
                tool.Input(c => distance = PanelInput.Field<EvroTra.Geometry.PullPush>(c, "_PullPush").Distance), tool.Accept);
            Assert.Equal(1, distance);
        }

        [Fact]
        public void Color_by_bitmap_gives_each_object_the_colour_of_the_image_over_its_place()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Artistics.ColorByBitmap.UserControlColorByBitmap>(
                () => new global::RhinoGold.Comandos.Artistics.ColorByBitmap.UserControlColorByBitmap());
            var image = Path.Combine(Path.GetTempPath(), "colours.png");
            using (var bitmap = new Bitmap(2, 2))
            {
                bitmap.SetPixel(0, 0, Color.White); bitmap.SetPixel(1, 1, Color.White);
                bitmap.SetPixel(0, 1, Color.Red); bitmap.SetPixel(1, 0, Color.Blue);
                bitmap.Save(image);
            }
            Guid lowerLeft = Guid.Empty, upperRight = Guid.Empty;
            Color[] colours = null;
            using (new DialogAnswers(image))
                RhinoGoldHost.InHost(
                    new Action(() =>
                    {
                        lowerLeft = RhinoDoc.ActiveDoc.Objects.AddBrep(Box(0, 0, 0, 2, 2, 1));
                        upperRight = RhinoDoc.ActiveDoc.Objects.AddBrep(Box(8, 8, 0, 10, 10, 1));
                        RhinoDoc.ActiveDoc.Objects.Select(new[] { lowerLeft, upperRight });
                    }),
                    tool.Open, tool.Input(c => PanelInput.Click(PanelInput.Field<Control>(c, "selectGeometryBitmap"))), tool.Accept,
                    new Action(() => colours = new[] { lowerLeft, upperRight }.Select(id => RhinoDoc.ActiveDoc.Objects.FindId(id).Attributes.ObjectColor).ToArray()));
            Assert.Equal(new[] { Color.Red.ToArgb(), Color.Blue.ToArgb() }, colours.Select(c => c.ToArgb()));
        }

        [Fact]
        public void Pave_uv_lays_a_row_of_gems_across_the_picked_surface_through_the_picked_point()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Gems.PaveUV.UserControlPaveUv>(() => new global::RhinoGold.Comandos.Gems.PaveUV.UserControlPaveUv());
            Point3d[] centres = null;
            RhinoGoldHost.InHost(
                new Action(() => SelectOnly(RhinoDoc.ActiveDoc.Objects.AddBrep(
                    Brep.CreateFromCornerPoints(new Point3d(0, 0, 0), new Point3d(20, 0, 0), new Point3d(20, 10, 0), new Point3d(0, 10, 0), 0.001)))),
                tool.Open, tool.Input(c => PanelInput.Click(PanelInput.Field<Control>(c, "surfaceSelectGeometry"))), "sel",
                tool.Input(c => PanelInput.Field<Button>(c, "buttonXApply").PerformClick()), "10,5,0",
                tool.Input(c => centres = PanelInput.Field<global::EvroTra.Geometry.PaveUV>(c, "paveUv").PaveLines.Single().Points3D.ToArray()), tool.Accept);
            Assert.Equal(Enumerable.Range(0, 10).Select(i => new Point3d(1 + 2 * i, 5, 0)), centres.Select(Round));
        }

        [Fact]
        public void Smart_flow_by_surface_carries_an_object_from_the_base_surface_onto_the_target()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Transform.SmartFlowBySurfaces.SmartFlowBySurfaceCtrl>(
                () => new global::RhinoGold.Comandos.Transform.SmartFlowBySurfaces.SmartFlowBySurfaceCtrl());
            Guid origin = Guid.Empty, target = Guid.Empty, box = Guid.Empty;
            BoundingBox[] added = null;
            RhinoGoldHost.InHost(
                new Action(() =>
                {
                    origin = RhinoDoc.ActiveDoc.Objects.AddBrep(Square(10, 0));
                    target = RhinoDoc.ActiveDoc.Objects.AddBrep(Square(20, 5));
                    box = RhinoDoc.ActiveDoc.Objects.AddBrep(Box(4, 4, 0, 6, 6, 1));
                }),
                tool.Open,
                new Action(() => SelectOnly(origin)), tool.Input(c => PanelInput.Click(PanelInput.Field<Control>(c, "selectGeometry_Origin"))), "sel",
                new Action(() => SelectOnly(target)), tool.Input(c => PanelInput.Click(PanelInput.Field<Control>(c, "selectGeometry_Target"))), "sel",
                new Action(() => SelectOnly(box)), tool.Input(c => PanelInput.Click(PanelInput.Field<Control>(c, "selectGeometry_Deformable"))), "sel",
                tool.Accept,
                new Action(() => added = RhinoDoc.ActiveDoc.Objects.Where(o => o.Id != origin && o.Id != target && o.Id != box).Select(o => o.Geometry.GetBoundingBox(true)).ToArray()));
            Assert.Equal(new Point3d(8, 8, 5), Round(added.Single().Min));
            Assert.Equal(new Point3d(12, 12, 6), Round(added.Single().Max));
        }

        [Fact]
        public void Dynamic_tiling_fits_a_copy_of_the_object_in_each_cell_of_the_surface()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Transform.DynamicTiling.DynamicTilingControl>(
                () => new global::RhinoGold.Comandos.Transform.DynamicTiling.DynamicTilingControl());
            Guid surface = Guid.Empty, box = Guid.Empty;
            BoundingBox[] tiles = null;
            RhinoGoldHost.InHost(
                new Action(() =>
                {
                    surface = RhinoDoc.ActiveDoc.Objects.AddBrep(Square(10, 0));
                    box = RhinoDoc.ActiveDoc.Objects.AddBrep(Box(0, 0, 0, 2, 2, 1));
                }),
                tool.Open,
                new Action(() => SelectOnly(box)), tool.Input(c => PanelInput.Click(PanelInput.Field<Control>(c, "selectMainGeometry"))), "sel",
                new Action(() => SelectOnly(surface)), tool.Input(c => PanelInput.Click(PanelInput.Field<Control>(c, "selectSurface"))), "sel",
                tool.Input(c =>
                {
                    PanelInput.Field<NumericUpDown>(c, "nudCountU").Value = 2;
                    PanelInput.Field<NumericUpDown>(c, "nudCountV").Value = 2;
                    PanelInput.Field<Button>(c, "buttonPreview").PerformClick();
                    var worker = PanelInput.Field<BackgroundWorker>(c, "_bwWorker");
                    while (worker.IsBusy) { Application.DoEvents(); Thread.Sleep(20); }
                }),
                tool.Accept,
                new Action(() => tiles = RhinoDoc.ActiveDoc.Objects.Where(o => o.Id != surface && o.Id != box).Select(o => o.Geometry.GetBoundingBox(true)).ToArray()));
            Assert.Equal(new[] { new Point3d(0, 0, 0), new Point3d(0, 5, 0), new Point3d(5, 0, 0), new Point3d(5, 5, 0) },
                tiles.Select(t => Round(t.Min)).OrderBy(p => p.X).ThenBy(p => p.Y));
            Assert.All(tiles, t => Assert.Equal(new Vector3d(5, 5, 1), new Vector3d(Round(new Point3d(t.Diagonal)))));
        }

        /// <summary>The panel's shown counts (U 10, V 10) and height (1) previewed as they are: a 1 x 1 tile 1 high (the object 0.6 high) in each of the 10 x 10 cells.</summary>
        [Fact]
        public void Dynamic_tiling_with_the_panel_s_shown_values_gives_10_by_10_tiles_of_the_shown_height()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Transform.DynamicTiling.DynamicTilingControl>(
                () => new global::RhinoGold.Comandos.Transform.DynamicTiling.DynamicTilingControl());
            Guid surface = Guid.Empty, box = Guid.Empty;
            BoundingBox[] tiles = null;
            RhinoGoldHost.InHost(
                new Action(() =>
                {
                    surface = RhinoDoc.ActiveDoc.Objects.AddBrep(Square(10, 0));
                    box = RhinoDoc.ActiveDoc.Objects.AddBrep(Box(0, 0, 0, 2, 2, 0.6));
                }),
                tool.Open,
                new Action(() => SelectOnly(box)), tool.Input(c => PanelInput.Click(PanelInput.Field<Control>(c, "selectMainGeometry"))), "sel",
                new Action(() => SelectOnly(surface)), tool.Input(c => PanelInput.Click(PanelInput.Field<Control>(c, "selectSurface"))), "sel",
                tool.Input(c => PanelInput.Run(c, "buttonPreview", "_bwWorker")), tool.Accept,
                new Action(() => tiles = RhinoDoc.ActiveDoc.Objects.Where(o => o.Id != surface && o.Id != box).Select(o => o.Geometry.GetBoundingBox(true)).ToArray()));
            Assert.Equal(100, tiles.Length);
            Assert.All(tiles, t => Assert.Equal(new Vector3d(1, 1, 1), new Vector3d(Round(new Point3d(t.Diagonal)))));
        }

        [Fact]
        public void Mould_split_puts_the_pieces_facing_up_and_down_in_the_top_and_bottom_groups()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Mold.Split.MoldSplitUserControl>(() => new global::RhinoGold.Comandos.Mold.Split.MoldSplitUserControl());
            Guid top = Guid.Empty, bottom = Guid.Empty;
            Color[] colours = null;
            RhinoGoldHost.InHost(
                new Action(() =>
                {
                    top = RhinoDoc.ActiveDoc.Objects.AddBrep(Square(10, 5));
                    bottom = RhinoDoc.ActiveDoc.Objects.AddBrep(Brep.CreateFromCornerPoints(new Point3d(0, 0, -5), new Point3d(0, 10, -5), new Point3d(10, 10, -5), new Point3d(10, 0, -5), 0.001));
                    RhinoDoc.ActiveDoc.Objects.Select(new[] { top, bottom });
                }),
                tool.Open, tool.Accept,
                new Action(() => colours = new[] { top, bottom }.Select(id => RhinoDoc.ActiveDoc.Objects.FindId(id).Attributes.ObjectColor).ToArray()));
            Assert.Equal(new[] { Color.Green.ToArgb(), Color.Red.ToArgb() }, colours.Select(c => c.ToArgb()));
        }

        /// <summary>The partition button, a closed 20 x 10 rectangle at z 3 (round a 20 x 10 x 6 box) as the partition curve and a corner
        /// of the rectangle at (32, 17): the partition surfaces, in the partition colour, reach from the curve out to the rectangle,
        /// a strip from each side of the curve and a piece at each corner (the side across the curve's seam too).</summary>
        [Fact]
        public void Mould_split_partition_button_adds_partition_surfaces_from_the_curve_to_the_rectangle()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Mold.Split.MoldSplitUserControl>(() => new global::RhinoGold.Comandos.Mold.Split.MoldSplitUserControl());
            var curve = Guid.NewGuid();
            Rhino.DocObjects.RhinoObject[] partitions = null;
            RhinoGoldHost.InHost(
                new Action(() => RhinoDoc.ActiveDoc.Objects.AddCurve(new PolylineCurve(new[] { new Point3d(0, 0, 3), new Point3d(20, 0, 3), new Point3d(20, 10, 3), new Point3d(0, 10, 3), new Point3d(0, 0, 3) }),
                    new Rhino.DocObjects.ObjectAttributes { ObjectId = curve })),
                tool.Open, tool.Input(c => PanelInput.Field<DevComponents.DotNetBar.ButtonItem>(c, "menuItemSetOrange").RaiseClick()), curve.ToString(), "32,17,3",
                tool.Input(c =>
                {
                    partitions = PanelInput.Field<System.Collections.Generic.List<Guid>>(c, "PartitionIds").Select(id => RhinoDoc.ActiveDoc.Objects.FindId(id)).ToArray();
                    c.KillControl(false);
                }));
            Assert.NotEmpty(partitions);
            Assert.All(partitions, p => Assert.Equal(Color.Purple.ToArgb(), p.Attributes.ObjectColor.ToArgb()));
            var all = BoundingBox.Empty;
            foreach (var p in partitions) all.Union(p.Geometry.GetBoundingBox(true));
            Assert.Equal(new BoundingBox(-12, -7, 3, 32, 17, 3), new BoundingBox(Round(all.Min), Round(all.Max)));
            Assert.Equal(new double[] { 84, 84, 84, 84, 120, 120, 140, 140 },
                partitions.Select(p => Math.Round(Mesh.CreateFromBrep((Brep)p.Geometry).Sum(m => AreaMassProperties.Compute(m).Area), 3)).OrderBy(a => a));
        }

        [Fact]
        public void Texture_3d_takes_the_picked_face_of_a_brep_as_its_base_and_keeps_the_other_faces()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Artistics.Texture3D.UserControlTexture3D>(() => new global::RhinoGold.Comandos.Artistics.Texture3D.UserControlTexture3D());
            var box = Guid.NewGuid();
            BoundingBox baseFace = BoundingBox.Empty;
            int kept = 0;
            RhinoGoldHost.InHost(
                new Action(() => AddBox(box)),
                tool.Open, tool.Input(c => PanelInput.Click(PanelInput.Field<Control>(c, "selectGeometry2"))), box + ":1",
                tool.Input(c =>
                {
                    baseFace = PanelInput.Field<global::EvroTra.Artistic.Texture3D.Texture3D>(c, "miTexture3D").BaseSurface.GetBoundingBox(true);
                    kept = PanelInput.Field<Brep>(c, "_BrepBase").Faces.Count;
                    c.KillControl(false);
                }));
            Assert.Equal(new BoundingBox(new Point3d(0, 0, 2), new Point3d(10, 10, 2)), baseFace);
            Assert.Equal(5, kept);
        }

        [Fact]
        public void Hollow_ring_parts_the_picked_faces_to_remove_from_the_faces_kept()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Jewellery.HollowRing.UserControlHollowRing>(() => new global::RhinoGold.Comandos.Jewellery.HollowRing.UserControlHollowRing());
            var ring = Guid.NewGuid();
            BoundingBox removed = BoundingBox.Empty;
            int kept = 0;
            RhinoGoldHost.InHost(
                new Action(() => AddBox(ring)),
                tool.Open, tool.Input(c => PanelInput.Click(PanelInput.Field<Control>(c, "surfaceSelector"))), ring + ":0",
                tool.Input(c =>
                {
                    removed = PanelInput.Field<Brep>(c, "breptest").GetBoundingBox(true);
                    kept = PanelInput.Field<Brep>(c, "brep1").Faces.Count;
                }));
            Assert.Equal(new BoundingBox(new Point3d(0, 0, 0), new Point3d(10, 10, 0)), removed);
            Assert.Equal(5, kept);
        }

        /// <summary>A face pick cancelled once: the next pick of the ring still parts its faces.</summary>
        [Fact]
        public void Hollow_ring_picks_again_after_a_cancelled_pick()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Jewellery.HollowRing.UserControlHollowRing>(() => new global::RhinoGold.Comandos.Jewellery.HollowRing.UserControlHollowRing());
            var ring = Guid.NewGuid();
            Brep removed = null;
            RhinoGoldHost.InHost(
                new Action(() => AddBox(ring)),
                tool.Open, tool.Input(c => PanelInput.Click(PanelInput.Field<Control>(c, "surfaceSelector"))), "",
                tool.Input(c => PanelInput.Click(PanelInput.Field<Control>(c, "surfaceSelector"))), ring + ":0",
                tool.Input(c => removed = PanelInput.Field<Brep>(c, "breptest")));
            Assert.NotNull(removed);
            Assert.Equal(new BoundingBox(new Point3d(0, 0, 0), new Point3d(10, 10, 0)), removed.GetBoundingBox(true));
        }

        /// <summary>Colour by bitmap cancelled after the objects were picked again gives them back the colours they had before
        /// the tool coloured them.</summary>
        [Fact]
        public void Color_by_bitmap_cancelled_after_a_second_pick_gives_back_the_first_colours()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Artistics.ColorByBitmap.UserControlColorByBitmap>(
                () => new global::RhinoGold.Comandos.Artistics.ColorByBitmap.UserControlColorByBitmap());
            var image = Path.Combine(Path.GetTempPath(), "red.png");
            using (var bitmap = new Bitmap(1, 1))
            {
                bitmap.SetPixel(0, 0, Color.Red);
                bitmap.Save(image);
            }
            var box = Guid.NewGuid();
            Color colour = Color.Empty;
            using (new DialogAnswers(image))
                RhinoGoldHost.InHost(
                    new Action(() => SelectOnly(RhinoDoc.ActiveDoc.Objects.AddBrep(Box(0, 0, 0, 2, 2, 1), new Rhino.DocObjects.ObjectAttributes
                        { ObjectId = box, ObjectColor = Color.Green, ColorSource = Rhino.DocObjects.ObjectColorSource.ColorFromObject }))),
                    tool.Open, tool.Input(c => PanelInput.Click(PanelInput.Field<Control>(c, "selectGeometryBitmap"))),
                    tool.Input(c => PanelInput.Click(PanelInput.Field<Control>(c, "selectGeometryObjects"))), box.ToString(),
                    tool.Input(c => c.KillControl(false)),
                    new Action(() => colour = RhinoDoc.ActiveDoc.Objects.FindId(box).Attributes.ObjectColor));
            Assert.Equal(Color.Green.ToArgb(), colour.ToArgb());
        }
    }
}
