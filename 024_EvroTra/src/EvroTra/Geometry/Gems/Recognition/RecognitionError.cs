namespace EvroTra.Geometry.Gems.Recognition
{
    /// <summary>Why a shape was not recognized as a gem.</summary>
    public enum RecognitionError
    {
        None,
        NoGeometry,
        NoOutline,
        SmallTable,
        TableOffMiddle
    }
}
