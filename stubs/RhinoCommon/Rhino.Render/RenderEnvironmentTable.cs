// Stand-in for RhinoCommon's Rhino.Render.RenderEnvironmentTable: the environments a document holds, as a plain list.
using System.Collections;
using System.Collections.Generic;

namespace Rhino.Render
{
    public sealed class RenderEnvironmentTable : IEnumerable<RenderEnvironment>
    {
        readonly List<RenderEnvironment> m_environments = new List<RenderEnvironment>();

        internal RenderEnvironmentTable()
        {
        }

        public IEnumerator<RenderEnvironment> GetEnumerator()
        {
            return m_environments.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
