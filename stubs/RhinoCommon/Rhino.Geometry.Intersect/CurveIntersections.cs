// Stand-in for RhinoCommon's Rhino.Geometry.Intersect.CurveIntersections: the events of a curve intersection.
using System.Collections;
using System.Collections.Generic;

namespace Rhino.Geometry.Intersect
{
    public class CurveIntersections : IEnumerable<IntersectionEvent>
    {
        readonly List<IntersectionEvent> _events;

        internal CurveIntersections(List<IntersectionEvent> events) { _events = events; }

        public int Count => _events.Count;
        public IntersectionEvent this[int index] => _events[index];

        public IEnumerator<IntersectionEvent> GetEnumerator() => _events.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
