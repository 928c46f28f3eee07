/*
 * Places a list of selected vertices evenly along a curve, in selection order. The constructor
 * works on a new Clay built from the input and defaults the trim range to the whole curve domain.
 * DoMatch then trims, optionally reverses, divides the curve and writes single-precision locations
 * into that Clay, which GetResult returns.
 */
using System;
using System.Collections.Generic;
using Q = Rhino.Geometry;

namespace ClayKernel.Operations
{
    public class MatchToCurve
    {
        #region private members
        private Clay _clay;
        private List<int> _selection;
        private Q.Curve _curve;
        #endregion
        #region public members
        /// <summary>
        /// Match Selection To Curve
        /// </summary>
        public MatchToCurve(Clay clayObject, List<int> Selection, Q.Curve curve)
        {
            _clay = new Clay(clayObject);
            _selection = Selection;
            _curve = curve;
            // Min and Max are public so callers can narrow the used part of the curve before
            // calling DoMatch.
            Max = curve.Domain.Max;
            Min = curve.Domain.Min;
            InvertCurve = false;
        }

        /// <summary>
        /// Do Operation Match To Curve.
        /// </summary>
        public void DoMatch()
        {
            var curve = _curve.Trim(Min, Max);
            if (curve == null)
                return;
            if (InvertCurve)
                curve.Reverse();
            // Count minus one segments gives one point per vertex on an open curve; for example,
            // five vertices give four segments and five points. On a closed curve the last vertex
            // goes to the first division point so the loop closes.
            var parameters = curve.DivideByCount(_selection.Count - 1, true);
            for (int i = 0; i < _selection.Count; i++)
                if (curve.IsClosed && i == _selection.Count - 1)
                    _clay.Vertices[_selection[i]].Location =
                        new Q::Point3f(Convert.ToSingle(curve.PointAt(parameters[0]).X),
                            Convert.ToSingle(curve.PointAt(parameters[0]).Y), Convert.ToSingle(curve.PointAt(parameters[0]).Z));
                else
                    _clay.Vertices[_selection[i]].Location =
                        new Q::Point3f(Convert.ToSingle(curve.PointAt(parameters[i]).X),
                            Convert.ToSingle(curve.PointAt(parameters[i]).Y), Convert.ToSingle(curve.PointAt(parameters[i]).Z));
        }

        /// <summary>
        /// Result
        /// </summary>
        public Clay GetResult()
        {
            return _clay;
        }
        #endregion
        public bool InvertCurve;
        public double Max;
        public double Min;
    }
}
