/*
 * Groups closed polylines into outer curves and the curves inside them, working on the world XY
 * plane. The constructor drops open curves and flattens the rest onto XY in place.
 * SortNesteLevelOne then marks as outer every curve that no other curve contains, and attaches to
 * each outer curve all remaining curves inside it. Only one level is kept: when A surrounds B and
 * B surrounds C, A is outer and both B and C go into A's InsideCurves.
 */
using Rhino.Geometry;
using System.Collections.Generic;

namespace RhinoEmboss.Kernel
{
    /// <summary>
    /// Class to sort polyline curves 
    /// Closed curves are grouped into outer curves and the holes
    /// contained in each of them (one nesting level).
    /// </summary>
    public class SortCurvesOneLevel
    {
        #region Private members
        private List<PolylineCurve> mi_LkCurves;
        private List<NestedCurvesOneLevel> mi_lNestedCurve; 
        #endregion Private members

        #region Constructors
        public SortCurvesOneLevel(IEnumerable<PolylineCurve> curves)
        {
            bool answ;

            mi_LkCurves = new List<PolylineCurve>();            
            foreach (PolylineCurve curve in curves)
            {
                if (curve.IsClosed)
                {
                    // Transform changes the caller's curve object itself, so the passed-in curves
                    // end up projected to Z = 0.
                    answ = curve.Transform(Transform.PlanarProjection(Plane.WorldXY));
                    mi_LkCurves.Add(curve);
                }
            }
            answ = SortNesteLevelOne(mi_LkCurves, out mi_lNestedCurve);
        }
        #endregion Constructors

        #region Properties
        public List<NestedCurvesOneLevel> Curves { get { return mi_lNestedCurve; } set { mi_lNestedCurve = value; } }
        #endregion Properties

        #region Public Methods
        /// <summary>
        /// Returns true only when a lies inside closed b. An open a is sampled at 11 evenly spaced
        /// parameters (10 segments plus both ends) and fails if any sample is outside, so samples
        /// lying on b still count. A closed a must give AInsideB on XY with 0.001 tolerance, so
        /// intersecting curves count as not contained.
        /// </summary>
        public bool IsACurveContainedinB(Curve a, Curve b)
        {
            if (!b.IsClosed) return false;
            if (!a.IsClosed)
            {
                double[] pars;
                pars = a.DivideByCount(10, true);
                foreach (double par in pars)
                {
                    if (b.Contains(a.PointAt(par)) == PointContainment.Outside) return false;
                }
                return true;
            }
            else
            {
                if (Curve.PlanarClosedCurveRelationship(a, b, Plane.WorldXY, 0.001) == RegionContainment.AInsideB) return true;
                else return false;
            }
        }
        #endregion Public Methods

        #region Private Methods
        private bool SortNesteLevelOne(List<PolylineCurve> curves, out List<NestedCurvesOneLevel> listForReturn)
        {
            List<PolylineCurve> masterCurves;
            List<PolylineCurve> holeCurves;
            NestedCurvesOneLevel curveOneLevel;
            List<PolylineCurve> copycurves;
            List<int> lMasters2Remove;

            listForReturn = new List<NestedCurvesOneLevel>();
            masterCurves = new List<PolylineCurve>();
            holeCurves = new List<PolylineCurve>();

            copycurves = new List<PolylineCurve>();
            copycurves.AddRange(curves);

            lMasters2Remove = new List<int>();
            // Compares each pair of curves in both directions: curve i is an outer curve when no
            // other curve contains it.
            for (int i = 0; i < copycurves.Count; i++)
            {
                if (isTheCurveAtIMasterOne(copycurves, i)) lMasters2Remove.Add(i);
            }

            // curves and copycurves have the same count and order, so index i refers to the same
            // curve in both.
            for (int i = 0; i < curves.Count; i++)
            {
                if(lMasters2Remove.Contains(i))  masterCurves.Add(copycurves[i]);
                else holeCurves.Add(copycurves[i]);
            }

            foreach (PolylineCurve curv in masterCurves)
            {
                curveOneLevel = new NestedCurvesOneLevel(curv);
                // A hole is added to every outer curve that contains it, so the holes of separate
                // outer curves stay separate.
                foreach(PolylineCurve curvhole in holeCurves)
                {
                    if (IsACurveContainedinB(curvhole, curv)) curveOneLevel.InsideCurves.Add(curvhole);
                }
                listForReturn.Add(curveOneLevel);
            }
            // Always returns true, and empty input gives an empty list.
            return true;
        }

        private bool isTheCurveAtIMasterOne(List<PolylineCurve> curves, int i)
        {
            for (int n = 0; n < curves.Count; n++)
            {
                if (n != i)
                {
                    if (IsACurveContainedinB(curves[i], curves[n])) return false;
                }
            }
            return true;
        }
        #endregion Private Methods
    }
}
