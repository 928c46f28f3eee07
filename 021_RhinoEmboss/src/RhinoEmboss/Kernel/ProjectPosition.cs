namespace RhinoEmboss.Kernel
{
    /// <summary>
    /// Where the project's area sits on its base point; the order is the project settings' position list.
    /// </summary>
    public enum ProjectPosition
    {
        Centered,
        TopLeft,
        TopRight,
        BottomLeft,
        BottomRight
    }
}
