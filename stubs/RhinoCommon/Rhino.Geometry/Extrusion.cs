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

        /// <summary>The kernel's extrusion of a planar curve along its plane normal: the stand-in makes none.</summary>
        public static Extrusion Create(Curve planarCurve, double height, bool cap) => null;
        /// <summary>The profile plane along the path (the stand-in extrusion runs along world Z from world XY).</summary>
        public Plane GetPathPlane(double s) => Plane.WorldXY;
        /// <summary>Adds a hole profile (the stand-in extrusion keeps no profiles).</summary>
        public bool AddInnerProfile(Curve innerProfile) => false;

        /// <summary>The stand-in's extrusion holds no shape, so it is never a closed solid.</summary>
        public bool IsSolid => false;
    }
}
