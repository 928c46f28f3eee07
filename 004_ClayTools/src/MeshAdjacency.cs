/*
 * Builds per-vertex adjacency for a mesh whose faces come from the host's quad index array: four
 * ints per face, with a negative fourth index for triangles. Positions sets the vertex count.
 * AllocateBuffers sizes the arrays, and BuildVertexIndex fills the vertex-to-face lists in
 * indexRanges and flatIndices. ComputeNormals and BuildNeighborLists read those lists, so this
 * call order must hold, and ExpandNeighborhood walks the neighbor lists that BuildNeighborLists
 * writes. Each pass that deduplicates vertices bumps visitCounter and stamps visitMarks with it,
 * so one shared mark array serves every pass without being cleared.
 */
using System.Collections.Generic;

namespace ClayTools
{
    /// <summary>
    /// 求R3的邻域网格的算法
    /// </summary>
    public class MeshAdjacency
    {
        /// <summary>
        /// Vertex coordinates packed as x, y, z per vertex. Its length divided by 3 is the vertex
        /// count that every other method uses.
        /// </summary>
        internal float[] Positions;

        private ModelContext context;
        private float[] normals;
        private uint[][] vertexNeighbors;
        private uint[] boundaryFlags;
        /// <summary>
        /// Per vertex, an offset and count into neighborList, filled by BuildNeighborLists.
        /// </summary>
        private uint[] adjacencyRanges;
        /// <summary>
        /// Per vertex, an offset and count into flatIndices, filled by BuildVertexIndex. Each
        /// offset is the running sum of the counts before it.
        /// </summary>
        private uint[] indexRanges;
        /// <summary>
        /// One stamp per vertex. A vertex counts as seen in the current pass when its entry equals
        /// that pass's visitCounter value.
        /// </summary>
        private uint[] visitMarks;
        private uint[] vertexFaceCounts;
        private uint[] neighborCounts;
        private uint[] neighborList;
        private uint[] flatIndices;

        private uint[][] faceNeighbors;
        private uint[][] vertexGroups;
        /// <summary>
        /// Starts at 0, as do all marks, and is incremented before each use. The first stamp is
        /// therefore 1, and an untouched mark array never matches it.
        /// </summary>
        private uint visitCounter;
        private float[] smoothedPositions;

        /// <summary>
        /// 构造器
        /// </summary>
        public MeshAdjacency(ModelContext modelContext)
        {
            context = modelContext;

            Positions = null;
            normals = null;
            boundaryFlags = null;
            adjacencyRanges = null;
            indexRanges = null;
            visitMarks = null;
            vertexFaceCounts = null;
            neighborCounts = null;
            neighborList = null;
            flatIndices = null;
            smoothedPositions = null;
        }

        /// <summary>
        /// 获取首域法线
        /// </summary>
        public float[] GetNormals()
        {
            return normals;
        }

        /// <summary>
        /// 获取去重后的各个点的首点id
        /// </summary>
        public uint[] GetVisitMarks()
        {
            // Entries are the last stamp written for each vertex, not vertex ids.
            return visitMarks;
        }

        /// <summary>
        /// 获取全邻域的偏移量以及长度
        /// </summary>
        public uint[] GetVertexFaceCounts()
        {
            return vertexFaceCounts;
        }

        /// <summary>
        /// 获取全邻域的起始序号
        /// </summary>
        public uint[] GetNeighborCounts()
        {
            return neighborCounts;
        }

        /// <summary>
        /// 获取首域点的含重复值的单个数组
        /// </summary>
        public uint[] GetAdjacencyRanges()
        {
            return adjacencyRanges;
        }

        /// <summary>
        /// 获取被遍历过的点去重后的连续间区序号
        /// </summary>
        public uint[] GetNeighborList()
        {
            return neighborList;
        }

        /// <summary>
        /// 获取各个点的偏移值和实际包含域数量
        /// </summary>
        public uint[] GetIndexRanges()
        {
            return indexRanges;
        }

        /// <summary>
        /// 获取连续带重点的四点域序号
        /// </summary>
        public uint[] GetFlatIndices()
        {
            return flatIndices;
        }

        /// <summary>
        /// 当前ngnode里面自动包含的邻域通信id
        /// </summary>
        public uint[][] GetVertexGroups()
        {
            return vertexGroups;
        }

        /// <summary>
        /// 外部的邻域通信id
        /// </summary>
        public uint[][] GetFaceNeighbors()
        {
            return faceNeighbors;
        }

        /// <summary>
        /// 预留接口
        /// </summary>
        public uint[][] GetVertexNeighbors()
        {
            return vertexNeighbors;
        }

        /// <summary>
        /// 点邻面数据
        /// </summary>
        public uint[] GetBoundaryFlags()
        {
            return boundaryFlags;
        }

        /// <summary>
        /// 获取点邻域的平均长度
        /// </summary>
        public float[] GetSmoothedPositions()
        {
            return smoothedPositions;
        }

        /// <summary>
        /// 获取点数量
        /// </summary>
        public int GetVertexCount()
        {
            if (Positions != null)
            {
                // Three floats per vertex, so 30 floats give 10 vertices. A null Positions gives
                // 0.
                return Positions.Length / (4 - 1);
            }

            return 0;
        }

        /// <summary>
        /// 初始化法向数组
        /// </summary>
        public void AllocateBuffers()
        {
            int vertexCount = GetVertexCount();
            // Positions must be set before this call because its length is read directly. normals
            // and smoothedPositions get three floats per vertex. indexRanges and adjacencyRanges
            // get one offset and count pair per vertex.
            int coordinateCount = Positions.Length;
            normals = new float[coordinateCount];
            vertexNeighbors = new uint[vertexCount * 2][];
            boundaryFlags = new uint[vertexCount];
            adjacencyRanges = new uint[vertexCount * 2];
            indexRanges = new uint[vertexCount * 2];
            visitMarks = new uint[vertexCount];
            vertexFaceCounts = new uint[vertexCount];
            neighborCounts = new uint[vertexCount];
            smoothedPositions = new float[coordinateCount];
        }

        /// <summary>
        /// 求点邻面
        /// </summary>
        public void BuildVertexIndex()
        {
            ModelContext model = context;
            int[] faceIndices = model.host.curves.GetQuadIndices();
            int vertexCount = GetVertexCount();
            int faceCount = model.host.curves.GetFaceCount();
            int offset = 0;
            uint[] counts = new uint[GetVertexCount()];
            // First pass counts how many faces use each vertex, skipping negative indices such as
            // the fourth slot of a triangle.
            for (int face = 0; face < faceCount; face++)
            {
                offset = face * 4;
                if (faceIndices[offset] >= 0)
                {
                    counts[faceIndices[offset]]++;
                }

                if (faceIndices[offset + 1] >= 0)
                {
                    counts[faceIndices[offset + 1]]++;
                }

                if (faceIndices[offset + 2] >= 0)
                {
                    counts[faceIndices[offset + 2]]++;
                }

                int fourth = faceIndices[offset + 3];
                if (fourth >= 0)
                {
                    counts[fourth]++;
                }
            }

            var ranges = GetIndexRanges();
            var total = 0u;
            // Prefix sums turn counts into start offsets. For example, counts 2, 3, 1 give ranges
            // (0,2), (2,3) and (5,1).
            for (int vertex = 0; vertex < vertexCount; vertex++)
            {
                uint count = counts[vertex];
                ranges[vertex * 2] = total;
                ranges[vertex * 2 + 1] = count;
                total += count;
            }

            var faceSlots = new uint[4 * 6 * faceCount];
            total = 0u;
            // Second pass fills each vertex's range from its end backwards, decrementing that
            // vertex's count as it goes. Once every face is placed, each count is 0 and the faces
            // within a range are in descending face order. total counts the quads, because each
            // adds a fourth entry.
            for (uint face = 0u; face < faceCount; face++)
            {
                offset = (int)face * 4;
                int v0 = faceIndices[offset];
                int v1 = faceIndices[offset + 1];
                int v2 = faceIndices[offset + 2];
                int v3 = faceIndices[offset + 3];
                if (v0 >= 0 && counts[v0] - 1u >= 0u && ranges[v0 * 2] >= 0u)
                {
                    counts[v0]--;
                    faceSlots[(int)(ranges[v0 * 2] + counts[v0])] = face;
                }

                if (v1 >= 0 && counts[v1] - 1u >= 0u && ranges[v1 * 2] >= 0u)
                {
                    counts[v1]--;
                    faceSlots[(int)(ranges[v1 * 2] + counts[v1])] = face;
                }

                if (v2 >= 0 && counts[v2] - 1u >= 0u && ranges[v2 * 2] >= 0u)
                {
                    counts[v2]--;
                    faceSlots[(int)(ranges[v2 * 2] + counts[v2])] = face;
                }

                if (v3 >= 0)
                {
                    counts[v3]--;
                    faceSlots[(int)(ranges[v3 * 2] + counts[v3])] = face;
                    total += 1u;
                }
            }

            // Length is three entries per face plus one per quad, so one triangle and one quad
            // give 3*2+1 = 7. This matches the number of entries written when the first three
            // indices of every face are non-negative.
            flatIndices = new uint[faceCount * (4 - 1) + (long)(ulong)total];
            for (int i = 0;
                i < faceCount * (4 - 1) + (long)(ulong)total;
                i++)
            {
                flatIndices[i] = faceSlots[i];
            }
        }

        /// <summary>
        /// 求点法向量
        /// </summary>
        public void ComputeNormals(List<uint> vertices = null)
        {
            ModelContext model = context;
            uint[] ranges = GetIndexRanges();
            uint[] faces = GetFlatIndices();
            float[] vertexNormals = GetNormals();
            float[] faceNormals = model.host.curves.GetFaceNormals();
            var list = vertices;
            // With no list, every vertex is updated. With a list, only the listed ids are updated.
            // BuildVertexIndex must have run so that indexRanges and flatIndices describe the
            // current faces.
            var count = list == null ? GetVertexCount() : vertices.Count;
            for (int n = 0; n < count; n++)
            {
                int vertex = (int)(list == null ? (uint)n : vertices[n]);
                uint start = ranges[vertex * 2];
                uint end = start + ranges[vertex * 2 + 1];
                float x = 0f;
                float y = 0f;
                float z = 0f;
                for (int i = (int)start; i < (long)(ulong)end; i++)
                {
                    // Face normals are stored as three floats per face.
                    int faceOffset = (int)faces[i] * 3;
                    x += faceNormals[faceOffset];
                    y += faceNormals[faceOffset + 1];
                    z += faceNormals[faceOffset + 2];
                }

                // The result is the mean of the adjacent face normals and is not rescaled to unit
                // length. For a vertex with no faces, 1/0 gives infinity, and 0 * infinity gives
                // NaN in each component.
                var scale = 1f / (end - start);
                vertex *= 3;
                vertexNormals[vertex] = x * scale;
                vertexNormals[vertex + 1] = y * scale;
                vertexNormals[vertex + 2] = z * scale;
            }
        }

        /// <summary>
        /// 求点邻点
        /// </summary>
        public void BuildNeighborLists()
        {
            // Boundary flags are written into the host surfaces array, not into this class's
            // boundaryFlags field. They are only ever set to 1 here and never cleared.
            uint[] boundary = context.host.surfaces
                .GetBoundaryFlags();
            uint[] adjacency = GetAdjacencyRanges();
            int size = context.host.meshes
                          .GetEdgeCount() * 2;
            // The buffer holds four entries per edge. Each edge adds at most one entry per
            // endpoint.
            uint[] neighbors = neighborList = new uint[size * 2];
            uint[] ranges = GetIndexRanges();
            uint[] faces = GetFlatIndices();
            uint[] marks = GetVisitMarks();
            int[] faceIndices = context.host
                .curves.GetQuadIndices();
            int offset = 0;
            int vertexCount = GetVertexCount();
            for (int vertex = 0; vertex < vertexCount; vertex++)
            {
                // A fresh stamp for each vertex, so neighbors seen while handling earlier vertices
                // don't count as seen.
                uint mark = ++visitCounter;
                uint start = ranges[vertex * 2];
                uint end = start + ranges[vertex * 2 + 1];
                int found = 0;
                for (int i = (int)start; i < (long)(ulong)end; i++)
                {
                    int faceOffset = (int)faces[i] * 4;
                    int a = faceIndices[faceOffset];
                    int b = faceIndices[faceOffset + 1];
                    int c = faceIndices[faceOffset + 2];
                    int d = faceIndices[faceOffset + 3];
                    // a and b are turned into the two points joined to this vertex by the face's
                    // edges. For a, these are the previous point (d, or c on a triangle) and b.
                    // For b or d, they are a and c. For c on a quad, they are d and b. For c on a
                    // triangle, a and b already are.
                    if (a == vertex)
                    {
                        a = ((d >= 0) ? d : c);
                    }
                    else if (b == vertex || d == vertex)
                    {
                        b = c;
                    }
                    else if (c == vertex && d >= 0)
                    {
                        a = d;
                    }

                    if (marks[a] != mark)
                    {
                        neighbors[offset + found++] = (uint)a;
                        marks[a] = mark;
                    }

                    if (marks[b] != mark)
                    {
                        neighbors[offset + found++] = (uint)b;
                        marks[b] = mark;
                    }
                }

                // Neighbor lists are packed back to back in vertex order, so offset is the running
                // sum of earlier counts.
                adjacency[vertex * 2] = (uint)offset;
                adjacency[vertex * 2 + 1] = (uint)found;
                offset += found;
                // A closed fan has as many distinct neighbors as faces, while a vertex on an open
                // border has one more. Example: an interior vertex in four quads has 4 neighbors,
                // but a border vertex in two quads has 3, so it is flagged.
                if ((int)(end - start) != found)
                {
                    boundary[vertex] = 1u;
                }
            }
        }

        /// <summary>
        /// 扩圈
        /// </summary>
        public List<uint> ExpandNeighborhood(List<uint> seeds,
            int rings, GeometryHelper helper)
        {
            GeometryHelper shared = helper;
            // Bumping the shared visit counter gives this call a value no earlier call has written
            // into marks. The helper's own mask is bumped too, so its values keep rising.
            var mark = ++visitCounter;
            shared.Mask = shared.Mask + 1u;
            var count = seeds.Count;
            var adjacency = GetAdjacencyRanges();
            var neighbors = GetNeighborList();
            var groups = GetVertexGroups();
            // When vertexGroups is null, a local array is built. It is not assigned to the field,
            // so the next call builds it again.
            if (groups == null)
            {
                groups = new uint[neighbors.Length][];
            }

            // An empty group gets one entry, the neighbor id at the same position in neighborList,
            // so groups[j][0] reads the same value as neighbors[j].
            for (int i = 0; i < neighbors.Length; i++)
            {
                if (groups[i] == null || groups[i].Length == 0)
                {
                    groups[i] = new uint[1];
                    groups[i][0] = neighbors[i];
                }
            }

            var lookup = groups.GetType() == typeof(uint[][]) ? groups : null;
            var marks = GetVisitMarks();
            var total = count;
            var list = new List<uint>(seeds);
            // Seeds are stamped first so they are never added again as neighbors.
            for (var i = 0; i < count; i++)
            {
                marks[(int)list[i]] = mark;
            }

            var begin = 0;
            // Expands breadth-first by rings. Each pass walks only the vertices added by the
            // previous pass (from begin to count) and appends their unmarked neighbors. Example:
            // seeds [5] with rings 2 give 5, then its neighbors, then their neighbors not yet
            // seen. With rings 0, the seeds come back as given, duplicates included.
            while (rings != 0)
            {
                rings--;
                for (var i = begin; i < count; i++)
                {
                    var vertex = (int)list[i];
                    var first = 0;
                    var last = 0;
                    if (lookup != null && lookup.Length > 0)
                    {
                        first = (int)adjacency[vertex * 2];
                        last = first + (int)adjacency[vertex * 2 + 1];
                    }
                    else
                    {
                        first = (int)adjacency[vertex * 2];
                        last = first + (int)adjacency[vertex * 2 + 1];
                    }

                    for (var j = first; j < last; j++)
                    {
                        var next = groups[j][0];
                        if (marks[next] == mark)
                        {
                            continue;
                        }

                        marks[next] = mark;
                        list.Add(next);
                        total++;
                    }
                }

                // The next ring walks exactly the ids this ring appended.
                begin = count;
                count = total;
            }

            // Returns a new list of every collected id: seeds first, then each ring in the order
            // its ids were found.
            var result = new List<uint>(0);
            for (var i = 0; i < total; i++)
            {
                result.Add(list[i]);
            }

            return result;
        }

        /// <summary>
        /// 求相邻区域
        /// </summary>
        public List<uint> CollectUniqueVertices(List<uint> faces,
            GeometryHelper helper)
        {
            // Collects each distinct vertex of the listed faces once, in first-seen order. The
            // fourth index is skipped when negative. Example: faces (0,1,2,-1) and (2,1,3,4) give
            // 0, 1, 2, 3, 4.
            var mark = ++visitCounter;
            var count = faces.Count;
            var marks = GetVisitMarks();
            var faceIndices =
                context.host.curves
                    .GetQuadIndices();
            var list = new List<uint>(0);
            for (var i = 0; i < count; i++)
            {
                var offset = (int)faces[i] * 4;
                var a = faceIndices[offset];
                var b = faceIndices[offset + 1];
                var c = faceIndices[offset + 2];
                var d = faceIndices[offset + 3];
                if (marks[a] != mark)
                {
                    marks[a] = mark;
                    list.Add((uint)a);
                }

                if (marks[b] != mark)
                {
                    marks[b] = mark;
                    list.Add((uint)b);
                }

                if (marks[c] != mark)
                {
                    marks[c] = mark;
                    list.Add((uint)c);
                }

                if (d >= 0 && marks[d] != mark)
                {
                    marks[d] = mark;
                    list.Add((uint)d);
                }
            }

            return list;
        }
    }
}
