// Stand-in for RhinoCommon's Rhino.Geometry.Collections.BrepSurfaceList: a brep's surfaces, one under each face.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Rhino.Geometry.Collections
{
    public class BrepSurfaceList : IEnumerable<Surface>
    {
        readonly BrepFaceList m_faces;

        internal BrepSurfaceList(BrepFaceList faces) { m_faces = faces; }

        public IEnumerator<Surface> GetEnumerator() => m_faces.Select(f => f.UnderlyingSurface()).GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        public int Count => m_faces.Count;

        public Surface this[int index] => m_faces[index].UnderlyingSurface();
    }
}
