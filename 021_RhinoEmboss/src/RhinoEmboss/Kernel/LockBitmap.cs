/*
 * Gives fast per-pixel access to a System.Drawing bitmap through a managed byte copy of its
 * pixels. LockBits must be called first: it fills Width, Height, Depth and Pixels and keeps the
 * bitmap locked. GetPixel and SetPixel then work on the array only. UnlockBits copies the array
 * back row by row and releases the lock, so edits reach the bitmap only after that call. Only 8,
 * 24 and 32 bits per pixel are accepted.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using Kitware.VTK;

namespace RhinoEmboss.Kernel
{
    /// Lock Bitmap of the sys draw image
    public class LockBitmap
    {
        ///  Bitmap
        readonly Bitmap _source;
        ///  Bitmap data
        BitmapData _bitmapData;
        ///  Pixels data
        byte[] _pixels = null;
        ///  Depth
        int _depth = 0;
        ///  Width
        int _width = 0;
        ///  Height
        int _height = 0;
        ///  intmap pointer
        IntPtr _scan0 = IntPtr.Zero;


        /// Contructor
        /// a bitmap
        public LockBitmap(Bitmap source)
        {
            this._source = source;
        }

        /// getter/setter of pixels
        public byte[] Pixels { get { return _pixels; } set { _pixels = value; } }
        /// getter/setter of depth
        public int Depth { get { return _depth; } private set { _depth = value; } }
        /// getter/setter of width
        public int Width { get { return _width; } private set { _width = value; } }
        /// getter/setter of height
        public int Height { get { return _height; } private set { _height = value; } }


        /// Lock Bitmap
        public void LockBits()
        {
            try
            {
                this.Width = _source.Width;
                this.Height = _source.Height;

                int cPixels = this.Width * this.Height;
                Rectangle locker = new Rectangle(0, 0, this.Width, this.Height);

                // Depth is in bits per pixel and is divided by 8 everywhere to get bytes per
                // pixel.
                this.Depth = System.Drawing.Image.GetPixelFormatSize(_source.PixelFormat);

                if (this.Depth != 8 && this.Depth != 24 && this.Depth != 32)
                {
                    throw new ArgumentException("Only 8, 24 and 32 bpp images are supported.");
                }

                // Locked read-write in the bitmap's own format, so the bytes keep their native
                // BGR(A) layout.
                _bitmapData = _source.LockBits(locker, ImageLockMode.ReadWrite, _source.PixelFormat);

                int bytesPerPixel = Depth / 8;

                // The managed array is tightly packed with no row padding, which is why copies go
                // one row at a time.
                this.Pixels = new byte[cPixels * bytesPerPixel];

                _scan0 = _bitmapData.Scan0;
                int rowBytes = this.Width * bytesPerPixel;
                // Each row is copied separately because the stride can be larger than width times
                // bytes per pixel. Example: width 3 at 24 bpp gives 9 data bytes per row with a
                // stride of 12, and the 3 padding bytes are skipped.
                for (int row = 0; row < this.Height; row++)
                    Marshal.Copy(IntPtr.Add(_scan0, row * _bitmapData.Stride), this.Pixels, row * rowBytes, rowBytes);
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// UnLock Bitmap
        public void UnlockBits()
        {
            try
            {
                // Uses the same packed row length as LockBits, so every array row returns to its
                // original scan line.
                int rowBytes = this.Width * (Depth / 8);
                for (int row = 0; row < this.Height; row++)
                    Marshal.Copy(this.Pixels, row * rowBytes, IntPtr.Add(_scan0, row * _bitmapData.Stride), rowBytes);
                // The lock is released only after the copy back, because _scan0 stays valid only
                // while the bitmap is locked.
                _source.UnlockBits(_bitmapData);
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// Get bitmap pixel color
        /// x coordinate
        /// y coordinate
        /// a color
        public Color GetPixel(int x, int y)
        {
            Color clr = Color.Empty;
            int bytesPerPixel = Depth / 8;
            // Index into the packed array. Example: x=2, y=1, width 10 at 24 bpp gives (10+2)*3 =
            // 36.
            int idx = (y * Width + x) * bytesPerPixel;

            // An index past the start of the last whole pixel throws before any byte is read.
            if (idx > this.Pixels.Length - bytesPerPixel)
                throw new IndexOutOfRangeException();

            // GDI+ stores 32-bit pixels as blue, green, red, alpha, which is why the bytes are
            // read in that order.
            if (Depth == 32)
            {
                byte b = Pixels[idx];
                byte g = Pixels[idx + 1];
                byte r = Pixels[idx + 2];
                byte a = Pixels[idx + 3];
                clr = Color.FromArgb(a, r, g, b);
            }
            if (Depth == 24)
            {
                byte b = Pixels[idx];
                byte g = Pixels[idx + 1];
                byte r = Pixels[idx + 2];
                clr = Color.FromArgb(r, g, b);
            }
            if (Depth == 8)
            {
                byte c = Pixels[idx];
                // An 8-bit value is read as a gray level with equal red, green and blue. The
                // palette is not consulted.
                clr = Color.FromArgb(c, c, c);
            }
            return clr;
        }

        /// Set bitmap pixel color
        /// x coordinate
        /// y coordinate
        /// a color
        public void SetPixel(int x, int y, Color color)
        {
            // Uses the same packed index as GetPixel, with no bounds check.
            int bytesPerPixel = Depth / 8;
            int idx = (y * Width + x) * bytesPerPixel;
            if (Depth == 32)
            {
                Pixels[idx] = color.B;
                Pixels[idx + 1] = color.G;
                Pixels[idx + 2] = color.R;
                Pixels[idx + 3] = color.A;
            }
            if (Depth == 24)
            {
                Pixels[idx] = color.B;
                Pixels[idx + 1] = color.G;
                Pixels[idx + 2] = color.R;
            }
            // For 8-bit images, only the color's blue component is stored.
            if (Depth == 8)
                Pixels[idx] = color.B;
        }


    }
}
