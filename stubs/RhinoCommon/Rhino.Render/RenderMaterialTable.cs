// Stand-in for RhinoCommon's Rhino.Render.RenderMaterialTable: the render materials a document holds, as a plain list.
using System.Collections;
using System.Collections.Generic;

namespace Rhino.Render
{
    public sealed class RenderMaterialTable : IEnumerable<RenderMaterial>
    {
        readonly List<RenderMaterial> m_materials = new List<RenderMaterial>();

        internal RenderMaterialTable()
        {
        }

        public int Count => m_materials.Count;

        public RenderMaterial this[int index] => m_materials[index];

        internal void Add(RenderMaterial material)
        {
            if (!m_materials.Contains(material))
                m_materials.Add(material);
        }

        public IEnumerator<RenderMaterial> GetEnumerator()
        {
            return m_materials.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
