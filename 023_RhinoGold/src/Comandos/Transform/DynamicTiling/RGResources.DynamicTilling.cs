using System.Drawing;

namespace RGResources
{
    /// <summary>
    /// The Dynamic Tiling pictures. The art is missing, so each one is a blank placeholder image.
    /// </summary>
    internal static class DynamicTilling
    {
        private static Bitmap Blank() => new Bitmap(16, 16);

        internal static Bitmap heightDynamicTilling => Blank();
        internal static Bitmap copiesInVDynamicTilling => Blank();
        internal static Bitmap copiesInUDynamicTilling => Blank();
        internal static Bitmap paddingVDynamicTilling => Blank();
        internal static Bitmap paddingUDynamicTilling => Blank();
        internal static Bitmap topDynamicTilling => Blank();
        internal static Bitmap middleDynamicTilling => Blank();
        internal static Bitmap bottomDynamicTilling => Blank();
        internal static Bitmap preview => Blank();
    }
}
