namespace Arion
{
    public static partial class Register
    {
        /// <summary>
        /// The wrapper's own key, under the vendor key the other parts use; every value above is
        /// read and written here.
        /// </summary>
        const string arion_KEY = @"Software\IXVANOR Solutions\Arion";
    }
}
