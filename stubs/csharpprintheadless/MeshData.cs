// Stand-in for the native print SDK's Mesh: points and triangles (three point indices each), with the counts and
// coordinates the wrapper reads, and CreateMesh, the job that fills a mesh from added points and triangles.
using System;
using System.Collections.Generic;
using System.Linq;

namespace csharpprintheadless
{
    public class MeshData : NativeObject
    {
        public MeshData() : base("geoapi.mesh.Mesh") { }

        public List<double[]> Points { get; } = new List<double[]>();
        public List<int[]> Triangles { get; } = new List<int[]>();

        public override Property Find(string name)
        {
            switch (name)
            {
                case "numPoints": Set(name, "int", Points.Count); break;
                case "numTriangles":
                case "maxTriangle": Set(name, "int", Triangles.Count); break;
            }
            return base.Find(name);
        }

        /// <summary>Lowest and highest corner of the points (zeros for none).</summary>
        public double[][] Bounds()
        {
            if (Points.Count == 0)
                return new[] { new double[3], new double[3] };
            return new[]
            {
                Enumerable.Range(0, 3).Select(i => Points.Min(p => p[i])).ToArray(),
                Enumerable.Range(0, 3).Select(i => Points.Max(p => p[i])).ToArray()
            };
        }

        public void Move(double dx, double dy, double dz)
        {
            foreach (var p in Points)
            {
                p[0] += dx; p[1] += dy; p[2] += dz;
            }
        }

        /// <summary>Appends a box from lo to hi as 12 outward triangles.</summary>
        public void AddBox(double[] lo, double[] hi)
        {
            int b = Points.Count;
            for (int i = 0; i < 8; i++)
                Points.Add(new[] { (i & 1) == 0 ? lo[0] : hi[0], (i & 2) == 0 ? lo[1] : hi[1], (i & 4) == 0 ? lo[2] : hi[2] });
            int[][] quads = { new[] { 0, 2, 3, 1 }, new[] { 4, 5, 7, 6 }, new[] { 0, 1, 5, 4 }, new[] { 2, 6, 7, 3 }, new[] { 0, 4, 6, 2 }, new[] { 1, 3, 7, 5 } };
            foreach (var q in quads)
            {
                Triangles.Add(new[] { b + q[0], b + q[1], b + q[2] });
                Triangles.Add(new[] { b + q[0], b + q[2], b + q[3] });
            }
        }

        public static IntPtr CSharp_MeshUpcast(IntPtr self) => self;
        public static IntPtr CSharp_new_Mesh() => new MeshData().Handle;
        public static void CSharp_delete_Mesh(IntPtr self) => Heap.Release(self);
        public static void CSharp_Mesh_grab(IntPtr self) => Heap.Grab(self);
        public static void CSharp_Mesh_release(IntPtr self) => Heap.Release(self);
        public static string CSharp_Mesh_typeString(IntPtr self) => Heap.Get<MeshData>(self).TypeName;
        public static IntPtr CSharp_Mesh_getCoordinate(IntPtr self, int v) { var p = Heap.Get<MeshData>(self).Points[v]; return new Vector(p[0], p[1], p[2]).Handle; }
        public static void CSharp_Mesh_setCoordinate(IntPtr self, int v, double x, double y, double z) => Heap.Get<MeshData>(self).Points[v] = new[] { x, y, z };
        public static bool CSharp_Mesh_isValidTriangle(IntPtr self, int f) { var m = Heap.Get<MeshData>(self); return f >= 0 && f < m.Triangles.Count; }
        public static int CSharp_Mesh_getVertexIndex__SWIG_0(IntPtr self, int f, int version, int which) => Heap.Get<MeshData>(self).Triangles[f][which];

        // CreateMesh: points and triangles are collected, and run() puts them into the mesh, leaving out
        // triangles with a repeated or unknown corner.
        public static IntPtr CSharp_CreateMeshUpcast(IntPtr self) => self;
        public static void CSharp_delete_CreateMesh(IntPtr self) => Heap.Release(self);
        public static void CSharp_CreateMesh_run(IntPtr self) => Modifier.Run(self);

        public static IntPtr CSharp_new_CreateMesh__SWIG_1(IntPtr mesh)
        {
            var create = new Modifier("CreateMesh", IntPtr.Zero, Build);
            create.Set("mesh", "geoapi.mesh.Mesh", mesh);
            create.Set("points", "geoapi.mesh.Mesh", new MeshData().Handle);
            Heap.Release(create.Get("points", IntPtr.Zero));
            return create.Handle;
        }

        public static int CSharp_CreateMesh_addPoint__SWIG_0(IntPtr self, IntPtr vec)
        {
            var pending = Heap.Get<Modifier>(self).GetObject<MeshData>("points");
            var v = Heap.Get<Vector>(vec);
            pending.Points.Add(new[] { v.X, v.Y, v.Z });
            return pending.Points.Count - 1;
        }

        public static int CSharp_CreateMesh_addTriangle(IntPtr self, int a, int b, int c)
        {
            var pending = Heap.Get<Modifier>(self).GetObject<MeshData>("points");
            pending.Triangles.Add(new[] { a, b, c });
            return pending.Triangles.Count - 1;
        }

        static void Build(Modifier create)
        {
            var mesh = create.GetObject<MeshData>("mesh");
            var pending = create.GetObject<MeshData>("points");
            if (mesh == null)
            {
                create.Error = ErrorCode.INVALID_MEMBER_VALUE;
                return;
            }
            int offset = mesh.Points.Count, degenerate = 0;
            mesh.Points.AddRange(pending.Points.Select(p => (double[])p.Clone()));
            foreach (var t in pending.Triangles)
            {
                if (t[0] == t[1] || t[1] == t[2] || t[0] == t[2] || t.Any(i => i < 0 || i >= pending.Points.Count))
                    degenerate++;
                else
                    mesh.Triangles.Add(new[] { t[0] + offset, t[1] + offset, t[2] + offset });
            }
            create.Set("numDegenerateTriangles", "int", degenerate);
            create.Set("numDuplicateTriangles", "int", 0);
        }
    }
}
