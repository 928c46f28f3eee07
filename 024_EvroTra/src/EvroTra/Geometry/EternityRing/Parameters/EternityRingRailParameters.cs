namespace EvroTra.Geometry.EternityRing.Parameters
{
    /// <summary>
    /// A rail of an eternity ring (above or below the gems): its profile and size (the profile parameters), whether it
    /// is built, its turn and its horizontal and vertical offsets.
    /// </summary>
    public class EternityRingRailParameters : ProfileParameters
    {
        public EternityRingRailParameters()
        {
            Enabled = true;
        }

        public bool Enabled { get; set; }
        public double Rotation { get; set; }
        public double OffsetHorizontal { get; set; }
        public double OffsetVertical { get; set; }
        public double HeightOfRail { get => Height; set => Height = value; }
        public double DistanceBetweenRails { get; set; }
        public int NumberRails { get; set; } = 1;
        /// <summary>Space between the gems' girdle and the top rail.</summary>
        public double HeightUnderGirdle { get; set; }
        /// <summary>Offset of the rail's outer edge from the gem's girdle outline.</summary>
        public double Offset { get; set; }

        public new EternityRingRailParameters Duplicate()
        {
            var copy = (EternityRingRailParameters)MemberwiseClone();
            copy.ProfileTemplateCurve = ProfileTemplateCurve?.Duplicate();
            return copy;
        }
    }
}
