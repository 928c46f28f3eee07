namespace EvroTra.Tools
{
    /// <summary>File extensions and sub-folder names of the kernel's library files.</summary>
    public static class Extensions
    {
        /// <summary>Extension (without the dot) of a library curve file.</summary>
        public const string Curve = "rgcurve";

        /// <summary>Sub-folder of a curve library that holds the curves the user added.</summary>
        public const string UserCurvesPath = "User";
    }
}
