namespace EvroTra.Geometry
{
    /// <summary>The kinds of gem the gem generators make.</summary>
    public static class GemGeneratorSets
    {
        public enum GemTypes { Round, Oval, Pear, Marquise, Princess, Emerald, Heart, Cushion, Baguette, Trillion }
    }
}
