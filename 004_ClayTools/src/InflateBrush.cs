using Rhino.Geometry;
using System;
using System.Collections.Generic;
using Tao.OpenGl;

namespace ClayTools
{
    internal class InflateBrush : BrushBase
    {
        public InflateBrush(ModelContext context, MeshHistory history)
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
                return 0.3f;
            }
        }

        protected override void Deform(float strength, double radius, Point3d center)
        {
            Inflate(strength, radius, center);
            SmoothTangential(1);
        }

        /// <summary>
        /// Moves affected vertices along their normals with the same falloff; an inverted brush
        /// moves them inward.
        /// </summary>
        private void Inflate(float strength, double radius, Point3d center)
        {
            float[] target_normals = target.host.surfaces.Positions;
            float[] positions =  target.host.surfaces.GetSmoothedPositions();
            float[] normals = target.host.surfaces.GetNormals();
            radius = Math.Sqrt(radius);
            // Push distance scales with the linear radius, so a wider brush inflates further per
            // stroke.
            float num4 = (float)(strength * radius * 0.1);
            if (this.invertDirection)
            {
                num4 = -num4;
            }
            double x = center[0];
            double y = center[1];
            double z = center[2];

            int num9 = this.affectedIndices.Count;
            for (int i = 0; i < num9; i++)
            {
                int num11 = ((int)this.affectedIndices[i]) * 3;
                double num12 = positions[num11] - x;
                double num13 = positions[num11 + 1] - y;
                double num14 = positions[num11 + 2] - z;
                float num15 = ((float)Math.Sqrt((((num12 * num12) + (num13 * num13)) + (num14 * num14)))) / ((float)radius);
                // Written as !(v >= 1) so a NaN distance also passes; vertices at or past the
                // radius are left untouched.
                if (!(num15 >= 1f))
                {
                    float num16 = num15 * num15;
                    num16 = ((3f * num16) * num16) - ((4f * num16) * num15) + 1f;
                    num16 = num4 * num16;
                    float num17 = normals[num11];
                    float num18 = normals[num11 + 1];
                    float num19 = normals[num11 + 2];
                    // Divides by the normal length so the displacement uses a unit direction
                    // whatever the stored normal's scale; a zero normal gives infinities.
                    num16 /= (float)Math.Sqrt((double)(((num17 * num17) + (num18 * num18)) + (num19 * num19)));
                    target_normals[num11] += num17 * num16;
                    target_normals[num11 + 1] += num18 * num16;
                    target_normals[num11 + 2] += num19 * num16;
                }
            }
        }
        /// <summary>
        /// Runs after Inflate with full strength, so each affected vertex moves onto its neighbour
        /// average minus the normal component of that offset.
        /// </summary>
        private void SmoothTangential(float strength)
        {
            float[] numArray = target.host.surfaces.Positions;
            float[] normals = target.host.surfaces.GetNormals();
            int num3 = this.affectedIndices.Count;
            List<float> normalsNew = new List<float>(0);
            // One x,y,z slot per affected vertex, indexed by list position j rather than by mesh
            // vertex index.
            for (int i = 0; i < (num3 * 3); i++)
            {
                normalsNew.Add(0);
            }
            this.ComputeNeighborAverages(normalsNew);
            for (int j = 0; j < num3; j++)
            {
                int num5 = ((int)this.affectedIndices[j]) * 3;
                float num6 = numArray[num5];
                float num7 = numArray[num5 + 1];
                float num8 = numArray[num5 + 2];
                float num9 = normals[num5];
                float num10 = normals[num5 + 1];
                float num11 = normals[num5 + 2];
                float num12 = (float)(1.0 / Math.Sqrt((double)(((num9 * num9) + (num10 * num10)) + (num11 * num11))));
                num9 *= num12;
                num10 *= num12;
                num11 *= num12;
                int num13 = j * 3;
                float num14 = normalsNew[num13];
                float num15 = normalsNew[num13 + 1];
                float num16 = normalsNew[num13 + 2];
                float num17 = ((num9 * (num14 - num6)) + (num10 * (num15 - num7))) + (num11 * (num16 - num8));
                num6 += ((num14 - (num9 * num17)) - num6) * strength;
                num7 += ((num15 - (num10 * num17)) - num7) * strength;
                num8 += ((num16 - (num11 * num17)) - num8) * strength;
                numArray[num5] = num6;
                numArray[num5 + 1] = num7;
                numArray[num5 + 2] = num8;
            }
        }
    }
}
