using System;
using System.Collections.Generic;
using System.Linq;
using Rhino.Geometry;

namespace EvroTra.Geometry.CathedralRing
{
    /// <summary>
    /// Builds a cathedral ring in the world XZ plane round the Y axis, its top at +Z: the shank (the bottom
    /// profile at its bottom, the middle one at its sides and top, swept round the ring; split in two halves for a
    /// split shank), two branches rising from the shank at Angle either side of the top up
    /// to the gem's seat, the bridge joining them under the gem, and the gem itself.
    /// </summary>
    public class Cathedral
    {
        public CathedralParameters Parameters { get; set; }
        public Brep ShankGeometry { get; private set; }
        public List<Brep> BranchesGeometry { get; private set; } = new List<Brep>();
        public Brep BridgeGeometryMain { get; private set; }
        public Brep BridgeGeometryMirror { get; private set; }
        public Gem Gem { get; private set; }

        /// <summary>The profile (an ellipse without one) scaled to width x height on the plane; with a comfort fit its inside
        /// (the plane's +Y side) is domed: its middle stays, its edges come off the inside by the comfort.</summary>
        private static Curve Section(RGCurve template, double width, double height, Plane plane, double comfort = 0)
        {
            Curve t = template?.Curve;
            Curve c = t == null ? new Ellipse(Plane.WorldXY, width / 2.0, height / 2.0).ToNurbsCurve() : t.DuplicateCurve();
            if (c == null) return null;
            BoundingBox box = c.GetBoundingBox(true);
            double sx = box.Max.X - box.Min.X, sy = box.Max.Y - box.Min.Y;
            c.Transform(Transform.Translation(Point3d.Origin - box.Center));
            c.Transform(Transform.Scale(Plane.WorldXY, sx > 0 ? width / sx : 1, sy > 0 ? height / sy : 1, 1));
            if (comfort > 0 && width > 0)
            {
                var points = c.DivideByCount(64, true).Select(c.PointAt)
                    .Select(q => q.Y > 0 ? new Point3d(q.X, Math.Max(0, q.Y - comfort * Math.Pow(2 * q.X / width, 2)), 0) : q).ToList();
                points.Add(points[0]);
                c = new PolylineCurve(points);
            }
            c.Transform(Transform.PlaneToPlane(Plane.WorldXY, plane));
            return c;
        }

        /// <summary>The section's plane at a point of a rail in the XZ plane or along X: width across the ring (Y), height across the rail.</summary>
        private static Plane Across(Point3d at, Vector3d tangent) => new Plane(at, Vector3d.YAxis, Vector3d.CrossProduct(tangent, Vector3d.YAxis));

        private static Brep Sweep(Curve rail, Curve section, bool closed) => Sweep(rail, new[] { section }, closed);

        private static Brep Sweep(Curve rail, IEnumerable<Curve> sections, bool closed)
        {
            Brep b = Brep.CreateFromSweep(rail, sections, closed, 0.001)?.FirstOrDefault();
            return b?.CapPlanarHoles(0.001) ?? b;
        }

        /// <summary>Builds every part and the gem on its seat (with no gem template, the last gem stays unless computeGem);
        /// false when the parameters are missing or the shank can't be made.</summary>
        public bool Compute(bool computeGem)
        {
            var p = Parameters;
            ShankGeometry = BridgeGeometryMain = BridgeGeometryMirror = null;
            BranchesGeometry = new List<Brep>();
            if (p == null || p.Radius <= 0) return false;

            // The shank: the bottom profile at the bottom of the ring, the middle profile at its sides and top, each with its
            // inside on the finger circle (domed by the comfort). A split shank is two halves of half the width, together at
            // the bottom, SplitShankMidDepth apart at the sides and SplitShankTopDepth apart at the top, where each half leans
            // out by SplitShankTopAngle.
            double shankRadius = p.Radius + p.ProfileMidHeight / 2.0;
            var ring = new Circle(new Plane(Point3d.Origin, Vector3d.XAxis, Vector3d.ZAxis), shankRadius).ToNurbsCurve();
            var halves = new List<Brep>();
            foreach (int half in p.SplitShankEnable ? new[] { 1, -1 } : new[] { 0 })
            {
                double part = half == 0 ? 1.0 : 0.5;
                Func<RGCurve, double, double, double, double, double, Curve> shape = (profile, width, height, a, gap, lean) =>
                {
                    var at = new Point3d(Math.Cos(a) * (p.Radius + height / 2.0), half * (width * part + gap) / 2.0, Math.Sin(a) * (p.Radius + height / 2.0));
                    Plane plane = Across(at, new Vector3d(-Math.Sin(a), 0, Math.Cos(a)));
                    plane.Rotate(half * lean, plane.ZAxis);
                    return Section(profile, width * part, height, plane, p.Comfort);
                };
                Brep shank = Sweep(ring, new[]
                {
                    shape(p.ProfileMid, p.ProfileMidWidth, p.ProfileMidHeight, 0, p.SplitShankMidDepth, 0),
                    shape(p.ProfileMid, p.ProfileMidWidth, p.ProfileMidHeight, Math.PI / 2.0, p.SplitShankTopDepth, p.SplitShankTopAngle),
                    shape(p.ProfileMid, p.ProfileMidWidth, p.ProfileMidHeight, Math.PI, p.SplitShankMidDepth, 0),
                    shape(p.ProfileBottom, p.ProfileBottomWidth, p.ProfileBottomHeight, -Math.PI / 2.0, 0, 0)
                }, true);
                if (shank != null) halves.Add(shank);
            }
            ShankGeometry = halves.Count > 1 ? Brep.CreateBooleanUnion(halves, 0.001)?.FirstOrDefault() : halves.FirstOrDefault();

            // The gem's seat: above the shank top by the top offset and the culet height.
            double gemZ = p.Radius + p.ProfileMidHeight + p.TopOffsetHeight + p.GemCuletHeight + (p.GemSize?.ZPavillion ?? 0.0);
            var gemPlane = new Plane(new Point3d(0, 0, gemZ), Vector3d.XAxis, Vector3d.YAxis);
            Gem = p.GemTemplate != null ? new Gem(gemPlane, p.GemTemplate, p.GemSize) : computeGem ? null : Gem;
            double seatHalf = (p.GemSize?.XGirdle ?? 2.0) / 2.0 + p.TopOffsetWidth / 2.0;

            // The branches: from the shank at ±Angle from the top, past AngleEnd, up to the seat.
            foreach (int side in new[] { 1, -1 })
            {
                double a = Math.PI / 2.0 - side * p.Angle;
                var foot = new Point3d(Math.Cos(a) * shankRadius, 0, Math.Sin(a) * shankRadius);
                double e = Math.PI / 2.0 - side * Math.Min(p.AngleEnd, p.Angle) / 2.0;
                var knee = new Point3d(Math.Cos(e) * (shankRadius + p.DistanceLastPoint), 0, Math.Sin(e) * (shankRadius + p.DistanceLastPoint));
                var top = new Point3d(side * seatHalf, 0, gemZ - (p.GemSize?.ZPavillion ?? 0.0) + p.CapHeight);
                Curve rail = Curve.CreateInterpolatedCurve(new[] { foot, knee, top }, 2);
                if (rail == null) continue;
                Brep branch = Sweep(rail, Section(p.ProfileTop ?? p.ProfileBottom, p.ProfileTopWidth, p.ProfileTopHeight, Across(foot, rail.TangentAtStart)), false);
                if (branch != null) BranchesGeometry.Add(branch);
            }

            // The bridge: a bar across under the seat, its top trimmed down by BridgeHeightTrim; split, it is two bars, on the
            // front (main) and back (mirror) side, else one (main) in the middle.
            if (p.BridgeEnabled)
            {
                double z = gemZ - (p.GemSize?.ZPavillion ?? 0.0) - p.BridgeDistance;
                foreach (int side in p.BridgeSplitEnabled ? new[] { 1, -1 } : new[] { 0 })
                {
                    var rail = new LineCurve(new Point3d(-seatHalf, side * p.ProfileTopWidth / 2.0, z - p.BridgeHeightTrim / 2.0), new Point3d(seatHalf, side * p.ProfileTopWidth / 2.0, z - p.BridgeHeightTrim / 2.0));
                    Brep bridge = Sweep(rail, Section(p.ProfileBridge, p.ProfileBridgelWidth, p.ProfileBridgeHeight - p.BridgeHeightTrim, Across(rail.PointAtStart, Vector3d.XAxis)), false);
                    if (side != -1) BridgeGeometryMain = bridge; else BridgeGeometryMirror = bridge;
                }
            }
            return ShankGeometry != null;
        }

        /// <summary>
        /// Joins every part into one solid. Returns true when some parts could not be joined (the result then
        /// holds the first piece only); the result is null when nothing could be built.
        /// </summary>
        public bool ComputeBooleanedGeometry(out Brep result)
        {
            result = null;
            if (ShankGeometry == null && !Compute(true)) return false;
            var parts = new List<Brep> { ShankGeometry };
            parts.AddRange(BranchesGeometry);
            parts.Add(BridgeGeometryMain);
            parts.Add(BridgeGeometryMirror);
            parts = parts.Where(b => b != null).ToList();
            Brep[] union = Brep.CreateBooleanUnion(parts, 0.001);
            if (union == null || union.Length == 0) return false;
            result = union[0];
            return union.Length > 1;
        }
    }
}
