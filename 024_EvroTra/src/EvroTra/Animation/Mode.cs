namespace EvroTra.Animation
{
    /// <summary>The camera path of the animation studio: a predefined shape, free steps recorded by the user, a saved
    /// preset or a sequence of cameras.</summary>
    public enum Mode
    {
        None,
        Standard,
        Circle,
        Ellipse,
        Square,
        Quadrate,
        Custom,
        FreeStep,
        FreeSteps,
        Steps,
        Sequence,
        SAVED,
        AltitudeOnly,
        CameraByJadKal,
        Animation1,
        Animation2,
        Animation3,
        Animation4,
        Animation5,
        Animation6,
        Animation7,
        Animation8,
        Cos,
        Sin,
        Exponential,
        Logarithm,
        Parabola,
        Helix,
        Spiral,
        Lemniscate,
        Eye8,
        Sq8,
        u8,
        PolyLine
    }
}
