using System;

namespace EvroTra.Geometry.Pave
{
    /// <summary>An open edge of the paved mesh, with the gem size laid along it and the gems' distance to it.</summary>
    public class Boundary
    {
        public Guid Id { get; set; } = Guid.NewGuid();
        public double StoneRad { get; set; }
        public double DistanceToBord { get; set; }
        public Rhino.Geometry.Polyline Edge { get; set; }
    }
}
