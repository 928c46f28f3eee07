namespace EvroTra.Utility
{
    /// <summary>
    /// The keys the kernel stores on document items: a document material made from a library material carries that
    /// material's library id under MaterialId.
    /// </summary>
    public static class GoldSchema
    {
        public const string MaterialId = "MaterialLibraryId";
    }
}
