namespace IXVANOR
{
    /// <summary>
    /// Keys the kernel writes into a geometry's user dictionary.
    /// </summary>
    public static class KernelConstants
    {
        /// <summary>Marks geometry made by a kernel model (a gem of a gems-by-curve set, for example).</summary>
        public const string Model_Key_Type = "Model_Key_Type";
    }
}
