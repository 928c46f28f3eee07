namespace ClayTools
{
    /// <summary>
    /// The plug-in's package: its name, which is also the name of the toolbar file it ships (Clayoo.rui).
    /// </summary>
    internal static class Package
    {
        internal const string _PackageName = "Clayoo";
    }
}
