namespace EvroTra.KeyFrame
{
    /// <summary>How the key-frame timeline plays: from the start to the end, there and back, or backwards to the start.</summary>
    public enum AnimationMode
    {
        PlayFromBegin,
        PlayAndBack,
        BackwardAndReset
    }
}
