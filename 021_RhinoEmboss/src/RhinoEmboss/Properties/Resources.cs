namespace RhinoEmboss.Properties
{
    /// <summary>
    /// The gumball's distance labels (Resources.resx), looked up by name.
    /// </summary>
    internal class Resources
    {
        static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("RhinoEmboss.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static string Gumball1D_Ø => ResourceManager.GetString("Gumball1D_Ø");
        internal static string Gumball1D__1 => ResourceManager.GetString("Gumball1D__1");
        internal static string Gumball1D__2 => ResourceManager.GetString("Gumball1D__2");
    }
}
