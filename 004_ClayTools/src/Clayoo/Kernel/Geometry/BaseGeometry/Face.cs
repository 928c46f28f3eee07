using System;
using System.Collections.Generic;
using System.Linq;
using Rhino.Geometry;

namespace  Clayoo.Kernel.Geometry.BaseGeometry
{
    /// <summary>
    /// Serializable so that ClayooSurface.DeepCopy can push a whole surface, faces included,
    /// through BinaryFormatter.
    /// </summary>
    [Serializable]
    public class Face
    {
        


        /// <summary>
        /// Face's vertex indices.
        /// </summary>
        public List<int> MVertex;

        /// <summary>
        /// Face's edge indices.
        /// </summary>
        public List<int> MEdges;

        /// <summary>
        /// Face's normal
        /// </summary>
        private Vector3d _mNormal;

        /// <summary>
        /// Reference to Surface's vertexs.
        /// </summary>
        private readonly Vertexs _mVertexs;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="face"></param>
        /// <param name="pVertexs"></param>
        public Face(IEnumerable<int> face, ref Vertexs pVertexs)
        {
            _mNormal = new Vector3d();
            // Keeps the caller's container instead of copying it, so Points, Center and
            // ComputeNormal always read the surface's current vertex positions.
            _mVertexs = pVertexs;
            MVertex = new List<int>(face);
            MEdges = new List<int>();
        }

        /// <summary>
        /// Copy constructor of Face
        /// </summary>
        /// <param name="copy"></param>
        public Face(Face copy)
        {
            _mNormal = copy._mNormal;
            // Unlike the other constructor, this gives the copy its own snapshot of the vertex
            // container, so later vertex edits on the source surface do not reach this face.
            _mVertexs = new Vertexs(copy._mVertexs);
            MVertex = new List<int>(copy.MVertex);
            MEdges = new List<int>(copy.MEdges);
        }


        /// <summary>
        /// Get the vertex indices-vector
        /// </summary>
        public List<int> Vertices
        {
            get { return MVertex; }
        }

        /// <summary>
        /// Facet count,Gets the number of points (or vertices) that make up this face.
        /// <remarks>May be 3 or 4</remarks>
        /// </summary>
        public int Count
        {
            get
            {
                return MVertex.Count();
            }
        }

        /// <summary>
        /// Gets the normal of the face.
        /// </summary>
        public Vector3d Normal
        {
            get
            {
                return _mNormal;
            }
        }

        /// <summary>
        /// Gets the center point of the face.
        /// </summary>
        public Point3d Center
        {
            get { return CalculateCenter(); }
        }

        /// <summary>
        /// Get the vertex vector
        /// </summary>
        public List<Point3d> Points
        {
            // Each index in MVertex must be a valid slot in the vertex container, or the indexer
            // throws IndexOutOfRangeException.
            get { return MVertex.Select(t => _mVertexs[t].MPoint).ToList(); }
        }

        #region private

        /// <summary>
        /// Calculates the center point of the face.
        /// </summary>
        /// <returns>The center of the face.</returns>
        private Point3d CalculateCenter()
        {
            Point3d centerPoint = new Point3d();

            // Plain average of the corner points; a quad at (0,0,0),(2,0,0),(2,2,0),(0,2,0) gives
            // (1,1,0).
            for (int i = 0; i < MVertex.Count(); i++)
            {
                centerPoint += _mVertexs[MVertex[i]].MPoint;
            }
            // With no vertex indices this divides by zero.
            centerPoint /= MVertex.Count();
            return centerPoint;
        }

        #endregion


        #region 基本方法

        /// <summary>
        /// Calculates the normal.
        /// </summary>
        public void ComputeNormal()
        {
            // Only the first three corners are used, so a non-planar quad gets the normal of
            // triangle 0-1-2. Needs at least three vertex indices.
            Point3d a, b, c;
            a = _mVertexs[MVertex[0]].MPoint;
            b = _mVertexs[MVertex[1]].MPoint;
            c = _mVertexs[MVertex[2]].MPoint;

            var ab = new Vector3d(b - a);
            var bc = new Vector3d(c - a);
            // Cross product of (b-a) and (c-a) follows the right-hand rule, so reversing the
            // winding flips the normal's sign.
            _mNormal = Vector3d.CrossProduct(ab, bc);
            // Unitize returns false and leaves the vector unchanged when the three points are
            // collinear or coincide.
            _mNormal.Unitize();
        }

        /// <summary>
        /// Calculates the normal.
        /// </summary>
        public static Vector3d ComputeNormal(List<Point3d> facePoints)
        {
            Point3d a, b, c;
            a = facePoints[0];
            b = facePoints[1];
            c = facePoints[2];

            var ab = new Vector3d(b - a);
            var bc = new Vector3d(c - a);
            var normal = Vector3d.CrossProduct(ab, bc);
            // Same rule as the instance method, but the normal is returned and not stored on any
            // face.
            normal.Unitize();
            return normal;
        }

        /// <summary>
        /// Simple add edge index in this face 
        /// </summary>
        /// <param name="edges"></param>
        internal void SetEdges(IEnumerable<int> edges)
        {
            MEdges = new List<int>(edges);
        }


        internal List<int> GetEdges()
        {
            // A copy is returned so that callers cannot change the face's edge list through it.
            return new List<int>(this.MEdges);
        }
        #endregion

        /// <summary>
        /// is Quad Face
        /// </summary>
        public bool MIsQuad
        {
            get { return MVertex.Count == 4; }
        }

        /// <summary>
        /// 反向面
        /// </summary>
        public void FlipWinding()
        {
            // Only the vertex order is reversed. MEdges and the stored normal stay as they were
            // until they are rebuilt or ComputeNormal runs again.
            MVertex.Reverse();
        }
    }
}
