using System;
using System.Collections.Generic;
using System.Linq;
using Rhino.Geometry;

namespace EvroTra.Geometry.Azure.Azurev2
{
    /// <summary>
    /// The azure (openwork) lattice under a set of gems: one cell round each gem, the cells kept
    /// WallDistance apart, each cell's bottom vertex BottomVertexDistance below its gem, and a border
    /// curve BorderCurveDistance outside the outer gems (or the user's BoundaryCurves). Compute turns
    /// the cells into solids cut from the azure surface.
    /// </summary>
    public class AzureVoronoi
    {
        private const int CellSides = 6;

        public AzureVoronoi(double wallDistance, double bottomVertexDistance, double borderCurveDistance)
        {
            ResetAzureValues(wallDistance, bottomVertexDistance, borderCurveDistance);
            Cells = new List<Polyline>();
            BottomVertices = new List<Point3d>();
            IndexesGems = new List<int>();
            CellBreps = new List<Brep>();
        }

        public double WallDistance { get; set; }
        public double BottomVertexDistance { get; private set; }
        public double BorderCurveDistance { get; private set; }
        public List<Curve> BoundaryCurves { get; set; }
        public Curve BorderCurve { get; private set; }
        public Brep AzureSurface { get; private set; }
        /// <summary>The cell round each gem, on the gem's girdle plane.</summary>
        public List<Polyline> Cells { get; private set; }
        public List<Point3d> BottomVertices { get; private set; }
        /// <summary>For each cell, the index of its gem.</summary>
        public List<int> IndexesGems { get; private set; }
        public List<Brep> CellBreps { get; private set; }

        public void ResetAzureValues(double wallDistance, double bottomVertexDistance, double borderCurveDistance)
        {
            WallDistance = wallDistance;
            BottomVertexDistance = bottomVertexDistance;
            BorderCurveDistance = borderCurveDistance;
        }

        /// <summary>
        /// Builds one cell per gem: a hexagon on the gem's plane (normal = its row direction) reaching
        /// half way to the nearest other gem, less half a wall, and never smaller than the gem.
        /// </summary>
        public void ComputeAzureSurface(List<Point3d> centers, List<Vector3d> rows, List<double> diameters)
        {
            Cells = new List<Polyline>();
            IndexesGems = new List<int>();
            if (centers == null) return;
            for (int i = 0; i < centers.Count; i++)
            {
                double nearest = double.MaxValue;
                for (int j = 0; j < centers.Count; j++)
                    if (j != i) nearest = Math.Min(nearest, centers[i].DistanceTo(centers[j]));
                double gemRadius = diameters != null && i < diameters.Count ? diameters[i] / 2.0 : 0.0;
                double radius = nearest == double.MaxValue ? gemRadius : Math.Max(gemRadius, nearest / 2.0 - WallDistance / 2.0);
                Vector3d normal = rows != null && i < rows.Count && rows[i].IsValid && !rows[i].IsZero ? rows[i] : Vector3d.ZAxis;
                var plane = new Plane(centers[i], normal);
                var cell = new Polyline();
                for (int k = 0; k <= CellSides; k++)
                {
                    double a = 2.0 * Math.PI * k / CellSides;
                    cell.Add(plane.Origin + plane.XAxis * (Math.Cos(a) * radius) + plane.YAxis * (Math.Sin(a) * radius));
                }
                Cells.Add(cell);
                IndexesGems.Add(i);
            }
            UpdateBottomVertexDistance(rows, BottomVertexDistance);
        }

        /// <summary>The border: the user's boundary curve, else the outline of the gems offset BorderCurveDistance outwards.</summary>
        public void ComputeVoronoiCanal(List<Point3d> centers, List<double> diameters, List<Vector3d> rows, double borderCurveDistance)
        {
            BorderCurveDistance = borderCurveDistance;
            if (BoundaryCurves != null && BoundaryCurves.Count > 0)
            {
                BorderCurve = BoundaryCurves[0];
                return;
            }
            if (centers == null || centers.Count < 2) { BorderCurve = null; return; }
            Point3d middle = new Point3d(centers.Average(p => p.X), centers.Average(p => p.Y), centers.Average(p => p.Z));
            Vector3d normal = Vector3d.ZAxis;
            if (rows != null && rows.Count > 0)
            {
                normal = new Vector3d(rows.Average(v => v.X), rows.Average(v => v.Y), rows.Average(v => v.Z));
                if (normal.IsZero) normal = Vector3d.ZAxis;
            }
            var plane = new Plane(middle, normal);
            // The outline goes round the gems by angle about their middle; each gem pushes it out by its
            // radius plus the border distance.
            var outline = centers.Select((c, i) =>
            {
                Vector3d v = c - middle;
                double r = (diameters != null && i < diameters.Count ? diameters[i] / 2.0 : 0.0) + borderCurveDistance;
                Vector3d dir = v.IsZero ? plane.XAxis : v / v.Length;
                return new { Angle = Math.Atan2(v * plane.YAxis, v * plane.XAxis), Point = c + dir * r };
            }).OrderBy(x => x.Angle).Select(x => x.Point).ToList();
            outline.Add(outline[0]);
            BorderCurve = new PolylineCurve(outline);
        }

        public void UpdateBottomVertexDistance(List<Vector3d> rows, double bottomVertexDistance)
        {
            BottomVertexDistance = bottomVertexDistance;
            BottomVertices = new List<Point3d>();
            for (int i = 0; i < Cells.Count; i++)
            {
                Vector3d normal = rows != null && i < rows.Count && !rows[i].IsZero ? rows[i] : Vector3d.ZAxis;
                normal.Unitize();
                BottomVertices.Add(Centre(Cells[i]) - normal * bottomVertexDistance);
            }
        }

        private static Point3d Centre(Polyline cell)
        {
            int n = cell.Count > 1 ? cell.Count - 1 : cell.Count;
            double x = 0, y = 0, z = 0;
            for (int i = 0; i < n; i++) { x += cell[i].X; y += cell[i].Y; z += cell[i].Z; }
            return n == 0 ? Point3d.Origin : new Point3d(x / n, y / n, z / n);
        }

        public void SetAzureSurface(GeometryBase surface)
        {
            AzureSurface = surface as Brep ?? Brep.TryConvertBrep(surface);
        }

        /// <summary>Builds each cell's solid: the cell closed down to its bottom vertex.</summary>
        public void Compute()
        {
            CellBreps = new List<Brep>();
            for (int i = 0; i < Cells.Count; i++)
            {
                Polyline cell = Cells[i];
                Point3d bottom = i < BottomVertices.Count ? BottomVertices[i] : Centre(cell);
                var faces = new List<Brep>();
                for (int k = 0; k < cell.Count - 1; k++)
                {
                    Brep face = Brep.CreateFromCornerPoints(cell[k], cell[k + 1], bottom, bottom, 0.001);
                    if (face != null) faces.Add(face);
                }
                Brep top = Brep.CreatePlanarBreps(new Curve[] { new PolylineCurve(cell) })?.FirstOrDefault();
                if (top != null) faces.Add(top);
                Brep joined = Brep.JoinBreps(faces, 0.001)?.FirstOrDefault();
                if (joined != null) CellBreps.Add(joined);
            }
        }
    }
}
