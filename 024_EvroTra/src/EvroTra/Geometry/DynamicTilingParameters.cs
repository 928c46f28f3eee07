namespace EvroTra.Geometry
{
    public class DynamicTilingParameters
    {
        public int CopiesU { get; set; } = 10;
        public int CopiesV { get; set; } = 10;
        /// <summary>The gap left between tiles, as a fraction of a cell along U and V.</summary>
        public double PaddingU { get; set; }
        public double PaddingV { get; set; }
        /// <summary>The tiles' height over the surface; 0 keeps the object's own height.</summary>
        public double Height { get; set; } = 1;
        public TilingAlign Align { get; set; }
    }
}
