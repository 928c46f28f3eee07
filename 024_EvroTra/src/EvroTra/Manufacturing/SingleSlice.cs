/*
 * Holds the contours of one slicing layer and turns them into closed polylines that do not
 * intersect one another. The constructor takes the layer height from the first point and runs
 * TryToFix. If the input is all closed and free of crossings, it is used unchanged; otherwise open
 * contours are closed and BoolAllCurves unions any two that intersect until none do. The result is
 * read through FixedPolylines and State.
 */
using System.Collections.Generic;
using System.Linq;
using Rhino.Collections;
using Rhino.Geometry;
using Rhino.Geometry.Intersect;

namespace EvroTra.Manufacturing
{
    public class SingleSlice
    {
        #region Field

        private readonly Polyline[] _originalPolylines;
        private Polyline[] _fixPolylines;
        private SliceState _state;
        private double _z;
        /// <summary>
        /// Tolerance in model units, passed to the curve-curve intersection for both point and
        /// overlap detection.
        /// </summary>
        private double _sampling = 0.0001;

        #endregion

        #region Constructor

        public SingleSlice(Polyline[] polylines)
        {
            _originalPolylines = polylines;
            _state = SliceState.NotValid;
            // Assumes the first polyline has a point; the slice is taken as flat, so its first
            // vertex gives the height.
            if (_originalPolylines.Length > 0) _z = _originalPolylines[0][0].Z;
            // When fixing fails, State stays NotValid and FixedPolylines stays null.
            if (TryToFix()) _state = SliceState.Valid;
        }
        #endregion

        public SliceState State
        {
            get { return _state; }
        }

        public Polyline[] FixedPolylines
        {
            get { return _fixPolylines; }
        }

        public double Z
        {
            get { return _z; }
        }


        public bool TryToFix(bool force = false)
        {
            // A slice that is already fixed is kept unless force is set.
            if ((FixedPolylines != null) && (FixedPolylines.Length > 0) && !force) return true;

            #region 0.

            var allClosedCurves = false;
            foreach (var pl in _originalPolylines)
            {
                // Despite its name, the flag becomes true when any polyline is open.
                if (!pl.IsClosed) allClosedCurves = true;
            }
            if (!allClosedCurves)
            {
                var anIntersection = IsThereAnIntersection(_originalPolylines);

                if (!anIntersection)
                {
                    _state = SliceState.Valid;
                    _fixPolylines = _originalPolylines;
                    return true;
                }
            }

            #endregion

            #region 1.

            

            var filteredPl = new List<Polyline>();
            for (var i = 0; i < _originalPolylines.Length; i++)
            {
                var pol = _originalPolylines[i];
                // Contours with zero or one point are dropped. Closing appends the first point to
                // the Polyline object itself, so the polyline in the original array changes too.
                if (pol.Count <= 1) continue;

                if (!pol.IsClosed) pol.Add(pol[0]);
                if ( pol.IsValid) filteredPl.Add(pol);
            }

            #endregion

            Polyline[] outPl;
            // If nothing survived the filter, BoolAllCurves returns false and the slice stays
            // unfixed.
            if (BoolAllCurves(filteredPl.ToArray(), out outPl)) _fixPolylines = outPl;
            else return false;

            return true;
        }

        public bool IsThereAnIntersection(Polyline[] polylines)
        {
            var len = polylines.Length;
            if (len == 0) return false;
            if (len == 1) return false;
            for (int i = 0; i < len - 1; i++ )
            {
                for (int j = i + 1; j < len; j++)
                {
                    if (_AreIntersected( polylines[i], polylines[j])) return true;
                }
            }
            return false;
        }

        public bool BoolAllCurves(Polyline[] inPolylines, out Polyline[] outPolylines)
        {
            outPolylines = null;
            var len = inPolylines.Length;
            if (len == 0) return false;
            if (len == 1)
            {
                outPolylines = inPolylines;
                return true;
            }
            var lstPolylines = new List<Polyline>();
            lstPolylines.AddRange(inPolylines);
            len = lstPolylines.Count;
            
            for (var i = 0; i < len - 1; i++)
            {
                if (len == 1)
                {
                    outPolylines = inPolylines;
                    return true;
                }
                for (var j = i + 1; j < len; j++)
                {
                    // On a merge, j is removed before i because j > i, so index i still names the
                    // right item. The union is appended and i = -1 restarts the scan. Example:
                    // with [A, B, C], where A and C overlap, the list becomes [B, A∪C], and then B
                    // is tested against the union. Pairs whose union fails stay in the list.
                    if (_AreIntersected(lstPolylines[i], lstPolylines[j]))
                    {

                        Polyline[] polylinesBoolUnion;
                        if (_BoolUnion(lstPolylines[i], lstPolylines[j], out polylinesBoolUnion))
                        {
                                lstPolylines.RemoveAt(j);
                                lstPolylines.RemoveAt(i);
                                lstPolylines.AddRange(polylinesBoolUnion);
                                len = lstPolylines.Count;
                                i = -1;
                                break;
                        }
                    }
                }
            }
            outPolylines = lstPolylines.ToArray();
            return true;
        }

        #region Support

        bool _AreIntersected(Polyline pl1, Polyline pl2)
        {
            NurbsCurve nc0 = pl1.ToNurbsCurve();
            NurbsCurve nc1 = pl2.ToNurbsCurve();
            CurveIntersections events = Intersection.CurveCurve(nc0, nc1, _sampling, _sampling);

            // Any event counts as intersecting, whether a crossing point or an overlap.
            if (events.Count == 0) return false;
            return true;
        }

        bool _BoolUnion(Polyline pl1, Polyline pl2, out Polyline[] outPolylines)
        {
            outPolylines = null;
            var outPlines = new List<Polyline>();

            if (_AreIntersected(pl1, pl2))
            {
                
                var polylines = new List<Curve>();

                polylines.Add((Curve)pl1.ToNurbsCurve() );
                polylines.Add((Curve)pl2.ToNurbsCurve());


                var unionCurves = Curve.CreateBooleanUnion(polylines);
                if (unionCurves.Length > 0)
                {
                    foreach (var c in unionCurves)
                    {
                        Polyline pl;
                        // Union curves that cannot be read as polylines are skipped; success needs
                        // at least one that can.
                        if (c.TryGetPolyline(out pl)) outPlines.Add(pl);
                    }
                    outPolylines = outPlines.ToArray();
                }
            }
            return outPlines.Count > 0;
        }


        #endregion
    }
}
