using System.Collections.Generic;
using Rhino;
using Rhino.Geometry;

namespace EvroTra.Geometry.Pave
{
    /// <summary>
    /// The rails of a pave: along each open edge of the paved mesh, moved in by one gem radius, a bar of
    /// Width x Height (round, of the larger of the two, when no shape is given) that cuts the seats.
    /// </summary>
    public class PaveRail
    {
        readonly RGCurve shape;
        readonly double width;
        readonly double height;
        readonly Mesh mesh;
        readonly double gemRadius;

        public PaveRail(RGCurve shape, double width, double height, Mesh mesh, double gemRadius)
        {
            this.shape = shape;
            this.width = width;
            this.height = height;
            this.mesh = mesh;
            this.gemRadius = gemRadius;
        }

        public List<Brep> GetRailCutters()
        {
            var result = new List<Brep>();
            var edges = mesh?.GetNakedEdges();
            if (edges == null) return result;
            double tolerance = RhinoDoc.ActiveDoc?.ModelAbsoluteTolerance ?? 0.001;
            foreach (var edge in edges)
            {
                var centre = new BoundingBox(edge).Center;
                var moved = new Polyline();
                foreach (var p in edge)
                {
                    var toCentre = centre - p;
                    toCentre.Unitize();
                    moved.Add(p + toCentre * gemRadius);
                }
                var rail = moved.ToNurbsCurve();
                var pipes = Brep.CreatePipe(rail, System.Math.Max(width, height) / 2, false, PipeCapMode.Flat, true, tolerance, RhinoMath.ToRadians(1));
                if (pipes != null) result.AddRange(pipes);
            }
            return result;
        }
    }
}
