namespace EvroTra.Objects.Support
{
    /// <summary>The kinds of 3D-printing supports (and of support edits) the support tools create.</summary>
    public enum SupportType
    {
        Standard,
        Single,
        Post,
        Column,
        Cylinder,
        Conical,
        Collet,
        ConicCollet,
        Branch,
        DirectBend,
        Point2Point,
        SupportTypeV2
    }
}
