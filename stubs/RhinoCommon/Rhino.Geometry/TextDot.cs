// Stand-in for RhinoCommon's Rhino.Geometry.TextDot: a text label pinned to a point.
using System;
using Rhino.DocObjects;

namespace Rhino.Geometry
{
    [Serializable]
    public class TextDot : GeometryBase
    {
        public TextDot(string text, Point3d location) { Text = text; Point = location; }

        public string Text { get; set; }
        public Point3d Point { get; set; }
        public override ObjectType ObjectType => ObjectType.TextDot;
        public override BoundingBox GetBoundingBox(bool accurate) => new BoundingBox(Point, Point);

        public override bool Transform(Transform xform)
        {
            var p = Point;
            p.Transform(xform);
            Point = p;
            return true;
        }

        protected override GeometryBase DuplicateShallowCore() => new TextDot(Text, Point);
    }
}
