// Stand-in for RhinoCommon's Rhino.Geometry.Collections.MeshFaceNormalList: one normal per face.
using System.Collections;
using System.Collections.Generic;

namespace Rhino.Geometry.Collections
{
    [System.Serializable]
    public class MeshFaceNormalList : IEnumerable<Vector3f>
    {
        readonly Mesh _mesh;
        internal readonly List<Vector3f> Items = new List<Vector3f>();

        internal MeshFaceNormalList(Mesh mesh) { _mesh = mesh; }

        public int Count => Items.Count;
        public Vector3f this[int index] { get { return Items[index]; } set { Items[index] = value; } }
        public void Clear() => Items.Clear();

        public bool ComputeFaceNormals()
        {
            Items.Clear();
            foreach (var f in _mesh.Faces) { var n = _mesh.FaceNormalRaw(f); n.Unitize(); Items.Add((Vector3f)n); }
            return true;
        }

        public IEnumerator<Vector3f> GetEnumerator() => Items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
