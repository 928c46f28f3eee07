// Stand-in for the native print SDK's GeoString: a UCS-2 string the wrapper builds and reads one character at a time.
using System;
using System.Text;

namespace csharpprintheadless
{
    public class GeoText : NativeObject
    {
        public GeoText(string text) : base("geoapi.datamodel.GeoString")
        {
            Text = new StringBuilder(text);
        }

        public StringBuilder Text { get; }

        public static IntPtr CSharp_new_GeoString__SWIG_0() => new GeoText(string.Empty).Handle;
        public static void CSharp_delete_GeoString(IntPtr self) => Heap.Release(self);
        public static int CSharp_GeoString_length(IntPtr self) => Heap.Get<GeoText>(self).Text.Length;
        public static int CSharp_GeoString_getChar(IntPtr self, int index) => Heap.Get<GeoText>(self).Text[index];

        public static IntPtr CSharp_GeoString_appendUChar(IntPtr self, ushort c)
        {
            Heap.Get<GeoText>(self).Text.Append((char)c);
            return self;
        }
    }
}
