namespace EvroTra.Objects.Support
{
    /// <summary>The kinds of 3D-printing supports (and of support edits) the support tools create.</summary>
    public enum SupportType
    {
        Standard,
        Single,
        Post,
        Column,
        Conical,
        Collet,
        ConicCollet,
        Branch,

        // The names the support handles give their kinds: a single support is the panel's cylinder, the
        // support of the second version its collet, the bent support its conic collet, the point-to-point its post.
        Cylinder = Single,
        SupportTypeV2 = Collet,
        DirectBend = ConicCollet,
        Point2Point = Post
    }
}
