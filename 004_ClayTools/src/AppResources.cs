namespace ClayTools
{
    /// <summary>
    /// The plug-in's icons and pictures (AppResources.resx), looked up by name.
    /// </summary>
    internal class AppResources
    {
        static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("ClayTools.AppResources", typeof(AppResources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap Brush => (System.Drawing.Bitmap)ResourceManager.GetObject("Brush");
        internal static System.Drawing.Icon Clayoo_Analyze => (System.Drawing.Icon)ResourceManager.GetObject("Clayoo_Analyze");
        internal static System.Drawing.Icon Clayoo_sets => (System.Drawing.Icon)ResourceManager.GetObject("Clayoo_sets");
        internal static System.Drawing.Bitmap Crease => (System.Drawing.Bitmap)ResourceManager.GetObject("Crease");
        internal static System.Drawing.Bitmap DistanceGraph => (System.Drawing.Bitmap)ResourceManager.GetObject("DistanceGraph");
        internal static System.Drawing.Bitmap Drag => (System.Drawing.Bitmap)ResourceManager.GetObject("Drag");
        internal static System.Drawing.Bitmap Flatten => (System.Drawing.Bitmap)ResourceManager.GetObject("Flatten");
        internal static System.Drawing.Bitmap ICO_BUTTON_CANCEL => (System.Drawing.Bitmap)ResourceManager.GetObject("ICO_BUTTON_CANCEL");
        internal static System.Drawing.Bitmap ICO_BUTTON_HELP => (System.Drawing.Bitmap)ResourceManager.GetObject("ICO_BUTTON_HELP");
        internal static System.Drawing.Bitmap ICO_BUTTON_OK => (System.Drawing.Bitmap)ResourceManager.GetObject("ICO_BUTTON_OK");
        internal static System.Drawing.Bitmap ICO_CLAYOO_VIEWPORT_GUMBALL_MULTIPLE => (System.Drawing.Bitmap)ResourceManager.GetObject("ICO_CLAYOO_VIEWPORT_GUMBALL_MULTIPLE");
        internal static System.Drawing.Bitmap ICO_DISPLAYMODE_BASIC => (System.Drawing.Bitmap)ResourceManager.GetObject("ICO_DISPLAYMODE_BASIC");
        internal static System.Drawing.Bitmap ICO_DISPLAYMODE_SMOOTH => (System.Drawing.Bitmap)ResourceManager.GetObject("ICO_DISPLAYMODE_SMOOTH");
        internal static System.Drawing.Bitmap ICO_GUMBALLMODE_MOVE => (System.Drawing.Bitmap)ResourceManager.GetObject("ICO_GUMBALLMODE_MOVE");
        internal static System.Drawing.Bitmap ICO_GUMBALLMODE_ROTATE => (System.Drawing.Bitmap)ResourceManager.GetObject("ICO_GUMBALLMODE_ROTATE");
        internal static System.Drawing.Bitmap ICO_GUMBALLMODE_SCALE => (System.Drawing.Bitmap)ResourceManager.GetObject("ICO_GUMBALLMODE_SCALE");
        internal static System.Drawing.Bitmap ICO_RECTANGLE_ACTIVE => (System.Drawing.Bitmap)ResourceManager.GetObject("ICO_RECTANGLE_ACTIVE");
        internal static System.Drawing.Bitmap ICO_RECTANGLE_NORMAL => (System.Drawing.Bitmap)ResourceManager.GetObject("ICO_RECTANGLE_NORMAL");
        internal static System.Drawing.Bitmap ICO_RECTANGLE_OVER => (System.Drawing.Bitmap)ResourceManager.GetObject("ICO_RECTANGLE_OVER");
        internal static System.Drawing.Bitmap ICO_SELECTIONMODE_EDGE => (System.Drawing.Bitmap)ResourceManager.GetObject("ICO_SELECTIONMODE_EDGE");
        internal static System.Drawing.Bitmap ICO_SELECTIONMODE_FACE => (System.Drawing.Bitmap)ResourceManager.GetObject("ICO_SELECTIONMODE_FACE");
        internal static System.Drawing.Bitmap ICO_SELECTIONMODE_OBJECT => (System.Drawing.Bitmap)ResourceManager.GetObject("ICO_SELECTIONMODE_OBJECT");
        internal static System.Drawing.Bitmap ICO_SELECTIONMODE_VERTEX => (System.Drawing.Bitmap)ResourceManager.GetObject("ICO_SELECTIONMODE_VERTEX");
        internal static System.Drawing.Bitmap Inflate => (System.Drawing.Bitmap)ResourceManager.GetObject("Inflate");
        internal static System.Drawing.Bitmap Pinch => (System.Drawing.Bitmap)ResourceManager.GetObject("Pinch");
        internal static System.Drawing.Bitmap Smooth => (System.Drawing.Bitmap)ResourceManager.GetObject("Smooth");
        internal static System.Drawing.Bitmap TOOLTIP_GUMBALL => (System.Drawing.Bitmap)ResourceManager.GetObject("TOOLTIP_GUMBALL");
        internal static System.Drawing.Bitmap Twist => (System.Drawing.Bitmap)ResourceManager.GetObject("Twist");
        internal static System.Drawing.Bitmap about_screen => (System.Drawing.Bitmap)ResourceManager.GetObject("about_screen");
        internal static System.Drawing.Icon clayoo2_icon => (System.Drawing.Icon)ResourceManager.GetObject("clayoo2_icon");
        internal static System.Drawing.Bitmap height1 => (System.Drawing.Bitmap)ResourceManager.GetObject("height1");
        internal static System.Drawing.Bitmap hotkeys_icon1 => (System.Drawing.Bitmap)ResourceManager.GetObject("hotkeys_icon1");
        internal static System.Drawing.Bitmap packaging_clayoo => (System.Drawing.Bitmap)ResourceManager.GetObject("packaging_clayoo");
        internal static System.Drawing.Bitmap ring_picture2 => (System.Drawing.Bitmap)ResourceManager.GetObject("ring_picture2");
        internal static System.Drawing.Bitmap sculpting_icon_faces => (System.Drawing.Bitmap)ResourceManager.GetObject("sculpting_icon_faces");
        internal static System.Drawing.Bitmap sculpting_icon_negative_positive => (System.Drawing.Bitmap)ResourceManager.GetObject("sculpting_icon_negative_positive");
        internal static System.Drawing.Bitmap sculpting_icon_remesh => (System.Drawing.Bitmap)ResourceManager.GetObject("sculpting_icon_remesh");
        internal static System.Drawing.Bitmap sculpting_icon_symmetry => (System.Drawing.Bitmap)ResourceManager.GetObject("sculpting_icon_symmetry");
        internal static System.Drawing.Bitmap sculpting_icon_vertex => (System.Drawing.Bitmap)ResourceManager.GetObject("sculpting_icon_vertex");
        internal static System.Drawing.Bitmap sculpting_shader_12 => (System.Drawing.Bitmap)ResourceManager.GetObject("sculpting_shader_12");
        internal static System.Drawing.Icon symmetry_icon => (System.Drawing.Icon)ResourceManager.GetObject("symmetry_icon");
        internal static System.Drawing.Bitmap width1 => (System.Drawing.Bitmap)ResourceManager.GetObject("width1");
    }
}
