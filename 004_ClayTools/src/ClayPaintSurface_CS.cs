/*
 * Supports a clay sculpting mesh stored as flat arrays: each face takes four int slots of vertex
 * indices, with a negative fourth slot marking a triangle, and vertex positions are packed as x,
 * y, z floats. MeshPointSnapper gathers the vertices close to a probe point: it asks the shared
 * ModelContext's page store for candidate faces, then tests each of their vertices for distance.
 * EdgeTopologyBuilder turns the faces and a per-vertex face index (start and count pairs into a
 * flat face list) into numbered edges, per-edge use counts and endpoint pairs. MeshGeometryCache
 * holds per-face normals, boxes, centers and a triangle list, and AllocateFaceBuffers must run
 * before ComputeFaceGeometry, BuildTriangleIndices or CollectUniqueFaces touch those buffers. Tags
 * that grow with each query replace the clearing of mark arrays.
 */
namespace ClayTools
{
    

/// <summary>
/// Holds the state for a nearby-vertex query against the ModelContext: the probe point (Unset until
/// SetProbePoint is called), a maximum distance of 50, offset, depth and direction values, and the
/// vertex indices from the last FindFacesNear call. tagCounter starts at 0 and grows by one per
/// query, so each query marks vertices with a value no earlier query used.
/// </summary>
public  class MeshPointSnapper { private ModelContext model; private int lastFaceIndex; private System.Collections.Generic.List<uint> hitIndices; private Rhino.Geometry.Point3d probePoint; private double maxDistance; private double offset; private double depth; private Rhino.Geometry.Vector3d direction; private uint tagCounter; public MeshPointSnapper(ModelContext context) { model = context; lastFaceIndex = -1; hitIndices = new System.Collections.Generic.List<uint>(0); probePoint = Rhino.Geometry.Point3d.Unset; maxDistance = 50; offset = 0; depth = 0; direction = new Rhino.Geometry.Vector3d(0, 0, 0); }

public  ModelContext GetMesh() { return model; }

public  void SetMesh(ModelContext context) { model = context; }

public  void SetOffset(double value) { offset = value; }

public  double GetOffset() { return offset; }

public  double GetMaxDistance() { return maxDistance; }

public  void SetProbePoint(Rhino.Geometry.Point3d point) { probePoint = point; }

public  Rhino.Geometry.Vector3d GetDirection() { return direction; }

public  void SetDirection(Rhino.Geometry.Vector3d value) { direction = value; }

public  Rhino.Geometry.Point3d GetProbePoint() { return probePoint; }

/// <summary>
/// Returns the live list, not a copy; FindFacesNear assigns a new list on each call, so a reference
/// taken earlier keeps the older results.
/// </summary>
public  System.Collections.Generic.List<uint> GetHitIndices() { return hitIndices; }

// get all faces and verts connected
        public  System.Collections.Generic.List<uint> FindFacesNear(float radius, GeometryHelper helper)
        {
            // get the positions and the octree in ClayMesh
            ModelContext context = model;
            // Positions are packed three floats per vertex, so vertex v's coordinates sit at v*3,
            // v*3+1 and v*3+2.
            float[] positions = context.host.surfaces.Positions;
            // Per-vertex mark array; an entry equal to this call's tag means the vertex was hit by
            // this query, which lets callers test membership without clearing the array between
            // queries.
            uint[] vertexTags = context.host.surfaces.GetVisitMarks();
            // octree to look up overlapped triangles based after dragging the brush
            System.Collections.Generic.List<OctreeNode> octreeLeaves = context.GetPageStore().GetDirtyNodes();
            // collect all the tris that are near the brush center
            Rhino.Geometry.Point3d center = GetProbePoint();
            // The page store narrows the search to candidate faces using the dirty octree leaves;
            // the per-vertex distance test below does the exact filtering.
            System.Collections.Generic.List<uint> nearFaces = context.GetPageStore().FindPointsNear(center, radius, octreeLeaves, context.host.curves.GetFaceCount());
            // get all the vertices in the overlapped triangles
            System.Collections.Generic.List<uint> faceVertices = context.host.surfaces.CollectUniqueVertices(nearFaces, helper);
            // for each of those verts, was it actually near the brush center?
            int vertexCount = faceVertices.Count;
            MeshPointSnapper snapper = this;
            // Each call uses a fresh tag one greater than the last; for example the third query
            // marks with 3, so marks left by the first two no longer match.
            uint nextTag = tagCounter + 1;
            snapper.tagCounter = nextTag;
            uint tag = nextTag;
            // stash brush position
            hitIndices = new System.Collections.Generic.List<uint>();
            double centerX = center[0];
            double centerY = center[1];
            double centerZ = center[2];
            int positionIndex = 0;
            for (int n = 0; n < vertexCount; n++)
            {
                uint vertex = faceVertices[n];
                // get vert at index
                positionIndex = (int)vertex * 3;
                // Offsets run from vertex to center and only the sum of their squares is used, so
                // their sign does not matter; for vertex 7 the coordinates come from
                // positions[21], [22] and [23].
                double dx = centerX - positions[positionIndex];
                double dy = centerY - positions[positionIndex + 1];
                double dz = centerZ - positions[positionIndex + 2];
                // if it's near the brush center, mark it for color update
                if (dx * dx + dy * dy + dz * dz < radius)
                {
                    // The tag array and the hit list stay in step: every vertex added to the list
                    // is also marked with the current tag.
                    vertexTags[(int)vertex] = tag;
                    hitIndices.Add(vertex);
                }
            }



            // When no vertex passed the distance test and a face index has been recorded, the
            // corners of that face are returned instead, so the caller still gets a non-empty set.
            // The face's slots start at lastFaceIndex*4; for example face 10 reads slots 40 to 43.
            if (hitIndices.Count == 0 && lastFaceIndex != -1)
            {
                int[] quadIndices = context.host.curves.GetQuadIndices();
                positionIndex = lastFaceIndex * 4;
                vertexTags[quadIndices[positionIndex]] = tag;
                vertexTags[quadIndices[positionIndex + 1]] = tag;
                vertexTags[quadIndices[positionIndex + 2]] = tag;
                hitIndices.Add((uint)quadIndices[positionIndex]);
                hitIndices.Add((uint)quadIndices[positionIndex + 1]);
                hitIndices.Add((uint)quadIndices[positionIndex + 2]);
                // A negative fourth slot means the face is a triangle, so only three corners are
                // marked and added in that case.
                if (quadIndices[positionIndex + 3] >= 0)
                {
                    vertexTags[quadIndices[positionIndex + 3]] = tag;
                    hitIndices.Add((uint)quadIndices[positionIndex + 3]);
                }
            }
            return hitIndices;
        }

        /// <summary>
        /// Casts the line against the page store and discards the face index it reports, returning
        /// only whether a hit occurred and the hit point.
        /// </summary>
        internal bool TryIntersectLine(Rhino.Geometry.Line line, out Rhino.Geometry.Point3d point)
        {
            int faceIndex;
            return model.GetPageStore().TryIntersectLine(line, out faceIndex, out point);
        }
    }
/// <summary>
/// Builds edge data for the context's faces. adjacency gets four slots per face, each holding an
/// edge id or -1; edgeUseCounts holds how many face slots reference each edge id; edgeEndpoints
/// holds a smaller-index-first vertex pair per edge. The visited bits, tuple set and cursor are
/// scratch state reset at the start of each endpoint pass.
/// </summary>
public  class EdgeTopologyBuilder { private ModelContext model; private int[] edgeEndpoints; private System.Collections.Generic.List<uint> edgeUseCounts;
    private System.Collections.BitArray visitedVertices; private System.Collections.Generic.HashSet<System.Tuple<int, int>> addedEdges; private int endpointCursor; public int[] adjacency; public EdgeTopologyBuilder(ModelContext context) { model = context; }

public  System.Collections.Generic.List<uint> GetEdgeUseCounts() { return edgeUseCounts; }

public  int[] GetEdgeEndpoints() { return edgeEndpoints; }

/// <summary>
/// Zero until BuildEdgeAdjacency has run, since the count list is only created there.
/// </summary>
public  int GetEdgeCount() { if (edgeUseCounts != null) return edgeUseCounts.Count; return 0; }

// Compile all the edges from triangle vertex indices
        public  void BuildEdgeAdjacency()
        {
            // Data structure for each vertex:
            // -offset into indices with all faces for all vertices in a buffer
            // -size of subarray in the buffer (=number of faces for a vertex)
            // Only edges with smaller second index are stored per vertex
            ModelContext context = model;
            int[] quadIndices = context.host.curves.GetQuadIndices();

            // Resulting indices in edge-buffer
            // for each edge-triangle-pair -> 2 vertices with 2 indices each
            int[] edgeIndices = new int[model.host.curves.GetFaceCount() * 4];
            // edgeCount is the next edge id to hand out, so ids are dense from 0 upward.
            int edgeCount = 0;
            // vertexEdgeCounts[u] holds one plus the id of the last edge created towards neighbour
            // u, and zero means none has been created yet.
            uint[] vertexEdgeCounts = new uint[context.host.surfaces.GetVertexCount()]; // Default initialized to all 0
            // faceRanges holds two entries per vertex, a start into vertexFaces and a face count;
            // for example vertex 4 reads faceRanges[8] and faceRanges[9].
            uint[] faceRanges = context.host.surfaces.GetIndexRanges();
            uint[] vertexFaces = context.host.surfaces.GetFlatIndices();
            int vertexCount;
            {
                vertexCount = context.host.surfaces.GetVertexCount();
                // Number of unique verts


                for (int v = 0; v < vertexCount; v++)
                {
                    uint start = faceRanges[v * 2]; // Start offset into sub-array for vertex
                    uint end = start + faceRanges[v * 2 + 1]; // End offset
                    // firstEdge is the first id that can be created while visiting v. A stored
                    // value above firstEdge means the edge to that neighbour was already made in
                    // this vertex's pass through another shared face, and it is reused as existing
                    // - 1; a value at or below it belongs to an earlier vertex, so a new edge is
                    // made. Example: v = 5 meets neighbour 2 in two faces with firstEdge = 8; the
                    // first creates edge 8 and stores 9, the second finds 9 > 8 and reuses edge 8.
                    int firstEdge = edgeCount;
                    for (uint n = start; n < end; n++) // subarray with faces per vertex
                    {
                        // Face ids are scaled by four to reach the face's slot block, which is the
                        // same in quadIndices and edgeIndices, so each face's edge ids sit beside
                        // its corners.
                        uint faceOffset = vertexFaces[(int)n] * 4;
                        int i0 = quadIndices[(int)faceOffset];
                        int i1 = quadIndices[(int)faceOffset + 1];
                        int i2 = quadIndices[(int)faceOffset + 2];
                        int i3 = quadIndices[(int)faceOffset + 3];
                        bool isOther;
                        int existing = 0;
                        if (i3 < 0) // Tri
                        {
                            // Go to larger neighbour index in this sub-array (smaller values already are covered)
                            if (v > i0) // First index bigger => add
                            {
                                if (i0 >= 0) // -1 == no assigned edge
                                    existing = (int)vertexEdgeCounts[i0]; // current count in sub-buffer for this vertex (=which edge indices are already assigned...)
                                // Only neighbours with a smaller index are handled, so each edge
                                // is created from its larger vertex. The slot depends on which
                                // corner v is, so each triangle side lands in a fixed slot:
                                // corners 0-1 in slot 0, 1-2 in slot 1, 0-2 in slot 2.
                                isOther = v == i1; // Vertex is the other corner? => Take first index, otherwise take second index
                                int slot = (int)(isOther ? (faceOffset + 0) : (faceOffset + 2)); // 2 edges per triangle => 2 * 2 = 4 edges per index
                                if (existing <= firstEdge) // Create
                                {
                                    edgeIndices[slot] = edgeCount;
                                    if (i0 >= 0)
                                        vertexEdgeCounts[i0] = (uint)++edgeCount;
                                }
                                else
                                    edgeIndices[slot] = existing - 1; // edge already created => create index to edge
                            }
                            if (v > i1) {
                                if (i1 >= 0) // -1 == no assigned edge
                                    existing = (int)vertexEdgeCounts[i1]; // current count in sub-buffer for this vertex (=which edge indices are already assigned...)
                                // Vertex is the other corner? => Take first index, otherwise take second index
                                isOther = v == i0;
                                int slot = (int)(isOther ? (faceOffset + 0) : (faceOffset + 1)); // 2 edges per triangle => 2 * 2 = 4 edges per index
                                if (existing <= firstEdge) // Create
                                {
                                    edgeIndices[slot] = edgeCount;
                                    if (i1 >= 0)
                                        vertexEdgeCounts[i1] = (uint)++edgeCount;
                                }
                                else
                                    edgeIndices[slot] = existing - 1; // edge already created => create index to edge
                            }
                            if (v > i2) {
                                if (i2 >= 0) // -1 == no assigned edge
                                    existing = (int)vertexEdgeCounts[i2]; // current count in sub-buffer for this vertex (=which edge indices are already assigned...)
                                // Vertex is the other corner? => Take first index, otherwise take second index
                                isOther = v == i0;
                                int slot = (int)(isOther ? (faceOffset + 2) : (faceOffset + 1)); // 2 edges per triangle => 2 * 2 = 4 edges per index
                                if (existing <= firstEdge) // Create
                                {
                                    edgeIndices[slot] = edgeCount;
                                    if (i2 >= 0)
                                        vertexEdgeCounts[i2] = (uint)++edgeCount;
                                }
                                else
                                    edgeIndices[slot] = existing - 1; // edge already created => create index to edge
                            }
                            // Triangles have only three sides, so their fourth slot is set to -1,
                            // which the counting pass below skips.
                            edgeIndices[(int)faceOffset + 3] = -1;
                        }
                        else {
                            // Quad sides map to slots 0 (corners 0-1), 1 (1-2), 2 (2-3) and 3
                            // (3-0); each test excludes the corner diagonally opposite the
                            // neighbour, so diagonals never become edges.
                            if (v > i0 && v != i2) // First index bigger => add
                            {
                                if (i0 >= 0) // -1 == no assigned edge
                                    existing = (int)vertexEdgeCounts[i0]; // current count in sub-buffer for this vertex (=which edge indices are already assigned...)
                                isOther = v == i1;
                                int slot = (int)(isOther ? (faceOffset + 0) : (faceOffset + 3)); // 2 edges per triangle => 2 * 2 = 4 edges per index
                                if (existing <= firstEdge) // Create
                                {
                                    edgeIndices[slot] = edgeCount;
                                    if (i0 >= 0)
                                        vertexEdgeCounts[i0] = (uint)++edgeCount;
                                } else
                                    edgeIndices[slot] = existing - 1; // edge already created => create index to edge
                            }
                            if (v > i1 && v != i3) {
                                if (i1 >= 0) // -1 == no assigned edge
                                    existing = (int)vertexEdgeCounts[i1]; // current count in sub-buffer for this vertex (=which edge indices are already assigned...)
                                isOther = v == i0;
                                int slot = (int)(isOther ? (faceOffset + 0) : (faceOffset + 1)); // 2 edges per triangle => 2 * 2 = 4 edges per index
                                if (existing <= firstEdge) // Create
                                {
                                    edgeIndices[slot] = edgeCount;
                                    if (i1 >= 0)
                                        vertexEdgeCounts[i1] = (uint)++edgeCount;
                                } else
                                    edgeIndices[slot] = existing - 1; // edge already created => create index to edge
                            }
                            if (v > i2 && v != i0) {
                                if (i2 >= 0) // -1 == no assigned edge
                                    existing = (int)vertexEdgeCounts[i2]; // current count in sub-buffer for this vertex (=which edge indices are already assigned...)
                                isOther = v == i1;
                                int slot = (int)(isOther ? (faceOffset + 1) : (faceOffset + 2)); // 2 edges per triangle => 2 * 2 = 4 edges per index
                                if (existing <= firstEdge) // Create
                                {
                                    edgeIndices[slot] = edgeCount;
                                    if (i2 >= 0)
                                        vertexEdgeCounts[i2] = (uint)++edgeCount;
                                } else
                                    edgeIndices[slot] = existing - 1; // edge already created => create index to edge
                            }
                            if (v > i3 && v != i1) {
                                if (i3 >= 0) // -1 == no assigned edge
                                    existing = (int)vertexEdgeCounts[i3]; // current count in sub-buffer for this vertex (=which edge indices are already assigned...)
                                isOther = v == i0;
                                int slot = (int)(isOther ? (faceOffset + 3) : (faceOffset + 2)); // 2 edges per triangle => 2 * 2 = 4 edges per index
                                if (existing <= firstEdge) // Create
                                {
                                    edgeIndices[slot] = edgeCount;
                                    if (i3 >= 0)
                                        vertexEdgeCounts[i3] = (uint)++edgeCount;
                                } else
                                    edgeIndices[slot] = existing - 1; // edge already created => create index to edge
                            }
                        }
                    }
                }
            }

            {
                // Each edge's count is the number of face slots that reference it, so an edge
                // shared by two faces gets 2 and an edge used by one face gets 1.
                edgeUseCounts = new System.Collections.Generic.List<uint>(new uint[edgeCount]);
                int slotCount = edgeIndices.Length;
                for (int n = 0; n < slotCount; n++) {
                    if (edgeIndices[n] >= 0)
                        edgeUseCounts[edgeIndices[n]]++;
                }
            }
            // The endpoint pass runs after the adjacency is stored and walks the faces on its own,
            // without reading the edge ids.
            adjacency = edgeIndices;
            BuildEdgeEndpoints();
        }

        /// <summary>
        /// Fills edgeEndpoints with one smaller-index-first vertex pair per distinct face side, in
        /// the order faces first reach it. The array is sized from the context's edge count, which
        /// must be at least the number of distinct sides for every pair to fit.
        /// </summary>
        private  void BuildEdgeEndpoints()
        {
            ModelContext context = model;
            int edgeCount = context.host.meshes.GetEdgeCount();
            edgeEndpoints = new int[edgeCount * 2];
            visitedVertices = new System.Collections.BitArray(context.host.surfaces.GetVertexCount(), false);
            addedEdges = new System.Collections.Generic.HashSet<System.Tuple<int, int>>();
            endpointCursor = 0;
            int[] quadIndices = context.host.curves.GetQuadIndices();
            for (int faceCount = context.host.curves.GetFaceCount(), f = 0; f < faceCount; f++)
            {
                int offset = f * 4;
                int v0 = quadIndices[offset];
                int v1 = quadIndices[offset + 1];
                int v2 = quadIndices[offset + 2];
                int v3 = quadIndices[offset + 3];
                // For a triangle the third side closes back to corner 0; for example face (3, 8,
                // 5, -1) yields sides 3-8, 8-5 and 5-3.
                int closing = v3 == -1 ? v0 : v3;
                if (IsNewEdge(v0, v1)) AddEdge(v0, v1);
                if (IsNewEdge(v1, v2)) AddEdge(v1, v2);
                if (IsNewEdge(v2, closing)) AddEdge(v2, closing);
                // Only quads have a fourth side, from corner 3 back to corner 0.
                if (v3 != -1) {
                    if (IsNewEdge(v3, v0)) AddEdge(v3, v0);
                }
            }
        }

        /// <summary>
        /// Reports whether the pair is not yet recorded, in either order. If either vertex has
        /// never been part of a recorded edge, the pair cannot have been recorded, so the set
        /// lookup is skipped; otherwise the pair is ordered smaller-first to match how AddEdge
        /// stores it.
        /// </summary>
        private  bool IsNewEdge(int first, int second)
        {
            if (!visitedVertices[first] || !visitedVertices[second]) return true;
            if (first < second)
            {
                if (addedEdges.Contains(new System.Tuple<int, int>(first, second))) return false;
            } else
            {
                if (addedEdges.Contains(new System.Tuple<int, int>(second, first))) return false;
            }
            return true;
        }

        /// <summary>
        /// Appends the pair smaller-first at the cursor, records it in the set and marks both
        /// vertices visited, keeping the three structures consistent for IsNewEdge. For example (9,
        /// 4) writes 4 then 9 and stores the tuple (4, 9).
        /// </summary>
        private  void AddEdge(int first, int second)
        {
            if (first < second)
            {
                edgeEndpoints[endpointCursor] = first;
                endpointCursor++;
                edgeEndpoints[endpointCursor] = second;
                endpointCursor++;
                addedEdges.Add(new System.Tuple<int, int>(first, second));
            } else
            {
                edgeEndpoints[endpointCursor] = second;
                endpointCursor++;
                edgeEndpoints[endpointCursor] = first;
                endpointCursor++;
                addedEdges.Add(new System.Tuple<int, int>(second, first));
            }
            visitedVertices[first] = true;
            visitedVertices[second] = true;
        }
    }
/// <summary>
/// Caches per-face data derived from the face slot array: normals (three floats), bounding boxes
/// (min x, y, z then max x, y, z), centers, the first triangle index per face, and visit tags. Each
/// array starts null and stays so until the allocating or building method for it runs.
/// </summary>
public  class MeshGeometryCache { private ModelContext model; private int[] quadIndices; private float[] faceNormals; private float[] faceBoundingBoxes; private float[] faceCenters; private uint[] faceTriangleStart; private int[] triangleIndices; private uint[] faceTags; public MeshGeometryCache(ModelContext context) { model = context; quadIndices = null; faceNormals = null; faceBoundingBoxes = null; faceCenters = null; faceTriangleStart = null; triangleIndices = null; faceTags = null; }

public  void SetQuadIndices(int[] indices) { quadIndices = indices; }

/// <summary>
/// Meaningful only after BuildTriangleIndices: each triangle adds one triangle and each quad two,
/// so equal counts mean there are no quads.
/// </summary>
public  bool AreAllFacesTriangles() { return GetTriangleCount() == GetFaceCount(); }

public  int[] GetQuadIndices() { return quadIndices; }

/// <summary>
/// Once the triangle list is built this equals the number of quads; for example 10 faces of which 3
/// are quads give 13 triangles and a result of 3.
/// </summary>
public  int GetExtraFaceCount() { return GetTriangleCount() - GetFaceCount(); }

public  float[] GetFaceNormals() { return faceNormals; }

public  float[] GetFaceBoundingBoxes() { return faceBoundingBoxes; }

public  float[] GetFaceCenters() { return faceCenters; }

private  uint[] GetFaceTags() { return faceTags; }

public  uint[] GetFaceTriangleStart() { return faceTriangleStart; }

/// <summary>
/// Four slots per face, so 40 slots mean 10 faces.
/// </summary>
public  int GetFaceCount() { if (quadIndices != null) return quadIndices.Length / 4; return 0; }

public  int[] GetTriangleIndices() { return triangleIndices; }

public  int GetTriangleCount() { if (triangleIndices != null) return triangleIndices.Length / 3; return 0; }

/// <summary>
/// Sizes every per-face buffer from the current face count and resets all face tags to zero; it has
/// to run again whenever the face count changes, before anything writes by face id.
/// </summary>
public  void AllocateFaceBuffers() { int faceCount; int boxLength; int vectorLength; { faceCount = GetFaceCount(); boxLength = faceCount * 6; vectorLength = faceCount * 3; faceBoundingBoxes = new float[boxLength]; faceNormals = new float[vectorLength]; faceCenters = new float[vectorLength]; faceTriangleStart = new uint[faceCount]; faceTags = new uint[faceCount]; } }

/// <summary>
/// Recomputes normal, box and center for every face when faces is null, or only for the listed face
/// ids. Normals are left unnormalised.
/// </summary>
public  void ComputeFaceGeometry(System.Collections.Generic.List<uint> faces = null)
        {
            ModelContext context = model;
            float[] normals = GetFaceNormals();
            float[] boxes = GetFaceBoundingBoxes();
            float[] centers = GetFaceCenters();
            float[] positions = context.host.surfaces.Positions;
            int[] quads = GetQuadIndices();
            bool allFaces = faces == null;
            for (int count = allFaces ? GetFaceCount() : faces.Count, n = 0; n < count; n++)
            {
                uint face = allFaces ? (uint)n : faces[n];
                int offset3 = (int)face * 3;
                int offset4 = (int)face * 4;
                int offset6 = (int)face * 6;
                // triangle verts
                int p0 = quads[offset4] * 3;
                int p1 = quads[offset4 + 1] * 3;
                int p2 = quads[offset4 + 2] * 3;
                // Scaling by three keeps the -1 marker negative (-1 * 3 = -3), so the p3 >= 0 test
                // below still tells triangles from quads.
                int p3 = quads[offset4 + 3] * 3;
                // vert positions
                float x0 = positions[p0];
                float y0 = positions[p0 + 1];
                float z0 = positions[p0 + 2];
                float x1 = positions[p1];
                float y1 = positions[p1 + 1];
                float z1 = positions[p1 + 2];
                float x2 = positions[p2];
                float y2 = positions[p2 + 1];
                float z2 = positions[p2 + 2];
                // precompute
                float edge1X = x1 - x0;
                float edge1Y = y1 - y0;
                float edge1Z = z1 - z0;
                float edge2X = x2 - x0;
                float edge2Y = y2 - y0;
                float edge2Z = z2 - z0;
                // Cross product of the two edges leaving corner 0; since it is not normalised, its
                // length is twice the triangle's area.
                float normalX = edge1Y * edge2Z - edge1Z * edge2Y;
                float normalY = edge1Z * edge2X - edge1X * edge2Z;
                float normalZ = edge1X * edge2Y - edge1Y * edge2X;
                // x y z
                float minX = x0 < x1 ? x0 < x2 ? x0 : x2 : x1 < x2 ? x1 : x2;
                float maxX = x0 > x1 ? x0 > x2 ? x0 : x2 : x1 > x2 ? x1 : x2;
                float minY = y0 < y1 ? y0 < y2 ? y0 : y2 : y1 < y2 ? y1 : y2;
                float maxY = y0 > y1 ? y0 > y2 ? y0 : y2 : y1 > y2 ? y1 : y2;
                float minZ = z0 < z1 ? z0 < z2 ? z0 : z2 : z1 < z2 ? z1 : z2;
                float maxZ = z0 > z1 ? z0 > z2 ? z0 : z2 : z1 > z2 ? z1 : z2;
                if (p3 >= 0)
                {
                    float x3 = positions[p3];
                    float y3 = positions[p3 + 1];
                    float z3 = positions[p3 + 2];
                    if (x3 < minX)
                        minX = x3;
                    if (x3 > maxX)
                        maxX = x3;
                    if (y3 < minY)
                        minY = y3;
                    if (y3 > maxY)
                        maxY = y3;
                    if (z3 < minZ)
                        minZ = z3;
                    if (z3 > maxZ)
                        maxZ = z3;
                    // For quads a second cross product is added, made from the new edge from
                    // corner 3 to corner 2 and the corner 0 to corner 2 edge kept from above, so
                    // the stored normal is a sum of two cross products.
                    edge1X = x2 - x3;
                    edge1Y = y2 - y3;
                    edge1Z = z2 - z3;
                    normalX += edge1Y * edge2Z - edge1Z * edge2Y;
                    normalY += edge1Z * edge2X - edge1X * edge2Z;
                    normalZ += edge1X * edge2Y - edge1Y * edge2X;
                }
                normals[offset3] = normalX;
                normals[offset3 + 1] = normalY;
                normals[offset3 + 2] = normalZ;
                boxes[offset6] = minX;
                boxes[offset6 + 1] = minY;
                boxes[offset6 + 2] = minZ;
                boxes[offset6 + 3] = maxX;
                boxes[offset6 + 4] = maxY;
                boxes[offset6 + 5] = maxZ;
                // The center is the midpoint of the bounding box, not the mean of the corners; x
                // values 0, 1 and 4 give 2, not 5/3.
                centers[offset3] = (minX + maxX) * 0.5f;
                centers[offset3 + 1] = (minY + maxY) * 0.5f;
                centers[offset3 + 2] = (minZ + maxZ) * 0.5f;
            }
        }

        /// <summary>
        /// AllocateFaceBuffers must run first, since Triangulate writes into faceTriangleStart.
        /// </summary>
        public  void BuildTriangleIndices()
        {
            triangleIndices = Triangulate();
        }

        /// <summary>
        /// Splits each quad (v0, v1, v2, v3) along the 0-2 diagonal into (v0, v1, v2) and (v0, v2,
        /// v3), while a triangle passes through as one. faceTriangleStart records where each face's
        /// triangles begin; faces [tri, quad, tri] start at 0, 1 and 3. The work buffer is larger
        /// than needed and is then trimmed to three ints per triangle.
        /// </summary>
        private  int[] Triangulate()
        {
            int faceCount = GetFaceCount();
            int[] quads = model.host.curves.GetQuadIndices();
            int[] buffer = new int[4 * faceCount * 6];
            int triangleCount = 0;
            for (int f = 0; f < faceCount; f++)
            {
                faceTriangleStart[f] = (uint)triangleCount;
                int offset = f * 4;
                int v0 = quads[offset];
                int v1 = quads[offset + 1];
                int v2 = quads[offset + 2];
                int v3 = quads[offset + 3];
                // triangle 0
                int position = triangleCount * 3;
                buffer[position] = v0;
                buffer[position + 1] = v1;
                buffer[position + 2] = v2;
                triangleCount++;
                // triangle 1
                if (v3 >= 0)
                {
                    position = triangleCount * 3;
                    buffer[position] = v0;
                    buffer[position + 1] = v2;
                    buffer[position + 2] = v3;
                    triangleCount++;
                }
            }
            // Remove zeros
            int[] result = new int[triangleCount * 3];
            for (int n = 0; n < triangleCount * 3; n += 3)
            {
                result[n] = buffer[n];
                result[n + 1] = buffer[n + 1];
                result[n + 2] = buffer[n + 2];
            }
            return result;
        }

        /// <summary>
        /// Returns each face that touches any of the given vertices exactly once, in the order
        /// first met. The helper's Mask is raised to a new tag that is compared with the face tag
        /// array, so faces marked in earlier calls do not count as already seen.
        /// </summary>
        public  System.Collections.Generic.List<uint> CollectUniqueFaces(System.Collections.Generic.List<uint> vertices, GeometryHelper helper)
        {
            // Create list of all faces adjacent to given verts
            ModelContext context = model;
            GeometryHelper geometry = helper;
            uint tag;
            int vertexCount;
            uint[] faceRanges;
            uint[] vertexFaces;
            uint[] tags;
            System.Collections.Generic.List<uint> found;
            uint face;
            System.Collections.Generic.List<uint> result;
            uint nextTag = geometry.Mask + 1;
            geometry.Mask = nextTag;
            tag = nextTag;
            vertexCount = vertices.Count;
            faceRanges = context.host.surfaces.GetIndexRanges();
            vertexFaces = context.host.surfaces.GetFlatIndices();
            // Requires AllocateFaceBuffers to have run, since this tag array is indexed by face
            // id.
            tags = GetFaceTags();
            found = new System.Collections.Generic.List<uint>(0);
            for (int n = 0; n < vertexCount; n++)
            {
                // Per-vertex ranges are start and count pairs; vertex 6 reads entries 12 and 13.
                uint rangeIndex = vertices[n] * 2;
                // Buffer stride 2 per vertex
                uint start = faceRanges[(int)rangeIndex];
                uint end = start + faceRanges[(int)rangeIndex + 1];
                for (uint r = start; r < end; r++)
                {
                    face = vertexFaces[r];
                    // if tag was not updated with this id, add to list
                    // and update the tag
                    if (tags[face] != tag)
                    {
                        // Marking before adding means a face shared by several of the given
                        // vertices is added only on its first visit.
                        tags[face] = tag;
                        found.Add(face);
                    }
                }
            }
            // Copies the found faces into a new list sized to exactly their count.
            result = new System.Collections.Generic.List<uint>(found.Count);
            for (int m = 0; m < found.Count; m++)
                result.Add(found[m]);
            return result;
        }
    }
}
