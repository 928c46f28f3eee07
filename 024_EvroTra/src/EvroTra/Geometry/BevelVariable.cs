using System;
using System.Collections.Generic;
using Rhino.Geometry;

namespace EvroTra.Geometry
{
    /// <summary>
    /// The outline of a stroke drawn along an open planar curve, its width going from Start at the curve's start to End
    /// at its end, with round ends: the closed curve a bevel of that width leaves in the curve's plane.
    /// </summary>
    public class BevelVariable
    {
        const int Samples = 64;
        const int CapSamples = 16;

        public BevelVariable(Curve curve, double start, double end)
        {
            Curve = curve;
            Start = start;
            End = end;
            CurveResult = Outline(curve, start, end);
        }

        public Curve Curve { get; }
        public double Start { get; }
        public double End { get; }

        /// <summary>The outline; null for a closed or non-planar curve, or a width below zero.</summary>
        public Curve CurveResult { get; }

        static Curve Outline(Curve curve, double start, double end)
        {
            Plane plane;
            if (curve == null || curve.IsClosed || start < 0 || end < 0 || !curve.TryGetPlane(out plane)) return null;
            double length = curve.GetLength();
            if (length <= 0) return null;
            var left = new List<Point3d>();
            var right = new List<Point3d>();
            for (int i = 0; i <= Samples; i++)
            {
                double s = (double)i / Samples, t;
                curve.LengthParameter(s * length, out t);
                var side = Vector3d.CrossProduct(plane.ZAxis, curve.TangentAt(t));
                side.Unitize();
                double half = (start + (end - start) * s) / 2;
                left.Add(curve.PointAt(t) + side * half);
                right.Add(curve.PointAt(t) - side * half);
            }
            var points = new List<Point3d>(left);
            AddCap(points, curve.PointAtEnd, curve.TangentAtEnd, plane.ZAxis, end / 2);
            right.Reverse();
            points.AddRange(right);
            var back = -curve.TangentAtStart;
            AddCap(points, curve.PointAtStart, back, plane.ZAxis, start / 2);
            points.Add(points[0]);
            return new PolylineCurve(points);
        }

        /// <summary>The half circle round the end point from the left side to the right, bulging forward.</summary>
        static void AddCap(List<Point3d> points, Point3d center, Vector3d forward, Vector3d normal, double radius)
        {
            forward.Unitize();
            var side = Vector3d.CrossProduct(normal, forward);
            side.Unitize();
            for (int i = 1; i < CapSamples; i++)
            {
                double a = Math.PI * i / CapSamples;
                points.Add(center + side * (radius * Math.Cos(a)) + forward * (radius * Math.Sin(a)));
            }
        }
    }
}
