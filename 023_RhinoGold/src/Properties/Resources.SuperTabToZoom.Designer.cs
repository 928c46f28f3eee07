namespace RhinoGold.Properties {

    public partial class Resources {

        public static global::System.Drawing.Bitmap belronix_other {
            get {
                object obj = ResourceManager.GetObject("belronix_other", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap belronix_pendant {
            get {
                object obj = ResourceManager.GetObject("belronix_pendant", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap Belronix_Question_Blue {
            get {
                object obj = ResourceManager.GetObject("Belronix_Question_Blue", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap Belronix_Question_Gray {
            get {
                object obj = ResourceManager.GetObject("Belronix_Question_Gray", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap belronix_ring {
            get {
                object obj = ResourceManager.GetObject("belronix_ring", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap Belronix_Temp_Obj1 {
            get {
                object obj = ResourceManager.GetObject("Belronix_Temp_Obj1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap Belronix_Temp_Obj2 {
            get {
                object obj = ResourceManager.GetObject("Belronix_Temp_Obj2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap superTabItem2 {
            get {
                object obj = ResourceManager.GetObject("superTabItem2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap superTabItemProngs {
            get {
                object obj = ResourceManager.GetObject("superTabItemProngs", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap surface {
            get {
                object obj = ResourceManager.GetObject("surface", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap BRAVERIO_background {
            get {
                object obj = ResourceManager.GetObject("BRAVERIO_background", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap BRAVERIO_search {
            get {
                object obj = ResourceManager.GetObject("BRAVERIO_search", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap braverio_tab_backgroung {
            get {
                object obj = ResourceManager.GetObject("braverio_tab_backgroung", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap symmetry {
            get {
                object obj = ResourceManager.GetObject("symmetry", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap Symmetry_Opposite {
            get {
                object obj = ResourceManager.GetObject("Symmetry_Opposite", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap tabGems {
            get {
                object obj = ResourceManager.GetObject("tabGems", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap tabItem4 {
            get {
                object obj = ResourceManager.GetObject("tabItem4", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap table___gem {
            get {
                object obj = ResourceManager.GetObject("table___gem", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap TagIDGemInfo {
            get {
                object obj = ResourceManager.GetObject("TagIDGemInfo", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap tc_border___gem {
            get {
                object obj = ResourceManager.GetObject("tc_border___gem", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap IXVANOR_LogoBlue256 {
            get {
                object obj = ResourceManager.GetObject("IXVANOR_LogoBlue256", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap TEXTURE_BUMP_HAMMERED {
            get {
                object obj = ResourceManager.GetObject("TEXTURE_BUMP_HAMMERED", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap TEXTURE_BUMP_SANDBLAST {
            get {
                object obj = ResourceManager.GetObject("TEXTURE_BUMP_SANDBLAST", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap thickness {
            get {
                object obj = ResourceManager.GetObject("thickness", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap thickness1 {
            get {
                object obj = ResourceManager.GetObject("thickness1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap thicknessPattern {
            get {
                object obj = ResourceManager.GetObject("thicknessPattern", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap thicknessPattern1 {
            get {
                object obj = ResourceManager.GetObject("thicknessPattern1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap thumbnails___gem {
            get {
                object obj = ResourceManager.GetObject("thumbnails___gem", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap TimeSlideHover {
            get {
                object obj = ResourceManager.GetObject("TimeSlideHover", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap TimeSlideHoverWhite {
            get {
                object obj = ResourceManager.GetObject("TimeSlideHoverWhite", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap TimeSlideNormal {
            get {
                object obj = ResourceManager.GetObject("TimeSlideNormal", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap TimeSlideNormalWhite {
            get {
                object obj = ResourceManager.GetObject("TimeSlideNormalWhite", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap ToolbarArcBottom {
            get {
                object obj = ResourceManager.GetObject("ToolbarArcBottom", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap ToolbarArcTop {
            get {
                object obj = ResourceManager.GetObject("ToolbarArcTop", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap TOOLTIP_GUMBALL1D {
            get {
                object obj = ResourceManager.GetObject("TOOLTIP_GUMBALL1D", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap TOOLTIP_GUMBALL1D_CENTER {
            get {
                object obj = ResourceManager.GetObject("TOOLTIP_GUMBALL1D_CENTER", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap TOOLTIP_GUMBALL1D_CENTER_OVER {
            get {
                object obj = ResourceManager.GetObject("TOOLTIP_GUMBALL1D_CENTER_OVER", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap TOOLTIP_GUMBALL1D_FLIP {
            get {
                object obj = ResourceManager.GetObject("TOOLTIP_GUMBALL1D_FLIP", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap TOOLTIP_GUMBALL1D_FLIP_OVER {
            get {
                object obj = ResourceManager.GetObject("TOOLTIP_GUMBALL1D_FLIP_OVER", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap TOOLTIP_GUMBALL1D_UPDOWN {
            get {
                object obj = ResourceManager.GetObject("TOOLTIP_GUMBALL1D_UPDOWN", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap TOOLTIP_GUMBALL1D_UPDOWN_OVER {
            get {
                object obj = ResourceManager.GetObject("TOOLTIP_GUMBALL1D_UPDOWN_OVER", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap Top {
            get {
                object obj = ResourceManager.GetObject("Top", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap topDiameter {
            get {
                object obj = ResourceManager.GetObject("topDiameter", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap topDynamicPolarArray {
            get {
                object obj = ResourceManager.GetObject("topDynamicPolarArray", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap topDynamicTilling {
            get {
                object obj = ResourceManager.GetObject("topDynamicTilling", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap topSignetRing {
            get {
                object obj = ResourceManager.GetObject("topSignetRing", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap torus_32x32 {
            get {
                object obj = ResourceManager.GetObject("torus_32x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap Tour_button_bg_hover {
            get {
                object obj = ResourceManager.GetObject("Tour_button_bg_hover", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap Tour_button_bg_normal {
            get {
                object obj = ResourceManager.GetObject("Tour_button_bg_normal", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap tourmaline {
            get {
                object obj = ResourceManager.GetObject("tourmaline", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap trash1818 {
            get {
                object obj = ResourceManager.GetObject("trash1818", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap UI_DarkIcon {
            get {
                object obj = ResourceManager.GetObject("UI_DarkIcon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap UI_DarkIcon1 {
            get {
                object obj = ResourceManager.GetObject("UI_DarkIcon1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap UI_SilverIcon {
            get {
                object obj = ResourceManager.GetObject("UI_SilverIcon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap UI_SilverIcon1 {
            get {
                object obj = ResourceManager.GetObject("UI_SilverIcon1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap unify_mesh_normals_icon {
            get {
                object obj = ResourceManager.GetObject("unify_mesh_normals_icon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap unlock {
            get {
                object obj = ResourceManager.GetObject("unlock", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap unlock24x24 {
            get {
                object obj = ResourceManager.GetObject("unlock24x24", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap up_arrow {
            get {
                object obj = ResourceManager.GetObject("up_arrow", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap up_arrow_active {
            get {
                object obj = ResourceManager.GetObject("up_arrow_active", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap up_arrow_instruction {
            get {
                object obj = ResourceManager.GetObject("up_arrow_instruction", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap URL {
            get {
                object obj = ResourceManager.GetObject("URL", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap user_elements_tab {
            get {
                object obj = ResourceManager.GetObject("user_elements_tab", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap user_elements_tab_margin {
            get {
                object obj = ResourceManager.GetObject("user_elements_tab_margin", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap v_rotation {
            get {
                object obj = ResourceManager.GetObject("v_rotation", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap width {
            get {
                object obj = ResourceManager.GetObject("width", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap width1 {
            get {
                object obj = ResourceManager.GetObject("width1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap widthPattern {
            get {
                object obj = ResourceManager.GetObject("widthPattern", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap widthPatterned {
            get {
                object obj = ResourceManager.GetObject("widthPatterned", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap widthPatterned1 {
            get {
                object obj = ResourceManager.GetObject("widthPatterned1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap widthPatterned2 {
            get {
                object obj = ResourceManager.GetObject("widthPatterned2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap widthPatterned3 {
            get {
                object obj = ResourceManager.GetObject("widthPatterned3", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap wire_option {
            get {
                object obj = ResourceManager.GetObject("wire_option", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap world_bg {
            get {
                object obj = ResourceManager.GetObject("world_bg", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap world_map_background {
            get {
                object obj = ResourceManager.GetObject("world_map_background", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap world_map_background1 {
            get {
                object obj = ResourceManager.GetObject("world_map_background1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap x_position {
            get {
                object obj = ResourceManager.GetObject("x_position", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap y_position {
            get {
                object obj = ResourceManager.GetObject("y_position", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap zoomExt {
            get {
                object obj = ResourceManager.GetObject("zoomExt", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
    }
}
