namespace ClayTools
{
    /// <summary>
    /// Ids of the plug-in's dock panels.
    /// </summary>
    internal static class UIConst
    {
        /// <summary>The distance analysis panel (LazyPanel).</summary>
        internal const string AnalyzableEdgeContentPanelGuid = "d4f091e1-7728-4532-903e-c3ed84bbe841";
    }
}
