// Stand-in for RhinoCommon's Rhino.Geometry.Collections.NurbsCurvePointList: a NURBS curve's control points.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Rhino.Geometry.Collections
{
    public class NurbsCurvePointList : IEnumerable<ControlPoint>
    {
        readonly Func<int> m_count;
        readonly Func<int, ControlPoint> m_get;
        readonly Action<int, Point3d, double> m_set;

        internal NurbsCurvePointList(Func<int> count, Func<int, ControlPoint> get, Action<int, Point3d, double> set)
        {
            m_count = count; m_get = get; m_set = set;
        }

        public int Count => m_count();

        /// <summary>Length of the polyline through the control points.</summary>
        public double ControlPolygonLength
        {
            get
            {
                double length = 0;
                for (int i = 1; i < Count; i++) length += this[i - 1].Location.DistanceTo(this[i].Location);
                return length;
            }
        }
        public ControlPoint this[int index]
        {
            get { return m_get(index); }
            set { m_set(index, value.Location, value.Weight); }
        }

        public bool SetPoint(int index, Point3d point)
        {
            m_set(index, point, 1.0);
            return true;
        }

        /// <summary>Sets a point from homogeneous coordinates (x*w, y*w, z*w, w).</summary>
        public bool SetPoint(int index, Point4d point)
        {
            if (point.W == 0) return false;
            m_set(index, new Point3d(point.X / point.W, point.Y / point.W, point.Z / point.W), point.W);
            return true;
        }

        public IEnumerator<ControlPoint> GetEnumerator()
        {
            for (int i = 0; i < Count; i++) yield return this[i];
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
