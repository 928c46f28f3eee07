using Rhino.Geometry;
using System;
using System.Collections.Generic;
using Tao.OpenGl;

namespace ClayTools
{
    internal class SmoothBrush : BrushBase
    {
        /// <summary>
        /// Never set in the shown code, so it stays false and Deform takes the Laplacian path.
        /// </summary>
        private bool tangential;

        public SmoothBrush(ModelContext context, MeshHistory history)
            : base(context, history)
        {
        }

        public override void OnMouseCallback(MeshPointSnapper snapper, Rhino.UI.MouseCallbackEventArgs e)
        {
        }

        protected override float Strength
        {
            get
            {
                return 0.5f;
            }
        }

        protected override void Deform(float strength, double radius, Point3d center)
        {	
	            if(this.tangential)
	            {
	                SmoothTangential(strength);
	            }
	            else{
	            	SmoothLaplacian(strength);
	            }
        }

        /// <summary>
        /// Blends each vertex toward its neighbour average: strength 0.3 keeps 70% of the old
        /// position. Averages are read before any write, so the order of vertices does not change
        /// the result.
        /// </summary>
        private void SmoothLaplacian(float strength)
        {
            float[] vertices = target.host.surfaces.Positions;
            int num2 = this.affectedIndices.Count;
            List<float> list = new List<float>(0);
            for (int i = 0; i < (num2 * 3); i++)
            {
                list.Add(0f);
            }
            this.ComputeNeighborAverages(list);
            float num4 = 1f - strength;
            for (int j = 0; j < num2; j++)
            {
                int index = ((int)this.affectedIndices[j]) * 3;
                int num6 = j * 3;
                vertices[index] = (vertices[index] * num4) + (list[num6] * strength);
                vertices[index + 1] = (vertices[index + 1] * num4) + (list[num6 + 1] * strength);
                vertices[index + 2] = (vertices[index + 2] * num4) + (list[num6 + 2] * strength);
            }
        }

        private void SmoothTangential(float strength)
        {
            ModelContext context = this.target;
            float[] vertices = context.host.surfaces.Positions;
            float[] normals = context.host.surfaces.GetNormals();
            int num3 = this.affectedIndices.Count;
            List<float> list = new List<float>(0);
            for (int i = 0; i < (num3 * 3); i++)
            {
                list.Add(0f);
            }
            this.ComputeNeighborAverages(list);
            for (int j = 0; j < num3; j++)
            {
                int index = ((int)this.affectedIndices[j]) * 3;
                float num5 = vertices[index];
                float num6 = vertices[index + 1];
                float num7 = vertices[index + 2];
                float num8 = normals[index];
                float num9 = normals[index + 1];
                float num10 = normals[index + 2];
                float num11 = (float)(1.0 / Math.Sqrt((double)(((num8 * num8) + (num9 * num9)) + (num10 * num10))));
                num8 *= num11;
                num9 *= num11;
                num10 *= num11;
                int num12 = j * 3;
                float num13 = list[num12];
                float num14 = list[num12 + 1];
                float num15 = list[num12 + 2];
                // Distance of the neighbour average along the unit normal; subtracting that part
                // keeps the motion in the tangent plane and preserves volume better than plain
                // Laplacian smoothing.
                float num16 = ((num8 * (num13 - num5)) + (num9 * (num14 - num6))) + (num10 * (num15 - num7));
                
                vertices[index] = num5 + ((num13 - (num8 * num16)) - num5) * strength;
                vertices[index + 1] = num6 + ((num14 - (num9 * num16)) - num6) * strength;
                vertices[index + 2] = num7 + ((num15 - (num10 * num16)) - num7) * strength;
            }
        }
    }
}
