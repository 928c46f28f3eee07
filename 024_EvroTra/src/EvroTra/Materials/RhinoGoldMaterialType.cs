namespace EvroTra.Materials
{
    /// <summary>Kind of a library material: what it may be assigned to and how weights are computed.</summary>
    public enum RhinoGoldMaterialType
    {
        Metal,
        Gem,
        Other,
        Colored,
        Setting
    }
}
