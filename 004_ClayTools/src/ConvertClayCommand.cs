namespace ClayTools
{
    /// <summary>
    /// Shared state of the conversion commands: the licence they check, handed over by the plug-in when the
    /// first conversion command starts.
    /// </summary>
    internal class ConvertClayCommand
    {
        internal static ConvertClayCommand Session { get; } = new ConvertClayCommand();

        internal AccountManager.AccManager Manager { get; set; }
    }
}
