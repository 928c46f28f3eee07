// Stand-in for RhinoCommon's Rhino.Geometry.Collections.MeshVertexColorList: the colours of a mesh's vertices.
using System.Collections.Generic;
using System.Drawing;

namespace Rhino.Geometry.Collections
{
    [System.Serializable]
    public class MeshVertexColorList
    {
        readonly List<Color> _colors = new List<Color>();

        public int Count => _colors.Count;
        public Color this[int index] { get => _colors[index]; set => _colors[index] = value; }

        public int Add(Color color)
        {
            _colors.Add(color);
            return _colors.Count - 1;
        }

        public void Clear() => _colors.Clear();
    }
}
