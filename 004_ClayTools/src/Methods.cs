/*
 * Moves mesh or clay vertices onto a set of target meshes and breps, and builds clay from a curve
 * and its offset. ClayRelaxer copies vertex positions into a point array and may recentre and
 * enlarge them to the targets' bounding box. It then either pulls each point along its normal to
 * the intersection nearest to it, or walks it toward the nearest surface point in shrinking steps,
 * before writing the points into a new mesh or clay. RelaxClay also pushes its result away from a
 * two-step subdivision of itself. CurveClayFactory offsets a curve, first with sharp corners, then
 * smooth corners, then by scaling, and passes the curve and offset to ClayMeshBuilder.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ClayTools
{
    public class ClayRelaxer
    {
        #region Fields

        /// <summary>
        /// Chooses the smoothing path: On uses SpatialSmooth, and any other value uses
        /// NormalSmooth.
        /// </summary>
        BinaryOption mode;
        /// <summary>
        /// Only SpatialSmooth reads this, taking Iterations + 1 steps per point, so 0 still snaps
        /// each point once and a negative value leaves points unmoved.
        /// </summary>
        int iterations;

        #endregion

        #region Constructor

        public ClayRelaxer(int iterations, BinaryOption mode)
        {
            this.Iterations = iterations;
            this.Mode = mode;
        }

        #endregion

        #region Properties

        public BinaryOption Mode
        {
            get { return this.mode; }
            set { this.mode = value; }
        }

        public int Iterations
        {
            get { return this.iterations; }
            set { this.iterations = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns null for a null mesh or when smoothing reports failure. The input's vertices are
        /// not moved, but its normals are computed in place when it has none. Output vertex i takes
        /// point i, so the duplicate keeps the input's topology.
        /// </summary>
        public ClayKernel.Clay MeshToClay(Rhino.Geometry.Mesh mesh, IEnumerable<Rhino.Geometry.GeometryBase> objects, bool preserveVolume, bool usePlanarBB)
        {
            if (mesh == null)
                return null;

            Rhino.Geometry.Point3d[] points = mesh.Vertices.Select(x => new Rhino.Geometry.Point3d(x)).ToArray();

            if (Mode == BinaryOption.On)
            {
                if (!SpatialSmooth(points, objects, preserveVolume, usePlanarBB))
                    return null;
            }
            else
            {
                // NormalSmooth rejects a normal array whose length differs from the point count,
                // so a mesh without normals would make the call fail.
                if (!mesh.Normals.Any())
                    mesh.Normals.ComputeNormals();

                Rhino.Geometry.Vector3f[] normals = mesh.Normals.ToArray();


                if (!NormalSmooth(points, normals, objects, preserveVolume, usePlanarBB))
                    return null;
            }

            Rhino.Geometry.Mesh outMesh = mesh.DuplicateMesh();
            for (int i = 0; i < points.Length; i++)
            {
                // Positions are narrowed back to single precision because mesh vertices are
                // Point3f.
                outMesh.Vertices[i] = new Rhino.Geometry.Point3f((float)points[i].X, (float)points[i].Y, (float)points[i].Z);
            }
            return new ClayKernel.Clay(outMesh);
        }

        /// <summary>
        /// Same flow as MeshToClay but on clay vertices, followed by a correction against a
        /// subdivided copy. Returns null for null clay or failed smoothing.
        /// </summary>
        public ClayKernel.Clay RelaxClay(ClayKernel.Clay clay, IEnumerable<Rhino.Geometry.GeometryBase> objects, bool preserveVolume, bool usePlanarBB)
        {
            if (clay == null)
                return null;

            ClayKernel.Vertex[] vertices = clay.Vertices;
            Rhino.Geometry.Point3d[] points = vertices.Select(x => new Rhino.Geometry.Point3d(x.Location)).ToArray();

            if (Mode == BinaryOption.On)
            {
                if (!SpatialSmooth(points, objects, preserveVolume, usePlanarBB))
                    return null;
            }
            else
            {
                clay.ComputeVerticesNormals();
                List<Rhino.Geometry.Vector3f> normals = new List<Rhino.Geometry.Vector3f>();
                for (int i = 0; i < clay.Vertices.Length; i++)
                {
                    // Normals are read after ComputeVerticesNormals, one per vertex with the
                    // clay's current tag, so their count matches points for NormalSmooth.
                    normals.Add(clay.GetVertexNormal(i, clay.GetTag()));
                }

                if (!NormalSmooth(points, normals.ToArray(), objects, preserveVolume, usePlanarBB))
                    return null;
            }

            ClayKernel.Clay smoothed = new ClayKernel.Clay(clay);
            for (int i = 0; i < points.Length; i++)
            {
                smoothed.Vertices[i].Location = new Rhino.Geometry.Point3f((float)points[i].X, (float)points[i].Y, (float)points[i].Z);
            }

            // Two subdivision steps give a reference shape. Each vertex is translated by its own
            // position minus the matching subdivided vertex; for example (1,0,0) against (0.8,0,0)
            // gives vec (0.2,0,0), toward (1.2,0,0). This relies on vertex i of the subdivided
            // mesh matching vertex i of smoothed.
            ClayKernel.ClaySubd claySubd = new ClayKernel.ClaySubd(ref smoothed);
            claySubd.CalculateStep(2);
            ClayKernel.Clay subdDza = claySubd.GetMesh();
            for (int i = 0; i < smoothed.Vertices.Length; i++)
            {
                Rhino.Geometry.Vector3f vec = (smoothed.Vertices[i].Location - subdDza.Vertices[i].Location);
                smoothed.Vertices[i].Location.Transform(Rhino.Geometry.Transform.Translation(vec));
            }
            return smoothed;
        }

        /// <summary>
        /// Moves the points so their box centre lands on the centre of the union of bbx's boxes.
        /// With usePlanarBB set, it enlarges them about that centre when the target box is larger
        /// on any axis. Points change in place in the caller's array, and callers ignore the return
        /// value.
        /// </summary>
        private static bool ScaleBB(IEnumerable<Rhino.Geometry.GeometryBase> bbx, ref Rhino.Geometry.Point3d[] oldPoints, bool usePlanarBB)
        {
            if (oldPoints == null || bbx == null)
                return false;

            Rhino.Geometry.BoundingBox oldBBx = new Rhino.Geometry.BoundingBox(oldPoints);
            Rhino.Geometry.BoundingBox BBx = Rhino.Geometry.BoundingBox.Empty;
            foreach (Rhino.Geometry.GeometryBase obj in bbx)
                BBx.Union(obj.GetBoundingBox(true));

            Rhino.Geometry.Vector3d transVec = BBx.Center - oldBBx.Center;
            if (!transVec.IsValid) return false;

            Rhino.Geometry.Transform newCenterTransform = Rhino.Geometry.Transform.Translation(transVec);
            for (int i = 0; i < oldPoints.Length; i++)
                oldPoints[i].Transform(newCenterTransform);

            if (!usePlanarBB)
                return true;

            // Here the ...Old sides measure the target box BBx and the ...New sides measure the
            // points' box oldBBx.
            double longSideOld = BBx.Max.X - BBx.Min.X;
            double widthSideOld = BBx.Max.Y - BBx.Min.Y;
            double heigthSideOld = BBx.Max.Z - BBx.Min.Z;
            double longSideNew = oldBBx.Max.X - oldBBx.Min.X;
            double widthSideNew = oldBBx.Max.Y - oldBBx.Min.Y;
            double heigthSideNew = oldBBx.Max.Z - oldBBx.Min.Z;

            // No scaling happens when the points' box already covers the target on every axis, so
            // this step only ever enlarges.
            if (longSideOld <= longSideNew && widthSideOld <= widthSideNew && heigthSideOld <= heigthSideNew)
                return true;

            double longDiff = longSideOld - longSideNew;
            double widthDiff = widthSideOld - widthSideNew;
            double heightDiff = heigthSideOld - heigthSideNew;

            // The axis where the target exceeds the points most sets one uniform ratio, with ties
            // going to X, then Y, then Z. For example, target 10×4×2 against points 5×4×3 gives
            // diffs 5, 0 and -1, so the ratio is 10/5 = 2.
            double bigger = Math.Max(Math.Max(longDiff, widthDiff), heightDiff);
            double scaleRatio;
            if (Math.Abs(longDiff - bigger) < double.Epsilon)
                scaleRatio = longSideOld / longSideNew;
            else if (Math.Abs(widthDiff - bigger) < double.Epsilon)
                scaleRatio = widthSideOld / widthSideNew;
            else
                scaleRatio = heigthSideOld / heigthSideNew;

            // A zero side on the chosen axis makes the ratio infinite, or NaN for 0/0; the points
            // then keep only the translation.
            if (double.IsNaN(scaleRatio) || double.IsInfinity(scaleRatio))
                return true;

            // The translation already put the points' centre on BBx.Center, so scaling about it
            // keeps both boxes concentric.
            Rhino.Geometry.Transform BBxScaling = Rhino.Geometry.Transform.Scale(BBx.Center, scaleRatio);

            for (int i = 0; i < oldPoints.Length; i++)
                oldPoints[i].Transform(BBxScaling);

            return true;
        }

        /// <summary>
        /// For each point, builds a segment from point + normal·100 to point − normal·100 and
        /// replaces the point with the hit on objects closest to it. Points without a hit stay put.
        /// Returns false only for null arrays or mismatched counts; Iterations plays no part here.
        /// </summary>
        private static bool NormalSmooth(Rhino.Geometry.Point3d[] points, Rhino.Geometry.Vector3f[] normals, IEnumerable<Rhino.Geometry.GeometryBase> objects, bool preserveVolume, bool usePlanarBB)
        {
            if (points == null)
                return false;
            if (normals == null)
                return false;

            if (points.Count() != normals.Count())
                return false;

            if (preserveVolume)
            {
                // Recentring moves the points before the segments are built, while the normals
                // keep their original directions.
                ScaleBB(objects, ref points, usePlanarBB);
            }

            // Half-length of the probe in units of normal length, so targets farther along the
            // normal than this are not found.
            int length = 100;

            for (int i = 0; i < points.Count(); i++)
            {
                Rhino.Geometry.Line testLineUp = new Rhino.Geometry.Line(points[i], normals[i] * length);
                Rhino.Geometry.Line testLineDown = new Rhino.Geometry.Line(points[i], normals[i] * -length);
                // The segment extends both ways, so hits behind the point count as well as those
                // in front.
                List<Rhino.Geometry.Point3d> pts = PointsOnLine(objects, new Rhino.Geometry.Line(testLineUp.To, testLineDown.To));
                if (pts != null)
                    if (pts.Any())
                    {
                        Rhino.Geometry.Point3d closest = Rhino.Geometry.Point3d.Unset;
                        double distance = double.MaxValue;
                        foreach (Rhino.Geometry.Point3d pt in pts)
                        {
                            var dist = pt.DistanceTo(points[i]);
                            if (dist < distance)
                            {
                                distance = dist;
                                closest = pt;
                            }
                        }
                        points[i] = closest;
                    }

            }

            return true;
        }

        /// <summary>
        /// Collects every intersection of line with the meshes and breps in geometry and skips any
        /// other type. An empty list means no hit.
        /// </summary>
        private static List<Rhino.Geometry.Point3d> PointsOnLine(IEnumerable<Rhino.Geometry.GeometryBase> geometry, Rhino.Geometry.Line line)
        {
            List<Rhino.Geometry.Point3d> ret = new List<Rhino.Geometry.Point3d>();
            foreach (var g in geometry)
            {
                if (g as Rhino.Geometry.Mesh != null)
                {
                    Rhino.Geometry.Point3d[] pts = Rhino.Geometry.Intersect.Intersection.MeshLine(g as Rhino.Geometry.Mesh, line, out int[] faceIds);
                    if (pts != null)
                        ret.AddRange(pts);
                }
                else if (g as Rhino.Geometry.Brep != null)
                {
                    // Uses the active document's absolute tolerance and keeps only point
                    // intersections; overlap curves in crvs are not added.
                    Rhino.Geometry.Intersect.Intersection.CurveBrep(line.ToNurbsCurve(), g as Rhino.Geometry.Brep, Rhino.RhinoDoc.ActiveDoc.ModelAbsoluteTolerance, out Rhino.Geometry.Curve[] crvs, out Rhino.Geometry.Point3d[] intPts);
                    if (intPts != null)
                        ret.AddRange(intPts);

                }
            }
            return ret;
        }

        /// <summary>
        /// Returns the nearest point on any mesh or brep and its distance. With no mesh or brep it
        /// returns Point3d.Unset, and distance stays double.MaxValue. Because of the &lt;= test, a
        /// tie goes to the later object.
        /// </summary>
        private static Rhino.Geometry.Point3d ClosestPoint(IEnumerable<Rhino.Geometry.GeometryBase> geometry, Rhino.Geometry.Point3d point3D, out double distance)
        {
            Rhino.Geometry.Point3d closestP = Rhino.Geometry.Point3d.Unset;
            distance = double.MaxValue;

            foreach (var g in geometry)
            {
                Rhino.Geometry.Point3d test = Rhino.Geometry.Point3d.Unset;
                if (g as Rhino.Geometry.Mesh != null)
                {
                    test = (g as Rhino.Geometry.Mesh).ClosestPoint(point3D);
                }
                else if (g as Rhino.Geometry.Brep != null)
                {
                    test = (g as Rhino.Geometry.Brep).ClosestPoint(point3D);
                }
                else
                    continue;

                double testDist = test.DistanceTo(point3D);
                if (testDist <= distance)
                {
                    closestP = test;
                    distance = testDist;
                }
            }


            return closestP;
        }

        /// <summary>
        /// Walks each point toward the nearest target in Iterations + 1 steps, recomputing the
        /// nearest point at every step and covering 1/j of the remaining distance. With Iterations
        /// = 2 the steps cover 1/3, then 1/2 of what is left, then all of it, so the last step
        /// lands on the surface apart from float rounding. Returns true for any non-null points.
        /// </summary>
        private bool SpatialSmooth(Rhino.Geometry.Point3d[] points, IEnumerable<Rhino.Geometry.GeometryBase> objects, bool preserveVolume, bool usePlanarBB)
        {
            if (points == null)
                return false;

            if (preserveVolume)
            {
                ScaleBB(objects, ref points, usePlanarBB);
            }

            int i = 0;
            while (i < points.Count())
            {
                for (int j = Iterations + 1; j > 0; j--)
                {
                    double closestDist;
                    Rhino.Geometry.Point3d closest = ClosestPoint(objects, points[i], out closestDist);
                    // Stops the remaining steps for this point when no closest point was found,
                    // for example when objects holds no mesh or brep.
                    if (!closest.IsValid)
                        break;
                    Rhino.Geometry.Vector3d dir = closest - points[i];
                        dir.Unitize();
                    double divider = closestDist / j;

                    // Each step rounds the position to Point3f precision before moving it.
                    Rhino.Geometry.Point3f source = new Rhino.Geometry.Point3f((float)points[i].X, (float)points[i].Y, (float)points[i].Z);
                    source.Transform(Rhino.Geometry.Transform.Translation(dir * divider));
                    points[i] = source;
                }
                i++;
            }
            return true;
        }

        #endregion
    }

    static class CurveClayFactory
    {
        /// <summary>
        /// Returns null when no offset can be made. Otherwise it passes the curve and its offset to
        /// CurveSequence, using DivisionsX as SampleCount and DivisionsY as CurveCount.
        /// </summary>
        public static ClayKernel.Clay Create(CurveArrayParameters CCData)
        {
            Rhino.Geometry.Curve targetCrv = CCData.Target.DuplicateCurve();
            Rhino.Geometry.Curve offsetCrv = MakeOffsetCurve(targetCrv, CCData);

            if (offsetCrv == null)
                return null;

            List<Rhino.Geometry.Curve> crvs = new List<Rhino.Geometry.Curve>();

            crvs.Add(targetCrv);
            crvs.Add(offsetCrv);

            ClayMeshBuilder rc = new ClayMeshBuilder(new CurveSequence(crvs) { SampleCount = CCData.DivisionsX, CurveCount = CCData.DivisionsY });
            return rc.GetClay();
        }

        /// <summary>
        /// Offsets the target by CCData.Distance in its own plane. A non-planar curve instead uses
        /// a plane through its box centre, with CCData.Dir as X and the tangent at parameter 0 as
        /// Y. Exactly one offset piece is wanted, and the code falls back in order from sharp
        /// corners to smooth corners to scaling.
        /// </summary>
        private static Rhino.Geometry.Curve MakeOffsetCurve(Rhino.Geometry.Curve target, CurveArrayParameters CCData)
        {
            Rhino.Geometry.Curve refCurve = target.DuplicateCurve();

            Rhino.Geometry.Plane pln;
            if (!target.TryGetPlane(out pln))
            {
                Rhino.Geometry.Vector3d tangent = target.TangentAt(0.0);
                pln = new Rhino.Geometry.Plane(target.GetBoundingBox(true).Center, CCData.Dir, tangent);
            }

            Rhino.Geometry.Curve[] offset = refCurve.Offset(pln, CCData.Distance, Rhino.RhinoDoc.ActiveDoc.ModelAbsoluteTolerance, Rhino.Geometry.CurveOffsetCornerStyle.None);

            // Null from either Offset call ends with null, while a result of zero or several
            // pieces moves on to the next fallback.
            if (offset == null)
                return null;

            if (offset.Count() != 1)
            {
                offset = refCurve.Offset(pln, CCData.Distance, Rhino.RhinoDoc.ActiveDoc.ModelAbsoluteTolerance, Rhino.Geometry.CurveOffsetCornerStyle.Smooth);
                if (offset == null)
                    return null;

                if (offset.Count() != 1)
                {
                    Rhino.Geometry.BoundingBox bbox = refCurve.GetBoundingBox(pln);
                    // The radius is half the sum of |max X| and |min X| in plane coordinates. For
                    // example, X from -5 to 5 gives 5, and with Distance 1 the factor is 1 + 1/5 =
                    // 1.2, applied about the plane origin.
                    double radius = (Math.Abs(bbox.Max.X) + Math.Abs(bbox.Min.X)) / 2.0;
                    double factor = 1 + CCData.Distance / radius;

                    refCurve.Transform(Rhino.Geometry.Transform.Scale(pln, factor, factor, factor));
                    offset = new Rhino.Geometry.Curve[] { refCurve };
                }
            }
            refCurve = offset[0];

            return refCurve;
        }
    }
}
