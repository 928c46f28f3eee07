namespace EvroTra.Geometry
{
    /// <summary>
    /// The proportions of a gem built on an outline curve: Table, Crown, Girdle and Pavillion as fractions of
    /// its size, and its Size (the outline's width; -1 when each outline keeps its own).
    /// </summary>
    public class CustomGemParameters
    {
        public double Table { get; set; }
        public double Crown { get; set; }
        public double Girdle { get; set; }
        public double Pavillion { get; set; }
        public double Size { get; set; }

        public CustomGemParameters Duplicate() => (CustomGemParameters)MemberwiseClone();
    }
}
