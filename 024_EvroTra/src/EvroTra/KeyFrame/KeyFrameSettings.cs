namespace EvroTra.KeyFrame
{
    /// <summary>Settings of animation output: the size in pixels of the frames captured from the view.</summary>
    public static class KeyFrameSettings
    {
        public static int ResolutionX { get; set; } = 1280;
        public static int ResolutionY { get; set; } = 720;
    }
}
