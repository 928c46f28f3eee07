using Rhino.Geometry;

namespace EvroTra.Mold
{
    /// <summary>
    /// The wall-thickness analysis of a mold (the same analysis as EvroTra.Analyze.DynamicThickness).
    /// </summary>
    public class DynamicThickness : EvroTra.Analyze.DynamicThickness
    {
        public DynamicThickness(Mesh mesh) : base(mesh) { }
    }
}
