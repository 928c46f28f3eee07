// Stand-in for RhinoCommon's Rhino.Geometry.Collections.MeshVertexNormalList: one normal per vertex.
using System.Collections;
using System.Collections.Generic;

namespace Rhino.Geometry.Collections
{
    [System.Serializable]
    public class MeshVertexNormalList : IEnumerable<Vector3f>
    {
        readonly Mesh _mesh;
        internal readonly List<Vector3f> Items = new List<Vector3f>();

        internal MeshVertexNormalList(Mesh mesh) { _mesh = mesh; }

        public int Count => Items.Count;
        public Vector3f this[int index] { get { return Items[index]; } set { Items[index] = value; } }
        public int Add(Vector3f normal) { Items.Add(normal); return Items.Count - 1; }
        public int Add(Vector3d normal) => Add((Vector3f)normal);
        public void Clear() => Items.Clear();

        /// <summary>Each vertex normal is the unitized sum of the area-weighted normals of its faces.</summary>
        public bool ComputeNormals()
        {
            if (_mesh.FaceNormals.Count != _mesh.Faces.Count)
                _mesh.FaceNormals.ComputeFaceNormals();
            var sums = new Vector3d[_mesh.Vertices.Count];
            foreach (var f in _mesh.Faces)
            {
                var n = _mesh.FaceNormalRaw(f);
                sums[f.A] += n; sums[f.B] += n; sums[f.C] += n;
                if (f.IsQuad) sums[f.D] += n;
            }
            Items.Clear();
            foreach (var s in sums) { var n = s; n.Unitize(); Items.Add((Vector3f)n); }
            return true;
        }

        public bool Flip()
        {
            for (int i = 0; i < Items.Count; i++) Items[i] = -Items[i];
            return true;
        }

        public IEnumerator<Vector3f> GetEnumerator() => Items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
