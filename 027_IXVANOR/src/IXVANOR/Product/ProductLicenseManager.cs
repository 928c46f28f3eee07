using AccountManager;

namespace IXVANOR.Product
{
    /// <summary>
    /// The licence of a product that another plug-in depends on, checked on this machine through
    /// the licence library. Each check validates again; none passes without a valid licence.
    /// </summary>
    public class ProductLicenseManager
    {
        private readonly IXVANORLicense _license;

        /// <summary>
        /// With no product key the keys stored for the product are checked; a given key is
        /// checked instead, without being stored.
        /// </summary>
        public ProductLicenseManager(ProductDescriptor product, string productKey)
        {
            _license = new IXVANORLicense(product.Settings);
            if (productKey != null)
                _license.SetKey(productKey);
        }

        public bool IsValid()
        {
            return _license.IsValid();
        }

        /// <summary>
        /// The right to run the product's commands, which the licence grants.
        /// </summary>
        public bool CheckRight() => IsValid();

        public bool IsValidLicense() => IsValid();

        public bool safleyCheck() => IsValid();
    }
}
