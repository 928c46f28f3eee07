using Rhino.Geometry;

namespace EvroTra.Geometry.Cluster
{
    /// <summary>One gem of a cluster's ring: the plane at its girdle's centre (Z through its table).</summary>
    public class ClusterGem
    {
        public ClusterGem(Plane centralPlane)
        {
            CentralPlane = centralPlane;
        }

        public Plane CentralPlane { get; private set; }
    }
}
