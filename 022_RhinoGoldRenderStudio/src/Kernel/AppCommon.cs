namespace RhinoGoldRenderStudio.Kernel
{
    /// <summary>
    /// Names shared by the render studio's dialogs: the registry value holding the selected resolution's name and
    /// the extension of the resolution files in the resolutions folder.
    /// </summary>
    internal static class AppCommon
    {
        internal const string RG_SelectedResolution = "SelectedResolution";
        internal const string ResolutionFileExt = "." + Resolution.EXTENSION;
    }
}
