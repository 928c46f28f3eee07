/*
 * Builds a solid cutter Brep and a display mesh for a gem by lofting stacked cross-sections made
 * from the gem's outline curve and a profile curve. ComputeGeometryFromOrigin maps the outline
 * into world XY and has TryBuildSections derive the sections. TryCreateSolid lofts and caps those
 * sections, then the result is mapped back onto the gem's plane and meshed. The result is cached
 * in cutterBrep, which Brep and BoundingBox read. They return null or Unset until a computation
 * succeeds, and setting Parameter clears the cache. The bottom point is computed alongside the
 * solid and published through BottomPoint.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Rhino;
using Rhino.Geometry;
using EvroTra.Objects;
using ExtensionLibrary;

namespace EvroTra.Geometry
{
    public class Cutter
    {
        /// <summary>
        /// Tolerance handed to the refit loft in TryCreateSolid.
        /// </summary>
        private const double LoftTolerance = 1E-02;
        /// <summary>
        /// Working bottom point in world XY, set by TryBuildSections and copied into BottomPoint
        /// only after the solid is built and mapped back.
        /// </summary>
        private Point3d computedBottomPoint;
        /// <summary>
        /// Cached solid; stays null until ComputeGeometryFromOrigin succeeds and is reset by the
        /// Parameter setter, but not by the Gem setter.
        /// </summary>
        private Brep cutterBrep;
        /// <summary>
        /// Re-entrancy flag: a nested call to ComputeGeometryFromOrigin while one is running
        /// returns at once.
        /// </summary>
        private bool isComputing;
        private CutterParameters parameters;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Point3d bottomPoint;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Mesh displayMesh;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IGem gem;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, string> dictionaryCutter = new Dictionary<string, string>();

        /// <summary>
        /// No geometry is built here, so Brep() returns null until ComputeGeometryFromOrigin runs.
        /// </summary>
        public Cutter(IGem gem, CutterParameters parameters)
        {
            this.Gem = gem;
            this.parameters = parameters;
        }

        public Point3d BottomPoint
        {
            get => this.bottomPoint;
            private set => this.bottomPoint = value;
        }
        public Dictionary<string, string> DictionaryCutter
        {
            get
            {
                return this.dictionaryCutter;
            }
            set
            {
                this.dictionaryCutter = value;
            }
        }
        public Mesh DisplayMesh
        {
            get => this.displayMesh;
            private set => this.displayMesh = value;
        }
        public IGem Gem
        {
            get => this.gem;
            set => this.gem = value;
        }
        public CutterParameters Parameter
        {
            get
            {
                return this.parameters;
            }
            // Clearing cutterBrep makes Brep() and BoundingBox() report no geometry until the next
            // successful compute.
            set
            {
                this.parameters = value;
                this.cutterBrep = null;
            }
        }



        /// <summary>
        /// Uses the accurate box of the cached solid, or Unset when nothing has been computed.
        /// </summary>
        public BoundingBox BoundingBox()
        {
            if (this.cutterBrep != null)
            {
                return this.cutterBrep.GetBoundingBox(true);
            }
            return Rhino.Geometry.BoundingBox.Unset;
        }
        public Brep Brep()
        {
            return this.cutterBrep;
        }
        /// <summary>
        /// Keeps only curves whose bounding-box centre Z is strictly below every curve kept so far.
        /// For example, centres 5, 3, 3, 4, 1 keep 5, 3, 1, so a section collapsed onto its
        /// neighbour by a zero height is dropped. A null list or one with fewer than two curves is
        /// returned as the same instance.
        /// </summary>
        private static List<Curve> FilterDescendingCurves(List<Curve> curves)
        {
            List<Curve> result = new List<Curve>();
            if (curves == null || curves.Count < 2)
            {
                return curves;
            }
            double lowestZ = double.MaxValue;
            foreach (Curve curve in curves)
            {
                double z = curve.GetBoundingBox(true).Center.Z;
                if (z >= lowestZ)
                {
                    continue;
                }
                result.Add(curve);
                lowestZ = z;
            }
            return result;
        }
        /// <summary>
        /// Builds, in the given plane, five outline sections ordered from top to bottom, plus a
        /// lower/bottom pair for the profile end. Heights are percentages of the gem's Z size.
        /// Returns false only for an unset plane; the outline passed in is modified in place.
        /// </summary>
        private bool TryBuildSections(Curve outline, Curve profile, Plane plane, out List<Curve> sections, out List<Curve> bottomSections)
        {
            sections = new List<Curve>();
            bottomSections = new List<Curve>();
            if (plane == Plane.Unset)
            {
                return false;
            }
            double gemZ = this.Gem.GetZ();
            if (!outline.IsClosed)
            {
                outline.MakeClosed(RhinoDoc.ActiveDoc.ModelAbsoluteTolerance);
            }
            double girdleZ = this.Gem.GetGirdleZ();
            // Lowers the outline by half the girdle height along the normal before any section is
            // derived from it.
            bool moved = outline.Transform(Transform.Translation((-plane.Normal * girdleZ) / 2.0));
            // With gemZ 4 and Height1 25, heightUnit is 0.04 and height1 becomes 1.0.
            double heightUnit = gemZ / 100.0;
            double height1 = parameters.Height1 * heightUnit;
            double height2 = parameters.Height2 * heightUnit;
            double height3 = parameters.Height3 * heightUnit;
            double height4 = parameters.Height4 * heightUnit;
            double height5 = parameters.Height5 * heightUnit;
            List<Curve> curves = new List<Curve>();
            Vector3d normal = plane.Normal;
            Point3d origin = plane.Origin;
            Transform scaleTransform = Transform.Scale(plane, parameters.Scale, parameters.Scale, parameters.Scale);
            bool scaled = outline.Transform(scaleTransform);
            Curve topCurve = outline.DuplicateCurve();
            Vector3d topOffset = new Vector3d(normal);
            // The top section sits at height1+height2+height3 above the outline.
            topOffset = topOffset * (height1 + height2 + height3);
            topCurve.Translate(topOffset);
            // SizeTop and SizeBottom are percentages about the plane's normal axis, so 100 leaves
            // the size unchanged.
            Transform topScale = Transform.Scale(origin + topOffset, this.parameters.SizeTop / 100.0);
            topCurve.Transform(topScale);
            Curve upperCurve = outline.DuplicateCurve();
            // The upper section is scaled about the plane origin before being lifted, whereas the
            // top is scaled about its own lifted origin.
            Transform upperScale = Transform.Scale(origin, this.parameters.SizeTop / 100.0);
            upperCurve.Transform(upperScale);
            Vector3d upperOffset = new Vector3d(normal);
            upperOffset = upperOffset * (height2 + height3);
            upperCurve.Translate(upperOffset);
            Curve middleCurve = outline.DuplicateCurve();
            Vector3d middleOffset = new Vector3d(normal);
            middleOffset = middleOffset * height3;
            middleCurve.Translate(middleOffset);
            Curve lowerCurve = outline.DuplicateCurve();
            Transform bottomScale = Transform.Scale(origin, this.parameters.SizeBottom / 100.0);
            // A SizeBottom of 100 yields the identity, so the lower curve is left untouched.
            if (bottomScale != Transform.Identity)
            {
                lowerCurve.Transform(bottomScale);
            }
            Vector3d lowerOffset = new Vector3d(normal);
            lowerOffset = lowerOffset * -height4;
            lowerCurve.Translate(lowerOffset);
            BoundingBox lowerBox = lowerCurve.GetBoundingBox(plane);
            // Added in descending height order, which FilterDescendingCurves relies on to keep
            // them.
            curves.Add(topCurve);
            curves.Add(upperCurve);
            curves.Add(middleCurve);
            curves.Add(outline);
            curves.Add(lowerCurve);
            Transform.Rotation(RhinoMath.ToRadians(this.parameters.Rotation), plane.ZAxis, origin);
            Vector3d bottomOffset = new Vector3d(normal);
            bottomOffset = bottomOffset * -(height4 + height5);
            // Only Z is set: the bottom point stays on the origin's axis, and the X/Y bottom
            // offsets applied to bottomCurve are not applied to it.
            this.computedBottomPoint = new Point3d(Point3d.Origin);
            this.computedBottomPoint.Z = bottomOffset.Z;
            BoundingBox profileBox = profile.GetBoundingBox(true);
            Transform centerProfile = Transform.Translation(origin - profileBox.Center);
            NurbsCurve profileCurve = profile.DuplicateCurve().ToNurbsCurve();
            // Forces a counter-clockwise profile so its orientation is predictable before the
            // later comparison with the lower curve.
            if (profileCurve.ClosedCurveOrientation(Plane.WorldXY) == CurveOrientation.Clockwise)
            {
                profileCurve.Reverse();
            }
            profileCurve.Transform(centerProfile);
            profileCurve.Transform(Transform.PlaneToPlane(Plane.WorldXY, plane));
            // The profile is rescaled in plane X and Y to the lower section's width. For example,
            // a profile width of 2.002 becomes 2.0, and with a lower width of 4 the ratio is 2.
            double profileWidth = profileBox.Max.X - profileBox.Min.X - 0.002;
            double lowerWidth = lowerBox.Max.X - lowerBox.Min.X;
            double ratio = lowerWidth / profileWidth;
            Transform profileScale = Transform.Scale(plane, ratio, ratio, 1.0);
            profileCurve.Transform(profileScale);
            if (!profileCurve.IsClosed)
            {
                profileCurve.MakeClosed(RhinoDoc.ActiveDoc.ModelAbsoluteTolerance);
            }
            Plane lowerPlane = new Plane(lowerBox.Center, plane.Normal);
            // Rotation by Rotation degrees about an axis along the plane normal through the
            // origin.
            Transform profileRotation = Transform.Rotation(RhinoMath.ToRadians(this.parameters.Rotation), lowerPlane.ZAxis, origin);
            profileCurve.Transform(profileRotation);
            Curve bottomCurve = profileCurve.DuplicateCurve();
            // Tape is a percentage in plane X and Y only; 100 keeps the size and Z is never
            // scaled.
            Transform taper = Transform.Scale(plane, Parameter.Tape / 100.0, Parameter.Tape / 100.0, 1);
            bottomCurve.Transform(taper);
            bottomCurve.Translate(bottomOffset);
            bottomCurve.Translate(plane.XAxis * this.Parameter.OffsetXBottomPoint);
            bottomCurve.Translate(plane.YAxis * this.Parameter.OffsetYBottomPoint);
            // Sums the raw Height percentages, not the heightUnit-scaled values, so it sets the
            // seam line's length in model units.
            double totalHeight = parameters.Height1 + parameters.Height2 +
                           parameters.Height3 + parameters.Height4 +
                           parameters.Height5;
            NurbsCurve seamLine = new Line(lowerCurve.PointAtStart, plane.Normal * totalHeight).ToNurbsCurve();
            // Moves the bottom curve's seam to its point nearest a vertical line from the lower
            // curve's start. With aligned seams the straight loft rulings connect matching points
            // instead of twisting.
            bottomCurve.ClosestPoints(seamLine, out var pointOnBottom, out var pointOnLine);
            bottomCurve.ClosestPoint(pointOnBottom, out var seamParameter);
            bottomCurve.ChangeClosedCurveSeam(seamParameter);
            Curve[] bottomCurves = new Curve[] { lowerCurve.DuplicateCurve(), bottomCurve.DuplicateCurve() };
            CurveOrientation curveOrientation = bottomCurves[0].ClosedCurveOrientation(Plane.WorldXY);
            // Both loft ends must run the same way round, so the bottom curve is reversed when its
            // orientation differs from the lower curve's.
            if (bottomCurves[1].ClosedCurveOrientation(Plane.WorldXY) != curveOrientation)
            {
                bottomCurves[1].Reverse();
            }
            // The lower curve ends sections and also starts bottomSections, so the combined loft
            // list holds it twice in a row.
            bottomSections.AddRange(bottomCurves);
            sections.AddRange(curves);
            return true;
        }
        /// <summary>
        /// Samples points at evenly spaced fractions of arc length and then repeats the first
        /// point, producing a closed polyline point list. A count of 0 gives an infinite step, so
        /// only the start point is added, twice.
        /// </summary>
        private List<Rhino.Geometry.Point3d> DivideCurve(Rhino.Geometry.Curve curve, int count)
        {
            List<Point3d> points = new List<Rhino.Geometry.Point3d>();
            double step = 1 / (double)count;
            for (double i = 0.0; i < 1.0; i += step)
            {
                double normalizedCurveParameter = i;
                points.Add(curve.PointAtNormalizedLength(normalizedCurveParameter));
            }
            points.Add(points[0]);
            return points;
        }
        /// <summary>
        /// The filtered sections are lofted with straight spans, and the first and last curves are
        /// capped with planar faces. Requires exactly one loft Brep and exactly one cap per end. If
        /// joining either cap fails, CapPlanarHoles is tried on the loft instead. The solid is
        /// flipped if it faces inward.
        /// </summary>
        private static bool TryCreateSolid(List<Curve> sections, List<Curve> bottomSections, out Brep solid)
        {
            solid = null;
            sections = Cutter.FilterDescendingCurves(sections);
            bottomSections = Cutter.FilterDescendingCurves(bottomSections);
            List<Rhino.Geometry.Curve> allCurves = new List<Rhino.Geometry.Curve>();
            allCurves.AddRange(sections);
            allCurves.AddRange(bottomSections);
            if (allCurves.Count == 0)
            {
                return false;
            }
            Brep[] breps = Rhino.Geometry.Brep.CreateFromLoftRefit(allCurves, Point3d.Unset, Point3d.Unset, LoftType.Straight, false, LoftTolerance);
            if (!(breps != null && breps.Length == 1))
            {
                return false;
            }
            Brep loft = breps[0];
            if (loft == null)
            {
                return false;
            }
            solid = loft;
            // The first and last curves of the combined list are the topmost and bottommost
            // sections kept by the filter.
            Brep[] topCaps = Rhino.Geometry.Brep.CreatePlanarBreps(allCurves[0], RhinoDoc.ActiveDoc.ModelAbsoluteTolerance);
            Brep[] bottomCaps = Rhino.Geometry.Brep.CreatePlanarBreps(allCurves.Last(), RhinoDoc.ActiveDoc.ModelAbsoluteTolerance);
            if (!(topCaps != null && topCaps.Length == 1) || bottomCaps == null || bottomCaps.Length != 1)
            {
                return false;
            }
            bool topJoined = solid.Join(topCaps[0], RhinoDoc.ActiveDoc.ModelAbsoluteTolerance, true);
            bool bottomJoined = solid.Join(bottomCaps[0], RhinoDoc.ActiveDoc.ModelAbsoluteTolerance, true);
            if (!topJoined || !bottomJoined)
            {
                solid = solid.CapPlanarHoles(RhinoDoc.ActiveDoc.ModelAbsoluteTolerance);
                if (solid == null)
                {
                    return false;
                }
            }
            if (solid.SolidOrientation == BrepSolidOrientation.Inward)
            {
                solid.Flip();
            }
            return true;
        }
        /// <summary>
        /// Computes the cutter for the current gem and parameters. On any failure it returns
        /// without touching BottomPoint, DisplayMesh or the cached solid, so earlier results
        /// remain.
        /// </summary>
        public void ComputeGeometryFromOrigin(bool smoothCap, bool preview = false)
        {
            if (isComputing)
            {
                return;
            }
            isComputing = true;
            Curve outline = this.Gem?.GetCurve();
            if (outline == null)
            {
                isComputing = false;
                return;
            }
            // The gem's curve is duplicated so the transforms below do not move the gem itself.
            outline = outline.DuplicateCurve();
            Plane plane = Gem.GetPlane();

            // Sections are built in world XY so the heights run along world Z, which matches the
            // Z-centre checks in FilterDescendingCurves.
            outline.Transform(Transform.PlaneToPlane(plane, Plane.WorldXY));
            // The profile is duplicated so the parameters' curve is not modified.
            Curve profile = this.parameters.Curve.Curve.DuplicateCurve();
            if (!this.TryBuildSections(outline, profile, Plane.WorldXY, out List<Curve> sections, out List<Curve> bottomSections))
            {
                isComputing = false;
                return;
            }
            if (!Cutter.TryCreateSolid(sections, bottomSections, out Brep brep))
            {
                isComputing = false;
                return;
            }
            // Maps the solid and the bottom point from world XY back onto the gem's plane.
            Transform transform = Transform.PlaneToPlane(Plane.WorldXY, plane);
            bool transformed = brep.Transform(transform);

            computedBottomPoint.Transform(transform);
            BottomPoint = computedBottomPoint;
            Mesh[] meshArray = Mesh.CreateFromBrep(brep, MeshingParameters.Default);
            // A fresh mesh replaces the previous one; a failed meshing leaves it empty.
            DisplayMesh = new Mesh();
            if (meshArray != null)
            {
                foreach (Mesh mesh in meshArray)
                {
                    DisplayMesh.Append(mesh);
                }
            }
            // Consistent face orientation comes first, then vertex and face normals are recomputed
            // for display.
            int unified = DisplayMesh.UnifyNormals();
            DisplayMesh.Normals.ComputeNormals();
            DisplayMesh.FaceNormals.ComputeFaceNormals();
            // Cached only after every step has succeeded.
            this.cutterBrep = brep;

            isComputing = false;
        }
    }
}
