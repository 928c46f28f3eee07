/*
 * Inflate brush: pushes each affected vertex along its normal with a smooth radial falloff, then
 * relaxes the region tangentially at full strength. Deform runs these steps in that order, so the
 * smoothing reads positions that are already inflated.
 */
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
        /// The push distance is strength times the square root of the radius argument times 0.1.
        /// For example, strength 0.3 with radius argument 4 gives a root of 2 and a push of 0.06.
        /// </summary>
        private void Inflate(float strength, double radius, Point3d center)
        {
            float[] targetPositions = target.host.surfaces.Positions;
            float[] positions =  target.host.surfaces.GetSmoothedPositions();
            float[] normals = target.host.surfaces.GetNormals();
            radius = Math.Sqrt(radius);
            float pushDistance = (float)(strength * radius * 0.1);
            if (this.invertDirection)
            {
                pushDistance = -pushDistance;
            }
            double x = center[0];
            double y = center[1];
            double z = center[2];

            int count = this.affectedIndices.Count;
            for (int i = 0; i < count; i++)
            {
                int offset = ((int)this.affectedIndices[i]) * 3;
                // Distance to the centre is measured on the smoothed-position array, but the
                // offset is added to the current positions.
                double dx = positions[offset] - x;
                double dy = positions[offset + 1] - y;
                double dz = positions[offset + 2] - z;
                float ratio = ((float)Math.Sqrt((((dx * dx) + (dy * dy)) + (dz * dz)))) / ((float)radius);
                // Vertices at or beyond the root distance are skipped.
                if (!(ratio >= 1f))
                {
                    float falloff = ratio * ratio;
                    // The falloff is 3t⁴ − 4t³ + 1 for t = distance/root. It gives 1 at the centre
                    // and 0.6875 at t = 0.5, and it falls to 0 at t = 1 with zero slope.
                    falloff = ((3f * falloff) * falloff) - ((4f * falloff) * ratio) + 1f;
                    falloff = pushDistance * falloff;
                    float nx = normals[offset];
                    float ny = normals[offset + 1];
                    float nz = normals[offset + 2];
                    // Dividing by the normal's length makes the move equal to the push times the
                    // falloff even when the stored normals are not unit length.
                    falloff /= (float)Math.Sqrt((double)(((nx * nx) + (ny * ny)) + (nz * nz)));
                    targetPositions[offset] += nx * falloff;
                    targetPositions[offset + 1] += ny * falloff;
                    targetPositions[offset + 2] += nz * falloff;
                }
            }
        }
        /// <summary>
        /// Moves each affected vertex toward its neighbour average with the normal component
        /// removed, so the vertex slides within its tangent plane. At strength 1 it lands on the
        /// projection. For example, p=(0,0,0), n=(0,0,1) and average (1,0,0.5) give a normal
        /// distance of 0.5 and a new position of (1,0,0).
        /// </summary>
        private void SmoothTangential(float strength)
        {
            float[] positions = target.host.surfaces.Positions;
            float[] normals = target.host.surfaces.GetNormals();
            int count = this.affectedIndices.Count;
            List<float> neighborAverages = new List<float>(0);
            for (int i = 0; i < (count * 3); i++)
            {
                neighborAverages.Add(0);
            }
            // All averages are taken before the loop writes, so every vertex sees its neighbours'
            // positions from before this pass.
            this.ComputeNeighborAverages(neighborAverages);
            for (int j = 0; j < count; j++)
            {
                int offset = ((int)this.affectedIndices[j]) * 3;
                float px = positions[offset];
                float py = positions[offset + 1];
                float pz = positions[offset + 2];
                float nx = normals[offset];
                float ny = normals[offset + 1];
                float nz = normals[offset + 2];
                float inverseLength = (float)(1.0 / Math.Sqrt((double)(((nx * nx) + (ny * ny)) + (nz * nz))));
                nx *= inverseLength;
                ny *= inverseLength;
                nz *= inverseLength;
                int averageOffset = j * 3;
                float ax = neighborAverages[averageOffset];
                float ay = neighborAverages[averageOffset + 1];
                float az = neighborAverages[averageOffset + 2];
                float normalDistance = ((nx * (ax - px)) + (ny * (ay - py))) + (nz * (az - pz));
                px += ((ax - (nx * normalDistance)) - px) * strength;
                py += ((ay - (ny * normalDistance)) - py) * strength;
                pz += ((az - (nz * normalDistance)) - pz) * strength;
                positions[offset] = px;
                positions[offset + 1] = py;
                positions[offset + 2] = pz;
            }
        }
    }
}
