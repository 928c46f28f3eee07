// Stand-in for RhinoCommon's Rhino.Geometry.Collections.BrepSurfaceList: a brep's surfaces. A stand-in brep keeps only
// the mesh of its shape, so the list is empty.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Rhino.Geometry.Collections
{
    public class BrepSurfaceList : IEnumerable<Surface>
    {
        public IEnumerator<Surface> GetEnumerator() { yield break; }
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        public int Count => 0;

        public Surface this[int index] => throw new ArgumentOutOfRangeException(nameof(index));
    }
}
