namespace EvroTra
{
    /// <summary>Names that mark the data this plug-in stores on document objects and materials.</summary>
    public static class Values
    {
        /// <summary>Suffix of the user-dictionary keys the plug-in writes, telling them from other plug-ins' keys.</summary>
        public const string myRhinoGoldSignature = "RhinoGold";
    }
}
