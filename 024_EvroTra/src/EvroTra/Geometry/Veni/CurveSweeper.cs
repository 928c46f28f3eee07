using System;
using System.Collections.Generic;
using System.Linq;
using Rhino;
using Rhino.Geometry;

namespace EvroTra.Geometry.Veni
{
    /// <summary>
    /// Winds the threads of a Veni around its rail: along each thread the profile (a circle of RadiusThread when none is given)
    /// is placed on the rail's perpendicular frames, RadiusTotal away from the rail and turned one full turn every Pitch,
    /// and the placed profiles are lofted into one Brep per thread.
    /// </summary>
    public class CurveSweeper
    {
        public delegate void ProgressCallback(double value);

        public VeniParameters Parameters { get; set; } = new VeniParameters();
        public List<Brep> Geometry { get; private set; } = new List<Brep>();
        public List<Curve> Profiles { get; private set; } = new List<Curve>();
        public BoundingBox BoundingBox { get; private set; } = BoundingBox.Empty;

        /// <summary>The veni threads of the parameters swept along curve (the parameters' rail is left as it is).</summary>
        public static List<Brep> SweepCurveToBreps(Curve curve, VeniParameters parameters)
        {
            if (curve == null || parameters == null) return new List<Brep>();
            var p = parameters.Duplicate();
            p.RailCurve = curve;
            var sweeper = new CurveSweeper { Parameters = p };
            sweeper.CalculateVenit(null);
            return sweeper.Geometry;
        }

        public void CalculateVenit(ProgressCallback progress)
        {
            Geometry = new List<Brep>();
            Profiles = new List<Curve>();
            BoundingBox = BoundingBox.Empty;
            VeniParameters p = Parameters;
            if (p?.RailCurve == null) return;
            double length = p.RailCurve.GetLength();
            if (length <= 0) return;
            double pitch = p.Pitch > 0 ? p.Pitch : length;
            int perTurn = Math.Max(3, p.ProfilesPerTurn);
            int stations = Math.Max(2, (int)Math.Ceiling(length / pitch * perTurn) + 1);
            int threads = Math.Max(1, p.ThreadsNumber);
            double[] ts = p.RailCurve.DivideByCount(stations - 1, true);
            for (int k = 0; k < threads; k++)
            {
                var sections = new List<Curve>();
                for (int i = 0; i < ts.Length; i++)
                {
                    Plane frame;
                    if (!p.RailCurve.PerpendicularFrameAt(ts[i], out frame)) continue;
                    double along = length * i / (ts.Length - 1);
                    double angle = p.RotationStart + 2 * Math.PI * (along / pitch + (double)k / threads);
                    Point3d center = frame.Origin + p.RadiusTotal * (Math.Cos(angle) * frame.XAxis + Math.Sin(angle) * frame.YAxis);
                    var section = new Plane(center, frame.XAxis, frame.YAxis);
                    section.Rotate(angle + p.RotationProfiles * i, section.ZAxis);
                    Curve profile = PlaceProfile(p, section);
                    sections.Add(profile);
                    Profiles.Add(profile);
                }
                Brep[] loft = Brep.CreateFromLoft(sections, Point3d.Unset, Point3d.Unset, LoftType.Normal, p.RailCurve.IsClosed);
                if (loft != null) Geometry.AddRange(loft);
                progress?.Invoke(100.0 * (k + 1) / threads);
            }
            BoundingBox box = BoundingBox.Empty;
            foreach (Brep b in Geometry) box.Union(b.GetBoundingBox(true));
            foreach (Curve c in Profiles) box.Union(c.GetBoundingBox(true));
            BoundingBox = box;
        }

        static Curve PlaceProfile(VeniParameters p, Plane section)
        {
            if (p.Profile?.Curve == null) return new Circle(section, p.RadiusThread).ToNurbsCurve();
            Curve profile = p.Profile.Curve.DuplicateCurve();
            BoundingBox box = profile.GetBoundingBox(true);
            double size = Math.Max(box.Max.X - box.Min.X, box.Max.Y - box.Min.Y);
            Plane source = new Plane(box.Center, Vector3d.XAxis, Vector3d.YAxis);
            profile.Transform(Transform.PlaneToPlane(source, section));
            if (size > RhinoMath.ZeroTolerance) profile.Transform(Transform.Scale(section.Origin, 2 * p.RadiusThread / size));
            return profile;
        }

        /// <summary>The threads of one rail as one Brep (joined where they meet).</summary>
        public Brep CreateBrep(List<Brep> breps)
        {
            if (breps == null || breps.Count == 0) return null;
            Brep[] joined = Brep.JoinBreps(breps, RhinoMath.SqrtEpsilon);
            if (joined != null && joined.Length == 1) return joined[0];
            Brep[] union = Brep.CreateBooleanUnion(breps, RhinoMath.SqrtEpsilon);
            return union != null && union.Length > 0 ? union[0] : breps[0];
        }
    }
}
