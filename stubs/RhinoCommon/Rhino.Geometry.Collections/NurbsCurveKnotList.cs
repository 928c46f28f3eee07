// Stand-in for RhinoCommon's Rhino.Geometry.Collections.NurbsCurveKnotList: a NURBS curve's knots (without end phantoms).
using System;
using System.Collections;
using System.Collections.Generic;

namespace Rhino.Geometry.Collections
{
    public class NurbsCurveKnotList : IEnumerable<double>
    {
        readonly Func<int> m_count;
        readonly Func<int, double> m_get;
        readonly Action<int, double> m_set;

        internal NurbsCurveKnotList(Func<int> count, Func<int, double> get, Action<int, double> set)
        {
            m_count = count; m_get = get; m_set = set;
        }

        public int Count => m_count();

        public double this[int index]
        {
            get { return m_get(index); }
            set { m_set(index, value); }
        }

        public IEnumerator<double> GetEnumerator()
        {
            for (int i = 0; i < Count; i++) yield return this[i];
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
