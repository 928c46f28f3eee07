using System.Collections.Generic;
using Rhino.Geometry;
using EvroTra.Objects;

namespace EvroTra.Geometry.PaveTools
{
    /// <summary>Turns gems already laid on a mesh into pave nodes.</summary>
    public static class NodeInfoFromGems
    {
        /// <summary>
        /// For each gem, its centre pulled onto the mesh (nodes) and its girdle diameter (diameters); returns the
        /// gems' radii.
        /// </summary>
        public static List<double> NodesInfoFromGems(List<GemObject> gems, out List<Point3d> nodes, out List<double> diameters, Mesh mesh)
        {
            var radii = new List<double>();
            nodes = new List<Point3d>();
            diameters = new List<double>();
            foreach (var gem in gems)
            {
                if (gem?.Gem == null) continue;
                Point3d centre = gem.Gem.Plane.Origin;
                nodes.Add(mesh != null ? mesh.ClosestPoint(centre) : centre);
                double diameter = gem.Gem.GemSizes.XGirdle;
                diameters.Add(diameter);
                radii.Add(diameter / 2);
            }
            return radii;
        }
    }
}
