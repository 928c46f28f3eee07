namespace EvroTra.Geometry.BooleanObjects
{
    /// <summary>The boolean operations between two sets of solids.</summary>
    public enum OperationType
    {
        UNION,
        DIFFERENCE,
        INTERSECTION,
        SPLIT
    }
}
