namespace RhinoEmboss.Commands.TextOnCurve
{
    /// <summary>
    /// Shared text of the text-on-curve panel.
    /// </summary>
    internal static class UtilRhinoEmboss
    {
        /// <summary>Suffix after "Emboss" in the panel's topic; no program name is known, so none is added.</summary>
        internal static readonly string NameProgram = string.Empty;
    }
}
