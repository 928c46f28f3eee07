/*
 * Builds a curve on a surface that runs midway between two selected curves. CreateMeanCurve
 * samples both curves at matching arc-length fractions with DivideCurveBySegments and averages
 * each pair of points with GetMidPoint. It snaps each midpoint onto the surface and interpolates a
 * degree-3 curve through the results. Points are paired by index, so the result depends on the
 * curves' directions. RunCommand therefore builds the curve twice, the second time with the first
 * curve reversed, and adds only the longer result to the document.
 */
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using EvroTra.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace RhinoGold.Comandos.Modelling.Average2CurvesOnSurface
{
    [Guid("4190fe95-e5ac-4d3b-8538-bad2a519ba77")]
    public class Average2CurvesOnSurfaceCmd : Command
    {
        public Average2CurvesOnSurfaceCmd()
        {
            // Rhino only creates one instance of each command class defined in a
            // plug-in, so it is safe to store a refence in a static property.
            TheCommand = this;
        }

        public static Average2CurvesOnSurfaceCmd TheCommand
        {
            private set;
            get;
        }

        public override string EnglishName
        {
            get
            {
                return RGLocalization.Common.comAverage2CurvesOnSurface;
            }
        }

        public override string LocalName
        {
            get
            {
                return RGLocalization.Localize.comAverage2CurvesOnSurface;
            }
        }

        /// <summary>
        /// Returns false with a null result if either curve is missing, the samples cannot be
        /// paired, or fewer than two midpoints land on the surface.
        /// </summary>
        public static bool CreateMeanCurve(Surface surface, Curve c1, Curve c2, out Curve cResult)
        {
            if (null == c1)
            {
                cResult = null;
                return false;
            }

            if (null == c2)
            {
                cResult = null;
                return false;
            }

            List<Point3d> c1Points = new List<Point3d>();
            List<Point3d> c2Points = new List<Point3d>();
            List<Point3d> resultPoints = new List<Point3d>();

            // Both curves get 100 segments, so a successful division gives 101 points on each.
            bool bIsC1Divided =DivideCurveBySegments(c1, 100, c1Points);
            bool bIsC2Divided =DivideCurveBySegments(c2, 100, c2Points);

            // If one division fails, its list is empty and the counts differ. If both fail, both
            // lists are empty, the loop does nothing, and the check below fails instead.
            if(c1Points.Count!=c2Points.Count)
            {
                cResult = null;
                return false;
            }

          
            for (int i=0; i<c1Points.Count;i++)
            {
                Point3d mPoint = new Point3d(GetMidPoint(c1Points[i], c2Points[i]));
                double uResult;
                double vResult;
                    
                // A midpoint whose closest-point search fails is skipped, so the result can have
                // fewer than 101 points.
                if (surface.ClosestPoint(mPoint,out uResult, out vResult))
                {
                    resultPoints.Add(surface.PointAt(uResult, vResult));
                }
            }

            if(resultPoints.Count<2)
            {
                cResult = null;
                return false;
            }

            Curve nCurve = Curve.CreateInterpolatedCurve(resultPoints, 3);

            if(null==nCurve)
            {
                cResult = null;
                return false;
            }

            cResult = nCurve.DuplicateCurve();

            return true;
        }

        /// <summary>
        /// Fills punts with index + 1 points at even arc-length fractions. The list is cleared
        /// first, so on failure the caller sees it empty.
        /// </summary>
        public static bool DivideCurveBySegments(Curve c, int index, List<Point3d> punts)
        {
            punts.Clear();

            if (null == c) return false;
            if (index < 1) return false;
            int tdivisions = index + 1;
            double[] ts = new double[tdivisions];
            for (int i = 0; i < tdivisions; i++)
            {
                if (ts.Length > i)
                    ts[i] = ((double)i) / ((double)tdivisions);
            }
            // Turns arc-length fractions into curve parameters within the document's absolute
            // tolerance, so the samples are evenly spaced by length, not by parameter.
            ts = c.NormalizedLengthParameters(ts, RhinoDoc.ActiveDoc.ModelAbsoluteTolerance);
            for (int i = 0; i < tdivisions; i++)
            {
                Point3d pt = c.PointAt(ts[i]);
                punts.Add(pt);
            }
            return true;
        }

        public static Point3d GetMidPoint(Point3d p1, Point3d p2)
        {
            // A line's domain maps linearly to its points, so the mid parameter gives the midpoint
            // of p1 and p2.
            LineCurve l = new LineCurve(p1, p2);
            return l.PointAt(l.Domain.Mid);
        }

        protected override void OnHelp()
        {
            Help.RunHelp(ResourceStrings.StringTable2.ReadString(140301));
            base.OnHelp();
        }

        protected override Rhino.Commands.Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.GetLicense())
            {
                RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return Result.Cancel;
            }

            ObjRef objRefSurface;
            Result rcSurface =  RhinoGet.GetOneObject(RGLocalization.Localize.sSelectSurface, false, ObjectType.Surface, out objRefSurface);

            if (null==objRefSurface) return Result.Cancel;

            Surface surface = objRefSurface.Surface();         
            // Highlights the chosen surface while the user picks the curves.
            objRefSurface.Object().Select(true);

            ObjRef[] objRefs;
            Result rcCurves = RhinoGet.GetMultipleObjects(RGLocalization.Localize.sSelect_curves, false, ObjectType.Curve, out objRefs);

            if (null==objRefs) return Result.Cancel;
            // At least two curves are required, and only the first two picked are used.
            if (objRefs.Length < 2) return Result.Cancel;

            Curve c1 = objRefs[0].Curve();
            Curve c2 = objRefs[1].Curve();

            Curve resultCurve1;
            bool isCrvCreated1 = CreateMeanCurve(surface, c1, c2, out resultCurve1);

            // Checks the output curve, not the returned flag, so any failure cancels the command.
            if(null==resultCurve1)
            {
                return Result.Cancel;
            }

            //Caso alternative
            c1.Reverse();
            Curve resultCurve2;
            bool isCrvCreated2 = CreateMeanCurve(surface, c1, c2, out resultCurve2);

            if (null == resultCurve2)
            {
                return Result.Cancel;
            }

            double length1 = resultCurve1.GetLength();
            double length2 = resultCurve2.GetLength();
            // The longer curve is kept. With wrongly paired ends, the midpoints crowd towards the
            // middle and give the shorter curve.
            Guid sol1 = RhinoDoc.ActiveDoc.Objects.AddCurve(length2 > length1 ? resultCurve2 : resultCurve1);

            RhinoDoc.ActiveDoc.Views.Redraw();
            return Result.Success;
        }       
    }
}
