/*
 * Geometry helpers for splitting a mold. GetGroup sorts a Brep by which way its first face points
 * relative to a direction, using normals sampled by GetNormalsArray.
 * CalculateStandardPartitionSurface builds the parting surface between a partition curve and a
 * four-cornered rectangle. It cuts the curve at the points nearest the corners, lofts each piece
 * out to a vertical plane through the matching rectangle side, and closes the four corners with
 * flat patches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rhino;
using Rhino.Geometry;

namespace EvroTra.Mold
{
    /// <summary>
    /// Split para molde
    /// </summary>
    public static class Split
    {
        #region Enums

        public enum SplitGroup { Top, Unsigned, Bottom, Others }

        #endregion

        #region Methods

        /// <summary>
        /// Top means every sampled normal lies within 90 degrees of the vector, and Bottom means
        /// every one lies at 90 degrees or more. Any mix returns Unsigned at once, as does having
        /// no samples. Others is never returned here.
        /// </summary>
        public static SplitGroup GetGroup(Brep brep, Vector3d vector)
        {
            var top = 0;
            var bot = 0;
            vector.Unitize();
            var normals = GetNormalsArray(brep.Faces[0]);

            foreach (var normal in normals)
            {
                var angle = Vector3d.VectorAngle(normal, vector);
                if (angle < Math.PI / 2)
                {
                    if (bot > 0) return SplitGroup.Unsigned;
                    top++;
                }
                else
                {
                    // A normal near perpendicular makes the face Unsigned only on this side. At
                    // 1.6 rad, |1.6 − 1.5708| ≈ 0.03 gives Unsigned, while 1.5 rad is simply
                    // counted as Top.
                    if (Math.Abs(angle - Math.PI / 2) < 0.1) return SplitGroup.Unsigned;
                    if (top > 0) return SplitGroup.Unsigned;
                    bot++;
                }
            }

            if ((top > 0) && (bot == 0)) return SplitGroup.Top;
            if ((bot > 0) && (top == 0)) return SplitGroup.Bottom;
            return SplitGroup.Unsigned;
        }

        public static Vector3d[] GetNormalsArray(BrepFace face)
        {
            var res = new List<Vector3d>();
            var i1 = face.Domain(0);
            var i2 = face.Domain(1);
            // Samples the face's own parameter space, stepping by one fifth of each domain from
            // the minimum and stopping before the maximum.
            for (double x = i1.Min; x < i1.Max; x += i1.Length / 5)
            {
                for (double y = i2.Min; y < i2.Max; y += i2.Length / 5)
                {
                    // A relation of 0 is PointFaceRelation.Exterior, so points cut away by the
                    // face's trims are skipped.
                    if (face.IsPointOnFace(x, y) == 0) continue;
                    res.Add(face.NormalAt(x, y));
                }
            }

            return res.ToArray();
        }

        /// <summary>
        /// Función para calcular los brep de partición de plano en plano.
        /// </summary>
        /// <param name="partitionCurve">Curva de partición</param>
        /// <param name="plane">Plano de trabajo</param>
        /// <param name="rect">Rectángulo delimitador</param>
        /// <param name="brepsResult">Brep resultados de la partición</param>
        /// <returns>Boolean indicando si todo acabó correctamente.</returns>
        public static bool CalculateStandardPartitionSurface(Curve partitionCurve, Plane plane, Point3d[] rect,
            out List<Brep> brepsResult)
        {
            brepsResult = new List<Brep>();
            // A null curve yields false with an empty list. The rectangle needs at least four
            // points, since indexes 0 to 3 are read.
            if (partitionCurve == null) return false;

            var curve = partitionCurve.DuplicateCurve();
            var flatCurve = curve.DuplicateCurve();
            // flatCurve is a projected duplicate of curve. The code below relies on their
            // parameters matching when it evaluates curve at a t found on flatCurve.
            flatCurve.Transform(Transform.PlanarProjection(plane));

            Plane flatPlane;
            if (flatCurve.TryGetPlane(out flatPlane))
            {
                var projectNormal = flatPlane.ZAxis;
                projectNormal.Unitize();
                var planeNormal = plane.ZAxis;
                planeNormal.Unitize();

                // A result of -1 means opposite directions, so both copies are reversed to wind
                // the same way as the plane's normal.
                if (projectNormal.IsParallelTo(planeNormal) == -1)
                {
                    curve.Reverse();
                    flatCurve.Reverse();
                }
            }

            var projectedRect = new List<Point3d>();
            foreach (var p in rect)
            {
                var pf = new Point3d(p);
                pf.Transform(Transform.PlanarProjection(plane));
                projectedRect.Add(pf);
            }

            var rectOnCurve = new List<Point3d>();
            for (var i = 0; i <= 3; i++)
            {
                double t;
                flatCurve.ClosestPoint(projectedRect[i], out t);
                var crvPoint = curve.PointAt(t);
                rectOnCurve.Add(crvPoint);
            }

            var pointtOnCrv1 = rectOnCurve[1];
            var pointtOnCrv2 = rectOnCurve[3];
            var rectTest = rect[1];

            pointtOnCrv1.Transform(Transform.PlanarProjection(plane));
            pointtOnCrv2.Transform(Transform.PlanarProjection(plane));
            rectTest.Transform(Transform.PlanarProjection(plane));

            var d1 = rectTest.DistanceTo(pointtOnCrv1);
            var d2 = rectTest.DistanceTo(pointtOnCrv2);

            // If corner 1 lies nearer the curve point for corner 3 than to the point for corner 1,
            // the curve runs against the corner order. Curve, flatCurve and the point list are
            // then all reversed.
            if (d1 > d2)
            {
                flatCurve.Reverse();
                curve.Reverse();
                rectOnCurve.Reverse();
            }

            double p1, p2, p3, p4;
            curve.ClosestPoint(rectOnCurve[0], out p1);
            curve.ClosestPoint(rectOnCurve[1], out p2);
            curve.ClosestPoint(rectOnCurve[2], out p3);
            curve.ClosestPoint(rectOnCurve[3], out p4);

            // Each neighbouring pair of corner points is trimmed in both directions; on a closed
            // curve, the trim with reversed parameters goes the other way round across the seam.
            // Any failed trim aborts with false.
            var trim1 = curve.Trim(p1, p2);
            var trim2 = curve.Trim(p2, p3);
            var trim3 = curve.Trim(p3, p4);
            var trim4 = curve.Trim(p4, p1);
            var trim5 = curve.Trim(p2, p1);
            var trim6 = curve.Trim(p3, p2);
            var trim7 = curve.Trim(p4, p3);
            var trim8 = curve.Trim(p1, p4);

            if (trim1 == null || trim2 == null || trim3 == null || trim4 == null) return false;
            if (trim5 == null || trim6 == null || trim7 == null || trim8 == null) return false;

            // The shorter trim is the piece between the two corners. For a closed curve of length
            // 100 with corners at lengths 10 and 30, trim1 is 20 long and trim5 is 80, so trim1 is
            // kept.
            var c1 = trim1.GetLength() > trim5.GetLength() ? trim5.DuplicateCurve() : trim1.DuplicateCurve();
            var c2 = trim2.GetLength() > trim6.GetLength() ? trim6.DuplicateCurve() : trim2.DuplicateCurve();
            var c3 = trim3.GetLength() > trim7.GetLength() ? trim7.DuplicateCurve() : trim3.DuplicateCurve();
            var c4 = trim4.GetLength() > trim8.GetLength() ? trim8.DuplicateCurve() : trim4.DuplicateCurve();
            var plane1Vector = new Vector3d(rect[0] - rect[1]);
            var plane2Vector = new Vector3d(rect[1] - rect[2]);
            var plane3Vector = new Vector3d(rect[2] - rect[3]);
            var plane4Vector = new Vector3d(rect[3] - rect[0]);
            // Each plane has its origin at a corner, its X axis along the side to the next corner
            // and its Y axis from world Z, so it is the vertical plane containing that side.
            var plane1 = new Plane(rect[0], plane1Vector, Vector3d.ZAxis);
            var plane2 = new Plane(rect[1], plane2Vector, Vector3d.ZAxis);
            var plane3 = new Plane(rect[2], plane3Vector, Vector3d.ZAxis);
            var plane4 = new Plane(rect[3], plane4Vector, Vector3d.ZAxis);

            var c1Move = c1.DuplicateCurve();
            var c2Move = c2.DuplicateCurve();
            var c3Move = c3.DuplicateCurve();
            var c4Move = c4.DuplicateCurve();

            // DistanceTo is signed, and rect[0] is plane1's origin, so its distance is zero. The
            // swap with plane3 therefore happens exactly when rect[2] lies on plane1's negative
            // side.
            if (plane1.DistanceTo(rect[0]) > plane1.DistanceTo(rect[2]))
            {
                var aux = plane1;
                plane1 = plane3;
                plane3 = aux;
            }

            // Projecting each piece onto its side plane gives the copy at that rectangle side. A
            // straight loft between the piece and its copy forms that wall.
            c1Move.Transform(Transform.PlanarProjection(plane1));
            c2Move.Transform(Transform.PlanarProjection(plane2));
            c3Move.Transform(Transform.PlanarProjection(plane3));
            c4Move.Transform(Transform.PlanarProjection(plane4));

            var loft1 = Brep.CreateFromLoft(new List<Curve> {c1, c1Move}, Point3d.Unset, Point3d.Unset, LoftType.Straight, false);
            var loft2 = Brep.CreateFromLoft(new List<Curve> {c2, c2Move}, Point3d.Unset, Point3d.Unset, LoftType.Straight, false);
            var loft3 = Brep.CreateFromLoft(new List<Curve> {c3, c3Move}, Point3d.Unset, Point3d.Unset, LoftType.Straight, false);
            var loft4 = Brep.CreateFromLoft(new List<Curve> {c4, c4Move}, Point3d.Unset, Point3d.Unset, LoftType.Straight, false);

            foreach (var l in loft1) brepsResult.Add(l);
            foreach (var l in loft2) brepsResult.Add(l);
            foreach (var l in loft3) brepsResult.Add(l);
            foreach (var l in loft4) brepsResult.Add(l);

            // Each corner patch has four points: the end of one piece, the end of its projection,
            // the start of the next projection, and that start shifted by the same offset. The
            // patch fills the gap where two walls meet. It uses the active document's absolute
            // tolerance, so a document must be open.
            var startPt1 = c1.PointAtEnd;
            var endPt1 = c1Move.PointAtEnd;
            var startPt2 = c2Move.PointAtStart;
            var endPt2 = c2Move.PointAtStart;
            endPt2.Transform(Transform.Translation(new Vector3d(endPt1 - startPt1)));

            var brep1 = Brep.CreateFromCornerPoints(startPt1, endPt1, endPt2, startPt2, RhinoDoc.ActiveDoc.ModelAbsoluteTolerance);

            startPt1 = c2.PointAtEnd;
            endPt1 = c2Move.PointAtEnd;
            startPt2 = c3Move.PointAtStart;
            endPt2 = c3Move.PointAtStart;
            endPt2.Transform(Transform.Translation(new Vector3d(endPt1 - startPt1)));

            var brep2 = Brep.CreateFromCornerPoints(startPt1, endPt1, endPt2, startPt2, RhinoDoc.ActiveDoc.ModelAbsoluteTolerance);

            startPt1 = c3.PointAtEnd;
            endPt1 = c3Move.PointAtEnd;
            startPt2 = c4Move.PointAtStart;
            endPt2 = c4Move.PointAtStart;
            endPt2.Transform(Transform.Translation(new Vector3d(endPt1 - startPt1)));

            var brep3 = Brep.CreateFromCornerPoints(startPt1, endPt1, endPt2, startPt2, RhinoDoc.ActiveDoc.ModelAbsoluteTolerance);

            startPt1 = c4.PointAtEnd;
            endPt1 = c4Move.PointAtEnd;
            startPt2 = c1Move.PointAtStart;
            endPt2 = c1Move.PointAtStart;
            endPt2.Transform(Transform.Translation(new Vector3d(endPt1 - startPt1)));

            var brep4 = Brep.CreateFromCornerPoints(startPt1, endPt1, endPt2, startPt2, RhinoDoc.ActiveDoc.ModelAbsoluteTolerance);

            brepsResult.Add(brep1);
            brepsResult.Add(brep2);
            brepsResult.Add(brep3);
            brepsResult.Add(brep4);

            return true;
        }

        #endregion

      
    }
}
