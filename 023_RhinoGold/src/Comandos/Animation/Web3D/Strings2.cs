namespace RhinoGold.Comandos.Animation.Web3D
{
    /// <summary>
    /// Text resources of the web 3D export: the script files written next to the exported page. The scripts are not
    /// part of the project, so each reads as an empty text.
    /// </summary>
    internal static class Strings2
    {
        /// <summary>The jQuery Reel 1.2 script the exported page uses to turn the frames.</summary>
        internal static string jqueryreel12 => string.Empty;
    }
}
