/*
 * Keeps a polygon mesh as index lists: Faces holds Face objects and an edge-to-faces map, and
 * Vertexs holds the points plus vertex-to-faces and vertex-to-vertex maps. Faces and every Face
 * keep a reference to one shared Vertexs instance, so a Face reads point positions straight from
 * it and Faces.AddFace writes into its vertexFaces map. AddFaceFromVertices is the usual entry
 * point: it asks Edges for one edge per consecutive vertex pair, then AddFace stores the face and
 * records it against those edges and vertices. Removing a face or a vertex renumbers every later
 * index in the maps so that keys and list values stay positional.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rhino.Commands;


using Rhino.Commands;
using Rhino;
using Rhino.Geometry;
using System.Drawing;
using Rhino.Collections;
using Rhino.Geometry.Collections;
using System.Xml.Linq;

namespace Clayoo.Kernel
{
    [Serializable]
    public class Faces
    {
        /// <summary>
        /// Edge index to the indices of the faces that use that edge. AddFace fills it, RemoveFace
        /// renumbers it and ReplaceVertexInFaces merges entries. An edge listed with exactly one
        /// face counts as a boundary edge.
        /// </summary>
        public Dictionary<int, List<int>> edgeFaces;
        List<Face> m_Faces;
        /// <summary>
        /// Vertexs is a class, so this is the same object the caller passed in. AddFace writes face
        /// indices into its vertexFaces map.
        /// </summary>
        Vertexs m_Vertices;
        Edges m_Edges;

        public Faces(ref Vertexs vertices, ref Edges edges)
        {
            m_Faces = new List<Face>();
            edgeFaces = new Dictionary<int, List<int>>();
            m_Vertices = vertices;
            m_Edges = edges;
        }

        public int Count
        {
            get { return m_Faces.Count(); }
        }

        /// <summary>
        /// An index at or past Count returns null instead of throwing. A negative index still
        /// throws from the list, and the setter does no check.
        /// </summary>
        public Face this[int faceIndex]
        {
            get {
                if (faceIndex < m_Faces.Count)
                    return m_Faces[faceIndex];
            else
            return null;
            }
            set { m_Faces[faceIndex] = value; }
        }

        /// <summary>
        /// Vertexs.Dispose only empties its point list and both of its maps, so the shared vertex
        /// object stays usable for new faces afterwards.
        /// </summary>
        public void Clear()
        {
            m_Faces.Clear();
            m_Vertices.Dispose();
            m_Edges.Dispose();
            edgeFaces.Clear();
        }

        /// <summary>
        /// The new face's index is its position at the end of the list. That index is recorded for
        /// each of its edges and vertices, with no duplicates. RemoveFace drops the removed index
        /// from these maps and moves later indices down by one.
        /// </summary>
        public void AddFace(Face face, List<int> edgesIndex)
        {
            // The face is appended before anything else, so an exception later in this block
            // leaves it in the list.
            try
            {
                m_Faces.Add(face);
                int faceIndex = m_Faces.Count - 1;
                // The face keeps its own copy of the edge list, so the caller's list can be
                // reused.
                m_Faces[faceIndex].SetEdges(edgesIndex);

                foreach (int eIndex in edgesIndex)
                {
                    // A face index is recorded once per edge, even if edgesIndex names the same
                    // edge twice.
                    if (!edgeFaces.ContainsKey(eIndex))
                        edgeFaces.Add(eIndex, new List<int>() { faceIndex });
                    else if (!edgeFaces[eIndex].Contains(faceIndex))
                        edgeFaces[eIndex].Add(faceIndex);
                }

                // These entries go into the shared Vertexs object, which is why Faces and its
                // faces must be built on the same Vertexs instance.
                foreach (int vId in face.Vertices)
                {
                    if (!m_Vertices.vertexFaces.ContainsKey(vId))
                        m_Vertices.vertexFaces.Add(vId, new List<int>() { faceIndex });
                    else if (!m_Vertices.vertexFaces[vId].Contains(faceIndex))
                        m_Vertices.vertexFaces[vId].Add(faceIndex);
                }
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a plain Exception that carries only the message, so
                // the original exception type is lost.
                throw new Exception("Error while creating a face -> " + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Builds a closed loop of edges from the vertex order. For example, [a, b, c] gives edges
        /// (a,b), (b,c) and (c,a). It returns the index of the new face.
        /// </summary>
        internal int AddFaceFromVertices(List<int> vIndex )
        {
            try
            {
                List<int> edgesIndex = new List<int>();

                for (int i = 0; i < vIndex.Count; i++)
                {
                    int edgeIndex;

                    if (i == vIndex.Count - 1)
                        edgeIndex = m_Edges.AddEdge(vIndex[i], vIndex[0]);
                    else
                        edgeIndex = m_Edges.AddEdge(vIndex[i], vIndex[i + 1]);

                    // An AddEdge result of -1 is dropped, so the face can end up with fewer edges
                    // than vertices.
                    if (edgeIndex != -1) edgesIndex.Add(edgeIndex);
                }

                // The Face constructor copies vIndex, so later edits to the caller's list do not
                // reach the face.
                Face face = new Face(vIndex, ref m_Vertices);
                 AddFace(face, edgesIndex);

                return m_Faces.Count - 1;
            }
            catch (Exception ex)
            {
                throw new Exception("Error in adding a face -> " + ex.Message.ToString());
            }
        }

        #region Old 

        /// <summary>
        /// Each face normal comes from that face's first three vertices only. Run this after vertex
        /// positions change, because Normal is not updated on its own.
        /// </summary>
        public void UpdateNormals()
        {
            for (int i = 0; i < m_Faces.Count; i++)
                m_Faces[i].UpdateNormal();
        }

        #endregion

        /// <summary>
        /// Returns a copy, so callers cannot change the map through it. Returns null when the edge
        /// has no entry.
        /// </summary>
        public List<int> GetEdgeFaces(int edgeIndex)
        {
            if (!edgeFaces.ContainsKey(edgeIndex)) return null;
            return new List<int>(edgeFaces[edgeIndex]);
        }

        /// <summary>
        /// Collects the other faces on each edge of this face. There is no de-duplication, so a
        /// face that shares two edges with this one is listed twice.
        /// </summary>
        public List<int> GetAdjacentFaces(int faceIndex)
        {
            List<int> nonNachbardFaces = new List<int>();

            foreach (int edgeIndex in m_Faces[faceIndex].GetEdges())
            {
                foreach (int faceID in GetEdgeFaces(edgeIndex))
                    if (faceID != faceIndex)
                        nonNachbardFaces.Add(faceID);
            }

            return nonNachbardFaces;

        }

        /// <summary>
        /// RemoveAt moves every later face down one place, so both incidence maps have to be
        /// renumbered to match. Keys whose lists become empty stay in the maps.
        /// </summary>
        public void RemoveFace(int id)
        {
            m_Faces.RemoveAt(id);
            ShiftFaceIndices(edgeFaces, id);
            ShiftFaceIndices(m_Vertices.vertexFaces, id);
        }

        /// <summary>
        /// Removing first and then decrementing matters. For id 1, the list {0, 1, 3} becomes {0,
        /// 3} and then {0, 2}. Decrementing first would turn 2 into 1, and the removal would then
        /// delete it as well.
        /// </summary>
        private static void ShiftFaceIndices(Dictionary<int, List<int>> map, int id)
        {
            foreach (List<int> faces in map.Values)
            {
                faces.RemoveAll(f => f == id);
                for (int i = 0; i < faces.Count; i++)
                    if (faces[i] > id) faces[i]--;
            }
        }

        public Mesh CreateMesh(int id)
        {
            return new Mesh();
        }

        /// <summary>
        /// Averages the centers of the listed faces, each of which is itself a vertex average. An
        /// empty list makes the division by zero.
        /// </summary>
        internal Point3d AverageCenter(List<int> selectedFaces)
        {
            Point3d p = new Point3d();
            foreach (int i in selectedFaces)
            {
                p = p + m_Faces[i].Center;
            }
            p = p / selectedFaces.Count;

            return p;
        }

        /// <summary>
        /// For each face that contains oldVertex, only the first occurrence is replaced, and the
        /// face's edges are remapped through dirctonair (old edge to new edge). For example, with
        /// {5: 9}, edges [4, 5, 6] become [4, 9, 6]. The faces of edge 5 are merged into edge 9
        /// without duplicates, and edge 5's list is then emptied. vertexFaces is not changed here.
        /// </summary>
        internal void ReplaceVertexInFaces(Dictionary<int, int> dirctonair, int newVertex, int oldVertex)
        {
            for(int i = 0; i<m_Faces.Count; i++)
            {
                List<int> faceEdges = m_Faces[i].GetEdges();
                // Vertices returns the face's own list, so the assignment below edits the face in
                // place.
                List<int> vertices = m_Faces[i].Vertices;
                int foundItemLoc = vertices.FindIndex(delegate(int p)
             {
                 return p == oldVertex;

             });
                if (foundItemLoc != -1)               
                {
                    vertices[foundItemLoc] = newVertex;
                    
                    List<int> oldFaceEdgesMinus = dirctonair.Keys.ToList();

                    List<int> newFaceEdges = new List<int>();
                    foreach (int oldEdj in faceEdges)
                    {
                        if (oldFaceEdgesMinus.Contains(oldEdj))
                        {
                            newFaceEdges.Add(dirctonair[oldEdj]);
                            if (!edgeFaces.ContainsKey(dirctonair[oldEdj]))
                            {
                                edgeFaces.Add(dirctonair[oldEdj], new List<int>(edgeFaces[oldEdj]));
                            }
                            else
                            {
                                foreach (int iFa in edgeFaces[oldEdj])
                                {
                                    if (!edgeFaces[dirctonair[oldEdj]].Contains(iFa))
                                        edgeFaces[dirctonair[oldEdj]].Add(iFa);
                                }
                            }
                            // The old list is emptied once it has been merged. A later face with
                            // the same old edge still gets the new edge index, and its face index
                            // was already copied in this merge.
                            edgeFaces[oldEdj].Clear();
                        }     
                        else
                        {
                            newFaceEdges.Add(oldEdj);
                        }

                    }
                    m_Faces[i].SetEdges(newFaceEdges);
                }
            }
        }

        // get open edges in a mesh ( has one face)
        internal List<int> GetBoundaryEdges()
        {
            // Scans edge indices 0 to Count-1. An index with no edgeFaces entry throws
            // KeyNotFoundException, which the empty catch swallows, so that edge is skipped. Edges
            // emptied by ReplaceVertexInFaces have zero faces and are not boundary edges.
            List<int> openEdges = new List<int>();
            for (int i = 0; i < m_Edges.Count; i++)
            {
                try
                {
                    if (edgeFaces[i].Count == 1)
                        openEdges.Add(i);

                }
                catch
                { }
            }

            return openEdges;



        }
    }
    [Serializable]
    public class Face
    {
        /// <summary>
        /// Ordered vertex indices into the shared Vertexs. The order sets both the edge loop and
        /// the direction of the normal.
        /// </summary>
        public List<int> m_Vertex;
        public List<int> m_Edges;
        public Color m_Color;

        /// <summary>
        /// Stays a zero vector until UpdateNormal is called.
        /// </summary>
        Vector3d m_Normal ;

        /// <summary>
        /// Written by CalculateCenter, but Center never reads it back and computes the value again
        /// on each call.
        /// </summary>
        Point3d m_Center;

        Vertexs m_Vertexs;

        public Face(ref Vertexs vertices)
        {
            m_Color = Color.BlanchedAlmond;
            m_Vertexs = vertices;
            m_Vertex = new List<int>();
            m_Edges = new List<int>();

        }

        public Face(List<int> vIdx, ref Vertexs vertices)
        {
            m_Color = Color.BlanchedAlmond;
            m_Vertexs = vertices;
            m_Vertex = new List<int>(vIdx);
            m_Edges = new List<int>();

        }

        /// <summary>
        /// Returns the live list, not a copy. ReplaceVertexInFaces relies on this to change a
        /// face's vertices.
        /// </summary>
        public List<int> Vertices
        {
            get
            {
                return m_Vertex;
            }
        }

        public int Count
        {
            get { return m_Vertex.Count(); }
        }

        public Vector3d Normal
        {
            get {
               return  m_Normal ;
            }

        }

        /// <summary>
        /// Returns the unit cross product (p1 - p0) × (p2 - p0), so points in counter-clockwise
        /// order face the viewer. For example, (0,0,0), (1,0,0), (0,1,0) gives (0,0,1). Collinear
        /// points give a zero cross product, which cannot be unitized.
        /// </summary>
        public static Vector3d ComputeTriangleNormal(List<Point3d> ps)
        {
            Point3d Origin = ps[0];
            Point3d p1 = ps[1];
            Point3d p3 = ps[2];
            Vector3d L = new Vector3d(p1 - Origin);
            Vector3d P = new Vector3d(p3 - Origin);
            Vector3d N = Vector3d.CrossProduct(L, P);

            N.Unitize();
            return N;
        }

        /// <summary>
        /// Same formula as ComputeTriangleNormal, but only vertices 0, 1 and 2 are used. For a
        /// non-planar quad, this is the normal of that one triangle.
        /// </summary>
        public void UpdateNormal()
        {

            Point3d Origin = m_Vertexs[m_Vertex[0]].m_Point;
            Point3d p1 =  m_Vertexs[m_Vertex[1]].m_Point;
            Point3d p3 =  m_Vertexs[m_Vertex[2]].m_Point;
            Vector3d L = new Vector3d(p1 - Origin);
            Vector3d P = new Vector3d(p3 - Origin);
            m_Normal = Vector3d.CrossProduct(L, P);

            m_Normal.Unitize();
        }


        public Point3d Center
        {
            get
            {  
                return CalculateCenter();
            }
        }
                       
        /// <summary>
        /// Builds a new list of positions, in vertex order, on every call.
        /// </summary>
        public List<Point3d> Points
        {
            get
            {
                List<Point3d> points = new List<Point3d>();
                foreach (int vertexId in m_Vertex)
                    points.Add(m_Vertexs[vertexId].m_Point);
                return points;
            }
        }

        internal void SetEdges(List<int> edgesIndex)
        {
            m_Edges = new List<int>(edgesIndex);
        }

        /// <summary>
        /// Returns a copy, so changing edges must go through SetEdges.
        /// </summary>
        internal List<int> GetEdges()
        {
            return new List<int>(m_Edges);
        }


        
        /// <summary>
        /// Arithmetic mean of the vertex positions. For example, a square (0,0), (2,0), (2,2),
        /// (0,2) gives (1,1). A face with no vertices divides by zero.
        /// </summary>
        Point3d CalculateCenter()
        {
            Point3d center = new Point3d();
            for (int i = 0; i < m_Vertex.Count(); i++)
            {
                center = center + m_Vertexs[m_Vertex[i]].m_Point;
            }
            center = center / m_Vertex.Count();
            m_Center = center;
            return center;
        }

        /// <summary>
        /// True only for faces with exactly four vertices.
        /// </summary>
        public bool m_IsQuad
        {
                get
            {
                if (m_Vertex.Count == 4) return true;

                return false;
            }
        }

    }


    /// <summary>
    /// Points in a positional list, plus two maps keyed by vertex index. RemoveVertex shifts those
    /// keys along with the list.
    /// </summary>
    [Serializable]
    public class Vertexs : IDisposable
    {
        List<Vertex> m_Vertexs;

        /// <summary>
        /// Vertex index to the indices of the faces that use it. Faces.AddFace fills it and
        /// Faces.RemoveFace renumbers its values.
        /// </summary>
        public Dictionary<int, List<int>> vertexFaces;
        /// <summary>
        /// Vertex index to neighbouring vertex indices. RemoveVertex renumbers it and CollapseEdge
        /// merges entries.
        /// </summary>
        public Dictionary<int, List<int>> connectedVertexs;

        public Vertexs()
        {
            m_Vertexs = new List<Vertex>();
            vertexFaces = new Dictionary<int, List<int>>();
            connectedVertexs = new Dictionary<int, List<int>>();
        }

        public Vertex this[int vertexIndex]
        {
            get{
                try { return m_Vertexs[vertexIndex]; }
                catch { return m_Vertexs[0]; }
            }
            set{
                try { m_Vertexs[vertexIndex] = value; }
                catch { }
            }
        }

        public int Count
        {
                get { return m_Vertexs.Count(); }
        }

        /// <summary>
        /// Linear search that returns the first point strictly closer than Tolerance, or -1. The
        /// tolerance is never below the active document's absolute tolerance. For example, with a
        /// tolerance of 0.01, a point 0.005 away matches. This needs an active Rhino document.
        /// </summary>
        public int FindVertexIndex(Point3d v, double Tolerance = 0.0)
        {
            if (Tolerance < RhinoDoc.ActiveDoc.ModelAbsoluteTolerance)
                Tolerance = RhinoDoc.ActiveDoc.ModelAbsoluteTolerance;
            List<Point3d> ps = GetPoints();
            for (int i = 0; i < ps.Count; i++)
            {
                if ((ps[i].DistanceTo(v) < Tolerance))
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// Only empties the list and both maps, so the object can still be used afterwards.
        /// </summary>
        public void Dispose()
        {
            m_Vertexs.Clear();
            vertexFaces.Clear();
            connectedVertexs.Clear();
        }
 
        public int AddVertex(Vertex vert)
        {
            m_Vertexs.Add(vert);
            return m_Vertexs.Count() - 1;
        }
 
        /// <summary>
        /// With existed set, a point close enough to an existing one reuses that index. A tolerance
        /// below the document tolerance is raised to twice that value, for example 0.001 becomes
        /// 0.002. FindVertexIndex then leaves it unchanged.
        /// </summary>
        public int  AddVertex(Point3d vert, bool existed = false, double Tolerance = 0.0)
        {
            if (existed)
            {
                if (Tolerance < RhinoDoc.ActiveDoc.ModelAbsoluteTolerance)
                        Tolerance = RhinoDoc.ActiveDoc.ModelAbsoluteTolerance*2;
                    
                int id = FindVertexIndex(vert, Tolerance);
                if (id != -1)
                    return id;
            }

            m_Vertexs.Add(new Vertex(vert));
            return m_Vertexs.Count() - 1;
        }

        /// <summary>
        /// Appends every point with no merging and returns no indices.
        /// </summary>
        public void AddVertices(List<Point3d> pts)
        {
            foreach (Point3d p in pts)
                        m_Vertexs.Add(new Vertex(p));
        }

        /// <summary>
        /// Returns one index per input point, in input order. Each point is matched against all
        /// earlier points, including ones added earlier in the same call, so repeated inputs share
        /// an index.
        /// </summary>
        public List<int> AddPoints(List<Point3d> pts, double Tolerance = 0.0)
        {
            List<int> idxs = new List<int>();
            if (pts == null || pts.Count == 0) return idxs;
            foreach (Point3d p in pts)
            {
               int id =   AddVertex(p , true , Tolerance);
                idxs.Add(id);
            }
            return idxs;
        }

        /// <summary>
        /// Only points that appear exactly in Eps are merged with nearby existing vertices, because
        /// Contains compares coordinates for equality. All other points always become new vertices.
        /// </summary>
        internal List<int> AddPointsFlagged(List<Point3d> pts, List<Point3d> Eps)
        {
            List<int> idxs = new List<int>();
            if (pts == null || pts.Count == 0) return idxs;
            foreach (Point3d p in pts)
            {
                int id;
                if (Eps.Contains(p))
                    id = AddVertex(p, true, 0.0);
                else
                    id = AddVertex(p, false, 0.0);

                idxs.Add(id);
            }
            return idxs;
        }

        /// <summary>
        /// Return the Point of vertices as a list
        /// </summary>
        public List<Point3d> GetPoints()
        {
            if (m_Vertexs.Count == 0) return new List<Point3d>();
            List<Point3d> pts = new List<Point3d>();
                foreach (Clayoo.Kernel.Vertex item in m_Vertexs)
                {
                   pts.Add(item.m_Point);
                }
            return pts;
        }

        /// <summary>
        /// Drops vertex id and shifts every key and neighbour index above it down by one. For id 2,
        /// key 3 becomes 2, neighbour 4 becomes 3, and references to 2 are removed. vertexFaces
        /// values are face indices, so they are copied unchanged, and Face vertex lists are not
        /// touched.
        /// </summary>
        internal void RemoveVertex(int id)
        {

            vertexFaces.Remove(id);
            connectedVertexs.Remove(id);
            m_Vertexs.RemoveAt(id);
            Dictionary<int, List<int>> newCV = new Dictionary<int, List<int>>();
            foreach (KeyValuePair<int, List<int>> kvPair in connectedVertexs)
            {
                List<int> temp = new List<int>();
                foreach (int vID in kvPair.Value)
                {
                    if (vID < id)
                        temp.Add(vID);
                    else if (vID > id)
                        temp.Add(vID - 1);
                }
                int key = -1;
                if (kvPair.Key > id)
                    key = kvPair.Key - 1;
                else if (kvPair.Key < id)
                    key = kvPair.Key;
                if (key != -1)
                    newCV.Add(key, temp);
            }
            connectedVertexs = new Dictionary<int, List<int>>(newCV);
            Dictionary<int, List<int>> newVF = new Dictionary<int, List<int>>();
            foreach (KeyValuePair<int, List<int>> kvPair in vertexFaces)
            {
                if(kvPair.Key != id)
                {
                    int key;
                    if (kvPair.Key > id)
                        key = kvPair.Key - 1;
                    else
                        key = kvPair.Key;
                    newVF.Add(key, new List<int>(kvPair.Value));
                }

            }
            vertexFaces = new Dictionary<int, List<int>>(newVF);
        }

        internal void RemoveVertices(List<int> selectedVertex)
        {
            // Removing in descending order keeps the indices still waiting to be removed valid.
            // For [1, 4], 4 goes first and 1 keeps its meaning. The caller's list is sorted in
            // place.
            selectedVertex.Sort();
            selectedVertex.Reverse();
            foreach(int id in selectedVertex)
                RemoveVertex(id);
        }

        /// <summary>
        /// On success, the vertex with the higher index (returned in minVertex) is merged into the
        /// lower one (maxVertex). References to it are redirected, its neighbours are appended to
        /// the survivor's list, and its face indices are added to the survivor's without
        /// duplicates. Both of its entries are left empty. No vertex is removed, so indices do not
        /// shift. Both out values are -1 when it returns false.
        /// </summary>
        internal bool CollapseEdge(int vId1, int vId2, out int minVertex, out int maxVertex)
        {
            minVertex = -1;
            maxVertex = -1;
            if(vId1 > m_Vertexs.Count ||(vId2 > m_Vertexs.Count || vId2 == vId1 || vId2< 0|| vId1<0)) return false;
            if(connectedVertexs[vId1].Contains(vId2)) return false;

            if (vId1 > vId2)
            {
                minVertex = vId1;
                maxVertex = vId2;
            }
            else
            {
                minVertex = vId2;
                maxVertex = vId1;
            }

            Dictionary<int, List<int>> newCV = new Dictionary<int, List<int>>();
            foreach (KeyValuePair<int, List<int>> kvPair in connectedVertexs)
            {
                if (kvPair.Key != minVertex)
                {
                    List<int> value = new List<int>();
                    foreach (int vID in kvPair.Value)
                    {
                        if (vID != minVertex)
                            value.Add(vID);
                        else
                            value.Add(maxVertex);
                    }
                    if (kvPair.Key == maxVertex)
                        value.AddRange(connectedVertexs[minVertex]);
                    newCV.Add(kvPair.Key, value);
                }
                else
                    newCV.Add(kvPair.Key, new List<int>());
            }
            connectedVertexs = newCV;

            foreach (int faceID in vertexFaces[minVertex] )
            {
                if (!vertexFaces[maxVertex].Contains(faceID))
                    vertexFaces[maxVertex].Add(faceID);
            }
            vertexFaces[minVertex].Clear();

            return true;
        }

        /// <summary>
        /// Assigns positions by index, so tempSmooth needs at least Count entries.
        /// </summary>
        internal void SetPoints(List<Point3d> tempSmooth)
        {
            for (int i = 0; i < m_Vertexs.Count; i++)
                m_Vertexs[i].m_Point = tempSmooth[i]; 
        }

        /// <summary>
        /// Copies mesh vertex i onto vertex i, which assumes the mesh lists its vertices in this
        /// same order.
        /// </summary>
        internal void SetPointsFromMesh(MeshVertexList Mesh_vertices)
        {
            for (int i = 0; i < m_Vertexs.Count; i++)
                m_Vertexs[i].m_Point = new Point3d(Mesh_vertices[i].X, Mesh_vertices[i].Y, Mesh_vertices[i].Z);
        }
    }
    }
