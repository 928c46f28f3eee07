namespace EvroTra.Animation
{
    /// <summary>What the animation camera looks at while it travels along its path.</summary>
    public enum TargetMode
    {
        None,
        FIXED,
        FOLLOW_PATH,
        Point,
        TargetPoint,
        Curve,
        TargetWithCurve,
        Center,
        Object,
        Selected,
        All,
        Interaction
    }
}
