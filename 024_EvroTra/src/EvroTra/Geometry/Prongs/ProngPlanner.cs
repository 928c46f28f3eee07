using System;
using System.Collections.Generic;
using System.Linq;
using Rhino.Geometry;

namespace EvroTra.Geometry.Prongs
{
    /// <summary>
    /// Places the prongs of a row of round gems (MultiPlanes, one per gem, Z along the gem's axis). Halo prongs
    /// stand between each two neighbouring gems, one on the inner and one on the outer side of the row, each far
    /// enough out to reach into both gems by its GemInside, a percent of the gem's radius (as GemProngs takes it).
    /// </summary>
    public class ProngPlanner
    {
        public List<MultiPlane> MultiPlanes { get; set; } = new List<MultiPlane>();
        public double GemSize { get; set; }
        public double GemInsideInner { get; set; }
        public double GemInsideOutter { get; set; }
        public double ProngRadiusInner { get; set; }
        public double ProngRadiusOuter { get; set; }
        /// <summary>Whether the row closes on itself (a halo with no opening).</summary>
        public bool Closed { get; set; } = true;
        public List<Plane> InternalProngPlanes { get; private set; }
        public List<Plane> ExternalProngPlanes { get; private set; }

        /// <summary>Computes InternalProngPlanes and ExternalProngPlanes (null when there are fewer than two gems).</summary>
        public void CalculateProngsPlanesHalo(ProngConfiguration configuration)
        {
            InternalProngPlanes = ExternalProngPlanes = null;
            var planes = (MultiPlanes ?? new List<MultiPlane>()).Select(m => m.CentralPlane).Where(p => p.IsValid).ToList();
            if (planes.Count < 2) return;
            Point3d centre = new Point3d(planes.Average(p => p.OriginX), planes.Average(p => p.OriginY), planes.Average(p => p.OriginZ));
            InternalProngPlanes = new List<Plane>();
            ExternalProngPlanes = new List<Plane>();
            // A closed row (three or more gems) also has a prong pair between its last and first gem.
            int pairs = Closed && planes.Count > 2 ? planes.Count : planes.Count - 1;
            for (int i = 0; i < pairs; i++)
            {
                Plane a = planes[i], b = planes[(i + 1) % planes.Count];
                Vector3d along = b.Origin - a.Origin;
                double half = along.Length / 2.0;
                if (half <= 0) continue;
                along.Unitize();
                Point3d mid = a.Origin + along * half;
                Vector3d side = Vector3d.CrossProduct(a.ZAxis, along);
                side.Unitize();
                // The side that points to the centre of the row is the inner one.
                if ((centre - mid) * side < 0) side = -side;
                InternalProngPlanes.Add(new Plane(mid + side * Reach(half, ProngRadiusInner, GemInsideInner), along, Vector3d.CrossProduct(a.ZAxis, along)));
                ExternalProngPlanes.Add(new Plane(mid - side * Reach(half, ProngRadiusOuter, GemInsideOutter), along, Vector3d.CrossProduct(a.ZAxis, along)));
            }
        }

        /// <summary>How far from the line between two gem centres a prong of this radius stands to reach into both gems by inside percent.</summary>
        double Reach(double half, double radius, double inside)
        {
            double r = GemSize / 2.0 * (1 - inside / 100.0) + radius;
            return Math.Sqrt(Math.Max(0.0, r * r - half * half));
        }
    }
}
