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

        /// <summary>The topology vertex the point lies on when it is one of its face's corners, else the face.</summary>
        public ComponentIndex ComponentIndex
        {
            get
            {
                if (Mesh != null && FaceIndex >= 0 && FaceIndex < Mesh.Faces.Count)
                {
                    var f = Mesh.Faces[FaceIndex];
                    foreach (int v in new[] { f.A, f.B, f.C, f.D })
                        if (((Point3d)Mesh.Vertices[v]).DistanceTo(Point) < 1e-9)
                            return new ComponentIndex(ComponentIndexType.MeshTopologyVertex, Mesh.TopologyVertices.TopologyIndexOf[v]);
                }
                return new ComponentIndex(ComponentIndexType.MeshFace, FaceIndex);
            }
        }
    }
}
