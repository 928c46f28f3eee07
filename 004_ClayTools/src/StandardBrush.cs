using Rhino.Geometry;
using System;

namespace ClayTools
{
    /// <summary>
    /// The plain sculpt brush: raises affected vertices along the average normal of the stroke with
    /// the same falloff as the other brushes; an inverted brush pushes them in.
    /// </summary>
    internal class StandardBrush : BrushBase
    {
        public StandardBrush(ModelContext context, MeshHistory history) : base(context, history)
        {
        }

        public override void OnMouseCallback(MeshPointSnapper snapper, Rhino.UI.MouseCallbackEventArgs e)
        {
        }

        protected override void Deform(float intensity, double radius, Point3d center)
        {
            Vector3d normal = ComputeAverageNormal(affectedIndices);
            if (!normal.IsValid)
                return;
            float[] vertices = target.host.surfaces.Positions;
            // The incoming value is a squared radius, as for the other brushes.
            radius = Math.Sqrt(radius);
            double step = intensity * radius * 0.1 * (invertDirection ? -1d : 1d);
            for (int count = affectedIndices.Count, n = 0; n < count; n++)
            {
                int index = (int)affectedIndices[n] * 3;
                double dx = vertices[index] - center.X;
                double dy = vertices[index + 1] - center.Y;
                double dz = vertices[index + 2] - center.Z;
                double distance = Math.Sqrt(dx * dx + dy * dy + dz * dz) / radius;
                if (distance >= 1d)
                    continue;
                double weight = distance * distance;
                weight = (3d * weight * weight - 4d * weight * distance + 1d) * step;
                vertices[index] += (float)(normal.X * weight);
                vertices[index + 1] += (float)(normal.Y * weight);
                vertices[index + 2] += (float)(normal.Z * weight);
            }
        }
    }
}
