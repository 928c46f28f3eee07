using System;
using System.Collections.Generic;
using Rhino.Geometry;

namespace EvroTra.Geometry.Gems
{
    /// <summary>
    /// Builds a gem on an outline curve: the outline (laid on world XY by its parameters) is the girdle,
    /// a copy scaled to the table's X and Y sizes closes the crown at ZCrown, and the pavillion ends in a culet
    /// ZPavillion under the girdle: a point, or a line CuletLength long along X turned by CuletAngle about Y; its sides
    /// bulge as the side curve does off its chord; the result is placed back on the outline's own plane.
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

        /// <summary>The pavillion's facet lines, from points along the girdle to the culet: 8 segments, each in
        /// FacetPavillionDivisions facets, the first turned by SplitAngle about the gem's axis.</summary>
        public List<Line> DivisionLines { get; private set; } = new List<Line>();

        /// <summary>The culet: CuletLength long along X about the culet point (CuletOffsetX along X, ZPavillion under the
        /// girdle's centre), turned by CuletAngle about Y.</summary>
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
            double tableFactorY = (s.YGirdle > 0 && s.YTable > 0) ? s.YTable / s.YGirdle : tableFactor;
            double zGirdle = Math.Max(0, s.ZGirdle);

            var sections = new List<Curve>();
            var table = girdle.DuplicateCurve();
            table.Transform(Transform.Scale(new Plane(centre, Vector3d.XAxis, Vector3d.YAxis), tableFactor, tableFactorY, 1));
            table.Transform(Transform.Translation(new Vector3d(0, 0, zGirdle + s.ZCrown)));
            var top = girdle.DuplicateCurve();
            top.Transform(Transform.Translation(new Vector3d(0, 0, zGirdle)));
            sections.Add(table);
            sections.Add(top);
            Point3d culet = centre + new Vector3d(p.CuletOffsetX, 0, -s.ZPavillion);
            var culetAxis = new Vector3d(p.CuletLength / 2, 0, 0);
            culetAxis.Transform(Transform.Rotation(p.CuletAngle, Vector3d.YAxis, Point3d.Origin));
            var culetLine = new Line(culet - culetAxis, culet + culetAxis);
            // The pavillion's sections: the girdle scaled toward the culet as the side curve runs off its chord,
            // then the culet line as a flat loop (none for a point culet, the loft's end).
            var pavillion = new List<Curve> { girdle.DuplicateCurve() };
            Curve side = p.SideCurve?.GetCentredHorizontalCurve(false);
            var chord = side == null ? Line.Unset : new Line(side.PointAtStart, side.PointAtEnd);
            if (side != null && chord.Length > 0)
                foreach (double t in side.DivideByCount(8, false))
                {
                    Point3d q = side.PointAt(t);
                    Point3d onChord = chord.ClosestPoint(q, true);
                    double f = onChord.DistanceTo(chord.From) / chord.Length;
                    var section = girdle.DuplicateCurve();
                    section.Transform(Transform.Scale(centre, 1 - f + q.DistanceTo(onChord) / chord.Length));
                    section.Transform(Transform.Translation(new Vector3d(f * p.CuletOffsetX, 0, -f * s.ZPavillion)));
                    pavillion.Add(section);
                }
            if (p.CuletLength > 0)
                pavillion.Add(new PolylineCurve(new[] { culetLine.From, culetLine.To, culetLine.From }));
            Point3d culetEnd = p.CuletLength > 0 ? Point3d.Unset : culet;
            sections.AddRange(pavillion);
            var lofts = Brep.CreateFromLoft(sections, Point3d.Unset, culetEnd, LoftType.Straight, false);
            if (lofts == null || lofts.Length == 0) return false;
            Brep brep = lofts[0];
            var toPlane = Transform.PlaneToPlane(Plane.WorldXY, p.PlaneOriginal);
            brep.Transform(toPlane);
            Geometry = brep;
            Table = Part(Brep.CreatePlanarBreps(table, 0.001), toPlane);
            Crown = Part(Brep.CreateFromLoft(new[] { table, top }, Point3d.Unset, Point3d.Unset, LoftType.Straight, false), toPlane);
            Girdle = Part(Brep.CreateFromLoft(new[] { top, girdle }, Point3d.Unset, Point3d.Unset, LoftType.Straight, false), toPlane);
            Pavillion = Part(Brep.CreateFromLoft(pavillion, Point3d.Unset, culetEnd, LoftType.Straight, false), toPlane);
            var divisions = girdle.DivideByCount(8 * Math.Max(1, p.FacetPavillionDivisions), true);
            var split = Transform.Rotation(p.SplitAngle, Vector3d.ZAxis, centre);
            if (divisions != null)
                foreach (double t in divisions)
                {
                    Point3d q = girdle.PointAt(t);
                    q.Transform(split);
                    if (girdle.ClosestPoint(q, out double tq)) q = girdle.PointAt(tq);
                    Point3d end = culetLine.ClosestPoint(q, true);
                    q.Transform(toPlane);
                    end.Transform(toPlane);
                    DivisionLines.Add(new Line(q, end));
                }
            culetLine.Transform(toPlane);
            CuletLine = new LineCurve(culetLine);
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
