namespace RhinoGold.Properties {
    public partial class Resources {
        
        public static global::System.Drawing.Bitmap create_mesh {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(61159), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap create_solid {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(61182), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap crown___gem {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(61207), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap cushion {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(61230), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap cutter {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(61245), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap cutterTab {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(61258), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap cylinder {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(61277), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap delete {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(399), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap delete_icon10x10 {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(61294), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap delete_icon18x18 {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(61327), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap delete_object_24x24 {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(61360), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap deleteOriginalDynamicPolarArray {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(61399), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap depthBellowGem {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(61462), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap designer {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(61491), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap designer1 {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(61508), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap diameter {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(61527), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap diameter1 {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(61544), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap diameterRing {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(61563), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap distance_between_objects_24x24 {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(61588), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap distance_to_the_border_24x24 {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(61649), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap distanceDynamicPolarArray {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(61706), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap distanceFromCulet {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(61757), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap distanceFromLastPoint {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(61792), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap distanceTableFinger {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(61835), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap distanceToGirdle {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(61874), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap distanceXPattern {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(61907), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap distanceYPattern {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(61940), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap DOT01 {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(61973), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap DOT02 {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(61984), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap DOT03 {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(61995), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap DOT04 {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(62006), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap DOT05 {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(62017), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap DOT06 {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(62028), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap DOT07 {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(62039), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap DOT08 {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(62050), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap DOT09 {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(62061), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap down_arrow {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(62072), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap down_arrow_active {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(62093), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap down_arrow_instruction {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(62128), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap DYNAMIC_PATTERN_JOIN {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(62173), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap DYNAMIC_PATTERNboundaries_dynamic_pattern {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(62214), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap DYNAMIC_PATTERNbuttonJewelleryToolsMillGrain_Image {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(62297), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap DYNAMIC_PATTERNbuttonJewelleryToolsRope_Image {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(62398), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap DYNAMIC_PATTERNbuttonJewelleryToolsVeni_Image {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(62489), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap DYNAMIC_PATTERNdynamic_pattern_icon {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(62580), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap DYNAMIC_PATTERNimport_pattern {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(62651), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap DYNAMIC_PATTERNnew_pattern {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(62710), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap DYNAMIC_PATTERNpipe_dynamic_pattern {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(62763), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap DYNAMIC_PATTERNrotation_dynamic_pattern {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(62834), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap DYNAMIC_PATTERNscale_dynamic_pattern {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(62913), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap elements_bg {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(62986), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap elements_new_01 {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(63009), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap elements_tab {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(63040), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap elements_tab_margin {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(63065), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap emmerald {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(63104), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap enableGems {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(63121), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap exclamation {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(63142), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap fishTail {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(63165), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap flipEnds {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(63182), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap FolderGroup1 {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(63199), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap FolderGroup2 {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(63224), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static byte[] Fontin_Regular {
            get {
                object local = ((object)(resourceCulture));
                return ((byte[])(ResourceManager.GetObject(Icons.StringTable2.ReadString(63249), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap Front {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(63278), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap frontPlaneDynamicPolarArray {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(63289), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap frontPresets {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(63344), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap frontSignetRing {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(63369), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap gemInside {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(63400), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap gemInside1 {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(63419), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap gemPlaneDistance {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(63440), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap gems {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(63473), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap gemsAndCuttersTab {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(63482), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap gemsAndCuttersTab2 {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(63517), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap girdle___gem {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(63554), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }

        public static global::System.Drawing.Bitmap google_drive_icon {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(63579), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap google_drive_icon_off {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(63614), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap gumballsIncrement {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(63657), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap h_rotation {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(63692), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap halo_channel_width {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(63713), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap halo_distance_between_gems {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(63750), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap halo_distance_to_curve {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(63803), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap halo_floor_height {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(63848), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap halo_gem_height {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(63883), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap halo_gem_inside {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(63914), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap halo_gem_inside3 {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(63945), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap halo_gem_size {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(63978), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap halo_height {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(64005), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap halo_height_over_curve {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(64028), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap halo_inclination {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(64073), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
        
        public static global::System.Drawing.Bitmap halo_internal_width {
            get {
                object local = ((object)(resourceCulture));
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(Icons.StringTable2.ReadString(64106), ((global::System.Globalization.CultureInfo)(local)))));
            }
        }
    }
}
