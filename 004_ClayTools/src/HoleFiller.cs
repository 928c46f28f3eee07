/*
 * Closes open boundaries of a mesh whose faces take four index slots each, by fanning triangles
 * from each boundary loop to a new vertex at the loop's centroid. FindBoundaryLoops collects
 * directed edges used by only one face and repeatedly calls ExtractBoundaryLoop, which consumes
 * that list and links edges into circular doubly linked rings. FillHoles passes each ring to
 * AddHoleFace, which appends triangle indices and one centroid to shared lists, numbering new
 * vertices after the existing ones in loop order. The old and new positions and indices are then
 * concatenated and handed to CreateMesh.
 */
using System;
using System.Collections.Generic;

namespace ClayTools
{
    /// <summary>
    /// 孔洞封口操作类
    /// </summary>
    public class HoleFiller
    {
        public HoleFiller() {}

        /// <summary>
        /// 在邻接线列表中查找闭合环
        /// </summary>
        /// <param name="lines">带查找的边列表（该方法会破坏该列表）</param>
        /// <returns>找到的边环（采用双向环形链表）</returns>
        public GraphNode ExtractBoundaryLoop(List<GraphNode> lines)
        {
            // Fewer than three edges cannot close a loop; returning null here also ends the
            // extraction loop in FindBoundaryLoops, leaving those edges unused.
            if (lines.Count <= 2)
                return null;

            int lastLinesCount = lines.Count;

            int index0 = lines[0].GetFirst();
            int end = lines[0].GetSecond();
            
            GraphNode head = lines[0];
            GraphNode p = head;
            // Removes the first edge by moving the last one into its slot and shrinking the
            // logical count; the list itself is only truncated after the scan.
            lines[0] = lines[--lastLinesCount];
            for (int i = 0; i < lastLinesCount; ++i)
            {
                GraphNode hl = lines[i];
                // Edges are directed, so an edge continues the chain only if it starts where the
                // chain currently ends; reversed edges are never matched.
                if (hl.GetFirst() == end)
                {
                    hl.SetLeft(p);
                    // The receiver p is evaluated before the assignment in the argument, so the
                    // old tail links right to hl and p then becomes hl.
                    p.SetRight(p = hl);
                    end = lines[i].GetSecond();

                    lines[i] = lines[--lastLinesCount];

                    if (end == index0)
                        break;
                    // After ++i this restarts the scan at 0, because the swap-removal has
                    // reordered the list.
                    i = -1; // Reset the iterator.  After the remove all lines are unordered.
                }
            }

            // Edges consumed by this call are dropped whether or not the chain closed.
            lines.RemoveRange(lastLinesCount, lines.Count - lastLinesCount);

            if (end != index0)
                return null;

            // Joins tail and head so the result is a ring: head.Left is the last edge.
            head.SetLeft(p);
            p.SetRight(head);
            
            return head;
        }

        /// <summary>
        /// 查找网格上孔洞的边界
        /// </summary>
        /// <param name="mesh"></param>
        /// <returns></returns>
        public List<GraphNode> FindBoundaryLoops(ModelContext mesh)
        {
            // 统计顶点的引用次数
            List<uint> count = mesh.host.meshes.GetEdgeUseCounts();

            // 统计邻接边——查找应该保留的边
            int[] vArray = mesh.host.curves.GetQuadIndices();
            List<GraphNode> lineList = new List<GraphNode>(0);
            int count0 = mesh.host.curves.GetFaceCount();
            int[] na = mesh.host.meshes.adjacency;
            for (int i = 0; i < count0; ++i)
            {
                int index = i * 4;
                // A negative fourth entry marks a three-sided face with no fourth edge.
                int nai = na[index + 3];
                // A use count of 1 means only this face touches the edge, so it lies on a hole
                // boundary; edge k runs from corner k to the next corner.
                if (count[na[index + 0]] == 1u)
                    lineList.Add(new GraphNode(vArray[index + 0], vArray[index + 1]));
                if (count[na[index + 1]] == 1u)
                    lineList.Add(new GraphNode(vArray[index + 1], vArray[index + 2]));
                if (count[na[index + 2]] == 1u)
                    lineList.Add(new GraphNode(vArray[index + 2], vArray[(nai < 0) ? index + 0 : (index + 3)]));
                if (nai >= 0)
                    if (count[nai] == 1u)
                        lineList.Add(new GraphNode(vArray[index + 3], vArray[index + 0]));
            }

            // 聚合封闭边环
            List<GraphNode> ret = new List<GraphNode>(0);
            while (true)
            {
                // 在边列表中查找封闭环
                GraphNode line = ExtractBoundaryLoop(lineList);

                if (line == null)
                    break;

                ret.Add(line);
            }

            return ret;
        }

        /// <summary>
        /// 为一个孔洞边环添加封口面片（以边环顶点的中心作为封口虚拟点），并记录边环上各顶点处的夹角
        /// </summary>
        /// <param name="mesh"></param>
        /// <param name="circle"></param>
        /// <param name="idxs"></param>
        /// <param name="norms">新增虚拟点的坐标</param>
        public void AddHoleFace(ModelContext mesh, GraphNode circle, List<int> idxs, List<float> norms)
        {
            float[] pos = mesh.host.surfaces.Positions;
            // Index of the new centroid: existing vertex count plus centroids already added, e.g.
            // 100 vertices and two earlier loops (6 floats) give 102.
            int offset = mesh.host.surfaces.GetVertexCount() + norms.Count / 3;
            
            GraphNode circleNext = circle;
            double dx = 0.0;
            double dy = 0.0;
            double dz = 0.0;
            int count = 0;
            do
            {
                // Despite its name, circlePrev is the following edge (GetRight); prev is that
                // edge's end vertex.
                GraphNode circlePrev = circleNext.GetRight();
                int cur = circleNext.GetFirst();
                int next = circleNext.GetSecond();
                int prev = circlePrev.GetSecond();

                // 填充索引列表
                idxs.Add(cur); // 当前边的起点索引
                idxs.Add(next); // 当前边的终点索引
                idxs.Add(offset); // 封口虚拟点索引
                // -1 in the fourth slot marks the face as a triangle.
                idxs.Add(-1); // 三角面片，无第四个顶点

                // 顶点索引乘以3得到数组起点
                cur *= 3;
                next *= 3;
                prev *= 3;
                ++count;
                // Each loop vertex starts exactly one edge, so summing start points counts every
                // vertex once.
                dx += pos[cur];
                dy += pos[cur + 1];
                dz += pos[cur + 2];

                float x0 = pos[cur + 0];
                float y0 = pos[cur + 1];
                float z0 = pos[cur + 2];
                float x1 = pos[next + 0];
                float y1 = pos[next + 1];
                float z1 = pos[next + 2];
                float x2 = pos[prev + 0];
                float y2 = pos[prev + 1];
                float z2 = pos[prev + 2];

                float dv1x = x0 - x1;
                float dv1y = y0 - y1;
                float dv1z = z0 - z1;
                // Both vectors start at the shared vertex next, so the weight is the angle there
                // between the incoming and outgoing edges.
                float dv2x = x2 - x1;
                float dv2y = y2 - y1;
                float dv2z = z2 - z1;

                // 求顶点处的夹角
                float len1 = dv1x * dv1x + dv1y * dv1y + dv1z * dv1z;
                float len2 = dv2x * dv2x + dv2y * dv2y + dv2z * dv2z;
                // Gives |v1|·|v2|; the product is formed in float before widening, and a
                // zero-length edge makes denom 0 and the weight NaN.
                double denom = Math.Sqrt((double)(len1 * len2));
                double a = dv1x * dv2x + dv1y * dv2y + dv1z * dv2z;
                // Acos yields radians in [0, π]; a right-angled corner stores about 1.571.
                circleNext.SetWeight((float)Math.Acos(a / denom));

                circleNext = circlePrev;
            } while (circleNext != circle);

            // The centroid is the plain mean of the loop vertices.
            norms.Add((float)(dx / count));
            norms.Add((float)(dy / count));
            norms.Add((float)(dz / count));
        }

        /// <summary>
        /// 根据顶点坐标与面片索引创建新的网格
        /// </summary>
        /// <param name="mesh"></param>
        /// <param name="pos"></param>
        /// <param name="vIdxs"></param>
        /// <returns></returns>
        public ModelContext CreateMesh(ModelContext mesh, float[] pos, int[] vIdxs)
        {
            ModelContext newMesh = new ModelContext(new GeometryHelper())
            {
                host = { surfaces = { Positions = pos } }
            };
            newMesh.host.curves.SetQuadIndices(vIdxs);
            // Positions, indices and placement must all be set before UpdateAll runs.
            newMesh.host.placement = mesh.host.placement;   //需要调用，后面有地方需要用到
            newMesh.UpdateAll();

            return newMesh;
        }

        /// <summary>
        /// 封口
        /// </summary>
        /// <param name="mesh"></param>
        /// <returns></returns>
        public ModelContext FillHoles(ModelContext mesh)
        {
            // 查找孔洞
            List<GraphNode> list = FindBoundaryLoops(mesh);

            // 没有孔洞
            if (list == null || list.Count == 0)
                return mesh;

            // 基于孔洞，进行封口处理
            List<int> idxs = new List<int>(0);
            List<float> vecNors = new List<float>(0);
            int count = list.Count;
            for (int i = 0; i < count; ++i)
                AddHoleFace(mesh, list[i], idxs, vecNors);
            // Room for every existing position plus three floats per new centroid.
            float[] pos = new float[mesh.host.surfaces.GetVertexCount() * 3 + vecNors.Count];
            for (int i = 0; i < mesh.host.surfaces.GetVertexCount() * 3 + vecNors.Count; i++)
            {
                // Only the original positions are copied; the tail is filled from vecNors below.
                if (i < mesh.host.surfaces.Positions.Length)
                    pos[i] = mesh.host.surfaces.Positions[i];
            }
            // append the new vertices
            int offset = mesh.host.surfaces.GetVertexCount() * 3;

            if (vecNors.Count > 0)
            {
                for (int i = 0; i < vecNors.Count; ++i, ++offset)
                    pos[offset] = vecNors[i];
            }
            // Four slots per existing face followed by the new triangle slots from idxs.
            int[] vIdxs = new int[mesh.host.curves.GetFaceCount() * 4 + idxs.Count];
            for (int i = 0; i < mesh.host.curves.GetFaceCount() * 4 + idxs.Count; i++)
            {
                if (i < mesh.host.curves.GetQuadIndices().Length)
                    vIdxs[i] = mesh.host.curves.GetQuadIndices()[i];
            }
            offset = mesh.host.curves.GetFaceCount() * 4;
            if (idxs.Count > 0)
            {
                for (int i = 0; i < idxs.Count; ++i, ++offset)
                    vIdxs[offset] = idxs[i];
            }

            return CreateMesh(mesh, pos, vIdxs);
        }
    }
}
