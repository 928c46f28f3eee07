using Rhino.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;
using Tao.OpenGl;

namespace ClayTools
{
    /// <summary>
    /// Shared brush flow: snapshot, restore protected vertices, optional front-facing filter, then
    /// the subclass Deform on TargetVertices.
    /// </summary>
    internal abstract class BrushBase
    {
        protected ModelContext target;
        protected MeshHistory adjacency;
        protected bool invertDirection;
        protected bool frontFacingOnly;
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

        protected virtual float Strength
        {
            get
            {
                return 1f;
            }
        }

        /// <summary>
        /// Vertices outside the active group get their GetVertices entry overwritten from
        /// TargetVertices; vertices in the active group are not touched.
        /// </summary>
        public void CopyFixedVertices(List<uint> indices)
        {
        	float[] verticesTargetFinal = target.host.surfaces.Positions;
        	float[] vertices = target.host.surfaces.GetSmoothedPositions();
        	uint[] groups = target.host.surfaces.GetVisitMarks();
            int num2 = target.settings.ActiveGroup;
            int num3 = indices.Count;
            for (int i = 0; i < num3; i++)
            {
                uint num5 = indices[i];
                if ((groups[num5]) != num2)
                {
                    uint num6 = num5 * 3;
                    vertices[num6] = verticesTargetFinal[num6];
                    vertices[num6 + 1] = verticesTargetFinal[num6 + 1];
                    vertices[num6 + 2] = verticesTargetFinal[num6 + 2];
                }
            }
        }

        /// <summary>
        /// Order matters: the snapshot is saved before any array is changed, and the front-facing
        /// filter runs after both, so the snapshot and group copy use the full hit set.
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
            // Effective strength is pressure times the brush constant, e.g. 0.8 pressure on Relax
            // gives 0.6.
            this.Deform((float)(pressure * this.Strength), snapper.GetOffset(), snapper.GetProbePoint());
        }

        /// <summary>
        /// Keeps vertices whose normal points against the view direction (dot product &lt;= 0); a
        /// normal exactly perpendicular is kept.
        /// </summary>
        protected List<uint> FilterFrontFacing(List<uint> indices, Rhino.Geometry.Vector3d direction)
        {
            int num = indices.Count;
            List<uint> list = new List<uint>(0);
            float[] verticesTargetFinal = target.host.surfaces.GetNormals();
            double x = direction[0];
            double y = direction[1];
            double z = direction[2];
            for (int i = 0; i < num; i++)
            {
                uint item = indices[i];
                uint index = item * 3;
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
        /// Returns Unset when the normals sum to zero, including an empty list, so callers must
        /// check before use.
        /// </summary>
        protected Rhino.Geometry.Vector3d ComputeAverageNormal(List<uint> indices)
        {
            float[] verticesTargetFinal = target.host.surfaces.GetNormals();
            double num = 0.0;
            double num2 = 0.0;
            double num3 = 0.0;
            int count = indices.Count;
            for (int i = 0; i < count; i++)
            {
                uint index = indices[i] * 3;
                num += verticesTargetFinal[index];
                num2 += verticesTargetFinal[index + 1];
                num3 += verticesTargetFinal[index + 2];
            }
            double num5 = Math.Sqrt((((num * num) + (num2 * num2)) + (num3 * num3)));
            if (num5 == 0.0)
            {
                return Rhino.Geometry.Vector3d.Unset;
            }
            num5 = 1.0 / num5;
            return new Rhino.Geometry.Vector3d((num * num5), (num2 * num5), (num3 * num5));
        }

        /// <summary>
        /// An empty list divides by zero count and gives NaN coordinates.
        /// </summary>
        protected Rhino.Geometry.Point3d ComputeCentroid(List<uint> indices)
        {
            float[] verticesTargetFinal = target.host.surfaces.Positions;
            int count = indices.Count;
            double num5 = 0.0;
            double num6 = 0.0;
            double num7 = 0.0;
            for (int i = 0; i < count; i++)
            {
                uint index = indices[i] * 3;
                num5 += verticesTargetFinal[index];
                num6 += verticesTargetFinal[index + 1];
                num7 += verticesTargetFinal[index + 2];
            }
            return new Rhino.Geometry.Point3d((num5 / ((double)count)), (num6 / ((double)count)), (num7 / ((double)count)));
        }

        /// <summary>
        /// Neighbours of vertex k span GetNeighborIndices[start, start+count), with start and count
        /// stored at GetNeighborRanges[2k] and [2k+1]. Results go to averages[3i] for affected
        /// entry i.
        /// </summary>
        protected void ComputeNeighborAverages(List<float> averages)
        {
            uint[] numArray = target.host.surfaces.GetAdjacencyRanges();
            uint[] numArray2 = target.host.surfaces.GetNeighborList();
            uint[] numArray3 = target.host.surfaces.GetBoundaryFlags();
            float[] numArray4 = target.host.surfaces.Positions;
            int num = this.affectedIndices.Count;

            for (int i = 0; i < num; i++)
            {
                int index = i * 3;
                uint num4 = this.affectedIndices[i];
                uint num5 = numArray[num4 * 2];
                uint num6 = num5 + numArray[(num4 * 2) + 1];
                double num7 = 0.0;
                double num8 = 0.0;
                double num9 = 0.0;
                int num10 = 0;
                int num11 = 0;
                // A boundary vertex averages only boundary neighbours so open edges slide along
                // the border instead of shrinking inward.
                if (numArray3[num4] == 1)
                {
                    int num12 = 0;
                    num10 = (int)num5;
                    while (num10 < num6)
                    {
                        num11 = (int)numArray2[num10];
                        if (numArray3[num11] == 1)
                        {
                            num11 *= 3;
                            num7 += numArray4[num11];
                            num8 += numArray4[num11 + 1];
                            num9 += numArray4[num11 + 2];
                            num12++;
                        }
                        num10++;
                    }
                    // With fewer than two boundary neighbours the sums are reset and it falls back
                    // to all neighbours.
                    if (num12 >= 2)
                    {
                        averages[index] = ((float)num7) / ((float)num12);
                        averages[index + 1] = ((float)num8) / ((float)num12);
                        averages[index + 2] = ((float)num9) / ((float)num12);
                        continue;
                    }
                    num9 = num8 = num7 = 0.0;
                }
                num10 = (int)num5;
                while (num10 < num6)
                {
                    num11 = ((int)numArray2[num10]) * 3;
                    num7 += numArray4[num11];
                    num8 += numArray4[num11 + 1];
                    num9 += numArray4[num11 + 2];
                    num10++;
                }
                // A vertex with no neighbours divides by zero and gets NaN.
                num10 = (int)(num6 - num5);
                averages[index] = ((float)num7) / ((float)num10);
                averages[index + 1] = ((float)num8) / ((float)num10);
                averages[index + 2] = ((float)num9) / ((float)num10);
            }
        }
    }
}
