using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;

namespace EvroTra.Manufacturing
{
    /// <summary>
    /// Reads an STL file (ASCII or binary) into the active document: each solid of the file becomes one mesh object,
    /// its coincident corners welded.
    /// </summary>
    public class StlImporter
    {
        readonly string _fileName;
        readonly List<Guid> _ids = new List<Guid>();

        public StlImporter(string fileName)
        {
            _fileName = fileName;
        }

        /// <summary>Adds the file's meshes to the document; false when the file can't be read or holds no triangle.</summary>
        public bool ImportFile()
        {
            _ids.Clear();
            if (!File.Exists(_fileName))
                return false;
            var bytes = File.ReadAllBytes(_fileName);
            var meshes = IsBinary(bytes) ? new List<Mesh> { ReadBinary(bytes) } : ReadAscii(Encoding.ASCII.GetString(bytes));
            foreach (var mesh in meshes.Where(m => m != null && m.Faces.Count > 0))
            {
                mesh.Normals.ComputeNormals();
                _ids.Add(RhinoDoc.ActiveDoc.Objects.AddMesh(mesh));
            }
            return _ids.Count > 0;
        }

        public List<RhinoObject> GetMeshObjects()
        {
            return _ids.Select(id => RhinoDoc.ActiveDoc.Objects.Find(id)).Where(o => o != null).ToList();
        }

        /// <summary>The ids of the imported mesh objects, in the same order as GetMeshObjects.</summary>
        public List<Guid> GetMeshObjectsGuidIdConnected()
        {
            return GetMeshObjects().Select(o => o.Id).ToList();
        }

        /// <summary>A binary file is an 80-byte header, a triangle count and 50 bytes per triangle.</summary>
        static bool IsBinary(byte[] bytes)
        {
            if (bytes.Length < 84)
                return false;
            uint count = BitConverter.ToUInt32(bytes, 80);
            return 84 + 50L * count == bytes.Length;
        }

        static Mesh ReadBinary(byte[] bytes)
        {
            var welder = new Welder();
            uint count = BitConverter.ToUInt32(bytes, 80);
            for (int t = 0; t < count; t++)
            {
                int at = 84 + 50 * t + 12;
                var corners = new int[3];
                for (int k = 0; k < 3; k++, at += 12)
                    corners[k] = welder.Index(BitConverter.ToSingle(bytes, at), BitConverter.ToSingle(bytes, at + 4), BitConverter.ToSingle(bytes, at + 8));
                welder.Mesh.Faces.AddFace(corners[0], corners[1], corners[2]);
            }
            return welder.Mesh;
        }

        static List<Mesh> ReadAscii(string text)
        {
            var meshes = new List<Mesh>();
            Welder welder = null;
            var corners = new List<int>();
            foreach (var raw in text.Split('\n'))
            {
                var parts = raw.Trim().Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length == 0)
                    continue;
                switch (parts[0].ToLowerInvariant())
                {
                    case "solid":
                        welder = new Welder();
                        meshes.Add(welder.Mesh);
                        break;
                    case "outer":
                        corners.Clear();
                        break;
                    case "vertex":
                        if (welder == null)
                        {
                            welder = new Welder();
                            meshes.Add(welder.Mesh);
                        }
                        var c = CultureInfo.InvariantCulture;
                        corners.Add(welder.Index(float.Parse(parts[1], c), float.Parse(parts[2], c), float.Parse(parts[3], c)));
                        break;
                    case "endloop":
                        if (welder != null && corners.Count == 3)
                            welder.Mesh.Faces.AddFace(corners[0], corners[1], corners[2]);
                        break;
                }
            }
            return meshes;
        }

        /// <summary>Gives one vertex index per distinct corner.</summary>
        class Welder
        {
            readonly Dictionary<Tuple<float, float, float>, int> _indices = new Dictionary<Tuple<float, float, float>, int>();
            public readonly Mesh Mesh = new Mesh();

            public int Index(float x, float y, float z)
            {
                var key = Tuple.Create(x, y, z);
                if (!_indices.TryGetValue(key, out var index))
                    _indices[key] = index = Mesh.Vertices.Add(x, y, z);
                return index;
            }
        }
    }
}
