// Stand-in for RhinoCommon's Rhino.Geometry.BrepFace: a face of a brep. The stand-in keeps no surface for it, so no
// face is recognised as a sphere.
namespace Rhino.Geometry
{
    public class BrepFace : Surface
    {
        public bool TryGetSphere(out Sphere sphere)
        {
            sphere = new Sphere();
            return false;
        }
    
        // The stand-in face has no surface: its domain is the unit square, its normal the world Z axis, and no point
        // is found on it.
        public override Interval Domain(int direction) => new Interval(0, 1);
        public Vector3d NormalAt(double u, double v) => Vector3d.ZAxis;
        public override BoundingBox GetBoundingBox(bool accurate) => BoundingBox.Empty;
        public override bool Transform(Transform xform) => false;
        protected override GeometryBase DuplicateShallowCore() => new BrepFace();

        /// <summary>The face with its direction reversed (the stand-in face keeps no surface, so nothing changes).</summary>
        public BrepFace Reverse(int direction, bool inPlace) => inPlace ? this : (BrepFace)Duplicate();

        /// <summary>Untrimmed: the face is its whole surface.</summary>
        public bool IsSurface => true;

        public override bool ClosestPoint(Point3d testPoint, out double u, out double v)
        {
            u = v = 0;
            return false;
        }

        /// <summary>The face as a brep of its own (an empty brep: the stand-in face keeps no surface).</summary>
        public Brep DuplicateFace(bool duplicateMeshes) => new Brep();

        /// <summary>The face's surface, untrimmed (a copy of the stand-in face).</summary>
        public Surface DuplicateSurface() => (Surface)DuplicateShallowCore();

        /// <summary>The surface under the face (the stand-in face is its own surface).</summary>
        public Surface UnderlyingSurface() => this;

        public PointFaceRelation IsPointOnFace(double u, double v) => PointFaceRelation.Exterior;
}
}
