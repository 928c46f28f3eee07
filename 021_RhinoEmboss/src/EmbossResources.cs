namespace ClayTools
{
    /// <summary>
    /// The emboss panel's icon (EmbossResources.resx), looked up by name.
    /// </summary>
    internal class EmbossResources
    {
        static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("ClayTools.EmbossResources", typeof(EmbossResources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Drawing.Icon RhinoEmboss => (System.Drawing.Icon)ResourceManager.GetObject("RhinoEmboss");
    }
}
