namespace Icons
{
    /// <summary>Fixed values the Icons controls share.</summary>
    internal static class Constants
    {
        /// <summary>The font the text style editor selects when it opens (the text objects' default font).</summary>
        internal const string SelectedFont = "Arial";

        /// <summary>The font of the texts drawn in the viewports (the printer bed label).</summary>
        internal const string sRhinoGoldFontFamily = "Arial";

        /// <summary>The printer definitions: their folder under the user folder and the file filter (the ".3dprint" files a printer saves).</summary>
        internal const string sManufacturingFolder = "3DPrinters";
        internal const string sFilterForning = "*.3dprint";

        /// <summary>The host's display modes that the ring previews draw in their own way (Artistic, X-Ray, and Ghosted for transparent).</summary>
        internal const string VIEWPORT_NAME_ARTIC = "Artistic";
        internal const string VIEWPORT_NAME_XRAY = "X-Ray";
        internal const string VIEWPORT_NAME_TRANSPARENT = "Ghosted";

        /// <summary>The extension of a preset file (the preset lists take the ".rgp" files).</summary>
        internal const string RHINO_GOLD_PRESET = ".rgp";

        /// <summary>The help pages of the commands.</summary>
        internal static class ConstantHelp
        {
            internal static class Commands
            {
                internal static class Jewellery
                {
                    internal const string Veni = "Wiki-Ingles/Jewellery-Veni";
                    internal const string RingByObject = "Wiki-Ingles/Jewellery-RingByObject";
                }
            }
        }
    }
}
