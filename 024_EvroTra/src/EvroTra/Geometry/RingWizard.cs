using System;
using System.Collections.Generic;
using System.Linq;
using Rhino;
using Rhino.Geometry;
using EvroTra.Objects.DynamicProfile;

namespace EvroTra.Geometry
{
    /// <summary>
    /// The geometry of the ring wizard: the rail is the finger circle (radius plus comfort) on the plane; the band's profiles
    /// stand on its cross-section planes (36 positions, every 10 degrees from the rail's start), each profile curve scaled to its width
    /// and height and standing on the rail; the ring is the loft of the profiles, with the profiles between them interpolated.
    /// </summary>
    public static class RingWizard
    {
        public const int Positions = 36;

        public static Curve CreateRingRail(double radius, Plane plane, double comfort)
        {
            return new Circle(plane, Math.Max(0, radius) + Math.Max(0, comfort)).ToNurbsCurve();
        }

        /// <summary>The cross-section plane at each position: its origin on the rail, its X axis outward and its Y axis along the finger axis.</summary>
        public static List<Plane> GetCrossSectionPlanes(Curve rail, List<int> positions)
        {
            var planes = new List<Plane>();
            Plane railPlane;
            if (rail == null || !rail.TryGetPlane(out railPlane)) return planes;
            Point3d center = rail.GetBoundingBox(true).Center;
            double radius = rail.GetLength() / (2 * Math.PI);
            // Position 0 is where the rail starts; the positions go round the rail's plane normal.
            Vector3d x = rail.PointAtStart - center;
            x.Unitize();
            Vector3d y = Vector3d.CrossProduct(railPlane.ZAxis, x);
            foreach (int position in positions)
            {
                double angle = 2 * Math.PI * position / Positions;
                Vector3d outward = x * Math.Cos(angle) + y * Math.Sin(angle);
                planes.Add(new Plane(center + outward * radius, outward, railPlane.ZAxis));
            }
            return planes;
        }

        public static Brep CreateRing(RingWizardParameters parameters)
        {
            if (parameters == null || parameters.Radius <= 0 || parameters.Profiles == null || parameters.Profiles.Count == 0) return null;
            Curve rail = CreateRingRail(parameters.Radius, parameters.Plane, parameters.Comfort);
            List<Plane> planes = GetCrossSectionPlanes(rail, Enumerable.Range(0, Positions).ToList());
            if (planes.Count < Positions) return null;
            List<int> keys = parameters.Profiles.Keys.Where(k => k >= 0 && k < Positions && parameters.Profiles[k] != null).OrderBy(k => k).ToList();
            if (keys.Count == 0) return null;
            var sections = new List<Curve>();
            for (int i = 0; i < Positions; i++)
            {
                // Between two keys (one key only: the same profile all round) the profile goes from the one to the other: both
                // stand on the position's plane and their points are blended by how far the position is from the first key.
                int from = keys.Where(k => k <= i).DefaultIfEmpty(keys.Last()).Last(), to = keys.Where(k => k > i).DefaultIfEmpty(keys[0]).First();
                double t = (double)((i - from + Positions) % Positions) / ((to - from + Positions - 1) % Positions + 1);
                Curve a = Section(parameters.Profiles[from], planes[i]), b = Section(parameters.Profiles[to], planes[i]);
                List<Point3d> points = a.DivideByCount(64, true).Select(a.PointAt).Zip(b.DivideByCount(64, true).Select(b.PointAt), (p, q) => p + (q - p) * t).ToList();
                if (a.IsClosed) points.Add(points[0]);
                sections.Add(t == 0 ? a : new PolylineCurve(points));
            }
            Brep[] loft = Brep.CreateFromLoft(sections, Point3d.Unset, Point3d.Unset, LoftType.Normal, true);
            return loft != null && loft.Length > 0 ? loft[0] : null;
        }

        static Curve Section(ProfileParametersNew profile, Plane plane)
        {
            double width = Math.Max(profile.Width, RhinoMath.SqrtEpsilon), height = Math.Max(profile.Height, RhinoMath.SqrtEpsilon);
            // The profile stands on the rail: its bottom on the rail, its height outward, its width along the finger axis;
            // PositionV moves it outward and PositionH along the finger axis, RotationH turns it in its plane and RotationV tilts it.
            var section = new Plane(plane.Origin + plane.XAxis * (height / 2 + profile.PositionV) + plane.YAxis * profile.PositionH, plane.XAxis, plane.YAxis);
            Transform turn = Transform.Rotation(RhinoMath.ToRadians(profile.RotationH), section.ZAxis, section.Origin)
                * Transform.Rotation(RhinoMath.ToRadians(profile.RotationV), section.XAxis, section.Origin);
            Curve template = profile.ProfileTemplateCurve?.Curve;
            if (template == null)
            {
                Curve ellipse = new Ellipse(section, height / 2, width / 2).ToNurbsCurve();
                ellipse.Transform(turn);
                return ellipse;
            }
            Curve placed = template.DuplicateCurve();
            BoundingBox box = placed.GetBoundingBox(true);
            var source = new Plane(box.Center, Vector3d.YAxis, Vector3d.XAxis);
            double w = Math.Max(box.Max.X - box.Min.X, RhinoMath.SqrtEpsilon), h = Math.Max(box.Max.Y - box.Min.Y, RhinoMath.SqrtEpsilon);
            placed.Transform(Transform.Scale(new Plane(box.Center, Vector3d.XAxis, Vector3d.YAxis), width / w, height / h, 1));
            placed.Transform(Transform.PlaneToPlane(source, section));
            placed.Transform(turn);
            return placed;
        }
    }
}
