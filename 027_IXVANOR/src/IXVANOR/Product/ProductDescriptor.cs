using AccountManager;

namespace IXVANOR.Product
{
    /// <summary>
    /// A product as its licence knows it: the parameters of the product's licence.
    /// </summary>
    public class ProductDescriptor
    {
        internal readonly LicenseSettings Settings;

        internal ProductDescriptor(LicenseSettings settings)
        {
            Settings = settings;
        }
    }
}
