using Rhino.Geometry;

namespace EvroTra.Geometry.Pave
{
    /// <summary>A gem position of a pave: the point on the mesh, the gem's radius, and whether the user locked it.</summary>
    public class PaveNode
    {
        public PaveNode(double stoneRadius, Point3d position)
        {
            StoneRadius = stoneRadius;
            Position = position;
        }

        public double StoneRadius { get; set; }
        public Point3d Position { get; set; }
        public bool Fixed { get; set; }
        public bool Boundary { get; set; }
    }
}
