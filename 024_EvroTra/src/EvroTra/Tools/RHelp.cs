namespace EvroTra.Tools
{
    /// <summary>Help topics passed to <see cref="Help.RunHelp"/>.</summary>
    public static class RHelp
    {
        public const string Tg2_pendant_by_curve = "tg2_pendant_by_curve";
    }
}
