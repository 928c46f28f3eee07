// Stand-in for RhinoCommon's Rhino.Geometry.Collections.MeshTextureCoordinateList: one texture coordinate per mesh vertex.
using System.Collections.Generic;

namespace Rhino.Geometry.Collections
{
    [System.Serializable]
    public class MeshTextureCoordinateList
    {
        readonly Mesh _mesh;
        readonly List<Point2f> _items = new List<Point2f>();

        internal MeshTextureCoordinateList(Mesh mesh)
        {
            _mesh = mesh;
        }

        public int Count => _items.Count;
        public Point2f this[int index] => _items[index];

        public void Clear() => _items.Clear();

        public int Add(double s, double t)
        {
            _items.Add(new Point2f((float)s, (float)t));
            return _items.Count - 1;
        }

        /// <summary>Computes every vertex's coordinate with the mapping (vertex normals are computed when missing).</summary>
        public bool SetTextureCoordinates(Rhino.Render.TextureMapping mapping)
        {
            if (mapping == null)
                return false;
            if (_mesh.Normals.Count != _mesh.Vertices.Count)
                _mesh.Normals.ComputeNormals();
            _items.Clear();
            for (int i = 0; i < _mesh.Vertices.Count; i++)
                _items.Add(mapping.Evaluate(_mesh.Vertices[i], _mesh.Normals[i]));
            return true;
        }
    }
}
