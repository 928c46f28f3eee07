/*
 * Pulls mesh vertices near the brush center sideways toward that center and lifts them along the
 * average normal of the affected region, forming a ridge or groove. Distances are measured on a
 * smoothed copy of the positions. The shifts are added to the live position array. The affected
 * indices, target model and direction flag come from the base class.
 */
using Rhino;
using Rhino.Geometry;
using System;

namespace ClayTools
{
    internal class CreaseBrush : BrushBase
    {
        public CreaseBrush(ModelContext context, MeshHistory history) : base(context, history)
        {
        }

        public override void OnMouseCallback(MeshPointSnapper snapper, Rhino.UI.MouseCallbackEventArgs e)
        {
        }

        protected override float Strength => 0.75f;

        protected override void Deform(float intensity, double radius, Point3d center)
        {
            Vector3d normal = ComputeAverageNormal(affectedIndices);
            ModelContext context = target;
            float[] vertices = context.host.surfaces.Positions;
            float[] snapshot = context.host.surfaces.GetSmoothedPositions();
            // Distances are divided by the square root of the passed radius value, so a value of 4
            // gives a normalizing length of 2.
            radius = Math.Sqrt(radius);
            double centerX = center[0];
            double centerY = center[1];
            double centerZ = center[2];
            double normalX = normal[0];
            double normalY = normal[1];
            double normalZ = normal[2];
            // With intensity 1 and a normalizing length of 2, pull is 0.07 and lift 0.14.
            // Inverting flips only the lift, so the sideways pull still points toward the center.
            double pull = intensity * 0.07;
            double lift = pull * radius;
            if (invertDirection)
            {
                lift = -lift;
            }
            for (int count = affectedIndices.Count, n = 0; n < count; n++)
            {
                int index = (int)affectedIndices[n] * 3;
                // The offset runs from the vertex to the center, so adding a positive multiple of
                // it moves the vertex inward.
                double dx = centerX - snapshot[index];
                double dy = centerY - snapshot[index + 1];
                double dz = centerZ - snapshot[index + 2];
                double distance = Math.Sqrt(dx * dx + dy * dy + dz * dz) / radius;
                if (!(distance >= 1d))
                {
                    double weight = distance * distance;
                    // Falloff 3d⁴ − 4d³ + 1 is 1 at the center and 0 at the edge, with zero slope
                    // at both ends; at d = 0.5 it is 0.6875.
                    weight = 3d * weight * weight - 4d * weight * distance + 1d;
                    // The fifth power keeps the normal lift near the center. At d = 0.5 it is
                    // about 0.154 of the lift, against 0.6875 for the sideways pull.
                    double normalWeight = Math.Pow(weight, 5d) * lift;
                    weight *= pull;
                    vertices[index] += (float)(dx * weight + normalX * normalWeight);
                    vertices[index + 1] += (float)(dy * weight + normalY * normalWeight);
                    vertices[index + 2] += (float)(dz * weight + normalZ * normalWeight);
                }
            }
        }
    }
}
