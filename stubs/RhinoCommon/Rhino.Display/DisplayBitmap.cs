// Stand-in for RhinoCommon's Rhino.Display.DisplayBitmap: a bitmap the display pipeline can draw.
using System;
using System.Drawing;

namespace Rhino.Display
{
    public class DisplayBitmap : IDisposable
    {
        public DisplayBitmap(Bitmap bitmap)
        {
            Bitmap = bitmap;
        }

        public Bitmap Bitmap { get; private set; }
        public Size Size { get { return Bitmap == null ? Size.Empty : Bitmap.Size; } }

        public void Dispose()
        {
            Bitmap = null;
        }
    }
}
