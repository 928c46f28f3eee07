/*
 * Pushes affected vertices along the region's average normal by an amount that falls off with
 * distance from the brush center. This inflates the area, or deflates it when the direction flag
 * is set. Distances come from a smoothed copy of the positions, while offsets are added to the
 * live array. Every vertex in one call is therefore measured against the same unchanged reference.
 */
using Rhino;
using Rhino.Geometry;
using System;

namespace ClayTools
{
    internal class InflateBrush2 : BrushBase
    {
        public InflateBrush2(ModelContext context, MeshHistory history) : base(context, history)
        {
        }

        public override void OnMouseCallback(MeshPointSnapper snapper, Rhino.UI.MouseCallbackEventArgs e)
        {
        }

        protected override float Strength => 0.75f;

        protected override void Deform(float intensity, double radius, Point3d center)
        {
            Vector3d normal = ComputeAverageNormal(affectedIndices);
            float[] vertices = target.host.surfaces.Positions;
            float[] snapshot = target.host.surfaces.GetSmoothedPositions();
            radius = Math.Sqrt(radius);
            // With intensity 1 and a radius value of 4, the offset is 1 × 2 × 0.05 = 0.1.
            double offset = intensity * radius * 0.05;
            if (invertDirection)
            {
                offset = -offset;
            }
            double centerX = center[0];
            double centerY = center[1];
            double centerZ = center[2];
            double normalX = normal[0];
            double normalY = normal[1];
            double normalZ = normal[2];
            for (int count = affectedIndices.Count, n = 0; n < count; n++)
            {
                uint index = affectedIndices[n] * 3u;
                double dx = snapshot[(int)index] - centerX;
                double dy = snapshot[(int)index + 1] - centerY;
                double dz = snapshot[(int)index + 2] - centerZ;
                double distance = Math.Sqrt(dx * dx + dy * dy + dz * dz) / radius;
                // Vertices at or beyond the normalized radius are left alone.
                if (!(distance >= 1d))
                {
                    double weight = distance * distance;
                    // Falloff 3d⁴ − 4d³ + 1; at d = 0.5 an offset of 0.1 becomes 0.06875 along the
                    // normal.
                    weight = 3d * weight * weight - 4d * weight * distance + 1d;
                    weight *= offset;
                    vertices[(int)index] += (float)(normalX * weight);
                    vertices[(int)index + 1] += (float)(normalY * weight);
                    vertices[(int)index + 2] += (float)(normalZ * weight);
                }
            }
        }
    }
}
