using System;
using System.Linq;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using Xunit;

namespace Tests.RhinoGold
{
    /// <summary>The array tools behind their licence check (see <see cref="ToolPanel{T}"/>): their accept hands the copies
    /// to the plug-in's command that adds them, by script.</summary>
    [Collection("RhinoGold")]
    public class ArrayToolTests : ToolTestClass
    {
        static RhinoDoc Doc => RhinoDoc.ActiveDoc;

        static Point3d[] BrepCentres() => Doc.Objects.Where(o => o.ObjectType == ObjectType.Brep).Select(o => o.Geometry.GetBoundingBox(true).Center).ToArray();

        [Fact]
        public void DynamicPolarArray_accept_adds_its_copies_round_a_full_turn_with_none_on_the_original()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Transform.DynamicPolarArray.UserControlDynamicPolarArray>(() => new global::RhinoGold.Comandos.Transform.DynamicPolarArray.UserControlDynamicPolarArray());
            Point3d[] centres = null;
            RhinoGoldHost.InHost(
                new Action(() => Doc.Objects.Select(Doc.Objects.AddBrep(new BoundingBox(9, -1, -1, 11, 1, 1).ToBrep()))),
                tool.Open, tool.Accept,
                new Action(() => centres = BrepCentres()));
            // The panel's defaults: 10 items over 360 degrees about the origin, the original being the first.
            Assert.Equal(10, centres.Length);
            Assert.All(centres, c => Assert.Equal(10, c.DistanceTo(Point3d.Origin), 6));
            Assert.Equal(10, centres.Select(c => (Math.Round(c.X, 3), Math.Round(c.Y, 3))).Distinct().Count());
        }

        [Fact]
        public void DynamicArray_accept_adds_its_copies_along_the_path()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Transform.DynamicArray.UserControlDynamicArray>(() => new global::RhinoGold.Comandos.Transform.DynamicArray.UserControlDynamicArray());
            Guid box = Guid.Empty;
            Point3d[] centres = null;
            RhinoGoldHost.InHost(
                new Action(() =>
                {
                    Doc.Objects.Select(Doc.Objects.AddCurve(new LineCurve(new Point3d(0, 0, 0), new Point3d(20, 0, 0))));
                    box = Doc.Objects.AddBrep(new BoundingBox(-0.25, -0.25, -0.25, 0.25, 0.25, 0.25).ToBrep());
                }),
                tool.Open,
                tool.Input(c => HostToolTests.Click(PanelInput.Field<System.Windows.Forms.Control>(c, "SelectGeometry1"), box)),
                tool.Accept,
                new Action(() => centres = BrepCentres().Skip(1).ToArray()));
            // The panel's defaults: 2 copies, 1 apart along the path.
            Assert.Equal(2, centres.Length);
            Assert.Equal(1, centres[0].DistanceTo(centres[1]), 6);
        }
    }
}
