/*
 * Groups mesh faces from a MeshTopologyBuilder into patches by walking across shared edges.
 * Subdivide cuts a run of faces into blocks of 16 and builds one patch per block, while
 * FillSegments builds a single patch from a range. Both use OrderQuadFaces or OrderTriangleFaces.
 * These start from the directed edge between the first two vertices of a seed face and walk rows
 * of faces, reading vertex adjacency from builder.vertices and edge-to-face links from
 * builder.edges. Each walk returns face indices in row order, which go into Segments, and stores
 * the vertex indices it passed in NodeOrder.
 */
using System.Collections.Generic;
using System;
namespace App.MeshSubdivision
{
    class Patch
    {
        /// <summary>
        /// Faces of this patch in the order the walk produced them, appended by Subdivide or
        /// FillSegments.
        /// </summary>
        public List<Face2>
        Segments = new
        List<Face2>();
        /// <summary>
        /// Vertex indices from the most recent ordering walk; each walk replaces this list with a
        /// copy of its own local list.
        /// </summary>
        public List<int>
        NodeOrder = new
        List<int>();
        /// <summary>
        /// Seeds each block from its first face, at startIndex + 16*patchIndex, orders that block's
        /// faces and returns one patch per block. With sides 4 the block count is 4^(level-2), so
        /// level 3 gives 4 patches over faces startIndex to startIndex+63.
        /// </summary>
        internal static List<Patch>
        Subdivide(MeshTopologyBuilder
        builder,int startIndex,
        int endIndex,int sides,
        int level)
        {
            List<Patch>
            patches =
            new List<Patch>();
            // The bound comes from Math.Pow as a double, so any fraction above 0 still admits
            // index 0: level 1 with sides 4 gives 0.25 and builds one patch.
            if(sides == 4)
            for(int patchIndex = 0; patchIndex < System.Math.Pow(4,level-2); patchIndex++)
            {
                Patch
                patch = new
                Patch();
                // The walk starts on the edge VertexIndices[0]→VertexIndices[1] of the block's
                // first face and yields 16 face indices in row order when every lookup succeeds.
                List<int>
                faceOrder = patch.OrderQuadFaces(
                    builder,
                    builder.
                    faces[
                    startIndex+patchIndex*16].
                    VertexIndices[0],
                    builder.
                    faces[
                    startIndex+patchIndex*16].
                    VertexIndices[1],startIndex +
                    patchIndex*16);
                // Indexing faceOrder from 0 to 15 requires the walk to have found all 16 faces; a
                // shorter list makes this throw ArgumentOutOfRangeException.
                for(int segment=0; segment<16; segment++)
                patch.Segments.Add(builder.
                    faces[faceOrder[
                    segment]]);
                patches.Add(patch);
            }
            else
            for(int patchIndex = 0; patchIndex < 3*System.Math.Pow(4,level-3); patchIndex++)
            {
                // Block count here is 3*4^(level-3): level 3 gives 3 patches, level 4 gives 12,
                // and level 2 gives 0.75, which still builds one patch.
                Patch
                patch = new
                Patch();
                List<int>
                faceOrder = patch.OrderQuadFaces(
                    builder,
                    builder.
                    faces[
                    startIndex+patchIndex*16].
                    VertexIndices[0],
                    builder.
                    faces[
                    startIndex+patchIndex*16].
                    VertexIndices[1],startIndex +
                    patchIndex*16);
                for(int segment=0; segment<16; segment++)
                patch.Segments.Add(builder.
                    faces[faceOrder[
                    segment]]);
                patches.Add(patch);
            }
            return patches;
        }
        /// <summary>
        /// Orders faces from the single seed face at startIndex, using the quad walk when sides is
        /// 4 and the triangle walk otherwise, then appends the first endIndex-startIndex faces of
        /// that order. The count must not exceed the walk's length (16 for quads, 12 for triangles
        /// when every lookup succeeds), and a count of zero or less appends nothing.
        /// </summary>
        internal void FillSegments(MeshTopologyBuilder
        builder,int startIndex,
        int endIndex,int sides)
        {
                List<int>
                faceOrder = sides == 4 ? OrderQuadFaces(
                    builder,
                    builder.
                    faces[
                    startIndex].
                    VertexIndices[0],
                    builder.
                    faces[
                    startIndex].
                    VertexIndices[1],startIndex) :
                    OrderTriangleFaces(
                    builder,
                    builder.
                    faces[
                    startIndex].
                    VertexIndices[0],
                    builder.
                    faces[
                    startIndex].
                    VertexIndices[1],startIndex);
                for(int segment = 0; segment < endIndex-startIndex; segment++)
                Segments.Add(builder.
                    faces[faceOrder[
                    segment]]);
        }
        /// <summary>
        /// Walks a triangle-shaped region from the directed edge first→second on startFace and
        /// returns 12 face indices when every lookup succeeds: two rows of 4, a third row of 3, and
        /// one face beyond the third row's start face. first, second and startFace are value
        /// parameters reused as the row cursor, so the caller's values do not change.
        /// </summary>
        List<int>
        OrderTriangleFaces(MeshTopologyBuilder
        builder,int first,int
        second,int startFace)
        {
            List<int>
            nodeOrder = new List<int>();
            List<int>
            faceOrder = new List<int>();
            // nextStart holds the vertex across the first crossed edge of a row, the one opposite
            // second on the row's start face; it seeds the step to the next row.
            int nextStart=0;
        // prev→cur is the edge being walked, face is the face currently occupied, and side is the
        // far end of the last crossed edge.
        int prev,cur,
        face,side;
        // Two full rows, each visiting 4 faces and recording 5 vertices along the row's edge line.
        for(int row=0; row<2; row++)
        {
            prev = first;
            cur = second;
            face = startFace;
            faceOrder.Add(face);
            nodeOrder.Add(prev);
            for(int step=1; step<4; step++)
            {
                // If no crossing edge is found, side stays 0, and the continuation search below
                // then skips vertex 0.
                side=0;
                // Crossing step: among cur's neighbors other than prev, the edge that bounds the
                // current face is crossed. prev moves to cur, face becomes the face on the other
                // side of that edge, and side becomes the edge's far end.
                foreach(int neighbor in
                builder.vertices[cur].
                Neighbors)
                if(neighbor
                !=
                prev)
                {
                    System.Tuple<int,int>
                    key = new
                    System.Tuple<int,int>(System.Math.Min(
                        cur, neighbor),
                        System.Math.Max(cur, neighbor));
                    // The key is ordered as (smaller, larger) to match builder.edges; the indexer
                    // is used without ContainsKey because every adjacent pair is expected to have
                    // an edge entry.
                    Edge2 edge = builder.edges[key];
                    // The current face may sit in either AdjacentFaces slot, so both are tested
                    // and the other slot gives the next face.
                    if(edge.AdjacentFaces[0]==face)
                    {
                        prev = cur;
                        nodeOrder.Add(prev);
                        face = edge.
                        AdjacentFaces[1];
                        side = neighbor;
                        break;
                    }
                    else if(edge.AdjacentFaces[1]==face)
                    {
                        prev =
                        cur;
                        nodeOrder.Add(prev);
                        face =
                        edge.AdjacentFaces[0];
                        side = neighbor;
                        break;
                    }
                }
                // Continuation step: among prev's neighbors other than side, the one whose edge
                // borders the newly entered face becomes cur, moving the walk one edge along the
                // row.
                foreach(int neighbor in
                builder.vertices[prev].
                Neighbors)
                if(neighbor
                !=
                side)
                {
                    System.Tuple<int,int>
                    key = new
                    System.Tuple<int,int>(System.Math.Min(
                        prev, neighbor),
                        System.Math.Max(prev, neighbor));
                    Edge2 edge = builder.edges[key];
                    if(edge.AdjacentFaces[0]==face
                    || edge.AdjacentFaces[1]==face)
                    {
                        cur = neighbor;
                        // Only the first step's side is kept, because it is the vertex across the
                        // row's start face from second.
                        if(step == 1)
                        {
                            nextStart = side;
                        }
                        break;
                    }
                }
                faceOrder.Add(face);
            }
            // Records the row's last vertex, so each row gives first, three prevs and this one: 5
            // vertices.
            nodeOrder.Add(cur);
            // Row advance: among first's neighbors other than second, find X where the edge
            // X–nextStart exists and borders startFace. That edge is the start face's far side, so
            // X→nextStart becomes the next row's start edge and the face beyond it becomes the new
            // startFace. ContainsKey is needed because a neighbor of first need not share an edge
            // with nextStart.
            foreach(int neighbor in
            builder.vertices[first].
            Neighbors)
            {
                System.Tuple<int,int>
                key = new
                System.Tuple<int,int>(System.Math.Min(
                    nextStart, neighbor),
                    System.Math.Max(nextStart, neighbor));
                if(neighbor != second)
                {
                    if(builder.edges.
                               ContainsKey(key))
                    {
                        Edge2 edge = builder.edges[key];
                        if(edge.AdjacentFaces[0]==startFace)
                        {
                            first = neighbor;
                            second = nextStart;
                            startFace = edge.AdjacentFaces[1];
                            break;
                        }
                        else if(edge.AdjacentFaces[1]==startFace)
                        {
                            first = neighbor;
                            second = nextStart;
                            startFace = edge.AdjacentFaces[0];
                            break;
                        }
                    }
                }
            }
        }
        // Third row, starting from the cursor left by the second row advance.
        prev = first;
        cur = second;
            face = startFace;
        faceOrder.
        Add(face);
        nodeOrder.
        Add(prev);
        // Steps 1 and 3 cross into a new face as in the full rows; step 2 follows an edge of the
        // current face without crossing it, so this row adds 3 faces but still 5 vertices.
        for(int step=1; step<4; step++)
        if(step != 2)
        {
            side=0;
            foreach(int neighbor in
            builder.vertices[cur].
            Neighbors)
            if(neighbor
            !=
            prev)
            {
                System.Tuple<int,int>
                key = new
                System.Tuple<int,int>(System.Math.Min(
                    cur, neighbor),
                    System.Math.Max(cur, neighbor));
                    Edge2 edge = builder.edges[key];
                if(edge.AdjacentFaces[0]==face)
                {
                    prev = cur;
                    nodeOrder.Add(prev);
                    face = edge.
                    AdjacentFaces[1];
                    side = neighbor;
                    break;
                }
                else if(edge.AdjacentFaces[1]==face)
                {
                    prev =
                    cur;
                    nodeOrder.Add(prev);
                    face =
                    edge.AdjacentFaces[0];
                    side = neighbor;
                    break;
                }
            }
            foreach(int neighbor in
            builder.vertices[prev].
            Neighbors)
            if(neighbor
            !=
            side)
            {
                System.Tuple<int,int>
                key = new
                System.Tuple<int,int>(System.Math.Min(
                    prev, neighbor),
                    System.Math.Max(prev, neighbor));
                    Edge2 edge = builder.edges[key];
                if(edge.AdjacentFaces[0]==face
                || edge.AdjacentFaces[1]==face)
                    {
                        cur = neighbor;
                        // nextStart is refreshed on step 1 so the advance after this row moves
                        // past this row's start face.
                        if(step == 1)
                        {
                            nextStart = side;
                        }
                        break;
                    }
            }
            faceOrder.Add(face);
        }
        else
        {
            // Step 2 moves prev and cur along the edge from cur that borders the current face;
            // face and side stay as they were.
            foreach(int neighbor in
            builder.vertices[cur].
            Neighbors)
            if(neighbor
            !=
            prev)
            {
                System.Tuple<int,int>
                key = new
                System.Tuple<int,int>(System.Math.Min(
                    cur, neighbor),
                    System.Math.Max(cur, neighbor));
                Edge2 edge = builder.edges[key];
                if(edge.AdjacentFaces[0]==face)
                {
                    prev = cur;
                    nodeOrder.Add(prev);
                    cur=neighbor;
                    break;
                }
                else if(edge.AdjacentFaces[1]==face)
                {
                    prev =
                    cur;
                    nodeOrder.Add(prev);
                    cur=neighbor;
                    break;
                }
            }
        }
        nodeOrder.Add(cur);
        // Same advance as between rows; the startFace it finds is the single face recorded beyond
        // the third row.
        foreach(int neighbor in
        builder.vertices[first].
        Neighbors)
        {
            System.Tuple<int,int>
            key = new
            System.Tuple<int,int>(System.Math.Min(
                nextStart, neighbor),
                System.Math.Max(nextStart, neighbor));
            if(neighbor != second)
            {
                if(builder.edges.ContainsKey(key))
                {
                    Edge2 edge = builder.edges[key];
                    if(edge.AdjacentFaces[0]==startFace)
                    {
                        first = neighbor;
                        second = nextStart;
                        startFace = edge.AdjacentFaces[1];
                        break;
                    }
                    else if(edge.AdjacentFaces[1]==startFace)
                    {
                        first = neighbor;
                        second = nextStart;
                        startFace = edge.AdjacentFaces[0];
                        break;
                    }
                }
            }
        }
        faceOrder.Add(startFace);
        // first is appended twice and second once, after the extra face.
        nodeOrder.Add(first);
        nodeOrder.Add(first);
        nodeOrder.Add(second);
        // Each neighbor of second not yet recorded is appended twice. After that, each unrecorded
        // neighbor of first whose edge from first borders startFace is appended five times.
        // Because every appended vertex is then in nodeOrder, the Contains checks stop any vertex
        // from receiving a second batch.
        foreach(int neighbor in
        builder.vertices[second].
        Neighbors)
        if(!nodeOrder.Contains(neighbor))
        {
            nodeOrder.Add(neighbor);
            nodeOrder.Add(neighbor);
            foreach(int other in
            builder.vertices[first].
            Neighbors)
            {
                System.Tuple<int,int>
                key = new
                System.Tuple<int,int>(System.Math.Min(
                    first, other),
                    System.Math.Max(first, other));
                Edge2 edge = builder.edges[key];
                if(
                   !nodeOrder.Contains(other)
                   && (edge.
                   AdjacentFaces[0]==startFace || edge.AdjacentFaces[1]==startFace)
                  )
                for(int repeat=0; repeat<5; repeat++)
                    nodeOrder.Add(other);
            }
        }
        NodeOrder = new List<int>(nodeOrder);
        return faceOrder;
        }
        /// <summary>
        /// Walks a 4-by-4 block of quads from the directed edge first→second on startFace and
        /// returns 16 face indices, row by row, each row running in the first→second direction.
        /// When every lookup succeeds, NodeOrder becomes the block's 5-by-5 vertex grid in row
        /// order. The four walked rows give 5 vertices each, then the far row adds X and the 4 tail
        /// vertices: 20 + 1 + 4 = 25.
        /// </summary>
        List<int>
        OrderQuadFaces(MeshTopologyBuilder
        builder,int first,int
        second,int startFace)
        {
            List<int>
            nodeOrder = new List<int>();
            List<int>
            faceOrder = new List<int>();
            int nextStart=0;
        int prev,cur,
        face,side;
        // Three rows are walked and advanced as in the triangle walk; the fourth is walked
        // separately so the row of vertices beyond it can be collected.
        for(int row=0; row<3; row++)
        {
            prev = first;
            cur = second;
            face = startFace;
            faceOrder.Add(face);
            nodeOrder.Add(prev);
            for(int step=1; step<4; step++)
            {
                side=0;
                foreach(int neighbor in
                builder.vertices[cur].
                Neighbors)
                if(neighbor
                !=
                prev)
                {
                    System.Tuple<int,int>
                    key = new
                    System.Tuple<int,int>(System.Math.Min(
                        cur, neighbor),
                        System.Math.Max(cur, neighbor));
                    Edge2 edge = builder.edges[key];
                    // Crossing step as in the triangle walk: the edge at cur that bounds the
                    // current face is crossed, and the face in the other AdjacentFaces slot is
                    // entered.
                    if(edge.AdjacentFaces[0]==face)
                    {
                        prev = cur;
                        nodeOrder.Add(prev);
                        face = edge.
                        AdjacentFaces[1];
                        side = neighbor;
                        break;
                    }
                    else if(edge.AdjacentFaces[1]==face)
                    {
                        prev =
                        cur;
                        nodeOrder.Add(prev);
                        face =
                        edge.AdjacentFaces[0];
                        side = neighbor;
                        break;
                    }
                }
                // Continuation step: the neighbor of prev, other than side, whose edge borders the
                // new face becomes cur.
                foreach(int neighbor in
                builder.vertices[prev].
                Neighbors)
                if(neighbor
                !=
                side)
                {
                    System.Tuple<int,int>
                    key = new
                    System.Tuple<int,int>(System.Math.Min(
                        prev, neighbor),
                        System.Math.Max(prev, neighbor));
                    Edge2 edge = builder.edges[key];
                    if(edge.AdjacentFaces[0]==face
                    || edge.AdjacentFaces[1]==face)
                    {
                        cur = neighbor;
                        if(step == 1)
                        {
                            nextStart = side;
                        }
                        break;
                    }
                }
                faceOrder.Add(face);
            }
            nodeOrder.Add(cur);
            foreach(int neighbor in
            builder.vertices[first].
            Neighbors)
            {
                System.Tuple<int,int>
                key = new
                System.Tuple<int,int>(System.Math.Min(
                    nextStart, neighbor),
                    System.Math.Max(nextStart, neighbor));
                if(neighbor != second)
                {
                    if(builder.edges.ContainsKey(key))
                    {
                        Edge2 edge = builder.edges[key];
                        if(edge.AdjacentFaces[0]==startFace)
                        {
                            first = neighbor;
                            second = nextStart;
                            startFace = edge.AdjacentFaces[1];
                            break;
                        }
                        else if(edge.AdjacentFaces[1]==startFace)
                        {
                            first = neighbor;
                            second = nextStart;
                            startFace = edge.AdjacentFaces[0];
                            break;
                        }
                    }
                }
            }
        }
        // Fourth row, walked like the others, except that each crossed edge's far end is also
        // saved, giving the vertices of the row beyond.
        prev = first;
        cur = second;
            face = startFace;
        faceOrder.
        Add(face);
        nodeOrder.
        Add(prev);
        // tail collects the far-row vertices that come after the one opposite first.
        List<int> tail = new List<int>();
        for(int step=1; step<4; step++)
        {
        side=0;
        foreach(int neighbor in
        builder.vertices[cur].
        Neighbors)
        if(neighbor
        !=
        prev)
        {
            System.Tuple<int,int>
            key = new
            System.Tuple<int,int>(System.Math.Min(
                cur, neighbor),
                System.Math.Max(cur, neighbor));
                    Edge2 edge = builder.edges[key];
            if(edge.AdjacentFaces[0]==face)
            {
                prev = cur;
                nodeOrder.Add(prev);
                face = edge.
                AdjacentFaces[1];
                side = neighbor;
                tail.Add(side);
                break;
            }
            else if(edge.AdjacentFaces[1]==face)
            {
                prev =
                cur;
                nodeOrder.Add(prev);
                face =
                edge.AdjacentFaces[0];
                side = neighbor;
                tail.Add(side);
                break;
            }
        }
        foreach(int neighbor in
        builder.vertices[prev].
        Neighbors)
        if(neighbor
        !=
        side)
        {
            System.Tuple<int,int>
            key = new
            System.Tuple<int,int>(System.Math.Min(
                prev, neighbor),
                System.Math.Max(prev, neighbor));
                    Edge2 edge = builder.edges[key];
            if(edge.AdjacentFaces[0]==face
            || edge.AdjacentFaces[1]==face)
            {
                cur = neighbor;
                if(step == 1)
                {
                    nextStart = side;
                }
                break;
            }
        }
        faceOrder.Add(face);
        }
        nodeOrder.Add(cur);
        // The loop never crosses the last face's trailing edge, so the edge from cur (other than
        // the one back to prev) that borders that face is found here, and its far end becomes the
        // fourth tail vertex.
        foreach(int neighbor in
        builder.vertices[cur].
        Neighbors)
        if(neighbor
        !=
        prev)
        {
            System.Tuple<int,int>
            key = new
            System.Tuple<int,int>(System.Math.Min(
                cur, neighbor),
                System.Math.Max(cur, neighbor));
            Edge2 edge = builder.edges[key];
            if(edge.AdjacentFaces[0]==face
            || edge.AdjacentFaces[1]==face)
            {
                tail.Add(neighbor);
                break;
            }
        }
        // Finds X, the vertex across the start face from first, with the same test as the row
        // advance, then appends X followed by tail instead of moving the cursor. If no X is found,
        // neither X nor tail is appended.
        foreach(int neighbor in
        builder.vertices[first].
        Neighbors)
        {
            System.Tuple<int,int>
            key = new
            System.Tuple<int,int>(System.Math.Min(
                nextStart, neighbor),
                System.Math.Max(nextStart, neighbor));
            if(neighbor != second)
            {
                if(builder.edges.ContainsKey(key))
                {
                    Edge2 edge = builder.edges[key];
                    if(edge.AdjacentFaces[0]==startFace)
                    {
                        nodeOrder.Add(neighbor);
                            nodeOrder.AddRange(tail);
                            break;
                        }
                        else if(edge.AdjacentFaces[1]==startFace)
                        {
                            nodeOrder.Add(neighbor);
                            nodeOrder.AddRange(tail);
                        break;
                        }
                }
            }
        }
        NodeOrder = new List<int>(nodeOrder);
        return faceOrder;
    }
}
}
