using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using Xunit;

namespace Tests.RhinoGold
{
    /// <summary>Panel tools behind their licence check (see <see cref="ToolPanel{T}"/>) that pick points and objects in the
    /// host: typed points stand for picks, typed ids answer the pickers.</summary>
    [Collection("RhinoGold")]
    public class HostToolTests : ToolTestClass
    {
        static RhinoDoc Doc => RhinoDoc.ActiveDoc;

        /// <summary>A click in the middle of the control (used by the array tests too); the picker it starts is answered with these object ids.</summary>
        internal static void Click(Control control, params Guid[] pick)
        {
            RhinoApp.SendKeystrokes(string.Join(" ", pick), true);
            var middle = new MouseEventArgs(MouseButtons.Left, 1, control.Width / 2, control.Height / 2, 0);
            foreach (var name in new[] { "OnMouseDown", "OnClick", "OnMouseUp" })
                typeof(Control).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { middle });
        }

        static string Round(Point3d p) => new Point3d(Math.Round(p.X, 6), Math.Round(p.Y, 6), Math.Round(p.Z, 6)).ToString();

        static Brep Square(double x, double y, double size) =>
            Brep.CreateFromCornerPoints(new Point3d(x, y, 0), new Point3d(x + size, y, 0), new Point3d(x + size, y + size, 0), new Point3d(x, y + size, 0), 0.001);

        [Fact]
        public void MoveOnSurface_moves_the_brep_onto_the_surface_at_the_typed_point()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Transform.MoveOnSurface.MoveOnSurfaceControl>(() => new global::RhinoGold.Comandos.Transform.MoveOnSurface.MoveOnSurfaceControl());
            Guid surface = Guid.Empty;
            string[] centres = null;
            RhinoGoldHost.InHost(
                new Action(() =>
                {
                    surface = Doc.Objects.AddBrep(Square(-20, -20, 40));
                    Doc.Objects.Select(Doc.Objects.AddBrep(new BoundingBox(-1, -1, 2, 1, 1, 4).ToBrep()));
                }),
                tool.Open,
                tool.Input(c => Click(PanelInput.Field<Control>(c, "gsPoint"), surface)),
                tool.Input(c => PanelInput.Field<Button>(c, "btnPreview").PerformClick()), "10,5,0", "",
                tool.Accept,
                new Action(() => centres = Doc.Objects.Where(o => o.Id != surface).Select(o => Round(o.Geometry.GetBoundingBox(true).Center)).ToArray()));
            // The original is deleted (the panel's default).
            Assert.Equal(new[] { Round(new Point3d(10, 5, 3)) }, centres);
        }

        [Fact]
        public void DynamicProngs_puts_a_prong_at_each_typed_point()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Jewellery.DynamicProngs.DynamicProngsCtrl>(() => new global::RhinoGold.Comandos.Jewellery.DynamicProngs.DynamicProngsCtrl());
            Point3d[] prongs = null;
            RhinoGoldHost.InHost(
                new Action(() => Doc.Objects.Select(Doc.Objects.AddMesh(Mesh.CreateFromPlane(Plane.WorldXY, new Interval(-10, 10), new Interval(-10, 10), 10, 10)))),
                tool.Open,
                tool.Input(c => PanelInput.Field<Button>(c, "_btnAdd").PerformClick()), "3,2,0", "-4,5,0", "",
                tool.Accept,
                new Action(() => prongs = Doc.Objects.OfType<global::EvroTra.Objects.ProngObject>().Select(o => o.Geometry.GetBoundingBox(true).Center).ToArray()));
            Assert.Equal(new[] { "3,2", "-4,5" }, prongs.Select(p => Math.Round(p.X, 6) + "," + Math.Round(p.Y, 6)));
        }

        [Fact]
        public void PlanesAndCubes_loads_and_adds_its_plane_through_the_selected_object()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Modelling.PlanesAndCubes.UserControlPlanesAndCubes>(() => new global::RhinoGold.Comandos.Modelling.PlanesAndCubes.UserControlPlanesAndCubes());
            string[] plane = null;
            RhinoGoldHost.InHost(
                new Action(() => Doc.Objects.Select(Doc.Objects.AddBrep(new BoundingBox(0, 0, 0, 4, 2, 6).ToBrep()))),
                tool.Open, tool.Accept,
                new Action(() => { var box = Doc.Objects.Last().Geometry.GetBoundingBox(true); plane = new[] { Round(box.Min), Round(box.Max) }; }));
            // The default type, the XY surface, through the middle of the object.
            Assert.Equal(new[] { Round(new Point3d(0, 0, 3)), Round(new Point3d(4, 2, 3)) }, plane);
        }

        [Fact]
        public void MoldCompare_tells_the_common_and_different_surfaces_of_two_picked_models()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Mold.Compare.MoldCompareUserControl>(() => new global::RhinoGold.Comandos.Mold.Compare.MoldCompareUserControl());
            int[] counts = null;
            Guid[] ids = null;
            RhinoGoldHost.InHost(
                new Action(() => ids = new[] { Square(0, 0, 2), Square(5, 0, 2), Square(0, 0, 2), Square(10, 0, 3) }.Select(Doc.Objects.AddBrep).ToArray()),
                tool.Open,
                tool.Input(c => Click(PanelInput.Field<Control>(c, "selectGeometry2"), ids[0], ids[1])),
                tool.Input(c => Click(PanelInput.Field<Control>(c, "selectGeometry1"), ids[2], ids[3])),
                tool.Input(c => counts = PanelInput.Field<TreeView>(c, "treeCompare").Nodes.Cast<TreeNode>().SelectMany(model => model.Nodes.Cast<TreeNode>().Select(n => n.Nodes.Count)).ToArray()),
                tool.Accept);
            // For each model, its different and its common objects.
            Assert.Equal(new[] { 1, 1, 1, 1 }, counts);
        }

        /// <summary>Two models compared, an object of model 1 then deleted and the model's node picked in the tree (no refresh): the
        /// objects of the model that are left are selected.</summary>
        [Fact]
        public void MoldCompare_selects_what_is_left_of_a_model_after_one_of_its_objects_is_deleted()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Mold.Compare.MoldCompareUserControl>(() => new global::RhinoGold.Comandos.Mold.Compare.MoldCompareUserControl());
            Guid[] ids = null, selected = null;
            RhinoGoldHost.InHost(
                new Action(() => ids = new[] { Square(0, 0, 2), Square(5, 0, 2), Square(0, 0, 2) }.Select(Doc.Objects.AddBrep).ToArray()),
                tool.Open,
                tool.Input(c => Click(PanelInput.Field<Control>(c, "selectGeometry2"), ids[0], ids[1])),
                tool.Input(c => Click(PanelInput.Field<Control>(c, "selectGeometry1"), ids[2])),
                new Action(() => Doc.Objects.Delete(ids[1], true)),
                tool.Input(c =>
                {
                    var tree = PanelInput.Field<TreeView>(c, "treeCompare");
                    tree.SelectedNode = tree.Nodes[0];
                    selected = Doc.Objects.GetSelectedObjects(false, false).Select(o => o.Id).ToArray();
                }),
                tool.Accept);
            Assert.Equal(new[] { ids[0] }, selected);
        }
    }
}
