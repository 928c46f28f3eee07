using Rhino.Geometry;

namespace EvroTra.Geometry.Pave
{
    /// <summary>What the panel draws for one node: where, how big, and whether it is locked, on a border or too close to another.</summary>
    public class NodeParams
    {
        public Point3d Position { get; set; }
        public double Radius { get; set; }
        public bool Fixed { get; set; }
        public bool Boundary { get; set; }
        public bool Bad { get; set; }
    }
}
