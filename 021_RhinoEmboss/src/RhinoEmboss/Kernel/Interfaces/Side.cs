namespace RhinoEmboss.Kernel.Interfaces
{
    /// <summary>
    /// The side of a geometry the heights are read from; the order is the settings dialog's side list (up, down).
    /// </summary>
    public enum Side
    {
        Up,
        Down
    }
}
