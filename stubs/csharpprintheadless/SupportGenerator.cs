// Stand-in for the support generation of the native print SDK (GenerateSupport): under each model (placed above the
// platform by AutoPlace) a raft is laid under its footprint and square columns stand on the raft up to the model's
// underside (found by casting a vertical ray at each point of a grid under the model).
using System;
using System.Collections.Generic;

namespace csharpprintheadless
{
    public static class SupportGenerator
    {
        /// <summary>Raft thickness, column width and spacing, in millimetres.</summary>
        const double Raft = 0.5, Column = 0.4, Pitch = 2.0;

        public static IntPtr CSharp_GenerateSupportUpcast(IntPtr self) => self;
        public static void CSharp_delete_GenerateSupport(IntPtr self) => Heap.Release(self);
        public static void CSharp_GenerateSupport_run(IntPtr self) => Modifier.Run(self);
        public static IntPtr CSharp_new_GenerateSupport__SWIG_1(IntPtr printer) => new Modifier("GenerateSupport", printer, Generate).Handle;

        static void Generate(Modifier m)
        {
            var models = m.GetObject<ObjectArray>("modelMeshArray");
            var supports = new ObjectArray();
            var rafts = new ObjectArray();
            var nativeData = new ObjectArray();
            foreach (var array in new[] { supports, rafts, nativeData })
            {
                m.Set(array == supports ? "supportMeshArray" : array == rafts ? "raftMeshArray" : "supportNativeDataArray", array.TypeName, array.Handle);
                Heap.Release(array.Handle);
            }
            if (models == null || models.Items.Count == 0)
            {
                m.Error = ErrorCode.FAILED_TO_CREATE_SUPPORTS;
                return;
            }
            foreach (IntPtr item in models.Items)
            {
                var model = Heap.Find<MeshData>(item);
                if (model == null || model.Triangles.Count == 0)
                    continue;
                var box = model.Bounds();

                var raft = new MeshData();
                raft.AddBox(new[] { box[0][0], box[0][1], 0 }, new[] { box[1][0], box[1][1], Raft });
                rafts.Add(raft.Handle);
                Heap.Release(raft.Handle);

                var columns = new MeshData();
                for (double x = box[0][0] + Column / 2; x <= box[1][0]; x += Pitch)
                    for (double y = box[0][1] + Column / 2; y <= box[1][1]; y += Pitch)
                    {
                        double top = Underside(model, x, y);
                        if (top > Raft)
                            columns.AddBox(new[] { x - Column / 2, y - Column / 2, Raft }, new[] { x + Column / 2, y + Column / 2, top });
                    }
                supports.Add(columns.Handle);
                Heap.Release(columns.Handle);
            }
        }

        /// <summary>The lowest height at which a vertical line through (x, y) meets the model, or NaN.</summary>
        static double Underside(MeshData model, double x, double y)
        {
            double lowest = double.NaN;
            foreach (var t in model.Triangles)
            {
                double[] a = model.Points[t[0]], b = model.Points[t[1]], c = model.Points[t[2]];
                double det = (b[1] - c[1]) * (a[0] - c[0]) + (c[0] - b[0]) * (a[1] - c[1]);
                if (Math.Abs(det) < 1e-12)
                    continue;
                double u = ((b[1] - c[1]) * (x - c[0]) + (c[0] - b[0]) * (y - c[1])) / det;
                double v = ((c[1] - a[1]) * (x - c[0]) + (a[0] - c[0]) * (y - c[1])) / det;
                if (u < 0 || v < 0 || u + v > 1)
                    continue;
                double z = u * a[2] + v * b[2] + (1 - u - v) * c[2];
                if (double.IsNaN(lowest) || z < lowest)
                    lowest = z;
            }
            return lowest;
        }
    }
}
