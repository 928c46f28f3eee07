using Rhino.Geometry;

namespace EvroTra.Geometry.Prongs
{
    /// <summary>The channel cut of a shank; FlatFloorSurface is the flat floor of the channel, on which the prongs stand.</summary>
    public class ShankCutter
    {
        public Brep FlatFloorSurface { get; set; }
    }
}
