/*
 * Builds a Clay mesh by lofting a sequence of curves. Each consecutive pair is sampled at
 * _segmentsU + 1 matching points and joined by _segmentsV straight subdivisions, and every row
 * goes into one flat Point3f grid that is handed to ClayCreator. Both constructors copy their
 * settings into fields, optionally align curve seams and directions with Check_Curves, then call
 * Coordinate_MeshVertice, which runs FillVerticesBetween once per pair in order. _curvePairIndex
 * is the shared state: it sets each pair's offset in the grid and, after the loop, gives the total
 * row count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ClayKernel;
using ClayKernel.Ctor;
using Rhino.Geometry;

namespace ClayTools
{
    public class ClayMeshBuilder
    {
        #region Fields

        private int _segmentsU;
        private int _segmentsV;
        private int _smoothness;
        private bool _creaseStart;
        private bool _creaseEnd;
        /// <summary>
        /// Count of curve pairs already written into the grid. FillVerticesBetween uses it as the
        /// pair's offset and then raises it, so it must be 0 before the fill loop starts.
        /// </summary>
        private int _curvePairIndex;

        private List<Polyline> _polylines;
        private List<Curve> _curves;

        private Clay _clay;

        #endregion

        #region Constructor

        public ClayMeshBuilder
            (
            List<Curve> _curves,
            int _segmentsU,
            int _segmentsV,
            int _smoothness = -1,
            bool _creaseStart = false,
            bool _creaseEnd = false,
            bool _checkCurves = true
            )
        {
            this._segmentsU = _segmentsU;
            this._segmentsV = _segmentsV;
            this._smoothness = _smoothness;
            this._creaseStart = _creaseStart;
            this._creaseEnd = _creaseEnd;
            // Only the list is copied and the Curve objects are shared, so the seam moves and
            // reversals in Check_Curves change the caller's curves.
            this._curves = new List<Curve>(_curves);
            this._curvePairIndex = 0;

            if (_checkCurves)
                Check_Curves();

            Coordinate_MeshVertice();
        }

        public ClayMeshBuilder(CurveSequence _position)
        {
            this._segmentsU = _position.SampleCount;
            this._segmentsV = _position.CurveCount;
            // The sequence's properties map as written here: CurrentIndex becomes the smoothness,
            // IsFlipped the start crease, HasGap the end crease, and IsEnabled turns Check_Curves
            // on.
            this._smoothness = _position.CurrentIndex;
            this._creaseStart = _position.IsFlipped;
            this._creaseEnd = _position.HasGap;
            this._curves = new List<Curve>(_position.CurveCopy);
            this._curvePairIndex = 0;

            if (_position.IsEnabled)
                Check_Curves();

            Coordinate_MeshVertice();
        }

        #endregion
        #region Methods

        internal Clay GetClay()
        {
            return _clay;
        }

        private void Coordinate_MeshVertice()
        {
            // Each pair yields (U+1)*(V+1) points, and neighbouring pairs share one row of U+1.
            // For example, U=4, V=3 and three curves give 20*2 - 5*1 = 35 vertices.
            int _elements = (_segmentsU + 1) * (_segmentsV + 1);
            if (_curves.Count > 2)
            {
                _elements = _elements * (_curves.Count - 1) -
                    (_segmentsU + 1) * (_curves.Count - 2);
            }
            Point3f[] _vertices = new Point3f[_elements];

            for (int c = 0; c < _curves.Count - 1; c++)
            {
                FillVerticesBetween(_curves[c], _curves[c + 1], ref _vertices);
            }

            int _capRowNumber;
            if (_curves.Count > 2)
                _capRowNumber = (_curves.Count - 1) * (_segmentsV + 1) - (_curvePairIndex - 1);
            else
                _capRowNumber = _segmentsV + 1;
            
            // A start crease maps to TOP and an end crease to BOT, and both together give BOTH.
            ClayCreator.CreaseType _type = ClayCreator.CreaseType.NONE;
            if (_creaseStart && _creaseEnd)
                _type = ClayCreator.CreaseType.BOTH;
            else if (_creaseStart)
                _type = ClayCreator.CreaseType.TOP;
            else if (_creaseEnd)
                _type = ClayCreator.CreaseType.BOT;
            // The grid is passed as rows of U+1 points, with _capRowNumber rows, and the same
            // smoothness is used for both directions.
            ClayCreator _local_clay =
                new ClayCreator(_vertices, _segmentsU + 1,
                _capRowNumber, _type, _smoothness, _smoothness);
            this._clay = _local_clay.Clay;
        }

        /// <summary>
        /// Makes curve starts and directions consistent so that matching division points line up
        /// between curves. Closed curves get their seam moved to the point nearest their bounding
        /// box's minimum corner and are turned clockwise. Open curves are flipped so that they
        /// start at the end nearer that corner.
        /// </summary>
        private void Check_Curves()
        {
            Plane _plane = Plane.Unset;
            for (int v = 0; v < _curves.Count; v++)
            {
                if (_curves[v].IsClosed)
                {
                    BoundingBox _getbbx = _curves[v].GetBoundingBox(true);
                    double _minParameter;
                    Point3d _bbx_min = _getbbx.Min;
                    _curves[v].ClosestPoint(_bbx_min, out _minParameter);
                    _curves[v].ChangeClosedCurveSeam(_minParameter);

                    //-->For close curve, the plane return from BoundingBox is normally a World XY Plane even if
                    // the planar curve is not lies on World XY plane.
                    bool _done2;
                    // The plane is taken only from the first closed curve and then reused, so
                    // every later closed curve's orientation is judged against that same plane.
                    if(_plane==Plane.Unset)
                        _done2 = _curves[v].TryGetPlane(out _plane);
                    
                    if (_curves[v].ClosedCurveOrientation(_plane)
                        == CurveOrientation.CounterClockwise)
                    {
                        _curves[v].Reverse();
                    }
                }
                else
                {
                    BoundingBox _getbbx = _curves[v].GetBoundingBox(true);
                    if (_getbbx.Min.DistanceTo(_curves[v].PointAtStart)
                        > _getbbx.Min.DistanceTo(_curves[v].PointAtEnd))
                    {
                        _curves[v].Reverse();
                    }
                }
            }
        }

        /// <summary>
        /// Writes one pair's rows into _vertices. Row 0 comes from crv1, row V from crv2, and the
        /// rows between are straight-line interpolations between matching points.
        /// </summary>
        private void FillVerticesBetween(Curve _crv1, Curve _crv2, ref Point3f[] _vertices)
        {
            int _id;
            int _segment_1 = _segmentsU + 1;
            Point3d[] _point_array1 = new Point3d[_segment_1];
            Point3d[] _point_array2 = new Point3d[_segment_1];

            // DivideByCount replaces the preallocated arrays. An open curve yields U+1 points
            // including both ends, while a closed curve yields U points, which the blocks below
            // pad with a copy of the start.
            _crv1.DivideByCount(_segmentsU, true, out _point_array1);
            _crv2.DivideByCount(_segmentsU, true, out _point_array2);
            //----for closed crv, need one more point for generating final serrated edges-->
            if (_crv1.IsClosed)
            {
                Point3d[] _tmpPts = new Point3d[_point_array1.Length + 1];
                _point_array1.CopyTo(_tmpPts, 0);
                _tmpPts[_tmpPts.Length - 1] = new Point3d(_tmpPts[0]);
                _point_array1 = _tmpPts;
            }
            if (_crv2.IsClosed)
            {
                Point3d[] _tmpPts = new Point3d[_point_array2.Length + 1];
                _point_array2.CopyTo(_tmpPts, 0);
                _tmpPts[_tmpPts.Length - 1] = new Point3d(_tmpPts[0]);
                _point_array2 = _tmpPts;
            }
            // Start of this pair's block, since each earlier pair used V+1 rows minus the row it
            // shares with the next. With U=4 and V=3, pair 1 starts at 20 - 5 = 15, which is pair
            // 0's last row.
            int _part_edge_2 = _segment_1 * (_segmentsV + 1) * _curvePairIndex -
                _curvePairIndex * _segment_1;
            for (int u = 0; u < _segment_1; u++)
            {
                for (int v = 0; v < _segmentsV + 1; v++)
                {
                    int _vertex_count;
                    if (_curvePairIndex == 0)
                        _vertex_count = u + _segment_1 * v;
                    else
                        _vertex_count = u + _segment_1 * v + _part_edge_2;

                    if (v == 0)
                    {
                        // Later pairs skip row 0 because it is the previous pair's row V, already
                        // written from the same curve.
                        if (_curvePairIndex == 0)
                            _vertices[_vertex_count] = new Point3f((float)_point_array1[u].X, (float)_point_array1[u].Y,
                            (float)_point_array1[u].Z);
                    }
                    else if (v == _segmentsV)
                        _vertices[_vertex_count] = new Point3f((float)_point_array2[u].X, (float)_point_array2[u].Y,
                            (float)_point_array2[u].Z);
                    else
                    {
                        // Moves v/V of the way along the straight segment. For example, from
                        // (0,0,0) to (0,0,6) with V=3, row 1 lands at (0,0,2). If the two points
                        // coincide, the distance is 0 and the offset is zero.
                        Vector3d _distVec = _point_array2[u] - _point_array1[u];
                        double _distance = _distVec.Length;
                        _distVec.Unitize();
                        double _oneDist = _distance / _segmentsV;
                        Point3f _newPt = new Point3f((float)_point_array1[u].X, (float)_point_array1[u].Y,
                            (float)_point_array1[u].Z);
                        _newPt.Transform(Transform.Translation(_distVec * _oneDist * v));
                        _vertices[_vertex_count] = _newPt;
                    }
                }
            }
            // Advances the offset for the next pair. Once all pairs are done, it holds the pair
            // count that Coordinate_MeshVertice uses for the row count.
            _curvePairIndex++;
        }

        #endregion
    }
}
