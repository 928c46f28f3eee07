/*
 * Same outer-curve-and-holes shape as NestedCurvesOneLevel, but as PointF arrays in pixel
 * coordinates, filled by ToPointFOneLevel.
 */
using System.Collections.Generic;
using System.Drawing;

namespace RhinoEmboss.Kernel
{
    public class NestedPointFOneLevel
    {
        #region Private members
        private PointF[] mi_TopCurve;
        private List<PointF[]> mi_InsideCurves;
        #endregion Private members

        #region Constructors
        public NestedPointFOneLevel()
        {
            InsideCurves = new List<PointF[]>();
        }
        #endregion Constructors

        #region Properties
        /// <summary>
        /// TopCurve stays null when the outer polyline could not be converted.
        /// </summary>
        public PointF[] TopCurve { get { return mi_TopCurve; } set { mi_TopCurve = value; } }
        public List<PointF[]> InsideCurves { get { return mi_InsideCurves; } set { mi_InsideCurves = value; } }        
        #endregion Properties
    }
}
