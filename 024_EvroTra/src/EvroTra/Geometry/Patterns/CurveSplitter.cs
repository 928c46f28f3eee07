using System;
using System.Collections.Generic;
using System.Linq;
using Rhino.Geometry;

namespace EvroTra.Geometry.Patterns
{
    /// <summary>Sorts the picked closed curves of a pattern area into outlines and the holes inside them.</summary>
    public static class CurveSplitter
    {
        /// <summary>
        /// Item1: the outer curves (those whose bounding box no other curve's box contains); Item2: the curves inside
        /// an outer one.
        /// </summary>
        public static Tuple<Curve[], Curve[]> SplitCurves(IEnumerable<Curve> curves)
        {
            var list = (curves ?? Enumerable.Empty<Curve>()).Where(c => c != null).ToList();
            var boxes = list.Select(c => c.GetBoundingBox(true)).ToList();
            var outer = new List<Curve>();
            var inner = new List<Curve>();
            for (int i = 0; i < list.Count; i++)
            {
                bool inside = false;
                for (int j = 0; j < list.Count && !inside; j++)
                    inside = j != i && boxes[j].Contains(boxes[i].Min) && boxes[j].Contains(boxes[i].Max) && boxes[j].Diagonal.Length > boxes[i].Diagonal.Length;
                (inside ? inner : outer).Add(list[i]);
            }
            return Tuple.Create(outer.ToArray(), inner.ToArray());
        }
    }
}
