// Stand-in for RhinoCommon's Rhino.Geometry.Point: a point object (a location that can be added to a document).
using System;
using Rhino.DocObjects;

namespace Rhino.Geometry
{
    [Serializable]
    public class Point : GeometryBase
    {
        public Point(Point3d location) { Location = location; }

        public Point3d Location { get; set; }
        public override ObjectType ObjectType => ObjectType.Point;
        public override BoundingBox GetBoundingBox(bool accurate) => new BoundingBox(Location, Location);

        public override bool Transform(Transform xform)
        {
            var p = Location;
            p.Transform(xform);
            Location = p;
            return true;
        }

        internal override bool MorphPoints(Func<Point3d, Point3d> morph) { Location = morph(Location); return true; }
        protected override GeometryBase DuplicateShallowCore() => new Point(Location);
    }
}
