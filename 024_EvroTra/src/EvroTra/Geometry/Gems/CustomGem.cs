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

        /// <summary>The gem's solid as a mesh, for drawing.</summary>
        public Mesh DisplayMesh { get; private set; }

        /// <summary>The gem's parts, each on its own: the flat table, the crown (table to girdle top), the girdle band and the pavillion down to the culet.</summary>
        public Brep Table { get; private set; }
        public Brep Crown { get; private set; }
        public Brep Girdle { get; private set; }
        public Brep Pavillion { get; private set; }

        /// <summary>The pavillion's facet lines, from points along the girdle to the culet.</summary>
        public List<Line> DivisionLines { get; private set; } = new List<Line>();

        /// <summary>The culet: from under the girdle's centre at the pavillion depth to the culet point (CuletOffsetX along X).</summary>
        public Curve CuletLine { get; private set; }

        public bool Compute()
        {
            Geometry = null;
            DisplayMesh = null;
            Table = Crown = Girdle = Pavillion = null;
            DivisionLines = new List<Line>();
            CuletLine = null;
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
            var toPlane = Transform.PlaneToPlane(Plane.WorldXY, p.PlaneOriginal);
            brep.Transform(toPlane);
            Geometry = brep;
            Table = Part(Brep.CreatePlanarBreps(table, 0.001), toPlane);
            Crown = Part(Brep.CreateFromLoft(new[] { table, top }, Point3d.Unset, Point3d.Unset, LoftType.Straight, false), toPlane);
            Girdle = Part(Brep.CreateFromLoft(new[] { top, girdle }, Point3d.Unset, Point3d.Unset, LoftType.Straight, false), toPlane);
            Pavillion = Part(Brep.CreateFromLoft(new[] { girdle }, Point3d.Unset, culet, LoftType.Straight, false), toPlane);
            Point3d culetEnd = culet, culetStart = centre + new Vector3d(0, 0, -s.ZPavillion);
            culetEnd.Transform(toPlane);
            culetStart.Transform(toPlane);
            var divisions = girdle.DivideByCount(8, true);
            if (divisions != null)
                foreach (double t in divisions)
                {
                    Point3d q = girdle.PointAt(t);
                    q.Transform(toPlane);
                    DivisionLines.Add(new Line(q, culetEnd));
                }
            CuletLine = new LineCurve(culetStart, culetEnd);
            var meshes = Mesh.CreateFromBrep(brep);
            if (meshes != null && meshes.Length > 0)
            {
                DisplayMesh = new Mesh();
                foreach (var m in meshes) DisplayMesh.Append(m);
            }
            return true;
        }

        static Brep Part(Brep[] breps, Transform toPlane)
        {
            if (breps == null || breps.Length == 0) return null;
            breps[0].Transform(toPlane);
            return breps[0];
        }
    }
}
