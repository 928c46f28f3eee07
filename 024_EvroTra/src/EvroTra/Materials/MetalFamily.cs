namespace EvroTra.Materials
{
    /// <summary>
    /// The colour families a metal of the material library can be tagged with (RhinoGoldMaterial.Family).
    /// </summary>
    public static class MetalFamily
    {
        public const string Black = "Black";
        public const string Blue = "Blue";
        public const string Brown = "Brown";
        public const string DarkBlue = "DarkBlue";
        public const string Green = "Green";
        public const string Orange = "Orange";
        public const string Pink = "Pink";
        public const string Portland = "Portland";
        public const string Red = "Red";
        public const string Royal = "Royal";
        public const string Violet = "Violet";
        public const string White = "White";
        public const string Yellow = "Yellow";
    }
}
