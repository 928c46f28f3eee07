namespace RhinoGoldIxdaRo
{
    public static partial class Register
    {
        /// <summary>
        /// The plug-in's own current-user key (this product and major version, under the vendor key the other parts
        /// use); every value above is read and written here.
        /// </summary>
        static string RegistryKeyName => global::IXVANOR.Register.BASE_CU_PATH + EvroTra.RhinoGoldSettings.ProductAndVersionKey;
    }
}
