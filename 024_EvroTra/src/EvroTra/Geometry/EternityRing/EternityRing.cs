/*
 * Builds the geometry of an eternity ring in Rhino from an EternityRingParameters set: a
 * distribution curve (full circle or arc) along which gems are spaced, an optional shank solid
 * swept along the remaining arc, stacked stone rails copied to each gem, and prong solids placed
 * around each gem outline. The entry points share state through the m_ fields and depend on call
 * order: getCircumference sets the two curves, getRailsCurve offsets the distribution curve and
 * fills m_Gem and m_GemTransforms, and createRails, applyProngTransforms and getP32ProngBrep read
 * those results. GenerateParameters raises m_CalculationOngoing at the start of each entry point,
 * and ComputingDone lowers it at the end. ProcessMetalsToAdd then runs a BackgroundWorker that
 * unions the placed rails and prongs, cuts the finger hole and unions the shank, reporting
 * progress and the final Brep through two events.
 */
#region Namespaces

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using EvroTra.Geometry.EternityRing.Parameters;
using EvroTra.Geometry.Prongs;
using EvroTra.Geometry.Shank;
using Rhino;
using Rhino.Geometry;
using EvroTra.Tools;

#endregion




namespace EvroTra.Geometry.EternityRing
{
    public class EternityRing
    {
        #region Parameters&Attributes

        /// <summary>
        /// A full turn in radians, not a length; GemsAngle is compared against it to tell a full
        /// ring from a partial one.
        /// </summary>
        private const double Circumference = 2.0 * Math.PI;
        /// <summary>
        /// Used both as the geometric tolerance for offsets and joins and as the threshold for
        /// treating DistGemProng as zero or GemsAngle as a full turn.
        /// </summary>
        private const double Tolerance = 0.001;

        /// <summary>
        /// Arc that carries the shank sweep; set to null by getShankCurveAux when the gems cover
        /// the full circle, which makes createRails skip the shank.
        /// </summary>
        private Curve m_SCurve;
        /// <summary>
        /// Circle or arc on which gems are spaced; getRailsCurve replaces it with an offset copy
        /// before the gems are placed.
        /// </summary>
        private Curve m_DistributionCurve;

        private EternityRingParameters m_ERparameters;

        // GEM
        private Gem m_Gem;

        // PRONGs
        //Plane to apply to perform first rotation seed
        private List<Plane> m_Planes;
        /// <summary>
        /// One list per gem of normalized parameters on that gem's prong curve;
        /// getDistributionCurve adds the same inner list instance for every gem.
        /// </summary>
        private List<List<double>> m_Tnormal;
        /// <summary>
        /// One list per gem of WorldXY-to-prong-plane transforms, holding one entry for each prong
        /// position that survives overlap removal.
        /// </summary>
        private List<List<Transform>> m_ProngsOrientationTransforms;

        // RAIL
        private List<Transform> m_GemTransforms;
        /// <summary>
        /// Copy of m_GemTransforms taken when the stone rails are rebuilt successfully; each rail
        /// brep is placed once per entry.
        /// </summary>
        private List<Transform> m_RailTransforms;

        /// <summary>
        /// Shank solid from getShank; null for a full ring or when the sweep fails.
        /// </summary>
        private Brep m_TrilogyBrep;
        /// <summary>
        /// Rail solids built around the origin gem outline, one per rail in
        /// RailParameters.NumberRails, before any gem transform is applied.
        /// </summary>
        private List<Brep> m_StoneRails;
        /// <summary>
        /// Returned by GetMetalsToDisplay only when booleanSucess is set; GenerateParameters clears
        /// it.
        /// </summary>
        private List<Brep> m_BreptoJoin;
        /// <summary>
        /// Fallback display list; GetMetalsToDisplay fills it with the shank alone when the boolean
        /// result is not usable.
        /// </summary>
        private List<Brep> m_BrepstoMetal;
        private Brep m_ProngBrep;

        /// <summary>
        /// Raised by GenerateParameters and lowered by ComputingDone, so it is true only while an
        /// entry point is running.
        /// </summary>
        private bool m_CalculationOngoing;
        private bool m_MetalsOutdated;
        private bool booleanSucess;

        #endregion

        #region Constructors

        /// <summary>
        /// Only the parameters and the three Brep lists are created here; curves, gems, planes and
        /// transforms stay null until a generation method runs.
        /// </summary>
        public EternityRing()
        {
            m_ERparameters = new EternityRingParameters();
            m_StoneRails = new List<Brep>();
            m_BreptoJoin = new List<Brep>();
            m_BrepstoMetal = new List<Brep>();
        }
        #endregion

        #region Properties

        public List<List<Transform>> ProngTransforms
        {
            get
            {
                return m_ProngsOrientationTransforms;
            }
        }

        public List<Transform> railTransforms
        {
            get
            {
                return m_RailTransforms;
            }
        }

        public List<Brep> railBreps
        {
            get
            {
                return m_StoneRails;
            }
        }

        /// <summary>
        /// Reports whether the boolean worker is running; the field is initialised at declaration,
        /// so this is false until ProcessMetalsToAdd starts a worker.
        /// </summary>
        public bool BackBusy
        {
            get
            {
                if (processBackground == null)
                {
                    return false;
                }
                else
                {
                    return processBackground.IsBusy;
                }
            }
        }

        /// <summary>
        /// Null right after GenerateEternityRing or GenerateEternityRingRails reset it, until
        /// getP32ProngBrep rebuilds default planes.
        /// </summary>
        public List<Plane> Planes
        {
            get
            {
                return m_Planes;
            }
        }

        public Gem Gems
        {
            get
            {
                return m_Gem;
            }
        }

        public Brep Prong
        {
            get
            {
                return m_ProngBrep;
            }
        }

        public bool IsComputing { get { return m_CalculationOngoing; } }

        public List<Transform> GemTransforms
        {
            get
            {
                return m_GemTransforms;
            }
        }

        /// <summary>
        /// Rail height with a lower bound of 0.1, so a stored 0.05 or a negative value is read as
        /// 0.1, while 0.3 passes unchanged; every rail and prong height below goes through this.
        /// </summary>
        private double HeightOfRail
        {
            get
            {
                double height = m_ERparameters.RailParameters.HeightOfRail;
                if (height <= 0.1)
                {
                    height = 0.1;
                }
                return height;
            }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Get curve of middle circumference
        /// </summary>
        /// <returns>The {Curve} representing the Shank curvature</returns>
        public Curve GetShankCurve()
        {
            return m_SCurve;
        }

        /// <summary>
        /// Get the total parameters of the Eternity Ring generated
        /// </summary>
        /// <returns>{RingParameters}</returns>
        public EternityRingParameters GetParameters()
        {
            return m_ERparameters;
        }

        /// <summary>
        /// Get the List of gems to display
        /// </summary>
        /// <returns>List of {Mesh} to show</returns>
        public List<Mesh> GetGems()
        {
            // Duplicates the template gem for every gem transform so the template itself stays at
            // the origin; needs m_GemTransforms from getRailsCurve.
            var gems = new List<Mesh>();
            foreach (Transform t in m_GemTransforms)
            {
                Gem g = m_Gem.Duplicate();
                g.TransformGem(t);
                gems.Add(g.GemMesh);
            }
            return gems;
        }

        /// <summary>
        /// Full pipeline in dependency order; clearing m_Planes first makes getP32ProngBrep rebuild
        /// the default per-gem planes instead of keeping custom ones.
        /// </summary>
        public void GenerateEternityRing(EternityRingParameters parameters = null)
        {
            GenerateParameters(parameters);
            m_Planes = null;
            getCircumference();
            getRailsCurve();
            createRails();
            getP32ProngBrep();
            applyProngTransforms();
            ComputingDone();
        }

        /// <summary>
        /// Uses caller-supplied prong parameters and planes with the gems from an earlier
        /// generation; only the outer lists are copied, so the inner Tnormal lists stay shared with
        /// the caller.
        /// </summary>
        public void GenerateEternityRingProngs(List<List<double>> Tnormal, List<Plane> PlanesProngs, EternityRingParameters parameters = null)
        {
            m_Tnormal = new List<List<double>>(Tnormal);
            m_Planes = new List<Plane>(PlanesProngs);
            GenerateParameters(parameters);
            getP32ProngBrep();
            ComputingDone();
        }


        /// <summary>
        /// Rebuilds only the shank solid from the current m_SCurve; curves, gems and prongs are
        /// left as they were.
        /// </summary>
        public void GenerateEternityRingShank(EternityRingParameters parameters = null)
        {
            GenerateParameters(parameters);
            createRails();
            ComputingDone();
        }

        /// <summary>
        /// Recomputes curves, gems, rails and default prongs, but does not call createRails, so
        /// m_TrilogyBrep keeps the shank from the previous run.
        /// </summary>
        public void GenerateEternityRingRails(EternityRingParameters parameters)
        {
            GenerateParameters(parameters);

            getCircumference();
            getRailsCurve();
            applyProngTransforms();
            m_Planes = null;
            getP32ProngBrep();
            ComputingDone();
        }

        /// <summary>
        /// Moves the prongs of one gem; note every m_Tnormal entry is first pointed at the same
        /// normalizedT list, so later rebuilds of any gem use these parameters.
        /// </summary>
        public void ProngsChangePosition(int index, List<double> normalizedT, Plane position)
        {
            for (int i = 0; i < m_Tnormal.Count; i++)
            {
                m_Tnormal[i] = normalizedT;
            }
            m_Planes[index] = position;
            // Only this gem's transform list is replaced; the other gems keep their existing prong
            // transforms.
            m_ProngsOrientationTransforms[index] = new List<Transform>();

            Curve girdle_curve = m_Gem.GetGemCurve();
            girdle_curve.Transform(m_GemTransforms[index]);
            Curve newDistributionCurve;

            // Offsets the placed girdle outline by DistGemProng in the supplied plane; a distance
            // within tolerance of zero uses the outline itself.
            if (Math.Abs(m_ERparameters.ProngParameters.DistGemProng) > EternityRing.Tolerance)
            {
                newDistributionCurve = girdle_curve.Offset(m_Planes[index], m_ERparameters.ProngParameters.DistGemProng, EternityRing.Tolerance, CurveOffsetCornerStyle.Round)[0];
            }
            else
            {
                newDistributionCurve = girdle_curve.DuplicateCurve();
            }

            foreach (double t in m_Tnormal[index])
            {
                Curve distributionCurve = newDistributionCurve;
                // The parameter is taken proportionally over the curve domain, so t = 0.5 is the
                // domain midpoint, not necessarily the arc-length midpoint.
                Point3d pointOnCurve = distributionCurve.PointAt(distributionCurve.Domain.ParameterAt(t));
                // The plane normal is the point's position vector, so each prong's Z axis points
                // radially away from the world origin through its point.
                var normalPlane = new Plane(pointOnCurve, new Vector3d(pointOnCurve));
                var t0 = Transform.PlaneToPlane(Plane.WorldXY, normalPlane);
                m_ProngsOrientationTransforms[index].Add(t0);
            }
        }


        /// <summary>
        /// Get the List of metal parts to display
        /// </summary>
        /// <returns>List of {Brep} to show</returns>
        public List<Brep> GetMetalsToDisplay()
        {
            // While metals are outdated or no boolean result is stored, returns the fallback list;
            // it is refilled with the shank only when empty or outdated, so a null shank leaves it
            // empty.
            if (m_MetalsOutdated || !booleanSucess)
            {
                if (m_BrepstoMetal.Count == 0 || m_MetalsOutdated)
                {
                    m_BrepstoMetal.Clear();
                    if (m_TrilogyBrep != null)
                    {
                        m_BrepstoMetal.Add(m_TrilogyBrep);
                    }
                }
                return m_BrepstoMetal;
            }

            // Reached only when booleanSucess is true and metals are current, giving the joined
            // boolean breps.
            if (booleanSucess)
            {
                return m_BreptoJoin;
            }

            return null;
        }

        #endregion

        #region Private methods

        #region Ring generation methods

        #region Shank creation

        /// <summary>
        /// Create an arc of the given circle, symmetric around the half turn of the circle.
        /// </summary>
        /// <param name="circle">{Circle} to take the arc from</param>
        /// <param name="angle">{double} angle in radians left out of the arc, or kept when {invert} is set</param>
        /// <param name="plane">{Plane} of the ring</param>
        /// <param name="invert">{bool} keep the arc of {angle} on the opposite side</param>
        /// <returns>{Curve}</returns>
        private static Curve getArcCurve(Circle circle, double angle, Plane plane, bool invert)
        {
            // With invert false the arc runs from angle/2 to 2π - angle/2, leaving a gap of width
            // angle centred on parameter 0; e.g. angle = π/2 keeps π/4..7π/4.
            double start = angle / 2.0;
            // Inverting rotates the circle by π and keeps (2π - angle)/2..(2π + angle)/2, i.e. an
            // arc of width angle centred on the original parameter 0, exactly where the
            // non-inverted arc leaves its gap.
            if (invert)
            {
                circle.Rotate(Math.PI, plane.Normal, plane.Origin);
                start = (Circumference - angle) / 2.0;
            }

            var arc = new Arc(circle, new Interval(start, Circumference - start));
            return arc.ToNurbsCurve();
        }

        /// <summary>
        /// Generate the brep fiven the parameters {ShankGeometryParameters} and {Curve}.
        /// </summary>
        /// <param name="shankParameters">{ShankGeometryParameters}</param>
        /// <param name="baseCurve">{Curve}</param>
        /// <returns>{Brep}</returns>
        private static Brep getShank(EternityRingShankParameters shankParameters, Curve baseCurve)
        {
            if (baseCurve == null)
            {
                return null;
            }

            // Frames are taken on a full circle of the shank diameter at the base curve's start,
            // middle and end parameters, then turned 90° about their own Z so the profiles stand
            // across the ring.
            var shank = new Circle(shankParameters.ShankPlane, shankParameters.Diameter / 2.0);
            NurbsCurve shankCurve = shank.ToNurbsCurve();

            List<double> t = new List<double>();
            t.Add(baseCurve.Domain.Min);
            t.Add(baseCurve.Domain.Mid);
            t.Add(baseCurve.Domain.Max);

            Plane[] perpendicularFrames = shankCurve.GetPerpendicularFrames(t);
            for (int i = 0; i < perpendicularFrames.Length; i++)
            {
                perpendicularFrames[i].Transform(Transform.Rotation(Math.PI / 2.0, perpendicularFrames[i].ZAxis, perpendicularFrames[i].Origin));
            }

            Curve sweepProfileRight;
            Curve sweepProfileBottom;
            Curve sweepProfileLeft;
            Curve sweepProfileLeftExt;
            Curve sweepProfileRigth;
            Curve sweepProfileBottomExt;
            // The sides profile is placed at both ends and the bottom profile at the middle; the
            // first output of each CreateProfile call feeds one sweep and the second output feeds
            // the other.
            Tools.Geometry.CreateProfile(shankParameters.ProfileParametersSides, perpendicularFrames[0],
                    out sweepProfileRight, out sweepProfileLeft, 0);
            Tools.Geometry.CreateProfile(shankParameters.ProfileParametersBottom, perpendicularFrames[1],
                    out sweepProfileBottom, out sweepProfileBottomExt, 0);
            Tools.Geometry.CreateProfile(shankParameters.ProfileParametersSides, perpendicularFrames[2],
                    out sweepProfileLeftExt, out sweepProfileRigth, 0);

            var sweep = new SweepOneRail
            {
                ClosedSweep = false,
                SweepTolerance = 0.002
            };

            // Two open sweeps along the same arc form the two halves of the band, which are joined
            // and capped below.
            Brep[] srfInt =
                sweep.PerformSweep(baseCurve, new List<Curve> { sweepProfileRight, sweepProfileBottom, sweepProfileLeftExt });
            Brep[] srfExt =
                sweep.PerformSweep(baseCurve, new List<Curve> { sweepProfileLeft, sweepProfileBottomExt, sweepProfileRigth });
            Brep[] refBrep = srfExt;

            // Both sweeps must yield exactly one brep; otherwise no shank is produced.
            if (srfInt.Length == 1 && refBrep.Length == 1)
            {
                // The capped join is flipped when its orientation is inward so the solid always
                // faces outward for the later booleans.
                Brep joinedBrep = Brep.JoinBreps(new[] { srfInt[0], refBrep[0] }, EternityRing.Tolerance)[0].CapPlanarHoles(RhinoDoc.ActiveDoc.ModelAbsoluteTolerance);
                if (joinedBrep.SolidOrientation == BrepSolidOrientation.Inward)
                {
                    joinedBrep.Flip();
                }
                return joinedBrep;
            }

            return null;
        }

        #endregion

        #region Gem generation

        /// <summary>
        /// Returns the template gem and fills planeTransformList with one WorldXY-to-seat transform
        /// per gem; returns null with an empty list when the curve is null, too short for one gem
        /// or cannot be divided.
        /// </summary>
        private static Gem GetGems(EternityRingParameters parameters, Curve baseCurve,
                                   out List<Transform> planeTransformList)
        {
            planeTransformList = new List<Transform>();
            Gem gem = null;
            if (baseCurve == null)
            {
                return gem;
            }

            // A template gem rotated by GemsRotation is only used to measure its X width, which
            // plus the spacing gives the pitch; e.g. width 2 and Distance 0.4 give a pitch of 2.4.
            Plane gemPlane = Plane.WorldXY;
            gemPlane.Transform(Transform.Rotation(parameters.GemParameters.GemsRotation, gemPlane.ZAxis, gemPlane.Origin));
            var auxgem = new Gem(gemPlane, parameters.GemParameters.GemCut);
            auxgem.SetSizes(parameters.GemParameters.GemSize);
            double size = (auxgem.GetBoundingBox().Max.X - auxgem.GetBoundingBox().Min.X);
            double distance = parameters.GemParameters.Distance + size;

            // On a partial ring both ends are trimmed by half a pitch (1.2 in the example) so the
            // end gems sit fully on the arc.
            if (parameters.GemParameters.GemsAngle < Circumference)
            {
                baseCurve = baseCurve.Trim(CurveEnd.Both, size / 2.0 + parameters.GemParameters.Distance / 2.0);
            }

            if (baseCurve == null)
            {
                return gem;
            }

            var lengthTotal = baseCurve.GetLength();
            // The count is truncated and the step is stretched to fit: length 24.5 with pitch 2.4
            // gives 10 gems at a step of 2.45.
            var modLength = (int)(lengthTotal / distance);
            if (modLength == 0)
            {
                return gem;
            }

            var dist1 = lengthTotal / modLength;
            Point3d[] pointsOnCurve;
            baseCurve.DivideByLength(dist1, true, out pointsOnCurve);
            if (pointsOnCurve == null)
            {
                return gem;
            }
            var pointsAtEnd = pointsOnCurve.ToList();

            // On an open arc the division can stop one short of the end; when only modLength
            // points come back, the end point is added so both ends carry a gem.
            if (parameters.GemParameters.GemsAngle < Circumference && pointsAtEnd.Count == modLength)
            {
                pointsAtEnd.Add(baseCurve.PointAtEnd);
            }

            // The returned template is built unrotated; GemsRotation is applied through each
            // transform instead.
            gem = new Gem(parameters.GemParameters.GemCut);
            gem.SetSizes(parameters.GemParameters.GemSize);

                    

            for (int i = 0; i < pointsAtEnd.Count; ++i)
            {
                double t;
                baseCurve.ClosestPoint(pointsAtEnd[i], out t);
                Plane xyPlane;
                baseCurve.FrameAt(t, out xyPlane);

                // The curve frame is turned so its Z axis lands on its former -Y, then spun by
                // GemsRotation about the new Z.
                xyPlane.Transform(Transform.Rotation(xyPlane.ZAxis,-xyPlane.YAxis, xyPlane.Origin));
                xyPlane.Transform(Transform.Rotation(parameters.GemParameters.GemsRotation, xyPlane.ZAxis, xyPlane.Origin));
                // With Intercalate set, every odd gem (1, 3, 5, …) gets an extra half turn.
                if (parameters.GemParameters.Intercalate)
                {
                    if (i % 2 == 1)
                    {
                        xyPlane.Transform(Transform.Rotation(Math.PI, xyPlane.ZAxis, xyPlane.Origin));
                               
                    }
                }
                planeTransformList.Add(Transform.PlaneToPlane(Plane.WorldXY, xyPlane));
            }

            return gem;
        }

        #endregion

        private void getCircumference()
        {
            // Both radii are half the shank diameter, so the gem circle and shank arc start on the
            // same circle.
            getShankCurveAux(m_ERparameters.ShankParameters.ShankPlane, m_ERparameters.ShankParameters.Diameter / 2.0,
                m_ERparameters.ShankParameters.Diameter / 2.0, m_ERparameters.GemParameters.GemsAngle);
        }

        private void getShankCurveAux(Plane plane, double radiusStones, double radiusShank, double angle)
        {
            var circleStones = new Circle(plane, radiusStones);
            var circleShank = new Circle(plane, radiusShank);

            // A GemsAngle within 0.001 of a full turn means gems all around and no shank curve.
            if (Math.Abs(angle - Circumference) < Tolerance)
            {
                m_DistributionCurve = circleStones.ToNurbsCurve();
                m_SCurve = null;
                return;
            }

            m_DistributionCurve = getArcCurve(circleStones, angle, plane, true);
            // The shank gap is 1° narrower than the gem arc, so the two arcs overlap by half a
            // degree at each end.
            m_SCurve = getArcCurve(circleShank, angle - RhinoMath.ToRadians(1.0), plane, false);
        }

        /// <summary>
        /// Get the distribution curve of the stones
        /// </summary>
        /// <returns></returns>
        private void getRailsCurve()
        {
            if (m_DistributionCurve != null)
            {
                // Offset distance = (h + gap)·n - gap + HeightUnderGirdle + h - 0.5; e.g. h 0.8,
                // gap 0.2, n 2, under-girdle 0.3 gives 2.0 - 0.2 + 0.3 + 0.8 - 0.5 = 2.4.
                double distanceRH = (HeightOfRail + m_ERparameters.RailParameters.DistanceBetweenRails) *
                                    m_ERparameters.RailParameters.NumberRails -
                                    m_ERparameters.RailParameters.DistanceBetweenRails +
                                    m_ERparameters.RailParameters.HeightUnderGirdle + HeightOfRail - 0.5;
                var baseCurves = m_DistributionCurve.Offset(Plane.WorldZX, distanceRH, Tolerance, CurveOffsetCornerStyle.Round);
                // If the first offset is shorter than the original, it went inward, so the
                // opposite sign is tried to push the curve outward.
                if (baseCurves[0].GetLength() < m_DistributionCurve.GetLength())
                {
                    baseCurves = m_DistributionCurve.Offset(Plane.WorldZX, -distanceRH, Tolerance, CurveOffsetCornerStyle.Round);
                }

                if (baseCurves != null)
                {
                    m_DistributionCurve = baseCurves[0];
                }

                // Gems are placed on the offset curve, and the template gem is then lowered by the
                // rail height along -Z before the per-gem transforms are applied.
                m_Gem = GetGems(m_ERparameters, m_DistributionCurve, out m_GemTransforms);
                var percentageZ = HeightOfRail;
                if (Gems != null)
                {
                    Gems.TransformGem(Transform.Translation(-Plane.WorldXY.Normal * percentageZ));
                }
            }
        }

        private void createRails(EternityRingShankParameters shankParameters = null)
        {
            // Cleared first so a full ring or a failed sweep never leaves a stale shank behind.
            m_TrilogyBrep = null;

            if (shankParameters != null)
            {
                m_ERparameters.ShankParameters = shankParameters;
            }

            if (m_SCurve != null)
            {
                m_TrilogyBrep = getShank(m_ERparameters.ShankParameters, m_SCurve);
            }
        }

        private bool createStoneRail(out List<Brep> rails)
        {
            rails = new List<Brep>();
            double minThickness = HeightOfRail;

            // Rails are built around one untransformed gem outline; a polyline outline is swapped
            // for the curve checkIsPolyline returns when that result is non-null.
            var g = new Gem(m_ERparameters.GemParameters.GemCut, m_ERparameters.GemParameters.GemSize);
            Curve outerCurve = g.GetGemCurve();

            NurbsCurve NurbsCurve;
            Tools.Geometry.checkIsPolyline(outerCurve.ToNurbsCurve(), out NurbsCurve);
            if (NurbsCurve != null)
            {
                outerCurve = NurbsCurve;
            }

            Curve outerRailCurve;
            // Outer rail edge is the outline offset by RailParameters.Offset; the inner edge is
            // that curve offset back by Thickness, so the band width equals Thickness.
            if (offsetSelection(outerCurve, m_ERparameters.RailParameters.Offset, out outerRailCurve))
            {
                Curve innerRailCurve;
                if (offsetSelection(outerRailCurve, -m_ERparameters.RailParameters.Thickness, out innerRailCurve))
                {
                    // Two walls extruded down by the rail height plus a ruled top and its lowered
                    // copy are joined into one closed band; anything other than a single joined
                    // brep fails.
                    var curve1 = Surface.CreateExtrusion(outerRailCurve, -Plane.WorldXY.Normal * minThickness).ToBrep();
                    var curve2 = Surface.CreateExtrusion(innerRailCurve, -Plane.WorldXY.Normal * minThickness).ToBrep();
                    var surface = (NurbsSurface.CreateRuledSurface(outerRailCurve, innerRailCurve)).ToBrep();
                    var sup3 = surface.DuplicateBrep();
                    sup3.Translate(-Plane.WorldXY.Normal * minThickness);
                    var breps = Brep.JoinBreps(new List<Brep> { curve1, curve2, sup3, surface }, EternityRing.Tolerance);
                    if (breps.Length == 1)
                    {
                        rails.Add(breps[0]);
                        // The first rail is lowered below the girdle by HeightUnderGirdle plus one
                        // rail height.
                        rails[0].Translate(0, 0, -m_ERparameters.RailParameters.HeightUnderGirdle);
                        rails[0].Transform(Transform.Translation(-Plane.WorldXY.Normal * HeightOfRail));
                        // These two lines reduce to D / (D + h + gap): with D 18, h 0.8, gap 0.2
                        // the X scale is 18/19 ≈ 0.947.
                        var c = ((m_ERparameters.ShankParameters.Diameter + minThickness + m_ERparameters.RailParameters.DistanceBetweenRails) * Math.PI) / (m_ERparameters.GemParameters.GemSize.XGirdle + m_ERparameters.GemParameters.Distance);
                        var pipiPO = ((m_ERparameters.ShankParameters.Diameter) * Math.PI / c) / (m_ERparameters.GemParameters.GemSize.XGirdle + m_ERparameters.GemParameters.Distance);
                        // Each further rail copies the previous one, moves it down by h + gap and
                        // scales it in X about the origin, so rail k carries the scale factor
                        // raised to k - 1.
                        for (int i = 1; i < m_ERparameters.RailParameters.NumberRails; i++)
                        {
                            var breps2 = rails[rails.Count - 1].DuplicateBrep();
                            breps2.Translate(0, 0, -(minThickness + m_ERparameters.RailParameters.DistanceBetweenRails));
                            breps2.Transform(Transform.Scale(Plane.WorldXY, pipiPO, 1, 1));
                            rails.Add(breps2);
                        }
                        return true;
                    }
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns true with exactly one offset curve or false; the curve is first made clockwise
        /// in WorldXY so a given sign of distance always offsets to the same side.
        /// </summary>
        private bool offsetSelection(Curve curve, double distance, out Curve offsettedCurve)
        {
            offsettedCurve = null;

            if (curve.ClosedCurveOrientation(Plane.WorldXY) != CurveOrientation.Clockwise)
            {
                curve = curve.DuplicateCurve();
                curve.Reverse();
            }

            // first attempt
            Curve[] miniTrilogy1 = curve.Offset(Plane.WorldXY, distance, Tolerance,
                CurveOffsetCornerStyle.Sharp);

            if (miniTrilogy1 == null)
            {
                return false;
            }
            // A single offset curve is accepted directly; multiple results are retried only for
            // negative distances.
            if (miniTrilogy1.Length == 1)
            {
                offsettedCurve = miniTrilogy1[0];
            }
            // Second attempt
            else if (distance < 0)
            {
                BoundingBox box = curve.GetBoundingBox(Plane.WorldXY);
                // The inward distance is capped at 40% of the smaller box side; a 5 × 3 box caps
                // at 1.2, so -1.5 becomes -1.2.
                double maxdistance = Math.Min(box.Max.X - box.Min.X, box.Max.Y - box.Min.Y) * 0.4;
                if (Math.Abs(distance) > maxdistance)
                {
                    distance = -maxdistance;
                }
                // The retry offsets a 30-point degree-2 rebuild of the curve instead of the
                // original.
                NurbsCurve newcurve = curve.Rebuild(30, 2, false);
                if (curve.ClosedCurveOrientation(Plane.WorldXY) != CurveOrientation.Clockwise)
                {
                    curve = curve.DuplicateCurve();
                    curve.Reverse();
                }
                miniTrilogy1 = newcurve.Offset(Plane.WorldXY, distance, Tolerance, CurveOffsetCornerStyle.Sharp);
                if (miniTrilogy1.Length == 1)
                {
                    offsettedCurve = miniTrilogy1[0];
                }
                else
                {
                    return false;
                }
            }
            else { return false; }
            return true;
        }

        /// <summary>
        /// Builds the rail solids and, only on success, replaces m_StoneRails and snapshots the gem
        /// transforms; on failure the previous rails and transforms stay.
        /// </summary>
        private void applyProngTransforms()
        {
            List<Brep> rails = null;
            if (createStoneRail(out rails))
            {
                m_StoneRails.Clear();
                m_RailTransforms = new List<Transform>();
                m_StoneRails.AddRange(rails);
                m_RailTransforms.AddRange(new List<Transform>(m_GemTransforms));
            }
        }

        #endregion

        #region Prong methods

        /// <summary>
        /// Does nothing until a gem exists; builds the single prong solid, creates default planes
        /// when none are set, then computes the per-gem prong transforms.
        /// </summary>
        private void getP32ProngBrep()
        {
            if (m_ERparameters == null || m_Gem == null)
            {
                return;
            }

            double heightSh = HeightOfRail;
            // Prong height spans all rails: h + HeightUnderGirdle + (h + gap)(n - 1); e.g. 0.8 +
            // 0.3 + 1.0 = 2.1 for two rails.
            double totalH = (heightSh + m_ERparameters.RailParameters.HeightUnderGirdle +
                             (HeightOfRail + m_ERparameters.RailParameters.DistanceBetweenRails) *
                             (m_ERparameters.RailParameters.NumberRails - 1));
            double verticalDisplacement = m_ERparameters.ProngParameters.Height;

            Prong p = null;

            // A first attempt with the configured cap height has its exceptions swallowed; if it
            // fails or yields no brep, the prong is rebuilt with a cap height of 0.
            try
            {
                p = new Prong(new ProngParameters(Plane.WorldXY, verticalDisplacement,
                    totalH,
                    m_ERparameters.ProngParameters.Diameter / 2.0,
                    m_ERparameters.ProngParameters.CapHeight, m_ERparameters.ProngParameters.BaseCurve));
            }
            catch (Exception)
            {
            }

            if (p == null || p.Brep() == null)
            {
                p = new Prong(new ProngParameters(Plane.WorldXY, verticalDisplacement,
                    totalH,
                    m_ERparameters.ProngParameters.Diameter / 2.0,
                    0.0, m_ERparameters.ProngParameters.BaseCurve));
            }
            m_ProngBrep = p.Brep();

            if (m_Planes == null)
            {
                getDistributionCurve();
            }
            getTangents();
        }


        /// <summary>
        /// Converts each configured prong position into a normalized parameter on the offset gem
        /// outline, then gives every gem a WorldXY plane and the same parameter list.
        /// </summary>
        private void getDistributionCurve()
        {
            Curve OuterCurve = m_Gem.GetGemCurve();
            Curve distributionCurve;

            if (Math.Abs(m_ERparameters.ProngParameters.DistGemProng) > Tolerance)
            {
                distributionCurve = OuterCurve.Offset(Plane.WorldXY, m_ERparameters.ProngParameters.DistGemProng, 0.001, CurveOffsetCornerStyle.Round)[0];
            }
            else
            {
                distributionCurve = (Curve)OuterCurve.DuplicateCurve();
            }

            var Tnormal = new List<double>();
            for (int i = 0; i < m_ERparameters.ProngParameters.Positions.Count; ++i)
            {
                var p = new Point3d(m_ERparameters.ProngParameters.Positions[i].X,
                    m_ERparameters.ProngParameters.Positions[i].Y, 0);
                // A line from the gem origin along the position direction, scaled by 100, is
                // matched to its closest point on the outline, standing in for the outline hit in
                // that direction.
                var ln = new Line(m_Gem.Plane.Origin, new Vector3d(p) * 100);
                Point3d point1;
                Point3d point2;
                ln.ToNurbsCurve().ClosestPoints(distributionCurve, out point1, out point2);
                double t1;
                var a = distributionCurve.ClosestPoint(point1, out t1);
                var n = distributionCurve.Domain.NormalizedParameterAt(t1);
                Tnormal.Add(n);
            }
            m_Planes = new List<Plane>();
            m_Tnormal = new List<List<double>>();
            // The plane and parameter counts equal the gem count, which getTangents and
            // NumberOfBooleanSteps rely on.
            int NumberTotal = GemTransforms.Count;
            for (int i = 0; i < NumberTotal; ++i)
            {
                m_Planes.Add(Plane.WorldXY);
                m_Tnormal.Add(Tnormal);
            }
        }

        /// <summary>
        /// For each gem, places prong frames on its transformed and offset outline; the gem plane,
        /// transformed with the gem, is the offset plane, so the offset follows the gem's tilt.
        /// </summary>
        private void getTangents()
        {
            if (m_Planes == null)
            {
                return;
            }
            m_ProngsOrientationTransforms = new List<List<Transform>>();
            List<int> idx = GetOverlapPossitions();

            for (int j = 0; j < m_Planes.Count; ++j)
            {
                m_ProngsOrientationTransforms.Add(new List<Transform>());

                Curve girdle_curve = m_Gem.GetGemCurve();
                girdle_curve.Transform(m_GemTransforms[j]);
                Plane morida = m_Gem.Plane;
                morida.Transform(m_GemTransforms[j]);
                Curve newDistributionCurve;
                if (Math.Abs(m_ERparameters.ProngParameters.DistGemProng) > Tolerance)
                {
                    newDistributionCurve = girdle_curve.Offset(morida, m_ERparameters.ProngParameters.DistGemProng, Tolerance, CurveOffsetCornerStyle.Round)[0];
                }
                else
                {
                    newDistributionCurve = (Curve)girdle_curve.DuplicateCurve();
                }
                //For each Prong position in G number of stones ex 8
                for (int i = 0; i < m_Tnormal[j].Count; ++i)
                {
                    // Overlapping indices are dropped for every gem except the last one on a
                    // partial ring, which keeps all of its prongs because no following gem
                    // supplies them.
                    if (!idx.Contains(i) || (m_ERparameters.GemParameters.GemsAngle < Circumference && m_Planes.Count - 1 == j))
                    {
                        Curve distributionCurve = newDistributionCurve;
                        double locFlatVal = distributionCurve.Domain.ParameterAt(m_Tnormal[j][i]);
                        Point3d pointOnCurve = distributionCurve.PointAt(locFlatVal);
                        var normalPlane = new Plane(pointOnCurve, new Vector3d(pointOnCurve));
                        var t1 = Transform.PlaneToPlane(Plane.WorldXY, normalPlane);
                        m_ProngsOrientationTransforms[j].Add(t1);
                    }
                }
            }
        }

        /// <summary>
        /// Finds prong indices of gem 0 that coincide with a prong of gem 1 after snapping; needs
        /// at least two gem transforms and returns an empty list when the option is off.
        /// </summary>
        private List<int> GetOverlapPossitions()
        {
            if (!m_ERparameters.ProngParameters.DeleteOverlapProngs)
            {
                return new List<int>();
            }

            List<int> result = new List<int>();
            double step = 0.4;
            Curve OuterCurve = m_Gem.GetGemCurve();
            OuterCurve.Transform(m_GemTransforms[0]);
            Curve offsetCurve = Math.Abs(m_ERparameters.ProngParameters.DistGemProng) > Tolerance ?
                OuterCurve.Offset(m_Planes[0], m_ERparameters.ProngParameters.DistGemProng, Tolerance, CurveOffsetCornerStyle.Round)[0] : (Curve)OuterCurve.DuplicateCurve();

            var numberPoints = m_Tnormal[0];
            // Points here use normalized arc length, while getTangents uses the domain parameter,
            // so the two can differ on non-uniform curves.
            var points = numberPoints.Select(
                t => offsetCurve.PointAtNormalizedLength(t))
                .Select(
                    point => new Point3d(
                        point.X - point.X % step,
                        point.Y - point.Y % step,
                        point.Z - point.Z % step));
            var pointsPolygon = points.ToList();

            OuterCurve = m_Gem.GetGemCurve();
            OuterCurve.Transform(m_GemTransforms[1]);
            offsetCurve = Math.Abs(m_ERparameters.ProngParameters.DistGemProng) > Tolerance ?
                OuterCurve.Offset(m_Planes[1], m_ERparameters.ProngParameters.DistGemProng, Tolerance, CurveOffsetCornerStyle.Round)[0]
                : (Curve)OuterCurve.DuplicateCurve();

            // Gem 1 is sampled with gem 0's parameters, so the comparison assumes both gems share
            // the same prong parameters.
            var numberPoints2 = m_Tnormal[0];
            var points2 = numberPoints2.Select(
                t => offsetCurve.PointAtNormalizedLength(t))
                .Select(
                    point => new Point3d(
                        point.X - point.X % step,
                        point.Y - point.Y % step,
                        point.Z - point.Z % step));
            var pointsPolygon2 = points2.ToList();
            for (int i = 0; i < pointsPolygon.Count; ++i)
            {
                if (pointsPolygon2.Contains(pointsPolygon[i]))
                {
                    result.Add(i);
                }
            }

            return result;
        }

        #endregion

        /// <summary>
        /// Starts a computation: marks it ongoing, clears any earlier boolean result and copies new
        /// parameters through the copy constructor; null keeps the current parameters.
        /// </summary>
        private void GenerateParameters(EternityRingParameters parameters = null)
        {
            m_CalculationOngoing = true;
            booleanSucess = false;
            if (m_BreptoJoin != null)
            {
                m_BreptoJoin.Clear();
            }

            if (parameters != null)
            {
                m_ERparameters = new EternityRingParameters(parameters);
            }
        }

        #endregion

        #region Background task execution

        /// <summary>
        /// Raised from the worker with the cumulative step count in ProgressPercentage, comparable
        /// to NumberOfBooleanSteps.
        /// </summary>
        public event EventHandler<ProgressChangedEventArgs> OnBooleansProgressChanged;
        /// <summary>
        /// Carries the unioned ring Brep in Result, or null when every attempt failed.
        /// </summary>
        public event EventHandler<RunWorkerCompletedEventArgs> OnBooleansProcessed;

        private void ComputingDone()
        {
            // Emptying the fallback list makes the next GetMetalsToDisplay call refill it from the
            // current shank.
            m_BrepstoMetal.Clear();
            m_CalculationOngoing = false;
        }

        public void ProcessMetalsToAdd()
        {
            // A new worker is created on every call, replacing the previous instance that BackBusy
            // reports on.
            processBackground = new BackgroundWorker();
            processBackground.WorkerReportsProgress = true;
            processBackground.DoWork += OnDoWork;
            processBackground.ProgressChanged += OnProgressChanged;
            processBackground.RunWorkerCompleted += OnRunWorkerCompleted;
            processBackground.RunWorkerAsync();
        }

        /// <summary>
        /// Expected progress total: stones rails × transforms, prongs planes × positions, plus the
        /// union and difference steps and one more when a shank exists; e.g. 2 × 20 + 20 × 4 + 3 =
        /// 123.
        /// </summary>
        public int NumberOfBooleanSteps()
        {
            int numStonesSteps = m_StoneRails.Count * m_RailTransforms.Count;
            // Prong removal by overlap makes the actual prong count at most this value, so
            // progress can finish below the total.
            int numProngsSteps = m_Planes.Count * m_ERparameters.ProngParameters.Positions.Count;
            int numShoulderSteps = m_TrilogyBrep != null ? 1 : 0;
            int numBridgesAndShank = 2 + numShoulderSteps;

            return numStonesSteps + numProngsSteps + numBridgesAndShank;
        }

        private void OnProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (OnBooleansProgressChanged != null) { OnBooleansProgressChanged(this, e); }
        }

        private void OnRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (OnBooleansProcessed != null) { OnBooleansProcessed(this, e); }
        }

        #endregion

        #region Background operations copies

        

        // This event handler contains logic to be executed in background
        private void OnDoWork(object sender, DoWorkEventArgs e)
        {
            e.Result = null;

            // A capped cylinder of the shank diameter, 10 tall and moved 5 back along the shank
            // axis, spans ±5 about the shank plane and is subtracted to clear the finger hole.
            var baseSphere2 = new Cylinder(new Circle(m_ERparameters.ShankParameters.ShankPlane, m_ERparameters.ShankParameters.Diameter / 2.0), 10);
            var suspendedSphere = baseSphere2.ToBrep(true, true);
            suspendedSphere.Transform(Transform.Translation(-m_ERparameters.ShankParameters.ShankPlane.ZAxis * 5));

            // Up to 10 attempts; only the continue statements start a new one, because every other
            // path reaches the break at the end of the loop body.
            int trys = 10;
            double interval = 0.004;

            for (int INT = 0; INT < trys; INT++)
            {
                // A random value in [0, 0.004), doubled when applied, so stones move by less than
                // 0.008 along the shank axis in each attempt.
                double times = (new Random()).NextDouble() % interval;
                try
                {
                    int workerProgress = 0;
                    var newBreps = new List<Brep>();
                    List<Brep> newBreps2 = GetBrepStones();
                    Vector3d zAxis = new Vector3d(m_ERparameters.ShankParameters.ShankPlane.ZAxis);
                    bool unitized = zAxis.Unitize();
                    Brep[] beforeTrilogyBrep;

                    for (int i = 0; i < newBreps2.Count; ++i)
                    {
                        Brep auxbrep = newBreps2[i].DuplicateBrep();
                        // With two rails the odd indices are the second rail of each gem, since
                        // GetBrepStones lists the rails of each gem together; a final even-indexed
                        // stone moves the opposite way.
                        if (i % 2 == 1)
                        {
                            bool aaboolean = auxbrep.Translate(zAxis * times * 2);
                        }
                        else if (i % 2 == 0 && i == newBreps2.Count - 1)
                        {
                            bool aaboolean = auxbrep.Translate(zAxis * -times * 2);
                        }

                        newBreps.Add(auxbrep);
                        workerProgress += 1;
                        processBackground.ReportProgress(workerProgress);
                    }
                    foreach (Brep aux in GetProngBreps())
                    {
                        newBreps.Add(aux);
                        workerProgress += 1;
                        processBackground.ReportProgress(workerProgress);
                    }

                    // Stones and prongs must union into a single brep at one thirtieth of the
                    // document tolerance; otherwise the attempt is retried with new offsets.
                    beforeTrilogyBrep = Brep.CreateBooleanUnion(newBreps, RhinoDoc.ActiveDoc.ModelAbsoluteTolerance / 30);
                    workerProgress += 1;
                    processBackground.ReportProgress(workerProgress);

                    if (beforeTrilogyBrep == null || beforeTrilogyBrep.Length > 1) { continue; }

                    var breps = beforeTrilogyBrep.ToList();

                    // An empty difference result keeps the union unchanged, while a null result or
                    // more than one piece triggers a retry.
                    Brep[] ring = Brep.CreateBooleanDifference(breps[0], suspendedSphere, RhinoDoc.ActiveDoc.ModelAbsoluteTolerance *
                                                                                          2);

                    workerProgress += 1;
                    processBackground.ReportProgress(workerProgress);
                    if (ring == null || ring.Length > 1) { continue; }
                    if (ring.Length == 0)
                    {
                        ring = new[] { breps[0] };
                    }
                    // Without a shank the cut ring is the result; with one, a failed final union
                    // ends the work with a null result instead of retrying.
                    if (m_TrilogyBrep == null)
                    {
                        e.Result = ring[0];
                        break;
                    }
                    else
                    {
                        Brep[] aux = Brep.CreateBooleanUnion(new List<Brep> { ring[0], m_TrilogyBrep }, RhinoDoc.ActiveDoc.ModelAbsoluteTolerance);
                        workerProgress += 1;
                        processBackground.ReportProgress(workerProgress);
                        if (aux == null || aux.Length > 1)
                        {
                            break;
                        }
                        e.Result = aux[0];
                    }
                }
                catch (Exception exception)
                {
                    // Any exception is logged to the command line and ends the loop with the
                    // result still null.
                    RhinoApp.WriteLine(RGLocalization.Localize.sBoolean_fail + exception.ToString());
                }
                break;
            }
        }

        /// <summary>
        /// One copy of the prong solid per orientation transform across all gems; empty when no
        /// transforms have been computed.
        /// </summary>
        private List<Brep> GetProngBreps()
        {
            var prongBrep = new List<Brep>();
            if (m_ProngsOrientationTransforms != null)
            {
                foreach (var listTransforms in m_ProngsOrientationTransforms)
                {
                    foreach (Transform t in listTransforms)
                    {
                        Brep aux = m_ProngBrep.DuplicateBrep();
                        aux.Transform(t);
                        prongBrep.Add(aux);
                    }
                }
            }
            return prongBrep;
        }

        /// <summary>
        /// Copies are ordered per transform, then per rail, so index = gem × rail count + rail;
        /// OnDoWork's odd/even offsets depend on this order.
        /// </summary>
        private List<Brep> GetBrepStones()
        {
            var unionStoneGeometryRing = new List<Brep>();
            foreach (Transform t in m_RailTransforms)
            {
                foreach (var Brep in m_StoneRails)
                {
                    Brep aux = Brep.DuplicateBrep();
                    aux.Transform(t);
                    unionStoneGeometryRing.Add(aux);
                }
            }
            return unionStoneGeometryRing;
        }





        /// <summary>
        /// Initialised here so BackBusy has an idle worker to query before the first
        /// ProcessMetalsToAdd call.
        /// </summary>
        private BackgroundWorker processBackground = new BackgroundWorker();
        #endregion
    }



}
