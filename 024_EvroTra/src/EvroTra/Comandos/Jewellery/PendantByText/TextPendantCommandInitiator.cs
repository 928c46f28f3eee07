namespace EvroTra.Comandos.Jewellery.PendantByText
{
    /// <summary>The text pendant tool's identity: the command name its panel, elements folder and help topic are keyed by.</summary>
    public static class TextPendantCommandInitiator
    {
        public const string ToolName = "RGTextPendant";
    }
}
