namespace RhinoGold.Comandos.Drawing.Bevel
{
    /// <summary>
    /// Reader of the hidden phrase table (phrases by number). No table ships: every phrase reads empty.
    /// </summary>
    internal static class GoldenUtilities
    {
        public static string traer_frase(int id) => string.Empty;
    }
}
