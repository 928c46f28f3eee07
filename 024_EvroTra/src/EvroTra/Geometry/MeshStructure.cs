using Rhino.Geometry;

namespace EvroTra.Geometry
{
    /// <summary>
    /// Keeps one object's mesh as it was when the tool started, so every preview deforms a fresh copy of it.
    /// </summary>
    public class MeshStructure
    {
        readonly Mesh m_mesh;

        public MeshStructure(Mesh mesh)
        {
            m_mesh = mesh.DuplicateMesh();
        }

        /// <summary>A new copy of the kept mesh.</summary>
        public Mesh GetRhinoMesh()
        {
            return m_mesh.DuplicateMesh();
        }
    }
}
