namespace EvroTra.Mold
{
    public static partial class Settings
    {
        /// <summary>Current-user registry key under which the mold colours are kept.</summary>
        private static readonly string sSubkey = sGUID;
    }
}
