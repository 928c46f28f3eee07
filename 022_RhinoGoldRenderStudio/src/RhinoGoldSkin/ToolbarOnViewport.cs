namespace RhinoGoldSkin.ToolbarOnViewport
{
    /// <summary>
    /// The skin's toolbar drawn on the viewport: shown while enabled; captures switch it off so it stays out of
    /// the image.
    /// </summary>
    public static class ToolbarOnViewport
    {
        public static bool Enabled { get; set; } = true;
    }
}
