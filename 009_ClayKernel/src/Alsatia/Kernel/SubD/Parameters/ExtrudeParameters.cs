/*
 * Holds the settings and working data for extruding faces of a subdivision object. It stores the
 * source object's Guid, the selected face indices and their grouping, per-group planes and
 * normals, a segment count, index lists for top, bottom, wall and segment edges, and a curve.
 * Every member is a read/write property over a private field. Callers therefore share and change
 * the same list instances, and nothing here checks or derives values.
 */
using System;
using System.Collections.Generic;
using Rhino.Geometry;

namespace Alsatia.Kernel.SubD.Parameters
{
    public class ExtrudeParameters
    {
        private Guid _originalSurface;

        private List<int> _selectedFaces;

        private List<List<int>> _groups;

        private List<Plane> _planes;

        /// <summary>
        /// Nested three levels deep. The constructor leaves it null, so it exists only once a
        /// caller assigns GroupSegmentVertexs.
        /// </summary>
        private List<List<List<int>>> _groupSegmentVertexs;

        private List<Vector3d> _normals;

        private int _segments;

        private List<int> _topEdges;

        private List<int> _bottomEdges;

        private List<int> _wallEdges;

        private List<int> _segmentsEdges;

        private Curve _extrudeCurve;

        /// <summary>
        /// Creates empty lists for the selected faces, the normals and the four edge lists, and
        /// sets Segments to 1. Groups, Planes, GroupSegmentVertexs and ExtrudeCurve stay null until
        /// assigned, so code reading them must allow for null.
        /// </summary>
        public ExtrudeParameters(Guid id)
        {
            _originalSurface = id;
            _selectedFaces = new List<int>();
            _bottomEdges = new List<int>();
            _normals = new List<Vector3d>();
            _segmentsEdges = new List<int>();
            _topEdges = new List<int>();
            _wallEdges = new List<int>();
            _bottomEdges = new List<int>();
            _segments = 1;
        }

        public Curve ExtrudeCurve
        {
            get { return _extrudeCurve; }
            set { _extrudeCurve = value; }
        }
        
        public Guid OriginalSurface
        {
            get { return _originalSurface; }
            set { _originalSurface = value; }
        }


        /// <summary>
        /// The setter swaps the list reference, so a list fetched earlier through the getter is
        /// detached from these parameters after a set.
        /// </summary>
        public List<int> SelectedFaces
        {
            get { return _selectedFaces; }
            set { _selectedFaces = value; }
        }
        
        public List<List<int>> Groups
        {
            get { return _groups; }
            set { _groups = value; }
        }

        public List<Vector3d> Normals
        {
            get { return _normals; }
            set { _normals = value; }
        }
        
        /// <summary>
        /// Starts at 1. The setter takes any int, including zero or negative values, without
        /// checking.
        /// </summary>
        public int Segments
        {
            get { return _segments; }
            set { _segments = value; }
        }

        public List<int> TopEdges
        {
            get { return _topEdges; }
            set { _topEdges = value; }
        }

        public List<int> BottomEdges
        {
            get { return _bottomEdges; }
            set { _bottomEdges = value; }
        }

        public List<int> WallEdges
        {
            get { return _wallEdges; }
            set { _wallEdges = value; }
        }

        public List<int> SegmentsEdges
        {
            get { return _segmentsEdges; }
            set { _segmentsEdges = value; }
        }

        public List<List<List<int>>> GroupSegmentVertexs
        {
            get { return _groupSegmentVertexs; }
            set { _groupSegmentVertexs = value; }
        }

        public List<Plane> Planes
        {
            get { return _planes; }
            set { _planes = value; }
        }

    }
}
