namespace RhinoGold.Comandos.Drawing.Bevel
{
    /// <summary>
    /// Reader of the hidden phrase table (phrases by number). No table ships: every phrase reads empty.
    /// </summary>
    internal static class GoldenUtilities
    {
        public static string traer_frase(int id) => string.Empty;

        /// <summary>The panel colours of the active skin.</summary>
        internal static class ColorPaleta
        {
            /// <summary>Gives the control's text the colour that reads on the active skin.</summary>
            public static void SetColors(System.Windows.Forms.Control control) => RhinoGold.ControlHelper.ApplyStyle(control);
        }
    }
}
