namespace RhinoGoldSkin
{
    /// <summary>The skin's colour schemes, saved by name in the skin's settings under "skinScheme".</summary>
    public enum SkinSchemes
    {
        Light,
        Dark,
        White,
        Black,
        Metallic_Black,
        DarkSeven,
        BasicLight
    }
}
