namespace RhinoEmboss.Commands.Emboss
{
    /// <summary>
    /// Fixed strings of the project settings dialog.
    /// </summary>
    internal static class LocalizeString
    {
        /// <summary>The emboss panel's id: the host keys a registered panel by its control class's GUID.</summary>
        internal static readonly string Emboss_Panel_ID = typeof(RhinoEmboss.UI.Controls.RhinoEmbossControl).GUID.ToString();

        /// <summary>The help page of the project settings; no page name is known, so the help's start page opens.</summary>
        internal static readonly string Kernel_URLProjectSettings = string.Empty;
    }
}
