/*
 * Presses the affected vertices toward the plane through their centroid, oriented by their average
 * normal, flattening the brushed area. For each vertex it projects the offset from the centroid
 * onto the normal to get a height. It skips vertices on the side the direction flag excludes. It
 * moves the rest back along the normal by that height, scaled by intensity and a radial falloff.
 * Positions are read and written in the live array.
 */
using Rhino;
using Rhino.Geometry;
using System;

namespace ClayTools
{
    internal class FlattenBrush : BrushBase
    {
        public FlattenBrush(ModelContext context, MeshHistory history) : base(context, history)
        {
        }

        public override void OnMouseCallback(MeshPointSnapper snapper, Rhino.UI.MouseCallbackEventArgs e)
        {
        }

        protected override float Strength => 0.75f;

        protected override void Deform(float intensity, double radius, Point3d center)
        {
            Point3d centroid = ComputeCentroid(affectedIndices);
            Vector3d normal = ComputeAverageNormal(affectedIndices);
            float[] vertices = target.host.surfaces.Positions;
            // Distances are normalized by the square root of the passed radius value.
            radius = Math.Sqrt(radius);
            double centerX = center[0];
            double centerY = center[1];
            double centerZ = center[2];
            double centroidX = centroid[0];
            double centroidY = centroid[1];
            double centroidZ = centroid[2];
            double normalX = normal[0];
            double normalY = normal[1];
            double normalZ = normal[2];
            // Normally only vertices at or above the plane, on the normal's side, are moved;
            // inverted, only those at or below it.
            double side = invertDirection ? -1d : 1d;
            for (int count = affectedIndices.Count, n = 0; n < count; n++)
            {
                uint index = affectedIndices[n] * 3u;
                float x = vertices[(int)index];
                float y = vertices[(int)index + 1];
                float z = vertices[(int)index + 2];
                double height = (x - centroidX) * normalX + (y - centroidY) * normalY + (z - centroidZ) * normalZ;
                if (!(height * side < 0d))
                {
                    double dx = x - centerX;
                    double dy = y - centerY;
                    double dz = z - centerZ;
                    double distance = Math.Sqrt(dx * dx + dy * dy + dz * dz) / radius;
                    double weight = distance * distance;
                    // Falloff 3d⁴ − 4d³ + 1 is 1 at the center, 0.6875 at d = 0.5 and 0 at d = 1.
                    weight = 3d * weight * weight - 4d * weight * distance + 1d;
                    // Example: height 0.2 and intensity 0.5 at the center give 0.1, and
                    // subtracting 0.1 times the normal moves the point toward the plane. A vertex
                    // on the plane has height 0 and stays put.
                    weight *= height * intensity;
                    vertices[(int)index] = (float)(x - normalX * weight);
                    vertices[(int)index + 1] = (float)(y - normalY * weight);
                    vertices[(int)index + 2] = (float)(z - normalZ * weight);
                }
            }
        }
    }
}
