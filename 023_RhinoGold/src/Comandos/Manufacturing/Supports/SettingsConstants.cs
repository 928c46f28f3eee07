namespace RhinoGold.Comandos.Manufacturing.Supports
{
    /// <summary>The names of the support panel's registry values.</summary>
    internal static class SettingsConstants
    {
        /// <summary>How many supports have been made (the number in the next support's undo name).</summary>
        public const string REGISTRY_NUMBER_ELEMENTS_TAG = "NumberElements";
    }
}
