namespace RhinoGold.Comandos.Jewellery.CathedralRing
{
    /// <summary>Names of the element folders the cathedral ring panel lists, in its two modes.</summary>
    internal static class BelronixWindowEventFormNames
    {
        public const string FormDefinitionId__CathedralBranch = "CathedralBranch";
        public const string SettingRingCathedralForm = "SettingRingCathedral";
    }
}
