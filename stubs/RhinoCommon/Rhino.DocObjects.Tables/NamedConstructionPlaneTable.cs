// Stand-in for RhinoCommon's Rhino.DocObjects.Tables.NamedConstructionPlaneTable: the document's named construction
// planes, as a plain list.
using System.Collections;
using System.Collections.Generic;

namespace Rhino.DocObjects.Tables
{
    public sealed class NamedConstructionPlaneTable : IEnumerable<ConstructionPlane>
    {
        readonly List<ConstructionPlane> m_planes = new List<ConstructionPlane>();

        internal NamedConstructionPlaneTable()
        {
        }

        public ConstructionPlane this[int index] => m_planes[index];

        public IEnumerator<ConstructionPlane> GetEnumerator()
        {
            return m_planes.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
