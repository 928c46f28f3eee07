namespace RhinoEmboss.UI.Controls
{
    /// <summary>
    /// The hot zone of a SelectGeometry control under the mouse: none, the four corners, or outside.
    /// </summary>
    internal enum StageKind
    {
        None,
        First,
        Second,
        Third,
        Fourth,
        Fifth
    }
}
