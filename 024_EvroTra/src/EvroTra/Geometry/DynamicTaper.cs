using System;
using System.Collections.Generic;
using Rhino.Geometry;

namespace EvroTra.Geometry
{
    /// <summary>
    /// Tapers geometry about an axis (AxisStart to AxisEnd): a point's distance from the axis is scaled by
    /// r(s) / StartRadius, where r goes from StartRadius at the axis start to EndRadius at its end (s the point's
    /// position along the axis, held to the axis' ends unless Infinite). Flat scales only across one direction, so
    /// the taper flattens instead of narrowing round. Rigid leaves the shapes as they are and gives, in Transforms,
    /// the move that takes each object's centre where the taper would take it.
    /// </summary>
    public class DynamicTaper
    {
        /// <summary>One transform per geometry of the last MakeDynamicTaper (the identity unless Rigid).</summary>
        public List<Transform> Transforms { get; } = new List<Transform>();

        public void MakeDynamicTaper(List<GeometryBase> geometries, DynamicTaperParameters parameters)
        {
            Transforms.Clear();
            if (geometries == null || parameters == null)
                return;
            var morph = new TaperMorph(parameters);
            foreach (var g in geometries)
            {
                if (g == null || !morph.IsValid)
                {
                    Transforms.Add(Transform.Identity);
                    continue;
                }
                if (parameters.Rigid)
                {
                    var center = g.GetBoundingBox(true).Center;
                    Transforms.Add(Transform.Translation(morph.MorphPoint(center) - center));
                }
                else
                {
                    morph.PreserveStructure = parameters.PreserveStructure;
                    morph.Morph(g);
                    Transforms.Add(Transform.Identity);
                }
            }
        }

        private sealed class TaperMorph : SpaceMorph
        {
            private readonly DynamicTaperParameters p;
            private readonly Vector3d axis;
            private readonly Vector3d flatDirection;

            public TaperMorph(DynamicTaperParameters parameters)
            {
                p = parameters;
                axis = p.AxisEnd - p.AxisStart;
                var plane = new Plane(p.AxisStart, axis);
                flatDirection = plane.XAxis;
            }

            public bool IsValid => axis.Length > 0 && Math.Abs(p.StartRadius) > 1e-12;

            public override Point3d MorphPoint(Point3d point)
            {
                double s = ((point - p.AxisStart) * axis) / (axis * axis);
                if (!p.Infinite) s = Math.Max(0, Math.Min(1, s));
                double factor = (p.StartRadius + (p.EndRadius - p.StartRadius) * s) / p.StartRadius;
                var onAxis = p.AxisStart + axis * (((point - p.AxisStart) * axis) / (axis * axis));
                var radial = point - onAxis;
                if (p.Flat)
                {
                    var across = flatDirection * (radial * flatDirection);
                    return onAxis + (radial - across) + across * factor;
                }
                return onAxis + radial * factor;
            }
        }
    }
}
