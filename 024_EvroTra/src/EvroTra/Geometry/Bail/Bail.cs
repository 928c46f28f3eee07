using System;
using System.Collections.Generic;
using System.Linq;
using Rhino.Geometry;

namespace EvroTra.Geometry.Bail
{
    /// <summary>
    /// Builds a bail from its parameters: the path curve fitted to Width x Height in the bail's plane
    /// (CurveToDraw), swept with the top and bottom profiles (MainBrep), and the ring when it is active
    /// (RoundBailBrep).
    /// </summary>
    public class Bail
    {
        public Bail() : this(new BailParameters()) { }

        public Bail(BailParameters parameters)
        {
            Parameters = parameters ?? new BailParameters();
            Compute();
        }

        public BailParameters Parameters { get; private set; }
        public Curve CurveToDraw { get; private set; }
        public Brep MainBrep { get; private set; }
        public Brep RoundBailBrep { get; private set; }

        /// <summary>Rebuilds the path curve, the swept bail and the ring.</summary>
        public void Compute()
        {
            CurveToDraw = BuildPath();
            MainBrep = null;
            if (CurveToDraw != null)
            {
                var sections = new List<Curve>
                {
                    Parameters.TopProfile.GetCurve(GetPlane(PlanePosition.Top)),
                    Parameters.BottomProfile.GetCurve(GetPlane(PlanePosition.Bottom)),
                };
                MainBrep = Brep.CreateFromSweep(CurveToDraw, sections, CurveToDraw.IsClosed, 0.01)?.FirstOrDefault();
            }
            ComputeRoundBail();
        }

        /// <summary>Rebuilds only the ring: its shape's section, the wire's thickness across, swept round the inner radius. Rounded
        /// and Spherical are round wire; Cylindrical and Rectangular a square section (a flat ring, its faces cylinders);
        /// Hemispherical is flat on the inside and rounded outside; UnderTaper narrows to half its height on the inside.</summary>
        public void ComputeRoundBail()
        {
            RoundBailBrep = null;
            if (!Parameters.RoundBailActive || Parameters.RoundBail == null) return;
            RoundBailParameters rb = Parameters.RoundBail;
            double wire = rb.thickness / 2.0;
            var rail = new Circle(rb.Plane, rb.internalRadius + wire).ToNurbsCurve();
            var outwards = rail.PointAtStart - rb.Plane.Origin;
            outwards.Unitize();
            // The section's plane: X out from the ring's centre, Y along the ring's axis.
            var start = new Plane(rail.PointAtStart, outwards, rb.Plane.ZAxis);
            Curve section;
            switch (rb.Shape)
            {
                case RoundBailShape.Cylindrical:
                case RoundBailShape.Rectangular:
                    section = new Rectangle3d(start, new Interval(-wire, wire), new Interval(-wire, wire)).ToNurbsCurve();
                    break;
                case RoundBailShape.Hemispherical:
                    section = new Polyline(Enumerable.Range(0, 33).Select(i => Math.PI * (i / 32.0 - 0.5))
                        .Select(a => start.PointAt(-wire + 2 * wire * Math.Cos(a), wire * Math.Sin(a))).Concat(new[] { start.PointAt(-wire, -wire) })).ToNurbsCurve();
                    break;
                case RoundBailShape.UnderTaper:
                    section = new Polyline(new[] { start.PointAt(-wire, -wire / 2), start.PointAt(wire, -wire), start.PointAt(wire, wire), start.PointAt(-wire, wire / 2), start.PointAt(-wire, -wire / 2) }).ToNurbsCurve();
                    break;
                default:
                    section = new Circle(start, wire).ToNurbsCurve();
                    break;
            }
            RoundBailBrep = Brep.CreateFromSweep(rail, section, true, 0.01)?.FirstOrDefault();
        }

        /// <summary>The path curve's extreme point in the bail plane's Y (top/bottom) or X (left/right) direction.</summary>
        public Point3d GetCurvePoint(PointPosition position)
        {
            Curve path = CurveToDraw ?? BuildPath();
            Plane plane = Parameters.Plane;
            Point3d best = path.PointAtStart;
            double bestValue = double.NaN;
            foreach (double t in path.DivideByCount(64, true))
            {
                Point3d p = path.PointAt(t);
                Vector3d v = p - plane.Origin;
                double value;
                switch (position)
                {
                    case PointPosition.Top: value = v * plane.YAxis; break;
                    case PointPosition.Bottom: value = -(v * plane.YAxis); break;
                    case PointPosition.Right: value = v * plane.XAxis; break;
                    default: value = -(v * plane.XAxis); break;
                }
                if (double.IsNaN(bestValue) || value > bestValue) { bestValue = value; best = p; }
            }
            return best;
        }

        /// <summary>The plane across the path curve at its top or bottom point.</summary>
        public Plane GetPlane(PlanePosition position)
        {
            Curve path = CurveToDraw ?? BuildPath();
            Point3d p = GetCurvePoint(position == PlanePosition.Top ? PointPosition.Top : PointPosition.Bottom);
            double t;
            path.ClosestPoint(p, out t);
            Plane frame;
            if (!path.PerpendicularFrameAt(t, out frame))
                frame = new Plane(p, Parameters.Plane.XAxis, Parameters.Plane.ZAxis);
            return frame;
        }

        private Curve BuildPath()
        {
            Plane plane = Parameters.Plane;
            Curve source = Parameters.BailCurve?.Curve;
            if (source == null)
                return new Ellipse(plane, Parameters.Width / 2.0, Parameters.Height / 2.0).ToNurbsCurve();
            Curve c = source.DuplicateCurve();
            BoundingBox box = c.GetBoundingBox(true);
            double sx = box.Max.X - box.Min.X, sy = box.Max.Y - box.Min.Y;
            c.Transform(Transform.Translation(Point3d.Origin - box.Center));
            c.Transform(Transform.Scale(Plane.WorldXY, sx > 0 ? Parameters.Width / sx : 1.0, sy > 0 ? Parameters.Height / sy : 1.0, 1.0));
            c.Transform(Transform.PlaneToPlane(Plane.WorldXY, plane));
            return c;
        }
    }
}
