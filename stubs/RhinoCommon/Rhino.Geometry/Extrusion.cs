// Stand-in for RhinoCommon's Rhino.Geometry.Extrusion: a plain extrusion object.
using System;
using Rhino.DocObjects;

namespace Rhino.Geometry
{
    [Serializable]
    public class Extrusion : Surface
    {
        public override ObjectType ObjectType => ObjectType.Extrusion;

        public override BoundingBox GetBoundingBox(bool accurate) => BoundingBox.Empty;
        public override bool Transform(Transform xform) => true;
        protected override GeometryBase DuplicateShallowCore() => new Extrusion();
    }
}
