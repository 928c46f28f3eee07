using System;
using Rhino.Geometry;

namespace Clayoo.Kernel
{
    /// <summary>
    /// The surface of the older kernel (this namespace's Vertexs, Edges and Faces), as stored in
    /// clay objects saved by earlier versions; it is only read back and turned into the current
    /// surface.
    /// </summary>
    [Serializable]
    public class ClayooSurface
    {
        public Edges _mEdges;

        public Faces _mFaces;

        public Vertexs _mVertexs;

        /// <summary>
        /// Rebuilds the surface from the old vertices and faces through a host mesh; faces with
        /// other than three or four corners are skipped.
        /// </summary>
        public static Geometry.BaseGeometry.ClayooSurface ToBaseGeometry(ClayooSurface old)
        {
            if (old == null || old._mVertexs == null || old._mFaces == null)
                return null;
            Mesh mesh = new Mesh();
            foreach (Point3d point in old._mVertexs.GetPoints())
                mesh.Vertices.Add(point);
            for (int i = 0; i < old._mFaces.Count; i++)
            {
                var corners = old._mFaces[i].m_Vertex;
                if (corners.Count == 3)
                    mesh.Faces.AddFace(corners[0], corners[1], corners[2]);
                else if (corners.Count == 4)
                    mesh.Faces.AddFace(corners[0], corners[1], corners[2], corners[3]);
            }
            return new Geometry.BaseGeometry.ClayooSurface(mesh);
        }
    }
}
