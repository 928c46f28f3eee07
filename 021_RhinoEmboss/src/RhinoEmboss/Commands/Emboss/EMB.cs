namespace RhinoEmboss.Commands.Emboss
{
    /// <summary>
    /// User states of the emboss workers' progress reports: the total tick count, or one tick more.
    /// </summary>
    internal static class EMB
    {
        internal const string PROGRESS_MAX_VALUE = "PROGRESS_MAX_VALUE";
        internal const string PROGRESS_CHANGE_VALUE = "PROGRESS_CHANGE_VALUE";
    }
}
