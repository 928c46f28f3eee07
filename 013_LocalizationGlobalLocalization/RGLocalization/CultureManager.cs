namespace RGLocalization
{
    /// <summary>
    /// Holds the localizer that controls register with.
    /// </summary>
    public static class CultureManager
    {
        public static ControlLocalizer ControlLocalizer { get; } = new ControlLocalizer();
    }
}
