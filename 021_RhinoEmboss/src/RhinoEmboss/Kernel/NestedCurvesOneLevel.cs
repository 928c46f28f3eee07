/*
 * Holds one outer closed polyline and the polylines found inside it, one nesting level deep, as
 * built by SortCurvesOneLevel.
 */
using Rhino.Geometry;

using System.Collections.Generic;

namespace RhinoEmboss.Kernel
{
    public class NestedCurvesOneLevel
    {
        #region Private members
        private PolylineCurve mi_TopCurve;
        private List<PolylineCurve> mi_InsideCurves;
        #endregion Private members

        #region Constructors
        public NestedCurvesOneLevel(PolylineCurve masterCurve)
        {
            TopCurve = masterCurve;
            // Starts with an empty hole list so callers can add to it without a null check.
            InsideCurves = new List<PolylineCurve>();
        }
        #endregion Constructors

        #region Properties
        public PolylineCurve TopCurve
        { 
            get { return mi_TopCurve; } 
            set { mi_TopCurve = value; } 
        }

        public List<PolylineCurve> InsideCurves
        { 
            get { return mi_InsideCurves; } 
            set { mi_InsideCurves = value; } 
        }
        #endregion Properties
    }
}
