namespace ClayTools
{
    /// <summary>
    /// Help topics of the edit commands, as HelpLauncher opens them.
    /// </summary>
    internal static class IANClayooCommandHelpContexts
    {
        internal const string BridgeCommandHelp = "BridgeCommandHelp";
    }
}
