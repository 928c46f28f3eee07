using System;
using System.Collections.Generic;
using System.Linq;
using EvroTra.Objects;
using Rhino.Geometry;

namespace EvroTra.Geometry.Prongs
{
    /// <summary>
    /// The prongs placed along a row of gems: a group of two prongs between every two neighbouring gems, one on each side of
    /// the row, at the gems' girdle. The groups' positions can be moved (SetPosition); Compute builds the prongs.
    /// </summary>
    public class ProngsInLineNodeGem
    {
        public ProngsInLineNodeBetweenParameters Parameters { get; set; }
        public List<List<Plane>> ProngPlanes { get; private set; } = new List<List<Plane>>();
        public List<Prong> Prongs { get; private set; } = new List<Prong>();

        /// <summary>The first prong built (the one the panel shows while editing), or null.</summary>
        public Prong Prong => Prongs.FirstOrDefault();

        public void SetParameters(ProngsInLineNodeBetweenParameters parameters)
        {
            Parameters = parameters;
        }

        /// <summary>Two prong planes between every two neighbouring gems, half a prong radius outside the gems' sides.</summary>
        public void CreateGemPlanes(IEnumerable<IGem> gems)
        {
            ProngPlanes = new List<List<Plane>>();
            if (gems == null) return;
            List<IGem> row = gems.ToList();
            if (Parameters != null) Parameters.Gems = row.Select(g => new Tuple<Plane, double>(g.GetPlane(), g.GetX() / 2)).ToList();
            double radius = Parameters?.Radius ?? 0.3;
            for (int i = 1; i < row.Count; i++)
            {
                Plane a = row[i - 1].GetPlane(), b = row[i].GetPlane();
                Point3d mid = (a.Origin + b.Origin) / 2;
                double half = Math.Max(row[i - 1].GetX(), row[i].GetX()) / 2 + radius / 2;
                ProngPlanes.Add(new List<Plane>
                {
                    new Plane(mid + a.YAxis * half, a.XAxis, a.YAxis),
                    new Plane(mid - a.YAxis * half, a.XAxis, a.YAxis)
                });
            }
        }

        /// <summary>Moves a prong group (both prongs) to a point of the row's plane.</summary>
        public void SetPosition(int group, Point2d point, bool moveAll)
        {
            if (group < 0 || group >= ProngPlanes.Count) return;
            for (int g = 0; g < ProngPlanes.Count; g++)
            {
                if (g != group && !moveAll) continue;
                List<Plane> planes = ProngPlanes[g];
                if (planes.Count == 0) continue;
                Plane first = planes[0];
                Vector3d move = first.PointAt(point.X, point.Y) - first.Origin;
                for (int k = 0; k < planes.Count; k++)
                {
                    Plane p = planes[k];
                    p.Translate(move);
                    planes[k] = p;
                }
            }
        }

        public bool Compute()
        {
            Prongs = new List<Prong>();
            if (Parameters == null) return false;
            foreach (var group in ProngPlanes)
                foreach (Plane plane in group)
                {
                    var prong = new Prong(new ProngParameters(plane, Parameters.Height, Parameters.Depth, Parameters.Radius, Parameters.CapHeight, Parameters.Shape));
                    if (prong.ComputeProng() != null) Prongs.Add(prong);
                }
            return Prongs.Count > 0;
        }
    }
}
