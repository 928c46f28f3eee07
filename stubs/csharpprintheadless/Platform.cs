// Stand-in for the build platform of the virtual ProJet 1200 behind the native print SDK: its extents
// (GetPrinterExtents) and the placing of meshes on it (AutoPlace: each mesh set side by side in rows, its underside at
// the height its supports will take; a mesh that does not fit is taken out of the array).
using System;
using System.Linq;

namespace csharpprintheadless
{
    public static class Platform
    {
        /// <summary>Build volume in millimetres.</summary>
        public const double Width = 43, Depth = 27, Height = 150;
        /// <summary>Height of a model's underside above the platform: room for its raft and supports.</summary>
        public const double Clearance = 3.0;

        public static IntPtr CSharp_GetPrinterExtentsUpcast(IntPtr self) => self;
        public static void CSharp_delete_GetPrinterExtents(IntPtr self) => Heap.Release(self);
        public static void CSharp_GetPrinterExtents_run(IntPtr self) => Modifier.Run(self);
        public static IntPtr CSharp_new_GetPrinterExtents__SWIG_1(IntPtr printer) => new Modifier("GetPrinterExtents", printer, m =>
        {
            if (m.ConnectedPrinter() == null)
                return;
            var size = new Vector(Width, Depth, Height);
            m.Set("extents", size.TypeName, size.Handle);
            Heap.Release(size.Handle);
        }).Handle;

        public static IntPtr CSharp_AutoPlaceUpcast(IntPtr self) => self;
        public static void CSharp_delete_AutoPlace(IntPtr self) => Heap.Release(self);
        public static void CSharp_AutoPlace_run(IntPtr self) => Modifier.Run(self);
        public static IntPtr CSharp_new_AutoPlace__SWIG_1(IntPtr printer) => new Modifier("AutoPlace", printer, Place).Handle;

        static void Place(Modifier m)
        {
            if (m.ConnectedPrinter() == null)
                return;
            var meshes = m.GetObject<ObjectArray>("meshes");
            if (meshes == null)
            {
                m.Error = ErrorCode.INVALID_MEMBER_VALUE;
                return;
            }
            var marginVector = m.GetObject<Vector>("margin");
            double margin = marginVector?.X ?? 1.0;
            double space = m.Get("minSpaceBtwMeshes", 2.0);
            double x = margin, y = margin, rowDepth = 0;
            foreach (IntPtr item in meshes.Items.ToList())
            {
                var mesh = Heap.Find<MeshData>(item);
                if (mesh == null)
                    continue;
                var box = mesh.Bounds();
                double w = box[1][0] - box[0][0], d = box[1][1] - box[0][1], h = box[1][2] - box[0][2];
                if (w > Width - 2 * margin || d > Depth - 2 * margin || h > Height - Clearance)
                {
                    m.Error = ErrorCode.FAILED_TO_MODEL_SIZE_IS_INVALID;
                    meshes.RemoveAt(meshes.Items.IndexOf(item));
                    continue;
                }
                if (x + w > Width - margin)
                {
                    x = margin;
                    y += rowDepth + space;
                    rowDepth = 0;
                }
                if (y + d > Depth - margin)
                {
                    m.Error = ErrorCode.FAILED_TO_MODEL_IS_OUT_OF_PLATFORM;
                    meshes.RemoveAt(meshes.Items.IndexOf(item));
                    continue;
                }
                mesh.Move(x - box[0][0], y - box[0][1], Clearance - box[0][2]);
                x += w + space;
                rowDepth = Math.Max(rowDepth, d);
            }
            m.Set("processed", "bool", true);
        }
    }
}
