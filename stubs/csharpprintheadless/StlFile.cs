// Stand-in for the file input and output of the native print SDK (ReadFile, WriteFile): meshes as STL files, binary
// or ASCII.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace csharpprintheadless
{
    public static class StlFile
    {
        /// <summary>Reads a binary or ASCII STL file; corners at the same place become one point.</summary>
        public static MeshData Read(string path)
        {
            byte[] data = File.ReadAllBytes(path);
            var corners = new List<double[]>();
            if (data.Length >= 84 && 84 + 50L * BitConverter.ToUInt32(data, 80) == data.Length)
            {
                int count = (int)BitConverter.ToUInt32(data, 80);
                for (int t = 0; t < count; t++)
                    for (int c = 0; c < 3; c++)
                    {
                        int at = 84 + 50 * t + 12 + 12 * c;
                        corners.Add(new double[] { BitConverter.ToSingle(data, at), BitConverter.ToSingle(data, at + 4), BitConverter.ToSingle(data, at + 8) });
                    }
            }
            else
            {
                foreach (string line in Encoding.ASCII.GetString(data).Split('\n'))
                {
                    string[] parts = line.Trim().Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                    if (parts.Length == 4 && parts[0] == "vertex")
                        corners.Add(parts.Skip(1).Select(s => double.Parse(s, CultureInfo.InvariantCulture)).ToArray());
                }
            }
            var mesh = new MeshData();
            var index = new Dictionary<string, int>();
            for (int i = 0; i + 2 < corners.Count; i += 3)
            {
                var tri = new int[3];
                for (int c = 0; c < 3; c++)
                {
                    double[] p = corners[i + c];
                    string key = string.Join(",", p.Select(v => v.ToString("R", CultureInfo.InvariantCulture)));
                    if (!index.TryGetValue(key, out tri[c]))
                    {
                        index[key] = tri[c] = mesh.Points.Count;
                        mesh.Points.Add(p);
                    }
                }
                mesh.Triangles.Add(tri);
            }
            return mesh;
        }

        /// <summary>Writes the meshes' triangles as one STL body.</summary>
        public static void Write(string path, IEnumerable<MeshData> meshes, bool binary, string name)
        {
            var triangles = meshes.SelectMany(m => m.Triangles.Select(t => t.Select(i => m.Points[i]).ToArray())).ToList();
            if (binary)
            {
                using (var w = new BinaryWriter(File.Create(path)))
                {
                    w.Write(Encoding.ASCII.GetBytes(name.PadRight(80).Substring(0, 80)));
                    w.Write((uint)triangles.Count);
                    foreach (var t in triangles)
                    {
                        foreach (double v in Normal(t).Concat(t.SelectMany(p => p)))
                            w.Write((float)v);
                        w.Write((ushort)0);
                    }
                }
                return;
            }
            var text = new StringBuilder("solid " + name + "\n");
            foreach (var t in triangles)
            {
                text.Append("  facet normal " + Format(Normal(t)) + "\n    outer loop\n");
                foreach (var p in t)
                    text.Append("      vertex " + Format(p) + "\n");
                text.Append("    endloop\n  endfacet\n");
            }
            File.WriteAllText(path, text.Append("endsolid " + name + "\n").ToString());
        }

        static string Format(double[] v) => string.Join(" ", v.Select(x => x.ToString("R", CultureInfo.InvariantCulture)));

        static double[] Normal(double[][] t)
        {
            double[] u = Enumerable.Range(0, 3).Select(i => t[1][i] - t[0][i]).ToArray(), v = Enumerable.Range(0, 3).Select(i => t[2][i] - t[0][i]).ToArray();
            double[] n = { u[1] * v[2] - u[2] * v[1], u[2] * v[0] - u[0] * v[2], u[0] * v[1] - u[1] * v[0] };
            double length = Math.Sqrt(n.Sum(x => x * x));
            return length > 0 ? n.Select(x => x / length).ToArray() : n;
        }

        public static IntPtr CSharp_ReadFileUpcast(IntPtr self) => self;
        public static void CSharp_delete_ReadFile(IntPtr self) => Heap.Release(self);
        public static void CSharp_ReadFile_run(IntPtr self) => Modifier.Run(self);
        public static IntPtr CSharp_new_ReadFile() => new Modifier("ReadFile", IntPtr.Zero, m =>
        {
            string path = m.Get("filename", "");
            if (!File.Exists(path))
            {
                m.Error = ErrorCode.FAILED_TO_LOAD_BUILD;
                return;
            }
            var mesh = Read(path);
            var output = new ObjectArray();
            output.Add(mesh.Handle);
            m.Set("mesh", mesh.TypeName, mesh.Handle);
            m.Set("output", output.TypeName, output.Handle);
            Heap.Release(mesh.Handle);
            Heap.Release(output.Handle);
        }).Handle;

        public static IntPtr CSharp_WriteFileUpcast(IntPtr self) => self;
        public static void CSharp_delete_WriteFile(IntPtr self) => Heap.Release(self);
        public static void CSharp_WriteFile_run(IntPtr self) => Modifier.Run(self);
        public static IntPtr CSharp_new_WriteFile() => new Modifier("WriteFile", IntPtr.Zero, m =>
        {
            string path = m.Get("filename", "");
            var mesh = m.GetObject<MeshData>("mesh");
            if (path.Length == 0 || mesh == null)
            {
                m.Error = ErrorCode.INVALID_MEMBER_VALUE;
                return;
            }
            Write(path, new[] { mesh }, m.GetObject<NativeObject>("options")?.Get("binary", true) ?? true, Path.GetFileNameWithoutExtension(path));
        }).Handle;

        public static IntPtr CSharp_FileSaveOptionsUpcast(IntPtr self) => self;
        public static IntPtr CSharp_new_FileSaveOptions() => new NativeObject("geoapi.datamodel.FileSaveOptions").Handle;
        public static void CSharp_delete_FileSaveOptions(IntPtr self) => Heap.Release(self);
    }
}
