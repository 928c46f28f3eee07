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

        /// <summary>Saves a plane under a name (as the host's NamedCPlane command does); returns its index.</summary>
        public int Add(string name, Rhino.Geometry.Plane plane)
        {
            m_planes.Add(new ConstructionPlane { Name = name, Plane = plane });
            return m_planes.Count - 1;
        }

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
