namespace EvroTra.Objects
{
    /// <summary>The size a profile is given on the rail: its width across and its height.</summary>
    public class ProfilePlaceOneRailParameters
    {
        public double Height { get; set; } = 1.0;
        public double Witdh { get; set; } = 1.0;
    }
}
