using System;
using System.Collections.Generic;
using Rhino.Geometry;

namespace EvroTra.Geometry.Gems
{
    /// <summary>
    /// Builds a gem on an outline curve: the outline (laid on world XY by its parameters) is the girdle,
    /// a copy scaled to the table width closes the crown at ZCrown, and the pavillion ends in a culet
    /// ZPavillion under the girdle; the result is placed back on the outline's own plane.
    /// </summary>
    public class CustomGem
    {
        public CustomGemParameters2 Parameters { get; set; }

        public Brep Geometry { get; private set; }

        public bool Compute()
        {
            Geometry = null;
            var p = Parameters;
            if (p?.Curve == null || p.GemSizes == null) return false;
            GemSize s = p.GemSizes;
            Curve girdle = p.Curve;
            BoundingBox box = girdle.GetBoundingBox(true);
            Point3d centre = box.Center;
            double width = box.Max.X - box.Min.X;
            double tableFactor = (width > 0 && s.XTable > 0) ? s.XTable / s.XGirdle : 0.5;
            double zGirdle = Math.Max(0, s.ZGirdle);

            var sections = new List<Curve>();
            var table = girdle.DuplicateCurve();
            table.Transform(Transform.Scale(centre, tableFactor));
            table.Transform(Transform.Translation(new Vector3d(0, 0, zGirdle + s.ZCrown)));
            var top = girdle.DuplicateCurve();
            top.Transform(Transform.Translation(new Vector3d(0, 0, zGirdle)));
            sections.Add(table);
            sections.Add(top);
            sections.Add(girdle.DuplicateCurve());
            Point3d culet = centre + new Vector3d(p.CuletOffsetX, 0, -s.ZPavillion);
            var lofts = Brep.CreateFromLoft(sections, Point3d.Unset, culet, LoftType.Straight, false);
            if (lofts == null || lofts.Length == 0) return false;
            Brep brep = lofts[0];
            brep.Transform(Transform.PlaneToPlane(Plane.WorldXY, p.PlaneOriginal));
            Geometry = brep;
            return true;
        }
    }
}
