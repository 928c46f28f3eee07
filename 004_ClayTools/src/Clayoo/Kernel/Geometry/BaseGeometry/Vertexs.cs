using System;
using System.Collections.Generic;
using System.Linq;
using Rhino.Geometry;
using Rhino;
using Rhino.Runtime;
using System.Windows.Forms;


namespace  Clayoo.Kernel.Geometry.BaseGeometry
{

    /// <summary>
    /// vertex contanier
    /// </summary>
    [Serializable]
    public class Vertexs : IDisposable
    {

        /// <summary>
        /// the data source of vertex container
        /// </summary>
        public Dictionary<int, List<int>> VertexFaces;
        /// <summary>
        /// the connected vertex index of a given vertex index
        /// </summary>
        public Dictionary<int, List<int>> ConnectedVertexs;
        /// <summary>
        /// A vertex's position in this list is its index everywhere: in faces, in both
        /// dictionaries, and in FindVertex results.
        /// </summary>
        private readonly List<Vertex> _mVertexs;
        /// <summary>
        /// constructor of MVertexs
        /// </summary>
        public Vertexs()
        {
            _mVertexs = new List<Vertex>();
            VertexFaces = new Dictionary<int, List<int>>();
            ConnectedVertexs = new Dictionary<int, List<int>>();
        }

        /// <summary>
        /// the copy constructor of MVertexs
        /// </summary>
        /// <param name="copy"></param>
        public Vertexs(Vertexs copy)
        {
            _mVertexs = new List<Vertex>(copy._mVertexs);
            // The dictionaries and their List<int> values are copied, so editing one container's
            // lists leaves the other's unchanged.
            VertexFaces = copy.VertexFaces.ToDictionary(kv => kv.Key, kv => new List<int>(kv.Value));
            ConnectedVertexs = copy.ConnectedVertexs.ToDictionary(kv => kv.Key, kv => new List<int>(kv.Value));
        }


        /// <summary>
        /// the count of vertex
        /// </summary>
        public int Count
        {
            get { return _mVertexs.Count; }
        }


        /// <summary>
        /// get the vertex by index
        /// </summary>
        /// <param name="vertexIndex"></param>
        /// <returns></returns>
        public Vertex this[int vertexIndex]
        {
            get
            {
                if (vertexIndex < 0 || vertexIndex >= (_mVertexs.Count))
                {
                    throw new IndexOutOfRangeException(Localization.LocalizationResManager.Instance.GetStringWithID("Vertex_index_out_of_Range"));
                }
                return _mVertexs[vertexIndex];
            }
        }

        /// <summary>
        /// get the vertex index by the point
        /// </summary>
        /// <param name="point"></param>
        /// <param name="tolerance"></param>
        /// <returns></returns>
        public int FindVertex(Point3d point, double tolerance = 0)
        {
            // A tolerance below the active document's absolute tolerance is raised to it. Needs an
            // open RhinoDoc.ActiveDoc.
            if (tolerance < RhinoDoc.ActiveDoc.ModelAbsoluteTolerance)
            {
                tolerance = RhinoDoc.ActiveDoc.ModelAbsoluteTolerance;
            }
            List<Point3d> points = ToPoints();
            for (int i = 0; i < points.Count; i++)
            {
                // Squared lengths are compared so no square root is needed. The first match wins,
                // so points within tolerance of each other resolve to the lowest index.
                if ((points[i] - point).SquareLength < tolerance * tolerance)
                {
                    return i;
                }
            }
            // -1 means no vertex is within tolerance.
            return -1;
        }

        /// <summary>
        /// frees all vertex object
        /// </summary>
        public void Dispose()
        {
            _mVertexs.Clear();
            VertexFaces.Clear();
            ConnectedVertexs.Clear();
        }

        /// <summary>
        /// Add a vertex in container and get the vertex's index
        /// </summary>
        /// <param name="vertex"></param>
        /// <returns></returns>
        public int AddVertex(Vertex vertex)
        {
            _mVertexs.Add(vertex);
            return _mVertexs.Count - 1;
        }


        /// <summary>
        /// Add a vertex in container and get the vertex's index
        /// </summary>
        /// <param name="point"></param>
        /// <param name="checkExisting"></param>
        /// <param name="tolerance"></param>
        /// <returns></returns>
        public int AddVertex(Point3d point, bool checkExisting = false, double tolerance = 0)
        {
            if (checkExisting == true)
            {
                // Repeats the same clamp as FindVertex. Needs an active document only when
                // checkExisting is true.
                if (tolerance < RhinoDoc.ActiveDoc.ModelAbsoluteTolerance)
                {
                    tolerance = RhinoDoc.ActiveDoc.ModelAbsoluteTolerance;
                }
                int ind = FindVertex(point, tolerance);
                if (ind != -1)
                {
                    return ind;
                }
            }
            _mVertexs.Add(new Vertex(point));
            return _mVertexs.Count - 1;
        }

        /// <summary>
        /// Add vertexs with no checkExisting.
        /// </summary>
        /// <param name="points"></param>
        public void AddVertices(IEnumerable<Point3d> points)
        {
            foreach (var point in points)
            {
                _mVertexs.Add(new Vertex(point));
            }
        }


        /// <summary>
        /// Adds points to existing vertexes.
        /// </summary>
        /// <param name="points">A Point3d Array</param>
        /// <param name="tolerance"></param>
        /// <returns>Indices in this container of the newly added vertexes. </returns>
        public List<int> AddPoints(List<Point3d> points, double tolerance = 0)
        {
            List<int> vertexInds = new List<int>();
            if (points == null || points.Count == 0)
            {
                return vertexInds;
            }

            // Points that merge with an existing vertex return that vertex's index, so the list
            // can contain indices that were not newly added and can hold duplicates.
            vertexInds.AddRange(points.Select(p => AddVertex(p, true, tolerance)));
            return vertexInds;


        }

        internal List<int> AddPoints(List<Point3d> points, List<Point3d> cornerPoints)
        {
            List<int> vertexInds = new List<int>();
            if (points == null || points.Count == 0)
            {
                return vertexInds;
            }

            // Only points that appear exactly in cornerPoints (by Point3d equality) are merged
            // with an existing vertex, using the document tolerance. All other points are always
            // appended.
            vertexInds.AddRange(points.Select(p => cornerPoints.Contains(p) == false ? AddVertex(p, false) : AddVertex(p, true)));
            return vertexInds;
        }

        /// <summary>
        /// Gets all points in this container.
        /// </summary>
        /// <returns></returns>
        public List<Point3d> ToPoints()
        {
            if (_mVertexs.Count == 0)
            {
                return new List<Point3d>();
            }

            return _mVertexs.Select(vertex => vertex.MPoint).ToList();
        }

        /// <summary>
        /// Removes the vertex data.
        /// </summary>
        /// <param name="vertexIndex">Index of the vertex.</param>
        internal void RemoveVertex(int vertexIndex)
        {
            // Every index above vertexIndex moves down by one. Faces are not renumbered here, so
            // their vertex indices must be fixed up separately.
            VertexFaces.Remove(vertexIndex);
            ConnectedVertexs.Remove(vertexIndex);
            _mVertexs.RemoveAt(vertexIndex);

            //-------------------------------------------------- rearange all vertex data in dictionary

            var newConnVerts = new Dictionary<int, List<int>>();

            // rearange
            foreach (var vert in ConnectedVertexs)
            {
                List<int> conVertInds = new List<int>();
                foreach (var v in vert.Value)
                {
                    // References to the removed vertex are dropped and higher indices are shifted,
                    // so a neighbour list [2,5,7] with vertexIndex 5 becomes [2,6].
                    if (v < vertexIndex)
                    {
                        conVertInds.Add(v);
                    }
                    else if (v > vertexIndex)
                    {
                        conVertInds.Add(v - 1);
                    }
                }
                int key = -1;
                if (vert.Key > vertexIndex)
                {
                    key = vert.Key - 1;
                }
                else if (vert.Key < vertexIndex)
                {
                    key = vert.Key;
                }
                if (key != -1)
                {
                    newConnVerts.Add(key, conVertInds);
                }
            }
            ConnectedVertexs = new Dictionary<int, List<int>>(newConnVerts);



            var newVertFacs = new Dictionary<int, List<int>>();
            foreach (var vert in VertexFaces)
            {
                if (vert.Key != vertexIndex)
                {
                    int key;
                    if (vert.Key > vertexIndex)
                    {
                        key = vert.Key - 1;
                    }
                    else
                    {
                        key = vert.Key;
                    }
                    // Only the keys are shifted. The values are copied as they are, unlike the
                    // neighbour lists above.
                    newVertFacs.Add(key, new List<int>(vert.Value));
                }
            }

            VertexFaces = new Dictionary<int, List<int>>(newVertFacs);

        }
    }



    /// <summary>
    /// a vertex of the surface
    /// </summary>
    [Serializable]
    public class Vertex
    {
        /// <summary>
        /// Position vector
        /// </summary>
        public Point3d MPoint;
        /// <summary>
        /// Normal vector
        /// </summary>
        public Vector3d MNormal;

        /// <summary>
        /// constructor of Vertex
        /// </summary>
        /// <param name="point"></param>
        public Vertex(Point3d point)
        {
            this.MPoint = point;
        }

        /// <summary>
        /// constructor of Vertex
        /// </summary>
        /// <param name="point"></param>
        public Vertex(Point3f point):
            this(new Point3d(point))
        {
            
        }

        /// <summary>
        /// Copy Constructor of Vertex
        /// </summary>
        /// <param name="copy"></param>
        public Vertex(Vertex copy)
        {
            MPoint = copy.MPoint;
            MNormal = copy.MNormal;
        }
    }
}
