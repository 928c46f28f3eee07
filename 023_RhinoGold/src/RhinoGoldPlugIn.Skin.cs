namespace RhinoGold
{
    public partial class RhinoGoldPlugIn
    {
        /// <summary>The name of the host's active skin (empty when there is none).</summary>
        public string CurrentSkin
        {
            get { return Rhino.Runtime.Skin.ActiveSkin?.ToString() ?? string.Empty; }
        }

        /// <summary>
        /// The plug-in's DotNetBar ribbon. The ribbon (UI/RibbonToolbar) is left out of the build, so there is none:
        /// callers find null and skip the ribbon.
        /// </summary>
        public dynamic ControlRibbon
        {
            get { return null; }
        }
    }
}
