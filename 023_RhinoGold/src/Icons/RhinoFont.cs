namespace Icons
{
    /// <summary>Font faces the host draws 3D text with (the name is passed as the font face).</summary>
    public enum RhinoFont
    {
        SIMPLEX
    }
}
