// Stand-in for RhinoCommon's Rhino.DocObjects.Tables.NamedViewTable: the document's saved views, as a plain list.
using System.Collections;
using System.Collections.Generic;

namespace Rhino.DocObjects.Tables
{
    public sealed class NamedViewTable : IEnumerable<ViewInfo>
    {
        readonly List<ViewInfo> m_views = new List<ViewInfo>();

        internal NamedViewTable()
        {
        }

        public int Count => m_views.Count;

        public IEnumerator<ViewInfo> GetEnumerator()
        {
            return m_views.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
