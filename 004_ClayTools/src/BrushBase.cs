/*
 * Shared stroke machinery for sculpting brushes that edit flat float arrays held by
 * target.host.surfaces, with three floats per vertex. BeginStroke is the entry point: it takes the
 * hit vertex indices from the snapper and saves them to the history. It then copies current
 * positions into the smoothed-position array for vertices outside the active group and optionally
 * drops back-facing vertices. Finally it passes pressure times Strength, the snapper offset and
 * the probe point to the subclass's Deform. The helpers average normals, positions and one-ring
 * neighbours over index lists so subclasses can build deformations from them.
 */
using Rhino.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;
using Tao.OpenGl;

namespace ClayTools
{
    internal abstract class BrushBase
    {
        protected ModelContext target;
        protected MeshHistory adjacency;
        protected bool invertDirection;
        protected bool frontFacingOnly;
        /// <summary>
        /// Vertex indices of the current stroke, set by BeginStroke; Deform implementations and
        /// ComputeNeighborAverages read it, so they must not run before a stroke has begun.
        /// </summary>
        protected List<uint> affectedIndices;
        protected MeshPointSnapper pickContext;

        public abstract void OnMouseCallback(MeshPointSnapper snapper, Rhino.UI.MouseCallbackEventArgs e);
        protected abstract void Deform(float strength, double radius, Point3d center);
        protected BrushBase(ModelContext context, MeshHistory history)
        {
            this.target = context;
            this.adjacency = history;
        }

        internal bool Invert
        {
            set
            {
                this.invertDirection = value;
            }
        }

        /// <summary>
        /// Per-brush scale that BeginStroke multiplies by pressure; brushes here override it with
        /// 0.3, 0.75 and 0.5.
        /// </summary>
        protected virtual float Strength
        {
            get
            {
                return 1f;
            }
        }

        /// <summary>
        /// Overwrites entries of the smoothed-position array with the matching current positions,
        /// for listed vertices whose visit mark differs from the active group number. Active-group
        /// vertices keep their smoothed values.
        /// </summary>
        public void CopyFixedVertices(List<uint> indices)
        {
        	float[] verticesTargetFinal = target.host.surfaces.Positions;
        	float[] vertices = target.host.surfaces.GetSmoothedPositions();
        	uint[] groups = target.host.surfaces.GetVisitMarks();
            int activeGroup = target.settings.ActiveGroup;
            int count = indices.Count;
            for (int i = 0; i < count; i++)
            {
                uint vertex = indices[i];
                if ((groups[vertex]) != activeGroup)
                {
                    // Each vertex owns three consecutive floats, so vertex 5 occupies entries 15,
                    // 16 and 17.
                    uint offset = vertex * 3;
                    vertices[offset] = verticesTargetFinal[offset];
                    vertices[offset + 1] = verticesTargetFinal[offset + 1];
                    vertices[offset + 2] = verticesTargetFinal[offset + 2];
                }
            }
        }

        /// <summary>
        /// The snapshot is saved from the full hit list before any filtering or deformation, so
        /// history covers every hit vertex. The copy of fixed vertices also runs on the unfiltered
        /// list.
        /// </summary>
        public void BeginStroke(MeshPointSnapper snapper, float pressure)
        {
            this.affectedIndices = snapper.GetHitIndices();
            this.pickContext = snapper;
            this.adjacency.SaveSnapshot(this.affectedIndices);
            this.CopyFixedVertices(this.affectedIndices);
            if (this.frontFacingOnly)
            {
                this.affectedIndices = this.FilterFrontFacing(this.affectedIndices, snapper.GetDirection());
            }
            // The offset from the snapper becomes Deform's radius argument and the probe point its
            // centre.
            this.Deform((float)(pressure * this.Strength), snapper.GetOffset(), snapper.GetProbePoint());
        }

        /// <summary>
        /// Returns a new list, in input order, of the vertices whose normal has a dot product of
        /// zero or less with direction. A vertex whose normal points along direction is dropped.
        /// </summary>
        protected List<uint> FilterFrontFacing(List<uint> indices, Rhino.Geometry.Vector3d direction)
        {
            int count = indices.Count;
            List<uint> list = new List<uint>(0);
            float[] verticesTargetFinal = target.host.surfaces.GetNormals();
            double x = direction[0];
            double y = direction[1];
            double z = direction[2];
            for (int i = 0; i < count; i++)
            {
                uint item = indices[i];
                uint index = item * 3;
                // A zero dot product counts as facing, so normals perpendicular to direction are
                // kept.
                if ((((verticesTargetFinal[index] * x) + (verticesTargetFinal[index + 1] * y)) + (verticesTargetFinal[index + 2] * z)) <= 0.0)
                {
                    list.Add(item);
                }
            }
            List<uint> list2 = new List<uint>(list.Count);
            for (int j = 0; j < list.Count; j++)
            {
                list2.Add(list[j]);
            }
            return list2;
        }

        /// <summary>
        /// Sums the raw, unnormalised normals and scales the sum to unit length. For example,
        /// normals (1,0,0) and (0,1,0) give about (0.707, 0.707, 0).
        /// </summary>
        protected Rhino.Geometry.Vector3d ComputeAverageNormal(List<uint> indices)
        {
            float[] verticesTargetFinal = target.host.surfaces.GetNormals();
            double sumX = 0.0;
            double sumY = 0.0;
            double sumZ = 0.0;
            int count = indices.Count;
            for (int i = 0; i < count; i++)
            {
                uint index = indices[i] * 3;
                sumX += verticesTargetFinal[index];
                sumY += verticesTargetFinal[index + 1];
                sumZ += verticesTargetFinal[index + 2];
            }
            double length = Math.Sqrt((((sumX * sumX) + (sumY * sumY)) + (sumZ * sumZ)));
            // An empty list or normals that cancel out give a zero sum, reported as Vector3d.Unset
            // rather than dividing by zero.
            if (length == 0.0)
            {
                return Rhino.Geometry.Vector3d.Unset;
            }
            length = 1.0 / length;
            return new Rhino.Geometry.Vector3d((sumX * length), (sumY * length), (sumZ * length));
        }

        /// <summary>
        /// Plain mean of the listed current positions. An empty list divides zero by zero and
        /// yields NaN coordinates.
        /// </summary>
        protected Rhino.Geometry.Point3d ComputeCentroid(List<uint> indices)
        {
            float[] verticesTargetFinal = target.host.surfaces.Positions;
            int count = indices.Count;
            double sumX = 0.0;
            double sumY = 0.0;
            double sumZ = 0.0;
            for (int i = 0; i < count; i++)
            {
                uint index = indices[i] * 3;
                sumX += verticesTargetFinal[index];
                sumY += verticesTargetFinal[index + 1];
                sumZ += verticesTargetFinal[index + 2];
            }
            return new Rhino.Geometry.Point3d((sumX / count), (sumY / count), (sumZ / count));
        }

        /// <summary>
        /// Fills averages with the mean one-ring neighbour position of each affected vertex, stored
        /// at slot i*3 for the i-th entry of affectedIndices, not at the vertex index. The caller
        /// must presize averages to three times that count. All reads come from current positions,
        /// so callers compute every average before moving any vertex.
        /// </summary>
        protected void ComputeNeighborAverages(List<float> averages)
        {
            uint[] adjacencyRanges = target.host.surfaces.GetAdjacencyRanges();
            uint[] neighborList = target.host.surfaces.GetNeighborList();
            uint[] boundaryFlags = target.host.surfaces.GetBoundaryFlags();
            float[] positions = target.host.surfaces.Positions;
            int affectedCount = this.affectedIndices.Count;

            for (int i = 0; i < affectedCount; i++)
            {
                int index = i * 3;
                uint vertex = this.affectedIndices[i];
                // Adjacency ranges hold two entries per vertex: the start in neighborList and the
                // neighbour count.
                uint firstNeighbor = adjacencyRanges[vertex * 2];
                uint endNeighbor = firstNeighbor + adjacencyRanges[(vertex * 2) + 1];
                double sumX = 0.0;
                double sumY = 0.0;
                double sumZ = 0.0;
                int n = 0;
                int neighborVertex = 0;
                // A boundary vertex averages only its boundary neighbours, which keeps an open
                // edge from being pulled inward.
                if (boundaryFlags[vertex] == 1)
                {
                    int boundaryCount = 0;
                    n = (int)firstNeighbor;
                    while (n < endNeighbor)
                    {
                        neighborVertex = (int)neighborList[n];
                        if (boundaryFlags[neighborVertex] == 1)
                        {
                            neighborVertex *= 3;
                            sumX += positions[neighborVertex];
                            sumY += positions[neighborVertex + 1];
                            sumZ += positions[neighborVertex + 2];
                            boundaryCount++;
                        }
                        n++;
                    }
                    // With fewer than two boundary neighbours the sums are cleared and the vertex
                    // falls through to the ordinary average over all neighbours.
                    if (boundaryCount >= 2)
                    {
                        averages[index] = ((float)sumX) / boundaryCount;
                        averages[index + 1] = ((float)sumY) / boundaryCount;
                        averages[index + 2] = ((float)sumZ) / boundaryCount;
                        continue;
                    }
                    sumZ = sumY = sumX = 0.0;
                }
                n = (int)firstNeighbor;
                while (n < endNeighbor)
                {
                    neighborVertex = ((int)neighborList[n]) * 3;
                    sumX += positions[neighborVertex];
                    sumY += positions[neighborVertex + 1];
                    sumZ += positions[neighborVertex + 2];
                    n++;
                }
                // A vertex with no neighbours divides zero by zero here and gets NaN averages.
                n = (int)(endNeighbor - firstNeighbor);
                averages[index] = ((float)sumX) / n;
                averages[index + 1] = ((float)sumY) / n;
                averages[index + 2] = ((float)sumZ) / n;
            }
        }
    }
}
