namespace ClayTools
{
    /// <summary>
    /// Ids the panel controls are opened with.
    /// </summary>
    internal static class UserControlStrings
    {
        /// <summary>The shared panel that hosts the command panels (SharedPanel).</summary>
        internal const string PanelId = "fafd7627-5f99-4bc8-a536-a6415698fe98";
    }
}
