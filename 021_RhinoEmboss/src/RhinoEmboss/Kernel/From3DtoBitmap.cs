using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using Rhino.Geometry;
using Rhino.Geometry.Intersect;
using RhinoEmboss.Kernel.Tools;
// ReSharper disable ConvertIfToOrExpression

namespace RhinoEmboss.Kernel
{
    /// <summary>
    /// Computational utility methods and functions (including interfaced access to Rhino.dll).
    /// </summary>
    public static class From3DtoBitmap
    {
        /// <summary>
        /// Generates the specified bitmap image from a 3D mesh.
        /// </summary>
        /// <param name="fileName">Bitmap file name and path for image to output.</param>
        /// <param name="size">Expected dimensions of bitmap (may not be necessarily equal to extents of mesh).</param>
        /// <param name="mesh">3D mesh object (at this point supporting only terrains).</param>
        /// <param name="box">Specified bounding box.</param>
        /// <param name="upside">Upside or upside down approach, false= upside down, true=upside</param>
        /// <param name="bw">Background worker for progress reporting and cancellation requests</param>
        /// <returns>True if successful, false otherwise.</returns>
        public static bool CreateBitmap(string fileName, Size size, Mesh mesh, BoundingBox box, bool upside,
            BackgroundWorker bw = null)
        {
            // A missing output path means nothing can be written, so fail before any ray casting.
            if (string.IsNullOrEmpty(fileName) || string.IsNullOrEmpty(fileName))
            {
                return false;
            }

            if (mesh == null)
            {
                return false;
            }

            // Both sides must be at least 10 pixels, so a 10x9 request returns false.
            if (size.Width < 10 || size.Height < 10)
            {
                return false;
            }

            // Indexed [column, row]: i runs along X, j along Y from the top edge down.
            var myR = new float[size.Width, size.Height];

            // acquire bounding box of specified object
            var zmin = box.Min.Z - 1.0;
            // Rays start and end 1 unit outside the box so hits on its top and bottom faces still
            // register.
            var zmax = box.Max.Z + 1.0;
            // Pixel pitch in model units, e.g. a 100-unit span over 200 pixels gives 0.5 per step.
            var sizex = (box.Max.X - box.Min.X) / size.Width;
            var sizey = (box.Max.Y - box.Min.Y) / size.Height;
            var x = box.Min.X;
            // Rows begin at the maximum Y, so row 0 is the top of the image.
            var y = box.Max.Y;

            for (var j = 0; j < size.Height; j++)
            {
                if (bw != null)
                {
                    // Ray casting covers 0-50 percent; the bitmap stage reports 50-100.
                    var progress = Convert.ToInt32(Convert.ToDouble(j) / Convert.ToDouble(size.Height) * 50.0);

                    // report progress back to user
                    bw.ReportProgress(progress);

                    // detect cancel request of user (as fast as possible but wait for this operation to cancel yet staying responsive)
                    if (bw.CancellationPending)
                    {
                        return false; // cancel current workload
                    }
                }

                for (var i = 0; i < size.Width; i++)
                {
                    // setup ray
                    var pointa = new Point3d(x, y, zmax);
                    var pointb = new Point3d(x, y, zmin);

                    var tips = new Line(pointa, pointb);

                    // shoot ray along z-axis through mesh
                    int[] indices;
                    var points = Intersection.MeshLine(mesh, tips, out indices);

                    // Pixels whose ray misses the mesh stay NaN.
                    if (points == null || !points.Any())
                    {
                        myR[i, j] = float.NaN;
                    }
                    else if (upside)
                    {
                        // Upside keeps the highest hit, the surface seen from above.
                        var zlo = double.MinValue;
                        foreach (var p in points)
                        {
                            if (p.Z > zlo)
                            {
                                zlo = p.Z;
                            }
                        }
                        myR[i, j] = (float) zlo;
                    }
                    else
                    {
                        // Upside down keeps the lowest hit, the surface seen from below.
                        var zhi = double.MaxValue;
                        foreach (var p in points)
                        {
                            if (p.Z < zhi)
                            {
                                zhi = p.Z;
                            }
                        }
                        myR[i, j] = (float) zhi;
                    }

                    x += sizex;
                }
                // Reset X for the next row and step one pixel down in Y.
                x = box.Min.X;
                y -= sizey;
            }

            // scale output and allow 50-percent progress report
            return Graphical.GenerateBitmapGrayScale(fileName, myR, bw, 50, 100);
        }
    }
}
