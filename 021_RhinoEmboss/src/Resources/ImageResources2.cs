namespace Resources
{
    /// <summary>
    /// The emboss tools' pictures (ImageResources2.resx), looked up by name.
    /// </summary>
    internal class ImageResources2
    {
        static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("Resources.ImageResources2", typeof(ImageResources2).Assembly);
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap BUTTON_R2V_VOLTEAR_DCHA => (System.Drawing.Bitmap)ResourceManager.GetObject("BUTTON_R2V_VOLTEAR_DCHA");
        internal static System.Drawing.Bitmap Background_quadrats => (System.Drawing.Bitmap)ResourceManager.GetObject("Background_quadrats");
        internal static System.Drawing.Bitmap DeleteInsideOFF => (System.Drawing.Bitmap)ResourceManager.GetObject("DeleteInsideOFF");
        internal static System.Drawing.Bitmap DeleteInsideON => (System.Drawing.Bitmap)ResourceManager.GetObject("DeleteInsideON");
        internal static System.Drawing.Bitmap ICO48_STAMP => (System.Drawing.Bitmap)ResourceManager.GetObject("ICO48_STAMP");
        internal static System.Drawing.Bitmap ICO_ADD => (System.Drawing.Bitmap)ResourceManager.GetObject("ICO_ADD");
        internal static System.Drawing.Bitmap ICO_BUTTON_CANCEL => (System.Drawing.Bitmap)ResourceManager.GetObject("ICO_BUTTON_CANCEL");
        internal static System.Drawing.Bitmap ICO_BUTTON_HELP => (System.Drawing.Bitmap)ResourceManager.GetObject("ICO_BUTTON_HELP");
        internal static System.Drawing.Bitmap ICO_BUTTON_OK => (System.Drawing.Bitmap)ResourceManager.GetObject("ICO_BUTTON_OK");
        internal static System.Drawing.Bitmap ICO_BUTTON_PREVIEW => (System.Drawing.Bitmap)ResourceManager.GetObject("ICO_BUTTON_PREVIEW");
        internal static System.Drawing.Bitmap ICO_BUTTON_R2V_IMAGE => (System.Drawing.Bitmap)ResourceManager.GetObject("ICO_BUTTON_R2V_IMAGE");
        internal static System.Drawing.Bitmap ICO_BUTTON_R2V_INVERTIR => (System.Drawing.Bitmap)ResourceManager.GetObject("ICO_BUTTON_R2V_INVERTIR");
        internal static System.Drawing.Bitmap ICO_BUTTON_R2V_MIRROR_HOZIONTAL => (System.Drawing.Bitmap)ResourceManager.GetObject("ICO_BUTTON_R2V_MIRROR_HOZIONTAL");
        internal static System.Drawing.Bitmap ICO_BUTTON_R2V_MIRROR_VERTICAL => (System.Drawing.Bitmap)ResourceManager.GetObject("ICO_BUTTON_R2V_MIRROR_VERTICAL");
        internal static System.Drawing.Bitmap ICO_BUTTON_R2V_TRACE => (System.Drawing.Bitmap)ResourceManager.GetObject("ICO_BUTTON_R2V_TRACE");
        internal static System.Drawing.Bitmap ICO_BUTTON_R2V_VOLTEAR_IZQ => (System.Drawing.Bitmap)ResourceManager.GetObject("ICO_BUTTON_R2V_VOLTEAR_IZQ");
        internal static System.Drawing.Bitmap ICO_DISPLAY_POINTS => (System.Drawing.Bitmap)ResourceManager.GetObject("ICO_DISPLAY_POINTS");
        internal static System.Drawing.Bitmap ICO_DISPLAY_RENDER => (System.Drawing.Bitmap)ResourceManager.GetObject("ICO_DISPLAY_RENDER");
        internal static System.Drawing.Bitmap ICO_DISPLAY_WIRE => (System.Drawing.Bitmap)ResourceManager.GetObject("ICO_DISPLAY_WIRE");
        internal static System.Drawing.Bitmap ICO_MANAGER_BRUSHES2 => (System.Drawing.Bitmap)ResourceManager.GetObject("ICO_MANAGER_BRUSHES2");
        internal static System.Drawing.Bitmap ICO_MANAGER_TEXTURES => (System.Drawing.Bitmap)ResourceManager.GetObject("ICO_MANAGER_TEXTURES");
        internal static System.Drawing.Bitmap ICO_MODE_CORE => (System.Drawing.Bitmap)ResourceManager.GetObject("ICO_MODE_CORE");
        internal static System.Drawing.Bitmap ICO_MODE_IMAGE => (System.Drawing.Bitmap)ResourceManager.GetObject("ICO_MODE_IMAGE");
        internal static System.Drawing.Bitmap ICO_MODE_MIRROR => (System.Drawing.Bitmap)ResourceManager.GetObject("ICO_MODE_MIRROR");
        internal static System.Drawing.Bitmap ICO_MODE_NOTHICKNESS => (System.Drawing.Bitmap)ResourceManager.GetObject("ICO_MODE_NOTHICKNESS");
        internal static System.Drawing.Bitmap ICO_MODE_NOTHICKNESS_Surface => (System.Drawing.Bitmap)ResourceManager.GetObject("ICO_MODE_NOTHICKNESS_Surface");
        internal static System.Drawing.Bitmap ICO_MODE_THICKNESS => (System.Drawing.Bitmap)ResourceManager.GetObject("ICO_MODE_THICKNESS");
        internal static System.Drawing.Bitmap ICO_OPERATION_BASEONGEOMETRY => (System.Drawing.Bitmap)ResourceManager.GetObject("ICO_OPERATION_BASEONGEOMETRY");
        internal static System.Drawing.Bitmap ICO_OPERATION_BRUSH => (System.Drawing.Bitmap)ResourceManager.GetObject("ICO_OPERATION_BRUSH");
        internal static System.Drawing.Bitmap ICO_OPERATION_BYPROFILE => (System.Drawing.Bitmap)ResourceManager.GetObject("ICO_OPERATION_BYPROFILE");
        internal static System.Drawing.Bitmap ICO_OPERATION_CARBONCOPY => (System.Drawing.Bitmap)ResourceManager.GetObject("ICO_OPERATION_CARBONCOPY");
        internal static System.Drawing.Bitmap ICO_OPERATION_CARBONCOPYBYBRUSH => (System.Drawing.Bitmap)ResourceManager.GetObject("ICO_OPERATION_CARBONCOPYBYBRUSH");
        internal static System.Drawing.Bitmap ICO_OPERATION_EXTRUDE => (System.Drawing.Bitmap)ResourceManager.GetObject("ICO_OPERATION_EXTRUDE");
        internal static System.Drawing.Bitmap ICO_OPERATION_REVOLVE => (System.Drawing.Bitmap)ResourceManager.GetObject("ICO_OPERATION_REVOLVE");
        internal static System.Drawing.Bitmap ICO_OPERATION_SMOOTH => (System.Drawing.Bitmap)ResourceManager.GetObject("ICO_OPERATION_SMOOTH");
        internal static System.Drawing.Bitmap ICO_OPERATION_STAMP => (System.Drawing.Bitmap)ResourceManager.GetObject("ICO_OPERATION_STAMP");
        internal static System.Drawing.Bitmap ICO_OPERATION_TEXTURE => (System.Drawing.Bitmap)ResourceManager.GetObject("ICO_OPERATION_TEXTURE");
        internal static System.Drawing.Bitmap ICO_PREVIEW_SURFACE => (System.Drawing.Bitmap)ResourceManager.GetObject("ICO_PREVIEW_SURFACE");
        internal static System.Drawing.Bitmap ICO_PROJECTSIZE => (System.Drawing.Bitmap)ResourceManager.GetObject("ICO_PROJECTSIZE");
        internal static System.Drawing.Bitmap ICO_REMOVE => (System.Drawing.Bitmap)ResourceManager.GetObject("ICO_REMOVE");
        internal static System.Drawing.Bitmap ICO_SCROLL => (System.Drawing.Bitmap)ResourceManager.GetObject("ICO_SCROLL");
        internal static System.Drawing.Bitmap ICO_SELECTBUTTON_ANY => (System.Drawing.Bitmap)ResourceManager.GetObject("ICO_SELECTBUTTON_ANY");
        internal static System.Drawing.Bitmap ICO_SELECTBUTTON_BOX => (System.Drawing.Bitmap)ResourceManager.GetObject("ICO_SELECTBUTTON_BOX");
        internal static System.Drawing.Bitmap ICO_SELECTBUTTON_CURVE => (System.Drawing.Bitmap)ResourceManager.GetObject("ICO_SELECTBUTTON_CURVE");
        internal static System.Drawing.Bitmap ICO_SELECTBUTTON_FLIP => (System.Drawing.Bitmap)ResourceManager.GetObject("ICO_SELECTBUTTON_FLIP");
        internal static System.Drawing.Bitmap ICO_SELECTBUTTON_MESH => (System.Drawing.Bitmap)ResourceManager.GetObject("ICO_SELECTBUTTON_MESH");
        internal static System.Drawing.Bitmap ICO_SELECTBUTTON_SURFACE => (System.Drawing.Bitmap)ResourceManager.GetObject("ICO_SELECTBUTTON_SURFACE");
        internal static System.Drawing.Bitmap ICO_SELECTBUTTON_TRASH => (System.Drawing.Bitmap)ResourceManager.GetObject("ICO_SELECTBUTTON_TRASH");
        internal static System.Drawing.Bitmap ICO_SELECT_STAMP => (System.Drawing.Bitmap)ResourceManager.GetObject("ICO_SELECT_STAMP");
        internal static System.Drawing.Bitmap ICO_TRASH => (System.Drawing.Bitmap)ResourceManager.GetObject("ICO_TRASH");
        internal static System.Drawing.Bitmap ICO_TRASH1 => (System.Drawing.Bitmap)ResourceManager.GetObject("ICO_TRASH1");
        internal static System.Drawing.Bitmap IcoHeigth_Image => (System.Drawing.Bitmap)ResourceManager.GetObject("IcoHeigth_Image");
        internal static System.Drawing.Bitmap IcoOffset_Image => (System.Drawing.Bitmap)ResourceManager.GetObject("IcoOffset_Image");
        internal static System.Drawing.Bitmap IcoRoation => (System.Drawing.Bitmap)ResourceManager.GetObject("IcoRoation");
        internal static System.Drawing.Bitmap Ico_GumOff18 => (System.Drawing.Bitmap)ResourceManager.GetObject("Ico_GumOff18");
        internal static System.Drawing.Bitmap Ico_GumOn => (System.Drawing.Bitmap)ResourceManager.GetObject("Ico_GumOn");
        internal static System.Drawing.Bitmap Ico_GumOn18 => (System.Drawing.Bitmap)ResourceManager.GetObject("Ico_GumOn18");
        internal static System.Drawing.Bitmap ReliefAdd => (System.Drawing.Bitmap)ResourceManager.GetObject("ReliefAdd");
        internal static System.Drawing.Bitmap ReliefColor => (System.Drawing.Bitmap)ResourceManager.GetObject("ReliefColor");
        internal static System.Drawing.Bitmap ReliefRecompute => (System.Drawing.Bitmap)ResourceManager.GetObject("ReliefRecompute");
        internal static System.Drawing.Bitmap ReliefSelectCurves => (System.Drawing.Bitmap)ResourceManager.GetObject("ReliefSelectCurves");
        internal static System.Drawing.Bitmap ReliefSelectCurves1 => (System.Drawing.Bitmap)ResourceManager.GetObject("ReliefSelectCurves1");
        internal static System.Drawing.Bitmap ReliefSettingsKey => (System.Drawing.Bitmap)ResourceManager.GetObject("ReliefSettingsKey");
        internal static System.Drawing.Bitmap ReliefTrash16p => (System.Drawing.Bitmap)ResourceManager.GetObject("ReliefTrash16p");
        internal static System.Drawing.Bitmap ReliefVisibleOff => (System.Drawing.Bitmap)ResourceManager.GetObject("ReliefVisibleOff");
        internal static System.Drawing.Bitmap ReliefVisibleOff16p => (System.Drawing.Bitmap)ResourceManager.GetObject("ReliefVisibleOff16p");
        internal static System.Drawing.Bitmap ReliefVisibleOn => (System.Drawing.Bitmap)ResourceManager.GetObject("ReliefVisibleOn");
        internal static System.Drawing.Bitmap ReliefVisibleOn16p => (System.Drawing.Bitmap)ResourceManager.GetObject("ReliefVisibleOn16p");
        internal static System.Drawing.Bitmap image => (System.Drawing.Bitmap)ResourceManager.GetObject("image");
        internal static System.Drawing.Bitmap off => (System.Drawing.Bitmap)ResourceManager.GetObject("off");
        internal static System.Drawing.Bitmap on => (System.Drawing.Bitmap)ResourceManager.GetObject("on");
    }
}
