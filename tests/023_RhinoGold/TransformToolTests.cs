using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using Xunit;
using T = global::RhinoGold.Comandos.Transform;

namespace Tests.RhinoGold
{
    /// <summary>The transform panel tools behind their licence check (see <see cref="ToolPanel{T}"/>): each reaches its result from its input.</summary>
    [Collection("RhinoGold")]
    public class TransformToolTests : ToolTestClass
    {
        static RhinoDoc Doc => RhinoDoc.ActiveDoc;

        /// <summary>Adds a box (10 mm by default) with this id, selected: the tools take the selection when they load.</summary>
        static Action SelectedBox(Guid id, double x = 10) => () =>
            Doc.Objects.Select(Doc.Objects.AddBrep(new BoundingBox(0, 0, 0, x, 10, 10).ToBrep(), new ObjectAttributes { ObjectId = id }));

        static BoundingBox Box(Guid id) => Doc.Objects.FindId(id).Geometry.GetBoundingBox(true);

        static BoundingBox All() => Doc.Objects.Aggregate(BoundingBox.Empty, (b, o) => { b.Union(o.Geometry.GetBoundingBox(true)); return b; });

        [Fact]
        public void Scale_by_center_doubles_the_box_about_its_centre()
        {
            var tool = new ToolPanel<T.ScaleByCenter.ScaleByCenter1>(() => new T.ScaleByCenter.ScaleByCenter1());
            var box = BoundingBox.Empty;
            RhinoGoldHost.InHost(SelectedBox(Guid.NewGuid()), tool.Open, tool.Input(c => PanelInput.Field<NumericUpDown>(c, "SCFactores").Value = 2), tool.Accept,
                new Action(() => box = All()));
            Assert.Equal(new BoundingBox(-5, -5, -5, 15, 15, 15), box);
        }

        [Fact]
        public void Scale_1D_doubles_the_box_along_x_only()
        {
            var tool = new ToolPanel<T.Scale1D.Scale1DMultiple>(() => new T.Scale1D.Scale1DMultiple());
            var box = BoundingBox.Empty;
            RhinoGoldHost.InHost(SelectedBox(Guid.NewGuid()), tool.Open, tool.Input(c => PanelInput.Field<NumericUpDown>(c, "numUpDnSelectedSizes").Value = 2), tool.Accept,
                new Action(() => box = All()));
            Assert.Equal(new BoundingBox(-5, 0, 0, 15, 10, 10), box);
        }

        [Fact]
        public void Scale_by_dimension_takes_x_from_30_to_60()
        {
            var tool = new ToolPanel<T.ScaleByDimension.UserControlScaleByDimension>(() => new T.ScaleByDimension.UserControlScaleByDimension());
            var box = BoundingBox.Empty;
            RhinoGoldHost.InHost(SelectedBox(Guid.NewGuid(), 30), tool.Open, tool.Input(c => PanelInput.Field<NumericUpDown>(c, "numericOriginalX").Value = 60), tool.Accept,
                new Action(() => box = All()));
            Assert.Equal(new BoundingBox(-15, 0, 0, 45, 10, 10), box);
        }

        [Fact]
        public void Scale_by_weight_takes_a_gold_box_from_15_5_to_31_grams()
        {
            var tool = new ToolPanel<T.ScaleByWeight.UserControlScaleByWeight>(() => new T.ScaleByWeight.UserControlScaleByWeight());
            var id = Guid.NewGuid();
            var box = BoundingBox.Empty;
            RhinoGoldHost.InHost(SelectedBox(id),
                new Action(() => EvroTra.Kernel.LibraryMaterial.SetRhinoGoldMaterial(EvroTra.Kernel.LibraryMaterial.GetMaterialFromName("Gold 18K"), Doc.Objects.FindId(id))),
                tool.Open, tool.Input(c => PanelInput.Field<NumericUpDown>(c, "m_numericWeigthNew").Value = 31), tool.Accept,
                new Action(() => box = All()));
            Assert.Equal(10 * Math.Pow(2, 1 / 3.0), box.Max.X - box.Min.X, 3);
        }

        /// <summary>The scaled copy keeps the name and layer of the object it was made from.</summary>
        [Fact]
        public void Scale_by_weight_keeps_the_name_and_layer_of_the_object()
        {
            var tool = new ToolPanel<T.ScaleByWeight.UserControlScaleByWeight>(() => new T.ScaleByWeight.UserControlScaleByWeight());
            var id = Guid.NewGuid();
            RhinoObject scaled = null;
            int layer = -1;
            RhinoGoldHost.InHost(new Action(() =>
                {
                    layer = Doc.Layers.Add("Band", System.Drawing.Color.Gold);
                    Doc.Objects.Select(Doc.Objects.AddBrep(new BoundingBox(0, 0, 0, 10, 10, 10).ToBrep(), new ObjectAttributes { ObjectId = id, Name = "Band", LayerIndex = layer }));
                }),
                new Action(() => EvroTra.Kernel.LibraryMaterial.SetRhinoGoldMaterial(EvroTra.Kernel.LibraryMaterial.GetMaterialFromName("Gold 18K"), Doc.Objects.FindId(id))),
                tool.Open, tool.Input(c => PanelInput.Field<NumericUpDown>(c, "m_numericWeigthNew").Value = 31), tool.Accept,
                new Action(() => scaled = Doc.Objects.Single(o => o.Id != id)));
            Assert.Equal("Band", scaled.Attributes.Name);
            Assert.Equal(layer, scaled.Attributes.LayerIndex);
        }

        [Fact]
        public void Move_in_out_moves_two_boxes_5_mm_apart_from_their_common_centre()
        {
            var tool = new ToolPanel<T.MoveInOut.MoveInOutControl>(() => new T.MoveInOut.MoveInOutControl());
            Guid a = Guid.NewGuid(), b = Guid.NewGuid();
            BoundingBox boxA = BoundingBox.Empty, boxB = BoundingBox.Empty;
            RhinoGoldHost.InHost(SelectedBox(a), new Action(() => Doc.Objects.Select(Doc.Objects.AddBrep(new BoundingBox(20, 0, 0, 30, 10, 10).ToBrep(), new ObjectAttributes { ObjectId = b }))),
                tool.Open, tool.Input(c => PanelInput.Field<NumericUpDown>(c, "mDistance").Value = 5), tool.Accept,
                new Action(() => { boxA = Box(a); boxB = Box(b); }));
            Assert.Equal(new BoundingBox(-5, 0, 0, 5, 10, 10), boxA);
            Assert.Equal(new BoundingBox(25, 0, 0, 35, 10, 10), boxB);
        }

        [Fact]
        public void Move_normal_to_a_mesh_puts_the_box_centre_2_mm_off_it()
        {
            var tool = new ToolPanel<T.MoveNormalToSurface.UserControlMoveNormalToSurface>(() => new T.MoveNormalToSurface.UserControlMoveNormalToSurface());
            Guid box = Guid.NewGuid(), mesh = Guid.NewGuid();
            var moved = BoundingBox.Empty;
            RhinoGoldHost.InHost(SelectedBox(box),
                tool.Open,
                new Action(() => Doc.Objects.AddMesh(Mesh.CreateFromPlane(Plane.WorldXY, new Interval(-50, 50), new Interval(-50, 50), 2, 2), new ObjectAttributes { ObjectId = mesh })),
                tool.Input(c => PanelInput.Click(PanelInput.Field<Control>(c, "selectGeometry2"))), mesh.ToString(),
                tool.Input(c => PanelInput.Field<NumericUpDown>(c, "nudMove").Value = 2), tool.Accept,
                new Action(() => moved = Doc.Objects.Where(o => o.ObjectType == ObjectType.Brep).Single().Geometry.GetBoundingBox(true)));
            Assert.Equal(new BoundingBox(0, 0, -3, 10, 10, 7), moved);
        }

        /// <summary>Two boxes selected (centres 5 and 15 mm above a mesh on XY), the mesh as reference, the input, then accept: the boxes.</summary>
        static BoundingBox[] MovedNormalToAMesh(Action<Control> input)
        {
            var tool = new ToolPanel<T.MoveNormalToSurface.UserControlMoveNormalToSurface>(() => new T.MoveNormalToSurface.UserControlMoveNormalToSurface());
            Guid low = Guid.NewGuid(), high = Guid.NewGuid(), mesh = Guid.NewGuid();
            BoundingBox[] moved = null;
            RhinoGoldHost.InHost(SelectedBox(low),
                new Action(() => Doc.Objects.Select(Doc.Objects.AddBrep(new BoundingBox(20, 0, 10, 30, 10, 20).ToBrep(), new ObjectAttributes { ObjectId = high }))),
                tool.Open,
                new Action(() => Doc.Objects.AddMesh(Mesh.CreateFromPlane(Plane.WorldXY, new Interval(-50, 50), new Interval(-50, 50), 2, 2), new ObjectAttributes { ObjectId = mesh })),
                tool.Input(c => PanelInput.Click(PanelInput.Field<Control>(c, "selectGeometry2"))), mesh.ToString(),
                tool.Input(c => input(c)), tool.Accept,
                new Action(() => moved = new[] { Box(low), Box(high) }));
            return moved;
        }

        /// <summary>The handle of the low box dragged to the distance and let go (its drag and change events, as the mouse
        /// raises them: the host stand-in feeds no mouse drags to the viewport handles).</summary>
        static void DragLowHandle(Control tool, double distance)
        {
            var handle = PanelInput.Field<System.Collections.Generic.List<EvroTra.Gumballs.Gumball1D>>(tool, "_gumball1D").Single(h => h.GumballOriginPoint.X < 10);
            handle.Distance = distance;
            foreach (var name in new[] { "OnDragging", "OnChange" })
                PanelInput.Field<EventHandler>(handle, name)?.Invoke(handle, EventArgs.Empty);
        }

        /// <summary>With the show-original switch off a drag moves only the dragged box; letting go keeps it there, and the
        /// other box keeps the 2 mm typed before.</summary>
        [Fact]
        public void Move_normal_keeps_a_single_handle_drag_when_a_distance_was_typed()
        {
            var boxes = MovedNormalToAMesh(c =>
            {
                PanelInput.Field<DevComponents.DotNetBar.Controls.SwitchButton>(c, "sbShowOriginal").Value = false;
                PanelInput.Field<NumericUpDown>(c, "nudMove").Value = 2;
                DragLowHandle(c, 4);
            });
            Assert.Equal(new BoundingBox(0, 0, -1, 10, 10, 9), boxes[0]);
            Assert.Equal(new BoundingBox(20, 0, -3, 30, 10, 7), boxes[1]);
        }

        /// <summary>In increment mode (as the panel opens) a 2 mm drag of one handle moves both boxes 2 mm further out; letting
        /// go keeps each at its own distance.</summary>
        [Fact]
        public void Move_normal_keeps_each_box_its_own_distance_after_an_increment_drag()
        {
            var boxes = MovedNormalToAMesh(c => DragLowHandle(c, 7));
            Assert.Equal(new BoundingBox(0, 0, 2, 10, 10, 12), boxes[0]);
            Assert.Equal(new BoundingBox(20, 0, 12, 30, 10, 22), boxes[1]);
        }

        /// <summary>The top handle moved 5 mm along X in its plane (by the handle's own SetValues, as a drag leaves it: the host
        /// stand-in feeds no mouse drags to the viewport handles): the box is bent about its centre, its top swinging a
        /// radian round the 5 mm bend radius, and replaces the original.</summary>
        [Fact]
        public void Dynamic_bend_bends_the_box_towards_its_moved_top_handle()
        {
            var tool = new ToolPanel<T.DynamicBend.UserControlDynamicBend>(() => new T.DynamicBend.UserControlDynamicBend());
            var box = BoundingBox.Empty;
            RhinoGoldHost.InHost(SelectedBox(Guid.NewGuid()), tool.Open,
                tool.Input(c => PanelInput.Field<EvroTra.Gumballs.GumballOnPlane[]>(PanelInput.Field<EvroTra.Gumballs.GumballDynamicBend>(c, "gumballDynamicBend"), "m_handles")[5].SetValues(5, 0)),
                tool.Accept, new Action(() => box = Doc.Objects.Single().Geometry.GetBoundingBox(true)));
            Assert.Equal(new Point3d(0, 0, 0), box.Min);
            Assert.Equal(5 + 10 * Math.Sin(1), box.Max.Z, 4);
        }

        /// <summary>A curve selected with the box is bent once: both are replaced, nothing is added.</summary>
        [Fact]
        public void Dynamic_bend_replaces_a_selected_curve_with_one_bent_curve()
        {
            var tool = new ToolPanel<T.DynamicBend.UserControlDynamicBend>(() => new T.DynamicBend.UserControlDynamicBend());
            ObjectType[] types = null;
            RhinoGoldHost.InHost(SelectedBox(Guid.NewGuid()), new Action(() => Doc.Objects.Select(Doc.Objects.AddCurve(new LineCurve(new Point3d(5, 5, 0), new Point3d(5, 5, 10))))),
                tool.Open,
                tool.Input(c => PanelInput.Field<EvroTra.Gumballs.GumballOnPlane[]>(PanelInput.Field<EvroTra.Gumballs.GumballDynamicBend>(c, "gumballDynamicBend"), "m_handles")[5].SetValues(5, 0)),
                tool.Accept, new Action(() => types = Doc.Objects.Select(o => o.ObjectType).OrderBy(t => t).ToArray()));
            Assert.Equal(new[] { ObjectType.Curve, ObjectType.Brep }, types);
        }

        /// <summary>The axis picked at the top face (from the bottom face to the top), end radius 2: the top is narrowed across X to 4 mm.</summary>
        [Fact]
        public void Dynamic_taper_narrows_the_top_of_the_box()
        {
            var tool = new ToolPanel<T.DynamicTaper.DynamicTaperDlg>(() => new T.DynamicTaper.DynamicTaperDlg());
            Point3d[] shape = null;
            RhinoGoldHost.InHost(SelectedBox(Guid.NewGuid()), tool.Open, "5,5,10", tool.Input(c => PanelInput.Field<NumericUpDown>(c, "nudSize").Value = 2), tool.Accept,
                new Action(() => shape = Mesh.CreateFromBrep((Brep)Doc.Objects.Single().Geometry).SelectMany(m => m.Vertices.ToPoint3dArray()).ToArray()));
            Func<double, double> width = z => shape.Where(p => p.Z == z).Max(p => p.X) - shape.Where(p => p.Z == z).Min(p => p.X);
            Assert.Equal(10, width(0), 2);
            Assert.Equal(4, width(10), 2);
        }

        /// <summary>The axis picked at the top face, 45 degrees: the top square is turned 45 degrees, its corners reaching 5√2 from the axis along X and Y.</summary>
        [Fact]
        public void Dynamic_twist_turns_the_top_of_the_box_45_degrees()
        {
            var tool = new ToolPanel<T.DynamicTwist.UserControlDynamicTwist>(() => new T.DynamicTwist.UserControlDynamicTwist());
            var box = BoundingBox.Empty;
            RhinoGoldHost.InHost(SelectedBox(Guid.NewGuid()), tool.Open, "5,5,10", tool.Input(c => PanelInput.Field<NumericUpDown>(c, "_twistAngle").Value = 45), tool.Accept,
                new Action(() => box = Doc.Objects.Single().Geometry.GetBoundingBox(true)));
            Assert.Equal(5 - 5 * Math.Sqrt(2), box.Min.X, 3);
            Assert.Equal(5 + 5 * Math.Sqrt(2), box.Max.Y, 3);
        }

        /// <summary>A 2 mm strip along a 31.4 mm line, flowed from the line onto a circle of radius 5 (about as long): a ring from radius 4 to 6.</summary>
        [Fact]
        public void Smart_flow_flows_a_mesh_from_a_line_onto_a_circle()
        {
            var tool = new ToolPanel<T.SmartFlowByCurve.SmartFlowByCurveCtrl>(() => new T.SmartFlowByCurve.SmartFlowByCurveCtrl());
            Guid mesh = Guid.NewGuid(), line = Guid.NewGuid(), circle = Guid.NewGuid();
            Point3d[] flowed = null;
            Func<int, Action> click = i => tool.Input(c => c.Controls.OfType<FlowLayoutPanel>().First().Controls.OfType<Button>().ElementAt(i).PerformClick());
            using (new DialogAnswers("OK", "OK", "OK")) // the weights panel can't weigh the picked curves with the mesh: its error box, once for each pick
            RhinoGoldHost.InHost(new Action(() =>
                {
                    Doc.Objects.AddMesh(Mesh.CreateFromPlane(Plane.WorldXY, new Interval(0, 31.4), new Interval(-1, 1), 20, 1), new ObjectAttributes { ObjectId = mesh });
                    Doc.Objects.AddCurve(new LineCurve(new Point3d(0, 0, 0), new Point3d(31.4, 0, 0)), new ObjectAttributes { ObjectId = line });
                    Doc.Objects.AddCurve(new Circle(5).ToNurbsCurve(), new ObjectAttributes { ObjectId = circle });
                }),
                tool.Open, click(0), mesh.ToString(), click(1), line.ToString(), click(2), circle.ToString(), tool.Accept,
                new Action(() => flowed = ((Mesh)Doc.Objects.Skip(3).Single().Geometry).Vertices.ToPoint3dArray()));
            Assert.All(flowed, p => Assert.Equal(1, Math.Abs(new Vector3d(p.X, p.Y, p.Z).Length - 5), 3));
            Assert.Equal(12, flowed.Max(p => p.X) - flowed.Min(p => p.X), 3);
        }
    }
}
