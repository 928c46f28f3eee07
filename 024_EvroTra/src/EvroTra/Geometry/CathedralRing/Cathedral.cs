using System;
using System.Collections.Generic;
using System.Linq;
using Rhino.Geometry;

namespace EvroTra.Geometry.CathedralRing
{
    /// <summary>
    /// Builds a cathedral ring in the world XZ plane round the Y axis, its top at +Z: the shank (the middle
    /// profile swept round the ring), two branches rising from the shank at Angle either side of the top up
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

        private static Curve Section(RGCurve template, double width, double height, Plane plane)
        {
            Curve t = template?.Curve;
            if (t == null) return new Ellipse(plane, width / 2.0, height / 2.0).ToNurbsCurve();
            Curve c = t.DuplicateCurve();
            BoundingBox box = c.GetBoundingBox(true);
            double sx = box.Max.X - box.Min.X, sy = box.Max.Y - box.Min.Y;
            c.Transform(Transform.Translation(Point3d.Origin - box.Center));
            c.Transform(Transform.Scale(Plane.WorldXY, sx > 0 ? width / sx : 1, sy > 0 ? height / sy : 1, 1));
            c.Transform(Transform.PlaneToPlane(Plane.WorldXY, plane));
            return c;
        }

        /// <summary>The section's plane at a point of a rail in the XZ plane or along X: width across the ring (Y), height across the rail.</summary>
        private static Plane Across(Point3d at, Vector3d tangent) => new Plane(at, Vector3d.YAxis, Vector3d.CrossProduct(tangent, Vector3d.YAxis));

        private static Brep Sweep(Curve rail, Curve section, bool closed)
        {
            Brep b = Brep.CreateFromSweep(rail, section, closed, 0.001)?.FirstOrDefault();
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

            // The shank: the middle profile centred half its height outside the finger circle.
            double shankRadius = p.Radius + p.ProfileMidHeight / 2.0;
            var ring = new Circle(new Plane(Point3d.Origin, Vector3d.XAxis, Vector3d.ZAxis), shankRadius).ToNurbsCurve();
            ShankGeometry = Sweep(ring, Section(p.ProfileMid, p.ProfileMidWidth, p.ProfileMidHeight, Across(ring.PointAtStart, ring.TangentAtStart)), true);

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

            // The bridge: a bar across under the seat, on the front (main) and back (mirror) side.
            if (p.BridgeEnabled)
            {
                double z = gemZ - (p.GemSize?.ZPavillion ?? 0.0) - p.BridgeDistance;
                foreach (int side in new[] { 1, -1 })
                {
                    var rail = new LineCurve(new Point3d(-seatHalf, side * p.ProfileTopWidth / 2.0, z), new Point3d(seatHalf, side * p.ProfileTopWidth / 2.0, z));
                    Brep bridge = Sweep(rail, Section(p.ProfileBridge, p.ProfileBridgelWidth, p.ProfileBridgeHeight, Across(rail.PointAtStart, Vector3d.XAxis)), false);
                    if (side == 1) BridgeGeometryMain = bridge; else BridgeGeometryMirror = bridge;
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
