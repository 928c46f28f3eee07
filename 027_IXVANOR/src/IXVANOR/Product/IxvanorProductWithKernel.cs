using System.Runtime.Serialization;

namespace IXVANOR.Product
{
    /// <summary>
    /// A product together with the version of the geometry kernel it runs on, as the kernel
    /// session reports it.
    /// </summary>
    [DataContract]
    public class IxvanorProductWithKernel : IxvanorProduct
    {
        [DataMember(Name = "kernelVersion")] public string KernelVersion;

        public IxvanorProductWithKernel(IxvanorProduct product, string kernelVersion)
            : base(product.Name, product.Version)
        {
            KernelVersion = kernelVersion;
        }
    }
}
