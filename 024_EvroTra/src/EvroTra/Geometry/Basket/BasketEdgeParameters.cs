namespace EvroTra.Geometry.Basket
{
    /// <summary>The rim of a basket or patterned ring on one side (top or bottom): its profile and size.</summary>
    public class BasketEdgeParameters
    {
        public bool Enabled { get; set; }
        public double Height { get; set; }
        public double Overlap { get; set; }
        public double Rotation { get; set; }
        public double WidthOut { get; set; }
        public RGCurve Profile { get; set; }
        /// <summary>Width of the rim inside the main curve (WidthOut is outside it).</summary>
        public double WidthIn { get; set; }
        /// <summary>Distance the rim is moved off the main curve.</summary>
        public double OffsetCurve { get; set; }
        /// <summary>Distance the rim's profile is moved across the rim.</summary>
        public double OffsetProfile { get; set; }

        public BasketEdgeParameters Duplicate() => (BasketEdgeParameters)MemberwiseClone();
    }
}
