using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using Rhino;
using Rhino.Geometry;
using System.Drawing.Imaging;
using System.IO;

namespace EvroTra.Tools
{
    /// <summary>Image helpers.</summary>
    public static class Graphical
    {
        /// <summary>The printed size of the bitmap in millimetres, from its pixel count and resolution (96 dpi when it has none).</summary>
        public static SizeF GetImagePhysicalSize(Bitmap bitmap)
        {
            float dpiX = bitmap.HorizontalResolution > 0 ? bitmap.HorizontalResolution : 96f;
            float dpiY = bitmap.VerticalResolution > 0 ? bitmap.VerticalResolution : 96f;
            return new SizeF(bitmap.Width / dpiX * 25.4f, bitmap.Height / dpiY * 25.4f);
        }

        /// <summary>A copy of the bitmap inside a frame margin pixels wide in the colour; null stays null.</summary>
        public static Bitmap AddMarginToBitmap(this Bitmap bitmap, int margin, Color color)
        {
            if (bitmap == null)
                return null;
            var result = new Bitmap(bitmap.Width + 2 * margin, bitmap.Height + 2 * margin);
            using (var g = Graphics.FromImage(result))
            {
                g.Clear(color);
                g.DrawImage(bitmap, margin, margin, bitmap.Width, bitmap.Height);
            }
            return result;
        }

        /// <summary>A preview of objects of the active document (200 by 200), on a transparent background when asked.</summary>
        /// <summary>The preview of the referenced objects (as GetPreview of their ids).</summary>
        public static bool GetPreview(List<Rhino.DocObjects.ObjRef> objects, out Bitmap preview)
        {
            return GetPreview(objects.Select(o => o.ObjectId).ToList(), out preview);
        }

        /// <summary>The largest centred square of an image, so catalogue previews keep one shape; null for no image.</summary>
        public static Image CropImage(Bitmap image)
        {
            if (image == null)
                return null;
            int side = Math.Min(image.Width, image.Height);
            var area = new Rectangle((image.Width - side) / 2, (image.Height - side) / 2, side, side);
            return image.Clone(area, image.PixelFormat);
        }

        /// <summary>A preview of the objects (of every object of the document when ids is null) at the given size.</summary>
        public static bool GetPreview(List<Guid> ids, int width, int height, out Bitmap preview, bool transparent)
        {
            var doc = RhinoDoc.ActiveDoc;
            var ok = GetPreview(doc, ids ?? doc.Objects.Select(o => o.Id).ToList(), width, height, out preview);
            if (transparent) preview.MakeTransparent(Color.White);
            return ok;
        }

        public static bool GetPreview(List<Guid> ids, out Bitmap preview, bool transparent = false)
        {
            var ok = GetPreview(RhinoDoc.ActiveDoc, ids, 200, 200, out preview);
            if (transparent) preview.MakeTransparent(Color.White);
            return ok;
        }

        /// <summary>
        /// A top view of the objects' wires (curves, mesh edges; other objects their bounding boxes), fitted to an image
        /// of the given size; false when none of the ids is in the document.
        /// </summary>
        public static bool GetPreview(RhinoDoc doc, List<Guid> ids, int width, int height, out Bitmap preview)
        {
            preview = new Bitmap(Math.Max(width, 1), Math.Max(height, 1));
            var objects = ids.Select(doc.Objects.Find).Where(o => o != null && o.Geometry != null).ToList();
            if (objects.Count == 0) return false;
            var box = BoundingBox.Empty;
            foreach (var o in objects) box.Union(o.Geometry.GetBoundingBox(true));
            var extent = Math.Max(box.Max.X - box.Min.X, box.Max.Y - box.Min.Y);
            var scale = (Math.Min(preview.Width, preview.Height) - 4) / (extent > 0 ? extent : 1);
            var w = preview.Width; var h = preview.Height;
            Func<Point3d, PointF> map = p => new PointF((float)(w / 2.0 + (p.X - box.Center.X) * scale), (float)(h / 2.0 - (p.Y - box.Center.Y) * scale));
            using (var g = Graphics.FromImage(preview))
            using (var pen = new Pen(Color.Black, 1f))
            {
                g.Clear(Color.White);
                g.SmoothingMode = SmoothingMode.AntiAlias;
                foreach (var o in objects)
                {
                    var curve = o.Geometry as Curve;
                    var mesh = o.Geometry as Mesh;
                    if (curve != null)
                        g.DrawLines(pen, curve.DivideByCount(64, true).Select(t => map(curve.PointAt(t))).ToArray());
                    else if (mesh != null)
                        foreach (var f in mesh.Faces)
                        {
                            var idx = f.IsQuad ? new[] { f.A, f.B, f.C, f.D, f.A } : new[] { f.A, f.B, f.C, f.A };
                            g.DrawLines(pen, idx.Select(i => map(mesh.Vertices[i])).ToArray());
                        }
                    else
                    {
                        var b = o.Geometry.GetBoundingBox(true);
                        g.DrawPolygon(pen, new[] { map(b.Min), map(new Point3d(b.Max.X, b.Min.Y, 0)), map(b.Max), map(new Point3d(b.Min.X, b.Max.Y, 0)) });
                    }
                }
            }
            return true;
        }

        /// <summary>The image as PNG bytes; an empty array for no image.</summary>
        /// <summary>
        /// A preview (200 by 200) of what the display conduits draw inside the box: the stand-in viewport renders
        /// nothing, so the image shows the box's top-view outline, on a transparent background when asked.
        /// </summary>
        /// <summary>A preview of what is drawn in the box.</summary>
        public static Bitmap GetPreview(BoundingBox box) => GetConduitObjectsPreview(box, false);

        public static Bitmap GetConduitObjectsPreview(BoundingBox box, bool transparent = false)
        {
            var preview = new Bitmap(200, 200);
            using (var g = Graphics.FromImage(preview))
            {
                g.Clear(Color.White);
                if (box.IsValid)
                {
                    double w = box.Max.X - box.Min.X, h = box.Max.Y - box.Min.Y;
                    double scale = 180 / Math.Max(Math.Max(w, h), RhinoMath.ZeroTolerance);
                    float rw = (float)(w * scale), rh = (float)(h * scale);
                    g.DrawRectangle(Pens.Black, (200 - rw) / 2, (200 - rh) / 2, rw, rh);
                }
            }
            if (transparent) preview.MakeTransparent(Color.White);
            return preview;
        }

        /// <summary>A copy of the picture with every colour inverted (alpha kept).</summary>
        public static Bitmap InvertColors(Bitmap source)
        {
            var result = new Bitmap(source.Width, source.Height);
            for (int x = 0; x < source.Width; x++)
                for (int y = 0; y < source.Height; y++)
                {
                    var c = source.GetPixel(x, y);
                    result.SetPixel(x, y, Color.FromArgb(c.A, 255 - c.R, 255 - c.G, 255 - c.B));
                }
            return result;
        }

        public static byte[] ToByteArray(Image image)
        {
            if (image == null) return new byte[0];
            using (var stream = new MemoryStream())
            {
                image.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }
    }
}
