using System;
using System.Linq;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using Xunit;

namespace Tests.RhinoGold
{
    /// <summary>The drawing and curve panel tools behind their licence check (see <see cref="ToolPanel{T}"/>): each reaches its result from its input.</summary>
    [Collection("RhinoGold")]
    public class DrawingToolTests : ToolTestClass
    {
        [Fact]
        public void Offset_of_a_circle_adds_the_curves_one_millimetre_outside_and_inside()
        {
            var tool = new ToolPanel<global::RhinoGold.Comandos.Drawing.OffsetInOut.UserControlOffset>(() => new global::RhinoGold.Comandos.Drawing.OffsetInOut.UserControlOffset());
            double[] radii = null;
            RhinoGoldHost.InHost(
                new Action(() => RhinoDoc.ActiveDoc.Objects.Select(RhinoDoc.ActiveDoc.Objects.AddCurve(new Circle(5).ToNurbsCurve()))),
                tool.Open, tool.Accept,
                new Action(() => radii = RhinoDoc.ActiveDoc.Objects.Where(o => o.ObjectType == ObjectType.Curve).Select(o => ((Curve)o.Geometry).GetBoundingBox(true).Diagonal.X / 2).OrderBy(r => r).ToArray()));
            Assert.Equal(new[] { 4.0, 5.0, 6.0 }, radii.Select(r => Math.Round(r, 3)));
        }
    }
}
