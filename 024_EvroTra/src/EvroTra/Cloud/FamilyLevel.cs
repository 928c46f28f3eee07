namespace EvroTra.Cloud
{
    /// <summary>Which level of a material's family tree is asked for: its own family or the family above it.</summary>
    public enum FamilyLevel
    {
        Family,
        Parent
    }
}
