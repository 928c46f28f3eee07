namespace IXVANOR.Product
{
    /// <summary>
    /// Gives the description of the main product, RhinoGold, for a major version; it is the
    /// product the licence sessions of that version license.
    /// </summary>
    public static class ResourceFactory
    {
        public static ProductDescriptor GetProduct(int majorVersion)
        {
            return new ProductDescriptor(LicenseContextFactory.Create(majorVersion).Settings);
        }
    }
}
