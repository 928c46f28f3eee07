namespace Icons
{
    /// <summary>
    /// The classic interface layout, chosen by the user (the "Layout" value under the product's registry key); while it
    /// is active the plug-in's toolbar file stays closed.
    /// </summary>
    static class ClassicLayout
    {
        public static bool IsActive()
        {
            return global::IXVANOR.Register.LoadOnCu(EvroTra.RhinoGoldSettings.ProductAndVersionKey, "Layout") == "Classic";
        }
    }
}
