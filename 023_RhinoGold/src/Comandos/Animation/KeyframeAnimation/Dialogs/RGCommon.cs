namespace RhinoGold.Comandos.Animation.KeyframeAnimation.Dialogs
{
    /// <summary>Fixed texts of the key-frame dialogs.</summary>
    internal static class RGCommon
    {
        /// <summary>Separates a value from its maximum ("12 / 250").</summary>
        public const string ForwardSlash = "/";
    }
}
