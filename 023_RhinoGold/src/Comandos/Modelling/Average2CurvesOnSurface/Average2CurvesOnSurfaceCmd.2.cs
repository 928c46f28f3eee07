/*
 * Builds a curve lying on a surface midway between two selected curves. Both curves are sampled at
 * 101 points spaced evenly by arc length. Points with the same index are paired, and each pair's
 * midpoint is pulled onto the surface. A cubic curve is then interpolated through those points.
 * Because the pairing depends on curve direction, RunCommand builds the mean twice, once with the
 * first curve reversed. It adds only the longer of the two results to the document.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input.Custom;
using RGLocalization;
using EvroTra.Tools;
using System.Runtime.InteropServices;
using Rhino.Input;
using System.Dynamic;

namespace RhinoGold.Comandos.Modelling.Average2CurvesOnSurface
{
    [System.Runtime.InteropServices.Guid("4190fe95-e5ac-4d3b-8538-bad2a519ba77")]
    public class Average2CurvesOnSurfaceCmd : Rhino.Commands.Command
    {
        static Average2CurvesOnSurfaceCmd _instance;
        public Average2CurvesOnSurfaceCmd()
        {
            _instance = this;
        }

        ///<summary>The only instance of the Average2CurvesOnSurfaceCmd command.</summary>
        public static Average2CurvesOnSurfaceCmd TheCommand
        {
            get { return _instance; }
        }

        public override string EnglishName
        {
            get
            {
                return Common.comAverage2CurvesOnSurface;
            }
        }

        public override string LocalName
        {
            get
            {
                return Localize.comAverage2CurvesOnSurface;
            }
        }


        /// <summary>
        /// Fills punts with index + 1 points at arc-length fractions i / (index + 1), starting at
        /// the curve start. For example, index 2 gives fractions 0, 1/3 and 2/3, so the end point
        /// is never included. The list is cleared first, so on a null curve or an index below 1 it
        /// returns false with an empty list.
        /// </summary>
        public static bool DivideCurveBySegments(Curve c, int index, List<Point3d> punts)
        {
            punts.Clear();
            if (c == null)
            {
                return false;
            }
            if (index < 1)
            {
                return false;
            }
            int num = index + 1;
            double[] array = new double[num];
            for (int i = 0; i < num; i++)
            {
                if (array.Length > i)
                {
                    array[i] = (double)i / (double)num;
                }
            }

            // Turns the length fractions into curve parameters, within the document's absolute
            // tolerance, so that the points are evenly spaced along the curve and not evenly
            // spaced in parameter.
            array = c.NormalizedLengthParameters(array, RhinoDoc.ActiveDoc.ModelAbsoluteTolerance);
            for (int i = 0; i < num; i++)
            {
                Point3d item = c.PointAt(array[i]);
                punts.Add(item);
            }
            return true;
        }

        /// <summary>
        /// Returns false with a null result if either curve is null, if the sample counts differ,
        /// if fewer than two midpoints land on the surface, or if interpolation fails.
        /// </summary>
        public static bool CreateMeanCurve(Surface surface, Curve c1, Curve c2, out Curve cResult)
        {
            if (c1 == null)
            {
                cResult = null;
                return false;
            }
            if (c2 == null)
            {
                cResult = null;
                return false;
            }
            List<Point3d> list = new List<Point3d>();
            List<Point3d> list2 = new List<Point3d>();
            List<Point3d> list3 = new List<Point3d>();
            // With 100 segments each curve yields 101 points. Index i of c1 pairs with index i of
            // c2, so the start of c1 meets the start of c2.
            bool num = DivideCurveBySegments(c1, 100, list);
            bool num2 = DivideCurveBySegments(c2, 100, list2);
            if (list.Count != list2.Count)
            {
                cResult = null;
                return false;
            }

            for (int num3 = 0; num3 < list.Count; num3++)
            {
                // Each midpoint is replaced by its closest point on the surface. Pairs for which
                // ClosestPoint fails are skipped, so list3 can hold fewer than 101 points.
                Point3d point = new Point3d(GetMidPoint(list[num3], list2[num3]));
                double v, u;
                if (surface.ClosestPoint(point, out u, out v))
                {
                    list3.Add(surface.PointAt(u, v));
                }
            }
            if (list3.Count < 2)
            {
                cResult = null;
                return false;
            }

            // Fits a degree-3 curve through the projected points and hands back a duplicate of it.
            Curve curveFromPoints = Curve.CreateInterpolatedCurve(list3, 3);
            if (curveFromPoints == null)
            {
                cResult = null;
                return false;
            }
            cResult = curveFromPoints.DuplicateCurve();
            return true;
        }

        /// <summary>
        /// A line's parameter is linear along it, so the middle of its domain is the geometric
        /// midpoint of p1 and p2.
        /// </summary>
        public static Point3d GetMidPoint(Point3d p1, Point3d p2)
        {
            LineCurve lineCurve = new LineCurve(p1, p2);
            return lineCurve.PointAt((lineCurve.Domain).Mid);
        }

        protected override void OnHelp()
        {
            EvroTra.Tools.Help.RunHelp("Average2CurvesOnSurfaceTool");
            base.OnHelp();
        }

        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            if (!RhinoGoldPlugIn.ThePlugin._accountApplication.LicenseIsValid())
            {
                RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return Rhino.Commands.Result.Failure;
            }
            RhinoGoldPlugIn.ThePlugin.AnalyticsAddCommand(EnglishName);
            ObjRef surface_ref;
            // The Result is not inspected; a cancelled or failed pick is detected by surface_ref
            // being null.
            Result get_srf = RhinoGet.GetOneObject(Localize.sSelectSurface, false, ObjectType.Surface, out surface_ref);
            if (surface_ref == null)
            {
                return Rhino.Commands.Result.Failure;
            }
            Surface surface = surface_ref.Surface();
            surface_ref.Object().Select(true);

            ObjRef[] corvesRef;
            Result get_curves = RhinoGet.GetMultipleObjects(Localize.sSelect_curves, false, ObjectType.Curve, out corvesRef);
            if (corvesRef == null)
            {
                return Rhino.Commands.Result.Failure;
            }
            // Only the first two selected curves are used, and any further curves are ignored.
            if (corvesRef.Length < 2)
            {
                return Rhino.Commands.Result.Failure;
            }
            Curve c1 = corvesRef[0].Curve();
            Curve c2 = corvesRef[1].Curve();
            Curve mc1;
            bool num = CreateMeanCurve(surface, c1, c2, out mc1);
            if (mc1 == null)
            {
                return Rhino.Commands.Result.Failure;
            }
            // Reversing c1 makes the second pass pair c1's end with c2's start. When the curves
            // run in opposite directions, index pairing matches points at far ends. Those
            // midpoints bunch toward the centre, so the mismatched result comes out as the shorter
            // curve.
            c1.Reverse();
            Curve mc2;
            CreateMeanCurve(surface, c1, c2, out mc2);
            if (mc2 == null)
            {
                return Rhino.Commands.Result.Failure;
            }
            double length1 = mc1.GetLength();
            double length2 = mc2.GetLength();
            // Keeps the longer mean curve. If both lengths are equal, mc1 is kept.
            Guid id = RhinoDoc.ActiveDoc.Objects.AddCurve(length2 > length1 ? mc2 : mc1);
            RhinoDoc.ActiveDoc.Views.Redraw();

            return Rhino.Commands.Result.Success;
        }
    }
}
