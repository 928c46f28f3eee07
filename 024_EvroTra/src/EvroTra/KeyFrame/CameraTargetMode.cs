namespace EvroTra.KeyFrame
{
    /// <summary>What the key-frame camera looks at: a point, the middle of some objects or a point moving on a curve.</summary>
    public enum CameraTargetMode
    {
        Point,
        Objects,
        Curve
    }
}
