namespace RhinoGold.Comandos.Jewellery.RingByText
{
    /// <summary>The ring-by-text tool's names.</summary>
    public static class RingByText
    {
        /// <summary>The help topic of the tool: the command's name.</summary>
        public static readonly string strRingByText = RGLocalization.Common.comRingByText;
    }
}
