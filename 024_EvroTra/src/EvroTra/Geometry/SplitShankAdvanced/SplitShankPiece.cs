using System;
using System.Collections.Generic;
using System.Linq;
using Rhino;
using Rhino.Geometry;

namespace EvroTra.Geometry.SplitShankAdvanced
{
    /// <summary>
    /// Builds a split shank in the world XZ plane (finger axis Y): the band is a rectangle of ShankWidth by ShankHeight swept
    /// round the finger circle; over the top AdaptationInitialAngle (degrees, both sides) the band splits into two branches of
    /// BranchWidth by BranchHeight, leaning apart; with gems enabled, round gems of GemsMaxRadius are laid on the branches,
    /// GemsDistanceBetween apart.
    /// </summary>
    public class SplitShankPiece
    {
        public SplitShankPiece(SplitShankAdvancedParameters parameters)
        {
            Parameters = parameters;
        }

        public SplitShankAdvancedParameters Parameters { get; set; }
        public List<Brep> Breps { get; private set; } = new List<Brep>();
        public List<KeyValuePair<Plane, double>> GemPositions { get; private set; } = new List<KeyValuePair<Plane, double>>();
        public List<Curve> GaugeCurve { get; private set; } = new List<Curve>();
        public List<Curve> FrontCurveTodraw { get; private set; } = new List<Curve>();
        public List<Curve> SideCurvesTodraw { get; private set; } = new List<Curve>();
        public List<Curve> RoundedCapCurves { get; private set; } = new List<Curve>();
        public List<Curve> HollowCutterCurves { get; private set; } = new List<Curve>();
        public List<Curve> FishtailCutterCurves { get; private set; } = new List<Curve>();

        static Plane FingerPlane => new Plane(Point3d.Origin, Vector3d.XAxis, Vector3d.ZAxis);

        /// <summary>Takes the curves drawn in the two editors: the side (profile) curves and the front curve.</summary>
        public void UpdateFrontCurveAndSectionCurve(List<Curve> sideCurves, Curve frontCurve)
        {
            if (Parameters == null) return;
            Parameters.SideCurves = sideCurves;
            Parameters.FrontCurve = frontCurve;
            BuildParametricEdges(false);
        }

        /// <summary>Drops the side curves that lie on the front curve (the same curve drawn twice), then takes the rest.</summary>
        public void RemoveDuplicatedCurves(List<Curve> sideCurves, Curve frontCurve)
        {
            if (sideCurves == null) return;
            var kept = sideCurves.Where(c => c != null && (frontCurve == null ||
                c.PointAtStart.DistanceTo(frontCurve.PointAtStart) + c.PointAtEnd.DistanceTo(frontCurve.PointAtEnd) > RhinoMath.SqrtEpsilon)).ToList();
            UpdateFrontCurveAndSectionCurve(kept, frontCurve);
        }

        /// <summary>The curves shown while editing: the finger circle and the front and side curves placed on the ring.</summary>
        public bool BuildParametricEdges(bool ignoreGems)
        {
            SplitShankAdvancedParameters p = Parameters;
            if (p == null || p.Radius <= 0) return false;
            GaugeCurve = new List<Curve> { new Circle(FingerPlane, p.Radius).ToNurbsCurve() };
            FrontCurveTodraw = p.FrontCurve == null ? new List<Curve>() : new List<Curve> { p.FrontCurve.DuplicateCurve() };
            SideCurvesTodraw = p.SideCurves == null ? new List<Curve>() : p.SideCurves.Where(c => c != null).Select(c => c.DuplicateCurve()).ToList();
            RoundedCapCurves = new List<Curve>();
            HollowCutterCurves = new List<Curve>();
            FishtailCutterCurves = new List<Curve>();
            double top = p.Radius + p.ShankHeight;
            if (p.CapRounded && p.CapRoundedHeight > 0)
                RoundedCapCurves.Add(new Arc(new Point3d(-p.BranchWidth, 0, top), new Point3d(0, 0, top + p.CapRoundedHeight), new Point3d(p.BranchWidth, 0, top)).ToNurbsCurve());
            if (p.CutterEnabled && p.CutterHeight > 0)
                HollowCutterCurves.Add(Rectangle(new Plane(new Point3d(0, 0, top - p.CutterHeight / 2), Vector3d.XAxis, Vector3d.YAxis), p.ShankWidth - 2 * p.CutterWallThickessTop, p.CutterHeight));
            if (p.FishTailEnabled && p.FishTailHeight > 0 && p.FishTailwidth > 0)
                FishtailCutterCurves.Add(Rectangle(new Plane(new Point3d(0, 0, top), Vector3d.XAxis, Vector3d.ZAxis), p.FishTailwidth, p.FishTailHeight));
            return true;
        }

        static Curve Rectangle(Plane plane, double width, double height)
        {
            return new Rectangle3d(plane, new Interval(-width / 2, width / 2), new Interval(-height / 2, height / 2)).ToPolyline().ToNurbsCurve();
        }

        /// <summary>Builds the shank (and the gem positions); false when the values give no shank.</summary>
        public bool CreateSplitShankAdvanced(bool computeGems)
        {
            Breps = new List<Brep>();
            GemPositions = new List<KeyValuePair<Plane, double>>();
            SplitShankAdvancedParameters p = Parameters;
            if (!BuildParametricEdges(false) || p.ShankWidth <= 0 || p.ShankHeight <= 0) return false;
            double tol = RhinoMath.SqrtEpsilon;
            double split = RhinoMath.ToRadians(Math.Max(0, Math.Min(170, p.AdaptationInitialAngle)));
            double band = p.Radius + p.ShankHeight / 2;
            // The band: the lower part of the ring, below the split.
            Arc lower = new Arc(new Circle(Rotated(-Math.PI / 2), band), new Interval(split - Math.PI, Math.PI - split));
            Brep[] body = Brep.CreateFromSweep(lower.ToNurbsCurve(), Section(lower.StartPoint, lower.ToNurbsCurve().TangentAtStart, p.ShankWidth, p.ShankHeight), false, tol);
            if (body != null) Breps.AddRange(body);
            if (split > 0 && p.BranchWidth > 0 && p.BranchHeight > 0)
            {
                // The two branches: the upper part of the ring, each shifted half a shank width sideways.
                foreach (int side in new[] { -1, 1 })
                {
                    Arc upper = new Arc(new Circle(Rotated(Math.PI / 2), p.Radius + p.BranchHeight / 2), new Interval(-split, split));
                    Curve rail = upper.ToNurbsCurve();
                    rail.Transform(Transform.Translation(0, side * (p.ShankWidth - p.BranchWidth) / 2, 0));
                    Brep[] branch = Brep.CreateFromSweep(rail, Section(rail.PointAtStart, rail.TangentAtStart, p.BranchWidth, p.BranchHeight), false, tol);
                    if (branch != null) Breps.AddRange(branch);
                    if (computeGems && p.GemsEnable) PlaceGems(rail, p, side);
                }
            }
            return Breps.Any();
        }

        void PlaceGems(Curve rail, SplitShankAdvancedParameters p, int side)
        {
            double radius = p.GemsMaxRadius;
            if (radius <= 0) return;
            double step = 2 * radius + Math.Max(0, p.GemsDistanceBetween);
            double length = rail.GetLength();
            for (double s = Math.Max(radius, p.GemsInitialDistance); s <= length - radius; s += step)
            {
                double t;
                if (!rail.LengthParameter(s, out t)) continue;
                Point3d at = rail.PointAt(t);
                Vector3d outward = new Vector3d(at.X, 0, at.Z);
                outward.Unitize();
                Plane plane = new Plane(at + outward * (p.BranchHeight / 2 + p.GemsUnderLineDistance), outward);
                GemPositions.Add(new KeyValuePair<Plane, double>(plane, radius));
            }
        }

        static Plane Rotated(double angle)
        {
            Plane plane = FingerPlane;
            plane.Rotate(angle, plane.ZAxis);
            return plane;
        }

        static Curve Section(Point3d at, Vector3d tangent, double width, double height)
        {
            Vector3d outward = new Vector3d(at.X, 0, at.Z);
            outward.Unitize();
            return Rectangle(new Plane(at, Vector3d.YAxis, outward), width, height);
        }
    }
}
