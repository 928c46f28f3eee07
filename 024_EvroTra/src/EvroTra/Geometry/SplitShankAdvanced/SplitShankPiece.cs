using System;
using System.Collections.Generic;
using System.Linq;
using Rhino;
using Rhino.Geometry;

namespace EvroTra.Geometry.SplitShankAdvanced
{
    /// <summary>
    /// Builds a split shank in the world XZ plane (finger axis Y, top at +Z): the band is swept round the bottom of the finger
    /// circle through its side profiles (ShankWidth by ShankHeight) and its bottom profile (ShankBottomWidth by
    /// ShanktBottomHeigh), of the picked shank profile; over the top (half the front Angle plus AdaptationInitialAngle, degrees,
    /// on each side) it splits into two branches of BranchWidth by BranchHeight, profiles placed at the segments; a cathedral
    /// arch rises on each branch when enabled; with gems enabled, round gems are laid on the branches. The metal is joined
    /// into one brep.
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
            {
                // The hollow under the branches, seen from the front: its top across the branches' span less the wall at each
                // end, CutterHeight deep; its bottom starts CutterBottomEnds further in and ends CutterBottomLength before the
                // top's end (per cent of the span in Proportion mode, lengths in Distance mode).
                double span = 2 * top * Math.Sin(Math.Max(0, Math.Min(Math.PI / 2, p.Angle / 2 + RhinoMath.ToRadians(p.AdaptationInitialAngle))));
                double scale = p.CutterMode == CutterMode.Proportion ? span / 100 : 1;
                double x0 = -span / 2 + p.CutterWallThickessTop, x1 = span / 2 - p.CutterWallThickessTop;
                HollowCutterCurves.Add(new PolylineCurve(new[] { new Point3d(x0, 0, top), new Point3d(x1, 0, top), new Point3d(x1 - p.CutterBottomLength * scale, 0, top - p.CutterHeight),
                    new Point3d(x0 + p.CutterBottomEnds * scale, 0, top - p.CutterHeight), new Point3d(x0, 0, top) }));
            }
            if (p.FishTailEnabled && p.FishTailHeight > 0 && p.FishTailwidth > 0)
                FishtailCutterCurves.Add(Profile(new Plane(new Point3d(0, 0, top), Vector3d.XAxis, Vector3d.ZAxis), p.FishTailwidth, p.FishTailHeight, p.FishTailProfile));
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
            double split = Math.Max(0, Math.Min(RhinoMath.ToRadians(170), p.Angle / 2 + RhinoMath.ToRadians(p.AdaptationInitialAngle)));
            var metal = new List<Brep>();
            // The band: the lower part of the ring, below the split: the side profiles (ShankWidth by ShankHeight) at the
            // splits, the bottom profile (ShankBottomWidth by ShanktBottomHeigh) at the bottom, held over MinDistanceProfileRail.
            double band = p.Radius + p.ShankHeight / 2;
            Curve lower = Curve.CreateInterpolatedCurve(Enumerable.Range(0, 33).Select(i => OnRing(split + (2 * Math.PI - 2 * split) * i / 32, band, 0)), 3);
            double hold = Math.Min(Math.PI - split, Math.Max(0, p.MinDistanceProfileRail) / 2 / band);
            var bandSections = new List<Curve> { Section(OnRing(split, p.Radius + p.ShankHeight / 2, 0), p.ShankWidth, p.ShankHeight, p.ProfileShank) };
            foreach (double at in hold > 0 ? new[] { Math.PI - hold, Math.PI + hold } : new[] { Math.PI })
                bandSections.Add(Section(OnRing(at, p.Radius + p.ShanktBottomHeigh / 2, 0), p.ShankBottomWidth, p.ShanktBottomHeigh, p.ProfileShank));
            bandSections.Add(Section(OnRing(2 * Math.PI - split, p.Radius + p.ShankHeight / 2, 0), p.ShankWidth, p.ShankHeight, p.ProfileShank));
            Brep[] body = lower == null ? null : Brep.CreateFromSweep(lower, bandSections, false, tol);
            if (body != null) metal.AddRange(body);
            if (split > 0 && p.BranchWidth > 0 && p.BranchHeight > 0)
            {
                // The two branches over the top. The second one mirrors the first (its side curve mirrored too when
                // SideCurveSymmetry is set), or is the first turned half a turn about the vertical axis (RotateCopy).
                metal.AddRange(Branch(p, split, 1, 1, false, computeGems));
                metal.AddRange(Branch(p, split, -1, p.SideCurveSymmetry || p.RotateCopy ? -1 : 1, p.RotateCopy, computeGems));
                if (p.CathedralEnabled && p.CathedralHeight > 0 && p.CathedralWidth > 0)
                    foreach (int side in new[] { -1, 1 })
                        metal.AddRange(Cathedral(p, side * (p.ShankWidth - p.BranchWidth) / 2));
            }
            Brep[] joined = metal.Count > 1 ? Brep.JoinBreps(metal, tol) : metal.ToArray();
            if (joined != null) Breps.AddRange(joined);
            return Breps.Any();
        }

        /// <summary>
        /// One branch, from the split on one side (u = 0) over the top to the other (u = 1): its rail rises by
        /// BranchIntersectionHeight at the top and runs sideways as the first side curve does (sign <paramref name="curveSide"/>);
        /// its profiles (ProfileBranch, BranchWidth by BranchHeight) stand at the segments and grow out of half the shank's
        /// profile at both ends over BranchAdaptationDistance (faired over Fairdistance with FairCorrection). Reversed, the
        /// segments are counted from the other end.
        /// </summary>
        IEnumerable<Brep> Branch(SplitShankAdvancedParameters p, double split, int side, int curveSide, bool reversed, bool computeGems)
        {
            Curve sideCurve = p.SideCurves?.FirstOrDefault(c => c != null);
            Func<double, double> aside = u => sideCurve == null ? 0 : curveSide * (sideCurve.PointAt(sideCurve.Domain.ParameterAt(reversed ? 1 - u : u)).X - sideCurve.PointAtStart.X);
            Func<double, double> rise = u => p.BranchIntersectionHeight * (1 - Math.Cos(2 * Math.PI * u)) / 2;
            Func<double, double> angle = u => -split + 2 * split * u;
            Curve rail = Curve.CreateInterpolatedCurve(Enumerable.Range(0, 33).Select(i => i / 32.0)
                .Select(u => OnRing(angle(u), p.Radius + p.BranchHeight / 2 + rise(u), side * (p.ShankWidth - p.BranchWidth) / 2 + aside(u))), 3);
            if (rail == null) yield break;
            double length = rail.GetLength();
            double adapt = Math.Max(0, p.BranchAdaptationDistance);
            Func<double, double> grown = s => s <= 0 || s >= length ? 0 : adapt <= 0 ? 1 : Math.Min(1, Math.Min(s, length - s) / adapt);
            double fair = p.FairCorrection ? Math.Max(0, p.Fairdistance) : 0;
            var sections = new List<Curve>();
            foreach (double s in Segments(p, length))
            {
                double f = fair <= 0 || s <= 0 || s >= length ? grown(s) : Enumerable.Range(0, 9).Average(k => grown(Math.Max(0, Math.Min(length, s - fair + fair * k / 4))));
                double u = (reversed ? length - s : s) / length;
                double width = p.ShankWidth / 2 + (p.BranchWidth - p.ShankWidth / 2) * f;
                double height = p.ShankHeight + (p.BranchHeight - p.ShankHeight) * f;
                double y = side * (p.ShankWidth / 4 + ((p.ShankWidth - p.BranchWidth) / 2 - p.ShankWidth / 4) * f) + aside(u);
                sections.Add(Section(OnRing(angle(u), p.Radius + height / 2 + rise(u), y), width, height, p.ProfileBranch));
            }
            if (computeGems && p.GemsEnable) PlaceGems(rail, p);
            foreach (Brep b in Brep.CreateFromSweep(rail, sections, false, RhinoMath.SqrtEpsilon) ?? new Brep[0])
                yield return b;
        }

        /// <summary>
        /// Where the branch's profiles stand (distances from its start): by count (Density, ProfileSegmentsCount pieces) or
        /// one every ProfileSegmentsDistance (Length); no two closer than MindistanceBetweenSegment, the first one after the
        /// initial profile no closer than MindistanceInitProfile; the last profile at the branch's end.
        /// </summary>
        static List<double> Segments(SplitShankAdvancedParameters p, double length)
        {
            double step = p.SegmentationMode == SegmentationMode.Density ? length / Math.Max(1, p.ProfileSegmentsCount) : p.ProfileSegmentsDistance > 0 ? p.ProfileSegmentsDistance : length;
            step = Math.Max(step, p.MindistanceBetweenSegment);
            var at = new List<double> { 0 };
            for (double s = Math.Max(step, p.MindistanceInitProfile); s < length - RhinoMath.SqrtEpsilon; s += step)
                at.Add(s);
            at.Add(length);
            return at;
        }

        /// <summary>The cathedral on one branch: an arch CathedralWidth across, rising CathedralHeight above the branch's top, of
        /// the branch's profile size (ProfileCathedral when picked).</summary>
        IEnumerable<Brep> Cathedral(SplitShankAdvancedParameters p, double y)
        {
            double half = Math.Min(p.CathedralWidth / 2, p.Radius);
            double top = p.Radius + p.BranchHeight + p.BranchIntersectionHeight;
            double foot = Math.Sqrt(Math.Max(0, top * top - half * half)) - p.BranchHeight / 2;
            Curve arch = new Arc(new Point3d(-half, y, foot), new Point3d(0, y, top + p.CathedralHeight - p.BranchHeight / 2), new Point3d(half, y, foot)).ToNurbsCurve();
            Vector3d tangent = arch.TangentAtStart;
            Plane plane = new Plane(arch.PointAtStart, Vector3d.YAxis, Vector3d.CrossProduct(Vector3d.YAxis, tangent));
            return Brep.CreateFromSweep(arch, Profile(plane, p.BranchWidth, p.BranchHeight, p.ProfileCathedral), false, RhinoMath.SqrtEpsilon) ?? new Brep[0];
        }

        /// <summary>
        /// Round gems along the branch's rail, GemsDistanceBetween apart, from GemsInitialDistance after its start to
        /// GemsIntersectionDistance before its end; GemsMaxRadius at the top, shrinking to GemsMinRadius at the ends, and no
        /// larger than the branch leaves (half its width less GemsWallMargin).
        /// </summary>
        void PlaceGems(Curve rail, SplitShankAdvancedParameters p)
        {
            double length = rail.GetLength();
            double wall = p.BranchWidth / 2 - p.GemsWallMargin;
            Func<double, double> radiusAt = s => Math.Min(wall, p.GemsMinRadius + (p.GemsMaxRadius - p.GemsMinRadius) * (1 - Math.Abs(2 * s / length - 1)));
            double end = length - Math.Max(0, p.GemsIntersectionDistance);
            double s0 = Math.Max(0, p.GemsInitialDistance);
            while (true)
            {
                double radius = radiusAt(s0);
                if (radius <= 0) return;
                double s = s0 + radius;
                if (s + radius > end) return;
                double t;
                if (rail.LengthParameter(s, out t))
                {
                    Point3d at = rail.PointAt(t);
                    Vector3d outward = new Vector3d(at.X, 0, at.Z);
                    outward.Unitize();
                    Plane plane = new Plane(at + outward * (p.BranchHeight / 2 + p.GemsUnderLineDistance), outward);
                    GemPositions.Add(new KeyValuePair<Plane, double>(plane, radius));
                }
                s0 = s + radius + Math.Max(0, p.GemsDistanceBetween);
            }
        }

        /// <summary>The point of the ring's plane at the angle from the top (towards +X), at the radius, moved y along the finger.</summary>
        static Point3d OnRing(double angle, double radius, double y)
        {
            return new Point3d(radius * Math.Sin(angle), y, radius * Math.Cos(angle));
        }

        /// <summary>A profile of the ring centred at the point: width along the finger, height outward.</summary>
        static Curve Section(Point3d at, double width, double height, RGCurve profile)
        {
            Vector3d outward = new Vector3d(at.X, 0, at.Z);
            outward.Unitize();
            return Profile(new Plane(at, Vector3d.YAxis, outward), width, height, profile);
        }

        /// <summary>The picked profile curve (a rectangle when none is picked), width by height, centred on the plane.</summary>
        static Curve Profile(Plane plane, double width, double height, RGCurve profile)
        {
            Curve shape = profile?.GetCentredHorizontalCurve(true);
            if (shape == null) return Rectangle(plane, width, height);
            BoundingBox box = shape.GetBoundingBox(true);
            double sx = box.Max.X - box.Min.X, sy = box.Max.Y - box.Min.Y;
            shape.Transform(Transform.Scale(Plane.WorldXY, sx > RhinoMath.ZeroTolerance ? width / sx : 1, sy > RhinoMath.ZeroTolerance ? height / sy : 1, 1));
            shape.Transform(Transform.PlaneToPlane(Plane.WorldXY, plane));
            return shape;
        }
    }
}
