/*
 * Implements Catmull–Clark subdivision on a ClayooSurface, keeping an untouched source surface and
 * a current surface at SmoothingLevel. Each Subdivide call builds face points, edge points and
 * moved vertex points from the current surface and assembles a new quad surface from them. It then
 * remaps the bookkeeping: the base face each new face descends from, the current edges that trace
 * each base edge, and which edges are creases. Boundary and crease edges stay sharp, and vertices
 * where two sharp edges meet follow them. Lowering the level or changing the source restarts from
 * a deep copy of the source and subdivides up again, and above 10000 vertices or traced edges the
 * work is split across tasks.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Clayoo.Kernel.Geometry.BaseGeometry;
using LocalizationGlobal.Localization;
using Rhino;
using Point3d = Rhino.Geometry.Point3d;

namespace Clayoo.Kernel.SubD.Geometry
{
    using ClayooSurface = Clayoo.Kernel.Geometry.BaseGeometry.ClayooSurface; // the older kernel declares its own ClayooSurface in Clayoo.Kernel
    /// <summary>
    /// The two surface fields are marked NonSerialized, so after deserialization both are null
    /// until a surface is assigned or rebuilt.
    /// </summary>
    [Serializable]
    internal class CatmullClark : IDisposable
    {
        /// <summary>
        /// Crease edge indices of the source surface at level 0, used to restore _mCreaseEdges
        /// whenever the subdivision is rebuilt from the source.
        /// </summary>
        private readonly List<int> _mBasicCreaseEdges;

        /// <summary>
        /// Set of current-level edge indices, with key equal to value, that lie along edges of the
        /// base surface; at level 0 it holds every edge.
        /// </summary>
        private SortedList<int, int> _mBasicEdges;

        /// <summary>
        /// Level-0 source surface; every rebuild starts from a deep copy of it, and subdivision
        /// never writes to it.
        /// </summary>
        [NonSerialized] private ClayooSurface _mClayooSurface;

        /// <summary>
        /// Keyed 0..Count-1; each array lists edge indices that are rewritten to their child edges
        /// after each subdivision.
        /// </summary>
        private SortedDictionary<int, int[]> _mCreaseEdgeDictionary;

        /// <summary>
        /// Crease edges of the current level; Subdivide treats these and single-face edges as
        /// sharp.
        /// </summary>
        private List<int> _mCreaseEdges;

        /// <summary>
        /// Vertices touched by sharp edges during a Subdivide pass; it is cleared once the crease
        /// edges are remapped.
        /// </summary>
        private readonly List<int> _mCreaseVertex;

        /// <summary>
        /// The surface at the current SmoothingLevel; each Subdivide replaces it with a newly built
        /// surface.
        /// </summary>
        [NonSerialized] private ClayooSurface _mCurrentSurface;

        /// <summary>
        /// Maps each base edge index to the current-level edges lying along it; the list doubles at
        /// each level.
        /// </summary>
        private SortedDictionary<int, List<int>> _mEdgeDictionary;

        /// <summary>
        /// Maps each current face index to the index of the base face it descends from; empty at
        /// level 0.
        /// </summary>
        private SortedDictionary<int, int> _mFaceDictionary;

        /// <summary>
        /// Number of task slices used by the parallel paths, set to the processor count.
        /// </summary>
        private readonly int _numThreads;

        /// <summary>
        /// Leaves every field at its default: the surfaces and collections stay null and
        /// _numThreads is 0.
        /// </summary>
        public CatmullClark()
        {
        }

        public CatmullClark(ref ClayooSurface mesh)
        {
            try
            {
                // Keeps the caller's surface by reference as the source; only the deep copy below
                // is ever subdivided.
                _mClayooSurface = mesh;

                _mCurrentSurface = _mClayooSurface.DeepCopy();

                _mFaceDictionary = new SortedDictionary<int, int>();

                _mCreaseEdgeDictionary = new SortedDictionary<int, int[]>();

                _mEdgeDictionary = new SortedDictionary<int, List<int>>();

                _mBasicEdges = new SortedList<int, int>();

                _mCreaseEdges = new List<int>(mesh.Edges.CreaseEdges);

                _mCreaseVertex = new List<int>();

                // Holds a copy of the caller's crease list, so clearing it in Dispose leaves the
                // caller's list intact.
                _mBasicCreaseEdges = new List<int>(mesh.Edges.CreaseEdges ?? new List<int>());

                _numThreads = Environment.ProcessorCount;
            }
            catch (Exception e)
            {
                // Any failure is rethrown with a localized prefix followed by the original
                // message.
                throw new Exception(Localize.sCatmullClark__ + e.Message);
            }
        }

        /// <summary>
        /// Copy constructor: the collections are new containers, but both surfaces are shared, and
        /// the List&lt;int&gt; and int[] values inside the dictionaries are the same objects in
        /// both instances.
        /// </summary>
        public CatmullClark(CatmullClark mesh)
        {
            try
            {
                _mBasicCreaseEdges = new List<int>(mesh._mBasicCreaseEdges);

                _mBasicEdges = new SortedList<int, int>(mesh._mBasicEdges);

                _mClayooSurface = mesh._mClayooSurface;

                _mCreaseEdgeDictionary = new SortedDictionary<int, int[]>(mesh._mCreaseEdgeDictionary);

                _mCreaseEdges = new List<int>(mesh._mCreaseEdges);

                _mCreaseVertex = new List<int>(mesh._mCreaseVertex);

                _mCurrentSurface = mesh._mCurrentSurface;

                _mFaceDictionary = new SortedDictionary<int, int>(mesh._mFaceDictionary);

                _mEdgeDictionary = new SortedDictionary<int, List<int>>(mesh._mEdgeDictionary);

                _numThreads = mesh._numThreads;

                SmoothingLevel = mesh.SmoothingLevel;
            }
            catch (Exception e)
            {
                throw new Exception(Localize.sCatmullClark__ + e.Message);
            }
        }

        /// <summary>
        /// Disposes only the current surface; the source surface is left to whoever owns it.
        /// </summary>
        public void Dispose()
        {
            _mCurrentSurface?.Dispose();

            _mCreaseEdges?.Clear();

            _mCreaseVertex?.Clear();

            _mBasicCreaseEdges?.Clear();

            _mFaceDictionary?.Clear();

            _mCreaseEdgeDictionary?.Clear();

            _mEdgeDictionary?.Clear();

            _mBasicEdges?.Clear();
        }

        /// <summary>
        ///     Promote current mesh a level of subdivision
        /// </summary>
        public void Subdivide()
        {
            // Points is a one-element jagged array because anonymous-type properties are read-only
            // and cannot be passed by ref, while the array element can.
            var newMesh = new
            {
                Points = new Point3d[1][], FP = new Point3d[_mCurrentSurface.Faces.Count],
                EP = new Dictionary<int, Point3d>(), CreaseDictionary1 = new Dictionary<int, int>()
            };

            // Face points are the face centers, indexed like the faces of the current surface.
            for (var i = 0; i < _mCurrentSurface.Faces.Count; i++) newMesh.FP[i] = _mCurrentSurface.Faces[i].Center;


            // At level 0 the edge map is rebuilt as the identity, each base edge tracing only
            // itself.
            if (SmoothingLevel == 0) _mEdgeDictionary.Clear();

            for (var i = 0; i < _mCurrentSurface.Edges.Count; i++)
            {
                var currentEdge = _mCurrentSurface.Edges[i];

                var newPoint = new Point3d(0, 0, 0);

                // The level-0 branch also seeds the edge map and _mBasicEdges, and promotes
                // boundary edges to crease edges.
                if (SmoothingLevel == 0)
                {
                    _mEdgeDictionary.Add(i, new List<int> {i});

                    if (!_mBasicEdges.ContainsKey(i)) _mBasicEdges.Add(i, i);

                    var faces = _mCurrentSurface.Faces.EdgeFaces[i];

                    // Boundary or crease edge: the edge point is the plain midpoint, and both end
                    // vertices get one more sharp-edge count in CreaseDictionary1.
                    if (faces.Count == 1 || _mCreaseEdges.Contains(i))
                    {
                        newPoint = (_mCurrentSurface.Vertices[currentEdge.StartVertex].MPoint +
                                    _mCurrentSurface.Vertices[currentEdge.EndVertex].MPoint)/2;

                        // Recording boundary edges as creases sends them into dict3, so their
                        // children stay in _mCreaseEdges at later levels.
                        if (faces.Count() == 1)
                            if (!_mCreaseEdges.Contains(i)) _mCreaseEdges.Add(i);

                        if (!_mCreaseVertex.Contains(currentEdge.StartVertex)) _mCreaseVertex.Add(currentEdge.StartVertex);

                        if (newMesh.CreaseDictionary1.ContainsKey(currentEdge.StartVertex))
                            newMesh.CreaseDictionary1[currentEdge.StartVertex]++;
                        else
                            newMesh.CreaseDictionary1.Add(currentEdge.StartVertex, 1);

                        if (!_mCreaseVertex.Contains(currentEdge.EndVertex)) _mCreaseVertex.Add(currentEdge.EndVertex);

                        if (newMesh.CreaseDictionary1.ContainsKey(currentEdge.EndVertex))
                            newMesh.CreaseDictionary1[currentEdge.EndVertex]++;
                        else
                            newMesh.CreaseDictionary1.Add(currentEdge.EndVertex, 1);
                    }
                    else
                    {
                        // An edge with no faces keeps the zero point; with more than two faces
                        // only the first two are averaged.
                        if (faces.Count > 0)
                        {
                            var fp1 = newMesh.FP[faces[0]];
                            var fp2 = newMesh.FP[faces[1]];

                            var vi = _mCurrentSurface.Vertices[currentEdge.StartVertex].MPoint;
                            var vj = _mCurrentSurface.Vertices[currentEdge.EndVertex].MPoint;

                            // Smooth edge point: the average of the two adjacent face points and
                            // the two end vertices.
                            newPoint = (fp1 + fp2 + vi + vj)/4;
                        }
                    }
                }
                else
                {
                    var faces = _mCurrentSurface.Faces.EdgeFaces[i];

                    if (_mCreaseEdges.Contains(i) || faces.Count == 1)
                    {
                        newPoint = (_mCurrentSurface.Vertices[currentEdge.StartVertex].MPoint +
                                    _mCurrentSurface.Vertices[currentEdge.EndVertex].MPoint)/2;

                        if (!_mCreaseVertex.Contains(currentEdge.StartVertex)) _mCreaseVertex.Add(currentEdge.StartVertex);

                        if (newMesh.CreaseDictionary1.ContainsKey(currentEdge.StartVertex))
                            newMesh.CreaseDictionary1[currentEdge.StartVertex]++;
                        else
                            newMesh.CreaseDictionary1.Add(currentEdge.StartVertex, 1);

                        if (!_mCreaseVertex.Contains(currentEdge.EndVertex)) _mCreaseVertex.Add(currentEdge.EndVertex);

                        if (newMesh.CreaseDictionary1.ContainsKey(currentEdge.EndVertex))
                            newMesh.CreaseDictionary1[currentEdge.EndVertex]++;
                        else
                            newMesh.CreaseDictionary1.Add(currentEdge.EndVertex, 1);
                    }
                    else
                    {
                        var fp1 = newMesh.FP[faces[0]];
                        var fp2 = newMesh.FP[faces[1]];

                        var vi = _mCurrentSurface.Vertices[currentEdge.StartVertex].MPoint;
                        var vj = _mCurrentSurface.Vertices[currentEdge.EndVertex].MPoint;

                        newPoint = (fp1 + fp2 + vi + vj)/4;
                    }
                }

                // EP is filled with keys 0..E-1 in order, so its values line up with the edge
                // points' new vertex indices.
                newMesh.EP.Add(i, newPoint);
            }

            var vertexCount = _mCurrentSurface.Vertices.Count;

            newMesh.Points[0] = new Point3d[vertexCount];

            // Above 10000 vertices each task gets vertexCount / _numThreads vertices and the last
            // takes the remainder; with 10007 vertices and 4 threads the slices start at 0, 2501,
            // 5002 and 7503, the last ending at 10007.
            if (vertexCount > 10000)
            {
                var tasks = new List<Task>();

                var verticesPerThread = vertexCount/_numThreads;
                for (var t = 0; t < _numThreads; t++)
                {
                    var threadStart = t*verticesPerThread;

                    int threadEnd;

                    if (t == _numThreads - 1) threadEnd = vertexCount;
                    else threadEnd = verticesPerThread*(t + 1);

                    tasks.Add(new Task(delegate
                    {
                        calculateVertices(newMesh.FP, newMesh.EP, newMesh.CreaseDictionary1, ref newMesh.Points[0],
                            threadStart, threadEnd);
                    }));
                    tasks.Last().Start();
                }
                Task.WaitAll(tasks.ToArray());
            }
            else
            {
                for (var i = 0; i < vertexCount; i++)
                {
                    var v = _mCurrentSurface.Vertices[i].MPoint;

                    // Vertices touching no sharp edge, or exactly one, use the smooth rule.
                    if ((newMesh.CreaseDictionary1.ContainsKey(i) && newMesh.CreaseDictionary1[i] == 1) ||
                        !newMesh.CreaseDictionary1.ContainsKey(i))
                    {
                        var f = new Point3d(0, 0, 0);
                        var n = 0;

                        foreach (var cv in _mCurrentSurface.Vertices.VertexFaces[i])
                        {
                            f += newMesh.FP[cv];
                            n++;
                        }

                        // f is the average of the face points of the faces around the vertex.
                        f /= n;

                        var r = new Point3d(0, 0, 0);
                        var m = 0;
                        foreach (var connectedVertex in _mCurrentSurface.Vertices.ConnectedVertexs[i])
                        {
                            var currEdge = _mCurrentSurface.Edges.FindEdgeIndex(i, connectedVertex);

                            // r averages the midpoints of the edges around the vertex, and m
                            // counts those edges, the valence.
                            r += _mCurrentSurface.Edges.GetEdgeMidpoint(currEdge);
                            m++;
                        }

                        r /= m;

                        // Smooth rule (F + 2R + (m - 3)V) / m: for valence 4 this is (f + 2r + v)
                        // / 4; for valence 3 the vertex itself gets weight 0.
                        var newPos = (f + 2*r + (m - 3)*v)/m;

                        newMesh.Points[0][i] = newPos;
                    }
                    else
                    {
                        if (newMesh.CreaseDictionary1.ContainsKey(i))
                            if (newMesh.CreaseDictionary1[i] == 2)
                            {
                                var f = new Point3d(0, 0, 0);
                                var n = 0;

                                foreach (var connectedVertex in _mCurrentSurface.Vertices.ConnectedVertexs[i])
                                {
                                    var currEdgeI = _mCurrentSurface.Edges.FindEdgeIndex(i, connectedVertex);
                                    if (_mCreaseEdges.Contains(currEdgeI))
                                    {
                                        f += newMesh.EP[currEdgeI];
                                        n++;
                                    }
                                }

                                f += v;

                                // With two crease edges this gives (e1 + e2 + v) / 3.
                                var newPos = f/(n + 1);

                                newMesh.Points[0][i] = newPos;

                                continue;
                            }


                        // Three or more sharp edges meet here, so the vertex stays where it is, as
                        // a corner.
                        newMesh.Points[0][i] = v;
                    }
                }
            }

            // dict1 maps new faces to base faces; dict3 and dict4 hold, per old crease or traced
            // edge, the triple [start vertex, edge point, end vertex] in new-surface indices.
            var dict1 = new SortedDictionary<int, int>();

            var dict2 = new Dictionary<int, List<int>>();
            var dict3 = new Dictionary<int, List<int>>();
            var dict4 = new Dictionary<int, List<int>>();

            var newSurface = new ClayooSurface();

            // New vertex order is vertex points, then face points, then edge points; vertex points
            // keep their old indices.
            newSurface.Vertices.AddPoints(newMesh.Points[0].ToList());
            newSurface.Vertices.AddPoints(newMesh.FP.ToList());
            newSurface.Vertices.AddPoints(newMesh.EP.Values.ToList());

            // edgeIndex is the vertex-point count V, so face point i sits at edgeIndex + i and
            // edge point e at offset + e; a cube (8 vertices, 6 faces, 12 edges) gives vertex
            // points 0–7, face points 8–13 and edge points 14–25.
            var edgeIndex = newMesh.Points[0].Count();
            var faceIndex = newMesh.FP.Count();
            var offset = edgeIndex + faceIndex;

            for (var i = 0; i < _mCurrentSurface.Faces.Count; i++)
            {
                var currentFace = _mCurrentSurface.Faces[i];

                var edges = currentFace.Vertices;
                var fes = currentFace.MEdges;

                var currFaceIndex = 0;
                // Taking the parent's base face index, when there is one, keeps each new face
                // pointing at its level-0 ancestor rather than at its direct parent.
                if (_mFaceDictionary.ContainsKey(i)) currFaceIndex = _mFaceDictionary[i];
                else currFaceIndex = i;


                // Each face of k vertices yields k quads: [vertex j, edge point of the edge
                // leaving j, face point, edge point of the edge entering j].
                for (var j = 0; j < edges.Count; j++)
                {
                    var face = new List<int>();

                    int e;
                    if (j == 0)
                    {
                        e = _mCurrentSurface.Edges.FindEdgeIndex(edges[j], edges[j + 1]);
                        face.Add(edges[j]);
                        face.Add(offset + e);
                        face.Add(edgeIndex + i);
                        // For vertex 0 the face's last edge in MEdges serves as the entering edge.
                        face.Add(offset + fes.Last());
                    }
                    else if (j == edges.Count - 1)
                    {
                        face.Add(edges[j]);
                        face.Add(offset + _mCurrentSurface.Edges.FindEdgeIndex(edges[j], edges[0]));
                        face.Add(edgeIndex + i);
                        face.Add(offset + _mCurrentSurface.Edges.FindEdgeIndex(edges[j - 1], edges[j]));
                        e = _mCurrentSurface.Edges.FindEdgeIndex(edges[j], edges[0]);
                    }
                    else
                    {
                        e = _mCurrentSurface.Edges.FindEdgeIndex(edges[j], edges[j + 1]);
                        face.Add(edges[j]);
                        face.Add(offset + e);
                        face.Add(edgeIndex + i);
                        face.Add(offset + _mCurrentSurface.Edges.FindEdgeIndex(edges[j - 1], edges[j]));
                    }

                    // e is -1 when no edge joins the two vertices, and then no triple is recorded.
                    if (e != -1)
                    {
                        // Each old edge is recorded once, although the two faces sharing it both
                        // reach this code.
                        if (_mCreaseEdges != null)
                            if (_mCreaseEdges.Contains(e) && !dict3.ContainsKey(e))
                                dict3.Add(e, j == edges.Count - 1
                                    ? new List<int> {edges[j], offset + e, edges[0]}
                                    : new List<int> {edges[j], offset + e, edges[j + 1]});

                        if (_mBasicEdges.ContainsKey(e))
                        {
                            if (!dict4.ContainsKey(e))
                                dict4.Add(e, j == edges.Count - 1
                                    ? new List<int> {edges[j], offset + e, edges[0]}
                                    : new List<int> {edges[j], offset + e, edges[j + 1]});
                        }
                    }

                    // AddFaceByVertices returns the new face index, which keys dict1.
                    var fi = newSurface.Faces.AddFaceByVertices(face);

                    dict1.Add(fi, currFaceIndex);
                }
            }

            // The new surface must be in place before the remapping below, because it looks child
            // edges up in the new surface.
            _mCurrentSurface = newSurface;

            // Above 10000 traced edges, both the dict4 triples and the _mEdgeDictionary keys are
            // split into per-task slices.
            if (dict4.Count > 10000)
            {
                var tasks = new List<Task>();

                var mEDiv = dict4.Count/_numThreads;

                var edDic = _mEdgeDictionary.Count/_numThreads;

                // _mBasicEdges is emptied here and refilled from the bag once the tasks finish.
                _mBasicEdges = new SortedList<int, int>
                {
                    Capacity = dict4.Count*2
                };

                // One-element arrays let the task delegates pass these collections by ref, which a
                // captured local cannot be.
                var basicEdgeBags = new[] {new ConcurrentBag<int>(_mBasicEdges.Values)};
                var edgeDictionaries = new[] {new ConcurrentDictionary<int, List<int>>(dict4)};

                for (var t = 0; t < _numThreads; t++)
                {
                    var threadStart = t*mEDiv;

                    var edgeStart = t*edDic;

                    int threadEnd;

                    int edgeEnd;

                    if (t == _numThreads - 1)
                    {
                        threadEnd = edgeDictionaries[0].Count;
                        edgeEnd = _mEdgeDictionary.Count;
                    }
                    else
                    {
                        threadEnd = mEDiv*(t + 1);

                        edgeEnd = edDic*(t + 1);
                    }

                    tasks.Add(new Task(delegate
                    {
                        if (basicEdgeBags[0] != null)
                            calculateDictionaries(ref edgeDictionaries[0], ref basicEdgeBags[0], threadStart,
                                threadEnd, edgeStart, edgeEnd);
                    }));
                    tasks.Last().Start();
                }
                Task.WaitAll(tasks.ToArray());

                // Sorting first means each Add appends in key order to the array-backed
                // SortedList.
                var l1 = basicEdgeBags[0].ToList();
                l1.Sort();

                foreach (var item in l1)
                    _mBasicEdges.Add(item, item);
                // The crease remapping runs after the tasks, on this thread.
                calculateDictionaries(ref dict2, ref dict3);
            }
            else
            {
                calculateDictionaries(ref dict4);
                calculateDictionaries(ref dict2, ref dict3);
            }

            // SmoothingLevel is raised only after every map describes the new surface.
            _mFaceDictionary = dict1;

            SmoothingLevel++;
        }

        /// <summary>
        /// Turns each crease triple into its two child edges, from start vertex to edge point and
        /// from edge point to end vertex, and makes them the new _mCreaseEdges.
        /// </summary>
        private void calculateDictionaries(
            ref Dictionary<int, List<int>> mEdgeDictionary, ref Dictionary<int, List<int>> creaseDictionary)
        {
            var cA = new List<int>();
            foreach (var item in creaseDictionary)
            {
                // With a triple [2, 27, 6], the new crease edges are the edges (2, 27) and (27,
                // 6).
                var l1 = _mCurrentSurface.Edges.FindEdgeIndex(item.Value[0], item.Value[1]);
                var l2 = _mCurrentSurface.Edges.FindEdgeIndex(item.Value[1], item.Value[2]);
                cA.Add(l1);
                cA.Add(l2);
            }

            _mCreaseVertex.Clear();

            _mCreaseEdges = new List<int>(cA);

            // Keys are read as 0..Count-1, and each listed edge is looked up in the given
            // dictionary and replaced by the two child edges of its triple.
            for (var k = 0; k < _mCreaseEdgeDictionary.Count; k++)
            {
                var value = new List<int>();
                foreach (var edge in _mCreaseEdgeDictionary[k])
                {
                    var s = mEdgeDictionary[edge];

                    var s1 = _mCurrentSurface.Edges.FindEdgeIndex(s[0], s[1]);
                    var s2 = _mCurrentSurface.Edges.FindEdgeIndex(s[1], s[2]);

                    value.Add(s1);
                    value.Add(s2);
                }
                _mCreaseEdgeDictionary[k] = value.ToArray();
            }
        }

        /// <summary>
        /// Rebuilds _mBasicEdges from the child edges of every traced edge, then replaces each base
        /// edge's list with its children.
        /// </summary>
        private void calculateDictionaries(ref Dictionary<int, List<int>> dict4)
        {
            var edges2 = new SortedList<int, int>();
            foreach (var item in dict4)
            {
                var l1 = _mCurrentSurface.Edges.FindEdgeIndex(item.Value[0], item.Value[1]);
                var l2 = _mCurrentSurface.Edges.FindEdgeIndex(item.Value[1], item.Value[2]);

                // Child edges that cannot be found (-1) are left out of _mBasicEdges.
                if (l1 != -1) edges2.Add(l1, l1);
                if (l2 != -1) edges2.Add(l2, l2);
            }

            _mBasicEdges = new SortedList<int, int>(edges2);

            // Base edge 3 maps to [3] at level 0, to two edges after one pass and to four after
            // two; dict4[edge] works because every listed edge was in _mBasicEdges, which is where
            // dict4's keys come from.
            for (var k = 0; k < _mEdgeDictionary.Count; k++)
            {
                var currV = new List<int>();
                foreach (var edge in _mEdgeDictionary[k])
                {
                    var s = dict4[edge];

                    var l1 = _mCurrentSurface.Edges.FindEdgeIndex(s[0], s[1]);
                    var l2 = _mCurrentSurface.Edges.FindEdgeIndex(s[1], s[2]);
                    currV.Add(l1);
                    currV.Add(l2);
                }
                _mEdgeDictionary[k] = currV;
            }
        }

        /// <summary>
        /// Parallel form of the method above: it handles dict4 keys from varV1 up to edIndex and
        /// _mEdgeDictionary keys from varV2 up to edDic2, adding found child edges to the shared
        /// bag.
        /// </summary>
        private void calculateDictionaries(
            ref ConcurrentDictionary<int, List<int>> dict4, ref ConcurrentBag<int> edges2, int varV1, int edIndex,
            int varV2, int edDic2)
        {
            var keys = dict4.Keys.ToList();
            for (var i = varV1; i < edIndex; i++)
            {
                var s = dict4[keys[i]];

                // A null triple ends this slice at once.
                if (s == null) return;

                var l1 = _mCurrentSurface.Edges.FindEdgeIndex(s[0], s[1]);
                var l2 = _mCurrentSurface.Edges.FindEdgeIndex(s[1], s[2]);

                if (l1 != -1) edges2.Add(l1);
                if (l2 != -1) edges2.Add(l2);
            }

            for (var k = varV2; k < edDic2; k++)
            {
                var currV = new List<int>();
                foreach (var edge in _mEdgeDictionary[k])
                {
                    var s = dict4[edge];

                    var l1 = _mCurrentSurface.Edges.FindEdgeIndex(s[0], s[1]);
                    var l2 = _mCurrentSurface.Edges.FindEdgeIndex(s[1], s[2]);
                    currV.Add(l1);
                    currV.Add(l2);
                }
                _mEdgeDictionary[k] = currV;
            }
        }

        /// <summary>
        /// Applies the same vertex rules as the sequential loop in Subdivide to indices iS up to
        /// endIndex, so each task writes only its own slice of points.
        /// </summary>
        private void calculateVertices(IList<Point3d> fps, IReadOnlyDictionary<int, Point3d> eps, Dictionary<int, int> crVs,
            ref Point3d[] points, int iS, int endIndex)
        {
            // With no edge points or sharp-edge counts, nothing is written and the slice keeps
            // default points.
            if (eps == null) return;
            if (crVs == null) return;

            for (var i = iS; i < endIndex; i++)
            {
                var v = _mCurrentSurface.Vertices[i].MPoint;

                if ((crVs.ContainsKey(i) && crVs[i] == 1) || !crVs.ContainsKey(i))
                {
                    var f = new Point3d(0, 0, 0);
                    var n = 0;

                    foreach (var cv in _mCurrentSurface.Vertices.VertexFaces[i])
                    {
                        f += fps[cv];
                        n = n + 1;
                    }
                    f /= n;

                    var r = new Point3d(0, 0, 0);
                    var m = 0;
                    foreach (var connectedVertex in _mCurrentSurface.Vertices.ConnectedVertexs[i])
                    {
                        var currEdge = _mCurrentSurface.Edges.FindEdgeIndex(i, connectedVertex);

                        r += _mCurrentSurface.Edges.GetEdgeMidpoint(currEdge);
                        m++;
                    }

                    r /= m;

                    var newPos = (f + 2*r + (m - 3)*v)/m;

                    points[i] = newPos;
                }
                else
                {
                    if (crVs.ContainsKey(i))
                        if (crVs[i] == 2)
                        {
                            var f = new Point3d(0, 0, 0);
                            var n = 0;

                            foreach (var connectedVertex in _mCurrentSurface.Vertices.ConnectedVertexs[i])
                            {
                                var currEdgeI = _mCurrentSurface.Edges.FindEdgeIndex(i, connectedVertex);
                                if (_mCreaseEdges.Contains(currEdgeI))
                                {
                                    f += eps[currEdgeI];
                                    n++;
                                }
                            }

                            f += v;

                            var newPos = f/(n + 1);

                            points[i] = newPos;

                            continue;
                        }

                    points[i] = v;
                }
            }
        }


        /// <summary>
        ///     Lowers the subdivision by one level, rebuilding it from the base surface
        /// </summary>
        public void ResetSmoothing()
        {
            // From level 1, lowering is simply restoring the source copy and the level-0 crease
            // list.
            if (SmoothingLevel == 1)
            {
                SmoothingLevel = 0;
                _mFaceDictionary = new SortedDictionary<int, int>();
                _mEdgeDictionary = new SortedDictionary<int, List<int>>();
                _mBasicEdges = new SortedList<int, int>();
                _mCreaseEdgeDictionary = new SortedDictionary<int, int[]>();
                _mCreaseEdges = new List<int>(_mBasicCreaseEdges);
                _mCreaseVertex.Clear();
                _mCurrentSurface = _mClayooSurface.DeepCopy();
            }
            else if (SmoothingLevel > 0)
            {
                // Higher levels are reached by rebuilding from the source and subdividing one
                // level fewer.
                var l = SmoothingLevel - 1;
                SmoothingLevel = 0;
                _mBasicEdges = new SortedList<int, int>();
                _mFaceDictionary = new SortedDictionary<int, int>();
                _mEdgeDictionary = new SortedDictionary<int, List<int>>();
                _mCreaseEdgeDictionary = new SortedDictionary<int, int[]>();
                _mCreaseEdges = new List<int>(_mBasicCreaseEdges);
                _mCreaseVertex.Clear();
                _mCurrentSurface = _mClayooSurface.DeepCopy();
                SubdivideRepeatedly(l);
            }
            else RhinoApp.WriteLine(Localize.sYour_level_is_0__);
        }

        /// <summary>
        /// A level of zero or less does nothing.
        /// </summary>
        public void SubdivideRepeatedly(int level)
        {
            for (var i = 0; i < level; i++)
                Subdivide();
        }

        /// <summary>
        /// The clone never keeps the source surface, and keeps a deep copy of the current surface
        /// only when newSurface is true.
        /// </summary>
        public CatmullClark Clone(bool newSurface = false)
        {
            var newObject = new CatmullClark(this);
            newObject._mClayooSurface = null;
            newObject._mCurrentSurface = !newSurface ? null : _mCurrentSurface.DeepCopy();
            return newObject;
        }

        /// <summary>
        /// Rebuilds at the same level from the stored source, rereading its crease edges; returns
        /// false if any subdivision throws.
        /// </summary>
        public bool ReplaceSurface()
        {
            var level = SmoothingLevel;

            SmoothingLevel = 0;

            _mCurrentSurface = _mClayooSurface.DeepCopy();

            _mFaceDictionary.Clear();

            _mCreaseEdgeDictionary.Clear();

            _mCreaseEdges = new List<int>(_mClayooSurface.Edges.CreaseEdges);

            _mBasicCreaseEdges.Clear();
            _mBasicCreaseEdges.AddRange(_mCreaseEdges);


            _mEdgeDictionary.Clear();

            try
            {
                SubdivideRepeatedly(level);
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Takes cs by reference as the new source and rebuilds to the previous level; unlike the
        /// other overload, exceptions are not caught.
        /// </summary>
        public void ReplaceSurface(ClayooSurface cs)
        {
            var level = SmoothingLevel;

            SmoothingLevel = 0;

            _mClayooSurface = cs;

            _mCurrentSurface = _mClayooSurface.DeepCopy();

            _mFaceDictionary.Clear();

            _mCreaseEdgeDictionary.Clear();

            _mBasicEdges = new SortedList<int, int>();

            _mCreaseEdges = new List<int>(_mClayooSurface.Edges.CreaseEdges);

            _mBasicCreaseEdges.Clear();
            _mBasicCreaseEdges.AddRange(_mCreaseEdges);


            _mEdgeDictionary.Clear();

            SubdivideRepeatedly(level);
        }

        /// <summary>
        /// Raising the level subdivides only the difference; lowering rebuilds from the source up
        /// to newLevel; an equal level changes nothing.
        /// </summary>
        internal void SetSmoothingLevel(int newLevel)
        {
            try
            {
                if (newLevel > SmoothingLevel)
                {
                    var l = newLevel - SmoothingLevel;

                    SubdivideRepeatedly(l);

                    return;
                }

                if (newLevel < SmoothingLevel)
                {
                    var l = newLevel;

                    SmoothingLevel = 0;
                    _mFaceDictionary.Clear();
                    _mEdgeDictionary.Clear();
                    _mBasicEdges.Clear();
                    _mCreaseEdgeDictionary.Clear();
                    _mCreaseEdges = new List<int>(_mBasicCreaseEdges);
                    _mCreaseVertex.Clear();
                    _mCurrentSurface = _mClayooSurface.DeepCopy();
                    SubdivideRepeatedly(l);
                }
            }
            catch (Exception e)
            {
                throw new Exception(Localize.sCc + e.Message);
            }
        }

        /// <summary>
        /// Moves vertices of the current surface only; a later Subdivide starts from these
        /// positions, while any rebuild from the source discards them.
        /// </summary>
        public void ApplyVertexPositions(Dictionary<int, Point3d> newPositions)
        {
            try
            {
                foreach (var p in newPositions)
                    _mCurrentSurface.Vertices[p.Key].MPoint = p.Value;
            }
            catch (Exception e)
            {
                throw new Exception(Localize.sMeshInformation_CalculateNewPositions + e.Message.ToString(CultureInfo.InvariantCulture));
            }
        }

        internal int GetFaceCount()
        {
            if (_mCurrentSurface == null) return 0;
            return _mCurrentSurface.Faces.Count;
        }

        /// <summary>
        /// Stores a deep copy as the new source; the current surface is unchanged until the next
        /// rebuild.
        /// </summary>
        internal void AssignSourceSurface(ref ClayooSurface surface)
        {
            _mClayooSurface = surface.DeepCopy();
        }

        /// <summary>
        /// Subdivides a deep copy of surface to the given level with a temporary instance; fd1 maps
        /// each returned face to its base face.
        /// </summary>
        public static ClayooSurface SubdivideSurface(ClayooSurface surface, int level,
            out SortedDictionary<int, int> fd1)
        {
            var tM = new CatmullClark(ref surface);

            tM.SubdivideRepeatedly(level);

            fd1 = tM.FaceDictionary;

            return tM._mCurrentSurface;
        }

        /// <summary>
        /// Also returns ed1, mapping each base edge to the returned surface's edges along it.
        /// </summary>
        public static ClayooSurface SubdivideSurface(ClayooSurface surface, int level,
            out SortedDictionary<int, int> fd1, out SortedDictionary<int, List<int>> ed1)
        {
            var tM = new CatmullClark(ref surface);

            tM.SubdivideRepeatedly(level);

            fd1 = tM.FaceDictionary;

            ed1 = tM.EdgeDictionary;

            return tM._mCurrentSurface;
        }

        internal int SmoothingLevel { get; private set; }

        public SortedDictionary<int, int> FaceDictionary
        {
            get { return _mFaceDictionary; }
        }

        public SortedDictionary<int, List<int>> EdgeDictionary
        {
            get { return _mEdgeDictionary; }
        }

        public ClayooSurface GetCurrentSurface()
        {
            return _mCurrentSurface;
        }
    }
}
