// Stand-in for RhinoCommon's Rhino.Geometry.TextEntity: a text annotation on a plane. Its box is the text's extent,
// taken as 0.6 x TextHeight per character wide and TextHeight high, placed on the anchor by its justification.
using System;
using Rhino.DocObjects;

namespace Rhino.Geometry
{
    [Serializable]
    public class TextEntity : GeometryBase
    {
        public string PlainText { get; set; } = string.Empty;
        public double TextHeight { get; set; } = 1.0;
        public Plane Plane { get; set; } = Plane.WorldXY;
        public TextJustification Justification { get; set; } = TextJustification.Left;

        public override ObjectType ObjectType => ObjectType.Annotation;

        public override BoundingBox GetBoundingBox(bool accurate)
        {
            double width = 0.6 * TextHeight * (PlainText ?? string.Empty).Length, height = TextHeight;
            double x = (Justification & TextJustification.Center) != 0 ? -width / 2 : (Justification & TextJustification.Right) != 0 ? -width : 0;
            double y = (Justification & TextJustification.Middle) != 0 ? -height / 2 : (Justification & TextJustification.Top) != 0 ? -height : 0;
            var box = BoundingBox.Empty;
            box.Union(Plane.PointAt(x, y));
            box.Union(Plane.PointAt(x + width, y + height));
            return box;
        }

        public override bool Transform(Transform xform)
        {
            var plane = Plane;
            if (!plane.Transform(xform))
                return false;
            Plane = plane;
            return true;
        }

        protected override GeometryBase DuplicateShallowCore() =>
            new TextEntity { PlainText = PlainText, TextHeight = TextHeight, Plane = Plane, Justification = Justification };
    }
}
