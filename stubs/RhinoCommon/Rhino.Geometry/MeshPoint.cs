// Stand-in for RhinoCommon's Rhino.Geometry.MeshPoint: a point on a mesh face.
namespace Rhino.Geometry
{
    public class MeshPoint
    {
        internal MeshPoint(Mesh mesh, int faceIndex, Point3d point)
        {
            Mesh = mesh;
            FaceIndex = faceIndex;
            Point = point;
        }

        public Mesh Mesh { get; }
        public int FaceIndex { get; }
        public Point3d Point { get; }
    }
}
