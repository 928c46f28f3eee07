namespace RhinoEmboss.Kernel
{
    /// <summary>
    /// How the relief is closed underneath (saved in the settings and on the project's objects as a number).
    /// </summary>
    public enum ProjectCapType
    {
        None,
        Core,
        CavityCore,
        Mirror,
        Thickness,
        Surface,
        Image
    }
}
