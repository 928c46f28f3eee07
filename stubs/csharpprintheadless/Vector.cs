// Stand-in for the native print SDK's Vector3D: three doubles.
using System;

namespace csharpprintheadless
{
    public class Vector : NativeObject
    {
        public Vector(double x, double y, double z) : base("geoapi.math.Vector3D")
        {
            X = x; Y = y; Z = z;
        }

        public double X, Y, Z;

        /// <summary>A new vector with the same value (the caller owns it); a zero vector for none.</summary>
        internal static IntPtr Copy(Vector v) => v == null ? new Vector(0, 0, 0).Handle : new Vector(v.X, v.Y, v.Z).Handle;

        public static IntPtr CSharp_Vector3DUpcast(IntPtr self) => self;
        public static IntPtr CSharp_new_Vector3D__SWIG_0() => new Vector(0, 0, 0).Handle;
        public static IntPtr CSharp_new_Vector3D__SWIG_2(double x, double y, double z) => new Vector(x, y, z).Handle;
        public static void CSharp_delete_Vector3D(IntPtr self) => Heap.Release(self);
        public static double CSharp_Vector3D_x(IntPtr self) => Heap.Get<Vector>(self).X;
        public static double CSharp_Vector3D_y(IntPtr self) => Heap.Get<Vector>(self).Y;
        public static double CSharp_Vector3D_z(IntPtr self) => Heap.Get<Vector>(self).Z;
    }
}
