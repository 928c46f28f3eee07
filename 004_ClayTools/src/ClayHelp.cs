namespace ClayTools
{
    /// <summary>
    /// Help topics of the panels, as HelpLauncher opens them.
    /// </summary>
    internal static class ClayHelp
    {
        internal const string createByCurveHtml = "createByCurve.html";
    }
}
