namespace LocalizationGlobal.Localization {
    
    
    /// <summary>
    ///   Resource names read through <see cref="Localize.localize(LocalizeStrings)"/>.
    /// </summary>
    public enum LocalizeStrings {
        
        /// <summary>
        ///   Resource name of the string similar to Wireframe.
        /// </summary>
        sWireframe,
        
        /// <summary>
        ///   Resource name of the string similar to X-Ray.
        /// </summary>
        sX_ray,
    }
}
