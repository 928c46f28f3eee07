using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Rhino;
using Rhino.Geometry;
using System.Runtime.Serialization;
using System.IO;
using Utils;
using App.MeshSubdivision;
namespace ClayKernel
{
    [DataContract]
    public abstract class ClayBase : IExtensibleDataObject
    {


        [DataMember]
        public ClayMeshType ClayType;


        #region Serialized fields
        [DataMember]
        protected Vertex[] _vertices;

        [DataMember]
        protected Face[] _faces;

        [DataMember]
        protected Edge[] _edges;


        protected uint _lastTag = 0;

        [DataMember]
        protected BitArray _creaseEdges;

        [DataMember]
        protected BitArray _boundaryEdges;

        #endregion


        public abstract ExtensionDataObject ExtensionData { get; set; }

        public abstract void TransformVerts(Transform transform, List<int> verts);

        /// <summary>
        /// Derive from given topology
        /// </summary>
        /// <param name="topology"></param>
        internal ClayBase(Mesh topology)
        {
            // Welding identical vertices, merging triangle pairs into quads and compacting must
            // run before any count is read, because every index below refers to the cleaned mesh.
            DeleteDuplicated(ref topology);
            // After the triangle-to-quad merge, any triangle left marks the mesh as RhinoMesh;
            // only a mesh with no triangles at all counts as AllQuads.
            ClayType = topology.Faces.TriangleCount == 0 ? ClayMeshType.AllQuads : ClayMeshType.RhinoMesh;
            int verticesNumber = topology.Vertices.Count;
            int facesNumber = topology.Faces.Count;
            int edgesNumber = topology.TopologyEdges.Count;

            _vertices = new Vertex[verticesNumber];

            for (int i = 0; i < verticesNumber; i++)
                _vertices[i] = new Vertex(topology.Vertices[i]);

            _faces = new Face[facesNumber];
            for (int i = 0; i < facesNumber; i++)
                _faces[i] = new Face(topology.Faces[i]);

            _edges = new Edge[edgesNumber];
            for (int i = 0; i < edgesNumber; i++)
            {
                IndexPair topoVerts = topology.TopologyEdges.GetTopologyVertices(i);
                // A topology vertex can stand for several welded mesh vertices; the first mesh
                // vertex is taken as the edge end, so edges and vertex fans refer to mesh vertex
                // indices.
                int start = topology.TopologyVertices.MeshVertexIndices(topoVerts.I)[0];
                int end = topology.TopologyVertices.MeshVertexIndices(topoVerts.J)[0];
                // Edges are stored with the smaller vertex index first, the same rule
                // ClayFromBasicStructure keeps, so an edge between vertices 7 and 3 becomes
                // Edge(3, 7).
                if (start > end)
                {
                    end = topology.TopologyVertices.MeshVertexIndices(topoVerts.I)[0];
                    start = topology.TopologyVertices.MeshVertexIndices(topoVerts.J)[0];
                }

                _edges[i] = new Edge(start, end);
                _vertices[start].AddEdge(i);
                _vertices[end].AddEdge(i);
            }
            for (int i = 0; i < facesNumber; i++)
            {
                // Get the mesh topology edges ids from each face
                int[] edgesId = topology.TopologyEdges.GetEdgesForFace(i);

                //Get a new list of topology edges ids to get a proper clay mesh;
                int[] newEdgesId = new int[edgesId.Length];

                for (int j = 0; j < edgesId.Length; j++)
                {
                    // The face edge list is rotated left by one. For four edges the order [e0, e1,
                    // e2, e3] becomes [e1, e2, e3, e0], which moves the first edge to the end for
                    // this structure's face convention.
                    int jid = (j + 1) % edgesId.Length;

                    newEdgesId[j] = edgesId[jid];
                }

                // Set the edges and vertices for the face, and set the faces for every edge
                for (int j = 0; j < newEdgesId.Length; j++)
                {
                    // Each face edge is linked both ways, so that an edge's face list and a face's
                    // edge list stay consistent for the neighbour queries.
                    _faces[i].AddEdge(newEdgesId[j]);
                    _edges[newEdgesId[j]].AddFaceIndex(i);
                }
            }
            // Crease and boundary flags start cleared, one bit per edge, and must stay the same
            // length as _edges.
            _creaseEdges = new BitArray(edgesNumber);
            _boundaryEdges = new BitArray(edgesNumber);
        }

        /// <summary>
        /// Create a new DynamicTopology object of a given size
        /// </summary>
        /// <param name="facesNumber"></param>
        /// <param name="verticesNumber"></param>
        /// <param name="edgesNumber"></param>
        internal ClayBase(int facesNumber, int verticesNumber, int edgesNumber)
        {
            _vertices = new Vertex[verticesNumber];

            _faces = new Face[facesNumber];

            _edges = new Edge[edgesNumber];

            // This constructor leaves the element arrays filled with nulls; the caller must fill
            // every slot before any query or export touches it.
            _creaseEdges = new BitArray(edgesNumber);
            _boundaryEdges = new BitArray(edgesNumber);

            ClayType = ClayMeshType.AllQuads;
        }

        /// <summary>
        /// Copy an existing DynamicTopology
        /// </summary>
        /// <param name="source"></param>
        protected ClayBase(ClayBase source) : this(source._faces.Length, source._vertices.Length, source._edges.Length)
        {

            for (int i = 0; i < _vertices.Length; i++)
                _vertices[i] = new Vertex(source._vertices[i]);

            for (int i = 0; i < _faces.Length; i++)
                _faces[i] = new Face(source._faces[i]);


            for (int i = 0; i < _edges.Length; i++)
                _edges[i] = new Edge(ref source._edges[i]);

            // Older serialized data may lack the bit arrays, so a missing array is replaced by a
            // cleared array of edge length and the copy never holds null.
            if (source._creaseEdges != null)
                _creaseEdges = (BitArray)source._creaseEdges.Clone();
            else
                _creaseEdges = new BitArray(_edges.Length);
            if (source._boundaryEdges != null)
                _boundaryEdges = (BitArray)source._boundaryEdges.Clone();
            else
                _boundaryEdges = new BitArray(_edges.Length);


            ClayType = source.ClayType;
        }

        /// <summary>
        /// Copy an existing DynamicTopology with aditional memory allocated
        /// </summary>
        /// <param name="originalClay"></param>
        protected ClayBase(ClayBase originalClay, int faceNumber, int edgeNumber, int verticesNumber) :
            this(originalClay.Faces.Length + faceNumber, originalClay._vertices.Length + verticesNumber, originalClay.Edges.Length + edgeNumber)
        {
            for (int i = 0; i < originalClay.Faces.Length; i++)
                _faces[i] = new Face(originalClay._faces[i]);


            for (int i = 0; i < originalClay._edges.Length; i++)
                _edges[i] = new Edge(ref originalClay._edges[i]);

            for (int i = 0; i < originalClay._vertices.Length; i++)
                _vertices[i] = new Vertex(originalClay._vertices[i]);

            for (int i = 0; i < originalClay._edges.Length; i++)
            {
                // Only the first originalClay._edges.Length bits are copied, so the flags of the
                // added edges start false.
                _creaseEdges[i] = originalClay.CreaseEdges[i];
                _boundaryEdges[i] = originalClay._boundaryEdges[i];
            }


            ClayType = originalClay.ClayType;
        }

        /// <summary>
        /// Create a void mesh
        /// </summary>
        protected ClayBase()
        {
        }

        #region Getters and Setters

        public Vertex[] Vertices { get { return _vertices; } internal set { _vertices = value; } }

        public Face[] Faces { get { return _faces; } internal set { _faces = value; } }

        public Edge[] Edges { get { return _edges; } internal set { _edges = value; } }

        public BitArray CreaseEdges { get { return _creaseEdges; } }




        /// <summary>
        /// Get a unique tag to identify a visited face, vertex or edge inside a recursive function
        /// </summary>
        /// <returns>A tag </returns>
        public uint GetTag()
        {
            // Tags only ever grow, and a visited check relies on an element's tag being older than
            // the current one. Wrapping the counter would make old marks look new, so the call
            // throws once uint.MaxValue is reached.
            if (_lastTag == uint.MaxValue)
                throw new ArgumentOutOfRangeException(EmbeddedStringTable.ReadCompressedString(1));

            // _lastTag is not a DataMember, so it starts at 0 again after deserialization, while
            // the element tags keep their stored values.
            return ++_lastTag;
        }
        /// <summary>
        /// Gets the center of the Face at the given index; it is recomputed if its tag is older than the provided tag or if the center is unset
        /// </summary>
        /// <param name="faceIndex">Index of the face to set/retrieve</param>
        /// <param name="tag">The tag to identify (and annotate) the visited faces</param>
        /// <returns></returns>
        public Point3f GetFaceCenter(int faceIndex, uint tag)
        {
            var face = _faces[faceIndex];
            // A face centre is cached under its tag, so one traversal computes each centre once.
            // The same tag field also caches the normal, so refreshing either one marks the face
            // as visited for both.
            if (face.Tag < tag || face.Center == Point3f.Unset)
            {
                face.Tag = tag;
                var numVertices = face.Vertices.Length;
                var centerCoords = new float[3];
                for (int v = 0; v < numVertices; v++)
                {
                    var vLocation = _vertices[face.Vertices[v]].Location;
                    centerCoords[0] += vLocation.X;
                    centerCoords[1] += vLocation.Y;
                    centerCoords[2] += vLocation.Z;
                }

                // The centre is the plain vertex average, e.g. (0,0,0), (2,0,0), (2,2,0) and
                // (0,2,0) give (1,1,0). A face with no vertices would divide by zero and yield
                // NaN.
                centerCoords[0] /= numVertices;
                centerCoords[1] /= numVertices;
                centerCoords[2] /= numVertices;
                face.Center = new Point3f(centerCoords[0], centerCoords[1], centerCoords[2]);
            }

            return face.Center;
        }

        /// <summary>
        /// Gets the normals of a corresponding Face as large as the index of a Face it was set using the provided tag, it can also be updated if it remains unset(this is, if its tag is not updated or if the face normal is set to unset)
        /// </summary>
        /// <param name="faceIndex">Index of the face to set/retrieve</param>
        /// <param name="tag">The tag to identify (and annotate) the visited faces</param>
        /// <returns></returns>
        public Vector3f GetFaceNormal(int faceIndex, uint tag, bool force = false)
        {
            // With force set, the normal is recomputed even under a current tag. GetRhinoMesh
            // relies on this because GetFaceCenter has just stamped the same face with the same
            // tag.
            if (force || _faces[faceIndex].Tag < tag || Faces[faceIndex].Normal == Vector3f.Unset)
            {
                _faces[faceIndex].Tag = tag;
                // Faces with more than four vertices use the Newell sum, which also copes with
                // non-planar outlines. Triangles and quads use a single corner cross product.
                if (_faces[faceIndex].Vertices.Length > 4)
                    _faces[faceIndex].Normal = ComputeNgonNormal(_faces[faceIndex]);
                else
                    _faces[faceIndex].Normal = ComputeFaceNormal(_faces[faceIndex]);

            }
            return _faces[faceIndex].Normal;
        }


        /// <summary>
        /// Gets the normals of a corresponding Vertex as large as the index of a Vertex it was set using the provided tag, it can also be updated if it remains unset(which means that the vertex normal tag is not updated or the vertex is set to unset)
        /// </summary>
        /// <param name="vertexIndex">Index of the vertex to set/retrieve</param>
        /// <param name="tag">The tag to identify (and annotate) the visited vertices</param>
        public Vector3f GetVertexNormal(int vertexIndex, uint tag)
        {
            // A vertex normal is recomputed only when the vertex tag is older than the given tag.
            // ComputeVertexNormal never writes the vertex tag, so with a fresh tag the normal is
            // recomputed on each call.
            if (_vertices[vertexIndex].Tag < tag)
                ComputeVertexNormal(vertexIndex, tag);

            return _vertices[vertexIndex].Normal;
        }
            #endregion



            /// <summary>
            /// Computes all the super mesh vertex normals iterating over all the faces
            /// </summary>
        public void ComputeVerticesNormals()
        {
            // One shared tag lets each face normal be computed once and reused by every vertex
            // around it.
            uint tag = GetTag();
            for (int v = 0; v < _vertices.Length; v++)
                ComputeVertexNormal(v, tag);

        }



        /// <summary>
        /// Returns the conected faces given a vertex index
        /// </summary>
        /// <param name="vertIndex"></param>
        public List<int> VertexConnectedFaces(int vertIndex, uint tag)
        {
            // The returned faces are also stamped with the tag, so later calls with the same tag
            // skip them, and one tag gathers each face only once across several vertices.
            List<int> connectedFaces = new List<int>(4);
            for (int edge = 0; edge < _vertices[vertIndex].CurrentEdges; edge++)
            {
                for (int face = 0;
                    face < _edges[_vertices[vertIndex].Edges[edge]].FacesAdj;
                    face++)
                {
                    if (_faces[_edges[_vertices[vertIndex].Edges[edge]].Faces[face]].Tag < tag)
                    {
                        connectedFaces.Add(_edges[_vertices[vertIndex].Edges[edge]].Faces[face]);
                        _faces[_edges[_vertices[vertIndex].Edges[edge]].Faces[face]].Tag = tag;
                    }
                }
            }
            return connectedFaces;
        }

        public List<int> VertexConnectedFaces(int vertIndex)
        {
            List<int> connectedFaces = new List<int>();

            // This overload uses a local bit mask instead of tags, so it leaves face tags
            // untouched and can run inside a tagged traversal.
            BitArray facesSelections = new BitArray(Faces.Length);
            for (int edge = 0; edge < _vertices[vertIndex].CurrentEdges; edge++)
            {
                for (int face = 0;
                    face < _edges[_vertices[vertIndex].Edges[edge]].FacesAdj;
                    face++)
                    if (!facesSelections[_edges[_vertices[vertIndex].Edges[edge]].Faces[face]])
                    {
                        connectedFaces.Add(_edges[_vertices[vertIndex].Edges[edge]].Faces[face]);
                        facesSelections[_edges[_vertices[vertIndex].Edges[edge]].Faces[face]] = true;
                    }

            }
            return connectedFaces;
        }



        /// <summary>
        /// Returns all the edges who reside in the edge ring containing the seedEdge
        /// </summary>
        /// <param name="edgeIndex"></param>
        /// <returns></returns>
        public List<int> EdgeConnectedEdges(int edgeIndex, uint tag)
        {
            List<int> connectedEdges = new List<int>();

            // The seed edge is only added when its tag is older. Edges already stamped with this
            // tag are left out, so repeated calls with one tag never return duplicates.
            if (_edges[edgeIndex].Tag < tag)
            {
                connectedEdges.Add(edgeIndex);
                _edges[edgeIndex].Tag = tag;
            }
            connectedEdges.AddRange(VertexConnectedEdges(_edges[edgeIndex].I, tag));

            connectedEdges.AddRange(VertexConnectedEdges(_edges[edgeIndex].J, tag));

            return connectedEdges;
        }

        /// <summary>
        /// Given a vertex index and a selection it returns the edges of the nodes that haven't been visited yet and adds this edge to the selection
        /// </summary>
        /// <param name="vertIndex"></param>
        /// <param name="selection"></param>
        /// <returns></returns>
        public List<int> VertexConnectedEdges_nt(int vertIndex, uint tag, ref BitArray selection)
        {
            List<int> connectedEdges = new List<int>();

            for (int i = 0; i < Vertices[vertIndex].CurrentEdges; i++)
            {
                int edgeID = Vertices[vertIndex].Edges[i];
                // An edge is skipped when it is in the selection or carries exactly this tag. The
                // selection is updated through the ref parameter, but edge tags are never written
                // here.
                if (selection[edgeID] == false && _edges[edgeID].Tag != tag)
                {
                    connectedEdges.Add(edgeID);

                    selection[edgeID] = true;
                }
            }
            return connectedEdges;
        }

        /// <summary>
        /// Givena vertex index returns the indexes of the edges connected to this node that haven't been visited yet, and marks them as visited
        /// </summary>
        /// <param name="vertIndex"></param>
        /// <param name="tag"></param>
        /// <returns></returns>
        public List<int> VertexConnectedEdges(int vertIndex, uint tag)
        {
            List<int> connectedEdges = new List<int>();

            for (int i = 0; i < Vertices[vertIndex].CurrentEdges; i++)
            {
                if (_edges[Vertices[vertIndex].Edges[i]].Tag < tag)
                {
                    _edges[Vertices[vertIndex].Edges[i]].Tag = tag;
                    connectedEdges.Add(Vertices[vertIndex].Edges[i]);
                }
            }
            return connectedEdges;
        }

        /// <summary>
        /// Return the vertices connected with given one
        /// </summary>
        /// <param name="vertIndex"></param>
        /// <param name="tag"></param>
        /// <returns></returns>
        public List<int> VertexConnectedVertices(int vertIndex, uint tag)
        {
            // The result starts with the given vertex itself, then adds each neighbour once. The
            // start vertex and every returned vertex are stamped with the tag.
            List<int> connectedVertices = new List<int>(0);
            connectedVertices.Add(vertIndex);
            Vertices[vertIndex].Tag = tag;

            for (int i = 0; i < Vertices[vertIndex].CurrentEdges; i++)
            {
                int edgeID = Vertices[vertIndex].Edges[i];
                int v1ID = _edges[edgeID].I;
                int v2ID = _edges[edgeID].J;


                if (Vertices[v1ID].Tag != tag)
                {
                    connectedVertices.Add(v1ID);
                    Vertices[v1ID].Tag = tag;
                }
                if (Vertices[v2ID].Tag != tag)
                {
                    connectedVertices.Add(v2ID);
                    Vertices[v2ID].Tag = tag;
                }
            }
            return connectedVertices;
        }


        /// <summary>
        /// Given a faceIndex returns a list of all the indexes of the faces who reside in the face 'belt' of the seed face
        /// </summary>
        /// <param name="faceIndex"></param>
        /// <returns></returns>
        public List<int> FaceConnectedFaces(int faceIndex)
        {
            // Only one ring of faces is gathered, namely the seed face and every face sharing an
            // edge with it. The seed always comes first.
            BitArray selection = new BitArray(Faces.Length);
            selection[faceIndex] = true;
            List<int> souvenir
                = new List<int>();
            souvenir.Add(faceIndex);


            for (int i = 0; i < Faces[faceIndex].CurrentEdges; i++)
            {
                int edgeID = Faces[faceIndex].Edges[i];
                for (int j = 0; j < _edges[edgeID].FacesAdj; j++)
                {
                    int faceID =
                        _edges[edgeID].Faces[j];

                    if (selection[faceID] == false)
                    {
                        selection[faceID] = true;
                        souvenir.Add(faceID);
                    }
                }
            }

            return souvenir;
        }

        /// <summary>
        /// This function assumes that the mesh is not quad and if all its edges are connected to 2 faces at least, it is solid
        /// </summary>
        /// <returns></returns>
        public bool IsSolid()
        {
            // The check passes when each edge borders at least two faces. A mesh with no edges
            // returns true.
            return CheckAdjacentEdges(2, true);
        }


        /// <summary>
        /// Compute a rhino mesh from the current quad mesh
        /// </summary>
        /// <param name="toClayMesh"></param>
        /// <returns></returns>
        public Mesh GetRhinoMesh(out int[] toClayMesh)
        {
            uint tag = GetTag();

            Mesh rhinoMesh = new Mesh();

            Point3f[] verts = new Point3f[Vertices.Length];

            for (int i = 0; i < Vertices.Length; i++)
            {
                verts[i] = Vertices[i].Location;
            }
            rhinoMesh.Vertices.AddVertices(verts);


            int faceIndex = 0;
            //Setup the toClayMesh vector depending on the type of clay mesh
            if (ClayType.HasFlag(ClayMeshType.NGons))
            {
                // An n-gon exports as n − 2 triangles. For example, a hexagon counts 4 slots,
                // while triangles and quads count one each.
                int totalFaces = 0;

                for (var i = 0; i < Faces.Length; i++)
                {

                    if (Faces[i].Vertices.Length < 5)
                    {
                        totalFaces++;
                    }
                    else
                    {
                        totalFaces += Faces[i].Vertices.Length - 2;
                    }
                }
                toClayMesh = new int[totalFaces];
            }
            else
                toClayMesh = new int[Faces.Length];


            for (int i = 0; i < Faces.Length; i++)
            {
                if (Faces[i].Vertices.Length == 4)
                {
                    var f = rhinoMesh.Faces.AddFace(Faces[i].Vertices[0], Faces[i].Vertices[1], Faces[i].Vertices[2], Faces[i].Vertices[3]);
                    toClayMesh[faceIndex++] = i;
                }
                else if (Faces[i].Vertices.Length == 3)
                {
                    var f = rhinoMesh.Faces.AddFace(Faces[i].Vertices[0], Faces[i].Vertices[1], Faces[i].Vertices[2]);
                    toClayMesh[faceIndex++] = i;
                }
                else
                {
                    var center = GetFaceCenter(i, tag);
                    // force is required here because GetFaceCenter has already set this face's tag
                    // to the current tag.
                    var normal = GetFaceNormal(i, tag, true);
                    Plane plane = new Plane(center, normal);


                    Point3f[] vertices = new Point3f[Faces[i].Vertices.Length];
                    for (var j = 0; j < Faces[i].Vertices.Length; j++)
                        vertices[j] = new Point3f(Vertices[Faces[i].Vertices[j]].Location.X, Vertices[Faces[i].Vertices[j]].Location.Y, Vertices[Faces[i].Vertices[j]].Location.Z);

                    // The polygon is triangulated in the plane through its centre and normal. The
                    // indices returned point into this face's own vertex list, so they are mapped
                    // back through Faces[i].Vertices.
                    PolygonTriangulation triangulation = new PolygonTriangulation(vertices, plane);
                    foreach (List<int> fc in triangulation.Triangulate())
                    {
                        // Pieces with any count other than 3 or 4 are not added and take no
                        // toClayMesh slot.
                        if (fc.Count == 3)
                        {
                            var f = rhinoMesh.Faces.AddFace(Faces[i].Vertices[fc[0]], Faces[i].Vertices[fc[1]], Faces[i].Vertices[fc[2]]);
                            toClayMesh[faceIndex++] = i;
                        }
                        else if (fc.Count == 4)
                        {
                            var f = rhinoMesh.Faces.AddFace(Faces[i].Vertices[fc[0]], Faces[i].Vertices[fc[1]], Faces[i].Vertices[fc[2]], Faces[i].Vertices[fc[3]]);
                            toClayMesh[faceIndex++] = i;
                        }

                    }
                }
            }
            rhinoMesh.Normals.ComputeNormals();
            return rhinoMesh;
        }

        /// <summary>
        /// Transforms the quadMesh using the transform matrix given
        /// </summary>
        /// <param name="transform"></param>
        public void Transform(Transform transform)
        {
            for (int i = 0; i < Vertices.Length; i++)
            {
                // Location is transformed in place, so this only reaches the stored vertex if
                // Vertex is a reference type or Location is a field. Normals and cached centres
                // are not updated here.
                Vertices[i].Location.Transform(transform);
            }
        }

        public void RemoveParent()
        {
            // A parent value of -1 is the marker for no parent on both edges and faces.
            for (int i = 0; i < _edges.Length; i++)
                _edges[i].Parent = -1;

            for (int i = 0; i < Faces.Length; i++)
            {
                Faces[i].Parent = -1;
            }
        }

        /// <summary>
        /// Given an edge id and a tag, returns of the currently visited edges who reside in the extremes of a given edge
        /// </summary>
        /// <param name="edgeId"></param>
        /// <param name="tag"></param>
        /// <returns></returns>
        internal List<int> GetEdgeNeighbourEdges(int edgeId, uint tag)
        {
            List<int> roots = new List<int>();
            BitArray selection = new BitArray(_edges.Length);

            // Both calls fill the shared selection, so an edge met at both ends is listed once.
            List<int> connectedEdges0 = this.VertexConnectedEdges_nt(this._edges[edgeId].I, tag, ref selection);
            List<int> connectedEdges1 = this.VertexConnectedEdges_nt(this._edges[edgeId].J, tag, ref selection);

            roots.AddRange(connectedEdges0);
            roots.AddRange(connectedEdges1);
            return roots;
        }


        /// <summary>
        /// Build a clay mesh from a basic mesh structure
        /// This function doesn't sort the face vertex index
        /// </summary>
        /// <param name="vertices"></param>
        /// <param name="faces"></param>
        protected void ClayFromBasicStructure(List<Point3d> vertices, List<List<int>> faces)
        {
            bool hasNGon = false, hasTri = false;


            // _vertices, _faces and _edges must already be allocated. The edge array needs room
            // for every distinct edge, since edgeIndex simply counts up.
            for (int i = 0; i < vertices.Count; i++)
                _vertices[i] = new Vertex(GeometryExtensions.ToPoint3f(vertices[i]));

            EdgeDirectory edgeDir = new EdgeDirectory();
            int edgeIndex = 0;

            for (int faceId = 0; faceId < faces.Count; faceId++)
            {
                _faces[faceId] = new Face();
                List<int> verts = faces[faceId];

                if (verts.Count == 3)
                    hasTri = true;
                if (verts.Count > 4)
                    hasNGon = true;

                for (int vertId = 0; vertId < verts.Count; vertId++)
                {
                    int i = verts[vertId];
                    // The modulo closes the loop, so the last vertex pairs with the first. For [4,
                    // 9, 2] the edges are 4–9, 9–2 and 2–4.
                    int j = verts[(vertId + 1) % verts.Count];

                    // The vertex pair is sorted so that an edge shared by two faces walked in
                    // opposite directions maps to one key.
                    if (i > j)
                    {
                        var t = i;
                        i = j;
                        j = t;
                    }

                    var searchKey = new EdgeDirectory.EdgeKey(i, j);

                    // The first face to use a vertex pair creates the edge. A later face on the
                    // same pair only links itself to the existing edge, so a shared edge gets two
                    // face entries.
                    if (!edgeDir.Directory.ContainsKey(searchKey))
                    {
                        Edge edge = new Edge(i, j);
                        edge.AddFaceIndex(faceId);
                        _faces[faceId].AddEdge(edgeIndex);

                        _vertices[i].AddEdge(edgeIndex);
                        _vertices[j].AddEdge(edgeIndex);

                        edgeDir.Directory.Add(searchKey, edgeIndex);
                        _edges[edgeIndex] = edge;
                        edgeIndex++;
                    }
                    else
                    {
                        EdgeDirectory.EdgeKey key = new EdgeDirectory.EdgeKey(i, j);
                        _faces[faceId].AddEdge(edgeDir.Directory[key]);
                        _edges[edgeDir.Directory[key]].AddFaceIndex(faceId);
                    }
                }

                // The face keeps the caller's vertex order as given, and its edge list follows
                // that same walk order.
                _faces[faceId].Vertices = faces[faceId].ToArray();
            }

            // NGons outranks RhinoMesh, so a mesh with both triangles and n-gons is typed NGons.
            if (hasNGon)
                ClayType = ClayMeshType.NGons;
            else if (hasTri)
                ClayType = ClayMeshType.RhinoMesh;
            else
                ClayType = ClayMeshType.AllQuads;

        }

        protected void ComputeVertexNormal(int vertexIndex, uint tag)
        {
            // The tag-free overload is used, so face tags stay free to cache face normals under
            // the given tag.
            List<int> conecFaces = VertexConnectedFaces(vertexIndex);

            Vector3f newNormal = new Vector3f(0, 0, 0);
            foreach (int fc in conecFaces)
            {
                Vector3f normal = GetFaceNormal(fc, tag);
                newNormal.X += normal.X;
                newNormal.Y += normal.Y;
                newNormal.Z += normal.Z;
            }

            // A vertex with no adjacent faces divides zero by zero here, and its normal becomes
            // NaN.
            int numberOfFaces = conecFaces.Count;

            newNormal.X /= numberOfFaces;
            newNormal.Y /= numberOfFaces;
            newNormal.Z /= numberOfFaces;
            newNormal.Unitize();

            _vertices[vertexIndex].Normal = newNormal;
        }

        /// <summary>
        /// This checks if all the edges are connected to an specific number of adjacent faces
        /// </summary>
        /// <param name="adjacentFaces"></param>
        /// <param name="equalOrHigher"></param>
        /// <returns></returns>
        protected bool CheckAdjacentEdges(uint adjacentFaces, bool equalOrHigher)
        {
            foreach (var edge in _edges)
            {
                if (equalOrHigher)
                {
                    if (edge.FacesAdj < adjacentFaces)
                        return false;
                }
                else if (edge.FacesAdj != adjacentFaces)
                    return false;
            }

            return true;
        }


        /// <summary>
        /// Computes the normal of an ngon face
        /// </summary>
        /// <param name="face"></param>
        protected Vector3f ComputeNgonNormal(Face face)
        {
            Vector3f newNormal = new Vector3f(0.0f, 0.0f, 0.0f);
            for (int i = 0; i < face.Vertices.Length; i++)
            {
                var vid0 = _vertices[face.Vertices[i]].Location;
                var vid1 = _vertices[face.Vertices[(i + 1) % face.Vertices.Length]].Location;
                // This is Newell's method: it sums edge-wise cross terms, giving the area-weighted
                // normal even for concave or non-planar faces. The vertex order decides which way
                // the normal points.
                newNormal.X = newNormal.X + ((vid0.Y - vid1.Y) * (vid0.Z + vid1.Z));
                newNormal.Y = newNormal.Y + ((vid0.Z - vid1.Z) * (vid0.X + vid1.X));
                newNormal.Z = newNormal.Z + ((vid0.X - vid1.X) * (vid0.Y + vid1.Y));
            }

            newNormal.Unitize();
            return newNormal;
        }

        /// <summary>
        /// Computes the normal of 3,4-sided mesh face
        /// </summary>
        /// <param name="face"></param>
        protected Vector3f ComputeFaceNormal(Face face)
        {
            var vid0 = face.Vertices[0];
            var vid1 = face.Vertices[1];
            // The last vertex is used so that one formula serves both triangles and quads. For a
            // quad it takes the corner at vertex 0, from edge 0→1 and edge 0→3.
            var vid2 = face.Vertices[face.Vertices.Length - 1];


            Vector3f V = new Vector3f(Vertices[vid1].Location.X - Vertices[vid0].Location.X, Vertices[vid1].Location.Y - Vertices[vid0].Location.Y, Vertices[vid1].Location.Z - Vertices[vid0].Location.Z);
            Vector3f W = new Vector3f(Vertices[vid2].Location.X - Vertices[vid0].Location.X, Vertices[vid2].Location.Y - Vertices[vid0].Location.Y, Vertices[vid2].Location.Z - Vertices[vid0].Location.Z);
            Vector3f normal = Vector3f.CrossProduct(V, W);
            // Unitize fails on a zero vector from degenerate corners. The result is ignored, so a
            // zero normal may be returned.
            normal.Unitize();

            return normal;
        }

        #region Private functions

        private void DeleteDuplicated(ref Mesh mesh)
        {
            mesh.Vertices.CombineIdentical(true, true);
            // Triangle pairs are merged into quads when the angle between them is within 15
            // degrees, using a ratio bound of 1.0.
            mesh.Faces.ConvertTrianglesToQuads(RhinoMath.ToRadians(15), 1.0);
            mesh.Compact();
        }
        #endregion

    }
}
