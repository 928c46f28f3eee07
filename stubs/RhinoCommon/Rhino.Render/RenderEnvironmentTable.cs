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
    
        /// <summary>Adds the environment once; false when it is already there.</summary>
        public bool Add(RenderEnvironment environment) { if (environment == null || m_environments.Contains(environment)) return false; m_environments.Add(environment); return true; }
    }
}
