using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using Rhino.Geometry;

namespace Icons
{
    /// <summary>
    /// Turns the relief of a mesh inside a box into a grey-scale texture: each pixel is the height of the mesh seen
    /// from the top (or from the front), white for the highest point of the box and black for the lowest.
    /// </summary>
    internal static class TextureRenderer
    {
        /// <summary>Writes the texture as a PNG file; false when there is nothing to draw or the file can't be written.</summary>
        public static bool CreateTexture(string file, Size size, Mesh mesh, BoundingBox box, bool viewFront, BackgroundWorker worker)
        {
            if (mesh == null || !box.IsValid || size.Width < 1 || size.Height < 1)
                return false;
            // Image axes and depth axis: top view looks down Z, front view looks along Y.
            Func<Point3d, Point3d> toImage = p =>
            {
                double u = (p.X - box.Min.X) / Math.Max(box.Max.X - box.Min.X, 1e-9);
                double v = viewFront ? (p.Z - box.Min.Z) / Math.Max(box.Max.Z - box.Min.Z, 1e-9)
                                     : (p.Y - box.Min.Y) / Math.Max(box.Max.Y - box.Min.Y, 1e-9);
                double d = viewFront ? (box.Max.Y - p.Y) / Math.Max(box.Max.Y - box.Min.Y, 1e-9)
                                     : (p.Z - box.Min.Z) / Math.Max(box.Max.Z - box.Min.Z, 1e-9);
                return new Point3d(u * (size.Width - 1), (1.0 - v) * (size.Height - 1), d);
            };
            var depth = new double[size.Width, size.Height];
            for (int x = 0; x < size.Width; x++)
                for (int y = 0; y < size.Height; y++)
                    depth[x, y] = double.NaN;
            int faceCount = mesh.Faces.Count;
            for (int f = 0; f < faceCount; f++)
            {
                var face = mesh.Faces[f];
                var a = toImage(new Point3d(mesh.Vertices[face.A]));
                var b = toImage(new Point3d(mesh.Vertices[face.B]));
                var c = toImage(new Point3d(mesh.Vertices[face.C]));
                Fill(depth, a, b, c);
                if (face.IsQuad)
                    Fill(depth, a, c, toImage(new Point3d(mesh.Vertices[face.D])));
                if (worker != null && worker.WorkerReportsProgress && f % 100 == 0)
                    worker.ReportProgress(100 * f / Math.Max(faceCount, 1));
            }
            try
            {
                using (var bitmap = new Bitmap(size.Width, size.Height))
                {
                    for (int x = 0; x < size.Width; x++)
                        for (int y = 0; y < size.Height; y++)
                        {
                            double d = double.IsNaN(depth[x, y]) ? 0.0 : Math.Max(0.0, Math.Min(1.0, depth[x, y]));
                            int g = (int)Math.Round(d * 255);
                            bitmap.SetPixel(x, y, Color.FromArgb(g, g, g));
                        }
                    bitmap.Save(file, ImageFormat.Png);
                }
                worker?.ReportProgress(100);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>Rasterises the triangle (x, y in pixels, z the height 0..1), keeping the highest value per pixel.</summary>
        static void Fill(double[,] depth, Point3d a, Point3d b, Point3d c)
        {
            int w = depth.GetLength(0), h = depth.GetLength(1);
            int x0 = Math.Max(0, (int)Math.Floor(Math.Min(a.X, Math.Min(b.X, c.X))));
            int x1 = Math.Min(w - 1, (int)Math.Ceiling(Math.Max(a.X, Math.Max(b.X, c.X))));
            int y0 = Math.Max(0, (int)Math.Floor(Math.Min(a.Y, Math.Min(b.Y, c.Y))));
            int y1 = Math.Min(h - 1, (int)Math.Ceiling(Math.Max(a.Y, Math.Max(b.Y, c.Y))));
            double area = (b.X - a.X) * (c.Y - a.Y) - (c.X - a.X) * (b.Y - a.Y);
            if (Math.Abs(area) < 1e-12)
                return;
            for (int x = x0; x <= x1; x++)
                for (int y = y0; y <= y1; y++)
                {
                    double l1 = ((b.X - x) * (c.Y - y) - (c.X - x) * (b.Y - y)) / area;
                    double l2 = ((c.X - x) * (a.Y - y) - (a.X - x) * (c.Y - y)) / area;
                    double l3 = 1.0 - l1 - l2;
                    if (l1 < -1e-9 || l2 < -1e-9 || l3 < -1e-9)
                        continue;
                    double z = l1 * a.Z + l2 * b.Z + l3 * c.Z;
                    if (double.IsNaN(depth[x, y]) || z > depth[x, y])
                        depth[x, y] = z;
                }
        }
    }
}
