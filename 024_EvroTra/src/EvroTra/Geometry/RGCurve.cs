using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using EvroTra.Tools;
using Rhino.Geometry;

namespace EvroTra.Geometry
{
    /// <summary>
    /// A named planar curve of a curve library (base curve, profile, side curve...), saved as one binary file
    /// in the folder of its library.
    /// </summary>
    [Serializable]
    public class RGCurve
    {
        public enum CurveType
        {
            BaseCurve,
            SideCurve,
            Profile,
            SignedTopCurve,
            ChannelProfile,
            Bail,
            BailProfile,
            SecondRingCurve,
            SecondRingShank,
            Arm_Top,
            Arm_Bottom,
            Other,
            // The kinds SelectorRGCurveDlg names (of these, only Bail and SecondRing have a library)
            Curve,
            Ring,
            Triangle,
            HalfTriangle,
            RightTriangle,
            EquilateralTriangle,
            SecondRing
        }

        public RGCurve()
        {
            Id = Guid.NewGuid();
            Name = string.Empty;
            TheType = CurveType.Other;
        }

        public RGCurve(Curve curve, CurveType type, string name)
            : this(curve, type, name, Guid.NewGuid())
        {
        }

        public RGCurve(Curve curve, CurveType type, string name, Guid id)
        {
            Curve = curve;
            TheType = type;
            Name = name;
            Id = id;
        }

        public Curve Curve { get; set; }
        public string Name { get; set; }
        public Guid Id { get; set; }
        public CurveType TheType { get; set; }

        /// <summary>
        /// A copy of the curve laid flat on the world XY plane (from its own plane when it is planar) and centred on the
        /// origin; closed when <paramref name="close"/> is set; null without a curve.
        /// </summary>
        public Curve GetCentredHorizontalCurve(bool close)
        {
            if (Curve == null) return null;
            var copy = Curve.DuplicateCurve();
            Plane plane;
            if (copy.TryGetPlane(out plane)) copy.Transform(Transform.PlaneToPlane(plane, Plane.WorldXY));
            copy.Transform(Transform.Translation(Point3d.Origin - copy.GetBoundingBox(true).Center));
            if (close && !copy.IsClosed) copy.MakeClosed(0);
            return copy;
        }

        public RGCurve Duplicate()
        {
            return new RGCurve(Curve?.DuplicateCurve(), TheType, Name, Id);
        }

        /// <summary>Writes the curve to its library folder (the user sub-folder for a user curve).</summary>
        public bool Save(bool userCurve)
        {
            var folder = GetFolder(TheType);
            if (folder == null || string.IsNullOrEmpty(Name)) return false;
            if (userCurve) folder = Path.Combine(folder, Extensions.UserCurvesPath);
            Directory.CreateDirectory(folder);
            using (var stream = new FileStream(Path.Combine(folder, Name + "." + Extensions.Curve), FileMode.Create))
                new BinaryFormatter().Serialize(stream, this);
            return true;
        }

        public Bitmap GetBitmap(Size size)
        {
            return GetBitmap(size, false);
        }

        /// <summary>Draws the curve, fitted to the image, seen from above.</summary>
        public Bitmap GetBitmap(Size size, bool transparent)
        {
            var bitmap = new Bitmap(Math.Max(size.Width, 1), Math.Max(size.Height, 1));
            using (var g = Graphics.FromImage(bitmap))
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                if (!transparent) g.Clear(Color.White);
                if (Curve == null) return bitmap;
                var t = Curve.DivideByCount(64, true);
                if (t == null || t.Length < 2) return bitmap;
                var points = t.Select(Curve.PointAt).ToArray();
                var box = new BoundingBox(points);
                var extent = Math.Max(box.Max.X - box.Min.X, box.Max.Y - box.Min.Y);
                if (extent <= 0) extent = 1;
                var scale = (Math.Min(bitmap.Width, bitmap.Height) - 4) / extent;
                var pts = points.Select(p => new PointF(
                    (float)(bitmap.Width / 2.0 + (p.X - box.Center.X) * scale),
                    (float)(bitmap.Height / 2.0 - (p.Y - box.Center.Y) * scale))).ToArray();
                using (var pen = new Pen(Color.Black, 1.5f))
                    g.DrawLines(pen, pts);
            }
            return bitmap;
        }

        static string GetFolder(CurveType type)
        {
            var s = RhinoGoldSettings.Settings;
            switch (type)
            {
                case CurveType.BaseCurve: return s.FolderBaseCurves;
                case CurveType.SideCurve: return s.FolderSideCurves;
                case CurveType.Profile: return s.FolderProfiles;
                case CurveType.SignedTopCurve: return s.FolderSignetTopCurves;
                case CurveType.ChannelProfile: return s.FolderChannelProfiles;
                case CurveType.Bail: return s.FolderBailCurves;
                case CurveType.SecondRingCurve: return s.FolderSecondRing;
                case CurveType.SecondRingShank: return s.FolderSecondRingShank;
                default: return null;
            }
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
