namespace RGLocalization {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Localize {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Localize() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("RGLocalization.Localize", typeof(Localize).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Sets the text of the control and of every control inside it from the resource
        ///   named by its Tag (see <see cref="Translator.TranslateUIElementsWithTags"/>).
        /// </summary>
        public static void LocalizeForm(global::System.Windows.Forms.Control control) {
            Translator.TranslateUIElementsWithTags(control);
        }
        
        public static string Angle_to_rotate {
            get { return ResourceManager.GetString("Angle_to_rotate", resourceCulture); }
        }
        public static string AplicationTitle {
            get { return ResourceManager.GetString("AplicationTitle", resourceCulture); }
        }
        public static string Apply {
            get { return ResourceManager.GetString("Apply", resourceCulture); }
        }
        public static string BasePointNoBlanks {
            get { return ResourceManager.GetString("BasePointNoBlanks", resourceCulture); }
        }
        public static string Base_thickness {
            get { return ResourceManager.GetString("Base_thickness", resourceCulture); }
        }
        public static string Canceled_by_user {
            get { return ResourceManager.GetString("Canceled_by_user", resourceCulture); }
        }
        public static string Curve_Name {
            get { return ResourceManager.GetString("Curve_Name", resourceCulture); }
        }
        public static string DependenceFolderNameAndFile {
            get { return ResourceManager.GetString("DependenceFolderNameAndFile", resourceCulture); }
        }
        public static string Do_you_want_to_delete_permanently__0__ {
            get { return ResourceManager.GetString("Do_you_want_to_delete_permanently__0__", resourceCulture); }
        }
        public static string Enable {
            get { return ResourceManager.GetString("Enable", resourceCulture); }
        }
        public static string Enter_the_destination_index_vertex {
            get { return ResourceManager.GetString("Enter_the_destination_index_vertex", resourceCulture); }
        }
        public static string Explode_inmediate_child_objects_of_selectd_objects_and_add_them_to_the_document {
            get { return ResourceManager.GetString("Explode_inmediate_child_objects_of_selectd_objects_and_add_them_to_the_document", resourceCulture); }
        }
        public static string ExportHPGLFileFilter {
            get { return ResourceManager.GetString("ExportHPGLFileFilter", resourceCulture); }
        }
        public static string ExportSVGFileFormat {
            get { return ResourceManager.GetString("ExportSVGFileFormat", resourceCulture); }
        }
        public static string File___0___saved_successful {
            get { return ResourceManager.GetString("File___0___saved_successful", resourceCulture); }
        }
        public static string Files_available {
            get { return ResourceManager.GetString("Files_available", resourceCulture); }
        }
        public static string GemTemplate_Files_____GemTemplate {
            get { return ResourceManager.GetString("GemTemplate_Files_____GemTemplate", resourceCulture); }
        }
        public static string Gem_Template_Files_Filter {
            get { return ResourceManager.GetString("Gem_Template_Files_Filter", resourceCulture); }
        }
        public static string HelpRGBooleanDynamic {
            get { return ResourceManager.GetString("HelpRGBooleanDynamic", resourceCulture); }
        }
        public static string Image_Files_____BMP___JPG___TIF______jpg___png___tif {
            get { return ResourceManager.GetString("Image_Files_____BMP___JPG___TIF______jpg___png___tif", resourceCulture); }
        }
        public static string KeyFrameBaseException {
            get { return ResourceManager.GetString("KeyFrameBaseException", resourceCulture); }
        }
        public static string KeyFrameCameraUserStringName {
            get { return ResourceManager.GetString("KeyFrameCameraUserStringName", resourceCulture); }
        }
        public static string KeyFrameCloseRenderWindowCommand {
            get { return ResourceManager.GetString("KeyFrameCloseRenderWindowCommand", resourceCulture); }
        }
        public static string KeyFrameExeFMPEGARGs {
            get { return ResourceManager.GetString("KeyFrameExeFMPEGARGs", resourceCulture); }
        }
        public static string KeyFrameObjectNotRegisteredException {
            get { return ResourceManager.GetString("KeyFrameObjectNotRegisteredException", resourceCulture); }
        }
        public static string KeyFrameTempFolderName {
            get { return ResourceManager.GetString("KeyFrameTempFolderName", resourceCulture); }
        }
        public static string KeyFrameUndoRecordName {
            get { return ResourceManager.GetString("KeyFrameUndoRecordName", resourceCulture); }
        }
        public static string LG_HELP_GEMS_CUSTOMGEM {
            get { return ResourceManager.GetString("LG_HELP_GEMS_CUSTOMGEM", resourceCulture); }
        }
        public static string Layout2Views {
            get { return ResourceManager.GetString("Layout2Views", resourceCulture); }
        }
        public static string Layout4Views {
            get { return ResourceManager.GetString("Layout4Views", resourceCulture); }
        }
        public static string Layout5Views {
            get { return ResourceManager.GetString("Layout5Views", resourceCulture); }
        }
        public static string Layout8Views {
            get { return ResourceManager.GetString("Layout8Views", resourceCulture); }
        }
        public static string LayoutScalePreview {
            get { return ResourceManager.GetString("LayoutScalePreview", resourceCulture); }
        }
        public static string LayoutScalePreviewVertical {
            get { return ResourceManager.GetString("LayoutScalePreviewVertical", resourceCulture); }
        }
        public static string Manual_Jewellery_Halo {
            get { return ResourceManager.GetString("Manual_Jewellery_Halo", resourceCulture); }
        }
        public static string Must_be_3D_objects_to_use_this_command {
            get { return ResourceManager.GetString("Must_be_3D_objects_to_use_this_command", resourceCulture); }
        }
        public static string NO_NAME {
            get { return ResourceManager.GetString("NO_NAME", resourceCulture); }
        }
        public static string Off {
            get { return ResourceManager.GetString("Off", resourceCulture); }
        }
        public static string PageName {
            get { return ResourceManager.GetString("PageName", resourceCulture); }
        }
        public static string Pick_base_point {
            get { return ResourceManager.GetString("Pick_base_point", resourceCulture); }
        }
        public static string Please_enter_a_number {
            get { return ResourceManager.GetString("Please_enter_a_number", resourceCulture); }
        }
        public static string Please_select_at_most_two_closed_curves_or_a_connected_group_of_curves_that_forms_at_most_two_closed_curves {
            get { return ResourceManager.GetString("Please_select_at_most_two_closed_curves_or_a_connected_group_of_curves_that_forms_at_most_two_closed_curves", resourceCulture); }
        }
        public static string Please_type_a_name_for_this_new_texture {
            get { return ResourceManager.GetString("Please_type_a_name_for_this_new_texture", resourceCulture); }
        }
        public static string Please_type_the_Gem_name_before_save {
            get { return ResourceManager.GetString("Please_type_the_Gem_name_before_save", resourceCulture); }
        }
        public static string PngExtension {
            get { return ResourceManager.GetString("PngExtension", resourceCulture); }
        }
        public static string Press_SHIFT_to_move {
            get { return ResourceManager.GetString("Press_SHIFT_to_move", resourceCulture); }
        }
        public static string Previewing_cutters___ {
            get { return ResourceManager.GetString("Previewing_cutters___", resourceCulture); }
        }
        public static string Problem_with_the_new_Mesh {
            get { return ResourceManager.GetString("Problem_with_the_new_Mesh", resourceCulture); }
        }
        public static string Profile_Name {
            get { return ResourceManager.GetString("Profile_Name", resourceCulture); }
        }
        public static string Q_MARK {
            get { return ResourceManager.GetString("Q_MARK", resourceCulture); }
        }
        public static string RegisterKeyFrameFile {
            get { return ResourceManager.GetString("RegisterKeyFrameFile", resourceCulture); }
        }
        public static string RegisterKeyFrameMaterialID {
            get { return ResourceManager.GetString("RegisterKeyFrameMaterialID", resourceCulture); }
        }
        public static string RegisterKeyFrameRenderSettings {
            get { return ResourceManager.GetString("RegisterKeyFrameRenderSettings", resourceCulture); }
        }
        public static string RegisterKeyFrameRenderSettingsCreateVideo {
            get { return ResourceManager.GetString("RegisterKeyFrameRenderSettingsCreateVideo", resourceCulture); }
        }
        public static string RegisterKeyFrameRenderSettingsDefault {
            get { return ResourceManager.GetString("RegisterKeyFrameRenderSettingsDefault", resourceCulture); }
        }
        public static string RhinoGoldSkinName {
            get { return ResourceManager.GetString("RhinoGoldSkinName", resourceCulture); }
        }
        public static string RhinoGold_Loading_Problem {
            get { return ResourceManager.GetString("RhinoGold_Loading_Problem", resourceCulture); }
        }
        public static string RhinoGold_Zip_File {
            get { return ResourceManager.GetString("RhinoGold_Zip_File", resourceCulture); }
        }
        public static string Segments_Count {
            get { return ResourceManager.GetString("Segments_Count", resourceCulture); }
        }
        public static string Select_Border_Crown_Gridle_Vertices {
            get { return ResourceManager.GetString("Select_Border_Crown_Gridle_Vertices", resourceCulture); }
        }
        public static string Select_Gem {
            get { return ResourceManager.GetString("Select_Gem", resourceCulture); }
        }
        public static string Select__0__View {
            get { return ResourceManager.GetString("Select__0__View", resourceCulture); }
        }
        public static string Select__0__faces {
            get { return ResourceManager.GetString("Select__0__faces", resourceCulture); }
        }
        public static string Select_a_file_to_open {
            get { return ResourceManager.GetString("Select_a_file_to_open", resourceCulture); }
        }
        public static string Select_gems_to_rotate {
            get { return ResourceManager.GetString("Select_gems_to_rotate", resourceCulture); }
        }
        public static string Select_source_Vertex {
            get { return ResourceManager.GetString("Select_source_Vertex", resourceCulture); }
        }
        public static string Show_all_vertices {
            get { return ResourceManager.GetString("Show_all_vertices", resourceCulture); }
        }
        public static string Show_four_vertices {
            get { return ResourceManager.GetString("Show_four_vertices", resourceCulture); }
        }
        public static string Show_none {
            get { return ResourceManager.GetString("Show_none", resourceCulture); }
        }
        public static string SizeController_OnChanged_UserControlSignetRingWidthHeight {
            get { return ResourceManager.GetString("SizeController_OnChanged_UserControlSignetRingWidthHeight", resourceCulture); }
        }
        public static string Some_values_are_empty__please_set_them_before_save {
            get { return ResourceManager.GetString("Some_values_are_empty__please_set_them_before_save", resourceCulture); }
        }
        public static string TDEnv1Description {
            get { return ResourceManager.GetString("TDEnv1Description", resourceCulture); }
        }
        public static string Texture_name {
            get { return ResourceManager.GetString("Texture_name", resourceCulture); }
        }
        public static string The_Curve_must_be_a_closed_curve {
            get { return ResourceManager.GetString("The_Curve_must_be_a_closed_curve", resourceCulture); }
        }
        public static string The_Curve_must_be_an_open_curve_ {
            get { return ResourceManager.GetString("The_Curve_must_be_an_open_curve_", resourceCulture); }
        }
        public static string There_is_a_problem_with_folder__0___Please_contact_to_support_ellevel_com {
            get { return ResourceManager.GetString("There_is_a_problem_with_folder__0___Please_contact_to_support_ellevel_com", resourceCulture); }
        }
        public static string There_is_a_problem_with_folder__0___Please_contact_to_support_tdmsolutions_com {
            get { return ResourceManager.GetString("There_is_a_problem_with_folder__0___Please_contact_to_support_tdmsolutions_com", resourceCulture); }
        }
        public static string There_is_not_a_machine_defined__Do_you_want_to_define_your_machine_ {
            get { return ResourceManager.GetString("There_is_not_a_machine_defined__Do_you_want_to_define_your_machine_", resourceCulture); }
        }
        public static string This_file_doesn_t_contain_any_3DM_file_ {
            get { return ResourceManager.GetString("This_file_doesn_t_contain_any_3DM_file_", resourceCulture); }
        }
        public static string Tripod_Files_____Tripod {
            get { return ResourceManager.GetString("Tripod_Files_____Tripod", resourceCulture); }
        }
        public static string URL_LineToArcs {
            get { return ResourceManager.GetString("URL_LineToArcs", resourceCulture); }
        }
        public static string UserControlSignetRing_HelpButton_Click_SignetRing {
            get { return ResourceManager.GetString("UserControlSignetRing_HelpButton_Click_SignetRing", resourceCulture); }
        }
        public static string UserControlSignetRing_UserControlSignetRing_SUserControlSignetRingWidthHeight {
            get { return ResourceManager.GetString("UserControlSignetRing_UserControlSignetRing_SUserControlSignetRingWidthHeight", resourceCulture); }
        }
        public static string Vertex__0__swaped_with_vertex__1_ {
            get { return ResourceManager.GetString("Vertex__0__swaped_with_vertex__1_", resourceCulture); }
        }
        public static string com3dPrinterOrganize {
            get { return ResourceManager.GetString("com3dPrinterOrganize", resourceCulture); }
        }
        public static string com3dPrinterSupports {
            get { return ResourceManager.GetString("com3dPrinterSupports", resourceCulture); }
        }
        public static string comAboutUs {
            get { return ResourceManager.GetString("comAboutUs", resourceCulture); }
        }
        public static string comAdaptToRingSize {
            get { return ResourceManager.GetString("comAdaptToRingSize", resourceCulture); }
        }
        public static string comAdvancedRingCurve {
            get { return ResourceManager.GetString("comAdvancedRingCurve", resourceCulture); }
        }
        public static string comAnimationStudio {
            get { return ResourceManager.GetString("comAnimationStudio", resourceCulture); }
        }
        public static string comAreDegree {
            get { return ResourceManager.GetString("comAreDegree", resourceCulture); }
        }
        public static string comAsigaComposer {
            get { return ResourceManager.GetString("comAsigaComposer", resourceCulture); }
        }
        public static string comAutoCut {
            get { return ResourceManager.GetString("comAutoCut", resourceCulture); }
        }
        public static string comAutoconnect {
            get { return ResourceManager.GetString("comAutoconnect", resourceCulture); }
        }
        public static string comAverage2CurvesOnSurface {
            get { return ResourceManager.GetString("comAverage2CurvesOnSurface", resourceCulture); }
        }
        public static string comAzure {
            get { return ResourceManager.GetString("comAzure", resourceCulture); }
        }
        public static string comAzureCutters {
            get { return ResourceManager.GetString("comAzureCutters", resourceCulture); }
        }
        public static string comBand {
            get { return ResourceManager.GetString("comBand", resourceCulture); }
        }
        public static string comBasket {
            get { return ResourceManager.GetString("comBasket", resourceCulture); }
        }
        public static string comBelronixCamServices {
            get { return ResourceManager.GetString("comBelronixCamServices", resourceCulture); }
        }
        public static string comBevel {
            get { return ResourceManager.GetString("comBevel", resourceCulture); }
        }
        public static string comBevelVariable {
            get { return ResourceManager.GetString("comBevelVariable", resourceCulture); }
        }
        public static string comBezelStudio {
            get { return ResourceManager.GetString("comBezelStudio", resourceCulture); }
        }
        public static string comBlendCrvBySegments {
            get { return ResourceManager.GetString("comBlendCrvBySegments", resourceCulture); }
        }
        public static string comBooleanDynamic {
            get { return ResourceManager.GetString("comBooleanDynamic", resourceCulture); }
        }
        public static string comBraverio_ConvertIGSto3DM {
            get { return ResourceManager.GetString("comBraverio_ConvertIGSto3DM", resourceCulture); }
        }
        public static string comBraverio_ConvertSTPto3DM {
            get { return ResourceManager.GetString("comBraverio_ConvertSTPto3DM", resourceCulture); }
        }
        public static string comBraverio_Serialize {
            get { return ResourceManager.GetString("comBraverio_Serialize", resourceCulture); }
        }
        public static string comCabochon {
            get { return ResourceManager.GetString("comCabochon", resourceCulture); }
        }
        public static string comCathedralRing {
            get { return ResourceManager.GetString("comCathedralRing", resourceCulture); }
        }
        public static string comCelticKnots {
            get { return ResourceManager.GetString("comCelticKnots", resourceCulture); }
        }
        public static string comChain {
            get { return ResourceManager.GetString("comChain", resourceCulture); }
        }
        public static string comChangeLineType {
            get { return ResourceManager.GetString("comChangeLineType", resourceCulture); }
        }
        public static string comChangeObjectColor {
            get { return ResourceManager.GetString("comChangeObjectColor", resourceCulture); }
        }
        public static string comChannel {
            get { return ResourceManager.GetString("comChannel", resourceCulture); }
        }
        public static string comChannelCutter {
            get { return ResourceManager.GetString("comChannelCutter", resourceCulture); }
        }
        public static string comClose {
            get { return ResourceManager.GetString("comClose", resourceCulture); }
        }
        public static string comCloseCurveTangent {
            get { return ResourceManager.GetString("comCloseCurveTangent", resourceCulture); }
        }
        public static string comCloud {
            get { return ResourceManager.GetString("comCloud", resourceCulture); }
        }
        public static string comCluster {
            get { return ResourceManager.GetString("comCluster", resourceCulture); }
        }
        public static string comColorByBitmap {
            get { return ResourceManager.GetString("comColorByBitmap", resourceCulture); }
        }
        public static string comCommandHelper {
            get { return ResourceManager.GetString("comCommandHelper", resourceCulture); }
        }
        public static string comCopyByGems {
            get { return ResourceManager.GetString("comCopyByGems", resourceCulture); }
        }
        public static string comCreateTripod {
            get { return ResourceManager.GetString("comCreateTripod", resourceCulture); }
        }
        public static string comCurveAlongGems {
            get { return ResourceManager.GetString("comCurveAlongGems", resourceCulture); }
        }
        public static string comCustomRegions {
            get { return ResourceManager.GetString("comCustomRegions", resourceCulture); }
        }
        public static string comCutterStudio {
            get { return ResourceManager.GetString("comCutterStudio", resourceCulture); }
        }
        public static string comCuttersInLine {
            get { return ResourceManager.GetString("comCuttersInLine", resourceCulture); }
        }
        public static string comDefineUserFolder {
            get { return ResourceManager.GetString("comDefineUserFolder", resourceCulture); }
        }
        public static string comDynamicArray {
            get { return ResourceManager.GetString("comDynamicArray", resourceCulture); }
        }
        public static string comDynamicBend {
            get { return ResourceManager.GetString("comDynamicBend", resourceCulture); }
        }
        public static string comDynamicCap {
            get { return ResourceManager.GetString("comDynamicCap", resourceCulture); }
        }
        public static string comDynamicFlowCrv {
            get { return ResourceManager.GetString("comDynamicFlowCrv", resourceCulture); }
        }
        public static string comDynamicFlowSrf {
            get { return ResourceManager.GetString("comDynamicFlowSrf", resourceCulture); }
        }
        public static string comDynamicLayout {
            get { return ResourceManager.GetString("comDynamicLayout", resourceCulture); }
        }
        public static string comDynamicPolarArray {
            get { return ResourceManager.GetString("comDynamicPolarArray", resourceCulture); }
        }
        public static string comDynamicProfile {
            get { return ResourceManager.GetString("comDynamicProfile", resourceCulture); }
        }
        public static string comDynamicProng {
            get { return ResourceManager.GetString("comDynamicProng", resourceCulture); }
        }
        public static string comDynamicTaper {
            get { return ResourceManager.GetString("comDynamicTaper", resourceCulture); }
        }
        public static string comDynamicThickness {
            get { return ResourceManager.GetString("comDynamicThickness", resourceCulture); }
        }
        public static string comDynamicTiling {
            get { return ResourceManager.GetString("comDynamicTiling", resourceCulture); }
        }
        public static string comDynamicTwist {
            get { return ResourceManager.GetString("comDynamicTwist", resourceCulture); }
        }
        public static string comEasyPresets {
            get { return ResourceManager.GetString("comEasyPresets", resourceCulture); }
        }
        public static string comEdit {
            get { return ResourceManager.GetString("comEdit", resourceCulture); }
        }
        public static string comEditCurveArea {
            get { return ResourceManager.GetString("comEditCurveArea", resourceCulture); }
        }
        public static string comEternityRing {
            get { return ResourceManager.GetString("comEternityRing", resourceCulture); }
        }
        public static string comExportDXF {
            get { return ResourceManager.GetString("comExportDXF", resourceCulture); }
        }
        public static string comExportHPGL {
            get { return ResourceManager.GetString("comExportHPGL", resourceCulture); }
        }
        public static string comExportSVG {
            get { return ResourceManager.GetString("comExportSVG", resourceCulture); }
        }
        public static string comExtractCurvefromPipe {
            get { return ResourceManager.GetString("comExtractCurvefromPipe", resourceCulture); }
        }
        public static string comExtractGemCurve {
            get { return ResourceManager.GetString("comExtractGemCurve", resourceCulture); }
        }
        public static string comExtractGemPoint {
            get { return ResourceManager.GetString("comExtractGemPoint", resourceCulture); }
        }
        public static string comExtractMultipleCenter {
            get { return ResourceManager.GetString("comExtractMultipleCenter", resourceCulture); }
        }
        public static string comExtractParametricIsocurve {
            get { return ResourceManager.GetString("comExtractParametricIsocurve", resourceCulture); }
        }
        public static string comExtractTextureFromMaterials {
            get { return ResourceManager.GetString("comExtractTextureFromMaterials", resourceCulture); }
        }
        public static string comFindArea {
            get { return ResourceManager.GetString("comFindArea", resourceCulture); }
        }
        public static string comGemAlign {
            get { return ResourceManager.GetString("comGemAlign", resourceCulture); }
        }
        public static string comGemCreator {
            get { return ResourceManager.GetString("comGemCreator", resourceCulture); }
        }
        public static string comGemFlip {
            get { return ResourceManager.GetString("comGemFlip", resourceCulture); }
        }
        public static string comGemInfo {
            get { return ResourceManager.GetString("comGemInfo", resourceCulture); }
        }
        public static string comGemMoveDown {
            get { return ResourceManager.GetString("comGemMoveDown", resourceCulture); }
        }
        public static string comGemMoveUp {
            get { return ResourceManager.GetString("comGemMoveUp", resourceCulture); }
        }
        public static string comGemPaveInfo {
            get { return ResourceManager.GetString("comGemPaveInfo", resourceCulture); }
        }
        public static string comGemRotateLeft {
            get { return ResourceManager.GetString("comGemRotateLeft", resourceCulture); }
        }
        public static string comGemRotateRight {
            get { return ResourceManager.GetString("comGemRotateRight", resourceCulture); }
        }
        public static string comGemStudio {
            get { return ResourceManager.GetString("comGemStudio", resourceCulture); }
        }
        public static string comGemTemplateEditor {
            get { return ResourceManager.GetString("comGemTemplateEditor", resourceCulture); }
        }
        public static string comGemTemplateModify {
            get { return ResourceManager.GetString("comGemTemplateModify", resourceCulture); }
        }
        public static string comGemTemplateModifyGet {
            get { return ResourceManager.GetString("comGemTemplateModifyGet", resourceCulture); }
        }
        public static string comGemsBy2Curves {
            get { return ResourceManager.GetString("comGemsBy2Curves", resourceCulture); }
        }
        public static string comGemsByCurve {
            get { return ResourceManager.GetString("comGemsByCurve", resourceCulture); }
        }
        public static string comGemsMap {
            get { return ResourceManager.GetString("comGemsMap", resourceCulture); }
        }
        public static string comGemsRandomRotation {
            get { return ResourceManager.GetString("comGemsRandomRotation", resourceCulture); }
        }
        public static string comGemsRecovery {
            get { return ResourceManager.GetString("comGemsRecovery", resourceCulture); }
        }
        public static string comGoToRhinoGold {
            get { return ResourceManager.GetString("comGoToRhinoGold", resourceCulture); }
        }
        public static string comGotoCenter {
            get { return ResourceManager.GetString("comGotoCenter", resourceCulture); }
        }
        public static string comGroupByMaterial {
            get { return ResourceManager.GetString("comGroupByMaterial", resourceCulture); }
        }
        public static string comHalo {
            get { return ResourceManager.GetString("comHalo", resourceCulture); }
        }
        public static string comHeadStudio {
            get { return ResourceManager.GetString("comHeadStudio", resourceCulture); }
        }
        public static string comHinge {
            get { return ResourceManager.GetString("comHinge", resourceCulture); }
        }
        public static string comHollowRing {
            get { return ResourceManager.GetString("comHollowRing", resourceCulture); }
        }
        public static string comImportFilesToMatchStyle {
            get { return ResourceManager.GetString("comImportFilesToMatchStyle", resourceCulture); }
        }
        public static string comIsDegree {
            get { return ResourceManager.GetString("comIsDegree", resourceCulture); }
        }
        public static string comIxdaRo2013 {
            get { return ResourceManager.GetString("comIxdaRo2013", resourceCulture); }
        }
        public static string comJali {
            get { return ResourceManager.GetString("comJali", resourceCulture); }
        }
        public static string comKeyFrameAnimation {
            get { return ResourceManager.GetString("comKeyFrameAnimation", resourceCulture); }
        }
        public static string comLibraryCheckGuid {
            get { return ResourceManager.GetString("comLibraryCheckGuid", resourceCulture); }
        }
        public static string comLinesToArcs {
            get { return ResourceManager.GetString("comLinesToArcs", resourceCulture); }
        }
        public static string comMaterialCreator {
            get { return ResourceManager.GetString("comMaterialCreator", resourceCulture); }
        }
        public static string comMetalPrice {
            get { return ResourceManager.GetString("comMetalPrice", resourceCulture); }
        }
        public static string comMigratorAssistant {
            get { return ResourceManager.GetString("comMigratorAssistant", resourceCulture); }
        }
        public static string comMillGrain {
            get { return ResourceManager.GetString("comMillGrain", resourceCulture); }
        }
        public static string comMinBoundingBox {
            get { return ResourceManager.GetString("comMinBoundingBox", resourceCulture); }
        }
        public static string comMirrorX {
            get { return ResourceManager.GetString("comMirrorX", resourceCulture); }
        }
        public static string comMirrorY {
            get { return ResourceManager.GetString("comMirrorY", resourceCulture); }
        }
        public static string comMoldCompare {
            get { return ResourceManager.GetString("comMoldCompare", resourceCulture); }
        }
        public static string comMoldDraftAngle {
            get { return ResourceManager.GetString("comMoldDraftAngle", resourceCulture); }
        }
        public static string comMoldInserts {
            get { return ResourceManager.GetString("comMoldInserts", resourceCulture); }
        }
        public static string comMoldMoveBySurfaces {
            get { return ResourceManager.GetString("comMoldMoveBySurfaces", resourceCulture); }
        }
        public static string comMoldPartitionSurface {
            get { return ResourceManager.GetString("comMoldPartitionSurface", resourceCulture); }
        }
        public static string comMoldRuler {
            get { return ResourceManager.GetString("comMoldRuler", resourceCulture); }
        }
        public static string comMoldSection {
            get { return ResourceManager.GetString("comMoldSection", resourceCulture); }
        }
        public static string comMoldShrinkage {
            get { return ResourceManager.GetString("comMoldShrinkage", resourceCulture); }
        }
        public static string comMoldSplit {
            get { return ResourceManager.GetString("comMoldSplit", resourceCulture); }
        }
        public static string comMoldSplitUnsignedSurfaces {
            get { return ResourceManager.GetString("comMoldSplitUnsignedSurfaces", resourceCulture); }
        }
        public static string comMoldThickness {
            get { return ResourceManager.GetString("comMoldThickness", resourceCulture); }
        }
        public static string comMoldUnifyNormals {
            get { return ResourceManager.GetString("comMoldUnifyNormals", resourceCulture); }
        }
        public static string comMoveInOut {
            get { return ResourceManager.GetString("comMoveInOut", resourceCulture); }
        }
        public static string comMoveOnSurface {
            get { return ResourceManager.GetString("comMoveOnSurface", resourceCulture); }
        }
        public static string comMovebynormal {
            get { return ResourceManager.GetString("comMovebynormal", resourceCulture); }
        }
        public static string comMultiplePipe {
            get { return ResourceManager.GetString("comMultiplePipe", resourceCulture); }
        }
        public static string comNesting {
            get { return ResourceManager.GetString("comNesting", resourceCulture); }
        }
        public static string comNewOldSeams {
            get { return ResourceManager.GetString("comNewOldSeams", resourceCulture); }
        }
        public static string comNewRhinoGoldFile {
            get { return ResourceManager.GetString("comNewRhinoGoldFile", resourceCulture); }
        }
        public static string comOffsetInOut {
            get { return ResourceManager.GetString("comOffsetInOut", resourceCulture); }
        }
        public static string comOneClickSendToPrint {
            get { return ResourceManager.GetString("comOneClickSendToPrint", resourceCulture); }
        }
        public static string comOpenAsZip {
            get { return ResourceManager.GetString("comOpenAsZip", resourceCulture); }
        }
        public static string comOpenUserFolder {
            get { return ResourceManager.GetString("comOpenUserFolder", resourceCulture); }
        }
        public static string comOptimization {
            get { return ResourceManager.GetString("comOptimization", resourceCulture); }
        }
        public static string comOrientOnObject {
            get { return ResourceManager.GetString("comOrientOnObject", resourceCulture); }
        }
        public static string comOverlapRing {
            get { return ResourceManager.GetString("comOverlapRing", resourceCulture); }
        }
        public static string comPatternStudio {
            get { return ResourceManager.GetString("comPatternStudio", resourceCulture); }
        }
        public static string comPatternedRing {
            get { return ResourceManager.GetString("comPatternedRing", resourceCulture); }
        }
        public static string comPaveAutomatic {
            get { return ResourceManager.GetString("comPaveAutomatic", resourceCulture); }
        }
        public static string comPaveFromGems {
            get { return ResourceManager.GetString("comPaveFromGems", resourceCulture); }
        }
        public static string comPaveUV {
            get { return ResourceManager.GetString("comPaveUV", resourceCulture); }
        }
        public static string comPearls {
            get { return ResourceManager.GetString("comPearls", resourceCulture); }
        }
        public static string comPendantByCurves {
            get { return ResourceManager.GetString("comPendantByCurves", resourceCulture); }
        }
        public static string comPlaceCurvesOn1Rail {
            get { return ResourceManager.GetString("comPlaceCurvesOn1Rail", resourceCulture); }
        }
        public static string comPlaceCurvesOn2Rails {
            get { return ResourceManager.GetString("comPlaceCurvesOn2Rails", resourceCulture); }
        }
        public static string comPlaceImage11 {
            get { return ResourceManager.GetString("comPlaceImage11", resourceCulture); }
        }
        public static string comPlaneToPlaneCommand {
            get { return ResourceManager.GetString("comPlaneToPlaneCommand", resourceCulture); }
        }
        public static string comPlanesAndCubes {
            get { return ResourceManager.GetString("comPlanesAndCubes", resourceCulture); }
        }
        public static string comPresetMaker {
            get { return ResourceManager.GetString("comPresetMaker", resourceCulture); }
        }
        public static string comPrint3D {
            get { return ResourceManager.GetString("comPrint3D", resourceCulture); }
        }
        public static string comProngEditor {
            get { return ResourceManager.GetString("comProngEditor", resourceCulture); }
        }
        public static string comProngStudio {
            get { return ResourceManager.GetString("comProngStudio", resourceCulture); }
        }
        public static string comProngsInLine {
            get { return ResourceManager.GetString("comProngsInLine", resourceCulture); }
        }
        public static string comPullPush {
            get { return ResourceManager.GetString("comPullPush", resourceCulture); }
        }
        public static string comQuadrupleSymmetry {
            get { return ResourceManager.GetString("comQuadrupleSymmetry", resourceCulture); }
        }
        public static string comRGLink {
            get { return ResourceManager.GetString("comRGLink", resourceCulture); }
        }
        public static string comRGMatch {
            get { return ResourceManager.GetString("comRGMatch", resourceCulture); }
        }
        public static string comRGUnlink {
            get { return ResourceManager.GetString("comRGUnlink", resourceCulture); }
        }
        public static string comRaster2Vector {
            get { return ResourceManager.GetString("comRaster2Vector", resourceCulture); }
        }
        public static string comRenderStudio {
            get { return ResourceManager.GetString("comRenderStudio", resourceCulture); }
        }
        public static string comRenderStudioPresets {
            get { return ResourceManager.GetString("comRenderStudioPresets", resourceCulture); }
        }
        public static string comRenderStudioResetUserFolder {
            get { return ResourceManager.GetString("comRenderStudioResetUserFolder", resourceCulture); }
        }
        public static string comReport {
            get { return ResourceManager.GetString("comReport", resourceCulture); }
        }
        public static string comResetUserFolder {
            get { return ResourceManager.GetString("comResetUserFolder", resourceCulture); }
        }
        public static string comRgDebugMode {
            get { return ResourceManager.GetString("comRgDebugMode", resourceCulture); }
        }
        public static string comRhinoGoldBraverioSer {
            get { return ResourceManager.GetString("comRhinoGoldBraverioSer", resourceCulture); }
        }
        public static string comRhinoGoldHelp {
            get { return ResourceManager.GetString("comRhinoGoldHelp", resourceCulture); }
        }
        public static string comRhinoGoldMiddleButton {
            get { return ResourceManager.GetString("comRhinoGoldMiddleButton", resourceCulture); }
        }
        public static string comRhinoGoldResetToolbar {
            get { return ResourceManager.GetString("comRhinoGoldResetToolbar", resourceCulture); }
        }
        public static string comRhinoGoldSetWorkingTimes {
            get { return ResourceManager.GetString("comRhinoGoldSetWorkingTimes", resourceCulture); }
        }
        public static string comRhinoGoldUpdate {
            get { return ResourceManager.GetString("comRhinoGoldUpdate", resourceCulture); }
        }
        public static string comRingByCurve {
            get { return ResourceManager.GetString("comRingByCurve", resourceCulture); }
        }
        public static string comRingByObjects {
            get { return ResourceManager.GetString("comRingByObjects", resourceCulture); }
        }
        public static string comRingByText {
            get { return ResourceManager.GetString("comRingByText", resourceCulture); }
        }
        public static string comRingSizeCreator {
            get { return ResourceManager.GetString("comRingSizeCreator", resourceCulture); }
        }
        public static string comRingWizard {
            get { return ResourceManager.GetString("comRingWizard", resourceCulture); }
        }
        public static string comRope {
            get { return ResourceManager.GetString("comRope", resourceCulture); }
        }
        public static string comSLCWizard {
            get { return ResourceManager.GetString("comSLCWizard", resourceCulture); }
        }
        public static string comSTLWizard {
            get { return ResourceManager.GetString("comSTLWizard", resourceCulture); }
        }
        public static string comSaveAsZip {
            get { return ResourceManager.GetString("comSaveAsZip", resourceCulture); }
        }
        public static string comScale1DMultiple {
            get { return ResourceManager.GetString("comScale1DMultiple", resourceCulture); }
        }
        public static string comScaleByDimension {
            get { return ResourceManager.GetString("comScaleByDimension", resourceCulture); }
        }
        public static string comScaleByWeight {
            get { return ResourceManager.GetString("comScaleByWeight", resourceCulture); }
        }
        public static string comScaleRing {
            get { return ResourceManager.GetString("comScaleRing", resourceCulture); }
        }
        public static string comScalebyCenter {
            get { return ResourceManager.GetString("comScalebyCenter", resourceCulture); }
        }
        public static string comSelAdvancedRingCurve {
            get { return ResourceManager.GetString("comSelAdvancedRingCurve", resourceCulture); }
        }
        public static string comSelBevels {
            get { return ResourceManager.GetString("comSelBevels", resourceCulture); }
        }
        public static string comSelBezels {
            get { return ResourceManager.GetString("comSelBezels", resourceCulture); }
        }
        public static string comSelCabochons {
            get { return ResourceManager.GetString("comSelCabochons", resourceCulture); }
        }
        public static string comSelChannels {
            get { return ResourceManager.GetString("comSelChannels", resourceCulture); }
        }
        public static string comSelCluster {
            get { return ResourceManager.GetString("comSelCluster", resourceCulture); }
        }
        public static string comSelCutters {
            get { return ResourceManager.GetString("comSelCutters", resourceCulture); }
        }
        public static string comSelDynamicProfiles {
            get { return ResourceManager.GetString("comSelDynamicProfiles", resourceCulture); }
        }
        public static string comSelEternity {
            get { return ResourceManager.GetString("comSelEternity", resourceCulture); }
        }
        public static string comSelGauges {
            get { return ResourceManager.GetString("comSelGauges", resourceCulture); }
        }
        public static string comSelGems {
            get { return ResourceManager.GetString("comSelGems", resourceCulture); }
        }
        public static string comSelHalo {
            get { return ResourceManager.GetString("comSelHalo", resourceCulture); }
        }
        public static string comSelHeads {
            get { return ResourceManager.GetString("comSelHeads", resourceCulture); }
        }
        public static string comSelMillGrains {
            get { return ResourceManager.GetString("comSelMillGrains", resourceCulture); }
        }
        public static string comSelPaves {
            get { return ResourceManager.GetString("comSelPaves", resourceCulture); }
        }
        public static string comSelPearls {
            get { return ResourceManager.GetString("comSelPearls", resourceCulture); }
        }
        public static string comSelProngs {
            get { return ResourceManager.GetString("comSelProngs", resourceCulture); }
        }
        public static string comSelRings {
            get { return ResourceManager.GetString("comSelRings", resourceCulture); }
        }
        public static string comSelRopes {
            get { return ResourceManager.GetString("comSelRopes", resourceCulture); }
        }
        public static string comSelShellCurves {
            get { return ResourceManager.GetString("comSelShellCurves", resourceCulture); }
        }
        public static string comSelSupports {
            get { return ResourceManager.GetString("comSelSupports", resourceCulture); }
        }
        public static string comSelectTripod {
            get { return ResourceManager.GetString("comSelectTripod", resourceCulture); }
        }
        public static string comSetFrame1080 {
            get { return ResourceManager.GetString("comSetFrame1080", resourceCulture); }
        }
        public static string comSetFrame4k {
            get { return ResourceManager.GetString("comSetFrame4k", resourceCulture); }
        }
        public static string comSetFrame720 {
            get { return ResourceManager.GetString("comSetFrame720", resourceCulture); }
        }
        public static string comShakeObjects {
            get { return ResourceManager.GetString("comShakeObjects", resourceCulture); }
        }
        public static string comShank {
            get { return ResourceManager.GetString("comShank", resourceCulture); }
        }
        public static string comShellCurve {
            get { return ResourceManager.GetString("comShellCurve", resourceCulture); }
        }
        public static string comShowSelectGemMaterial {
            get { return ResourceManager.GetString("comShowSelectGemMaterial", resourceCulture); }
        }
        public static string comShowSelectMetalMaterial {
            get { return ResourceManager.GetString("comShowSelectMetalMaterial", resourceCulture); }
        }
        public static string comShowSelectProfile {
            get { return ResourceManager.GetString("comShowSelectProfile", resourceCulture); }
        }
        public static string comSignetRing {
            get { return ResourceManager.GetString("comSignetRing", resourceCulture); }
        }
        public static string comSignetRing2 {
            get { return ResourceManager.GetString("comSignetRing2", resourceCulture); }
        }
        public static string comSmartCurve {
            get { return ResourceManager.GetString("comSmartCurve", resourceCulture); }
        }
        public static string comSplitShank {
            get { return ResourceManager.GetString("comSplitShank", resourceCulture); }
        }
        public static string comSplitShankAdvanced {
            get { return ResourceManager.GetString("comSplitShankAdvanced", resourceCulture); }
        }
        public static string comSuggestCommand {
            get { return ResourceManager.GetString("comSuggestCommand", resourceCulture); }
        }
        public static string comSymmetryOpposite {
            get { return ResourceManager.GetString("comSymmetryOpposite", resourceCulture); }
        }
        public static string comTechReport {
            get { return ResourceManager.GetString("comTechReport", resourceCulture); }
        }
        public static string comTestGeneral {
            get { return ResourceManager.GetString("comTestGeneral", resourceCulture); }
        }
        public static string comTestHash {
            get { return ResourceManager.GetString("comTestHash", resourceCulture); }
        }
        public static string comTestRotateRandom {
            get { return ResourceManager.GetString("comTestRotateRandom", resourceCulture); }
        }
        public static string comTextOnCurve {
            get { return ResourceManager.GetString("comTextOnCurve", resourceCulture); }
        }
        public static string comTexture3D {
            get { return ResourceManager.GetString("comTexture3D", resourceCulture); }
        }
        public static string comTextureCreator {
            get { return ResourceManager.GetString("comTextureCreator", resourceCulture); }
        }
        public static string comThreeDmMaker {
            get { return ResourceManager.GetString("comThreeDmMaker", resourceCulture); }
        }
        public static string comUpdateGemsFrom3 {
            get { return ResourceManager.GetString("comUpdateGemsFrom3", resourceCulture); }
        }
        public static string comUserFolderManager {
            get { return ResourceManager.GetString("comUserFolderManager", resourceCulture); }
        }
        public static string comWeb3D {
            get { return ResourceManager.GetString("comWeb3D", resourceCulture); }
        }
        public static string comWeightByArea {
            get { return ResourceManager.GetString("comWeightByArea", resourceCulture); }
        }
        public static string comWeightMetal {
            get { return ResourceManager.GetString("comWeightMetal", resourceCulture); }
        }
        public static string domain_gemTemplateDefaultNotFound {
            get { return ResourceManager.GetString("domain_gemTemplateDefaultNotFound", resourceCulture); }
        }
        public static string errMold_splitNotFound {
            get { return ResourceManager.GetString("errMold_splitNotFound", resourceCulture); }
        }
        public static string extSLC_File {
            get { return ResourceManager.GetString("extSLC_File", resourceCulture); }
        }
        public static string extVideo_file_mp4 {
            get { return ResourceManager.GetString("extVideo_file_mp4", resourceCulture); }
        }
        public static string houScalebyCenter {
            get { return ResourceManager.GetString("houScalebyCenter", resourceCulture); }
        }
        public static string jewel_tooltipDistanceControlSignet {
            get { return ResourceManager.GetString("jewel_tooltipDistanceControlSignet", resourceCulture); }
        }
        public static string msgSliderLayers {
            get { return ResourceManager.GetString("msgSliderLayers", resourceCulture); }
        }
        public static string msgThere_are_a_file_with_the_same_name_override {
            get { return ResourceManager.GetString("msgThere_are_a_file_with_the_same_name_override", resourceCulture); }
        }
        public static string optBottomSize {
            get { return ResourceManager.GetString("optBottomSize", resourceCulture); }
        }
        public static string optDistanceBetweenSupports {
            get { return ResourceManager.GetString("optDistanceBetweenSupports", resourceCulture); }
        }
        public static string optTopSize {
            get { return ResourceManager.GetString("optTopSize", resourceCulture); }
        }
        public static string s0_1_hasnt_got_CAM_Software_associated_do_you_want_to_set_it_now {
            get { return ResourceManager.GetString("s0_1_hasnt_got_CAM_Software_associated_do_you_want_to_set_it_now", resourceCulture); }
        }
        public static string s0___1__faces_added {
            get { return ResourceManager.GetString("s0___1__faces_added", resourceCulture); }
        }
        public static string s0___1__files_migrated {
            get { return ResourceManager.GetString("s0___1__files_migrated", resourceCulture); }
        }
        public static string s0__curve_s_has_have_been_extracted {
            get { return ResourceManager.GetString("s0__curve_s_has_have_been_extracted", resourceCulture); }
        }
        public static string s0__curves_joined_to__1_ {
            get { return ResourceManager.GetString("s0__curves_joined_to__1_", resourceCulture); }
        }
        public static string s0__points_have_been_extracted {
            get { return ResourceManager.GetString("s0__points_have_been_extracted", resourceCulture); }
        }
        public static string s16_9_Wide_Screen {
            get { return ResourceManager.GetString("s16_9_Wide_Screen", resourceCulture); }
        }
        public static string s2Curves {
            get { return ResourceManager.GetString("s2Curves", resourceCulture); }
        }
        public static string s2Points {
            get { return ResourceManager.GetString("s2Points", resourceCulture); }
        }
        public static string s2_Prongs_between_gems {
            get { return ResourceManager.GetString("s2_Prongs_between_gems", resourceCulture); }
        }
        public static string s3DPrinters {
            get { return ResourceManager.GetString("s3DPrinters", resourceCulture); }
        }
        public static string s3DPrinting {
            get { return ResourceManager.GetString("s3DPrinting", resourceCulture); }
        }
        public static string s3DS___Management {
            get { return ResourceManager.GetString("s3DS___Management", resourceCulture); }
        }
        public static string s3DS___Projet {
            get { return ResourceManager.GetString("s3DS___Projet", resourceCulture); }
        }
        public static string s3D_Printer {
            get { return ResourceManager.GetString("s3D_Printer", resourceCulture); }
        }
        public static string s3Points {
            get { return ResourceManager.GetString("s3Points", resourceCulture); }
        }
        public static string s3dm_files_folder_to_make_web3D_files_in_batch_rendering_using_current_settings {
            get { return ResourceManager.GetString("s3dm_files_folder_to_make_web3D_files_in_batch_rendering_using_current_settings", resourceCulture); }
        }
        public static string s4_3_Squared_Screen {
            get { return ResourceManager.GetString("s4_3_Squared_Screen", resourceCulture); }
        }
        public static string s4_Prongs_per_gem {
            get { return ResourceManager.GetString("s4_Prongs_per_gem", resourceCulture); }
        }
        public static string s4_Prongs_per_gem_and_1_prong_between_gems {
            get { return ResourceManager.GetString("s4_Prongs_per_gem_and_1_prong_between_gems", resourceCulture); }
        }
        public static string sADD_METAL {
            get { return ResourceManager.GetString("sADD_METAL", resourceCulture); }
        }
        public static string sA_new_layer_is_needed_to_add_a_new_material {
            get { return ResourceManager.GetString("sA_new_layer_is_needed_to_add_a_new_material", resourceCulture); }
        }
        public static string sA_video_unfinished_is_pending_do_you_want_to_continue {
            get { return ResourceManager.GetString("sA_video_unfinished_is_pending_do_you_want_to_continue", resourceCulture); }
        }
        public static string sAboutRhinoGold {
            get { return ResourceManager.GetString("sAboutRhinoGold", resourceCulture); }
        }
        public static string sAccent_Stone {
            get { return ResourceManager.GetString("sAccent_Stone", resourceCulture); }
        }
        public static string sAccept {
            get { return ResourceManager.GetString("sAccept", resourceCulture); }
        }
        public static string sAccess_denied {
            get { return ResourceManager.GetString("sAccess_denied", resourceCulture); }
        }
        public static string sAdapt_to_Curve {
            get { return ResourceManager.GetString("sAdapt_to_Curve", resourceCulture); }
        }
        public static string sAdaptation_Angle {
            get { return ResourceManager.GetString("sAdaptation_Angle", resourceCulture); }
        }
        public static string sAdd {
            get { return ResourceManager.GetString("sAdd", resourceCulture); }
        }
        public static string sAddFace {
            get { return ResourceManager.GetString("sAddFace", resourceCulture); }
        }
        public static string sAddGem {
            get { return ResourceManager.GetString("sAddGem", resourceCulture); }
        }
        public static string sAddMaterialFamily {
            get { return ResourceManager.GetString("sAddMaterialFamily", resourceCulture); }
        }
        public static string sAddMetal {
            get { return ResourceManager.GetString("sAddMetal", resourceCulture); }
        }
        public static string sAddPearl {
            get { return ResourceManager.GetString("sAddPearl", resourceCulture); }
        }
        public static string sAddProfile {
            get { return ResourceManager.GetString("sAddProfile", resourceCulture); }
        }
        public static string sAddTriangle {
            get { return ResourceManager.GetString("sAddTriangle", resourceCulture); }
        }
        public static string sAdd_Background {
            get { return ResourceManager.GetString("sAdd_Background", resourceCulture); }
        }
        public static string sAdd_Component {
            get { return ResourceManager.GetString("sAdd_Component", resourceCulture); }
        }
        public static string sAdd_Current_Section {
            get { return ResourceManager.GetString("sAdd_Current_Section", resourceCulture); }
        }
        public static string sAdd_Ground {
            get { return ResourceManager.GetString("sAdd_Ground", resourceCulture); }
        }
        public static string sAdd_Logo {
            get { return ResourceManager.GetString("sAdd_Logo", resourceCulture); }
        }
        public static string sAdd_Material {
            get { return ResourceManager.GetString("sAdd_Material", resourceCulture); }
        }
        public static string sAdd_Objects {
            get { return ResourceManager.GetString("sAdd_Objects", resourceCulture); }
        }
        public static string sAdd_Preset {
            get { return ResourceManager.GetString("sAdd_Preset", resourceCulture); }
        }
        public static string sAdd_Split_Slider {
            get { return ResourceManager.GetString("sAdd_Split_Slider", resourceCulture); }
        }
        public static string sAdd_a_duplicate_of_selected_geometry_into_the_document {
            get { return ResourceManager.GetString("sAdd_a_duplicate_of_selected_geometry_into_the_document", resourceCulture); }
        }
        public static string sAdd_a_ground_to_the_Document {
            get { return ResourceManager.GetString("sAdd_a_ground_to_the_Document", resourceCulture); }
        }
        public static string sAdd_current_camera_position {
            get { return ResourceManager.GetString("sAdd_current_camera_position", resourceCulture); }
        }
        public static string sAdd_new_Geometry_to_selected_elements {
            get { return ResourceManager.GetString("sAdd_new_Geometry_to_selected_elements", resourceCulture); }
        }
        public static string sAdd_to_Document {
            get { return ResourceManager.GetString("sAdd_to_Document", resourceCulture); }
        }
        public static string sAdd_your_a_logo_to_the_final_result {
            get { return ResourceManager.GetString("sAdd_your_a_logo_to_the_final_result", resourceCulture); }
        }
        public static string sAddingCluster {
            get { return ResourceManager.GetString("sAddingCluster", resourceCulture); }
        }
        public static string sAdding_Basket {
            get { return ResourceManager.GetString("sAdding_Basket", resourceCulture); }
        }
        public static string sAdding_Cathedral {
            get { return ResourceManager.GetString("sAdding_Cathedral", resourceCulture); }
        }
        public static string sAdding_Objects_please_wait {
            get { return ResourceManager.GetString("sAdding_Objects_please_wait", resourceCulture); }
        }
        public static string sAdding_Split_Shank {
            get { return ResourceManager.GetString("sAdding_Split_Shank", resourceCulture); }
        }
        public static string sAdditional_Engraving_Text {
            get { return ResourceManager.GetString("sAdditional_Engraving_Text", resourceCulture); }
        }
        public static string sAdditional_Instructions {
            get { return ResourceManager.GetString("sAdditional_Instructions", resourceCulture); }
        }
        public static string sAdditional_Instructions_Optional_ {
            get { return ResourceManager.GetString("sAdditional_Instructions_Optional_", resourceCulture); }
        }
        public static string sAddtoGroup {
            get { return ResourceManager.GetString("sAddtoGroup", resourceCulture); }
        }
        public static string sAdjustClosedSurfaceSeam {
            get { return ResourceManager.GetString("sAdjustClosedSurfaceSeam", resourceCulture); }
        }
        public static string sAdjust_to_Curve {
            get { return ResourceManager.GetString("sAdjust_to_Curve", resourceCulture); }
        }
        public static string sAdvancedLowerCase {
            get { return ResourceManager.GetString("sAdvancedLowerCase", resourceCulture); }
        }
        public static string sAdvancedRingCurvePreset {
            get { return ResourceManager.GetString("sAdvancedRingCurvePreset", resourceCulture); }
        }
        public static string sAdvanced_Parameters {
            get { return ResourceManager.GetString("sAdvanced_Parameters", resourceCulture); }
        }
        public static string sAdvanced_Profiles {
            get { return ResourceManager.GetString("sAdvanced_Profiles", resourceCulture); }
        }
        public static string sAdvanced_Ring_Curve {
            get { return ResourceManager.GetString("sAdvanced_Ring_Curve", resourceCulture); }
        }
        public static string sAdvanced___Split_Shank {
            get { return ResourceManager.GetString("sAdvanced___Split_Shank", resourceCulture); }
        }
        public static string sAlign {
            get { return ResourceManager.GetString("sAlign", resourceCulture); }
        }
        public static string sAlignVertices {
            get { return ResourceManager.GetString("sAlignVertices", resourceCulture); }
        }
        public static string sAlign_to_Objects {
            get { return ResourceManager.GetString("sAlign_to_Objects", resourceCulture); }
        }
        public static string sAligned {
            get { return ResourceManager.GetString("sAligned", resourceCulture); }
        }
        public static string sAll {
            get { return ResourceManager.GetString("sAll", resourceCulture); }
        }
        public static string sAll_Axis {
            get { return ResourceManager.GetString("sAll_Axis", resourceCulture); }
        }
        public static string sAll_Gems {
            get { return ResourceManager.GetString("sAll_Gems", resourceCulture); }
        }
        public static string sAll_Models {
            get { return ResourceManager.GetString("sAll_Models", resourceCulture); }
        }
        public static string sAll_cutter {
            get { return ResourceManager.GetString("sAll_cutter", resourceCulture); }
        }
        public static string sAll_metal_design {
            get { return ResourceManager.GetString("sAll_metal_design", resourceCulture); }
        }
        public static string sAll_prongs_diameter {
            get { return ResourceManager.GetString("sAll_prongs_diameter", resourceCulture); }
        }
        public static string sAll_ring {
            get { return ResourceManager.GetString("sAll_ring", resourceCulture); }
        }
        public static string sAll_textures_extracted_succesfully {
            get { return ResourceManager.GetString("sAll_textures_extracted_succesfully", resourceCulture); }
        }
        public static string sAll_the_objects_must_be_the_same_type__Metals_or_RhinoGold_Gems__ {
            get { return ResourceManager.GetString("sAll_the_objects_must_be_the_same_type__Metals_or_RhinoGold_Gems__", resourceCulture); }
        }
        public static string sAlloy {
            get { return ResourceManager.GetString("sAlloy", resourceCulture); }
        }
        public static string sAlongCurve {
            get { return ResourceManager.GetString("sAlongCurve", resourceCulture); }
        }
        public static string sAlready_exists_a_folder_with_this_name {
            get { return ResourceManager.GetString("sAlready_exists_a_folder_with_this_name", resourceCulture); }
        }
        public static string sAlreadyexistfile {
            get { return ResourceManager.GetString("sAlreadyexistfile", resourceCulture); }
        }
        public static string sAltitude {
            get { return ResourceManager.GetString("sAltitude", resourceCulture); }
        }
        public static string sAn_other_IXVANOR_Rhino_plugin_is_out_of_date_please_update_it {
            get { return ResourceManager.GetString("sAn_other_IXVANOR_Rhino_plugin_is_out_of_date_please_update_it", resourceCulture); }
        }
        public static string sAnalyse {
            get { return ResourceManager.GetString("sAnalyse", resourceCulture); }
        }
        public static string sAnalysing_meshes_refining_values {
            get { return ResourceManager.GetString("sAnalysing_meshes_refining_values", resourceCulture); }
        }
        public static string sAnalyzeDistance {
            get { return ResourceManager.GetString("sAnalyzeDistance", resourceCulture); }
        }
        public static string sAnalyzing__objects {
            get { return ResourceManager.GetString("sAnalyzing__objects", resourceCulture); }
        }
        public static string sAnalyzing__objects_report {
            get { return ResourceManager.GetString("sAnalyzing__objects_report", resourceCulture); }
        }
        public static string sAngle {
            get { return ResourceManager.GetString("sAngle", resourceCulture); }
        }
        public static string sAngle_end {
            get { return ResourceManager.GetString("sAngle_end", resourceCulture); }
        }
        public static string sAnimation {
            get { return ResourceManager.GetString("sAnimation", resourceCulture); }
        }
        public static string sAnimation_Preset {
            get { return ResourceManager.GetString("sAnimation_Preset", resourceCulture); }
        }
        public static string sAnimation_Studio {
            get { return ResourceManager.GetString("sAnimation_Studio", resourceCulture); }
        }
        public static string sAnimation_Studio_Presets {
            get { return ResourceManager.GetString("sAnimation_Studio_Presets", resourceCulture); }
        }
        public static string sAnyAvaliableRenderer {
            get { return ResourceManager.GetString("sAnyAvaliableRenderer", resourceCulture); }
        }
        public static string sAny_material_has_NOT_been_added_to_Render_Studio {
            get { return ResourceManager.GetString("sAny_material_has_NOT_been_added_to_Render_Studio", resourceCulture); }
        }
        public static string sApplication_path_cannot_be_found {
            get { return ResourceManager.GetString("sApplication_path_cannot_be_found", resourceCulture); }
        }
        public static string sApplication_path_cannot_be_found_ {
            get { return ResourceManager.GetString("sApplication_path_cannot_be_found_", resourceCulture); }
        }
        public static string sApplyBorderinSurface {
            get { return ResourceManager.GetString("sApplyBorderinSurface", resourceCulture); }
        }
        public static string sApply_by {
            get { return ResourceManager.GetString("sApply_by", resourceCulture); }
        }
        public static string sApply_geometry_to_surfce_boundary {
            get { return ResourceManager.GetString("sApply_geometry_to_surfce_boundary", resourceCulture); }
        }
        public static string sApply_to_All {
            get { return ResourceManager.GetString("sApply_to_All", resourceCulture); }
        }
        public static string sApply_to_boundaries {
            get { return ResourceManager.GetString("sApply_to_boundaries", resourceCulture); }
        }
        public static string sArc {
            get { return ResourceManager.GetString("sArc", resourceCulture); }
        }
        public static string sArcBlend {
            get { return ResourceManager.GetString("sArcBlend", resourceCulture); }
        }
        public static string sArcStartDirectionatStartEnd {
            get { return ResourceManager.GetString("sArcStartDirectionatStartEnd", resourceCulture); }
        }
        public static string sArcStartEndDirectionatStart {
            get { return ResourceManager.GetString("sArcStartEndDirectionatStart", resourceCulture); }
        }
        public static string sArcStartEndPointonArc {
            get { return ResourceManager.GetString("sArcStartEndPointonArc", resourceCulture); }
        }
        public static string sArcStartEndRadius {
            get { return ResourceManager.GetString("sArcStartEndRadius", resourceCulture); }
        }
        public static string sArcStartPointonArcEnd {
            get { return ResourceManager.GetString("sArcStartPointonArcEnd", resourceCulture); }
        }
        public static string sAre_you_sure {
            get { return ResourceManager.GetString("sAre_you_sure", resourceCulture); }
        }
        public static string sAre_you_sure_to_cancel {
            get { return ResourceManager.GetString("sAre_you_sure_to_cancel", resourceCulture); }
        }
        public static string sAre_you_sure_to_delete_0_folder_ {
            get { return ResourceManager.GetString("sAre_you_sure_to_delete_0_folder_", resourceCulture); }
        }
        public static string sAre_you_sure_to_delete_the_following_materials_0__ {
            get { return ResourceManager.GetString("sAre_you_sure_to_delete_the_following_materials_0__", resourceCulture); }
        }
        public static string sAre_you_sure_to_delete_them_ {
            get { return ResourceManager.GetString("sAre_you_sure_to_delete_them_", resourceCulture); }
        }
        public static string sAre_you_sure_you_want_to_delete__0__material {
            get { return ResourceManager.GetString("sAre_you_sure_you_want_to_delete__0__material", resourceCulture); }
        }
        public static string sArea {
            get { return ResourceManager.GetString("sArea", resourceCulture); }
        }
        public static string sArion_Render_is_not_loaded_please_load_Arion_in_order_to_use_RhinoGold_Render_Studio {
            get { return ResourceManager.GetString("sArion_Render_is_not_loaded_please_load_Arion_in_order_to_use_RhinoGold_Render_Studio", resourceCulture); }
        }
        public static string sArray {
            get { return ResourceManager.GetString("sArray", resourceCulture); }
        }
        public static string sArrayLinear {
            get { return ResourceManager.GetString("sArrayLinear", resourceCulture); }
        }
        public static string sArrayalongCurve {
            get { return ResourceManager.GetString("sArrayalongCurve", resourceCulture); }
        }
        public static string sArrayalongCurveonSurface {
            get { return ResourceManager.GetString("sArrayalongCurveonSurface", resourceCulture); }
        }
        public static string sArrayonSurface {
            get { return ResourceManager.GetString("sArrayonSurface", resourceCulture); }
        }
        public static string sArrow {
            get { return ResourceManager.GetString("sArrow", resourceCulture); }
        }
        public static string sArtistics {
            get { return ResourceManager.GetString("sArtistics", resourceCulture); }
        }
        public static string sAsiga_Composer_is_not_installed {
            get { return ResourceManager.GetString("sAsiga_Composer_is_not_installed", resourceCulture); }
        }
        public static string sAspect {
            get { return ResourceManager.GetString("sAspect", resourceCulture); }
        }
        public static string sAspectRatio {
            get { return ResourceManager.GetString("sAspectRatio", resourceCulture); }
        }
        public static string sAsymetric {
            get { return ResourceManager.GetString("sAsymetric", resourceCulture); }
        }
        public static string sAttach___ {
            get { return ResourceManager.GetString("sAttach___", resourceCulture); }
        }
        public static string sAttach_surfaces {
            get { return ResourceManager.GetString("sAttach_surfaces", resourceCulture); }
        }
        public static string sAttach_to_bottom_group {
            get { return ResourceManager.GetString("sAttach_to_bottom_group", resourceCulture); }
        }
        public static string sAttach_to_top_group {
            get { return ResourceManager.GetString("sAttach_to_top_group", resourceCulture); }
        }
        public static string sAttach_to_unsigned_group {
            get { return ResourceManager.GetString("sAttach_to_unsigned_group", resourceCulture); }
        }
        public static string sAuto {
            get { return ResourceManager.GetString("sAuto", resourceCulture); }
        }
        public static string sAutoCut {
            get { return ResourceManager.GetString("sAutoCut", resourceCulture); }
        }
        public static string sAutoSymmetryH {
            get { return ResourceManager.GetString("sAutoSymmetryH", resourceCulture); }
        }
        public static string sAutoSymmetryV {
            get { return ResourceManager.GetString("sAutoSymmetryV", resourceCulture); }
        }
        public static string sAuto_Cut_Keep_Inside {
            get { return ResourceManager.GetString("sAuto_Cut_Keep_Inside", resourceCulture); }
        }
        public static string sAutoconnect {
            get { return ResourceManager.GetString("sAutoconnect", resourceCulture); }
        }
        public static string sAutomaticNumber {
            get { return ResourceManager.GetString("sAutomaticNumber", resourceCulture); }
        }
        public static string sAutomatic_Resolution {
            get { return ResourceManager.GetString("sAutomatic_Resolution", resourceCulture); }
        }
        public static string sAutomatic_Support {
            get { return ResourceManager.GetString("sAutomatic_Support", resourceCulture); }
        }
        public static string sAutomatic_rotation_speed_from_1_degree_per_second_until_a_full_spin_per_second {
            get { return ResourceManager.GetString("sAutomatic_rotation_speed_from_1_degree_per_second_until_a_full_spin_per_second", resourceCulture); }
        }
        public static string sAutomatic_source_finger_size_and_position {
            get { return ResourceManager.GetString("sAutomatic_source_finger_size_and_position", resourceCulture); }
        }
        public static string sAverage2Curves {
            get { return ResourceManager.GetString("sAverage2Curves", resourceCulture); }
        }
        public static string sAverage2CurvesonSurface {
            get { return ResourceManager.GetString("sAverage2CurvesonSurface", resourceCulture); }
        }
        public static string sAzimuth {
            get { return ResourceManager.GetString("sAzimuth", resourceCulture); }
        }
        public static string sAzure {
            get { return ResourceManager.GetString("sAzure", resourceCulture); }
        }
        public static string sBack {
            get { return ResourceManager.GetString("sBack", resourceCulture); }
        }
        public static string sBackLayout {
            get { return ResourceManager.GetString("sBackLayout", resourceCulture); }
        }
        public static string sBackground {
            get { return ResourceManager.GetString("sBackground", resourceCulture); }
        }
        public static string sBackground_Transparent {
            get { return ResourceManager.GetString("sBackground_Transparent", resourceCulture); }
        }
        public static string sBaguette {
            get { return ResourceManager.GetString("sBaguette", resourceCulture); }
        }
        public static string sBail {
            get { return ResourceManager.GetString("sBail", resourceCulture); }
        }
        public static string sBail_Number {
            get { return ResourceManager.GetString("sBail_Number", resourceCulture); }
        }
        public static string sBail_Parameters {
            get { return ResourceManager.GetString("sBail_Parameters", resourceCulture); }
        }
        public static string sBail_Thickness {
            get { return ResourceManager.GetString("sBail_Thickness", resourceCulture); }
        }
        public static string sBails {
            get { return ResourceManager.GetString("sBails", resourceCulture); }
        }
        public static string sBandPosition {
            get { return ResourceManager.GetString("sBandPosition", resourceCulture); }
        }
        public static string sBandType {
            get { return ResourceManager.GetString("sBandType", resourceCulture); }
        }
        public static string sBase_Curve {
            get { return ResourceManager.GetString("sBase_Curve", resourceCulture); }
        }
        public static string sBase_Curve_Vertices {
            get { return ResourceManager.GetString("sBase_Curve_Vertices", resourceCulture); }
        }
        public static string sBase_Curves {
            get { return ResourceManager.GetString("sBase_Curves", resourceCulture); }
        }
        public static string sBasket {
            get { return ResourceManager.GetString("sBasket", resourceCulture); }
        }
        public static string sBatchRender {
            get { return ResourceManager.GetString("sBatchRender", resourceCulture); }
        }
        public static string sBelronix_Branded_Packaging_No_Additional_Cost {
            get { return ResourceManager.GetString("sBelronix_Branded_Packaging_No_Additional_Cost", resourceCulture); }
        }
        public static string sBelronix_not_accept_material_ {
            get { return ResourceManager.GetString("sBelronix_not_accept_material_", resourceCulture); }
        }
        public static string sBelronix_to_set {
            get { return ResourceManager.GetString("sBelronix_to_set", resourceCulture); }
        }
        public static string sBend {
            get { return ResourceManager.GetString("sBend", resourceCulture); }
        }
        public static string sBendObjectsForRings {
            get { return ResourceManager.GetString("sBendObjectsForRings", resourceCulture); }
        }
        public static string sBend_for_Rings {
            get { return ResourceManager.GetString("sBend_for_Rings", resourceCulture); }
        }
        public static string sBend_for_Rings_help {
            get { return ResourceManager.GetString("sBend_for_Rings_help", resourceCulture); }
        }
        public static string sBetween_gems {
            get { return ResourceManager.GetString("sBetween_gems", resourceCulture); }
        }
        public static string sBevel {
            get { return ResourceManager.GetString("sBevel", resourceCulture); }
        }
        public static string sBevel_Variable {
            get { return ResourceManager.GetString("sBevel_Variable", resourceCulture); }
        }
        public static string sBezel {
            get { return ResourceManager.GetString("sBezel", resourceCulture); }
        }
        public static string sBezelStudio {
            get { return ResourceManager.GetString("sBezelStudio", resourceCulture); }
        }
        public static string sBitmap {
            get { return ResourceManager.GetString("sBitmap", resourceCulture); }
        }
        public static string sBlack {
            get { return ResourceManager.GetString("sBlack", resourceCulture); }
        }
        public static string sBlack_Gems {
            get { return ResourceManager.GetString("sBlack_Gems", resourceCulture); }
        }
        public static string sBlend {
            get { return ResourceManager.GetString("sBlend", resourceCulture); }
        }
        public static string sBlendAdjustable {
            get { return ResourceManager.GetString("sBlendAdjustable", resourceCulture); }
        }
        public static string sBlendPerp {
            get { return ResourceManager.GetString("sBlendPerp", resourceCulture); }
        }
        public static string sBlendSurface {
            get { return ResourceManager.GetString("sBlendSurface", resourceCulture); }
        }
        public static string sBlend_by_Segments {
            get { return ResourceManager.GetString("sBlend_by_Segments", resourceCulture); }
        }
        public static string sBlock_Rhino_toolbar {
            get { return ResourceManager.GetString("sBlock_Rhino_toolbar", resourceCulture); }
        }
        public static string sBlue {
            get { return ResourceManager.GetString("sBlue", resourceCulture); }
        }
        public static string sBold {
            get { return ResourceManager.GetString("sBold", resourceCulture); }
        }
        public static string sBook_and_Images {
            get { return ResourceManager.GetString("sBook_and_Images", resourceCulture); }
        }
        public static string sBookman {
            get { return ResourceManager.GetString("sBookman", resourceCulture); }
        }
        public static string sBoolean {
            get { return ResourceManager.GetString("sBoolean", resourceCulture); }
        }
        public static string sBooleanDifference {
            get { return ResourceManager.GetString("sBooleanDifference", resourceCulture); }
        }
        public static string sBooleanDynamic {
            get { return ResourceManager.GetString("sBooleanDynamic", resourceCulture); }
        }
        public static string sBooleanIntersection {
            get { return ResourceManager.GetString("sBooleanIntersection", resourceCulture); }
        }
        public static string sBooleanSplit {
            get { return ResourceManager.GetString("sBooleanSplit", resourceCulture); }
        }
        public static string sBooleanUnion {
            get { return ResourceManager.GetString("sBooleanUnion", resourceCulture); }
        }
        public static string sBoolean_Type {
            get { return ResourceManager.GetString("sBoolean_Type", resourceCulture); }
        }
        public static string sBoolean_Union {
            get { return ResourceManager.GetString("sBoolean_Union", resourceCulture); }
        }
        public static string sBoolean_error_Change_Parameters {
            get { return ResourceManager.GetString("sBoolean_error_Change_Parameters", resourceCulture); }
        }
        public static string sBoolean_fail {
            get { return ResourceManager.GetString("sBoolean_fail", resourceCulture); }
        }
        public static string sBoolean_union_has_failed_please_change_the_parameters_in_order_to_generate_a_valid_geometry {
            get { return ResourceManager.GetString("sBoolean_union_has_failed_please_change_the_parameters_in_order_to_generate_a_valid_geometry", resourceCulture); }
        }
        public static string sBoolean_union_has_failed_some_parts_of_the_ring_could_not_be_present_if_so_edit_the_object_and_change_the_parameters {
            get { return ResourceManager.GetString("sBoolean_union_has_failed_some_parts_of_the_ring_could_not_be_present_if_so_edit_the_object_and_change_the_parameters", resourceCulture); }
        }
        public static string sBorderCurveDistance {
            get { return ResourceManager.GetString("sBorderCurveDistance", resourceCulture); }
        }
        public static string sBorder_Gap {
            get { return ResourceManager.GetString("sBorder_Gap", resourceCulture); }
        }
        public static string sBoss {
            get { return ResourceManager.GetString("sBoss", resourceCulture); }
        }
        public static string sBoth_Sides {
            get { return ResourceManager.GetString("sBoth_Sides", resourceCulture); }
        }
        public static string sBottom {
            get { return ResourceManager.GetString("sBottom", resourceCulture); }
        }
        public static string sBottomDiameter {
            get { return ResourceManager.GetString("sBottomDiameter", resourceCulture); }
        }
        public static string sBottomVertexDistance {
            get { return ResourceManager.GetString("sBottomVertexDistance", resourceCulture); }
        }
        public static string sBottom_Edge_Enabled {
            get { return ResourceManager.GetString("sBottom_Edge_Enabled", resourceCulture); }
        }
        public static string sBottom_Height {
            get { return ResourceManager.GetString("sBottom_Height", resourceCulture); }
        }
        public static string sBottom_Offset {
            get { return ResourceManager.GetString("sBottom_Offset", resourceCulture); }
        }
        public static string sBottom_Profile {
            get { return ResourceManager.GetString("sBottom_Profile", resourceCulture); }
        }
        public static string sBottom_diameter {
            get { return ResourceManager.GetString("sBottom_diameter", resourceCulture); }
        }
        public static string sBottom_rail_enabled {
            get { return ResourceManager.GetString("sBottom_rail_enabled", resourceCulture); }
        }
        public static string sBottom_rail_horizontal_offset {
            get { return ResourceManager.GetString("sBottom_rail_horizontal_offset", resourceCulture); }
        }
        public static string sBottom_rail_rotation {
            get { return ResourceManager.GetString("sBottom_rail_rotation", resourceCulture); }
        }
        public static string sBottom_rail_vertical_offset {
            get { return ResourceManager.GetString("sBottom_rail_vertical_offset", resourceCulture); }
        }
        public static string sBottom_rail_width {
            get { return ResourceManager.GetString("sBottom_rail_width", resourceCulture); }
        }
        public static string sBounce {
            get { return ResourceManager.GetString("sBounce", resourceCulture); }
        }
        public static string sBox {
            get { return ResourceManager.GetString("sBox", resourceCulture); }
        }
        public static string sBox3PointsHeight {
            get { return ResourceManager.GetString("sBox3PointsHeight", resourceCulture); }
        }
        public static string sBoxBoundingBox {
            get { return ResourceManager.GetString("sBoxBoundingBox", resourceCulture); }
        }
        public static string sBoxDiagonal {
            get { return ResourceManager.GetString("sBoxDiagonal", resourceCulture); }
        }
        public static string sBoxMinBoundingBox {
            get { return ResourceManager.GetString("sBoxMinBoundingBox", resourceCulture); }
        }
        public static string sBranch_Height {
            get { return ResourceManager.GetString("sBranch_Height", resourceCulture); }
        }
        public static string sBranch_Width {
            get { return ResourceManager.GetString("sBranch_Width", resourceCulture); }
        }
        public static string sBranches {
            get { return ResourceManager.GetString("sBranches", resourceCulture); }
        }
        public static string sBridge {
            get { return ResourceManager.GetString("sBridge", resourceCulture); }
        }
        public static string sBridge_Enable {
            get { return ResourceManager.GetString("sBridge_Enable", resourceCulture); }
        }
        public static string sBridge_Trim_Height {
            get { return ResourceManager.GetString("sBridge_Trim_Height", resourceCulture); }
        }
        public static string sBrilliant {
            get { return ResourceManager.GetString("sBrilliant", resourceCulture); }
        }
        public static string sBrillianteRound {
            get { return ResourceManager.GetString("sBrillianteRound", resourceCulture); }
        }
        public static string sBrown {
            get { return ResourceManager.GetString("sBrown", resourceCulture); }
        }
        public static string sBrown_Gems {
            get { return ResourceManager.GetString("sBrown_Gems", resourceCulture); }
        }
        public static string sBrowser {
            get { return ResourceManager.GetString("sBrowser", resourceCulture); }
        }
        public static string sBrush {
            get { return ResourceManager.GetString("sBrush", resourceCulture); }
        }
        public static string sBrushes {
            get { return ResourceManager.GetString("sBrushes", resourceCulture); }
        }
        public static string sBtn_Apply_to_All {
            get { return ResourceManager.GetString("sBtn_Apply_to_All", resourceCulture); }
        }
        public static string sBulge {
            get { return ResourceManager.GetString("sBulge", resourceCulture); }
        }
        public static string sBump {
            get { return ResourceManager.GetString("sBump", resourceCulture); }
        }
        public static string sByArea {
            get { return ResourceManager.GetString("sByArea", resourceCulture); }
        }
        public static string sByAspectRatio {
            get { return ResourceManager.GetString("sByAspectRatio", resourceCulture); }
        }
        public static string sByDraftAngle {
            get { return ResourceManager.GetString("sByDraftAngle", resourceCulture); }
        }
        public static string sByEdgeLength {
            get { return ResourceManager.GetString("sByEdgeLength", resourceCulture); }
        }
        public static string sByLength {
            get { return ResourceManager.GetString("sByLength", resourceCulture); }
        }
        public static string sByNum {
            get { return ResourceManager.GetString("sByNum", resourceCulture); }
        }
        public static string sBy_Count {
            get { return ResourceManager.GetString("sBy_Count", resourceCulture); }
        }
        public static string sBy_Length {
            get { return ResourceManager.GetString("sBy_Length", resourceCulture); }
        }
        public static string sBy_Minutes {
            get { return ResourceManager.GetString("sBy_Minutes", resourceCulture); }
        }
        public static string sBy_Passes {
            get { return ResourceManager.GetString("sBy_Passes", resourceCulture); }
        }
        public static string sBy_Shots {
            get { return ResourceManager.GetString("sBy_Shots", resourceCulture); }
        }
        public static string sBy_gems {
            get { return ResourceManager.GetString("sBy_gems", resourceCulture); }
        }
        public static string sCAD_file_modification {
            get { return ResourceManager.GetString("sCAD_file_modification", resourceCulture); }
        }
        public static string sCabochon {
            get { return ResourceManager.GetString("sCabochon", resourceCulture); }
        }
        public static string sCabochon_Studio {
            get { return ResourceManager.GetString("sCabochon_Studio", resourceCulture); }
        }
        public static string sCage {
            get { return ResourceManager.GetString("sCage", resourceCulture); }
        }
        public static string sCalc {
            get { return ResourceManager.GetString("sCalc", resourceCulture); }
        }
        public static string sCalendar {
            get { return ResourceManager.GetString("sCalendar", resourceCulture); }
        }
        public static string sCamera {
            get { return ResourceManager.GetString("sCamera", resourceCulture); }
        }
        public static string sCameraByDefault {
            get { return ResourceManager.GetString("sCameraByDefault", resourceCulture); }
        }
        public static string sCamera_Settings {
            get { return ResourceManager.GetString("sCamera_Settings", resourceCulture); }
        }
        public static string sCamera_preset_saved_successfuly {
            get { return ResourceManager.GetString("sCamera_preset_saved_successfuly", resourceCulture); }
        }
        public static string sCancel {
            get { return ResourceManager.GetString("sCancel", resourceCulture); }
        }
        public static string sCancelled {
            get { return ResourceManager.GetString("sCancelled", resourceCulture); }
        }
        public static string sCancelling_please_wait {
            get { return ResourceManager.GetString("sCancelling_please_wait", resourceCulture); }
        }
        public static string sCap {
            get { return ResourceManager.GetString("sCap", resourceCulture); }
        }
        public static string sCap_Height {
            get { return ResourceManager.GetString("sCap_Height", resourceCulture); }
        }
        public static string sCaptureKeyframe {
            get { return ResourceManager.GetString("sCaptureKeyframe", resourceCulture); }
        }
        public static string sCaptureViewport {
            get { return ResourceManager.GetString("sCaptureViewport", resourceCulture); }
        }
        public static string sCapturing {
            get { return ResourceManager.GetString("sCapturing", resourceCulture); }
        }
        public static string sCarats {
            get { return ResourceManager.GetString("sCarats", resourceCulture); }
        }
        public static string sCategory {
            get { return ResourceManager.GetString("sCategory", resourceCulture); }
        }
        public static string sCategory_not_found_please_close_the_Cloud_and_try_it_again_later {
            get { return ResourceManager.GetString("sCategory_not_found_please_close_the_Cloud_and_try_it_again_later", resourceCulture); }
        }
        public static string sCategory_not_specified_please_close_the_Cloud_and_try_it_again_later {
            get { return ResourceManager.GetString("sCategory_not_specified_please_close_the_Cloud_and_try_it_again_later", resourceCulture); }
        }
        public static string sCathedral {
            get { return ResourceManager.GetString("sCathedral", resourceCulture); }
        }
        public static string sCathedralRing {
            get { return ResourceManager.GetString("sCathedralRing", resourceCulture); }
        }
        public static string sCathedral_Height {
            get { return ResourceManager.GetString("sCathedral_Height", resourceCulture); }
        }
        public static string sCathedral_Width {
            get { return ResourceManager.GetString("sCathedral_Width", resourceCulture); }
        }
        public static string sCelticKnots {
            get { return ResourceManager.GetString("sCelticKnots", resourceCulture); }
        }
        public static string sCenter {
            get { return ResourceManager.GetString("sCenter", resourceCulture); }
        }
        public static string sCenter_Stone {
            get { return ResourceManager.GetString("sCenter_Stone", resourceCulture); }
        }
        public static string sCenterpoint {
            get { return ResourceManager.GetString("sCenterpoint", resourceCulture); }
        }
        public static string sCentral {
            get { return ResourceManager.GetString("sCentral", resourceCulture); }
        }
        public static string sCentral_Bottom_Profile_Curve {
            get { return ResourceManager.GetString("sCentral_Bottom_Profile_Curve", resourceCulture); }
        }
        public static string sCentral_Bottom_Profile_Height {
            get { return ResourceManager.GetString("sCentral_Bottom_Profile_Height", resourceCulture); }
        }
        public static string sCentral_Bottom_Profile_Width {
            get { return ResourceManager.GetString("sCentral_Bottom_Profile_Width", resourceCulture); }
        }
        public static string sCentroid {
            get { return ResourceManager.GetString("sCentroid", resourceCulture); }
        }
        public static string sChain {
            get { return ResourceManager.GetString("sChain", resourceCulture); }
        }
        public static string sChamfer {
            get { return ResourceManager.GetString("sChamfer", resourceCulture); }
        }
        public static string sChange_Image {
            get { return ResourceManager.GetString("sChange_Image", resourceCulture); }
        }
        public static string sChange_Tab_when_Cursor_is_over {
            get { return ResourceManager.GetString("sChange_Tab_when_Cursor_is_over", resourceCulture); }
        }
        public static string sChange_gem_Size {
            get { return ResourceManager.GetString("sChange_gem_Size", resourceCulture); }
        }
        public static string sChange_the_Ring_region_the_new_region_will_be_stored_and_used_for_every_new_ring_you_made {
            get { return ResourceManager.GetString("sChange_the_Ring_region_the_new_region_will_be_stored_and_used_for_every_new_ring_you_made", resourceCulture); }
        }
        public static string sChange_the_height_of_the_current_profile_which_will_affect_to_whole_ring {
            get { return ResourceManager.GetString("sChange_the_height_of_the_current_profile_which_will_affect_to_whole_ring", resourceCulture); }
        }
        public static string sChange_the_size_of_the_ring_the_size_will_be_stored_and_used_for_every_new_ring_you_made {
            get { return ResourceManager.GetString("sChange_the_size_of_the_ring_the_size_will_be_stored_and_used_for_every_new_ring_you_made", resourceCulture); }
        }
        public static string sChange_the_top_profile_curve_by_clicking_on_curve {
            get { return ResourceManager.GetString("sChange_the_top_profile_curve_by_clicking_on_curve", resourceCulture); }
        }
        public static string sChannel {
            get { return ResourceManager.GetString("sChannel", resourceCulture); }
        }
        public static string sChannelCutter {
            get { return ResourceManager.GetString("sChannelCutter", resourceCulture); }
        }
        public static string sChannel_Profile_Selector {
            get { return ResourceManager.GetString("sChannel_Profile_Selector", resourceCulture); }
        }
        public static string sChannel_Profiles {
            get { return ResourceManager.GetString("sChannel_Profiles", resourceCulture); }
        }
        public static string sCheck_the_entered_contact_information_and_the_logo_value {
            get { return ResourceManager.GetString("sCheck_the_entered_contact_information_and_the_logo_value", resourceCulture); }
        }
        public static string sChecking_Size {
            get { return ResourceManager.GetString("sChecking_Size", resourceCulture); }
        }
        public static string sChecking_degree__Different_ {
            get { return ResourceManager.GetString("sChecking_degree__Different_", resourceCulture); }
        }
        public static string sChecking_degree__OK_ {
            get { return ResourceManager.GetString("sChecking_degree__OK_", resourceCulture); }
        }
        public static string sChecking_domain__Different_ {
            get { return ResourceManager.GetString("sChecking_domain__Different_", resourceCulture); }
        }
        public static string sChecking_domain__OK_ {
            get { return ResourceManager.GetString("sChecking_domain__OK_", resourceCulture); }
        }
        public static string sChecking_isocurve__Different_ {
            get { return ResourceManager.GetString("sChecking_isocurve__Different_", resourceCulture); }
        }
        public static string sChecking_isocurve__OK_ {
            get { return ResourceManager.GetString("sChecking_isocurve__OK_", resourceCulture); }
        }
        public static string sCircle {
            get { return ResourceManager.GetString("sCircle", resourceCulture); }
        }
        public static string sCircle3Points {
            get { return ResourceManager.GetString("sCircle3Points", resourceCulture); }
        }
        public static string sCircleAroundCurve {
            get { return ResourceManager.GetString("sCircleAroundCurve", resourceCulture); }
        }
        public static string sCircleDeformable {
            get { return ResourceManager.GetString("sCircleDeformable", resourceCulture); }
        }
        public static string sCircleDiameter {
            get { return ResourceManager.GetString("sCircleDiameter", resourceCulture); }
        }
        public static string sCircleTangentTangentRadius {
            get { return ResourceManager.GetString("sCircleTangentTangentRadius", resourceCulture); }
        }
        public static string sCircleTangentto3curves {
            get { return ResourceManager.GetString("sCircleTangentto3curves", resourceCulture); }
        }
        public static string sCity {
            get { return ResourceManager.GetString("sCity", resourceCulture); }
        }
        public static string sClayEdit {
            get { return ResourceManager.GetString("sClayEdit", resourceCulture); }
        }
        public static string sClayooHelp {
            get { return ResourceManager.GetString("sClayooHelp", resourceCulture); }
        }
        public static string sClayoo_is_not_installer_in_your_computer__To_download_it__please_visit_www_ellevel_com_in_User_Area_ {
            get { return ResourceManager.GetString("sClayoo_is_not_installer_in_your_computer__To_download_it__please_visit_www_ellevel_com_in_User_Area_", resourceCulture); }
        }
        public static string sClean {
            get { return ResourceManager.GetString("sClean", resourceCulture); }
        }
        public static string sCleaning {
            get { return ResourceManager.GetString("sCleaning", resourceCulture); }
        }
        public static string sClickToCancel {
            get { return ResourceManager.GetString("sClickToCancel", resourceCulture); }
        }
        public static string sClick_Ok_to_add_it_to_the_document {
            get { return ResourceManager.GetString("sClick_Ok_to_add_it_to_the_document", resourceCulture); }
        }
        public static string sClick_again_on_the_mid_curve_this_time_to_change_the_profile {
            get { return ResourceManager.GetString("sClick_again_on_the_mid_curve_this_time_to_change_the_profile", resourceCulture); }
        }
        public static string sClick_on_Jewellery_Tab {
            get { return ResourceManager.GetString("sClick_on_Jewellery_Tab", resourceCulture); }
        }
        public static string sClick_on_Ring_Wizard_to_open_the_command {
            get { return ResourceManager.GetString("sClick_on_Ring_Wizard_to_open_the_command", resourceCulture); }
        }
        public static string sClick_on_Signet_general_tab {
            get { return ResourceManager.GetString("sClick_on_Signet_general_tab", resourceCulture); }
        }
        public static string sClick_on_mid_curve_this_time_to_change_the_profile {
            get { return ResourceManager.GetString("sClick_on_mid_curve_this_time_to_change_the_profile", resourceCulture); }
        }
        public static string sClick_to_cancel_ {
            get { return ResourceManager.GetString("sClick_to_cancel_", resourceCulture); }
        }
        public static string sClick_to_pause {
            get { return ResourceManager.GetString("sClick_to_pause", resourceCulture); }
        }
        public static string sClick_to_set_your_custom_image {
            get { return ResourceManager.GetString("sClick_to_set_your_custom_image", resourceCulture); }
        }
        public static string sClippingPlane {
            get { return ResourceManager.GetString("sClippingPlane", resourceCulture); }
        }
        public static string sClose {
            get { return ResourceManager.GetString("sClose", resourceCulture); }
        }
        public static string sCloseCurveTangentially {
            get { return ResourceManager.GetString("sCloseCurveTangentially", resourceCulture); }
        }
        public static string sClose_open_curves {
            get { return ResourceManager.GetString("sClose_open_curves", resourceCulture); }
        }
        public static string sClosed {
            get { return ResourceManager.GetString("sClosed", resourceCulture); }
        }
        public static string sClosestPoint {
            get { return ResourceManager.GetString("sClosestPoint", resourceCulture); }
        }
        public static string sClosestPointBetweenTwoObjects {
            get { return ResourceManager.GetString("sClosestPointBetweenTwoObjects", resourceCulture); }
        }
        public static string sCloud {
            get { return ResourceManager.GetString("sCloud", resourceCulture); }
        }
        public static string sCloudModel {
            get { return ResourceManager.GetString("sCloudModel", resourceCulture); }
        }
        public static string sCloud_Publish {
            get { return ResourceManager.GetString("sCloud_Publish", resourceCulture); }
        }
        public static string sCloud_Update_0_ {
            get { return ResourceManager.GetString("sCloud_Update_0_", resourceCulture); }
        }
        public static string sCluster {
            get { return ResourceManager.GetString("sCluster", resourceCulture); }
        }
        public static string sClusterEdit {
            get { return ResourceManager.GetString("sClusterEdit", resourceCulture); }
        }
        public static string sCollapse {
            get { return ResourceManager.GetString("sCollapse", resourceCulture); }
        }
        public static string sCollapseEdge {
            get { return ResourceManager.GetString("sCollapseEdge", resourceCulture); }
        }
        public static string sCollapseFace {
            get { return ResourceManager.GetString("sCollapseFace", resourceCulture); }
        }
        public static string sCollapseMesh {
            get { return ResourceManager.GetString("sCollapseMesh", resourceCulture); }
        }
        public static string sCollapseVertex {
            get { return ResourceManager.GetString("sCollapseVertex", resourceCulture); }
        }
        public static string sCollapse_steps {
            get { return ResourceManager.GetString("sCollapse_steps", resourceCulture); }
        }
        public static string sCollection_ {
            get { return ResourceManager.GetString("sCollection_", resourceCulture); }
        }
        public static string sCollections {
            get { return ResourceManager.GetString("sCollections", resourceCulture); }
        }
        public static string sColonna {
            get { return ResourceManager.GetString("sColonna", resourceCulture); }
        }
        public static string sColor {
            get { return ResourceManager.GetString("sColor", resourceCulture); }
        }
        public static string sColor_by_Bitmap {
            get { return ResourceManager.GetString("sColor_by_Bitmap", resourceCulture); }
        }
        public static string sColors {
            get { return ResourceManager.GetString("sColors", resourceCulture); }
        }
        public static string sColumns {
            get { return ResourceManager.GetString("sColumns", resourceCulture); }
        }
        public static string sCommon___0__objects {
            get { return ResourceManager.GetString("sCommon___0__objects", resourceCulture); }
        }
        public static string sCompany_Name {
            get { return ResourceManager.GetString("sCompany_Name", resourceCulture); }
        }
        public static string sCompare {
            get { return ResourceManager.GetString("sCompare", resourceCulture); }
        }
        public static string sComparing_surfaces___ {
            get { return ResourceManager.GetString("sComparing_surfaces___", resourceCulture); }
        }
        public static string sComponent_doesnt_objects {
            get { return ResourceManager.GetString("sComponent_doesnt_objects", resourceCulture); }
        }
        public static string sComponent_material_defined_several_times {
            get { return ResourceManager.GetString("sComponent_material_defined_several_times", resourceCulture); }
        }
        public static string sComponent_material_not_defined {
            get { return ResourceManager.GetString("sComponent_material_not_defined", resourceCulture); }
        }
        public static string sComponent_problem_with_volume {
            get { return ResourceManager.GetString("sComponent_problem_with_volume", resourceCulture); }
        }
        public static string sComponents {
            get { return ResourceManager.GetString("sComponents", resourceCulture); }
        }
        public static string sCompound {
            get { return ResourceManager.GetString("sCompound", resourceCulture); }
        }
        public static string sCompressing_Model {
            get { return ResourceManager.GetString("sCompressing_Model", resourceCulture); }
        }
        public static string sComputing {
            get { return ResourceManager.GetString("sComputing", resourceCulture); }
        }
        public static string sComputing_Basket {
            get { return ResourceManager.GetString("sComputing_Basket", resourceCulture); }
        }
        public static string sComputing_Cathedral {
            get { return ResourceManager.GetString("sComputing_Cathedral", resourceCulture); }
        }
        public static string sComputing_Cutter_0_Click_Here_to_Cancel {
            get { return ResourceManager.GetString("sComputing_Cutter_0_Click_Here_to_Cancel", resourceCulture); }
        }
        public static string sComputing_Cutters {
            get { return ResourceManager.GetString("sComputing_Cutters", resourceCulture); }
        }
        public static string sComputing_External_Curve {
            get { return ResourceManager.GetString("sComputing_External_Curve", resourceCulture); }
        }
        public static string sComputing_Patterned_Ring {
            get { return ResourceManager.GetString("sComputing_Patterned_Ring", resourceCulture); }
        }
        public static string sComputing_STL___ {
            get { return ResourceManager.GetString("sComputing_STL___", resourceCulture); }
        }
        public static string sComputing_Split_Shank {
            get { return ResourceManager.GetString("sComputing_Split_Shank", resourceCulture); }
        }
        public static string sComputing_Veni {
            get { return ResourceManager.GetString("sComputing_Veni", resourceCulture); }
        }
        public static string sComputing_boolean___ {
            get { return ResourceManager.GetString("sComputing_boolean___", resourceCulture); }
        }
        public static string sCone {
            get { return ResourceManager.GetString("sCone", resourceCulture); }
        }
        public static string sConfiguration {
            get { return ResourceManager.GetString("sConfiguration", resourceCulture); }
        }
        public static string sConfort {
            get { return ResourceManager.GetString("sConfort", resourceCulture); }
        }
        public static string sConic {
            get { return ResourceManager.GetString("sConic", resourceCulture); }
        }
        public static string sConicPerpendicularatStart {
            get { return ResourceManager.GetString("sConicPerpendicularatStart", resourceCulture); }
        }
        public static string sConicTangentatStart {
            get { return ResourceManager.GetString("sConicTangentatStart", resourceCulture); }
        }
        public static string sConicTangentatStartEnd {
            get { return ResourceManager.GetString("sConicTangentatStartEnd", resourceCulture); }
        }
        public static string sConnect {
            get { return ResourceManager.GetString("sConnect", resourceCulture); }
        }
        public static string sConnectSurface {
            get { return ResourceManager.GetString("sConnectSurface", resourceCulture); }
        }
        public static string sConnectedFaces {
            get { return ResourceManager.GetString("sConnectedFaces", resourceCulture); }
        }
        public static string sConnection_error_please_check_your_internet_connection_and_try_again_If_the_error_persist_please_contact_support {
            get { return ResourceManager.GetString("sConnection_error_please_check_your_internet_connection_and_try_again_If_the_error_persist_please_contact_support", resourceCulture); }
        }
        public static string sConsole {
            get { return ResourceManager.GetString("sConsole", resourceCulture); }
        }
        public static string sContact_Information {
            get { return ResourceManager.GetString("sContact_Information", resourceCulture); }
        }
        public static string sContent_Browser {
            get { return ResourceManager.GetString("sContent_Browser", resourceCulture); }
        }
        public static string sContinuity {
            get { return ResourceManager.GetString("sContinuity", resourceCulture); }
        }
        public static string sContour {
            get { return ResourceManager.GetString("sContour", resourceCulture); }
        }
        public static string sControlPointsOn {
            get { return ResourceManager.GetString("sControlPointsOn", resourceCulture); }
        }
        public static string sControl_Panel {
            get { return ResourceManager.GetString("sControl_Panel", resourceCulture); }
        }
        public static string sConvert {
            get { return ResourceManager.GetString("sConvert", resourceCulture); }
        }
        public static string sConvert_several_files_to_RhinoGold_or_Rhino_format_ {
            get { return ResourceManager.GetString("sConvert_several_files_to_RhinoGold_or_Rhino_format_", resourceCulture); }
        }
        public static string sConverting___ {
            get { return ResourceManager.GetString("sConverting___", resourceCulture); }
        }
        public static string sConverting_gem__0__of__1_ {
            get { return ResourceManager.GetString("sConverting_gem__0__of__1_", resourceCulture); }
        }
        public static string sCoord {
            get { return ResourceManager.GetString("sCoord", resourceCulture); }
        }
        public static string sCopied_files_in_ {
            get { return ResourceManager.GetString("sCopied_files_in_", resourceCulture); }
        }
        public static string sCopies {
            get { return ResourceManager.GetString("sCopies", resourceCulture); }
        }
        public static string sCopies_in_U {
            get { return ResourceManager.GetString("sCopies_in_U", resourceCulture); }
        }
        public static string sCopies_in_V {
            get { return ResourceManager.GetString("sCopies_in_V", resourceCulture); }
        }
        public static string sCopies_in_X {
            get { return ResourceManager.GetString("sCopies_in_X", resourceCulture); }
        }
        public static string sCopies_in_Y {
            get { return ResourceManager.GetString("sCopies_in_Y", resourceCulture); }
        }
        public static string sCopy {
            get { return ResourceManager.GetString("sCopy", resourceCulture); }
        }
        public static string sCopyByGems {
            get { return ResourceManager.GetString("sCopyByGems", resourceCulture); }
        }
        public static string sCopyToCPlane {
            get { return ResourceManager.GetString("sCopyToCPlane", resourceCulture); }
        }
        public static string sCopy_0_Url {
            get { return ResourceManager.GetString("sCopy_0_Url", resourceCulture); }
        }
        public static string sCopy_Cutter_to_Document {
            get { return ResourceManager.GetString("sCopy_Cutter_to_Document", resourceCulture); }
        }
        public static string sCopy_Url {
            get { return ResourceManager.GetString("sCopy_Url", resourceCulture); }
        }
        public static string sCorners {
            get { return ResourceManager.GetString("sCorners", resourceCulture); }
        }
        public static string sCouldn_t_get_RhinoScript {
            get { return ResourceManager.GetString("sCouldn_t_get_RhinoScript", resourceCulture); }
        }
        public static string sCountDown {
            get { return ResourceManager.GetString("sCountDown", resourceCulture); }
        }
        public static string sCountry {
            get { return ResourceManager.GetString("sCountry", resourceCulture); }
        }
        public static string sCplaneUndo {
            get { return ResourceManager.GetString("sCplaneUndo", resourceCulture); }
        }
        public static string sCrease {
            get { return ResourceManager.GetString("sCrease", resourceCulture); }
        }
        public static string sCreate {
            get { return ResourceManager.GetString("sCreate", resourceCulture); }
        }
        public static string sCreateBase {
            get { return ResourceManager.GetString("sCreateBase", resourceCulture); }
        }
        public static string sCreateBorderinPlane {
            get { return ResourceManager.GetString("sCreateBorderinPlane", resourceCulture); }
        }
        public static string sCreateBy2curves {
            get { return ResourceManager.GetString("sCreateBy2curves", resourceCulture); }
        }
        public static string sCreateDirectionalLight {
            get { return ResourceManager.GetString("sCreateDirectionalLight", resourceCulture); }
        }
        public static string sCreateLinearLight {
            get { return ResourceManager.GetString("sCreateLinearLight", resourceCulture); }
        }
        public static string sCreateLoft {
            get { return ResourceManager.GetString("sCreateLoft", resourceCulture); }
        }
        public static string sCreatePointLight {
            get { return ResourceManager.GetString("sCreatePointLight", resourceCulture); }
        }
        public static string sCreateRectangularLight {
            get { return ResourceManager.GetString("sCreateRectangularLight", resourceCulture); }
        }
        public static string sCreateRetopology {
            get { return ResourceManager.GetString("sCreateRetopology", resourceCulture); }
        }
        public static string sCreateRevolve {
            get { return ResourceManager.GetString("sCreateRevolve", resourceCulture); }
        }
        public static string sCreateRing {
            get { return ResourceManager.GetString("sCreateRing", resourceCulture); }
        }
        public static string sCreateSignetRing {
            get { return ResourceManager.GetString("sCreateSignetRing", resourceCulture); }
        }
        public static string sCreateSolid {
            get { return ResourceManager.GetString("sCreateSolid", resourceCulture); }
        }
        public static string sCreate_Sweep {
            get { return ResourceManager.GetString("sCreate_Sweep", resourceCulture); }
        }
        public static string sCreateblueprint {
            get { return ResourceManager.GetString("sCreateblueprint", resourceCulture); }
        }
        public static string sCreatebyCurve {
            get { return ResourceManager.GetString("sCreatebyCurve", resourceCulture); }
        }
        public static string sCreatebyMesh {
            get { return ResourceManager.GetString("sCreatebyMesh", resourceCulture); }
        }
        public static string sCreatebyPoints {
            get { return ResourceManager.GetString("sCreatebyPoints", resourceCulture); }
        }
        public static string sCreatebySurface {
            get { return ResourceManager.GetString("sCreatebySurface", resourceCulture); }
        }
        public static string sCreatebyface {
            get { return ResourceManager.GetString("sCreatebyface", resourceCulture); }
        }
        public static string sCreatebysweep1B {
            get { return ResourceManager.GetString("sCreatebysweep1B", resourceCulture); }
        }
        public static string sCreatebysweep2 {
            get { return ResourceManager.GetString("sCreatebysweep2", resourceCulture); }
        }
        public static string sCreatefromTS {
            get { return ResourceManager.GetString("sCreatefromTS", resourceCulture); }
        }
        public static string sCreatesweep1 {
            get { return ResourceManager.GetString("sCreatesweep1", resourceCulture); }
        }
        public static string sCreatesweep2 {
            get { return ResourceManager.GetString("sCreatesweep2", resourceCulture); }
        }
        public static string sCreatetoNurbs {
            get { return ResourceManager.GetString("sCreatetoNurbs", resourceCulture); }
        }
        public static string sCreating_Azure {
            get { return ResourceManager.GetString("sCreating_Azure", resourceCulture); }
        }
        public static string sCreating_Heads {
            get { return ResourceManager.GetString("sCreating_Heads", resourceCulture); }
        }
        public static string sCreating_Model_ {
            get { return ResourceManager.GetString("sCreating_Model_", resourceCulture); }
        }
        public static string sCreating_Render_Studio_User_Folder {
            get { return ResourceManager.GetString("sCreating_Render_Studio_User_Folder", resourceCulture); }
        }
        public static string sCrown {
            get { return ResourceManager.GetString("sCrown", resourceCulture); }
        }
        public static string sCrown_Faces {
            get { return ResourceManager.GetString("sCrown_Faces", resourceCulture); }
        }
        public static string sCrown_Girdle_Border {
            get { return ResourceManager.GetString("sCrown_Girdle_Border", resourceCulture); }
        }
        public static string sCrown_Gridle_Border_Vertices {
            get { return ResourceManager.GetString("sCrown_Gridle_Border_Vertices", resourceCulture); }
        }
        public static string sCrown_height {
            get { return ResourceManager.GetString("sCrown_height", resourceCulture); }
        }
        public static string sCubeXY {
            get { return ResourceManager.GetString("sCubeXY", resourceCulture); }
        }
        public static string sCubeZX {
            get { return ResourceManager.GetString("sCubeZX", resourceCulture); }
        }
        public static string sCubeZY {
            get { return ResourceManager.GetString("sCubeZY", resourceCulture); }
        }
        public static string sCuring_Off {
            get { return ResourceManager.GetString("sCuring_Off", resourceCulture); }
        }
        public static string sCuring_On {
            get { return ResourceManager.GetString("sCuring_On", resourceCulture); }
        }
        public static string sCurrent {
            get { return ResourceManager.GetString("sCurrent", resourceCulture); }
        }
        public static string sCurrent_Sizes {
            get { return ResourceManager.GetString("sCurrent_Sizes", resourceCulture); }
        }
        public static string sCurrent_version_not_found {
            get { return ResourceManager.GetString("sCurrent_version_not_found", resourceCulture); }
        }
        public static string sCurvature {
            get { return ResourceManager.GetString("sCurvature", resourceCulture); }
        }
        public static string sCurve {
            get { return ResourceManager.GetString("sCurve", resourceCulture); }
        }
        public static string sCurveAlongGems {
            get { return ResourceManager.GetString("sCurveAlongGems", resourceCulture); }
        }
        public static string sCurveControlPointsfromPolyline {
            get { return ResourceManager.GetString("sCurveControlPointsfromPolyline", resourceCulture); }
        }
        public static string sCurveDeviation {
            get { return ResourceManager.GetString("sCurveDeviation", resourceCulture); }
        }
        public static string sCurveLength {
            get { return ResourceManager.GetString("sCurveLength", resourceCulture); }
        }
        public static string sCurveMustBePlannarOnTopCPlane {
            get { return ResourceManager.GetString("sCurveMustBePlannarOnTopCPlane", resourceCulture); }
        }
        public static string sCurveShell {
            get { return ResourceManager.GetString("sCurveShell", resourceCulture); }
        }
        public static string sCurveThroughPolylineVertices {
            get { return ResourceManager.GetString("sCurveThroughPolylineVertices", resourceCulture); }
        }
        public static string sCurve_Editor {
            get { return ResourceManager.GetString("sCurve_Editor", resourceCulture); }
        }
        public static string sCurve_Name_ {
            get { return ResourceManager.GetString("sCurve_Name_", resourceCulture); }
        }
        public static string sCurve_Presets {
            get { return ResourceManager.GetString("sCurve_Presets", resourceCulture); }
        }
        public static string sCurvebyCP {
            get { return ResourceManager.GetString("sCurvebyCP", resourceCulture); }
        }
        public static string sCurvefromCrossSectionprofiles {
            get { return ResourceManager.GetString("sCurvefromCrossSectionprofiles", resourceCulture); }
        }
        public static string sCurvesfromObjects {
            get { return ResourceManager.GetString("sCurvesfromObjects", resourceCulture); }
        }
        public static string sCushion {
            get { return ResourceManager.GetString("sCushion", resourceCulture); }
        }
        public static string sCustom {
            get { return ResourceManager.GetString("sCustom", resourceCulture); }
        }
        public static string sCustomGem {
            get { return ResourceManager.GetString("sCustomGem", resourceCulture); }
        }
        public static string sCustomRegion {
            get { return ResourceManager.GetString("sCustomRegion", resourceCulture); }
        }
        public static string sCustom_Resolution {
            get { return ResourceManager.GetString("sCustom_Resolution", resourceCulture); }
        }
        public static string sCustomer {
            get { return ResourceManager.GetString("sCustomer", resourceCulture); }
        }
        public static string sCut {
            get { return ResourceManager.GetString("sCut", resourceCulture); }
        }
        public static string sCutter {
            get { return ResourceManager.GetString("sCutter", resourceCulture); }
        }
        public static string sCutterInclination {
            get { return ResourceManager.GetString("sCutterInclination", resourceCulture); }
        }
        public static string sCutterStudio {
            get { return ResourceManager.GetString("sCutterStudio", resourceCulture); }
        }
        public static string sCutter_Ends_Distance {
            get { return ResourceManager.GetString("sCutter_Ends_Distance", resourceCulture); }
        }
        public static string sCutter_Heigth {
            get { return ResourceManager.GetString("sCutter_Heigth", resourceCulture); }
        }
        public static string sCutter_Hollow_Height {
            get { return ResourceManager.GetString("sCutter_Hollow_Height", resourceCulture); }
        }
        public static string sCutter_Initial_Distance {
            get { return ResourceManager.GetString("sCutter_Initial_Distance", resourceCulture); }
        }
        public static string sCutter_Position {
            get { return ResourceManager.GetString("sCutter_Position", resourceCulture); }
        }
        public static string sCutter_Wall_Top_Width {
            get { return ResourceManager.GetString("sCutter_Wall_Top_Width", resourceCulture); }
        }
        public static string sCutter_Width {
            get { return ResourceManager.GetString("sCutter_Width", resourceCulture); }
        }
        public static string sCutter_in_Line {
            get { return ResourceManager.GetString("sCutter_in_Line", resourceCulture); }
        }
        public static string sCutters {
            get { return ResourceManager.GetString("sCutters", resourceCulture); }
        }
        public static string sCutters_Depth_under_girdle {
            get { return ResourceManager.GetString("sCutters_Depth_under_girdle", resourceCulture); }
        }
        public static string sCutters_side_margin {
            get { return ResourceManager.GetString("sCutters_side_margin", resourceCulture); }
        }
        public static string sCylinder {
            get { return ResourceManager.GetString("sCylinder", resourceCulture); }
        }
        public static string sDISABLED {
            get { return ResourceManager.GetString("sDISABLED", resourceCulture); }
        }
        public static string sDWT {
            get { return ResourceManager.GetString("sDWT", resourceCulture); }
        }
        public static string sDark_Blue_Gems {
            get { return ResourceManager.GetString("sDark_Blue_Gems", resourceCulture); }
        }
        public static string sDatabaseExtension {
            get { return ResourceManager.GetString("sDatabaseExtension", resourceCulture); }
        }
        public static string sDay {
            get { return ResourceManager.GetString("sDay", resourceCulture); }
        }
        public static string sDecimator {
            get { return ResourceManager.GetString("sDecimator", resourceCulture); }
        }
        public static string sDefault {
            get { return ResourceManager.GetString("sDefault", resourceCulture); }
        }
        public static string sDefault_Gem_Material {
            get { return ResourceManager.GetString("sDefault_Gem_Material", resourceCulture); }
        }
        public static string sDefault_Metal_Material {
            get { return ResourceManager.GetString("sDefault_Metal_Material", resourceCulture); }
        }
        public static string sDefault_Rotation_Angle {
            get { return ResourceManager.GetString("sDefault_Rotation_Angle", resourceCulture); }
        }
        public static string sDefault_Translation_Distance {
            get { return ResourceManager.GetString("sDefault_Translation_Distance", resourceCulture); }
        }
        public static string sDefineUserFolder {
            get { return ResourceManager.GetString("sDefineUserFolder", resourceCulture); }
        }
        public static string sDeformable {
            get { return ResourceManager.GetString("sDeformable", resourceCulture); }
        }
        public static string sDeformation {
            get { return ResourceManager.GetString("sDeformation", resourceCulture); }
        }
        public static string sDegrees {
            get { return ResourceManager.GetString("sDegrees", resourceCulture); }
        }
        public static string sDelay {
            get { return ResourceManager.GetString("sDelay", resourceCulture); }
        }
        public static string sDelete {
            get { return ResourceManager.GetString("sDelete", resourceCulture); }
        }
        public static string sDeleteFace {
            get { return ResourceManager.GetString("sDeleteFace", resourceCulture); }
        }
        public static string sDeleteVector {
            get { return ResourceManager.GetString("sDeleteVector", resourceCulture); }
        }
        public static string sDelete_Category {
            get { return ResourceManager.GetString("sDelete_Category", resourceCulture); }
        }
        public static string sDelete_Model {
            get { return ResourceManager.GetString("sDelete_Model", resourceCulture); }
        }
        public static string sDelete_Original {
            get { return ResourceManager.GetString("sDelete_Original", resourceCulture); }
        }
        public static string sDelete_a_prong_preset {
            get { return ResourceManager.GetString("sDelete_a_prong_preset", resourceCulture); }
        }
        public static string sDelete_all_steps {
            get { return ResourceManager.GetString("sDelete_all_steps", resourceCulture); }
        }
        public static string sDelete_material {
            get { return ResourceManager.GetString("sDelete_material", resourceCulture); }
        }
        public static string sDelete_overlap_prongs {
            get { return ResourceManager.GetString("sDelete_overlap_prongs", resourceCulture); }
        }
        public static string sDelete_selected_elements {
            get { return ResourceManager.GetString("sDelete_selected_elements", resourceCulture); }
        }
        public static string sDelete_selected_step {
            get { return ResourceManager.GetString("sDelete_selected_step", resourceCulture); }
        }
        public static string sDeleted_files_in_ {
            get { return ResourceManager.GetString("sDeleted_files_in_", resourceCulture); }
        }
        public static string sDeletingPreset {
            get { return ResourceManager.GetString("sDeletingPreset", resourceCulture); }
        }
        public static string sDensity {
            get { return ResourceManager.GetString("sDensity", resourceCulture); }
        }
        public static string sDepth {
            get { return ResourceManager.GetString("sDepth", resourceCulture); }
        }
        public static string sDepthBellowGem {
            get { return ResourceManager.GetString("sDepthBellowGem", resourceCulture); }
        }
        public static string sDepth_Distance {
            get { return ResourceManager.GetString("sDepth_Distance", resourceCulture); }
        }
        public static string sDepth_bellow_gem {
            get { return ResourceManager.GetString("sDepth_bellow_gem", resourceCulture); }
        }
        public static string sDescription {
            get { return ResourceManager.GetString("sDescription", resourceCulture); }
        }
        public static string sDesignArea {
            get { return ResourceManager.GetString("sDesignArea", resourceCulture); }
        }
        public static string sDesired_distance_between_gems {
            get { return ResourceManager.GetString("sDesired_distance_between_gems", resourceCulture); }
        }
        public static string sDiam {
            get { return ResourceManager.GetString("sDiam", resourceCulture); }
        }
        public static string sDiameter {
            get { return ResourceManager.GetString("sDiameter", resourceCulture); }
        }
        public static string sDifferent___0__objects {
            get { return ResourceManager.GetString("sDifferent___0__objects", resourceCulture); }
        }
        public static string sDigital_Images_Only {
            get { return ResourceManager.GetString("sDigital_Images_Only", resourceCulture); }
        }
        public static string sDimension {
            get { return ResourceManager.GetString("sDimension", resourceCulture); }
        }
        public static string sDirect {
            get { return ResourceManager.GetString("sDirect", resourceCulture); }
        }
        public static string sDirectBend {
            get { return ResourceManager.GetString("sDirectBend", resourceCulture); }
        }
        public static string sDirection {
            get { return ResourceManager.GetString("sDirection", resourceCulture); }
        }
        public static string sDiscards_changes_and_reverts_to_the_previously_saved_document_ {
            get { return ResourceManager.GetString("sDiscards_changes_and_reverts_to_the_previously_saved_document_", resourceCulture); }
        }
        public static string sDisplay_Mode__Ghosted {
            get { return ResourceManager.GetString("sDisplay_Mode__Ghosted", resourceCulture); }
        }
        public static string sDisplay_Mode__Pen {
            get { return ResourceManager.GetString("sDisplay_Mode__Pen", resourceCulture); }
        }
        public static string sDisplay_Mode__Rendered {
            get { return ResourceManager.GetString("sDisplay_Mode__Rendered", resourceCulture); }
        }
        public static string sDisplay_Mode__Rendered_Shadow {
            get { return ResourceManager.GetString("sDisplay_Mode__Rendered_Shadow", resourceCulture); }
        }
        public static string sDisplay_Mode__STL_Repair {
            get { return ResourceManager.GetString("sDisplay_Mode__STL_Repair", resourceCulture); }
        }
        public static string sDisplay_Mode__Shaded {
            get { return ResourceManager.GetString("sDisplay_Mode__Shaded", resourceCulture); }
        }
        public static string sDisplay_Mode__Technical {
            get { return ResourceManager.GetString("sDisplay_Mode__Technical", resourceCulture); }
        }
        public static string sDisplay_Mode__Wireframe {
            get { return ResourceManager.GetString("sDisplay_Mode__Wireframe", resourceCulture); }
        }
        public static string sDistLetters {
            get { return ResourceManager.GetString("sDistLetters", resourceCulture); }
        }
        public static string sDist_from_end_start {
            get { return ResourceManager.GetString("sDist_from_end_start", resourceCulture); }
        }
        public static string sDist_over_G {
            get { return ResourceManager.GetString("sDist_over_G", resourceCulture); }
        }
        public static string sDist_under_G {
            get { return ResourceManager.GetString("sDist_under_G", resourceCulture); }
        }
        public static string sDistance {
            get { return ResourceManager.GetString("sDistance", resourceCulture); }
        }
        public static string sDistanceBetweenRail {
            get { return ResourceManager.GetString("sDistanceBetweenRail", resourceCulture); }
        }
        public static string sDistance_Between_Cutters {
            get { return ResourceManager.GetString("sDistance_Between_Cutters", resourceCulture); }
        }
        public static string sDistance_From_Top_To_Finger {
            get { return ResourceManager.GetString("sDistance_From_Top_To_Finger", resourceCulture); }
        }
        public static string sDistance_In_U {
            get { return ResourceManager.GetString("sDistance_In_U", resourceCulture); }
        }
        public static string sDistance_In_V {
            get { return ResourceManager.GetString("sDistance_In_V", resourceCulture); }
        }
        public static string sDistance_Table_to_Finger {
            get { return ResourceManager.GetString("sDistance_Table_to_Finger", resourceCulture); }
        }
        public static string sDistance_To_Edge {
            get { return ResourceManager.GetString("sDistance_To_Edge", resourceCulture); }
        }
        public static string sDistance_between_gems {
            get { return ResourceManager.GetString("sDistance_between_gems", resourceCulture); }
        }
        public static string sDistance_between_objects {
            get { return ResourceManager.GetString("sDistance_between_objects", resourceCulture); }
        }
        public static string sDistance_between_rows {
            get { return ResourceManager.GetString("sDistance_between_rows", resourceCulture); }
        }
        public static string sDistance_betwen_next_row {
            get { return ResourceManager.GetString("sDistance_betwen_next_row", resourceCulture); }
        }
        public static string sDistance_bewteen_prongs {
            get { return ResourceManager.GetString("sDistance_bewteen_prongs", resourceCulture); }
        }
        public static string sDistance_gem_prong {
            get { return ResourceManager.GetString("sDistance_gem_prong", resourceCulture); }
        }
        public static string sDistance_in_X {
            get { return ResourceManager.GetString("sDistance_in_X", resourceCulture); }
        }
        public static string sDistance_in_Y {
            get { return ResourceManager.GetString("sDistance_in_Y", resourceCulture); }
        }
        public static string sDistance_to_Girdle {
            get { return ResourceManager.GetString("sDistance_to_Girdle", resourceCulture); }
        }
        public static string sDistance_to_las_point {
            get { return ResourceManager.GetString("sDistance_to_las_point", resourceCulture); }
        }
        public static string sDistance_to_the_border {
            get { return ResourceManager.GetString("sDistance_to_the_border", resourceCulture); }
        }
        public static string sDistances {
            get { return ResourceManager.GetString("sDistances", resourceCulture); }
        }
        public static string sDitance_Between_Segments {
            get { return ResourceManager.GetString("sDitance_Between_Segments", resourceCulture); }
        }
        public static string sDivide {
            get { return ResourceManager.GetString("sDivide", resourceCulture); }
        }
        public static string sDivideCurveBy {
            get { return ResourceManager.GetString("sDivideCurveBy", resourceCulture); }
        }
        public static string sDo_the_same_with_another_Element {
            get { return ResourceManager.GetString("sDo_the_same_with_another_Element", resourceCulture); }
        }
        public static string sDo_you_want_go_back {
            get { return ResourceManager.GetString("sDo_you_want_go_back", resourceCulture); }
        }
        public static string sDo_you_want_to_delete_0_elements {
            get { return ResourceManager.GetString("sDo_you_want_to_delete_0_elements", resourceCulture); }
        }
        public static string sDo_you_want_to_delete_the_category_0_ {
            get { return ResourceManager.GetString("sDo_you_want_to_delete_the_category_0_", resourceCulture); }
        }
        public static string sDo_you_want_to_delete_the_component_0_ {
            get { return ResourceManager.GetString("sDo_you_want_to_delete_the_component_0_", resourceCulture); }
        }
        public static string sDo_you_want_to_delete_the_model {
            get { return ResourceManager.GetString("sDo_you_want_to_delete_the_model", resourceCulture); }
        }
        public static string sDo_you_want_to_keep_custom_objects_and_presets {
            get { return ResourceManager.GetString("sDo_you_want_to_keep_custom_objects_and_presets", resourceCulture); }
        }
        public static string sDo_you_want_to_render_the_video_now_ {
            get { return ResourceManager.GetString("sDo_you_want_to_render_the_video_now_", resourceCulture); }
        }
        public static string sDo_you_want_to_stop_publishing_the_model {
            get { return ResourceManager.GetString("sDo_you_want_to_stop_publishing_the_model", resourceCulture); }
        }
        public static string sDo_you_want_to_stop_updating_the_model_0 {
            get { return ResourceManager.GetString("sDo_you_want_to_stop_updating_the_model_0", resourceCulture); }
        }
        public static string sDoesn_t_make_use_of_video_codec_installed_on_your_system_but_a_bundled_one_ {
            get { return ResourceManager.GetString("sDoesn_t_make_use_of_video_codec_installed_on_your_system_but_a_bundled_one_", resourceCulture); }
        }
        public static string sDome_Light {
            get { return ResourceManager.GetString("sDome_Light", resourceCulture); }
        }
        public static string sDone {
            get { return ResourceManager.GetString("sDone", resourceCulture); }
        }
        public static string sDone_ {
            get { return ResourceManager.GetString("sDone_", resourceCulture); }
        }
        public static string sDot {
            get { return ResourceManager.GetString("sDot", resourceCulture); }
        }
        public static string sDotArrow {
            get { return ResourceManager.GetString("sDotArrow", resourceCulture); }
        }
        public static string sDots {
            get { return ResourceManager.GetString("sDots", resourceCulture); }
        }
        public static string sDouble_click_edit {
            get { return ResourceManager.GetString("sDouble_click_edit", resourceCulture); }
        }
        public static string sDouble_click_on_any_element_to_apply_it_to_the_document {
            get { return ResourceManager.GetString("sDouble_click_on_any_element_to_apply_it_to_the_document", resourceCulture); }
        }
        public static string sDouble_click_over_Perspective_to_maximize_it {
            get { return ResourceManager.GetString("sDouble_click_over_Perspective_to_maximize_it", resourceCulture); }
        }
        public static string sDouble_click_to_add_0_to_doc {
            get { return ResourceManager.GetString("sDouble_click_to_add_0_to_doc", resourceCulture); }
        }
        public static string sDouble_click_to_apply_an_Element {
            get { return ResourceManager.GetString("sDouble_click_to_apply_an_Element", resourceCulture); }
        }
        public static string sDownMargin {
            get { return ResourceManager.GetString("sDownMargin", resourceCulture); }
        }
        public static string sDownloading_model {
            get { return ResourceManager.GetString("sDownloading_model", resourceCulture); }
        }
        public static string sDraftAngle {
            get { return ResourceManager.GetString("sDraftAngle", resourceCulture); }
        }
        public static string sDraft_Angle {
            get { return ResourceManager.GetString("sDraft_Angle", resourceCulture); }
        }
        public static string sDrag {
            get { return ResourceManager.GetString("sDrag", resourceCulture); }
        }
        public static string sDragging {
            get { return ResourceManager.GetString("sDragging", resourceCulture); }
        }
        public static string sDragging_node {
            get { return ResourceManager.GetString("sDragging_node", resourceCulture); }
        }
        public static string sDraw {
            get { return ResourceManager.GetString("sDraw", resourceCulture); }
        }
        public static string sDraw_Bounding_Box {
            get { return ResourceManager.GetString("sDraw_Bounding_Box", resourceCulture); }
        }
        public static string sDrawing {
            get { return ResourceManager.GetString("sDrawing", resourceCulture); }
        }
        public static string sDupEdge {
            get { return ResourceManager.GetString("sDupEdge", resourceCulture); }
        }
        public static string sDuplicate {
            get { return ResourceManager.GetString("sDuplicate", resourceCulture); }
        }
        public static string sDuplicateBorder {
            get { return ResourceManager.GetString("sDuplicateBorder", resourceCulture); }
        }
        public static string sDuplicateFaces {
            get { return ResourceManager.GetString("sDuplicateFaces", resourceCulture); }
        }
        public static string sDuplicated_sizes {
            get { return ResourceManager.GetString("sDuplicated_sizes", resourceCulture); }
        }
        public static string sDuplicatefaceborder {
            get { return ResourceManager.GetString("sDuplicatefaceborder", resourceCulture); }
        }
        public static string sDynamicArray {
            get { return ResourceManager.GetString("sDynamicArray", resourceCulture); }
        }
        public static string sDynamicPolarArray {
            get { return ResourceManager.GetString("sDynamicPolarArray", resourceCulture); }
        }
        public static string sDynamicProfile {
            get { return ResourceManager.GetString("sDynamicProfile", resourceCulture); }
        }
        public static string sDynamicProfile_Help {
            get { return ResourceManager.GetString("sDynamicProfile_Help", resourceCulture); }
        }
        public static string sDynamicProng {
            get { return ResourceManager.GetString("sDynamicProng", resourceCulture); }
        }
        public static string sDynamicThickness {
            get { return ResourceManager.GetString("sDynamicThickness", resourceCulture); }
        }
        public static string sDynamic_Bend {
            get { return ResourceManager.GetString("sDynamic_Bend", resourceCulture); }
        }
        public static string sDynamic_Cap {
            get { return ResourceManager.GetString("sDynamic_Cap", resourceCulture); }
        }
        public static string sDynamic_Cap_probably_won_t_work_with_this_curve_if_you_continue_you_can_get_invalid_surfaces {
            get { return ResourceManager.GetString("sDynamic_Cap_probably_won_t_work_with_this_curve_if_you_continue_you_can_get_invalid_surfaces", resourceCulture); }
        }
        public static string sDynamic_Flow_Crv {
            get { return ResourceManager.GetString("sDynamic_Flow_Crv", resourceCulture); }
        }
        public static string sDynamic_Flow_Srf {
            get { return ResourceManager.GetString("sDynamic_Flow_Srf", resourceCulture); }
        }
        public static string sDynamic_Flow_by_Surface {
            get { return ResourceManager.GetString("sDynamic_Flow_by_Surface", resourceCulture); }
        }
        public static string sDynamic_Layout {
            get { return ResourceManager.GetString("sDynamic_Layout", resourceCulture); }
        }
        public static string sDynamic_Taper {
            get { return ResourceManager.GetString("sDynamic_Taper", resourceCulture); }
        }
        public static string sDynamic_Tiling {
            get { return ResourceManager.GetString("sDynamic_Tiling", resourceCulture); }
        }
        public static string sDynamic_Twist {
            get { return ResourceManager.GetString("sDynamic_Twist", resourceCulture); }
        }
        public static string sENABLE {
            get { return ResourceManager.GetString("sENABLE", resourceCulture); }
        }
        public static string sENABLED_ {
            get { return ResourceManager.GetString("sENABLED_", resourceCulture); }
        }
        public static string sERRORalgrabar {
            get { return ResourceManager.GetString("sERRORalgrabar", resourceCulture); }
        }
        public static string sEarring {
            get { return ResourceManager.GetString("sEarring", resourceCulture); }
        }
        public static string sEarringLowercase {
            get { return ResourceManager.GetString("sEarringLowercase", resourceCulture); }
        }
        public static string sEcommerce_integration {
            get { return ResourceManager.GetString("sEcommerce_integration", resourceCulture); }
        }
        public static string sEdgeLength {
            get { return ResourceManager.GetString("sEdgeLength", resourceCulture); }
        }
        public static string sEdgeSoftening {
            get { return ResourceManager.GetString("sEdgeSoftening", resourceCulture); }
        }
        public static string sEdges {
            get { return ResourceManager.GetString("sEdges", resourceCulture); }
        }
        public static string sEdit {
            get { return ResourceManager.GetString("sEdit", resourceCulture); }
        }
        public static string sEditCurvewithFixedLength {
            get { return ResourceManager.GetString("sEditCurvewithFixedLength", resourceCulture); }
        }
        public static string sEditPt {
            get { return ResourceManager.GetString("sEditPt", resourceCulture); }
        }
        public static string sEdit_Model {
            get { return ResourceManager.GetString("sEdit_Model", resourceCulture); }
        }
        public static string sEdit_RhinoGold_Parametrical_Objects {
            get { return ResourceManager.GetString("sEdit_RhinoGold_Parametrical_Objects", resourceCulture); }
        }
        public static string sEdit_solid_points {
            get { return ResourceManager.GetString("sEdit_solid_points", resourceCulture); }
        }
        public static string sEditing_Heads {
            get { return ResourceManager.GetString("sEditing_Heads", resourceCulture); }
        }
        public static string sEdition {
            get { return ResourceManager.GetString("sEdition", resourceCulture); }
        }
        public static string sEdwardian_Script {
            get { return ResourceManager.GetString("sEdwardian_Script", resourceCulture); }
        }
        public static string sElements {
            get { return ResourceManager.GetString("sElements", resourceCulture); }
        }
        public static string sElements___ {
            get { return ResourceManager.GetString("sElements___", resourceCulture); }
        }
        public static string sElements___Adding {
            get { return ResourceManager.GetString("sElements___Adding", resourceCulture); }
        }
        public static string sEllipse {
            get { return ResourceManager.GetString("sEllipse", resourceCulture); }
        }
        public static string sEllipseAroundCurve {
            get { return ResourceManager.GetString("sEllipseAroundCurve", resourceCulture); }
        }
        public static string sEllipseDiameter {
            get { return ResourceManager.GetString("sEllipseDiameter", resourceCulture); }
        }
        public static string sEllipseFromFoci {
            get { return ResourceManager.GetString("sEllipseFromFoci", resourceCulture); }
        }
        public static string sEllipsebyCorners {
            get { return ResourceManager.GetString("sEllipsebyCorners", resourceCulture); }
        }
        public static string sEllipsoid {
            get { return ResourceManager.GetString("sEllipsoid", resourceCulture); }
        }
        public static string sEllipsoidAroundCurve {
            get { return ResourceManager.GetString("sEllipsoidAroundCurve", resourceCulture); }
        }
        public static string sEllipsoidByCorners {
            get { return ResourceManager.GetString("sEllipsoidByCorners", resourceCulture); }
        }
        public static string sEllipsoidByDiameter {
            get { return ResourceManager.GetString("sEllipsoidByDiameter", resourceCulture); }
        }
        public static string sEmail {
            get { return ResourceManager.GetString("sEmail", resourceCulture); }
        }
        public static string sEmbedded_Code {
            get { return ResourceManager.GetString("sEmbedded_Code", resourceCulture); }
        }
        public static string sEmerald {
            get { return ResourceManager.GetString("sEmerald", resourceCulture); }
        }
        public static string sEmmerald {
            get { return ResourceManager.GetString("sEmmerald", resourceCulture); }
        }
        public static string sEmpty_metal_value_found_Please_fill_all_metals_values_ {
            get { return ResourceManager.GetString("sEmpty_metal_value_found_Please_fill_all_metals_values_", resourceCulture); }
        }
        public static string sEnableGems {
            get { return ResourceManager.GetString("sEnableGems", resourceCulture); }
        }
        public static string sEnableGround {
            get { return ResourceManager.GetString("sEnableGround", resourceCulture); }
        }
        public static string sEnable_Cathedral {
            get { return ResourceManager.GetString("sEnable_Cathedral", resourceCulture); }
        }
        public static string sEnable_Cutter {
            get { return ResourceManager.GetString("sEnable_Cutter", resourceCulture); }
        }
        public static string sEnable_Fish_Tail {
            get { return ResourceManager.GetString("sEnable_Fish_Tail", resourceCulture); }
        }
        public static string sEnable_Prongs {
            get { return ResourceManager.GetString("sEnable_Prongs", resourceCulture); }
        }
        public static string sEnable_Side_Pull___Push {
            get { return ResourceManager.GetString("sEnable_Side_Pull___Push", resourceCulture); }
        }
        public static string sEnable_Split_Bridge {
            get { return ResourceManager.GetString("sEnable_Split_Bridge", resourceCulture); }
        }
        public static string sEnable_Top_Pull___Push {
            get { return ResourceManager.GetString("sEnable_Top_Pull___Push", resourceCulture); }
        }
        public static string sEnable_Web3D_automatic_animation {
            get { return ResourceManager.GetString("sEnable_Web3D_automatic_animation", resourceCulture); }
        }
        public static string sEnable_bottom_rail {
            get { return ResourceManager.GetString("sEnable_bottom_rail", resourceCulture); }
        }
        public static string sEnable_pearls_calotte {
            get { return ResourceManager.GetString("sEnable_pearls_calotte", resourceCulture); }
        }
        public static string sEnable_pearls_wire {
            get { return ResourceManager.GetString("sEnable_pearls_wire", resourceCulture); }
        }
        public static string sEnable_top_rail {
            get { return ResourceManager.GetString("sEnable_top_rail", resourceCulture); }
        }
        public static string sEnabled {
            get { return ResourceManager.GetString("sEnabled", resourceCulture); }
        }
        public static string sEndDiameter {
            get { return ResourceManager.GetString("sEndDiameter", resourceCulture); }
        }
        public static string sEnd_Cap {
            get { return ResourceManager.GetString("sEnd_Cap", resourceCulture); }
        }
        public static string sEnd_Cap_Distance {
            get { return ResourceManager.GetString("sEnd_Cap_Distance", resourceCulture); }
        }
        public static string sEnd_Date {
            get { return ResourceManager.GetString("sEnd_Date", resourceCulture); }
        }
        public static string sEnd_Thickness {
            get { return ResourceManager.GetString("sEnd_Thickness", resourceCulture); }
        }
        public static string sEnds {
            get { return ResourceManager.GetString("sEnds", resourceCulture); }
        }
        public static string sEndsHeights {
            get { return ResourceManager.GetString("sEndsHeights", resourceCulture); }
        }
        public static string sEnds_style {
            get { return ResourceManager.GetString("sEnds_style", resourceCulture); }
        }
        public static string sEngraving {
            get { return ResourceManager.GetString("sEngraving", resourceCulture); }
        }
        public static string sEngraving_Text {
            get { return ResourceManager.GetString("sEngraving_Text", resourceCulture); }
        }
        public static string sEnter_a_name {
            get { return ResourceManager.GetString("sEnter_a_name", resourceCulture); }
        }
        public static string sEnvironment {
            get { return ResourceManager.GetString("sEnvironment", resourceCulture); }
        }
        public static string sEnvironmentByDefault {
            get { return ResourceManager.GetString("sEnvironmentByDefault", resourceCulture); }
        }
        public static string sEnvironment_Editor {
            get { return ResourceManager.GetString("sEnvironment_Editor", resourceCulture); }
        }
        public static string sEnvironments {
            get { return ResourceManager.GetString("sEnvironments", resourceCulture); }
        }
        public static string sEquidistant {
            get { return ResourceManager.GetString("sEquidistant", resourceCulture); }
        }
        public static string sError {
            get { return ResourceManager.GetString("sError", resourceCulture); }
        }
        public static string sErrorCreating {
            get { return ResourceManager.GetString("sErrorCreating", resourceCulture); }
        }
        public static string sErrorCreatingFile {
            get { return ResourceManager.GetString("sErrorCreatingFile", resourceCulture); }
        }
        public static string sErrorOnParameters {
            get { return ResourceManager.GetString("sErrorOnParameters", resourceCulture); }
        }
        public static string sError_Dividing_Object {
            get { return ResourceManager.GetString("sError_Dividing_Object", resourceCulture); }
        }
        public static string sError_Importing_0_Please_check_the_file_is_right_and_in_text_format {
            get { return ResourceManager.GetString("sError_Importing_0_Please_check_the_file_is_right_and_in_text_format", resourceCulture); }
        }
        public static string sError_No_se_pued_crear_ {
            get { return ResourceManager.GetString("sError_No_se_pued_crear_", resourceCulture); }
        }
        public static string sError_Size_Males {
            get { return ResourceManager.GetString("sError_Size_Males", resourceCulture); }
        }
        public static string sError_Transforming_the_geometry {
            get { return ResourceManager.GetString("sError_Transforming_the_geometry", resourceCulture); }
        }
        public static string sError_computing_the_boolean_of_the_Basket_please_modify_the_parameters_and_try_again {
            get { return ResourceManager.GetString("sError_computing_the_boolean_of_the_Basket_please_modify_the_parameters_and_try_again", resourceCulture); }
        }
        public static string sError_computing_the_exact_values__note_that_the_values_at_the_table_could_be_not_precise_ {
            get { return ResourceManager.GetString("sError_computing_the_exact_values__note_that_the_values_at_the_table_could_be_not_precise_", resourceCulture); }
        }
        public static string sError_creating_the_Model_Parameters {
            get { return ResourceManager.GetString("sError_creating_the_Model_Parameters", resourceCulture); }
        }
        public static string sError_creating_the_Zip_file {
            get { return ResourceManager.GetString("sError_creating_the_Zip_file", resourceCulture); }
        }
        public static string sError_creating_the_category_please_try_again_later {
            get { return ResourceManager.GetString("sError_creating_the_category_please_try_again_later", resourceCulture); }
        }
        public static string sError_creating_the_model__A {
            get { return ResourceManager.GetString("sError_creating_the_model__A", resourceCulture); }
        }
        public static string sError_deleting_the_category_please_close_the_Cloud_and_try_again_later {
            get { return ResourceManager.GetString("sError_deleting_the_category_please_close_the_Cloud_and_try_again_later", resourceCulture); }
        }
        public static string sError_downloading_the_model__please_try_again_later {
            get { return ResourceManager.GetString("sError_downloading_the_model__please_try_again_later", resourceCulture); }
        }
        public static string sError_editing_shell_curves_ {
            get { return ResourceManager.GetString("sError_editing_shell_curves_", resourceCulture); }
        }
        public static string sError_generating_the_bottom_metal_ring_Check_the_bottom_ring_parameters {
            get { return ResourceManager.GetString("sError_generating_the_bottom_metal_ring_Check_the_bottom_ring_parameters", resourceCulture); }
        }
        public static string sError_generating_the_components_of_the_model {
            get { return ResourceManager.GetString("sError_generating_the_components_of_the_model", resourceCulture); }
        }
        public static string sError_generating_the_gems_Check_the_gems_parameters {
            get { return ResourceManager.GetString("sError_generating_the_gems_Check_the_gems_parameters", resourceCulture); }
        }
        public static string sError_generating_the_gems_metal_ring_Check_the_gems_ring_parameters_parameters {
            get { return ResourceManager.GetString("sError_generating_the_gems_metal_ring_Check_the_gems_ring_parameters_parameters", resourceCulture); }
        }
        public static string sError_generating_the_prongs_Check_the_prongs_parameters {
            get { return ResourceManager.GetString("sError_generating_the_prongs_Check_the_prongs_parameters", resourceCulture); }
        }
        public static string sError_getting_the_categories_from_the_server {
            get { return ResourceManager.GetString("sError_getting_the_categories_from_the_server", resourceCulture); }
        }
        public static string sError_getting_the_categories_please_close_the_Cloud_and_try_again_later {
            get { return ResourceManager.GetString("sError_getting_the_categories_please_close_the_Cloud_and_try_again_later", resourceCulture); }
        }
        public static string sError_getting_the_models_from_the_Cloud_please_contact_support {
            get { return ResourceManager.GetString("sError_getting_the_models_from_the_Cloud_please_contact_support", resourceCulture); }
        }
        public static string sError_in_the_boolean_union_of_the_gem_rails_with_the_external_prongs {
            get { return ResourceManager.GetString("sError_in_the_boolean_union_of_the_gem_rails_with_the_external_prongs", resourceCulture); }
        }
        public static string sError_in_the_boolean_union_of_the_internal_prongs_with_the_gems_rails {
            get { return ResourceManager.GetString("sError_in_the_boolean_union_of_the_internal_prongs_with_the_gems_rails", resourceCulture); }
        }
        public static string sError_in_the_boolean_union_of_the_main_rail_with_the_external_prongs {
            get { return ResourceManager.GetString("sError_in_the_boolean_union_of_the_main_rail_with_the_external_prongs", resourceCulture); }
        }
        public static string sError_loading_ {
            get { return ResourceManager.GetString("sError_loading_", resourceCulture); }
        }
        public static string sError_loading_Path_ {
            get { return ResourceManager.GetString("sError_loading_Path_", resourceCulture); }
        }
        public static string sError_loading_RingWizard {
            get { return ResourceManager.GetString("sError_loading_RingWizard", resourceCulture); }
        }
        public static string sError_loading_bail {
            get { return ResourceManager.GetString("sError_loading_bail", resourceCulture); }
        }
        public static string sError_loading_band {
            get { return ResourceManager.GetString("sError_loading_band", resourceCulture); }
        }
        public static string sError_loading_bezel {
            get { return ResourceManager.GetString("sError_loading_bezel", resourceCulture); }
        }
        public static string sError_loading_cluster {
            get { return ResourceManager.GetString("sError_loading_cluster", resourceCulture); }
        }
        public static string sError_loading_engagement {
            get { return ResourceManager.GetString("sError_loading_engagement", resourceCulture); }
        }
        public static string sError_loading_eternity {
            get { return ResourceManager.GetString("sError_loading_eternity", resourceCulture); }
        }
        public static string sError_loading_file___0__Caused_by___1_ {
            get { return ResourceManager.GetString("sError_loading_file___0__Caused_by___1_", resourceCulture); }
        }
        public static string sError_loading_halo {
            get { return ResourceManager.GetString("sError_loading_halo", resourceCulture); }
        }
        public static string sError_loading_head {
            get { return ResourceManager.GetString("sError_loading_head", resourceCulture); }
        }
        public static string sError_loading_shank {
            get { return ResourceManager.GetString("sError_loading_shank", resourceCulture); }
        }
        public static string sError_loading_signet {
            get { return ResourceManager.GetString("sError_loading_signet", resourceCulture); }
        }
        public static string sError_loading_textpendat {
            get { return ResourceManager.GetString("sError_loading_textpendat", resourceCulture); }
        }
        public static string sError_loading_textring {
            get { return ResourceManager.GetString("sError_loading_textring", resourceCulture); }
        }
        public static string sError_loading_the_presets {
            get { return ResourceManager.GetString("sError_loading_the_presets", resourceCulture); }
        }
        public static string sError_on__ {
            get { return ResourceManager.GetString("sError_on__", resourceCulture); }
        }
        public static string sError_placing_the_objects_please_modify_the_parameters_and_try_again {
            get { return ResourceManager.GetString("sError_placing_the_objects_please_modify_the_parameters_and_try_again", resourceCulture); }
        }
        public static string sError_rebuilding_history {
            get { return ResourceManager.GetString("sError_rebuilding_history", resourceCulture); }
        }
        public static string sError_saving_the_presets {
            get { return ResourceManager.GetString("sError_saving_the_presets", resourceCulture); }
        }
        public static string sError_sorting_the__categories_please_close_the_Cloud_and_try_again_later {
            get { return ResourceManager.GetString("sError_sorting_the__categories_please_close_the_Cloud_and_try_again_later", resourceCulture); }
        }
        public static string sError_sorting_the_models_please_close_the_Cloud_and_try_again_later_ {
            get { return ResourceManager.GetString("sError_sorting_the_models_please_close_the_Cloud_and_try_again_later_", resourceCulture); }
        }
        public static string sError_updating_the_category_please_try_again_later {
            get { return ResourceManager.GetString("sError_updating_the_category_please_try_again_later", resourceCulture); }
        }
        public static string sError_updating_the_model_please_contact_support {
            get { return ResourceManager.GetString("sError_updating_the_model_please_contact_support", resourceCulture); }
        }
        public static string sErrorloadingfile {
            get { return ResourceManager.GetString("sErrorloadingfile", resourceCulture); }
        }
        public static string sEscapeCommand {
            get { return ResourceManager.GetString("sEscapeCommand", resourceCulture); }
        }
        public static string sEternity_Ring {
            get { return ResourceManager.GetString("sEternity_Ring", resourceCulture); }
        }
        public static string sEternity_Rings {
            get { return ResourceManager.GetString("sEternity_Rings", resourceCulture); }
        }
        public static string sEven {
            get { return ResourceManager.GetString("sEven", resourceCulture); }
        }
        public static string sExecuteScript {
            get { return ResourceManager.GetString("sExecuteScript", resourceCulture); }
        }
        public static string sExit {
            get { return ResourceManager.GetString("sExit", resourceCulture); }
        }
        public static string sExpand_steps {
            get { return ResourceManager.GetString("sExpand_steps", resourceCulture); }
        }
        public static string sExplode {
            get { return ResourceManager.GetString("sExplode", resourceCulture); }
        }
        public static string sExport {
            get { return ResourceManager.GetString("sExport", resourceCulture); }
        }
        public static string sExportDXFFilter {
            get { return ResourceManager.GetString("sExportDXFFilter", resourceCulture); }
        }
        public static string sExport_HPGL {
            get { return ResourceManager.GetString("sExport_HPGL", resourceCulture); }
        }
        public static string sExport_SVG {
            get { return ResourceManager.GetString("sExport_SVG", resourceCulture); }
        }
        public static string sExport_to_STL {
            get { return ResourceManager.GetString("sExport_to_STL", resourceCulture); }
        }
        public static string sExtendByArcKeepRadius {
            get { return ResourceManager.GetString("sExtendByArcKeepRadius", resourceCulture); }
        }
        public static string sExtendByArcWithCenter {
            get { return ResourceManager.GetString("sExtendByArcWithCenter", resourceCulture); }
        }
        public static string sExtendByArctoPoint {
            get { return ResourceManager.GetString("sExtendByArctoPoint", resourceCulture); }
        }
        public static string sExtendByLine {
            get { return ResourceManager.GetString("sExtendByLine", resourceCulture); }
        }
        public static string sExtendCurveOnSurface {
            get { return ResourceManager.GetString("sExtendCurveOnSurface", resourceCulture); }
        }
        public static string sExtendCurveSmooth {
            get { return ResourceManager.GetString("sExtendCurveSmooth", resourceCulture); }
        }
        public static string sExtendM {
            get { return ResourceManager.GetString("sExtendM", resourceCulture); }
        }
        public static string sExternalProngParameters {
            get { return ResourceManager.GetString("sExternalProngParameters", resourceCulture); }
        }
        public static string sExternal_Bottom_Height {
            get { return ResourceManager.GetString("sExternal_Bottom_Height", resourceCulture); }
        }
        public static string sExternal_Curve {
            get { return ResourceManager.GetString("sExternal_Curve", resourceCulture); }
        }
        public static string sExternal_Diamter {
            get { return ResourceManager.GetString("sExternal_Diamter", resourceCulture); }
        }
        public static string sExternal_Side_Height {
            get { return ResourceManager.GetString("sExternal_Side_Height", resourceCulture); }
        }
        public static string sExternal_Top_Height {
            get { return ResourceManager.GetString("sExternal_Top_Height", resourceCulture); }
        }
        public static string sExternal_Width {
            get { return ResourceManager.GetString("sExternal_Width", resourceCulture); }
        }
        public static string sExtract {
            get { return ResourceManager.GetString("sExtract", resourceCulture); }
        }
        public static string sExtractBoundary {
            get { return ResourceManager.GetString("sExtractBoundary", resourceCulture); }
        }
        public static string sExtractCurvefromPipe {
            get { return ResourceManager.GetString("sExtractCurvefromPipe", resourceCulture); }
        }
        public static string sExtractEdges {
            get { return ResourceManager.GetString("sExtractEdges", resourceCulture); }
        }
        public static string sExtractGemCurve {
            get { return ResourceManager.GetString("sExtractGemCurve", resourceCulture); }
        }
        public static string sExtractGemPoint {
            get { return ResourceManager.GetString("sExtractGemPoint", resourceCulture); }
        }
        public static string sExtractIsocurves {
            get { return ResourceManager.GetString("sExtractIsocurves", resourceCulture); }
        }
        public static string sExtractMesh {
            get { return ResourceManager.GetString("sExtractMesh", resourceCulture); }
        }
        public static string sExtractPart {
            get { return ResourceManager.GetString("sExtractPart", resourceCulture); }
        }
        public static string sExtractSurface {
            get { return ResourceManager.GetString("sExtractSurface", resourceCulture); }
        }
        public static string sExtractWireframe {
            get { return ResourceManager.GetString("sExtractWireframe", resourceCulture); }
        }
        public static string sExtract_mesh {
            get { return ResourceManager.GetString("sExtract_mesh", resourceCulture); }
        }
        public static string sExtracting_of_ {
            get { return ResourceManager.GetString("sExtracting_of_", resourceCulture); }
        }
        public static string sExtras {
            get { return ResourceManager.GetString("sExtras", resourceCulture); }
        }
        public static string sExtrude {
            get { return ResourceManager.GetString("sExtrude", resourceCulture); }
        }
        public static string sExtrudeCurveNormalToSurface {
            get { return ResourceManager.GetString("sExtrudeCurveNormalToSurface", resourceCulture); }
        }
        public static string sExtrudeSurface {
            get { return ResourceManager.GetString("sExtrudeSurface", resourceCulture); }
        }
        public static string sExtrudeSurfaceAlongCurve {
            get { return ResourceManager.GetString("sExtrudeSurfaceAlongCurve", resourceCulture); }
        }
        public static string sExtrudeSurfaceTapered {
            get { return ResourceManager.GetString("sExtrudeSurfaceTapered", resourceCulture); }
        }
        public static string sExtrudeSurfaceToPoint {
            get { return ResourceManager.GetString("sExtrudeSurfaceToPoint", resourceCulture); }
        }
        public static string sExtrudeface {
            get { return ResourceManager.GetString("sExtrudeface", resourceCulture); }
        }
        public static string sFaceArea {
            get { return ResourceManager.GetString("sFaceArea", resourceCulture); }
        }
        public static string sFaces {
            get { return ResourceManager.GetString("sFaces", resourceCulture); }
        }
        public static string sFair {
            get { return ResourceManager.GetString("sFair", resourceCulture); }
        }
        public static string sFalse {
            get { return ResourceManager.GetString("sFalse", resourceCulture); }
        }
        public static string sFamily_Name {
            get { return ResourceManager.GetString("sFamily_Name", resourceCulture); }
        }
        public static string sFast {
            get { return ResourceManager.GetString("sFast", resourceCulture); }
        }
        public static string sFile {
            get { return ResourceManager.GetString("sFile", resourceCulture); }
        }
        public static string sFiles {
            get { return ResourceManager.GetString("sFiles", resourceCulture); }
        }
        public static string sFill {
            get { return ResourceManager.GetString("sFill", resourceCulture); }
        }
        public static string sFillChannel {
            get { return ResourceManager.GetString("sFillChannel", resourceCulture); }
        }
        public static string sFillHole {
            get { return ResourceManager.GetString("sFillHole", resourceCulture); }
        }
        public static string sFillHoles {
            get { return ResourceManager.GetString("sFillHoles", resourceCulture); }
        }
        public static string sFillSolid {
            get { return ResourceManager.GetString("sFillSolid", resourceCulture); }
        }
        public static string sFill_Option_ {
            get { return ResourceManager.GetString("sFill_Option_", resourceCulture); }
        }
        public static string sFillet {
            get { return ResourceManager.GetString("sFillet", resourceCulture); }
        }
        public static string sFilletCorner {
            get { return ResourceManager.GetString("sFilletCorner", resourceCulture); }
        }
        public static string sFind {
            get { return ResourceManager.GetString("sFind", resourceCulture); }
        }
        public static string sFinger {
            get { return ResourceManager.GetString("sFinger", resourceCulture); }
        }
        public static string sFinger_Size {
            get { return ResourceManager.GetString("sFinger_Size", resourceCulture); }
        }
        public static string sFinished {
            get { return ResourceManager.GetString("sFinished", resourceCulture); }
        }
        public static string sFinnished_Percentage {
            get { return ResourceManager.GetString("sFinnished_Percentage", resourceCulture); }
        }
        public static string sFirstFrame {
            get { return ResourceManager.GetString("sFirstFrame", resourceCulture); }
        }
        public static string sFirst_Name {
            get { return ResourceManager.GetString("sFirst_Name", resourceCulture); }
        }
        public static string sFish_Tail {
            get { return ResourceManager.GetString("sFish_Tail", resourceCulture); }
        }
        public static string sFish_Tail_Height {
            get { return ResourceManager.GetString("sFish_Tail_Height", resourceCulture); }
        }
        public static string sFish_Tail_Width {
            get { return ResourceManager.GetString("sFish_Tail_Width", resourceCulture); }
        }
        public static string sFix_Edges {
            get { return ResourceManager.GetString("sFix_Edges", resourceCulture); }
        }
        public static string sFlat {
            get { return ResourceManager.GetString("sFlat", resourceCulture); }
        }
        public static string sFlatten {
            get { return ResourceManager.GetString("sFlatten", resourceCulture); }
        }
        public static string sFlip {
            get { return ResourceManager.GetString("sFlip", resourceCulture); }
        }
        public static string sFlipEnd {
            get { return ResourceManager.GetString("sFlipEnd", resourceCulture); }
        }
        public static string sFlipStart {
            get { return ResourceManager.GetString("sFlipStart", resourceCulture); }
        }
        public static string sFlip_Axis {
            get { return ResourceManager.GetString("sFlip_Axis", resourceCulture); }
        }
        public static string sFlip_Gems {
            get { return ResourceManager.GetString("sFlip_Gems", resourceCulture); }
        }
        public static string sFlip_Section {
            get { return ResourceManager.GetString("sFlip_Section", resourceCulture); }
        }
        public static string sFlip_curves {
            get { return ResourceManager.GetString("sFlip_curves", resourceCulture); }
        }
        public static string sFlip_ends {
            get { return ResourceManager.GetString("sFlip_ends", resourceCulture); }
        }
        public static string sFlip_plane {
            get { return ResourceManager.GetString("sFlip_plane", resourceCulture); }
        }
        public static string sFloor_Height {
            get { return ResourceManager.GetString("sFloor_Height", resourceCulture); }
        }
        public static string sFlowCrv {
            get { return ResourceManager.GetString("sFlowCrv", resourceCulture); }
        }
        public static string sFlowSrf {
            get { return ResourceManager.GetString("sFlowSrf", resourceCulture); }
        }
        public static string sFoldPlanarFaces {
            get { return ResourceManager.GetString("sFoldPlanarFaces", resourceCulture); }
        }
        public static string sFolder_couldn_t_be_deleted {
            get { return ResourceManager.GetString("sFolder_couldn_t_be_deleted", resourceCulture); }
        }
        public static string sFont_Face_ {
            get { return ResourceManager.GetString("sFont_Face_", resourceCulture); }
        }
        public static string sFont_Size {
            get { return ResourceManager.GetString("sFont_Size", resourceCulture); }
        }
        public static string sFont_Size_ {
            get { return ResourceManager.GetString("sFont_Size_", resourceCulture); }
        }
        public static string sForgot_Password {
            get { return ResourceManager.GetString("sForgot_Password", resourceCulture); }
        }
        public static string sFrame_Buffer {
            get { return ResourceManager.GetString("sFrame_Buffer", resourceCulture); }
        }
        public static string sFree {
            get { return ResourceManager.GetString("sFree", resourceCulture); }
        }
        public static string sFrom {
            get { return ResourceManager.GetString("sFrom", resourceCulture); }
        }
        public static string sFromObject {
            get { return ResourceManager.GetString("sFromObject", resourceCulture); }
        }
        public static string sFrom_Gems {
            get { return ResourceManager.GetString("sFrom_Gems", resourceCulture); }
        }
        public static string sFront {
            get { return ResourceManager.GetString("sFront", resourceCulture); }
        }
        public static string sFront_Curve {
            get { return ResourceManager.GetString("sFront_Curve", resourceCulture); }
        }
        public static string sFront_Curve_Point_Distances {
            get { return ResourceManager.GetString("sFront_Curve_Point_Distances", resourceCulture); }
        }
        public static string sFront_Curve_Presets {
            get { return ResourceManager.GetString("sFront_Curve_Presets", resourceCulture); }
        }
        public static string sFront_view___Back_view {
            get { return ResourceManager.GetString("sFront_view___Back_view", resourceCulture); }
        }
        public static string sGauge {
            get { return ResourceManager.GetString("sGauge", resourceCulture); }
        }
        public static string sGem {
            get { return ResourceManager.GetString("sGem", resourceCulture); }
        }
        public static string sGemCluster {
            get { return ResourceManager.GetString("sGemCluster", resourceCulture); }
        }
        public static string sGemCreator {
            get { return ResourceManager.GetString("sGemCreator", resourceCulture); }
        }
        public static string sGemDistances_distance {
            get { return ResourceManager.GetString("sGemDistances_distance", resourceCulture); }
        }
        public static string sGemDistances_pitch {
            get { return ResourceManager.GetString("sGemDistances_pitch", resourceCulture); }
        }
        public static string sGemFamily {
            get { return ResourceManager.GetString("sGemFamily", resourceCulture); }
        }
        public static string sGemInfo {
            get { return ResourceManager.GetString("sGemInfo", resourceCulture); }
        }
        public static string sGemInside {
            get { return ResourceManager.GetString("sGemInside", resourceCulture); }
        }
        public static string sGemMaxDiameter {
            get { return ResourceManager.GetString("sGemMaxDiameter", resourceCulture); }
        }
        public static string sGemMinDiameter {
            get { return ResourceManager.GetString("sGemMinDiameter", resourceCulture); }
        }
        public static string sGemRotation {
            get { return ResourceManager.GetString("sGemRotation", resourceCulture); }
        }
        public static string sGemSize {
            get { return ResourceManager.GetString("sGemSize", resourceCulture); }
        }
        public static string sGemSize__ {
            get { return ResourceManager.GetString("sGemSize__", resourceCulture); }
        }
        public static string sGemStudio {
            get { return ResourceManager.GetString("sGemStudio", resourceCulture); }
        }
        public static string sGemWidth {
            get { return ResourceManager.GetString("sGemWidth", resourceCulture); }
        }
        public static string sGem_Creator {
            get { return ResourceManager.GetString("sGem_Creator", resourceCulture); }
        }
        public static string sGem_Creator_Editor {
            get { return ResourceManager.GetString("sGem_Creator_Editor", resourceCulture); }
        }
        public static string sGem_Cutter {
            get { return ResourceManager.GetString("sGem_Cutter", resourceCulture); }
        }
        public static string sGem_Distance {
            get { return ResourceManager.GetString("sGem_Distance", resourceCulture); }
        }
        public static string sGem_Inside {
            get { return ResourceManager.GetString("sGem_Inside", resourceCulture); }
        }
        public static string sGem_List {
            get { return ResourceManager.GetString("sGem_List", resourceCulture); }
        }
        public static string sGem_Material_Selector {
            get { return ResourceManager.GetString("sGem_Material_Selector", resourceCulture); }
        }
        public static string sGem_Max_Diameter {
            get { return ResourceManager.GetString("sGem_Max_Diameter", resourceCulture); }
        }
        public static string sGem_Min_Diameter {
            get { return ResourceManager.GetString("sGem_Min_Diameter", resourceCulture); }
        }
        public static string sGem_Name {
            get { return ResourceManager.GetString("sGem_Name", resourceCulture); }
        }
        public static string sGem_Plane {
            get { return ResourceManager.GetString("sGem_Plane", resourceCulture); }
        }
        public static string sGem_Preset_Selector {
            get { return ResourceManager.GetString("sGem_Preset_Selector", resourceCulture); }
        }
        public static string sGem_Previews {
            get { return ResourceManager.GetString("sGem_Previews", resourceCulture); }
        }
        public static string sGem_Size {
            get { return ResourceManager.GetString("sGem_Size", resourceCulture); }
        }
        public static string sGem_Sizes {
            get { return ResourceManager.GetString("sGem_Sizes", resourceCulture); }
        }
        public static string sGem_Template_Editor {
            get { return ResourceManager.GetString("sGem_Template_Editor", resourceCulture); }
        }
        public static string sGem_Templates {
            get { return ResourceManager.GetString("sGem_Templates", resourceCulture); }
        }
        public static string sGem_Templates_Selector {
            get { return ResourceManager.GetString("sGem_Templates_Selector", resourceCulture); }
        }
        public static string sGem_Templates_not_found {
            get { return ResourceManager.GetString("sGem_Templates_not_found", resourceCulture); }
        }
        public static string sGem_Weight {
            get { return ResourceManager.GetString("sGem_Weight", resourceCulture); }
        }
        public static string sGem_and_Cut {
            get { return ResourceManager.GetString("sGem_and_Cut", resourceCulture); }
        }
        public static string sGem_creator_editing {
            get { return ResourceManager.GetString("sGem_creator_editing", resourceCulture); }
        }
        public static string sGem_sizes_list {
            get { return ResourceManager.GetString("sGem_sizes_list", resourceCulture); }
        }
        public static string sGems {
            get { return ResourceManager.GetString("sGems", resourceCulture); }
        }
        public static string sGemsByCurve {
            get { return ResourceManager.GetString("sGemsByCurve", resourceCulture); }
        }
        public static string sGemsByCurve_edition {
            get { return ResourceManager.GetString("sGemsByCurve_edition", resourceCulture); }
        }
        public static string sGemsParameters {
            get { return ResourceManager.GetString("sGemsParameters", resourceCulture); }
        }
        public static string sGems_Distance_Between {
            get { return ResourceManager.GetString("sGems_Distance_Between", resourceCulture); }
        }
        public static string sGems_Height_Under_Line {
            get { return ResourceManager.GetString("sGems_Height_Under_Line", resourceCulture); }
        }
        public static string sGems_Initial_Distance {
            get { return ResourceManager.GetString("sGems_Initial_Distance", resourceCulture); }
        }
        public static string sGems_Intersection_Distance {
            get { return ResourceManager.GetString("sGems_Intersection_Distance", resourceCulture); }
        }
        public static string sGems_Map {
            get { return ResourceManager.GetString("sGems_Map", resourceCulture); }
        }
        public static string sGems_Margin {
            get { return ResourceManager.GetString("sGems_Margin", resourceCulture); }
        }
        public static string sGems_Max_Radius {
            get { return ResourceManager.GetString("sGems_Max_Radius", resourceCulture); }
        }
        public static string sGems_Min_Radius {
            get { return ResourceManager.GetString("sGems_Min_Radius", resourceCulture); }
        }
        public static string sGems_Number {
            get { return ResourceManager.GetString("sGems_Number", resourceCulture); }
        }
        public static string sGems_Orientation {
            get { return ResourceManager.GetString("sGems_Orientation", resourceCulture); }
        }
        public static string sGems_Selected {
            get { return ResourceManager.GetString("sGems_Selected", resourceCulture); }
        }
        public static string sGems_Wall_Margin {
            get { return ResourceManager.GetString("sGems_Wall_Margin", resourceCulture); }
        }
        public static string sGems_Weight {
            get { return ResourceManager.GetString("sGems_Weight", resourceCulture); }
        }
        public static string sGems___0____Weight___1_0_000_ {
            get { return ResourceManager.GetString("sGems___0____Weight___1_0_000_", resourceCulture); }
        }
        public static string sGems_and_cutters {
            get { return ResourceManager.GetString("sGems_and_cutters", resourceCulture); }
        }
        public static string sGemsby2curves {
            get { return ResourceManager.GetString("sGemsby2curves", resourceCulture); }
        }
        public static string sGeneral {
            get { return ResourceManager.GetString("sGeneral", resourceCulture); }
        }
        public static string sGeneral_Information {
            get { return ResourceManager.GetString("sGeneral_Information", resourceCulture); }
        }
        public static string sGenerate_an_other_Web3D_with_smaller_dimension_to_use_it_as_Thumbnail {
            get { return ResourceManager.GetString("sGenerate_an_other_Web3D_with_smaller_dimension_to_use_it_as_Thumbnail", resourceCulture); }
        }
        public static string sGenerate_in {
            get { return ResourceManager.GetString("sGenerate_in", resourceCulture); }
        }
        public static string sGeometric_Info {
            get { return ResourceManager.GetString("sGeometric_Info", resourceCulture); }
        }
        public static string sGeometry_options {
            get { return ResourceManager.GetString("sGeometry_options", resourceCulture); }
        }
        public static string sGetFromBoundingBox {
            get { return ResourceManager.GetString("sGetFromBoundingBox", resourceCulture); }
        }
        public static string sGet_Previews_Automatically_ {
            get { return ResourceManager.GetString("sGet_Previews_Automatically_", resourceCulture); }
        }
        public static string sGet_old_curve_for_ {
            get { return ResourceManager.GetString("sGet_old_curve_for_", resourceCulture); }
        }
        public static string sGirdle {
            get { return ResourceManager.GetString("sGirdle", resourceCulture); }
        }
        public static string sGirdle_Faces {
            get { return ResourceManager.GetString("sGirdle_Faces", resourceCulture); }
        }
        public static string sGirdle_Height {
            get { return ResourceManager.GetString("sGirdle_Height", resourceCulture); }
        }
        public static string sGirdle_thickness {
            get { return ResourceManager.GetString("sGirdle_thickness", resourceCulture); }
        }
        public static string sGlass {
            get { return ResourceManager.GetString("sGlass", resourceCulture); }
        }
        public static string sGoToCenter {
            get { return ResourceManager.GetString("sGoToCenter", resourceCulture); }
        }
        public static string sGo_Back_Travelling {
            get { return ResourceManager.GetString("sGo_Back_Travelling", resourceCulture); }
        }
        public static string sGrams {
            get { return ResourceManager.GetString("sGrams", resourceCulture); }
        }
        public static string sGreen {
            get { return ResourceManager.GetString("sGreen", resourceCulture); }
        }
        public static string sGreen_Gems {
            get { return ResourceManager.GetString("sGreen_Gems", resourceCulture); }
        }
        public static string sGrid_Line_Count {
            get { return ResourceManager.GetString("sGrid_Line_Count", resourceCulture); }
        }
        public static string sGrid_Spacing {
            get { return ResourceManager.GetString("sGrid_Spacing", resourceCulture); }
        }
        public static string sGround {
            get { return ResourceManager.GetString("sGround", resourceCulture); }
        }
        public static string sGroundThickness {
            get { return ResourceManager.GetString("sGroundThickness", resourceCulture); }
        }
        public static string sGround_Plane_Options {
            get { return ResourceManager.GetString("sGround_Plane_Options", resourceCulture); }
        }
        public static string sGroupByMaterial {
            get { return ResourceManager.GetString("sGroupByMaterial", resourceCulture); }
        }
        public static string sGroup_By_Material {
            get { return ResourceManager.GetString("sGroup_By_Material", resourceCulture); }
        }
        public static string sGrouping {
            get { return ResourceManager.GetString("sGrouping", resourceCulture); }
        }
        public static string sGumballTransformer {
            get { return ResourceManager.GetString("sGumballTransformer", resourceCulture); }
        }
        public static string sGumballs {
            get { return ResourceManager.GetString("sGumballs", resourceCulture); }
        }
        public static string sHalo {
            get { return ResourceManager.GetString("sHalo", resourceCulture); }
        }
        public static string sHandleCurve {
            get { return ResourceManager.GetString("sHandleCurve", resourceCulture); }
        }
        public static string sHappyDesigning {
            get { return ResourceManager.GetString("sHappyDesigning", resourceCulture); }
        }
        public static string sHatch {
            get { return ResourceManager.GetString("sHatch", resourceCulture); }
        }
        public static string sHead {
            get { return ResourceManager.GetString("sHead", resourceCulture); }
        }
        public static string sHeadStudio {
            get { return ResourceManager.GetString("sHeadStudio", resourceCulture); }
        }
        public static string sHeart {
            get { return ResourceManager.GetString("sHeart", resourceCulture); }
        }
        public static string sHeight {
            get { return ResourceManager.GetString("sHeight", resourceCulture); }
        }
        public static string sHeight_Rail {
            get { return ResourceManager.GetString("sHeight_Rail", resourceCulture); }
        }
        public static string sHeight_bottom {
            get { return ResourceManager.GetString("sHeight_bottom", resourceCulture); }
        }
        public static string sHeight_side {
            get { return ResourceManager.GetString("sHeight_side", resourceCulture); }
        }
        public static string sHeight_top {
            get { return ResourceManager.GetString("sHeight_top", resourceCulture); }
        }
        public static string sHeight_under_Girdle {
            get { return ResourceManager.GetString("sHeight_under_Girdle", resourceCulture); }
        }
        public static string sHeightfield {
            get { return ResourceManager.GetString("sHeightfield", resourceCulture); }
        }
        public static string sHeightfieldbyColors {
            get { return ResourceManager.GetString("sHeightfieldbyColors", resourceCulture); }
        }
        public static string sHelix {
            get { return ResourceManager.GetString("sHelix", resourceCulture); }
        }
        public static string sHelp {
            get { return ResourceManager.GetString("sHelp", resourceCulture); }
        }
        public static string sHelpMoveOnSurface {
            get { return ResourceManager.GetString("sHelpMoveOnSurface", resourceCulture); }
        }
        public static string sHere_you_can_see_your_preset_and_recovery_it_whenever_you_want {
            get { return ResourceManager.GetString("sHere_you_can_see_your_preset_and_recovery_it_whenever_you_want", resourceCulture); }
        }
        public static string sHide {
            get { return ResourceManager.GetString("sHide", resourceCulture); }
        }
        public static string sHide_objects {
            get { return ResourceManager.GetString("sHide_objects", resourceCulture); }
        }
        public static string sHigh {
            get { return ResourceManager.GetString("sHigh", resourceCulture); }
        }
        public static string sHighlight {
            get { return ResourceManager.GetString("sHighlight", resourceCulture); }
        }
        public static string sHighlighted {
            get { return ResourceManager.GetString("sHighlighted", resourceCulture); }
        }
        public static string sHinge {
            get { return ResourceManager.GetString("sHinge", resourceCulture); }
        }
        public static string sHinges {
            get { return ResourceManager.GetString("sHinges", resourceCulture); }
        }
        public static string sHoles {
            get { return ResourceManager.GetString("sHoles", resourceCulture); }
        }
        public static string sHollow_Ring {
            get { return ResourceManager.GetString("sHollow_Ring", resourceCulture); }
        }
        public static string sHorizontal {
            get { return ResourceManager.GetString("sHorizontal", resourceCulture); }
        }
        public static string sHotkeys {
            get { return ResourceManager.GetString("sHotkeys", resourceCulture); }
        }
        public static string sHours {
            get { return ResourceManager.GetString("sHours", resourceCulture); }
        }
        public static string sHttp_Help_Settings_Adding_Settings {
            get { return ResourceManager.GetString("sHttp_Help_Settings_Adding_Settings", resourceCulture); }
        }
        public static string sHyperbola {
            get { return ResourceManager.GetString("sHyperbola", resourceCulture); }
        }
        public static string sIES_Light {
            get { return ResourceManager.GetString("sIES_Light", resourceCulture); }
        }
        public static string sINCREMENTAL {
            get { return ResourceManager.GetString("sINCREMENTAL", resourceCulture); }
        }
        public static string sINVALID_LICENSE {
            get { return ResourceManager.GetString("sINVALID_LICENSE", resourceCulture); }
        }
        public static string sIXVANOR_create_video_command_line_instruction {
            get { return ResourceManager.GetString("sIXVANOR_create_video_command_line_instruction", resourceCulture); }
        }
        public static string sI_give_the_Belronix_CAD_CAM_Team_permission_to_modify_my_file_for_production_ {
            get { return ResourceManager.GetString("sI_give_the_Belronix_CAD_CAM_Team_permission_to_modify_my_file_for_production_", resourceCulture); }
        }
        public static string sI_understand_my_design_may_require_modifications_for_production_ {
            get { return ResourceManager.GetString("sI_understand_my_design_may_require_modifications_for_production_", resourceCulture); }
        }
        public static string sI_understand_the_Belronix_CAD_CAM_team_will_contact_me_to_modify_my_file_if_additional_modifications_are_required_for_production_ {
            get { return ResourceManager.GetString("sI_understand_the_Belronix_CAD_CAM_team_will_contact_me_to_modify_my_file_if_additional_modifications_are_required_for_production_", resourceCulture); }
        }
        public static string sI_will_set {
            get { return ResourceManager.GetString("sI_will_set", resourceCulture); }
        }
        public static string sIcon {
            get { return ResourceManager.GetString("sIcon", resourceCulture); }
        }
        public static string sIdeInvert {
            get { return ResourceManager.GetString("sIdeInvert", resourceCulture); }
        }
        public static string sIf_this_engagement_ring_was_previously_created_by_CAD_CAM_Services_please_include_the_CAM_ID {
            get { return ResourceManager.GetString("sIf_this_engagement_ring_was_previously_created_by_CAD_CAM_Services_please_include_the_CAM_ID", resourceCulture); }
        }
        public static string sIf_your_design_does_not_incorporate_stones_please_select_All_Metal_Design_If_it_incorporates_one_or_more_stones_please_indicate_whether_you_will_set_them_I_will_set_or_you_wish_to_have_Belronix_set_them_Belronix_to_set__ {
            get { return ResourceManager.GetString("sIf_your_design_does_not_incorporate_stones_please_select_All_Metal_Design_If_it_incorporates_one_or_more_stones_please_indicate_whether_you_will_set_them_I_will_set_or_you_wish_to_have_Belronix_set_them_Belronix_to_set__", resourceCulture); }
        }
        public static string sIf_your_problem_persist_after_that_please_contact_support_ {
            get { return ResourceManager.GetString("sIf_your_problem_persist_after_that_please_contact_support_", resourceCulture); }
        }
        public static string sImageExtension {
            get { return ResourceManager.GetString("sImageExtension", resourceCulture); }
        }
        public static string sImageFiles {
            get { return ResourceManager.GetString("sImageFiles", resourceCulture); }
        }
        public static string sPNGFiles {
            get { return ResourceManager.GetString("sPNGFiles", resourceCulture); }
        }
        public static string sImage_ {
            get { return ResourceManager.GetString("sImage_", resourceCulture); }
        }
        public static string sImage_Files_png_jpg {
            get { return ResourceManager.GetString("sImage_Files_png_jpg", resourceCulture); }
        }
        public static string sImages {
            get { return ResourceManager.GetString("sImages", resourceCulture); }
        }
        public static string sImg_ext {
            get { return ResourceManager.GetString("sImg_ext", resourceCulture); }
        }
        public static string sImportMaterial {
            get { return ResourceManager.GetString("sImportMaterial", resourceCulture); }
        }
        public static string sImport_File {
            get { return ResourceManager.GetString("sImport_File", resourceCulture); }
        }
        public static string sImport_Image {
            get { return ResourceManager.GetString("sImport_Image", resourceCulture); }
        }
        public static string sImport_Image_to_the_current_model_ {
            get { return ResourceManager.GetString("sImport_Image_to_the_current_model_", resourceCulture); }
        }
        public static string sImport_STL {
            get { return ResourceManager.GetString("sImport_STL", resourceCulture); }
        }
        public static string sInclination {
            get { return ResourceManager.GetString("sInclination", resourceCulture); }
        }
        public static string sInclude_ends {
            get { return ResourceManager.GetString("sInclude_ends", resourceCulture); }
        }
        public static string sIncrement {
            get { return ResourceManager.GetString("sIncrement", resourceCulture); }
        }
        public static string sIndexSize {
            get { return ResourceManager.GetString("sIndexSize", resourceCulture); }
        }
        public static string sInfinite {
            get { return ResourceManager.GetString("sInfinite", resourceCulture); }
        }
        public static string sInfinite_Axis {
            get { return ResourceManager.GetString("sInfinite_Axis", resourceCulture); }
        }
        public static string sInfinite_Plane {
            get { return ResourceManager.GetString("sInfinite_Plane", resourceCulture); }
        }
        public static string sInflate {
            get { return ResourceManager.GetString("sInflate", resourceCulture); }
        }
        public static string sInfo {
            get { return ResourceManager.GetString("sInfo", resourceCulture); }
        }
        public static string sInitialElevationPosition {
            get { return ResourceManager.GetString("sInitialElevationPosition", resourceCulture); }
        }
        public static string sInitial_Adaptation_Angle {
            get { return ResourceManager.GetString("sInitial_Adaptation_Angle", resourceCulture); }
        }
        public static string sInitial_Adaptation_Distance {
            get { return ResourceManager.GetString("sInitial_Adaptation_Distance", resourceCulture); }
        }
        public static string sInitial_animation_time_after_this_time_animation_will_stop {
            get { return ResourceManager.GetString("sInitial_animation_time_after_this_time_animation_will_stop", resourceCulture); }
        }
        public static string sInitializing_model_properties {
            get { return ResourceManager.GetString("sInitializing_model_properties", resourceCulture); }
        }
        public static string sInsert {
            get { return ResourceManager.GetString("sInsert", resourceCulture); }
        }
        public static string sInsertPickPoint {
            get { return ResourceManager.GetString("sInsertPickPoint", resourceCulture); }
        }
        public static string sInsertacontrolpoint {
            get { return ResourceManager.GetString("sInsertacontrolpoint", resourceCulture); }
        }
        public static string sInset {
            get { return ResourceManager.GetString("sInset", resourceCulture); }
        }
        public static string sInside {
            get { return ResourceManager.GetString("sInside", resourceCulture); }
        }
        public static string sInsideModel {
            get { return ResourceManager.GetString("sInsideModel", resourceCulture); }
        }
        public static string sIntercalate {
            get { return ResourceManager.GetString("sIntercalate", resourceCulture); }
        }
        public static string sIntercalate_gems {
            get { return ResourceManager.GetString("sIntercalate_gems", resourceCulture); }
        }
        public static string sInternalProngParameters {
            get { return ResourceManager.GetString("sInternalProngParameters", resourceCulture); }
        }
        public static string sInternalSize {
            get { return ResourceManager.GetString("sInternalSize", resourceCulture); }
        }
        public static string sInternal_Diamter {
            get { return ResourceManager.GetString("sInternal_Diamter", resourceCulture); }
        }
        public static string sInternal_Radius {
            get { return ResourceManager.GetString("sInternal_Radius", resourceCulture); }
        }
        public static string sInternal_Width {
            get { return ResourceManager.GetString("sInternal_Width", resourceCulture); }
        }
        public static string sInternal_error_Change_Parameters {
            get { return ResourceManager.GetString("sInternal_error_Change_Parameters", resourceCulture); }
        }
        public static string sInterpolate {
            get { return ResourceManager.GetString("sInterpolate", resourceCulture); }
        }
        public static string sInterpolateonSurface {
            get { return ResourceManager.GetString("sInterpolateonSurface", resourceCulture); }
        }
        public static string sIntersec {
            get { return ResourceManager.GetString("sIntersec", resourceCulture); }
        }
        public static string sIntersectTwoSets {
            get { return ResourceManager.GetString("sIntersectTwoSets", resourceCulture); }
        }
        public static string sIntersection {
            get { return ResourceManager.GetString("sIntersection", resourceCulture); }
        }
        public static string sIntersection_Height {
            get { return ResourceManager.GetString("sIntersection_Height", resourceCulture); }
        }
        public static string sInterval {
            get { return ResourceManager.GetString("sInterval", resourceCulture); }
        }
        public static string sInvalid_User_Information {
            get { return ResourceManager.GetString("sInvalid_User_Information", resourceCulture); }
        }
        public static string sInvalid_email_format_ {
            get { return ResourceManager.GetString("sInvalid_email_format_", resourceCulture); }
        }
        public static string sInvalid_format_recived {
            get { return ResourceManager.GetString("sInvalid_format_recived", resourceCulture); }
        }
        public static string sInvalid_geometry {
            get { return ResourceManager.GetString("sInvalid_geometry", resourceCulture); }
        }
        public static string sInvalid_objects_selected_Please_choose_closed_objects_ {
            get { return ResourceManager.GetString("sInvalid_objects_selected_Please_choose_closed_objects_", resourceCulture); }
        }
        public static string sInvalid_phone_format__ {
            get { return ResourceManager.GetString("sInvalid_phone_format__", resourceCulture); }
        }
        public static string sInvalid_selection_please_select_import_connected_geometry {
            get { return ResourceManager.GetString("sInvalid_selection_please_select_import_connected_geometry", resourceCulture); }
        }
        public static string sInvert {
            get { return ResourceManager.GetString("sInvert", resourceCulture); }
        }
        public static string sInvert_Mirror {
            get { return ResourceManager.GetString("sInvert_Mirror", resourceCulture); }
        }
        public static string sInvert_selection {
            get { return ResourceManager.GetString("sInvert_selection", resourceCulture); }
        }
        public static string sInvert_selection_and_hide_objects {
            get { return ResourceManager.GetString("sInvert_selection_and_hide_objects", resourceCulture); }
        }
        public static string sInvert_selection_and_lock_objects {
            get { return ResourceManager.GetString("sInvert_selection_and_lock_objects", resourceCulture); }
        }
        public static string sIsRounded {
            get { return ResourceManager.GetString("sIsRounded", resourceCulture); }
        }
        public static string sIs_not_possible_to_connect_to_IXVANOR_Server {
            get { return ResourceManager.GetString("sIs_not_possible_to_connect_to_IXVANOR_Server", resourceCulture); }
        }
        public static string sIs_not_possible_to_go_to_rhinogold {
            get { return ResourceManager.GetString("sIs_not_possible_to_go_to_rhinogold", resourceCulture); }
        }
        public static string sIs_not_possible_to_unify_ {
            get { return ResourceManager.GetString("sIs_not_possible_to_unify_", resourceCulture); }
        }
        public static string sIs_the_model_a_ring_ {
            get { return ResourceManager.GetString("sIs_the_model_a_ring_", resourceCulture); }
        }
        public static string sIs_this_a_matching_band_to_an_engagement_ring_ {
            get { return ResourceManager.GetString("sIs_this_a_matching_band_to_an_engagement_ring_", resourceCulture); }
        }
        public static string sIt_determines_the_deceleration_force_to_apply_when_user_releases_the_mouse_if_lower_it_will_be_spinning_more_time {
            get { return ResourceManager.GetString("sIt_determines_the_deceleration_force_to_apply_when_user_releases_the_mouse_if_lower_it_will_be_spinning_more_time", resourceCulture); }
        }
        public static string sItalic {
            get { return ResourceManager.GetString("sItalic", resourceCulture); }
        }
        public static string sIts_impossible_to_generate_a_valid_geometry_with_defined_parameters {
            get { return ResourceManager.GetString("sIts_impossible_to_generate_a_valid_geometry_with_defined_parameters", resourceCulture); }
        }
        public static string sIts_not_allowed_to_select_objects_which_are_the_result_from_the_organize_until_the_command_is_validated_please_select_another_object {
            get { return ResourceManager.GetString("sIts_not_allowed_to_select_objects_which_are_the_result_from_the_organize_until_the_command_is_validated_please_select_another_object", resourceCulture); }
        }
        public static string sJali {
            get { return ResourceManager.GetString("sJali", resourceCulture); }
        }
        public static string sJali__0_2 {
            get { return ResourceManager.GetString("sJali__0_2", resourceCulture); }
        }
        public static string sJewellery {
            get { return ResourceManager.GetString("sJewellery", resourceCulture); }
        }
        public static string sJoin {
            get { return ResourceManager.GetString("sJoin", resourceCulture); }
        }
        public static string sJoin2NakedEdges {
            get { return ResourceManager.GetString("sJoin2NakedEdges", resourceCulture); }
        }
        public static string sJoin_curves {
            get { return ResourceManager.GetString("sJoin_curves", resourceCulture); }
        }
        public static string sKeepInside {
            get { return ResourceManager.GetString("sKeepInside", resourceCulture); }
        }
        public static string sKeep_Original {
            get { return ResourceManager.GetString("sKeep_Original", resourceCulture); }
        }
        public static string sKeep_User_Files {
            get { return ResourceManager.GetString("sKeep_User_Files", resourceCulture); }
        }
        public static string sKeyFrame {
            get { return ResourceManager.GetString("sKeyFrame", resourceCulture); }
        }
        public static string sKeyFrame_Object {
            get { return ResourceManager.GetString("sKeyFrame_Object", resourceCulture); }
        }
        public static string sKeyframeAutomatic {
            get { return ResourceManager.GetString("sKeyframeAutomatic", resourceCulture); }
        }
        public static string sKeyframe_Animation {
            get { return ResourceManager.GetString("sKeyframe_Animation", resourceCulture); }
        }
        public static string sKnife {
            get { return ResourceManager.GetString("sKnife", resourceCulture); }
        }
        public static string sLandscape {
            get { return ResourceManager.GetString("sLandscape", resourceCulture); }
        }
        public static string sLarge {
            get { return ResourceManager.GetString("sLarge", resourceCulture); }
        }
        public static string sLaser_engrave_quality_mark_Belronix_trademark_and_my_Logo_ {
            get { return ResourceManager.GetString("sLaser_engrave_quality_mark_Belronix_trademark_and_my_Logo_", resourceCulture); }
        }
        public static string sLaser_engrave_quality_mark_and_Belronix_trademark_ {
            get { return ResourceManager.GetString("sLaser_engrave_quality_mark_and_Belronix_trademark_", resourceCulture); }
        }
        public static string sLaser_engrave_quality_mark_and_my_Logo_ {
            get { return ResourceManager.GetString("sLaser_engrave_quality_mark_and_my_Logo_", resourceCulture); }
        }
        public static string sLaser_engraving_is_offered_for_your_CAM_request_Charges_for_this_service_will_be_indicated_on_your_quote_ {
            get { return ResourceManager.GetString("sLaser_engraving_is_offered_for_your_CAM_request_Charges_for_this_service_will_be_indicated_on_your_quote_", resourceCulture); }
        }
        public static string sLastFrame {
            get { return ResourceManager.GetString("sLastFrame", resourceCulture); }
        }
        public static string sLast_Name {
            get { return ResourceManager.GetString("sLast_Name", resourceCulture); }
        }
        public static string sLastest_version_installed {
            get { return ResourceManager.GetString("sLastest_version_installed", resourceCulture); }
        }
        public static string sLayers {
            get { return ResourceManager.GetString("sLayers", resourceCulture); }
        }
        public static string sLayout {
            get { return ResourceManager.GetString("sLayout", resourceCulture); }
        }
        public static string sLayout1 {
            get { return ResourceManager.GetString("sLayout1", resourceCulture); }
        }
        public static string sLeader {
            get { return ResourceManager.GetString("sLeader", resourceCulture); }
        }
        public static string sLeft {
            get { return ResourceManager.GetString("sLeft", resourceCulture); }
        }
        public static string sLeft_Bottom_Profile_Angle {
            get { return ResourceManager.GetString("sLeft_Bottom_Profile_Angle", resourceCulture); }
        }
        public static string sLeft_Bottom_Profile_Curve {
            get { return ResourceManager.GetString("sLeft_Bottom_Profile_Curve", resourceCulture); }
        }
        public static string sLeft_Bottom_Profile_Height {
            get { return ResourceManager.GetString("sLeft_Bottom_Profile_Height", resourceCulture); }
        }
        public static string sLeft_Bottom_Profile_Width {
            get { return ResourceManager.GetString("sLeft_Bottom_Profile_Width", resourceCulture); }
        }
        public static string sLeft_Mid_Profile_Curve {
            get { return ResourceManager.GetString("sLeft_Mid_Profile_Curve", resourceCulture); }
        }
        public static string sLeft_Side_Curve_Point_Distances {
            get { return ResourceManager.GetString("sLeft_Side_Curve_Point_Distances", resourceCulture); }
        }
        public static string sLeft_edge_enabled {
            get { return ResourceManager.GetString("sLeft_edge_enabled", resourceCulture); }
        }
        public static string sLeft_height {
            get { return ResourceManager.GetString("sLeft_height", resourceCulture); }
        }
        public static string sLeft_overlap {
            get { return ResourceManager.GetString("sLeft_overlap", resourceCulture); }
        }
        public static string sLeft_rotation {
            get { return ResourceManager.GetString("sLeft_rotation", resourceCulture); }
        }
        public static string sLeft_view___Right_view {
            get { return ResourceManager.GetString("sLeft_view___Right_view", resourceCulture); }
        }
        public static string sLeft_width {
            get { return ResourceManager.GetString("sLeft_width", resourceCulture); }
        }
        public static string sLegend {
            get { return ResourceManager.GetString("sLegend", resourceCulture); }
        }
        public static string sLegend_Size {
            get { return ResourceManager.GetString("sLegend_Size", resourceCulture); }
        }
        public static string sLength {
            get { return ResourceManager.GetString("sLength", resourceCulture); }
        }
        public static string sLibrary__ {
            get { return ResourceManager.GetString("sLibrary__", resourceCulture); }
        }
        public static string sLight_Blue_Gems {
            get { return ResourceManager.GetString("sLight_Blue_Gems", resourceCulture); }
        }
        public static string sLight_Portal {
            get { return ResourceManager.GetString("sLight_Portal", resourceCulture); }
        }
        public static string sLigths {
            get { return ResourceManager.GetString("sLigths", resourceCulture); }
        }
        public static string sLimit {
            get { return ResourceManager.GetString("sLimit", resourceCulture); }
        }
        public static string sLine {
            get { return ResourceManager.GetString("sLine", resourceCulture); }
        }
        public static string sLineFromMidPoint {
            get { return ResourceManager.GetString("sLineFromMidPoint", resourceCulture); }
        }
        public static string sLine_Type {
            get { return ResourceManager.GetString("sLine_Type", resourceCulture); }
        }
        public static string sLinear {
            get { return ResourceManager.GetString("sLinear", resourceCulture); }
        }
        public static string sLiner_Enable {
            get { return ResourceManager.GetString("sLiner_Enable", resourceCulture); }
        }
        public static string sLiner_Thickness {
            get { return ResourceManager.GetString("sLiner_Thickness", resourceCulture); }
        }
        public static string sLinesToArcs {
            get { return ResourceManager.GetString("sLinesToArcs", resourceCulture); }
        }
        public static string sLink {
            get { return ResourceManager.GetString("sLink", resourceCulture); }
        }
        public static string sLink_top_and_bottom_rail_values {
            get { return ResourceManager.GetString("sLink_top_and_bottom_rail_values", resourceCulture); }
        }
        public static string sList {
            get { return ResourceManager.GetString("sList", resourceCulture); }
        }
        public static string sList_document_hidden_objects {
            get { return ResourceManager.GetString("sList_document_hidden_objects", resourceCulture); }
        }
        public static string sLoadScripts {
            get { return ResourceManager.GetString("sLoadScripts", resourceCulture); }
        }
        public static string sLoad_Presets {
            get { return ResourceManager.GetString("sLoad_Presets", resourceCulture); }
        }
        public static string sLoad_Regions {
            get { return ResourceManager.GetString("sLoad_Regions", resourceCulture); }
        }
        public static string sLoad_from_file {
            get { return ResourceManager.GetString("sLoad_from_file", resourceCulture); }
        }
        public static string sLoad_or_select_a_gem_before_to_edit {
            get { return ResourceManager.GetString("sLoad_or_select_a_gem_before_to_edit", resourceCulture); }
        }
        public static string sLoading_Model_Parameters {
            get { return ResourceManager.GetString("sLoading_Model_Parameters", resourceCulture); }
        }
        public static string sLock_Left_Right_and_Central_Bottom_Profile_Values {
            get { return ResourceManager.GetString("sLock_Left_Right_and_Central_Bottom_Profile_Values", resourceCulture); }
        }
        public static string sLock_Left_and_Right_Mid_Profile_Values {
            get { return ResourceManager.GetString("sLock_Left_and_Right_Mid_Profile_Values", resourceCulture); }
        }
        public static string sLock_objects {
            get { return ResourceManager.GetString("sLock_objects", resourceCulture); }
        }
        public static string sLoft {
            get { return ResourceManager.GetString("sLoft", resourceCulture); }
        }
        public static string sLogo {
            get { return ResourceManager.GetString("sLogo", resourceCulture); }
        }
        public static string sLogoLayout {
            get { return ResourceManager.GetString("sLogoLayout", resourceCulture); }
        }
        public static string sLow {
            get { return ResourceManager.GetString("sLow", resourceCulture); }
        }
        public static string sLucida_Handwriting {
            get { return ResourceManager.GetString("sLucida_Handwriting", resourceCulture); }
        }
        public static string sMPEG_files_mp4 {
            get { return ResourceManager.GetString("sMPEG_files_mp4", resourceCulture); }
        }
        public static string sMacroEditor {
            get { return ResourceManager.GetString("sMacroEditor", resourceCulture); }
        }
        public static string sMaelstrom {
            get { return ResourceManager.GetString("sMaelstrom", resourceCulture); }
        }
        public static string sMagnet {
            get { return ResourceManager.GetString("sMagnet", resourceCulture); }
        }
        public static string sMain {
            get { return ResourceManager.GetString("sMain", resourceCulture); }
        }
        public static string sMainRingParameters {
            get { return ResourceManager.GetString("sMainRingParameters", resourceCulture); }
        }
        public static string sMain_Curve {
            get { return ResourceManager.GetString("sMain_Curve", resourceCulture); }
        }
        public static string sMain_Parameters {
            get { return ResourceManager.GetString("sMain_Parameters", resourceCulture); }
        }
        public static string sMajor_Grid_lines_every_X_minor_grid_lines {
            get { return ResourceManager.GetString("sMajor_Grid_lines_every_X_minor_grid_lines", resourceCulture); }
        }
        public static string sMake2D {
            get { return ResourceManager.GetString("sMake2D", resourceCulture); }
        }
        public static string sManufacturer {
            get { return ResourceManager.GetString("sManufacturer", resourceCulture); }
        }
        public static string sManufacturer___0_ {
            get { return ResourceManager.GetString("sManufacturer___0_", resourceCulture); }
        }
        public static string sManufacturing {
            get { return ResourceManager.GetString("sManufacturing", resourceCulture); }
        }
        public static string sMapping {
            get { return ResourceManager.GetString("sMapping", resourceCulture); }
        }
        public static string sMargin {
            get { return ResourceManager.GetString("sMargin", resourceCulture); }
        }
        public static string sMarkCurveEnd {
            get { return ResourceManager.GetString("sMarkCurveEnd", resourceCulture); }
        }
        public static string sMarkCurveStart {
            get { return ResourceManager.GetString("sMarkCurveStart", resourceCulture); }
        }
        public static string sMarquise {
            get { return ResourceManager.GetString("sMarquise", resourceCulture); }
        }
        public static string sMass {
            get { return ResourceManager.GetString("sMass", resourceCulture); }
        }
        public static string sMatch {
            get { return ResourceManager.GetString("sMatch", resourceCulture); }
        }
        public static string sMatchCurveDirections {
            get { return ResourceManager.GetString("sMatchCurveDirections", resourceCulture); }
        }
        public static string sMatch_to_curve_start {
            get { return ResourceManager.GetString("sMatch_to_curve_start", resourceCulture); }
        }
        public static string sMatchtocurve {
            get { return ResourceManager.GetString("sMatchtocurve", resourceCulture); }
        }
        public static string sMaterial {
            get { return ResourceManager.GetString("sMaterial", resourceCulture); }
        }
        public static string sMaterial_Editor {
            get { return ResourceManager.GetString("sMaterial_Editor", resourceCulture); }
        }
        public static string sMaterial_Selector {
            get { return ResourceManager.GetString("sMaterial_Selector", resourceCulture); }
        }
        public static string sMaterial_assigned_to_a_non_existing_object_Please_check_that_all_metals_have_an_existing_object_in_the_document_ {
            get { return ResourceManager.GetString("sMaterial_assigned_to_a_non_existing_object_Please_check_that_all_metals_have_an_existing_object_in_the_document_", resourceCulture); }
        }
        public static string sMaterial_not_found {
            get { return ResourceManager.GetString("sMaterial_not_found", resourceCulture); }
        }
        public static string sMaterials {
            get { return ResourceManager.GetString("sMaterials", resourceCulture); }
        }
        public static string sMaterialsFolder {
            get { return ResourceManager.GetString("sMaterialsFolder", resourceCulture); }
        }
        public static string sMaterialtype {
            get { return ResourceManager.GetString("sMaterialtype", resourceCulture); }
        }
        public static string sMax {
            get { return ResourceManager.GetString("sMax", resourceCulture); }
        }
        public static string sMax_Quality {
            get { return ResourceManager.GetString("sMax_Quality", resourceCulture); }
        }
        public static string sMax_Zoom_Color {
            get { return ResourceManager.GetString("sMax_Zoom_Color", resourceCulture); }
        }
        public static string sMax_size_of_gem {
            get { return ResourceManager.GetString("sMax_size_of_gem", resourceCulture); }
        }
        public static string sMaximumCutterHeight {
            get { return ResourceManager.GetString("sMaximumCutterHeight", resourceCulture); }
        }
        public static string sMaximum_Angle_ {
            get { return ResourceManager.GetString("sMaximum_Angle_", resourceCulture); }
        }
        public static string sMaximum_edge_length_ {
            get { return ResourceManager.GetString("sMaximum_edge_length_", resourceCulture); }
        }
        public static string sMaximum_rail_height_Side {
            get { return ResourceManager.GetString("sMaximum_rail_height_Side", resourceCulture); }
        }
        public static string sMayor_Lines_Color {
            get { return ResourceManager.GetString("sMayor_Lines_Color", resourceCulture); }
        }
        public static string sMedium {
            get { return ResourceManager.GetString("sMedium", resourceCulture); }
        }
        public static string sMerge {
            get { return ResourceManager.GetString("sMerge", resourceCulture); }
        }
        public static string sMergeEdge {
            get { return ResourceManager.GetString("sMergeEdge", resourceCulture); }
        }
        public static string sMergeSurface {
            get { return ResourceManager.GetString("sMergeSurface", resourceCulture); }
        }
        public static string sMergeallcoplanarfaces {
            get { return ResourceManager.GetString("sMergeallcoplanarfaces", resourceCulture); }
        }
        public static string sMerges_all_objects_from_file_into_the_current_model_ {
            get { return ResourceManager.GetString("sMerges_all_objects_from_file_into_the_current_model_", resourceCulture); }
        }
        public static string sMergetwocoplanarfaces {
            get { return ResourceManager.GetString("sMergetwocoplanarfaces", resourceCulture); }
        }
        public static string sMeshRepair {
            get { return ResourceManager.GetString("sMeshRepair", resourceCulture); }
        }
        public static string sMesh_Box {
            get { return ResourceManager.GetString("sMesh_Box", resourceCulture); }
        }
        public static string sMesh_Cone {
            get { return ResourceManager.GetString("sMesh_Cone", resourceCulture); }
        }
        public static string sMesh_Cylinder {
            get { return ResourceManager.GetString("sMesh_Cylinder", resourceCulture); }
        }
        public static string sMesh_Ellipsoid {
            get { return ResourceManager.GetString("sMesh_Ellipsoid", resourceCulture); }
        }
        public static string sMesh_From_Surface_Polysurface {
            get { return ResourceManager.GetString("sMesh_From_Surface_Polysurface", resourceCulture); }
        }
        public static string sMesh_Patch {
            get { return ResourceManager.GetString("sMesh_Patch", resourceCulture); }
        }
        public static string sMesh_Plane {
            get { return ResourceManager.GetString("sMesh_Plane", resourceCulture); }
        }
        public static string sMesh_Sphere {
            get { return ResourceManager.GetString("sMesh_Sphere", resourceCulture); }
        }
        public static string sMesh_from_closed_Polyline {
            get { return ResourceManager.GetString("sMesh_from_closed_Polyline", resourceCulture); }
        }
        public static string sMesh_heightfield_from_image {
            get { return ResourceManager.GetString("sMesh_heightfield_from_image", resourceCulture); }
        }
        public static string sMesh_torus {
            get { return ResourceManager.GetString("sMesh_torus", resourceCulture); }
        }
        public static string sMetal {
            get { return ResourceManager.GetString("sMetal", resourceCulture); }
        }
        public static string sMetalFamily {
            get { return ResourceManager.GetString("sMetalFamily", resourceCulture); }
        }
        public static string sMetal_Material_Selector {
            get { return ResourceManager.GetString("sMetal_Material_Selector", resourceCulture); }
        }
        public static string sMetal_Prices {
            get { return ResourceManager.GetString("sMetal_Prices", resourceCulture); }
        }
        public static string sMetal_Weights {
            get { return ResourceManager.GetString("sMetal_Weights", resourceCulture); }
        }
        public static string sMetal_list {
            get { return ResourceManager.GetString("sMetal_list", resourceCulture); }
        }
        public static string sMetals {
            get { return ResourceManager.GetString("sMetals", resourceCulture); }
        }
        public static string sMid {
            get { return ResourceManager.GetString("sMid", resourceCulture); }
        }
        public static string sMidDiameter {
            get { return ResourceManager.GetString("sMidDiameter", resourceCulture); }
        }
        public static string sMid_Bridge_Thickness {
            get { return ResourceManager.GetString("sMid_Bridge_Thickness", resourceCulture); }
        }
        public static string sMid_Bridge_Width {
            get { return ResourceManager.GetString("sMid_Bridge_Width", resourceCulture); }
        }
        public static string sMid_Profile {
            get { return ResourceManager.GetString("sMid_Profile", resourceCulture); }
        }
        public static string sMid_Shape {
            get { return ResourceManager.GetString("sMid_Shape", resourceCulture); }
        }
        public static string sMid_Split_Distance {
            get { return ResourceManager.GetString("sMid_Split_Distance", resourceCulture); }
        }
        public static string sMigrator_Assistant {
            get { return ResourceManager.GetString("sMigrator_Assistant", resourceCulture); }
        }
        public static string sMillgrain {
            get { return ResourceManager.GetString("sMillgrain", resourceCulture); }
        }
        public static string sMillingSupportStructures {
            get { return ResourceManager.GetString("sMillingSupportStructures", resourceCulture); }
        }
        public static string sMin {
            get { return ResourceManager.GetString("sMin", resourceCulture); }
        }
        public static string sMin_Distance {
            get { return ResourceManager.GetString("sMin_Distance", resourceCulture); }
        }
        public static string sMinimize {
            get { return ResourceManager.GetString("sMinimize", resourceCulture); }
        }
        public static string sMinimum_Distance_Between_Segments {
            get { return ResourceManager.GetString("sMinimum_Distance_Between_Segments", resourceCulture); }
        }
        public static string sMinimum_Distance_Betwwen_profile_to_rails {
            get { return ResourceManager.GetString("sMinimum_Distance_Betwwen_profile_to_rails", resourceCulture); }
        }
        public static string sMinimum_Distance_Initial_Profile {
            get { return ResourceManager.GetString("sMinimum_Distance_Initial_Profile", resourceCulture); }
        }
        public static string sMinimum_edge_length_ {
            get { return ResourceManager.GetString("sMinimum_edge_length_", resourceCulture); }
        }
        public static string sMinimum_gem_Size {
            get { return ResourceManager.GetString("sMinimum_gem_Size", resourceCulture); }
        }
        public static string sMinimum_rail_height_Central {
            get { return ResourceManager.GetString("sMinimum_rail_height_Central", resourceCulture); }
        }
        public static string sMinor_Lines_Color {
            get { return ResourceManager.GetString("sMinor_Lines_Color", resourceCulture); }
        }
        public static string sMinor_Lines_Number {
            get { return ResourceManager.GetString("sMinor_Lines_Number", resourceCulture); }
        }
        public static string sMirror {
            get { return ResourceManager.GetString("sMirror", resourceCulture); }
        }
        public static string sMirrorH {
            get { return ResourceManager.GetString("sMirrorH", resourceCulture); }
        }
        public static string sMirrorV {
            get { return ResourceManager.GetString("sMirrorV", resourceCulture); }
        }
        public static string sMode {
            get { return ResourceManager.GetString("sMode", resourceCulture); }
        }
        public static string sModel {
            get { return ResourceManager.GetString("sModel", resourceCulture); }
        }
        public static string sModel1 {
            get { return ResourceManager.GetString("sModel1", resourceCulture); }
        }
        public static string sModel1___0__objects {
            get { return ResourceManager.GetString("sModel1___0__objects", resourceCulture); }
        }
        public static string sModel2 {
            get { return ResourceManager.GetString("sModel2", resourceCulture); }
        }
        public static string sModel2___0__objects {
            get { return ResourceManager.GetString("sModel2___0__objects", resourceCulture); }
        }
        public static string sModelInfo {
            get { return ResourceManager.GetString("sModelInfo", resourceCulture); }
        }
        public static string sModelView {
            get { return ResourceManager.GetString("sModelView", resourceCulture); }
        }
        public static string sModel_not_found {
            get { return ResourceManager.GetString("sModel_not_found", resourceCulture); }
        }
        public static string sModelling {
            get { return ResourceManager.GetString("sModelling", resourceCulture); }
        }
        public static string sModels {
            get { return ResourceManager.GetString("sModels", resourceCulture); }
        }
        public static string sModels_0_ {
            get { return ResourceManager.GetString("sModels_0_", resourceCulture); }
        }
        public static string sModify {
            get { return ResourceManager.GetString("sModify", resourceCulture); }
        }
        public static string sModifySolids {
            get { return ResourceManager.GetString("sModifySolids", resourceCulture); }
        }
        public static string sModifySurfaces {
            get { return ResourceManager.GetString("sModifySurfaces", resourceCulture); }
        }
        public static string sMold {
            get { return ResourceManager.GetString("sMold", resourceCulture); }
        }
        public static string sMold_Percentage {
            get { return ResourceManager.GetString("sMold_Percentage", resourceCulture); }
        }
        public static string sMold_Shrinkage {
            get { return ResourceManager.GetString("sMold_Shrinkage", resourceCulture); }
        }
        public static string sMold_Split_Cavity_Core {
            get { return ResourceManager.GetString("sMold_Split_Cavity_Core", resourceCulture); }
        }
        public static string sMolded {
            get { return ResourceManager.GetString("sMolded", resourceCulture); }
        }
        public static string sMonth {
            get { return ResourceManager.GetString("sMonth", resourceCulture); }
        }
        public static string sMoreThan_a_Ring {
            get { return ResourceManager.GetString("sMoreThan_a_Ring", resourceCulture); }
        }
        public static string sMoulded {
            get { return ResourceManager.GetString("sMoulded", resourceCulture); }
        }
        public static string sMove {
            get { return ResourceManager.GetString("sMove", resourceCulture); }
        }
        public static string sMoveEdge {
            get { return ResourceManager.GetString("sMoveEdge", resourceCulture); }
        }
        public static string sMoveFace {
            get { return ResourceManager.GetString("sMoveFace", resourceCulture); }
        }
        public static string sMoveFacetoaBoundary {
            get { return ResourceManager.GetString("sMoveFacetoaBoundary", resourceCulture); }
        }
        public static string sMoveInZ {
            get { return ResourceManager.GetString("sMoveInZ", resourceCulture); }
        }
        public static string sMoveOnSurface {
            get { return ResourceManager.GetString("sMoveOnSurface", resourceCulture); }
        }
        public static string sMoveSubCurve {
            get { return ResourceManager.GetString("sMoveSubCurve", resourceCulture); }
        }
        public static string sMoveUntrimmedEdge {
            get { return ResourceManager.GetString("sMoveUntrimmedEdge", resourceCulture); }
        }
        public static string sMove_Arround {
            get { return ResourceManager.GetString("sMove_Arround", resourceCulture); }
        }
        public static string sMove_Curve_in_Z {
            get { return ResourceManager.GetString("sMove_Curve_in_Z", resourceCulture); }
        }
        public static string sMove_Down {
            get { return ResourceManager.GetString("sMove_Down", resourceCulture); }
        }
        public static string sMove_Gem_in_Z {
            get { return ResourceManager.GetString("sMove_Gem_in_Z", resourceCulture); }
        }
        public static string sMove_In_Out {
            get { return ResourceManager.GetString("sMove_In_Out", resourceCulture); }
        }
        public static string sMove_Rotate_and_zoom_inout {
            get { return ResourceManager.GetString("sMove_Rotate_and_zoom_inout", resourceCulture); }
        }
        public static string sMove_Up {
            get { return ResourceManager.GetString("sMove_Up", resourceCulture); }
        }
        public static string sMovebynormal {
            get { return ResourceManager.GetString("sMovebynormal", resourceCulture); }
        }
        public static string sMultipleCenters {
            get { return ResourceManager.GetString("sMultipleCenters", resourceCulture); }
        }
        public static string sMultiplePipe {
            get { return ResourceManager.GetString("sMultiplePipe", resourceCulture); }
        }
        public static string sMultiplePoints {
            get { return ResourceManager.GetString("sMultiplePoints", resourceCulture); }
        }
        public static string sMultiple_Sizes {
            get { return ResourceManager.GetString("sMultiple_Sizes", resourceCulture); }
        }
        public static string sMultiple_materials_list {
            get { return ResourceManager.GetString("sMultiple_materials_list", resourceCulture); }
        }
        public static string sMyDesign {
            get { return ResourceManager.GetString("sMyDesign", resourceCulture); }
        }
        public static string sNO {
            get { return ResourceManager.GetString("sNO", resourceCulture); }
        }
        public static string sNakedEdges {
            get { return ResourceManager.GetString("sNakedEdges", resourceCulture); }
        }
        public static string sNakedEdgesOFF {
            get { return ResourceManager.GetString("sNakedEdgesOFF", resourceCulture); }
        }
        public static string sName {
            get { return ResourceManager.GetString("sName", resourceCulture); }
        }
        public static string sName_BedSizeFormat {
            get { return ResourceManager.GetString("sName_BedSizeFormat", resourceCulture); }
        }
        public static string sName___0_ {
            get { return ResourceManager.GetString("sName___0_", resourceCulture); }
        }
        public static string sNamedpositions {
            get { return ResourceManager.GetString("sNamedpositions", resourceCulture); }
        }
        public static string sNesting {
            get { return ResourceManager.GetString("sNesting", resourceCulture); }
        }
        public static string sNetwork {
            get { return ResourceManager.GetString("sNetwork", resourceCulture); }
        }
        public static string sNew {
            get { return ResourceManager.GetString("sNew", resourceCulture); }
        }
        public static string sNewName {
            get { return ResourceManager.GetString("sNewName", resourceCulture); }
        }
        public static string sNew_Category {
            get { return ResourceManager.GetString("sNew_Category", resourceCulture); }
        }
        public static string sNew_password {
            get { return ResourceManager.GetString("sNew_password", resourceCulture); }
        }
        public static string sNewdoc_Command {
            get { return ResourceManager.GetString("sNewdoc_Command", resourceCulture); }
        }
        public static string sNextFrame {
            get { return ResourceManager.GetString("sNextFrame", resourceCulture); }
        }
        public static string sNext_Step {
            get { return ResourceManager.GetString("sNext_Step", resourceCulture); }
        }
        public static string sNo_Material {
            get { return ResourceManager.GetString("sNo_Material", resourceCulture); }
        }
        public static string sNo_color {
            get { return ResourceManager.GetString("sNo_color", resourceCulture); }
        }
        public static string sNo_name {
            get { return ResourceManager.GetString("sNo_name", resourceCulture); }
        }
        public static string sNo_objects_selected {
            get { return ResourceManager.GetString("sNo_objects_selected", resourceCulture); }
        }
        public static string sNo_presets_to_save {
            get { return ResourceManager.GetString("sNo_presets_to_save", resourceCulture); }
        }
        public static string sNo_quality_mark_or_trademark_ {
            get { return ResourceManager.GetString("sNo_quality_mark_or_trademark_", resourceCulture); }
        }
        public static string sNonUniformScale {
            get { return ResourceManager.GetString("sNonUniformScale", resourceCulture); }
        }
        public static string sNone {
            get { return ResourceManager.GetString("sNone", resourceCulture); }
        }
        public static string sNormal {
            get { return ResourceManager.GetString("sNormal", resourceCulture); }
        }
        public static string sNotAvailableWebApi {
            get { return ResourceManager.GetString("sNotAvailableWebApi", resourceCulture); }
        }
        public static string sNot_Enough_Gems {
            get { return ResourceManager.GetString("sNot_Enough_Gems", resourceCulture); }
        }
        public static string sNotes {
            get { return ResourceManager.GetString("sNotes", resourceCulture); }
        }
        public static string sNow_Change_the_width_of_the_current_profile_which_will_affect_to_the_whole_ring {
            get { return ResourceManager.GetString("sNow_Change_the_width_of_the_current_profile_which_will_affect_to_the_whole_ring", resourceCulture); }
        }
        public static string sNow_is_time_to_edit_the_model_youve_selected_click_on_the_Advanced_Settings_Tab {
            get { return ResourceManager.GetString("sNow_is_time_to_edit_the_model_youve_selected_click_on_the_Advanced_Settings_Tab", resourceCulture); }
        }
        public static string sNow_is_time_to_try_on_your_own {
            get { return ResourceManager.GetString("sNow_is_time_to_try_on_your_own", resourceCulture); }
        }
        public static string sNow_were_going_to_edit_the_mid_curves_parameters_so_click_one_time_on_mid_curves_to_change_the_right_panel_to_Mid_Curve_parameters_tab {
            get { return ResourceManager.GetString("sNow_were_going_to_edit_the_mid_curves_parameters_so_click_one_time_on_mid_curves_to_change_the_right_panel_to_Mid_Curve_parameters_tab", resourceCulture); }
        }
        public static string sNow_were_going_to_edit_this_last_model_click_on_Advanced_Tab {
            get { return ResourceManager.GetString("sNow_were_going_to_edit_this_last_model_click_on_Advanced_Tab", resourceCulture); }
        }
        public static string sNumOfGems {
            get { return ResourceManager.GetString("sNumOfGems", resourceCulture); }
        }
        public static string sNumber {
            get { return ResourceManager.GetString("sNumber", resourceCulture); }
        }
        public static string sNumberOfElements {
            get { return ResourceManager.GetString("sNumberOfElements", resourceCulture); }
        }
        public static string sNumber_Males {
            get { return ResourceManager.GetString("sNumber_Males", resourceCulture); }
        }
        public static string sNumber_of_elements {
            get { return ResourceManager.GetString("sNumber_of_elements", resourceCulture); }
        }
        public static string sNumber_of_rails {
            get { return ResourceManager.GetString("sNumber_of_rails", resourceCulture); }
        }
        public static string sNurbs {
            get { return ResourceManager.GetString("sNurbs", resourceCulture); }
        }
        public static string sOK {
            get { return ResourceManager.GetString("sOK", resourceCulture); }
        }
        public static string sObject_already_added_Please_choose_another_one_ {
            get { return ResourceManager.GetString("sObject_already_added_Please_choose_another_one_", resourceCulture); }
        }
        public static string sObjects {
            get { return ResourceManager.GetString("sObjects", resourceCulture); }
        }
        public static string sObjects_To_Move {
            get { return ResourceManager.GetString("sObjects_To_Move", resourceCulture); }
        }
        public static string sObjects_To_Organize {
            get { return ResourceManager.GetString("sObjects_To_Organize", resourceCulture); }
        }
        public static string sObjects_of_Various_Types_Selected {
            get { return ResourceManager.GetString("sObjects_of_Various_Types_Selected", resourceCulture); }
        }
        public static string sObjects_to_Copy {
            get { return ResourceManager.GetString("sObjects_to_Copy", resourceCulture); }
        }
        public static string sObjects_to_Flow {
            get { return ResourceManager.GetString("sObjects_to_Flow", resourceCulture); }
        }
        public static string sObjets_with_unknow_material {
            get { return ResourceManager.GetString("sObjets_with_unknow_material", resourceCulture); }
        }
        public static string sOdd {
            get { return ResourceManager.GetString("sOdd", resourceCulture); }
        }
        public static string sOff {
            get { return ResourceManager.GetString("sOff", resourceCulture); }
        }
        public static string sOffset {
            get { return ResourceManager.GetString("sOffset", resourceCulture); }
        }
        public static string sOffsetInOut {
            get { return ResourceManager.GetString("sOffsetInOut", resourceCulture); }
        }
        public static string sOffsetNormal {
            get { return ResourceManager.GetString("sOffsetNormal", resourceCulture); }
        }
        public static string sOffsetVariable {
            get { return ResourceManager.GetString("sOffsetVariable", resourceCulture); }
        }
        public static string sOffset_Height {
            get { return ResourceManager.GetString("sOffset_Height", resourceCulture); }
        }
        public static string sOffset_Width {
            get { return ResourceManager.GetString("sOffset_Width", resourceCulture); }
        }
        public static string sOffset_X {
            get { return ResourceManager.GetString("sOffset_X", resourceCulture); }
        }
        public static string sOffset_Y {
            get { return ResourceManager.GetString("sOffset_Y", resourceCulture); }
        }
        public static string sOffset_from_gem {
            get { return ResourceManager.GetString("sOffset_from_gem", resourceCulture); }
        }
        public static string sOffset_rail {
            get { return ResourceManager.GetString("sOffset_rail", resourceCulture); }
        }
        public static string sOffsetcurveonsurface {
            get { return ResourceManager.GetString("sOffsetcurveonsurface", resourceCulture); }
        }
        public static string sOld_English {
            get { return ResourceManager.GetString("sOld_English", resourceCulture); }
        }
        public static string sOld_user_folder_cannot_be_deleted_0_ {
            get { return ResourceManager.GetString("sOld_user_folder_cannot_be_deleted_0_", resourceCulture); }
        }
        public static string sOn {
            get { return ResourceManager.GetString("sOn", resourceCulture); }
        }
        public static string sOn_the_popup_window_choose_the {
            get { return ResourceManager.GetString("sOn_the_popup_window_choose_the", resourceCulture); }
        }
        public static string sOn_this_tour_well_guide_you_thorugh_RhinoGold_basic_Viewport_operations {
            get { return ResourceManager.GetString("sOn_this_tour_well_guide_you_thorugh_RhinoGold_basic_Viewport_operations", resourceCulture); }
        }
        public static string sOneByOne {
            get { return ResourceManager.GetString("sOneByOne", resourceCulture); }
        }
        public static string sOne_Axis {
            get { return ResourceManager.GetString("sOne_Axis", resourceCulture); }
        }
        public static string sOne_Curve_Selected {
            get { return ResourceManager.GetString("sOne_Curve_Selected", resourceCulture); }
        }
        public static string sOpen {
            get { return ResourceManager.GetString("sOpen", resourceCulture); }
        }
        public static string sOpenFile {
            get { return ResourceManager.GetString("sOpenFile", resourceCulture); }
        }
        public static string sOpen_0_ {
            get { return ResourceManager.GetString("sOpen_0_", resourceCulture); }
        }
        public static string sOpen_Catalog {
            get { return ResourceManager.GetString("sOpen_Catalog", resourceCulture); }
        }
        public static string sOpen_Elements {
            get { return ResourceManager.GetString("sOpen_Elements", resourceCulture); }
        }
        public static string sOpen_Options {
            get { return ResourceManager.GetString("sOpen_Options", resourceCulture); }
        }
        public static string sOpen_User_Folder {
            get { return ResourceManager.GetString("sOpen_User_Folder", resourceCulture); }
        }
        public static string sOpen_Video_On_Finish {
            get { return ResourceManager.GetString("sOpen_Video_On_Finish", resourceCulture); }
        }
        public static string sOpen_Zip {
            get { return ResourceManager.GetString("sOpen_Zip", resourceCulture); }
        }
        public static string sOpen_Zip_files_ {
            get { return ResourceManager.GetString("sOpen_Zip_files_", resourceCulture); }
        }
        public static string sOpen___ {
            get { return ResourceManager.GetString("sOpen___", resourceCulture); }
        }
        public static string sOpen_a_Enviroment_before_create_video {
            get { return ResourceManager.GetString("sOpen_a_Enviroment_before_create_video", resourceCulture); }
        }
        public static string sOpening_model {
            get { return ResourceManager.GetString("sOpening_model", resourceCulture); }
        }
        public static string sOposite_Symmetry {
            get { return ResourceManager.GetString("sOposite_Symmetry", resourceCulture); }
        }
        public static string sOptional_Notes_ {
            get { return ResourceManager.GetString("sOptional_Notes_", resourceCulture); }
        }
        public static string sOptions {
            get { return ResourceManager.GetString("sOptions", resourceCulture); }
        }
        public static string sOr_Sign_Up {
            get { return ResourceManager.GetString("sOr_Sign_Up", resourceCulture); }
        }
        public static string sOrange_Gems {
            get { return ResourceManager.GetString("sOrange_Gems", resourceCulture); }
        }
        public static string sOrdinate {
            get { return ResourceManager.GetString("sOrdinate", resourceCulture); }
        }
        public static string sOrganization {
            get { return ResourceManager.GetString("sOrganization", resourceCulture); }
        }
        public static string sOrganize {
            get { return ResourceManager.GetString("sOrganize", resourceCulture); }
        }
        public static string sOrganize_all_our_resoures_as_profiles__textures_____ {
            get { return ResourceManager.GetString("sOrganize_all_our_resoures_as_profiles__textures_____", resourceCulture); }
        }
        public static string sOrganizing_Objects_click_here_to_cancel {
            get { return ResourceManager.GetString("sOrganizing_Objects_click_here_to_cancel", resourceCulture); }
        }
        public static string sOrient {
            get { return ResourceManager.GetString("sOrient", resourceCulture); }
        }
        public static string sOrientCurvetoEdge {
            get { return ResourceManager.GetString("sOrientCurvetoEdge", resourceCulture); }
        }
        public static string sOrientPerpendiculartoCurve {
            get { return ResourceManager.GetString("sOrientPerpendiculartoCurve", resourceCulture); }
        }
        public static string sOrient_By {
            get { return ResourceManager.GetString("sOrient_By", resourceCulture); }
        }
        public static string sOrient_on_Object {
            get { return ResourceManager.GetString("sOrient_on_Object", resourceCulture); }
        }
        public static string sOrientation {
            get { return ResourceManager.GetString("sOrientation", resourceCulture); }
        }
        public static string sOrientby3Points {
            get { return ResourceManager.GetString("sOrientby3Points", resourceCulture); }
        }
        public static string sOrientonSurface {
            get { return ResourceManager.GetString("sOrientonSurface", resourceCulture); }
        }
        public static string sOrigin {
            get { return ResourceManager.GetString("sOrigin", resourceCulture); }
        }
        public static string sOrigin_Hinge_Error {
            get { return ResourceManager.GetString("sOrigin_Hinge_Error", resourceCulture); }
        }
        public static string sOriginal {
            get { return ResourceManager.GetString("sOriginal", resourceCulture); }
        }
        public static string sOriginal_Sizes {
            get { return ResourceManager.GetString("sOriginal_Sizes", resourceCulture); }
        }
        public static string sOther {
            get { return ResourceManager.GetString("sOther", resourceCulture); }
        }
        public static string sOther_Metals {
            get { return ResourceManager.GetString("sOther_Metals", resourceCulture); }
        }
        public static string sOther_materials {
            get { return ResourceManager.GetString("sOther_materials", resourceCulture); }
        }
        public static string sOutput {
            get { return ResourceManager.GetString("sOutput", resourceCulture); }
        }
        public static string sOutput_geometry_Solid_Mesh {
            get { return ResourceManager.GetString("sOutput_geometry_Solid_Mesh", resourceCulture); }
        }
        public static string sOutside {
            get { return ResourceManager.GetString("sOutside", resourceCulture); }
        }
        public static string sOval {
            get { return ResourceManager.GetString("sOval", resourceCulture); }
        }
        public static string sOverlap {
            get { return ResourceManager.GetString("sOverlap", resourceCulture); }
        }
        public static string sOverlapping_distance {
            get { return ResourceManager.GetString("sOverlapping_distance", resourceCulture); }
        }
        public static string sOverrideAPreset {
            get { return ResourceManager.GetString("sOverrideAPreset", resourceCulture); }
        }
        public static string sOverride_ {
            get { return ResourceManager.GetString("sOverride_", resourceCulture); }
        }
        public static string sOverride_Preset_1 {
            get { return ResourceManager.GetString("sOverride_Preset_1", resourceCulture); }
        }
        public static string sOverride_Preset_Title {
            get { return ResourceManager.GetString("sOverride_Preset_Title", resourceCulture); }
        }
        public static string sOverride_a_ring_preset {
            get { return ResourceManager.GetString("sOverride_a_ring_preset", resourceCulture); }
        }
        public static string sOverview {
            get { return ResourceManager.GetString("sOverview", resourceCulture); }
        }
        public static string sPadding_U {
            get { return ResourceManager.GetString("sPadding_U", resourceCulture); }
        }
        public static string sPadding_V {
            get { return ResourceManager.GetString("sPadding_V", resourceCulture); }
        }
        public static string sPage {
            get { return ResourceManager.GetString("sPage", resourceCulture); }
        }
        public static string sPageDELETE {
            get { return ResourceManager.GetString("sPageDELETE", resourceCulture); }
        }
        public static string sPageDefaultName {
            get { return ResourceManager.GetString("sPageDefaultName", resourceCulture); }
        }
        public static string sPainSelection {
            get { return ResourceManager.GetString("sPainSelection", resourceCulture); }
        }
        public static string sParabolabyFocus {
            get { return ResourceManager.GetString("sParabolabyFocus", resourceCulture); }
        }
        public static string sParabolabyVertex {
            get { return ResourceManager.GetString("sParabolabyVertex", resourceCulture); }
        }
        public static string sParaboloid {
            get { return ResourceManager.GetString("sParaboloid", resourceCulture); }
        }
        public static string sParallel {
            get { return ResourceManager.GetString("sParallel", resourceCulture); }
        }
        public static string sParameters {
            get { return ResourceManager.GetString("sParameters", resourceCulture); }
        }
        public static string sParametrical_Isocurves {
            get { return ResourceManager.GetString("sParametrical_Isocurves", resourceCulture); }
        }
        public static string sPartitions {
            get { return ResourceManager.GetString("sPartitions", resourceCulture); }
        }
        public static string sPasses {
            get { return ResourceManager.GetString("sPasses", resourceCulture); }
        }
        public static string sPasses_ {
            get { return ResourceManager.GetString("sPasses_", resourceCulture); }
        }
        public static string sPassword {
            get { return ResourceManager.GetString("sPassword", resourceCulture); }
        }
        public static string sPaste {
            get { return ResourceManager.GetString("sPaste", resourceCulture); }
        }
        public static string sPatch {
            get { return ResourceManager.GetString("sPatch", resourceCulture); }
        }
        public static string sPattern {
            get { return ResourceManager.GetString("sPattern", resourceCulture); }
        }
        public static string sPattern_Studio {
            get { return ResourceManager.GetString("sPattern_Studio", resourceCulture); }
        }
        public static string sPattern_could_not_be_deleted {
            get { return ResourceManager.GetString("sPattern_could_not_be_deleted", resourceCulture); }
        }
        public static string sPattern_name {
            get { return ResourceManager.GetString("sPattern_name", resourceCulture); }
        }
        public static string sPattern_rotation {
            get { return ResourceManager.GetString("sPattern_rotation", resourceCulture); }
        }
        public static string sPattern_scale {
            get { return ResourceManager.GetString("sPattern_scale", resourceCulture); }
        }
        public static string sPattern_settings {
            get { return ResourceManager.GetString("sPattern_settings", resourceCulture); }
        }
        public static string sPatterned_Ring {
            get { return ResourceManager.GetString("sPatterned_Ring", resourceCulture); }
        }
        public static string sPatterns {
            get { return ResourceManager.GetString("sPatterns", resourceCulture); }
        }
        public static string sPausing {
            get { return ResourceManager.GetString("sPausing", resourceCulture); }
        }
        public static string sPaveAutomatic {
            get { return ResourceManager.GetString("sPaveAutomatic", resourceCulture); }
        }
        public static string sPave_Info {
            get { return ResourceManager.GetString("sPave_Info", resourceCulture); }
        }
        public static string sPavealongUV {
            get { return ResourceManager.GetString("sPavealongUV", resourceCulture); }
        }
        public static string sPavilion_depth {
            get { return ResourceManager.GetString("sPavilion_depth", resourceCulture); }
        }
        public static string sPavillion {
            get { return ResourceManager.GetString("sPavillion", resourceCulture); }
        }
        public static string sPavillion_Faces {
            get { return ResourceManager.GetString("sPavillion_Faces", resourceCulture); }
        }
        public static string sPavé {
            get { return ResourceManager.GetString("sPavé", resourceCulture); }
        }
        public static string sPear {
            get { return ResourceManager.GetString("sPear", resourceCulture); }
        }
        public static string sPearl {
            get { return ResourceManager.GetString("sPearl", resourceCulture); }
        }
        public static string sPearl_Size__Diameter_ {
            get { return ResourceManager.GetString("sPearl_Size__Diameter_", resourceCulture); }
        }
        public static string sPearls {
            get { return ResourceManager.GetString("sPearls", resourceCulture); }
        }
        public static string sPearls____ {
            get { return ResourceManager.GetString("sPearls____", resourceCulture); }
        }
        public static string sPearls_and_others {
            get { return ResourceManager.GetString("sPearls_and_others", resourceCulture); }
        }
        public static string sPendant {
            get { return ResourceManager.GetString("sPendant", resourceCulture); }
        }
        public static string sPendant_By_Curve {
            get { return ResourceManager.GetString("sPendant_By_Curve", resourceCulture); }
        }
        public static string sPendant_by_Text {
            get { return ResourceManager.GetString("sPendant_by_Text", resourceCulture); }
        }
        public static string sPendants {
            get { return ResourceManager.GetString("sPendants", resourceCulture); }
        }
        public static string sPerspective {
            get { return ResourceManager.GetString("sPerspective", resourceCulture); }
        }
        public static string sPerspective_view {
            get { return ResourceManager.GetString("sPerspective_view", resourceCulture); }
        }
        public static string sPhone {
            get { return ResourceManager.GetString("sPhone", resourceCulture); }
        }
        public static string sPickPointOnObjects {
            get { return ResourceManager.GetString("sPickPointOnObjects", resourceCulture); }
        }
        public static string sPick_a_point {
            get { return ResourceManager.GetString("sPick_a_point", resourceCulture); }
        }
        public static string sPick_a_point_on_curve {
            get { return ResourceManager.GetString("sPick_a_point_on_curve", resourceCulture); }
        }
        public static string sPick_a_point_to_orient_on_object {
            get { return ResourceManager.GetString("sPick_a_point_to_orient_on_object", resourceCulture); }
        }
        public static string sPicture_posted_to_wall_successfully {
            get { return ResourceManager.GetString("sPicture_posted_to_wall_successfully", resourceCulture); }
        }
        public static string sPinch {
            get { return ResourceManager.GetString("sPinch", resourceCulture); }
        }
        public static string sPink {
            get { return ResourceManager.GetString("sPink", resourceCulture); }
        }
        public static string sPink_Gems {
            get { return ResourceManager.GetString("sPink_Gems", resourceCulture); }
        }
        public static string sPipe {
            get { return ResourceManager.GetString("sPipe", resourceCulture); }
        }
        public static string sPipeRoundCaps {
            get { return ResourceManager.GetString("sPipeRoundCaps", resourceCulture); }
        }
        public static string sPiramid {
            get { return ResourceManager.GetString("sPiramid", resourceCulture); }
        }
        public static string sPitch {
            get { return ResourceManager.GetString("sPitch", resourceCulture); }
        }
        public static string sPlaceImage {
            get { return ResourceManager.GetString("sPlaceImage", resourceCulture); }
        }
        public static string sPlace_Target {
            get { return ResourceManager.GetString("sPlace_Target", resourceCulture); }
        }
        public static string sPlace_curves_on_1_rail {
            get { return ResourceManager.GetString("sPlace_curves_on_1_rail", resourceCulture); }
        }
        public static string sPlace_curves_on_2_rails {
            get { return ResourceManager.GetString("sPlace_curves_on_2_rails", resourceCulture); }
        }
        public static string sPlanar {
            get { return ResourceManager.GetString("sPlanar", resourceCulture); }
        }
        public static string sPlane {
            get { return ResourceManager.GetString("sPlane", resourceCulture); }
        }
        public static string sPlane_Primitive {
            get { return ResourceManager.GetString("sPlane_Primitive", resourceCulture); }
        }
        public static string sPlanes {
            get { return ResourceManager.GetString("sPlanes", resourceCulture); }
        }
        public static string sPlanesAndCubes {
            get { return ResourceManager.GetString("sPlanesAndCubes", resourceCulture); }
        }
        public static string sPlastic {
            get { return ResourceManager.GetString("sPlastic", resourceCulture); }
        }
        public static string sPlatinum {
            get { return ResourceManager.GetString("sPlatinum", resourceCulture); }
        }
        public static string sPlayPause {
            get { return ResourceManager.GetString("sPlayPause", resourceCulture); }
        }
        public static string sPleaseSelectMaterialFile {
            get { return ResourceManager.GetString("sPleaseSelectMaterialFile", resourceCulture); }
        }
        public static string sPleaseSelectaLogo {
            get { return ResourceManager.GetString("sPleaseSelectaLogo", resourceCulture); }
        }
        public static string sPlease_Upload_Supporting_Documents_Optional_ {
            get { return ResourceManager.GetString("sPlease_Upload_Supporting_Documents_Optional_", resourceCulture); }
        }
        public static string sPlease_check_Cloud {
            get { return ResourceManager.GetString("sPlease_check_Cloud", resourceCulture); }
        }
        public static string sPlease_check_I_understand_the_Belronix_CAD_CAM_team_will_contact_me_to_modify_my_file_if_additional_modifications_are_required_for_production_step_5_ {
            get { return ResourceManager.GetString("sPlease_check_I_understand_the_Belronix_CAD_CAM_team_will_contact_me_to_modify_my_file_if_additional_modifications_are_required_for_production_step_5_", resourceCulture); }
        }
        public static string sPlease_check_the_Depth_value_It_must_be_smaller_than_height {
            get { return ResourceManager.GetString("sPlease_check_the_Depth_value_It_must_be_smaller_than_height", resourceCulture); }
        }
        public static string sPlease_check_the_row__0___the_Word__1__was_used_before_ {
            get { return ResourceManager.GetString("sPlease_check_the_row__0___the_Word__1__was_used_before_", resourceCulture); }
        }
        public static string sPlease_click_Preview_button {
            get { return ResourceManager.GetString("sPlease_click_Preview_button", resourceCulture); }
        }
        public static string sPlease_click_to_preview_ {
            get { return ResourceManager.GetString("sPlease_click_to_preview_", resourceCulture); }
        }
        public static string sPlease_contact_me_and_I_will_modify_the_file_for_production_ {
            get { return ResourceManager.GetString("sPlease_contact_me_and_I_will_modify_the_file_for_production_", resourceCulture); }
        }
        public static string sPlease_enter_quantity_to_cast_ {
            get { return ResourceManager.GetString("sPlease_enter_quantity_to_cast_", resourceCulture); }
        }
        public static string sPlease_fill_all_contact_information_values_ {
            get { return ResourceManager.GetString("sPlease_fill_all_contact_information_values_", resourceCulture); }
        }
        public static string sPlease_indicate_if_you_would_like_a_book_and_images_included_with_your_request {
            get { return ResourceManager.GetString("sPlease_indicate_if_you_would_like_a_book_and_images_included_with_your_request", resourceCulture); }
        }
        public static string sPlease_indicate_if_you_would_like_to_add_laser_engraving_to_your_request_ {
            get { return ResourceManager.GetString("sPlease_indicate_if_you_would_like_to_add_laser_engraving_to_your_request_", resourceCulture); }
        }
        public static string sPlease_indicate_if_you_would_prefer_to_receive_your_order_in_Belronix_branded_packaging_at_no_additional_cost_ {
            get { return ResourceManager.GetString("sPlease_indicate_if_you_would_prefer_to_receive_your_order_in_Belronix_branded_packaging_at_no_additional_cost_", resourceCulture); }
        }
        public static string sPlease_make_one_selection_ {
            get { return ResourceManager.GetString("sPlease_make_one_selection_", resourceCulture); }
        }
        public static string sPlease_pick_a_point {
            get { return ResourceManager.GetString("sPlease_pick_a_point", resourceCulture); }
        }
        public static string sPlease_reset_the_userFolder_by_executing_command__RhinoGoldResetUserFolder {
            get { return ResourceManager.GetString("sPlease_reset_the_userFolder_by_executing_command__RhinoGoldResetUserFolder", resourceCulture); }
        }
        public static string sPlease_save_before_execute_this_command {
            get { return ResourceManager.GetString("sPlease_save_before_execute_this_command", resourceCulture); }
        }
        public static string sPlease_save_file_before_submit_ {
            get { return ResourceManager.GetString("sPlease_save_file_before_submit_", resourceCulture); }
        }
        public static string sPlease_select_1_object_with_mother_to_duplicate {
            get { return ResourceManager.GetString("sPlease_select_1_object_with_mother_to_duplicate", resourceCulture); }
        }
        public static string sPlease_select_a_logo_file_or_indicate_You_already_have_my_logo_on_file_step_4_ {
            get { return ResourceManager.GetString("sPlease_select_a_logo_file_or_indicate_You_already_have_my_logo_on_file_step_4_", resourceCulture); }
        }
        public static string sPlease_select_a_product_type_ {
            get { return ResourceManager.GetString("sPlease_select_a_product_type_", resourceCulture); }
        }
        public static string sPlease_select_a_surface_before_selecting_a_boundary_curve {
            get { return ResourceManager.GetString("sPlease_select_a_surface_before_selecting_a_boundary_curve", resourceCulture); }
        }
        public static string sPlease_select_an_image_file_for_the_model {
            get { return ResourceManager.GetString("sPlease_select_an_image_file_for_the_model", resourceCulture); }
        }
        public static string sPlease_select_at_least_a_base_metal_ {
            get { return ResourceManager.GetString("sPlease_select_at_least_a_base_metal_", resourceCulture); }
        }
        public static string sPlease_select_just_one_surface_Try_again {
            get { return ResourceManager.GetString("sPlease_select_just_one_surface_Try_again", resourceCulture); }
        }
        public static string sPlease_select_objects {
            get { return ResourceManager.GetString("sPlease_select_objects", resourceCulture); }
        }
        public static string sPlease_select_objects_to_create_the_pave {
            get { return ResourceManager.GetString("sPlease_select_objects_to_create_the_pave", resourceCulture); }
        }
        public static string sPlease_select_the_mesh_to_export {
            get { return ResourceManager.GetString("sPlease_select_the_mesh_to_export", resourceCulture); }
        }
        public static string sPlease_select_the_orientation_object {
            get { return ResourceManager.GetString("sPlease_select_the_orientation_object", resourceCulture); }
        }
        public static string sPlease_select_the_views_to_be_displayed_at_the_website_of_the_model_ {
            get { return ResourceManager.GetString("sPlease_select_the_views_to_be_displayed_at_the_website_of_the_model_", resourceCulture); }
        }
        public static string sPlease_select_views_for_the_render {
            get { return ResourceManager.GetString("sPlease_select_views_for_the_render", resourceCulture); }
        }
        public static string sPlease_set_at_least_name_and_icon_fields_before_to_accept {
            get { return ResourceManager.GetString("sPlease_set_at_least_name_and_icon_fields_before_to_accept", resourceCulture); }
        }
        public static string sPlease_set_at_least_one_metal_ {
            get { return ResourceManager.GetString("sPlease_set_at_least_one_metal_", resourceCulture); }
        }
        public static string sPlease_set_engraving_text_font_face_font_size_and_fill_option_values_ {
            get { return ResourceManager.GetString("sPlease_set_engraving_text_font_face_font_size_and_fill_option_values_", resourceCulture); }
        }
        public static string sPlease_type_notes_here___ {
            get { return ResourceManager.GetString("sPlease_type_notes_here___", resourceCulture); }
        }
        public static string sPlease_upload_your_logo_in_either_jpeg_or_bitmap_format_Resolution_600_DPI_or_better_ {
            get { return ResourceManager.GetString("sPlease_upload_your_logo_in_either_jpeg_or_bitmap_format_Resolution_600_DPI_or_better_", resourceCulture); }
        }
        public static string sPlease_verify_that_the_contact_information_for_this_request_is_correct_ {
            get { return ResourceManager.GetString("sPlease_verify_that_the_contact_information_for_this_request_is_correct_", resourceCulture); }
        }
        public static string sPlease_you_must_accept_the_agreement_at_the_website_Go_to_0_ {
            get { return ResourceManager.GetString("sPlease_you_must_accept_the_agreement_at_the_website_Go_to_0_", resourceCulture); }
        }
        public static string sPlease_you_must_sign_on_the_cloud_at_0_ {
            get { return ResourceManager.GetString("sPlease_you_must_sign_on_the_cloud_at_0_", resourceCulture); }
        }
        public static string sPleasecheckthevalue {
            get { return ResourceManager.GetString("sPleasecheckthevalue", resourceCulture); }
        }
        public static string sPleasedefineatleastonepreset {
            get { return ResourceManager.GetString("sPleasedefineatleastonepreset", resourceCulture); }
        }
        public static string sPluginHelpID {
            get { return ResourceManager.GetString("sPluginHelpID", resourceCulture); }
        }
        public static string sPoint {
            get { return ResourceManager.GetString("sPoint", resourceCulture); }
        }
        public static string sPoint_Light {
            get { return ResourceManager.GetString("sPoint_Light", resourceCulture); }
        }
        public static string sPoint_set_deviation {
            get { return ResourceManager.GetString("sPoint_set_deviation", resourceCulture); }
        }
        public static string sPoint_to_point {
            get { return ResourceManager.GetString("sPoint_to_point", resourceCulture); }
        }
        public static string sPolar {
            get { return ResourceManager.GetString("sPolar", resourceCulture); }
        }
        public static string sPolygon {
            get { return ResourceManager.GetString("sPolygon", resourceCulture); }
        }
        public static string sPolygonStar {
            get { return ResourceManager.GetString("sPolygonStar", resourceCulture); }
        }
        public static string sPolyline {
            get { return ResourceManager.GetString("sPolyline", resourceCulture); }
        }
        public static string sPolysurfacefromMesh {
            get { return ResourceManager.GetString("sPolysurfacefromMesh", resourceCulture); }
        }
        public static string sPortrait {
            get { return ResourceManager.GetString("sPortrait", resourceCulture); }
        }
        public static string sPosition {
            get { return ResourceManager.GetString("sPosition", resourceCulture); }
        }
        public static string sPositionX {
            get { return ResourceManager.GetString("sPositionX", resourceCulture); }
        }
        public static string sPositionY {
            get { return ResourceManager.GetString("sPositionY", resourceCulture); }
        }
        public static string sPowered_by_RG_6 {
            get { return ResourceManager.GetString("sPowered_by_RG_6", resourceCulture); }
        }
        public static string sPrecise {
            get { return ResourceManager.GetString("sPrecise", resourceCulture); }
        }
        public static string sPrecision {
            get { return ResourceManager.GetString("sPrecision", resourceCulture); }
        }
        public static string sPreserve_Geometry {
            get { return ResourceManager.GetString("sPreserve_Geometry", resourceCulture); }
        }
        public static string sPreset {
            get { return ResourceManager.GetString("sPreset", resourceCulture); }
        }
        public static string sPreset0 {
            get { return ResourceManager.GetString("sPreset0", resourceCulture); }
        }
        public static string sPreset_Files_preset {
            get { return ResourceManager.GetString("sPreset_Files_preset", resourceCulture); }
        }
        public static string sPreset_name {
            get { return ResourceManager.GetString("sPreset_name", resourceCulture); }
        }
        public static string sPresets {
            get { return ResourceManager.GetString("sPresets", resourceCulture); }
        }
        public static string sPressENTERtoAccept {
            get { return ResourceManager.GetString("sPressENTERtoAccept", resourceCulture); }
        }
        public static string sPress_Enter_to_Confirm {
            get { return ResourceManager.GetString("sPress_Enter_to_Confirm", resourceCulture); }
        }
        public static string sPress_Enter_to_finish {
            get { return ResourceManager.GetString("sPress_Enter_to_finish", resourceCulture); }
        }
        public static string sPress_enter_when_done {
            get { return ResourceManager.GetString("sPress_enter_when_done", resourceCulture); }
        }
        public static string sPreview {
            get { return ResourceManager.GetString("sPreview", resourceCulture); }
        }
        public static string sPreviewRenderWindow {
            get { return ResourceManager.GetString("sPreviewRenderWindow", resourceCulture); }
        }
        public static string sPreview_Position {
            get { return ResourceManager.GetString("sPreview_Position", resourceCulture); }
        }
        public static string sPreviousFrame {
            get { return ResourceManager.GetString("sPreviousFrame", resourceCulture); }
        }
        public static string sPrevious_Step {
            get { return ResourceManager.GetString("sPrevious_Step", resourceCulture); }
        }
        public static string sPrice_Unit {
            get { return ResourceManager.GetString("sPrice_Unit", resourceCulture); }
        }
        public static string sPrimary_Metal {
            get { return ResourceManager.GetString("sPrimary_Metal", resourceCulture); }
        }
        public static string sPrimitiveBox {
            get { return ResourceManager.GetString("sPrimitiveBox", resourceCulture); }
        }
        public static string sPrimitiveCone {
            get { return ResourceManager.GetString("sPrimitiveCone", resourceCulture); }
        }
        public static string sPrimitiveCylinder {
            get { return ResourceManager.GetString("sPrimitiveCylinder", resourceCulture); }
        }
        public static string sPrimitiveEllipsoid {
            get { return ResourceManager.GetString("sPrimitiveEllipsoid", resourceCulture); }
        }
        public static string sPrimitivePipe {
            get { return ResourceManager.GetString("sPrimitivePipe", resourceCulture); }
        }
        public static string sPrimitivePlane {
            get { return ResourceManager.GetString("sPrimitivePlane", resourceCulture); }
        }
        public static string sPrimitiveSphere {
            get { return ResourceManager.GetString("sPrimitiveSphere", resourceCulture); }
        }
        public static string sPrimitiveTorus {
            get { return ResourceManager.GetString("sPrimitiveTorus", resourceCulture); }
        }
        public static string sPrimitiveTruncatedCone {
            get { return ResourceManager.GetString("sPrimitiveTruncatedCone", resourceCulture); }
        }
        public static string sPrimitives {
            get { return ResourceManager.GetString("sPrimitives", resourceCulture); }
        }
        public static string sPrincess {
            get { return ResourceManager.GetString("sPrincess", resourceCulture); }
        }
        public static string sPrint {
            get { return ResourceManager.GetString("sPrint", resourceCulture); }
        }
        public static string sPrint3D {
            get { return ResourceManager.GetString("sPrint3D", resourceCulture); }
        }
        public static string sPrinter_Settings {
            get { return ResourceManager.GetString("sPrinter_Settings", resourceCulture); }
        }
        public static string sPrivate {
            get { return ResourceManager.GetString("sPrivate", resourceCulture); }
        }
        public static string sProblem_Computing_Closed {
            get { return ResourceManager.GetString("sProblem_Computing_Closed", resourceCulture); }
        }
        public static string sProblem_Computing_Negative {
            get { return ResourceManager.GetString("sProblem_Computing_Negative", resourceCulture); }
        }
        public static string sProblem_Geting_mesh {
            get { return ResourceManager.GetString("sProblem_Geting_mesh", resourceCulture); }
        }
        public static string sProcessed {
            get { return ResourceManager.GetString("sProcessed", resourceCulture); }
        }
        public static string sProcessed_Percentage {
            get { return ResourceManager.GetString("sProcessed_Percentage", resourceCulture); }
        }
        public static string sProcessing_the_model {
            get { return ResourceManager.GetString("sProcessing_the_model", resourceCulture); }
        }
        public static string sProduct_Type {
            get { return ResourceManager.GetString("sProduct_Type", resourceCulture); }
        }
        public static string sProfileLateralHeight {
            get { return ResourceManager.GetString("sProfileLateralHeight", resourceCulture); }
        }
        public static string sProfileLateralWidth {
            get { return ResourceManager.GetString("sProfileLateralWidth", resourceCulture); }
        }
        public static string sProfile_Global_Angle {
            get { return ResourceManager.GetString("sProfile_Global_Angle", resourceCulture); }
        }
        public static string sProfile_Height {
            get { return ResourceManager.GetString("sProfile_Height", resourceCulture); }
        }
        public static string sProfile_Local_Angle {
            get { return ResourceManager.GetString("sProfile_Local_Angle", resourceCulture); }
        }
        public static string sProfile_Selector {
            get { return ResourceManager.GetString("sProfile_Selector", resourceCulture); }
        }
        public static string sProfile_Width {
            get { return ResourceManager.GetString("sProfile_Width", resourceCulture); }
        }
        public static string sProfile_bottom {
            get { return ResourceManager.GetString("sProfile_bottom", resourceCulture); }
        }
        public static string sProfile_side {
            get { return ResourceManager.GetString("sProfile_side", resourceCulture); }
        }
        public static string sProfile_top {
            get { return ResourceManager.GetString("sProfile_top", resourceCulture); }
        }
        public static string sProfiles {
            get { return ResourceManager.GetString("sProfiles", resourceCulture); }
        }
        public static string sProfiles_per_turn {
            get { return ResourceManager.GetString("sProfiles_per_turn", resourceCulture); }
        }
        public static string sProject {
            get { return ResourceManager.GetString("sProject", resourceCulture); }
        }
        public static string sProject_name {
            get { return ResourceManager.GetString("sProject_name", resourceCulture); }
        }
        public static string sProjecttoCPlane {
            get { return ResourceManager.GetString("sProjecttoCPlane", resourceCulture); }
        }
        public static string sProjecttoPlane {
            get { return ResourceManager.GetString("sProjecttoPlane", resourceCulture); }
        }
        public static string sProng {
            get { return ResourceManager.GetString("sProng", resourceCulture); }
        }
        public static string sProngStudio {
            get { return ResourceManager.GetString("sProngStudio", resourceCulture); }
        }
        public static string sProng_Depth {
            get { return ResourceManager.GetString("sProng_Depth", resourceCulture); }
        }
        public static string sProng_Diameter {
            get { return ResourceManager.GetString("sProng_Diameter", resourceCulture); }
        }
        public static string sProng_Editor {
            get { return ResourceManager.GetString("sProng_Editor", resourceCulture); }
        }
        public static string sProng_Heigth {
            get { return ResourceManager.GetString("sProng_Heigth", resourceCulture); }
        }
        public static string sProng_Inside {
            get { return ResourceManager.GetString("sProng_Inside", resourceCulture); }
        }
        public static string sProng_Merge_Tolerance {
            get { return ResourceManager.GetString("sProng_Merge_Tolerance", resourceCulture); }
        }
        public static string sProng_Parameters {
            get { return ResourceManager.GetString("sProng_Parameters", resourceCulture); }
        }
        public static string sProng_Shape {
            get { return ResourceManager.GetString("sProng_Shape", resourceCulture); }
        }
        public static string sProng_in_Line {
            get { return ResourceManager.GetString("sProng_in_Line", resourceCulture); }
        }
        public static string sProngs {
            get { return ResourceManager.GetString("sProngs", resourceCulture); }
        }
        public static string sProngsNumber {
            get { return ResourceManager.GetString("sProngsNumber", resourceCulture); }
        }
        public static string sProngs_Cap_Height_In {
            get { return ResourceManager.GetString("sProngs_Cap_Height_In", resourceCulture); }
        }
        public static string sProngs_Cap_Height_Out {
            get { return ResourceManager.GetString("sProngs_Cap_Height_Out", resourceCulture); }
        }
        public static string sProngs_Height_In {
            get { return ResourceManager.GetString("sProngs_Height_In", resourceCulture); }
        }
        public static string sProngs_Height_Out {
            get { return ResourceManager.GetString("sProngs_Height_Out", resourceCulture); }
        }
        public static string sProngs_Width_Out {
            get { return ResourceManager.GetString("sProngs_Width_Out", resourceCulture); }
        }
        public static string sProngs_number {
            get { return ResourceManager.GetString("sProngs_number", resourceCulture); }
        }
        public static string sProngs_width_In {
            get { return ResourceManager.GetString("sProngs_width_In", resourceCulture); }
        }
        public static string sProperties {
            get { return ResourceManager.GetString("sProperties", resourceCulture); }
        }
        public static string sPropose_Diameter {
            get { return ResourceManager.GetString("sPropose_Diameter", resourceCulture); }
        }
        public static string sProxy {
            get { return ResourceManager.GetString("sProxy", resourceCulture); }
        }
        public static string sPublic {
            get { return ResourceManager.GetString("sPublic", resourceCulture); }
        }
        public static string sPublic_Private {
            get { return ResourceManager.GetString("sPublic_Private", resourceCulture); }
        }
        public static string sPublish_Model {
            get { return ResourceManager.GetString("sPublish_Model", resourceCulture); }
        }
        public static string sPublish_New_Model {
            get { return ResourceManager.GetString("sPublish_New_Model", resourceCulture); }
        }
        public static string sPullCurveToSurface {
            get { return ResourceManager.GetString("sPullCurveToSurface", resourceCulture); }
        }
        public static string sPull_Push {
            get { return ResourceManager.GetString("sPull_Push", resourceCulture); }
        }
        public static string sPull__Push {
            get { return ResourceManager.GetString("sPull__Push", resourceCulture); }
        }
        public static string sPurge {
            get { return ResourceManager.GetString("sPurge", resourceCulture); }
        }
        public static string sPurge_shortcut_dialog {
            get { return ResourceManager.GetString("sPurge_shortcut_dialog", resourceCulture); }
        }
        public static string sQuadruple {
            get { return ResourceManager.GetString("sQuadruple", resourceCulture); }
        }
        public static string sQuadrupleSymmetry {
            get { return ResourceManager.GetString("sQuadrupleSymmetry", resourceCulture); }
        }
        public static string sQuality {
            get { return ResourceManager.GetString("sQuality", resourceCulture); }
        }
        public static string sQuantity {
            get { return ResourceManager.GetString("sQuantity", resourceCulture); }
        }
        public static string sQuantity_to_cast_ {
            get { return ResourceManager.GetString("sQuantity_to_cast_", resourceCulture); }
        }
        public static string sQuick_Access_Toolbar {
            get { return ResourceManager.GetString("sQuick_Access_Toolbar", resourceCulture); }
        }
        public static string sQuit {
            get { return ResourceManager.GetString("sQuit", resourceCulture); }
        }
        public static string sRGInterArchDiameter {
            get { return ResourceManager.GetString("sRGInterArchDiameter", resourceCulture); }
        }
        public static string sRGInterArchRounded {
            get { return ResourceManager.GetString("sRGInterArchRounded", resourceCulture); }
        }
        public static string sRGRS_software_key_error {
            get { return ResourceManager.GetString("sRGRS_software_key_error", resourceCulture); }
        }
        public static string sRadial {
            get { return ResourceManager.GetString("sRadial", resourceCulture); }
        }
        public static string sRadiant {
            get { return ResourceManager.GetString("sRadiant", resourceCulture); }
        }
        public static string sRadioAlignCenter {
            get { return ResourceManager.GetString("sRadioAlignCenter", resourceCulture); }
        }
        public static string sRadioAlignJustify {
            get { return ResourceManager.GetString("sRadioAlignJustify", resourceCulture); }
        }
        public static string sRadioAlignLeft {
            get { return ResourceManager.GetString("sRadioAlignLeft", resourceCulture); }
        }
        public static string sRadioAlignRight {
            get { return ResourceManager.GetString("sRadioAlignRight", resourceCulture); }
        }
        public static string sRadioVAlignBottom {
            get { return ResourceManager.GetString("sRadioVAlignBottom", resourceCulture); }
        }
        public static string sRadioVAlignMid {
            get { return ResourceManager.GetString("sRadioVAlignMid", resourceCulture); }
        }
        public static string sRadioVAlignTop {
            get { return ResourceManager.GetString("sRadioVAlignTop", resourceCulture); }
        }
        public static string sRadius {
            get { return ResourceManager.GetString("sRadius", resourceCulture); }
        }
        public static string sRadius_base {
            get { return ResourceManager.GetString("sRadius_base", resourceCulture); }
        }
        public static string sRadius_ends {
            get { return ResourceManager.GetString("sRadius_ends", resourceCulture); }
        }
        public static string sRadius_middle {
            get { return ResourceManager.GetString("sRadius_middle", resourceCulture); }
        }
        public static string sRail_Generation {
            get { return ResourceManager.GetString("sRail_Generation", resourceCulture); }
        }
        public static string sRail_Height {
            get { return ResourceManager.GetString("sRail_Height", resourceCulture); }
        }
        public static string sRail_Rotation {
            get { return ResourceManager.GetString("sRail_Rotation", resourceCulture); }
        }
        public static string sRail_Width {
            get { return ResourceManager.GetString("sRail_Width", resourceCulture); }
        }
        public static string sRail_horizontal_offset {
            get { return ResourceManager.GetString("sRail_horizontal_offset", resourceCulture); }
        }
        public static string sRail_vertical_offset {
            get { return ResourceManager.GetString("sRail_vertical_offset", resourceCulture); }
        }
        public static string sRails {
            get { return ResourceManager.GetString("sRails", resourceCulture); }
        }
        public static string sRaster2Vector {
            get { return ResourceManager.GetString("sRaster2Vector", resourceCulture); }
        }
        public static string sReal_Time_Render {
            get { return ResourceManager.GetString("sReal_Time_Render", resourceCulture); }
        }
        public static string sReal_distance_between_gems {
            get { return ResourceManager.GetString("sReal_distance_between_gems", resourceCulture); }
        }
        public static string sRear_Curve_Point_Distances {
            get { return ResourceManager.GetString("sRear_Curve_Point_Distances", resourceCulture); }
        }
        public static string sRebuild {
            get { return ResourceManager.GetString("sRebuild", resourceCulture); }
        }
        public static string sRebuildEdges {
            get { return ResourceManager.GetString("sRebuildEdges", resourceCulture); }
        }
        public static string sRebuildNormals {
            get { return ResourceManager.GetString("sRebuildNormals", resourceCulture); }
        }
        public static string sRebuildSurfaceUV {
            get { return ResourceManager.GetString("sRebuildSurfaceUV", resourceCulture); }
        }
        public static string sRecentDocuments {
            get { return ResourceManager.GetString("sRecentDocuments", resourceCulture); }
        }
        public static string sRecenter {
            get { return ResourceManager.GetString("sRecenter", resourceCulture); }
        }
        public static string sRecompute_all_operation_if_needed_otherwise_refresh_the_tree {
            get { return ResourceManager.GetString("sRecompute_all_operation_if_needed_otherwise_refresh_the_tree", resourceCulture); }
        }
        public static string sRecord {
            get { return ResourceManager.GetString("sRecord", resourceCulture); }
        }
        public static string sRecording_Finished {
            get { return ResourceManager.GetString("sRecording_Finished", resourceCulture); }
        }
        public static string sRecording_will_start_in_3_seconds {
            get { return ResourceManager.GetString("sRecording_will_start_in_3_seconds", resourceCulture); }
        }
        public static string sRecording_will_start_in_seconds {
            get { return ResourceManager.GetString("sRecording_will_start_in_seconds", resourceCulture); }
        }
        public static string sRecover {
            get { return ResourceManager.GetString("sRecover", resourceCulture); }
        }
        public static string sRectangle {
            get { return ResourceManager.GetString("sRectangle", resourceCulture); }
        }
        public static string sRectangular {
            get { return ResourceManager.GetString("sRectangular", resourceCulture); }
        }
        public static string sRectangular_Light {
            get { return ResourceManager.GetString("sRectangular_Light", resourceCulture); }
        }
        public static string sRed {
            get { return ResourceManager.GetString("sRed", resourceCulture); }
        }
        public static string sRed_Gems {
            get { return ResourceManager.GetString("sRed_Gems", resourceCulture); }
        }
        public static string sRedo {
            get { return ResourceManager.GetString("sRedo", resourceCulture); }
        }
        public static string sRef_ {
            get { return ResourceManager.GetString("sRef_", resourceCulture); }
        }
        public static string sReference {
            get { return ResourceManager.GetString("sReference", resourceCulture); }
        }
        public static string sReference_Number {
            get { return ResourceManager.GetString("sReference_Number", resourceCulture); }
        }
        public static string sRefers_to_a_unique_identifier_or_code_that_refers_to_the_particular_stock_keeping_unit {
            get { return ResourceManager.GetString("sRefers_to_a_unique_identifier_or_code_that_refers_to_the_particular_stock_keeping_unit", resourceCulture); }
        }
        public static string sRefitCurve {
            get { return ResourceManager.GetString("sRefitCurve", resourceCulture); }
        }
        public static string sRefitSurface {
            get { return ResourceManager.GetString("sRefitSurface", resourceCulture); }
        }
        public static string sReflectivity {
            get { return ResourceManager.GetString("sReflectivity", resourceCulture); }
        }
        public static string sRefresh {
            get { return ResourceManager.GetString("sRefresh", resourceCulture); }
        }
        public static string sRegion {
            get { return ResourceManager.GetString("sRegion", resourceCulture); }
        }
        public static string sRegular_lines_color {
            get { return ResourceManager.GetString("sRegular_lines_color", resourceCulture); }
        }
        public static string sRelease {
            get { return ResourceManager.GetString("sRelease", resourceCulture); }
        }
        public static string sRelease_candidate_text {
            get { return ResourceManager.GetString("sRelease_candidate_text", resourceCulture); }
        }
        public static string sRemaptoCplane {
            get { return ResourceManager.GetString("sRemaptoCplane", resourceCulture); }
        }
        public static string sRemoveacontrolpoint {
            get { return ResourceManager.GetString("sRemoveacontrolpoint", resourceCulture); }
        }
        public static string sRemovefromGroup {
            get { return ResourceManager.GetString("sRemovefromGroup", resourceCulture); }
        }
        public static string sRemovingOldAnimation {
            get { return ResourceManager.GetString("sRemovingOldAnimation", resourceCulture); }
        }
        public static string sRename {
            get { return ResourceManager.GetString("sRename", resourceCulture); }
        }
        public static string sRename_selected_elements {
            get { return ResourceManager.GetString("sRename_selected_elements", resourceCulture); }
        }
        public static string sRender {
            get { return ResourceManager.GetString("sRender", resourceCulture); }
        }
        public static string sRender0of1 {
            get { return ResourceManager.GetString("sRender0of1", resourceCulture); }
        }
        public static string sRenderNow {
            get { return ResourceManager.GetString("sRenderNow", resourceCulture); }
        }
        public static string sRenderSettings {
            get { return ResourceManager.GetString("sRenderSettings", resourceCulture); }
        }
        public static string sRenderWindow {
            get { return ResourceManager.GetString("sRenderWindow", resourceCulture); }
        }
        public static string sRender_Studio {
            get { return ResourceManager.GetString("sRender_Studio", resourceCulture); }
        }
        public static string sRender_Studio_couldn_t_be_initialized {
            get { return ResourceManager.GetString("sRender_Studio_couldn_t_be_initialized", resourceCulture); }
        }
        public static string sRender_Studio_user_folder_was_reset_succesfuly {
            get { return ResourceManager.GetString("sRender_Studio_user_folder_was_reset_succesfuly", resourceCulture); }
        }
        public static string sRendering_Scene {
            get { return ResourceManager.GetString("sRendering_Scene", resourceCulture); }
        }
        public static string sRepair {
            get { return ResourceManager.GetString("sRepair", resourceCulture); }
        }
        public static string sRepair_Geometry {
            get { return ResourceManager.GetString("sRepair_Geometry", resourceCulture); }
        }
        public static string sReplace {
            get { return ResourceManager.GetString("sReplace", resourceCulture); }
        }
        public static string sReplace_slected_geometry_by_a_selected_geometry_from_document {
            get { return ResourceManager.GetString("sReplace_slected_geometry_by_a_selected_geometry_from_document", resourceCulture); }
        }
        public static string sReport {
            get { return ResourceManager.GetString("sReport", resourceCulture); }
        }
        public static string sRepresents_a_percentage_of_the_full_width_to_perform_a_full_turn_360_degree {
            get { return ResourceManager.GetString("sRepresents_a_percentage_of_the_full_width_to_perform_a_full_turn_360_degree", resourceCulture); }
        }
        public static string sRescueFile {
            get { return ResourceManager.GetString("sRescueFile", resourceCulture); }
        }
        public static string sResetPlane {
            get { return ResourceManager.GetString("sResetPlane", resourceCulture); }
        }
        public static string sReset_User_Folder {
            get { return ResourceManager.GetString("sReset_User_Folder", resourceCulture); }
        }
        public static string sResize_Ring {
            get { return ResourceManager.GetString("sResize_Ring", resourceCulture); }
        }
        public static string sResolution {
            get { return ResourceManager.GetString("sResolution", resourceCulture); }
        }
        public static string sResolution_X {
            get { return ResourceManager.GetString("sResolution_X", resourceCulture); }
        }
        public static string sResolution_Y {
            get { return ResourceManager.GetString("sResolution_Y", resourceCulture); }
        }
        public static string sResources {
            get { return ResourceManager.GetString("sResources", resourceCulture); }
        }
        public static string sRestorePath {
            get { return ResourceManager.GetString("sRestorePath", resourceCulture); }
        }
        public static string sRestore_selected_deleted_geometry {
            get { return ResourceManager.GetString("sRestore_selected_deleted_geometry", resourceCulture); }
        }
        public static string sReverse {
            get { return ResourceManager.GetString("sReverse", resourceCulture); }
        }
        public static string sReverse_Travelling {
            get { return ResourceManager.GetString("sReverse_Travelling", resourceCulture); }
        }
        public static string sRevert {
            get { return ResourceManager.GetString("sRevert", resourceCulture); }
        }
        public static string sRevol {
            get { return ResourceManager.GetString("sRevol", resourceCulture); }
        }
        public static string sRevolRail {
            get { return ResourceManager.GetString("sRevolRail", resourceCulture); }
        }
        public static string sRhinoEmboss_is_not_installer_in_your_computer__To_download_it__please_visit_www_ellevel_com_in_User_Area_ {
            get { return ResourceManager.GetString("sRhinoEmboss_is_not_installer_in_your_computer__To_download_it__please_visit_www_ellevel_com_in_User_Area_", resourceCulture); }
        }
        public static string sRhinoFiles {
            get { return ResourceManager.GetString("sRhinoFiles", resourceCulture); }
        }
        public static string sRhinoGold {
            get { return ResourceManager.GetString("sRhinoGold", resourceCulture); }
        }
        public static string sRhinoGoldCelticKnotsFileType {
            get { return ResourceManager.GetString("sRhinoGoldCelticKnotsFileType", resourceCulture); }
        }
        public static string sRhinoGoldCloud {
            get { return ResourceManager.GetString("sRhinoGoldCloud", resourceCulture); }
        }
        public static string sRhinoGoldRenderStudio {
            get { return ResourceManager.GetString("sRhinoGoldRenderStudio", resourceCulture); }
        }
        public static string sRhinoGoldRenderStudioImageEditor {
            get { return ResourceManager.GetString("sRhinoGoldRenderStudioImageEditor", resourceCulture); }
        }
        public static string sRhinoGold_0_IXVANOR_Solutions_SLU_All_Rights_Reserved {
            get { return ResourceManager.GetString("sRhinoGold_0_IXVANOR_Solutions_SLU_All_Rights_Reserved", resourceCulture); }
        }
        public static string sRhinoGold_Elements_is_only_available_in_Commercial_license {
            get { return ResourceManager.GetString("sRhinoGold_Elements_is_only_available_in_Commercial_license", resourceCulture); }
        }
        public static string sRhinoGold_Error_Message {
            get { return ResourceManager.GetString("sRhinoGold_Error_Message", resourceCulture); }
        }
        public static string sRhinoGold_Material_File {
            get { return ResourceManager.GetString("sRhinoGold_Material_File", resourceCulture); }
        }
        public static string sRhinoGold_Render_Studio_for_Arion {
            get { return ResourceManager.GetString("sRhinoGold_Render_Studio_for_Arion", resourceCulture); }
        }
        public static string sRhinoGold___ {
            get { return ResourceManager.GetString("sRhinoGold___", resourceCulture); }
        }
        public static string sRhinogold_debug_mode_is_ {
            get { return ResourceManager.GetString("sRhinogold_debug_mode_is_", resourceCulture); }
        }
        public static string sRib {
            get { return ResourceManager.GetString("sRib", resourceCulture); }
        }
        public static string sRight {
            get { return ResourceManager.GetString("sRight", resourceCulture); }
        }
        public static string sRight_Bottom_Profile_Angle {
            get { return ResourceManager.GetString("sRight_Bottom_Profile_Angle", resourceCulture); }
        }
        public static string sRight_Bottom_Profile_Curve {
            get { return ResourceManager.GetString("sRight_Bottom_Profile_Curve", resourceCulture); }
        }
        public static string sRight_Bottom_Profile_Height {
            get { return ResourceManager.GetString("sRight_Bottom_Profile_Height", resourceCulture); }
        }
        public static string sRight_Bottom_Profile_Width {
            get { return ResourceManager.GetString("sRight_Bottom_Profile_Width", resourceCulture); }
        }
        public static string sRight_Mid_Profile_Curve {
            get { return ResourceManager.GetString("sRight_Mid_Profile_Curve", resourceCulture); }
        }
        public static string sRight_Padding {
            get { return ResourceManager.GetString("sRight_Padding", resourceCulture); }
        }
        public static string sRight_Side_Curve_Point_Distances {
            get { return ResourceManager.GetString("sRight_Side_Curve_Point_Distances", resourceCulture); }
        }
        public static string sRight_edge_enabled {
            get { return ResourceManager.GetString("sRight_edge_enabled", resourceCulture); }
        }
        public static string sRight_height {
            get { return ResourceManager.GetString("sRight_height", resourceCulture); }
        }
        public static string sRight_overlap {
            get { return ResourceManager.GetString("sRight_overlap", resourceCulture); }
        }
        public static string sRight_rotation {
            get { return ResourceManager.GetString("sRight_rotation", resourceCulture); }
        }
        public static string sRight_width {
            get { return ResourceManager.GetString("sRight_width", resourceCulture); }
        }
        public static string sRigid {
            get { return ResourceManager.GetString("sRigid", resourceCulture); }
        }
        public static string sRing {
            get { return ResourceManager.GetString("sRing", resourceCulture); }
        }
        public static string sRingRadius {
            get { return ResourceManager.GetString("sRingRadius", resourceCulture); }
        }
        public static string sRingSize {
            get { return ResourceManager.GetString("sRingSize", resourceCulture); }
        }
        public static string sRingWizard {
            get { return ResourceManager.GetString("sRingWizard", resourceCulture); }
        }
        public static string sRing_Diameter {
            get { return ResourceManager.GetString("sRing_Diameter", resourceCulture); }
        }
        public static string sRing_Thickness {
            get { return ResourceManager.GetString("sRing_Thickness", resourceCulture); }
        }
        public static string sRing_by_Curve {
            get { return ResourceManager.GetString("sRing_by_Curve", resourceCulture); }
        }
        public static string sRing_by_Objects {
            get { return ResourceManager.GetString("sRing_by_Objects", resourceCulture); }
        }
        public static string sRing_by_Text {
            get { return ResourceManager.GetString("sRing_by_Text", resourceCulture); }
        }
        public static string sRing_flat {
            get { return ResourceManager.GetString("sRing_flat", resourceCulture); }
        }
        public static string sRing_wizard_confort_heavy {
            get { return ResourceManager.GetString("sRing_wizard_confort_heavy", resourceCulture); }
        }
        public static string sRing_wizard_confort_regular {
            get { return ResourceManager.GetString("sRing_wizard_confort_regular", resourceCulture); }
        }
        public static string sRing_wizard_confort_scooped {
            get { return ResourceManager.GetString("sRing_wizard_confort_scooped", resourceCulture); }
        }
        public static string sRingsParameters {
            get { return ResourceManager.GetString("sRingsParameters", resourceCulture); }
        }
        public static string sRings_Number {
            get { return ResourceManager.GetString("sRings_Number", resourceCulture); }
        }
        public static string sRings_Visible {
            get { return ResourceManager.GetString("sRings_Visible", resourceCulture); }
        }
        public static string sRings_gem_is_null_please_change_the_parameters_in_order_to_generate_a_valid_geometry {
            get { return ResourceManager.GetString("sRings_gem_is_null_please_change_the_parameters_in_order_to_generate_a_valid_geometry", resourceCulture); }
        }
        public static string sRope {
            get { return ResourceManager.GetString("sRope", resourceCulture); }
        }
        public static string sRose_Gold {
            get { return ResourceManager.GetString("sRose_Gold", resourceCulture); }
        }
        public static string sRotate {
            get { return ResourceManager.GetString("sRotate", resourceCulture); }
        }
        public static string sRotate3D {
            get { return ResourceManager.GetString("sRotate3D", resourceCulture); }
        }
        public static string sRotate90 {
            get { return ResourceManager.GetString("sRotate90", resourceCulture); }
        }
        public static string sRotateFace {
            get { return ResourceManager.GetString("sRotateFace", resourceCulture); }
        }
        public static string sRotate_Left {
            get { return ResourceManager.GetString("sRotate_Left", resourceCulture); }
        }
        public static string sRotate_Right {
            get { return ResourceManager.GetString("sRotate_Right", resourceCulture); }
        }
        public static string sRotate_the_Web3D_without_clicking {
            get { return ResourceManager.GetString("sRotate_the_Web3D_without_clicking", resourceCulture); }
        }
        public static string sRotated {
            get { return ResourceManager.GetString("sRotated", resourceCulture); }
        }
        public static string sRotatelinearedge {
            get { return ResourceManager.GetString("sRotatelinearedge", resourceCulture); }
        }
        public static string sRotation {
            get { return ResourceManager.GetString("sRotation", resourceCulture); }
        }
        public static string sRotationHorizontal {
            get { return ResourceManager.GetString("sRotationHorizontal", resourceCulture); }
        }
        public static string sRotationVertical {
            get { return ResourceManager.GetString("sRotationVertical", resourceCulture); }
        }
        public static string sRotation_Profile {
            get { return ResourceManager.GetString("sRotation_Profile", resourceCulture); }
        }
        public static string sRotation_around_gem {
            get { return ResourceManager.GetString("sRotation_around_gem", resourceCulture); }
        }
        public static string sRotation_around_itself {
            get { return ResourceManager.GetString("sRotation_around_itself", resourceCulture); }
        }
        public static string sRotation_in_the_middle_of_the_prong {
            get { return ResourceManager.GetString("sRotation_in_the_middle_of_the_prong", resourceCulture); }
        }
        public static string sRotation_locked {
            get { return ResourceManager.GetString("sRotation_locked", resourceCulture); }
        }
        public static string sRotation_unlocked {
            get { return ResourceManager.GetString("sRotation_unlocked", resourceCulture); }
        }
        public static string sRough {
            get { return ResourceManager.GetString("sRough", resourceCulture); }
        }
        public static string sRound {
            get { return ResourceManager.GetString("sRound", resourceCulture); }
        }
        public static string sRoundCaps {
            get { return ResourceManager.GetString("sRoundCaps", resourceCulture); }
        }
        public static string sRounded {
            get { return ResourceManager.GetString("sRounded", resourceCulture); }
        }
        public static string sRounded_Cap {
            get { return ResourceManager.GetString("sRounded_Cap", resourceCulture); }
        }
        public static string sRounded_Cap_Height {
            get { return ResourceManager.GetString("sRounded_Cap_Height", resourceCulture); }
        }
        public static string sRoundhole {
            get { return ResourceManager.GetString("sRoundhole", resourceCulture); }
        }
        public static string sRows {
            get { return ResourceManager.GetString("sRows", resourceCulture); }
        }
        public static string sRuler {
            get { return ResourceManager.GetString("sRuler", resourceCulture); }
        }
        public static string sSDistanceBetweenGems {
            get { return ResourceManager.GetString("sSDistanceBetweenGems", resourceCulture); }
        }
        public static string sSIDE_PULL___PUSH {
            get { return ResourceManager.GetString("sSIDE_PULL___PUSH", resourceCulture); }
        }
        public static string sSLCWizard {
            get { return ResourceManager.GetString("sSLCWizard", resourceCulture); }
        }
        public static string sSTLWizard {
            get { return ResourceManager.GetString("sSTLWizard", resourceCulture); }
        }
        public static string sSTL_Display_Mode_is_not_available {
            get { return ResourceManager.GetString("sSTL_Display_Mode_is_not_available", resourceCulture); }
        }
        public static string sSUBMIT_REQUEST {
            get { return ResourceManager.GetString("sSUBMIT_REQUEST", resourceCulture); }
        }
        public static string sSafeFrame {
            get { return ResourceManager.GetString("sSafeFrame", resourceCulture); }
        }
        public static string sSafeFrame_Options {
            get { return ResourceManager.GetString("sSafeFrame_Options", resourceCulture); }
        }
        public static string sSave {
            get { return ResourceManager.GetString("sSave", resourceCulture); }
        }
        public static string sSaveAs {
            get { return ResourceManager.GetString("sSaveAs", resourceCulture); }
        }
        public static string sSaveProngPreset {
            get { return ResourceManager.GetString("sSaveProngPreset", resourceCulture); }
        }
        public static string sSaveRingPreset {
            get { return ResourceManager.GetString("sSaveRingPreset", resourceCulture); }
        }
        public static string sSaveVector {
            get { return ResourceManager.GetString("sSaveVector", resourceCulture); }
        }
        public static string sSave_As_Zip {
            get { return ResourceManager.GetString("sSave_As_Zip", resourceCulture); }
        }
        public static string sSave_Bail_Preset {
            get { return ResourceManager.GetString("sSave_Bail_Preset", resourceCulture); }
        }
        public static string sSave_Bezel_Preset {
            get { return ResourceManager.GetString("sSave_Bezel_Preset", resourceCulture); }
        }
        public static string sSave_Channel_preset {
            get { return ResourceManager.GetString("sSave_Channel_preset", resourceCulture); }
        }
        public static string sSave_Curve {
            get { return ResourceManager.GetString("sSave_Curve", resourceCulture); }
        }
        public static string sSave_File {
            get { return ResourceManager.GetString("sSave_File", resourceCulture); }
        }
        public static string sSave_Gem_Preset {
            get { return ResourceManager.GetString("sSave_Gem_Preset", resourceCulture); }
        }
        public static string sSave_Incremental {
            get { return ResourceManager.GetString("sSave_Incremental", resourceCulture); }
        }
        public static string sSave_Options {
            get { return ResourceManager.GetString("sSave_Options", resourceCulture); }
        }
        public static string sSave_Pendant_By_Curve_Preset {
            get { return ResourceManager.GetString("sSave_Pendant_By_Curve_Preset", resourceCulture); }
        }
        public static string sSave_Pendant_preset {
            get { return ResourceManager.GetString("sSave_Pendant_preset", resourceCulture); }
        }
        public static string sSave_Presets {
            get { return ResourceManager.GetString("sSave_Presets", resourceCulture); }
        }
        public static string sSave_Shank_Preset {
            get { return ResourceManager.GetString("sSave_Shank_Preset", resourceCulture); }
        }
        public static string sSave_Small {
            get { return ResourceManager.GetString("sSave_Small", resourceCulture); }
        }
        public static string sSave_Text_Ring_preset {
            get { return ResourceManager.GetString("sSave_Text_Ring_preset", resourceCulture); }
        }
        public static string sSave_Video_File {
            get { return ResourceManager.GetString("sSave_Video_File", resourceCulture); }
        }
        public static string sSave_as_Template {
            get { return ResourceManager.GetString("sSave_as_Template", resourceCulture); }
        }
        public static string sSave_before_report {
            get { return ResourceManager.GetString("sSave_before_report", resourceCulture); }
        }
        public static string sSave_frames_in_transparency_format_file_Wraning_this_option_will_increase_the_weight_of_the_result {
            get { return ResourceManager.GetString("sSave_frames_in_transparency_format_file_Wraning_this_option_will_increase_the_weight_of_the_result", resourceCulture); }
        }
        public static string sSave_head_Preset {
            get { return ResourceManager.GetString("sSave_head_Preset", resourceCulture); }
        }
        public static string sSave_the_file_and_zip_it__The_best_format_to_compress_your_RhinoGold_file_ {
            get { return ResourceManager.GetString("sSave_the_file_and_zip_it__The_best_format_to_compress_your_RhinoGold_file_", resourceCulture); }
        }
        public static string sSave_the_file_with_the_same_file_name_ {
            get { return ResourceManager.GetString("sSave_the_file_with_the_same_file_name_", resourceCulture); }
        }
        public static string sSave_your_model {
            get { return ResourceManager.GetString("sSave_your_model", resourceCulture); }
        }
        public static string sSaveanImageFile {
            get { return ResourceManager.GetString("sSaveanImageFile", resourceCulture); }
        }
        public static string sSaved_new_gemTemplate_in_ {
            get { return ResourceManager.GetString("sSaved_new_gemTemplate_in_", resourceCulture); }
        }
        public static string sSaves_geometry_objects_without_render_or_analysis_meshes_ {
            get { return ResourceManager.GetString("sSaves_geometry_objects_without_render_or_analysis_meshes_", resourceCulture); }
        }
        public static string sSaves_selected_objects_to_a_new_RhinoGold_and_Rhino__or_other_supported_format__file_ {
            get { return ResourceManager.GetString("sSaves_selected_objects_to_a_new_RhinoGold_and_Rhino__or_other_supported_format__file_", resourceCulture); }
        }
        public static string sSaves_selected_objects_to_a_new_STL_file_to_prototyping_machines_ {
            get { return ResourceManager.GetString("sSaves_selected_objects_to_a_new_STL_file_to_prototyping_machines_", resourceCulture); }
        }
        public static string sSaves_sequentially_numbered_versions_of_your_model_ {
            get { return ResourceManager.GetString("sSaves_sequentially_numbered_versions_of_your_model_", resourceCulture); }
        }
        public static string sSaves_the_current_model_as_a_template_file_ {
            get { return ResourceManager.GetString("sSaves_the_current_model_as_a_template_file_", resourceCulture); }
        }
        public static string sSavingAdvancedRingCurvePreset {
            get { return ResourceManager.GetString("sSavingAdvancedRingCurvePreset", resourceCulture); }
        }
        public static string sScale {
            get { return ResourceManager.GetString("sScale", resourceCulture); }
        }
        public static string sScale1D {
            get { return ResourceManager.GetString("sScale1D", resourceCulture); }
        }
        public static string sScale1DMultiple {
            get { return ResourceManager.GetString("sScale1DMultiple", resourceCulture); }
        }
        public static string sScale2D {
            get { return ResourceManager.GetString("sScale2D", resourceCulture); }
        }
        public static string sScale3D {
            get { return ResourceManager.GetString("sScale3D", resourceCulture); }
        }
        public static string sScaleByDimension {
            get { return ResourceManager.GetString("sScaleByDimension", resourceCulture); }
        }
        public static string sScaleByWeight {
            get { return ResourceManager.GetString("sScaleByWeight", resourceCulture); }
        }
        public static string sScaleRing {
            get { return ResourceManager.GetString("sScaleRing", resourceCulture); }
        }
        public static string sScale_1D_Multiple {
            get { return ResourceManager.GetString("sScale_1D_Multiple", resourceCulture); }
        }
        public static string sScale_By_Dimension {
            get { return ResourceManager.GetString("sScale_By_Dimension", resourceCulture); }
        }
        public static string sScale_By_Weigth {
            get { return ResourceManager.GetString("sScale_By_Weigth", resourceCulture); }
        }
        public static string sScale_Curve {
            get { return ResourceManager.GetString("sScale_Curve", resourceCulture); }
        }
        public static string sScale_and_change_logo_position {
            get { return ResourceManager.GetString("sScale_and_change_logo_position", resourceCulture); }
        }
        public static string sScale_by_center {
            get { return ResourceManager.GetString("sScale_by_center", resourceCulture); }
        }
        public static string sScale_factor {
            get { return ResourceManager.GetString("sScale_factor", resourceCulture); }
        }
        public static string sScalebyCenter {
            get { return ResourceManager.GetString("sScalebyCenter", resourceCulture); }
        }
        public static string sScalebyPlane {
            get { return ResourceManager.GetString("sScalebyPlane", resourceCulture); }
        }
        public static string sScaled {
            get { return ResourceManager.GetString("sScaled", resourceCulture); }
        }
        public static string sScaleedge {
            get { return ResourceManager.GetString("sScaleedge", resourceCulture); }
        }
        public static string sScenarios {
            get { return ResourceManager.GetString("sScenarios", resourceCulture); }
        }
        public static string sScreen_Recorder {
            get { return ResourceManager.GetString("sScreen_Recorder", resourceCulture); }
        }
        public static string sScript_Mt_Bold {
            get { return ResourceManager.GetString("sScript_Mt_Bold", resourceCulture); }
        }
        public static string sScripting {
            get { return ResourceManager.GetString("sScripting", resourceCulture); }
        }
        public static string sSculpt {
            get { return ResourceManager.GetString("sSculpt", resourceCulture); }
        }
        public static string sSculpt_ON_OFF {
            get { return ResourceManager.GetString("sSculpt_ON_OFF", resourceCulture); }
        }
        public static string sSeHanCreadoPuntos {
            get { return ResourceManager.GetString("sSeHanCreadoPuntos", resourceCulture); }
        }
        public static string sSeam {
            get { return ResourceManager.GetString("sSeam", resourceCulture); }
        }
        public static string sSec {
            get { return ResourceManager.GetString("sSec", resourceCulture); }
        }
        public static string sSecond_Ring_Curve {
            get { return ResourceManager.GetString("sSecond_Ring_Curve", resourceCulture); }
        }
        public static string sSecondary_Metal {
            get { return ResourceManager.GetString("sSecondary_Metal", resourceCulture); }
        }
        public static string sSeconds {
            get { return ResourceManager.GetString("sSeconds", resourceCulture); }
        }
        public static string sSection {
            get { return ResourceManager.GetString("sSection", resourceCulture); }
        }
        public static string sSeems_some_values_at_the_engraving_options_are_not_set_or_are_incomplete__please_check_them_again {
            get { return ResourceManager.GetString("sSeems_some_values_at_the_engraving_options_are_not_set_or_are_incomplete__please_check_them_again", resourceCulture); }
        }
        public static string sSegments {
            get { return ResourceManager.GetString("sSegments", resourceCulture); }
        }
        public static string sSel_Bezel_Basket_heads_cluster_and_halos {
            get { return ResourceManager.GetString("sSel_Bezel_Basket_heads_cluster_and_halos", resourceCulture); }
        }
        public static string sSelect {
            get { return ResourceManager.GetString("sSelect", resourceCulture); }
        }
        public static string sSelectAObject {
            get { return ResourceManager.GetString("sSelectAObject", resourceCulture); }
        }
        public static string sSelectBadObjects {
            get { return ResourceManager.GetString("sSelectBadObjects", resourceCulture); }
        }
        public static string sSelectBottomSurfaces {
            get { return ResourceManager.GetString("sSelectBottomSurfaces", resourceCulture); }
        }
        public static string sSelectCaptives {
            get { return ResourceManager.GetString("sSelectCaptives", resourceCulture); }
        }
        public static string sSelectControls {
            get { return ResourceManager.GetString("sSelectControls", resourceCulture); }
        }
        public static string sSelectHeads {
            get { return ResourceManager.GetString("sSelectHeads", resourceCulture); }
        }
        public static string sSelectMaterial___ {
            get { return ResourceManager.GetString("sSelectMaterial___", resourceCulture); }
        }
        public static string sSelectObjectsToCut {
            get { return ResourceManager.GetString("sSelectObjectsToCut", resourceCulture); }
        }
        public static string sSelectObjectstoScale {
            get { return ResourceManager.GetString("sSelectObjectstoScale", resourceCulture); }
        }
        public static string sSelectPartitionCurvesAndSurfaces {
            get { return ResourceManager.GetString("sSelectPartitionCurvesAndSurfaces", resourceCulture); }
        }
        public static string sSelectPointsOnSurface {
            get { return ResourceManager.GetString("sSelectPointsOnSurface", resourceCulture); }
        }
        public static string sSelectProngs {
            get { return ResourceManager.GetString("sSelectProngs", resourceCulture); }
        }
        public static string sSelectReferenceObject {
            get { return ResourceManager.GetString("sSelectReferenceObject", resourceCulture); }
        }
        public static string sSelectSurface {
            get { return ResourceManager.GetString("sSelectSurface", resourceCulture); }
        }
        public static string sSelectTopSurfaces {
            get { return ResourceManager.GetString("sSelectTopSurfaces", resourceCulture); }
        }
        public static string sSelectUnsignedSurfaces {
            get { return ResourceManager.GetString("sSelectUnsignedSurfaces", resourceCulture); }
        }
        public static string sSelect_All {
            get { return ResourceManager.GetString("sSelect_All", resourceCulture); }
        }
        public static string sSelect_Bevels {
            get { return ResourceManager.GetString("sSelect_Bevels", resourceCulture); }
        }
        public static string sSelect_Hatch {
            get { return ResourceManager.GetString("sSelect_Hatch", resourceCulture); }
        }
        public static string sSelect_Material_from_materials_database {
            get { return ResourceManager.GetString("sSelect_Material_from_materials_database", resourceCulture); }
        }
        public static string sSelect_Mesh {
            get { return ResourceManager.GetString("sSelect_Mesh", resourceCulture); }
        }
        public static string sSelect_Millgrains {
            get { return ResourceManager.GetString("sSelect_Millgrains", resourceCulture); }
        }
        public static string sSelect_Objects {
            get { return ResourceManager.GetString("sSelect_Objects", resourceCulture); }
        }
        public static string sSelect_Point {
            get { return ResourceManager.GetString("sSelect_Point", resourceCulture); }
        }
        public static string sSelect_Ropes {
            get { return ResourceManager.GetString("sSelect_Ropes", resourceCulture); }
        }
        public static string sSelect_Set_Orientation {
            get { return ResourceManager.GetString("sSelect_Set_Orientation", resourceCulture); }
        }
        public static string sSelect_Shell_Curves {
            get { return ResourceManager.GetString("sSelect_Shell_Curves", resourceCulture); }
        }
        public static string sSelect__0__Objects {
            get { return ResourceManager.GetString("sSelect__0__Objects", resourceCulture); }
        }
        public static string sSelect__0__closed_curves {
            get { return ResourceManager.GetString("sSelect__0__closed_curves", resourceCulture); }
        }
        public static string sSelect__0__surfaces {
            get { return ResourceManager.GetString("sSelect__0__surfaces", resourceCulture); }
        }
        public static string sSelect_a_Name {
            get { return ResourceManager.GetString("sSelect_a_Name", resourceCulture); }
        }
        public static string sSelect_a_Pave {
            get { return ResourceManager.GetString("sSelect_a_Pave", resourceCulture); }
        }
        public static string sSelect_a_closed_curve {
            get { return ResourceManager.GetString("sSelect_a_closed_curve", resourceCulture); }
        }
        public static string sSelect_a_curve {
            get { return ResourceManager.GetString("sSelect_a_curve", resourceCulture); }
        }
        public static string sSelect_a_gem {
            get { return ResourceManager.GetString("sSelect_a_gem", resourceCulture); }
        }
        public static string sSelect_a_model_from_a_file {
            get { return ResourceManager.GetString("sSelect_a_model_from_a_file", resourceCulture); }
        }
        public static string sSelect_a_point {
            get { return ResourceManager.GetString("sSelect_a_point", resourceCulture); }
        }
        public static string sSelect_a_point_over_a_surface {
            get { return ResourceManager.GetString("sSelect_a_point_over_a_surface", resourceCulture); }
        }
        public static string sSelect_a_polySurface {
            get { return ResourceManager.GetString("sSelect_a_polySurface", resourceCulture); }
        }
        public static string sSelect_a_solid_or_mesh {
            get { return ResourceManager.GetString("sSelect_a_solid_or_mesh", resourceCulture); }
        }
        public static string sSelect_a_surface {
            get { return ResourceManager.GetString("sSelect_a_surface", resourceCulture); }
        }
        public static string sSelect_a_tripod {
            get { return ResourceManager.GetString("sSelect_a_tripod", resourceCulture); }
        }
        public static string sSelect_all_block_instances {
            get { return ResourceManager.GetString("sSelect_all_block_instances", resourceCulture); }
        }
        public static string sSelect_an_Object_to_orient {
            get { return ResourceManager.GetString("sSelect_an_Object_to_orient", resourceCulture); }
        }
        public static string sSelect_an_object {
            get { return ResourceManager.GetString("sSelect_an_object", resourceCulture); }
        }
        public static string sSelect_an_object_to_move {
            get { return ResourceManager.GetString("sSelect_an_object_to_move", resourceCulture); }
        }
        public static string sSelect_an_open_curve {
            get { return ResourceManager.GetString("sSelect_an_open_curve", resourceCulture); }
        }
        public static string sSelect_an_origin_folder {
            get { return ResourceManager.GetString("sSelect_an_origin_folder", resourceCulture); }
        }
        public static string sSelect_an_target_folder {
            get { return ResourceManager.GetString("sSelect_an_target_folder", resourceCulture); }
        }
        public static string sSelect_border_table_crown_Vertices {
            get { return ResourceManager.GetString("sSelect_border_table_crown_Vertices", resourceCulture); }
        }
        public static string sSelect_by_3_D_Box {
            get { return ResourceManager.GetString("sSelect_by_3_D_Box", resourceCulture); }
        }
        public static string sSelect_by_boundary_curve {
            get { return ResourceManager.GetString("sSelect_by_boundary_curve", resourceCulture); }
        }
        public static string sSelect_by_brushing {
            get { return ResourceManager.GetString("sSelect_by_brushing", resourceCulture); }
        }
        public static string sSelect_by_circle {
            get { return ResourceManager.GetString("sSelect_by_circle", resourceCulture); }
        }
        public static string sSelect_by_color {
            get { return ResourceManager.GetString("sSelect_by_color", resourceCulture); }
        }
        public static string sSelect_by_dimension_style {
            get { return ResourceManager.GetString("sSelect_by_dimension_style", resourceCulture); }
        }
        public static string sSelect_by_group_name {
            get { return ResourceManager.GetString("sSelect_by_group_name", resourceCulture); }
        }
        public static string sSelect_by_layer {
            get { return ResourceManager.GetString("sSelect_by_layer", resourceCulture); }
        }
        public static string sSelect_by_object_ID {
            get { return ResourceManager.GetString("sSelect_by_object_ID", resourceCulture); }
        }
        public static string sSelect_by_object_name {
            get { return ResourceManager.GetString("sSelect_by_object_name", resourceCulture); }
        }
        public static string sSelect_by_sphere {
            get { return ResourceManager.GetString("sSelect_by_sphere", resourceCulture); }
        }
        public static string sSelect_chain {
            get { return ResourceManager.GetString("sSelect_chain", resourceCulture); }
        }
        public static string sSelect_children {
            get { return ResourceManager.GetString("sSelect_children", resourceCulture); }
        }
        public static string sSelect_closed_curves {
            get { return ResourceManager.GetString("sSelect_closed_curves", resourceCulture); }
        }
        public static string sSelect_closed_meshes {
            get { return ResourceManager.GetString("sSelect_closed_meshes", resourceCulture); }
        }
        public static string sSelect_closed_planar_curves_into_the_plane_XY {
            get { return ResourceManager.GetString("sSelect_closed_planar_curves_into_the_plane_XY", resourceCulture); }
        }
        public static string sSelect_closed_polysurfaces {
            get { return ResourceManager.GetString("sSelect_closed_polysurfaces", resourceCulture); }
        }
        public static string sSelect_closed_polysurfaces_or_block {
            get { return ResourceManager.GetString("sSelect_closed_polysurfaces_or_block", resourceCulture); }
        }
        public static string sSelect_color_for_bottom_surfaces {
            get { return ResourceManager.GetString("sSelect_color_for_bottom_surfaces", resourceCulture); }
        }
        public static string sSelect_color_for_partition_lines {
            get { return ResourceManager.GetString("sSelect_color_for_partition_lines", resourceCulture); }
        }
        public static string sSelect_color_for_top_surfaces {
            get { return ResourceManager.GetString("sSelect_color_for_top_surfaces", resourceCulture); }
        }
        public static string sSelect_color_for_unsigned_surfaces {
            get { return ResourceManager.GetString("sSelect_color_for_unsigned_surfaces", resourceCulture); }
        }
        public static string sSelect_curves {
            get { return ResourceManager.GetString("sSelect_curves", resourceCulture); }
        }
        public static string sSelect_curves__Each_one_will_be_a_file {
            get { return ResourceManager.GetString("sSelect_curves__Each_one_will_be_a_file", resourceCulture); }
        }
        public static string sSelect_dimensions {
            get { return ResourceManager.GetString("sSelect_dimensions", resourceCulture); }
        }
        public static string sSelect_dots {
            get { return ResourceManager.GetString("sSelect_dots", resourceCulture); }
        }
        public static string sSelect_duplicate_objects {
            get { return ResourceManager.GetString("sSelect_duplicate_objects", resourceCulture); }
        }
        public static string sSelect_faces_to_remove {
            get { return ResourceManager.GetString("sSelect_faces_to_remove", resourceCulture); }
        }
        public static string sSelect_files {
            get { return ResourceManager.GetString("sSelect_files", resourceCulture); }
        }
        public static string sSelect_first_line_point {
            get { return ResourceManager.GetString("sSelect_first_line_point", resourceCulture); }
        }
        public static string sSelect_folder {
            get { return ResourceManager.GetString("sSelect_folder", resourceCulture); }
        }
        public static string sSelect_from_mesh {
            get { return ResourceManager.GetString("sSelect_from_mesh", resourceCulture); }
        }
        public static string sSelect_gems {
            get { return ResourceManager.GetString("sSelect_gems", resourceCulture); }
        }
        public static string sSelect_gems_and_cabochons {
            get { return ResourceManager.GetString("sSelect_gems_and_cabochons", resourceCulture); }
        }
        public static string sSelect_gems_cabochons_or_plannar_curves {
            get { return ResourceManager.GetString("sSelect_gems_cabochons_or_plannar_curves", resourceCulture); }
        }
        public static string sSelect_gems_geometry_ {
            get { return ResourceManager.GetString("sSelect_gems_geometry_", resourceCulture); }
        }
        public static string sSelect_gems_to_create_a_Pave {
            get { return ResourceManager.GetString("sSelect_gems_to_create_a_Pave", resourceCulture); }
        }
        public static string sSelect_gems_to_create_the_gem_info {
            get { return ResourceManager.GetString("sSelect_gems_to_create_the_gem_info", resourceCulture); }
        }
        public static string sSelect_hatches {
            get { return ResourceManager.GetString("sSelect_hatches", resourceCulture); }
        }
        public static string sSelect_last_created_objects {
            get { return ResourceManager.GetString("sSelect_last_created_objects", resourceCulture); }
        }
        public static string sSelect_lights {
            get { return ResourceManager.GetString("sSelect_lights", resourceCulture); }
        }
        public static string sSelect_mesh_objects {
            get { return ResourceManager.GetString("sSelect_mesh_objects", resourceCulture); }
        }
        public static string sSelect_meshes {
            get { return ResourceManager.GetString("sSelect_meshes", resourceCulture); }
        }
        public static string sSelect_none {
            get { return ResourceManager.GetString("sSelect_none", resourceCulture); }
        }
        public static string sSelect_objects_to_copy {
            get { return ResourceManager.GetString("sSelect_objects_to_copy", resourceCulture); }
        }
        public static string sSelect_objects_to_export {
            get { return ResourceManager.GetString("sSelect_objects_to_export", resourceCulture); }
        }
        public static string sSelect_objects_to_move {
            get { return ResourceManager.GetString("sSelect_objects_to_move", resourceCulture); }
        }
        public static string sSelect_objects_to_unify {
            get { return ResourceManager.GetString("sSelect_objects_to_unify", resourceCulture); }
        }
        public static string sSelect_objects_with_history {
            get { return ResourceManager.GetString("sSelect_objects_with_history", resourceCulture); }
        }
        public static string sSelect_objest_to_apply_different_materials {
            get { return ResourceManager.GetString("sSelect_objest_to_apply_different_materials", resourceCulture); }
        }
        public static string sSelect_one_object {
            get { return ResourceManager.GetString("sSelect_one_object", resourceCulture); }
        }
        public static string sSelect_one_or_more_objects {
            get { return ResourceManager.GetString("sSelect_one_or_more_objects", resourceCulture); }
        }
        public static string sSelect_one_vertex {
            get { return ResourceManager.GetString("sSelect_one_vertex", resourceCulture); }
        }
        public static string sSelect_only_one_type_of_objects {
            get { return ResourceManager.GetString("sSelect_only_one_type_of_objects", resourceCulture); }
        }
        public static string sSelect_open_curves {
            get { return ResourceManager.GetString("sSelect_open_curves", resourceCulture); }
        }
        public static string sSelect_open_meshes {
            get { return ResourceManager.GetString("sSelect_open_meshes", resourceCulture); }
        }
        public static string sSelect_open_polysurfaces {
            get { return ResourceManager.GetString("sSelect_open_polysurfaces", resourceCulture); }
        }
        public static string sSelect_origin_CPlane {
            get { return ResourceManager.GetString("sSelect_origin_CPlane", resourceCulture); }
        }
        public static string sSelect_parents {
            get { return ResourceManager.GetString("sSelect_parents", resourceCulture); }
        }
        public static string sSelect_partition_curve {
            get { return ResourceManager.GetString("sSelect_partition_curve", resourceCulture); }
        }
        public static string sSelect_planar_curves {
            get { return ResourceManager.GetString("sSelect_planar_curves", resourceCulture); }
        }
        public static string sSelect_plannar_open_curves {
            get { return ResourceManager.GetString("sSelect_plannar_open_curves", resourceCulture); }
        }
        public static string sSelect_point_clouds {
            get { return ResourceManager.GetString("sSelect_point_clouds", resourceCulture); }
        }
        public static string sSelect_points {
            get { return ResourceManager.GetString("sSelect_points", resourceCulture); }
        }
        public static string sSelect_points_to_place_Gems {
            get { return ResourceManager.GetString("sSelect_points_to_place_Gems", resourceCulture); }
        }
        public static string sSelect_polysurfaces {
            get { return ResourceManager.GetString("sSelect_polysurfaces", resourceCulture); }
        }
        public static string sSelect_previous_selection {
            get { return ResourceManager.GetString("sSelect_previous_selection", resourceCulture); }
        }
        public static string sSelect_rail_and_profiles__in_order_ {
            get { return ResourceManager.GetString("sSelect_rail_and_profiles__in_order_", resourceCulture); }
        }
        public static string sSelect_second_line_point {
            get { return ResourceManager.GetString("sSelect_second_line_point", resourceCulture); }
        }
        public static string sSelect_source_surface {
            get { return ResourceManager.GetString("sSelect_source_surface", resourceCulture); }
        }
        public static string sSelect_surfaces {
            get { return ResourceManager.GetString("sSelect_surfaces", resourceCulture); }
        }
        public static string sSelect_target_CPlane {
            get { return ResourceManager.GetString("sSelect_target_CPlane", resourceCulture); }
        }
        public static string sSelect_target_surface {
            get { return ResourceManager.GetString("sSelect_target_surface", resourceCulture); }
        }
        public static string sSelect_the_directory_that_you_want_save_renders {
            get { return ResourceManager.GetString("sSelect_the_directory_that_you_want_save_renders", resourceCulture); }
        }
        public static string sSelect_the_new_mother_objects {
            get { return ResourceManager.GetString("sSelect_the_new_mother_objects", resourceCulture); }
        }
        public static string sSelect_the_object_to_link_to {
            get { return ResourceManager.GetString("sSelect_the_object_to_link_to", resourceCulture); }
        }
        public static string sSelect_trimmed_surfaces {
            get { return ResourceManager.GetString("sSelect_trimmed_surfaces", resourceCulture); }
        }
        public static string sSelect_two_rails_and_profiles__in_order_ {
            get { return ResourceManager.GetString("sSelect_two_rails_and_profiles__in_order_", resourceCulture); }
        }
        public static string sSelect_untrimmed_surfaces {
            get { return ResourceManager.GetString("sSelect_untrimmed_surfaces", resourceCulture); }
        }
        public static string sSelectaFolder {
            get { return ResourceManager.GetString("sSelectaFolder", resourceCulture); }
        }
        public static string sSelectaFrame {
            get { return ResourceManager.GetString("sSelectaFrame", resourceCulture); }
        }
        public static string sSelected_ {
            get { return ResourceManager.GetString("sSelected_", resourceCulture); }
        }
        public static string sSelected_directory_is_not_writtable {
            get { return ResourceManager.GetString("sSelected_directory_is_not_writtable", resourceCulture); }
        }
        public static string sSelection {
            get { return ResourceManager.GetString("sSelection", resourceCulture); }
        }
        public static string sSelectionCrease {
            get { return ResourceManager.GetString("sSelectionCrease", resourceCulture); }
        }
        public static string sSelectionInvert {
            get { return ResourceManager.GetString("sSelectionInvert", resourceCulture); }
        }
        public static string sSelectionNakedEdges {
            get { return ResourceManager.GetString("sSelectionNakedEdges", resourceCulture); }
        }
        public static string sSelectionRingEdges {
            get { return ResourceManager.GetString("sSelectionRingEdges", resourceCulture); }
        }
        public static string sSelectionSrink {
            get { return ResourceManager.GetString("sSelectionSrink", resourceCulture); }
        }
        public static string sSelectionU {
            get { return ResourceManager.GetString("sSelectionU", resourceCulture); }
        }
        public static string sSelectionUncreased {
            get { return ResourceManager.GetString("sSelectionUncreased", resourceCulture); }
        }
        public static string sSelectionV {
            get { return ResourceManager.GetString("sSelectionV", resourceCulture); }
        }
        public static string sSelection_filter {
            get { return ResourceManager.GetString("sSelection_filter", resourceCulture); }
        }
        public static string sSelectionall {
            get { return ResourceManager.GetString("sSelectionall", resourceCulture); }
        }
        public static string sSelectionclayooobjects {
            get { return ResourceManager.GetString("sSelectionclayooobjects", resourceCulture); }
        }
        public static string sSelectioncoplanar {
            get { return ResourceManager.GetString("sSelectioncoplanar", resourceCulture); }
        }
        public static string sSelectiongrow {
            get { return ResourceManager.GetString("sSelectiongrow", resourceCulture); }
        }
        public static string sSelectionloopEdges {
            get { return ResourceManager.GetString("sSelectionloopEdges", resourceCulture); }
        }
        public static string sSelectionnone {
            get { return ResourceManager.GetString("sSelectionnone", resourceCulture); }
        }
        public static string sSending_order__ {
            get { return ResourceManager.GetString("sSending_order__", resourceCulture); }
        }
        public static string sSession_invalid_try_to_login_again {
            get { return ResourceManager.GetString("sSession_invalid_try_to_login_again", resourceCulture); }
        }
        public static string sSet {
            get { return ResourceManager.GetString("sSet", resourceCulture); }
        }
        public static string sSetAll {
            get { return ResourceManager.GetString("sSetAll", resourceCulture); }
        }
        public static string sSetBack {
            get { return ResourceManager.GetString("sSetBack", resourceCulture); }
        }
        public static string sSetBottom {
            get { return ResourceManager.GetString("sSetBottom", resourceCulture); }
        }
        public static string sSetCurrentRender {
            get { return ResourceManager.GetString("sSetCurrentRender", resourceCulture); }
        }
        public static string sSetFront {
            get { return ResourceManager.GetString("sSetFront", resourceCulture); }
        }
        public static string sSetGroupName {
            get { return ResourceManager.GetString("sSetGroupName", resourceCulture); }
        }
        public static string sSetLeft {
            get { return ResourceManager.GetString("sSetLeft", resourceCulture); }
        }
        public static string sSetLineType {
            get { return ResourceManager.GetString("sSetLineType", resourceCulture); }
        }
        public static string sSetPoint {
            get { return ResourceManager.GetString("sSetPoint", resourceCulture); }
        }
        public static string sSetRight {
            get { return ResourceManager.GetString("sSetRight", resourceCulture); }
        }
        public static string sSetSurfaceTangentDirection {
            get { return ResourceManager.GetString("sSetSurfaceTangentDirection", resourceCulture); }
        }
        public static string sSetToObject {
            get { return ResourceManager.GetString("sSetToObject", resourceCulture); }
        }
        public static string sSetTop {
            get { return ResourceManager.GetString("sSetTop", resourceCulture); }
        }
        public static string sSetViewPlane {
            get { return ResourceManager.GetString("sSetViewPlane", resourceCulture); }
        }
        public static string sSetXYZ {
            get { return ResourceManager.GetString("sSetXYZ", resourceCulture); }
        }
        public static string sSet_Line_Type {
            get { return ResourceManager.GetString("sSet_Line_Type", resourceCulture); }
        }
        public static string sSet_all_prong_sizes {
            get { return ResourceManager.GetString("sSet_all_prong_sizes", resourceCulture); }
        }
        public static string sSet_color {
            get { return ResourceManager.GetString("sSet_color", resourceCulture); }
        }
        public static string sSet_curve_ends {
            get { return ResourceManager.GetString("sSet_curve_ends", resourceCulture); }
        }
        public static string sSet_direction {
            get { return ResourceManager.GetString("sSet_direction", resourceCulture); }
        }
        public static string sSet_gems_order_automatically {
            get { return ResourceManager.GetString("sSet_gems_order_automatically", resourceCulture); }
        }
        public static string sSet_name {
            get { return ResourceManager.GetString("sSet_name", resourceCulture); }
        }
        public static string sSet_the_number_of_generated_frames {
            get { return ResourceManager.GetString("sSet_the_number_of_generated_frames", resourceCulture); }
        }
        public static string sSet_the_number_of_passes_for_Arion_Render_more_passes_means_a_better_result {
            get { return ResourceManager.GetString("sSet_the_number_of_passes_for_Arion_Render_more_passes_means_a_better_result", resourceCulture); }
        }
        public static string sSet_the_size_of_the_result {
            get { return ResourceManager.GetString("sSet_the_size_of_the_result", resourceCulture); }
        }
        public static string sSet_the_thumnbail_dimensions {
            get { return ResourceManager.GetString("sSet_the_thumnbail_dimensions", resourceCulture); }
        }
        public static string sSetplane {
            get { return ResourceManager.GetString("sSetplane", resourceCulture); }
        }
        public static string sSets {
            get { return ResourceManager.GetString("sSets", resourceCulture); }
        }
        public static string sSettheoriginpointorpressENTERtousetheCPlane {
            get { return ResourceManager.GetString("sSettheoriginpointorpressENTERtousetheCPlane", resourceCulture); }
        }
        public static string sSetting_default_environment {
            get { return ResourceManager.GetString("sSetting_default_environment", resourceCulture); }
        }
        public static string sSettings {
            get { return ResourceManager.GetString("sSettings", resourceCulture); }
        }
        public static string sSettoView {
            get { return ResourceManager.GetString("sSettoView", resourceCulture); }
        }
        public static string sSeveral_Curves_Selected {
            get { return ResourceManager.GetString("sSeveral_Curves_Selected", resourceCulture); }
        }
        public static string sShadowOnly {
            get { return ResourceManager.GetString("sShadowOnly", resourceCulture); }
        }
        public static string sShadow_band {
            get { return ResourceManager.GetString("sShadow_band", resourceCulture); }
        }
        public static string sShakeObjects {
            get { return ResourceManager.GetString("sShakeObjects", resourceCulture); }
        }
        public static string sShank {
            get { return ResourceManager.GetString("sShank", resourceCulture); }
        }
        public static string sShank_Angle {
            get { return ResourceManager.GetString("sShank_Angle", resourceCulture); }
        }
        public static string sShank_Bottom_Profile_Height {
            get { return ResourceManager.GetString("sShank_Bottom_Profile_Height", resourceCulture); }
        }
        public static string sShank_Bottom_Profile_Width {
            get { return ResourceManager.GetString("sShank_Bottom_Profile_Width", resourceCulture); }
        }
        public static string sShank_Parameters {
            get { return ResourceManager.GetString("sShank_Parameters", resourceCulture); }
        }
        public static string sShank_Preset {
            get { return ResourceManager.GetString("sShank_Preset", resourceCulture); }
        }
        public static string sShank_Side_Profiles_Height {
            get { return ResourceManager.GetString("sShank_Side_Profiles_Height", resourceCulture); }
        }
        public static string sShank_Side_Profiles_Width {
            get { return ResourceManager.GetString("sShank_Side_Profiles_Width", resourceCulture); }
        }
        public static string sShank_Witdth_Bottom {
            get { return ResourceManager.GetString("sShank_Witdth_Bottom", resourceCulture); }
        }
        public static string sShank_percentage {
            get { return ResourceManager.GetString("sShank_percentage", resourceCulture); }
        }
        public static string sShank_side_profiles_offset {
            get { return ResourceManager.GetString("sShank_side_profiles_offset", resourceCulture); }
        }
        public static string sSharp {
            get { return ResourceManager.GetString("sSharp", resourceCulture); }
        }
        public static string sSharpness {
            get { return ResourceManager.GetString("sSharpness", resourceCulture); }
        }
        public static string sShear {
            get { return ResourceManager.GetString("sShear", resourceCulture); }
        }
        public static string sShearFace {
            get { return ResourceManager.GetString("sShearFace", resourceCulture); }
        }
        public static string sShell {
            get { return ResourceManager.GetString("sShell", resourceCulture); }
        }
        public static string sShine {
            get { return ResourceManager.GetString("sShine", resourceCulture); }
        }
        public static string sShot_0_ {
            get { return ResourceManager.GetString("sShot_0_", resourceCulture); }
        }
        public static string sShots_ {
            get { return ResourceManager.GetString("sShots_", resourceCulture); }
        }
        public static string sShow {
            get { return ResourceManager.GetString("sShow", resourceCulture); }
        }
        public static string sShowAnalyse {
            get { return ResourceManager.GetString("sShowAnalyse", resourceCulture); }
        }
        public static string sShowGumballs {
            get { return ResourceManager.GetString("sShowGumballs", resourceCulture); }
        }
        public static string sShow_Axis {
            get { return ResourceManager.GetString("sShow_Axis", resourceCulture); }
        }
        public static string sShow_Branch_Curves {
            get { return ResourceManager.GetString("sShow_Branch_Curves", resourceCulture); }
        }
        public static string sShow_Cursor {
            get { return ResourceManager.GetString("sShow_Cursor", resourceCulture); }
        }
        public static string sShow_Gems {
            get { return ResourceManager.GetString("sShow_Gems", resourceCulture); }
        }
        public static string sShow_Hide_Curve {
            get { return ResourceManager.GetString("sShow_Hide_Curve", resourceCulture); }
        }
        public static string sShow_Legend {
            get { return ResourceManager.GetString("sShow_Legend", resourceCulture); }
        }
        public static string sShow_Main_Ring_Curve {
            get { return ResourceManager.GetString("sShow_Main_Ring_Curve", resourceCulture); }
        }
        public static string sShow_Minor_Lines {
            get { return ResourceManager.GetString("sShow_Minor_Lines", resourceCulture); }
        }
        public static string sShow_Original {
            get { return ResourceManager.GetString("sShow_Original", resourceCulture); }
        }
        public static string sShow_Profiles {
            get { return ResourceManager.GetString("sShow_Profiles", resourceCulture); }
        }
        public static string sShow_Smart_Grid {
            get { return ResourceManager.GetString("sShow_Smart_Grid", resourceCulture); }
        }
        public static string sShow_Sun_Docker {
            get { return ResourceManager.GetString("sShow_Sun_Docker", resourceCulture); }
        }
        public static string sShow_Text {
            get { return ResourceManager.GetString("sShow_Text", resourceCulture); }
        }
        public static string sShow_Text_on_Groups {
            get { return ResourceManager.GetString("sShow_Text_on_Groups", resourceCulture); }
        }
        public static string sShow_Text_on_Icons {
            get { return ResourceManager.GetString("sShow_Text_on_Icons", resourceCulture); }
        }
        public static string sShow_Toolbar_in_4_Views {
            get { return ResourceManager.GetString("sShow_Toolbar_in_4_Views", resourceCulture); }
        }
        public static string sShow_Tripod {
            get { return ResourceManager.GetString("sShow_Tripod", resourceCulture); }
        }
        public static string sShow_Vertices_Index {
            get { return ResourceManager.GetString("sShow_Vertices_Index", resourceCulture); }
        }
        public static string sShow_image_editor_after_render {
            get { return ResourceManager.GetString("sShow_image_editor_after_render", resourceCulture); }
        }
        public static string sShow_objects {
            get { return ResourceManager.GetString("sShow_objects", resourceCulture); }
        }
        public static string sShow_operation_options_for_selected_elements {
            get { return ResourceManager.GetString("sShow_operation_options_for_selected_elements", resourceCulture); }
        }
        public static string sShow_prongs_distance {
            get { return ResourceManager.GetString("sShow_prongs_distance", resourceCulture); }
        }
        public static string sShow_selected_objects {
            get { return ResourceManager.GetString("sShow_selected_objects", resourceCulture); }
        }
        public static string sShrinkTrimmedSurface {
            get { return ResourceManager.GetString("sShrinkTrimmedSurface", resourceCulture); }
        }
        public static string sShrinkage {
            get { return ResourceManager.GetString("sShrinkage", resourceCulture); }
        }
        public static string sShrinkageMax {
            get { return ResourceManager.GetString("sShrinkageMax", resourceCulture); }
        }
        public static string sShrinkageMin {
            get { return ResourceManager.GetString("sShrinkageMin", resourceCulture); }
        }
        public static string sShrinkage____0______1___ {
            get { return ResourceManager.GetString("sShrinkage____0______1___", resourceCulture); }
        }
        public static string sSide {
            get { return ResourceManager.GetString("sSide", resourceCulture); }
        }
        public static string sSide_Bottom {
            get { return ResourceManager.GetString("sSide_Bottom", resourceCulture); }
        }
        public static string sSide_Curve {
            get { return ResourceManager.GetString("sSide_Curve", resourceCulture); }
        }
        public static string sSide_Curve_Presets {
            get { return ResourceManager.GetString("sSide_Curve_Presets", resourceCulture); }
        }
        public static string sSide_Curves {
            get { return ResourceManager.GetString("sSide_Curves", resourceCulture); }
        }
        public static string sSide_Pull_Push_Depth {
            get { return ResourceManager.GetString("sSide_Pull_Push_Depth", resourceCulture); }
        }
        public static string sSide_Pull_Push_Height {
            get { return ResourceManager.GetString("sSide_Pull_Push_Height", resourceCulture); }
        }
        public static string sSide_Pull_Push_Offset {
            get { return ResourceManager.GetString("sSide_Pull_Push_Offset", resourceCulture); }
        }
        public static string sSide_Pull_Push_Vertical_Position {
            get { return ResourceManager.GetString("sSide_Pull_Push_Vertical_Position", resourceCulture); }
        }
        public static string sSide_Pull_Push_Width {
            get { return ResourceManager.GetString("sSide_Pull_Push_Width", resourceCulture); }
        }
        public static string sSide_Pull___Push_Curve {
            get { return ResourceManager.GetString("sSide_Pull___Push_Curve", resourceCulture); }
        }
        public static string sSide_Shape {
            get { return ResourceManager.GetString("sSide_Shape", resourceCulture); }
        }
        public static string sSide_Top {
            get { return ResourceManager.GetString("sSide_Top", resourceCulture); }
        }
        public static string sSide_bridge_thickness {
            get { return ResourceManager.GetString("sSide_bridge_thickness", resourceCulture); }
        }
        public static string sSign_In {
            get { return ResourceManager.GetString("sSign_In", resourceCulture); }
        }
        public static string sSignet_Ring {
            get { return ResourceManager.GetString("sSignet_Ring", resourceCulture); }
        }
        public static string sSignet_Ring_Advanced {
            get { return ResourceManager.GetString("sSignet_Ring_Advanced", resourceCulture); }
        }
        public static string sSignet_Top_Curves {
            get { return ResourceManager.GetString("sSignet_Top_Curves", resourceCulture); }
        }
        public static string sSilhouette {
            get { return ResourceManager.GetString("sSilhouette", resourceCulture); }
        }
        public static string sSilver {
            get { return ResourceManager.GetString("sSilver", resourceCulture); }
        }
        public static string sSingle_Mesh_Face {
            get { return ResourceManager.GetString("sSingle_Mesh_Face", resourceCulture); }
        }
        public static string sSingle_Size {
            get { return ResourceManager.GetString("sSingle_Size", resourceCulture); }
        }
        public static string sSize {
            get { return ResourceManager.GetString("sSize", resourceCulture); }
        }
        public static string sSizeResult {
            get { return ResourceManager.GetString("sSizeResult", resourceCulture); }
        }
        public static string sSizeX {
            get { return ResourceManager.GetString("sSizeX", resourceCulture); }
        }
        public static string sSizeY {
            get { return ResourceManager.GetString("sSizeY", resourceCulture); }
        }
        public static string sSize_gem_X {
            get { return ResourceManager.GetString("sSize_gem_X", resourceCulture); }
        }
        public static string sSize_gem_Y {
            get { return ResourceManager.GetString("sSize_gem_Y", resourceCulture); }
        }
        public static string sSizes {
            get { return ResourceManager.GetString("sSizes", resourceCulture); }
        }
        public static string sSketch {
            get { return ResourceManager.GetString("sSketch", resourceCulture); }
        }
        public static string sSketchonPolygonMesh {
            get { return ResourceManager.GetString("sSketchonPolygonMesh", resourceCulture); }
        }
        public static string sSketchonSurface {
            get { return ResourceManager.GetString("sSketchonSurface", resourceCulture); }
        }
        public static string sSku {
            get { return ResourceManager.GetString("sSku", resourceCulture); }
        }
        public static string sSlabfrompolyline {
            get { return ResourceManager.GetString("sSlabfrompolyline", resourceCulture); }
        }
        public static string sSmall {
            get { return ResourceManager.GetString("sSmall", resourceCulture); }
        }
        public static string sSmartCurve {
            get { return ResourceManager.GetString("sSmartCurve", resourceCulture); }
        }
        public static string sSmart_Flow_by_Surface {
            get { return ResourceManager.GetString("sSmart_Flow_by_Surface", resourceCulture); }
        }
        public static string sSmash {
            get { return ResourceManager.GetString("sSmash", resourceCulture); }
        }
        public static string sSmooth {
            get { return ResourceManager.GetString("sSmooth", resourceCulture); }
        }
        public static string sSmooth_Cap {
            get { return ResourceManager.GetString("sSmooth_Cap", resourceCulture); }
        }
        public static string sSmoothing {
            get { return ResourceManager.GetString("sSmoothing", resourceCulture); }
        }
        public static string sSnap_Axis {
            get { return ResourceManager.GetString("sSnap_Axis", resourceCulture); }
        }
        public static string sSoftEditCurve {
            get { return ResourceManager.GetString("sSoftEditCurve", resourceCulture); }
        }
        public static string sSoftEditSurface {
            get { return ResourceManager.GetString("sSoftEditSurface", resourceCulture); }
        }
        public static string sSoftMove {
            get { return ResourceManager.GetString("sSoftMove", resourceCulture); }
        }
        public static string sSolids {
            get { return ResourceManager.GetString("sSolids", resourceCulture); }
        }
        public static string sSome_objects_are_inside_other_components_Please_select_objects_not_present_in_a_component {
            get { return ResourceManager.GetString("sSome_objects_are_inside_other_components_Please_select_objects_not_present_in_a_component", resourceCulture); }
        }
        public static string sSome_objects_are_not_removed__Do_you_want_to_change_the_color_to_identify_them_ {
            get { return ResourceManager.GetString("sSome_objects_are_not_removed__Do_you_want_to_change_the_color_to_identify_them_", resourceCulture); }
        }
        public static string sSorry_you_cant_access_from_your_region_area_Please_contact_us_to_allow_your_access {
            get { return ResourceManager.GetString("sSorry_you_cant_access_from_your_region_area_Please_contact_us_to_allow_your_access", resourceCulture); }
        }
        public static string sSourceRingSize {
            get { return ResourceManager.GetString("sSourceRingSize", resourceCulture); }
        }
        public static string sSource_folder_0_doesn_t_exist_please_reinstall_RhinoGold_Render_Studio_ {
            get { return ResourceManager.GetString("sSource_folder_0_doesn_t_exist_please_reinstall_RhinoGold_Render_Studio_", resourceCulture); }
        }
        public static string sSpaces {
            get { return ResourceManager.GetString("sSpaces", resourceCulture); }
        }
        public static string sSphere {
            get { return ResourceManager.GetString("sSphere", resourceCulture); }
        }
        public static string sSphere3Points {
            get { return ResourceManager.GetString("sSphere3Points", resourceCulture); }
        }
        public static string sSphere4Points {
            get { return ResourceManager.GetString("sSphere4Points", resourceCulture); }
        }
        public static string sSphereAroundCurve {
            get { return ResourceManager.GetString("sSphereAroundCurve", resourceCulture); }
        }
        public static string sSphereDiameter {
            get { return ResourceManager.GetString("sSphereDiameter", resourceCulture); }
        }
        public static string sSphereFitPoints {
            get { return ResourceManager.GetString("sSphereFitPoints", resourceCulture); }
        }
        public static string sSphereFromCircleTangenttoCurves {
            get { return ResourceManager.GetString("sSphereFromCircleTangenttoCurves", resourceCulture); }
        }
        public static string sSphere_Light {
            get { return ResourceManager.GetString("sSphere_Light", resourceCulture); }
        }
        public static string sSpheric {
            get { return ResourceManager.GetString("sSpheric", resourceCulture); }
        }
        public static string sSpiral {
            get { return ResourceManager.GetString("sSpiral", resourceCulture); }
        }
        public static string sSplit {
            get { return ResourceManager.GetString("sSplit", resourceCulture); }
        }
        public static string sSplitDisjoint {
            get { return ResourceManager.GetString("sSplitDisjoint", resourceCulture); }
        }
        public static string sSplitEdge {
            get { return ResourceManager.GetString("sSplitEdge", resourceCulture); }
        }
        public static string sSplitMesh {
            get { return ResourceManager.GetString("sSplitMesh", resourceCulture); }
        }
        public static string sSplitMeshEdge {
            get { return ResourceManager.GetString("sSplitMeshEdge", resourceCulture); }
        }
        public static string sSplitPlannarFace {
            get { return ResourceManager.GetString("sSplitPlannarFace", resourceCulture); }
        }
        public static string sSplitShankFront {
            get { return ResourceManager.GetString("sSplitShankFront", resourceCulture); }
        }
        public static string sSplitShankSide {
            get { return ResourceManager.GetString("sSplitShankSide", resourceCulture); }
        }
        public static string sSplitSides {
            get { return ResourceManager.GetString("sSplitSides", resourceCulture); }
        }
        public static string sSplit_Bridge {
            get { return ResourceManager.GetString("sSplit_Bridge", resourceCulture); }
        }
        public static string sSplit_Shank {
            get { return ResourceManager.GetString("sSplit_Shank", resourceCulture); }
        }
        public static string sSplop {
            get { return ResourceManager.GetString("sSplop", resourceCulture); }
        }
        public static string sSpotlight {
            get { return ResourceManager.GetString("sSpotlight", resourceCulture); }
        }
        public static string sSquare {
            get { return ResourceManager.GetString("sSquare", resourceCulture); }
        }
        public static string sStartDiameter {
            get { return ResourceManager.GetString("sStartDiameter", resourceCulture); }
        }
        public static string sStart_Cap {
            get { return ResourceManager.GetString("sStart_Cap", resourceCulture); }
        }
        public static string sStart_Cap_Distance {
            get { return ResourceManager.GetString("sStart_Cap_Distance", resourceCulture); }
        }
        public static string sStart_Date {
            get { return ResourceManager.GetString("sStart_Date", resourceCulture); }
        }
        public static string sStart_Thickness {
            get { return ResourceManager.GetString("sStart_Thickness", resourceCulture); }
        }
        public static string sStart_from_borders {
            get { return ResourceManager.GetString("sStart_from_borders", resourceCulture); }
        }
        public static string sStart_in_3_sec__ {
            get { return ResourceManager.GetString("sStart_in_3_sec__", resourceCulture); }
        }
        public static string sState {
            get { return ResourceManager.GetString("sState", resourceCulture); }
        }
        public static string sStatusNodes {
            get { return ResourceManager.GetString("sStatusNodes", resourceCulture); }
        }
        public static string sStep_1 {
            get { return ResourceManager.GetString("sStep_1", resourceCulture); }
        }
        public static string sStep_1___Select_the_folder {
            get { return ResourceManager.GetString("sStep_1___Select_the_folder", resourceCulture); }
        }
        public static string sStep_2 {
            get { return ResourceManager.GetString("sStep_2", resourceCulture); }
        }
        public static string sStep_2___Migrate_to_RhinoGold {
            get { return ResourceManager.GetString("sStep_2___Migrate_to_RhinoGold", resourceCulture); }
        }
        public static string sStone_Setting {
            get { return ResourceManager.GetString("sStone_Setting", resourceCulture); }
        }
        public static string sStraight {
            get { return ResourceManager.GetString("sStraight", resourceCulture); }
        }
        public static string sStraight_prong_angle {
            get { return ResourceManager.GetString("sStraight_prong_angle", resourceCulture); }
        }
        public static string sStraight_top_prong_angle {
            get { return ResourceManager.GetString("sStraight_top_prong_angle", resourceCulture); }
        }
        public static string sStreet {
            get { return ResourceManager.GetString("sStreet", resourceCulture); }
        }
        public static string sStretch {
            get { return ResourceManager.GetString("sStretch", resourceCulture); }
        }
        public static string sStudios {
            get { return ResourceManager.GetString("sStudios", resourceCulture); }
        }
        public static string sStyle {
            get { return ResourceManager.GetString("sStyle", resourceCulture); }
        }
        public static string sSubD {
            get { return ResourceManager.GetString("sSubD", resourceCulture); }
        }
        public static string sSubmit_Request {
            get { return ResourceManager.GetString("sSubmit_Request", resourceCulture); }
        }
        public static string sSubtitle {
            get { return ResourceManager.GetString("sSubtitle", resourceCulture); }
        }
        public static string sSubtotal {
            get { return ResourceManager.GetString("sSubtotal", resourceCulture); }
        }
        public static string sSuggest_Commands {
            get { return ResourceManager.GetString("sSuggest_Commands", resourceCulture); }
        }
        public static string sSun_Light {
            get { return ResourceManager.GetString("sSun_Light", resourceCulture); }
        }
        public static string sSupport {
            get { return ResourceManager.GetString("sSupport", resourceCulture); }
        }
        public static string sSupportBase {
            get { return ResourceManager.GetString("sSupportBase", resourceCulture); }
        }
        public static string sSupportBridge {
            get { return ResourceManager.GetString("sSupportBridge", resourceCulture); }
        }
        public static string sSupportDirect {
            get { return ResourceManager.GetString("sSupportDirect", resourceCulture); }
        }
        public static string sSupportEndsArround {
            get { return ResourceManager.GetString("sSupportEndsArround", resourceCulture); }
        }
        public static string sSupportThickness {
            get { return ResourceManager.GetString("sSupportThickness", resourceCulture); }
        }
        public static string sSupportTree {
            get { return ResourceManager.GetString("sSupportTree", resourceCulture); }
        }
        public static string sSupportVertical {
            get { return ResourceManager.GetString("sSupportVertical", resourceCulture); }
        }
        public static string sSupport_Gumball_Modification {
            get { return ResourceManager.GetString("sSupport_Gumball_Modification", resourceCulture); }
        }
        public static string sSupports {
            get { return ResourceManager.GetString("sSupports", resourceCulture); }
        }
        public static string sSurface {
            get { return ResourceManager.GetString("sSurface", resourceCulture); }
        }
        public static string sSurfaceXY {
            get { return ResourceManager.GetString("sSurfaceXY", resourceCulture); }
        }
        public static string sSurfaceZX {
            get { return ResourceManager.GetString("sSurfaceZX", resourceCulture); }
        }
        public static string sSurfaceZY {
            get { return ResourceManager.GetString("sSurfaceZY", resourceCulture); }
        }
        public static string sSurfaces_are_unified_ {
            get { return ResourceManager.GetString("sSurfaces_are_unified_", resourceCulture); }
        }
        public static string sSwapMales {
            get { return ResourceManager.GetString("sSwapMales", resourceCulture); }
        }
        public static string sSwapMesh {
            get { return ResourceManager.GetString("sSwapMesh", resourceCulture); }
        }
        public static string sSwapSelection {
            get { return ResourceManager.GetString("sSwapSelection", resourceCulture); }
        }
        public static string sSwap_Axis {
            get { return ResourceManager.GetString("sSwap_Axis", resourceCulture); }
        }
        public static string sSwap_Direction {
            get { return ResourceManager.GetString("sSwap_Direction", resourceCulture); }
        }
        public static string sSwap_Vertex {
            get { return ResourceManager.GetString("sSwap_Vertex", resourceCulture); }
        }
        public static string sSwap_hidden_and_visible_objects {
            get { return ResourceManager.GetString("sSwap_hidden_and_visible_objects", resourceCulture); }
        }
        public static string sSwap_rotation_direcction {
            get { return ResourceManager.GetString("sSwap_rotation_direcction", resourceCulture); }
        }
        public static string sSweep1Rail {
            get { return ResourceManager.GetString("sSweep1Rail", resourceCulture); }
        }
        public static string sSweep2Rail {
            get { return ResourceManager.GetString("sSweep2Rail", resourceCulture); }
        }
        public static string sSymmetry {
            get { return ResourceManager.GetString("sSymmetry", resourceCulture); }
        }
        public static string sTHIS_OBJECT_DOES_NOT_HAVE_MATERIAL {
            get { return ResourceManager.GetString("sTHIS_OBJECT_DOES_NOT_HAVE_MATERIAL", resourceCulture); }
        }
        public static string sTHIS_OBJECT_IS_NOT_SOLID {
            get { return ResourceManager.GetString("sTHIS_OBJECT_IS_NOT_SOLID", resourceCulture); }
        }
        public static string sTOP_PULL___PUSH {
            get { return ResourceManager.GetString("sTOP_PULL___PUSH", resourceCulture); }
        }
        public static string sTable {
            get { return ResourceManager.GetString("sTable", resourceCulture); }
        }
        public static string sTableCrown_Border_Vertices {
            get { return ResourceManager.GetString("sTableCrown_Border_Vertices", resourceCulture); }
        }
        public static string sTable_Crown_Border {
            get { return ResourceManager.GetString("sTable_Crown_Border", resourceCulture); }
        }
        public static string sTable_Faces {
            get { return ResourceManager.GetString("sTable_Faces", resourceCulture); }
        }
        public static string sTangent {
            get { return ResourceManager.GetString("sTangent", resourceCulture); }
        }
        public static string sTaper {
            get { return ResourceManager.GetString("sTaper", resourceCulture); }
        }
        public static string sTapered {
            get { return ResourceManager.GetString("sTapered", resourceCulture); }
        }
        public static string sTarget {
            get { return ResourceManager.GetString("sTarget", resourceCulture); }
        }
        public static string sTargetRingSize {
            get { return ResourceManager.GetString("sTargetRingSize", resourceCulture); }
        }
        public static string sTarget_Points {
            get { return ResourceManager.GetString("sTarget_Points", resourceCulture); }
        }
        public static string sTasks {
            get { return ResourceManager.GetString("sTasks", resourceCulture); }
        }
        public static string sTaxes__0___ {
            get { return ResourceManager.GetString("sTaxes__0___", resourceCulture); }
        }
        public static string sTech_Report {
            get { return ResourceManager.GetString("sTech_Report", resourceCulture); }
        }
        public static string sTerciary_Metal {
            get { return ResourceManager.GetString("sTerciary_Metal", resourceCulture); }
        }
        public static string sText {
            get { return ResourceManager.GetString("sText", resourceCulture); }
        }
        public static string sTextExtrusion {
            get { return ResourceManager.GetString("sTextExtrusion", resourceCulture); }
        }
        public static string sTextOnCurve {
            get { return ResourceManager.GetString("sTextOnCurve", resourceCulture); }
        }
        public static string sTextRing_edition {
            get { return ResourceManager.GetString("sTextRing_edition", resourceCulture); }
        }
        public static string sTextSize {
            get { return ResourceManager.GetString("sTextSize", resourceCulture); }
        }
        public static string sTextWidth {
            get { return ResourceManager.GetString("sTextWidth", resourceCulture); }
        }
        public static string sText_Angle {
            get { return ResourceManager.GetString("sText_Angle", resourceCulture); }
        }
        public static string sText_Color {
            get { return ResourceManager.GetString("sText_Color", resourceCulture); }
        }
        public static string sText_Medal {
            get { return ResourceManager.GetString("sText_Medal", resourceCulture); }
        }
        public static string sText_Parameters {
            get { return ResourceManager.GetString("sText_Parameters", resourceCulture); }
        }
        public static string sText_Pendant {
            get { return ResourceManager.GetString("sText_Pendant", resourceCulture); }
        }
        public static string sText_curvature {
            get { return ResourceManager.GetString("sText_curvature", resourceCulture); }
        }
        public static string sTexture {
            get { return ResourceManager.GetString("sTexture", resourceCulture); }
        }
        public static string sTexture3D {
            get { return ResourceManager.GetString("sTexture3D", resourceCulture); }
        }
        public static string sTextureCreator {
            get { return ResourceManager.GetString("sTextureCreator", resourceCulture); }
        }
        public static string sTexture_Palette {
            get { return ResourceManager.GetString("sTexture_Palette", resourceCulture); }
        }
        public static string sTexture_Selector {
            get { return ResourceManager.GetString("sTexture_Selector", resourceCulture); }
        }
        public static string sTextures {
            get { return ResourceManager.GetString("sTextures", resourceCulture); }
        }
        public static string sThe_Bezel_is_incorrect {
            get { return ResourceManager.GetString("sThe_Bezel_is_incorrect", resourceCulture); }
        }
        public static string sThe_Cam_Id_format_must_be_all_numbers_step_2_ {
            get { return ResourceManager.GetString("sThe_Cam_Id_format_must_be_all_numbers_step_2_", resourceCulture); }
        }
        public static string sThe_Eternity_geometry_is_not_correct {
            get { return ResourceManager.GetString("sThe_Eternity_geometry_is_not_correct", resourceCulture); }
        }
        public static string sThe_File_already_exist_do_you_want_to_overide {
            get { return ResourceManager.GetString("sThe_File_already_exist_do_you_want_to_overide", resourceCulture); }
        }
        public static string sThe_Svg_exporter_failed_the_units_allowed_to_export_are_milimiters_and_inches {
            get { return ResourceManager.GetString("sThe_Svg_exporter_failed_the_units_allowed_to_export_are_milimiters_and_inches", resourceCulture); }
        }
        public static string sThe_curve_already_exists {
            get { return ResourceManager.GetString("sThe_curve_already_exists", resourceCulture); }
        }
        public static string sThe_curve_must_be_plannar {
            get { return ResourceManager.GetString("sThe_curve_must_be_plannar", resourceCulture); }
        }
        public static string sThe_curves_cannot_be_joined_please_try_again {
            get { return ResourceManager.GetString("sThe_curves_cannot_be_joined_please_try_again", resourceCulture); }
        }
        public static string sThe_curves_may_lie_on_the_surface_where_the_azure_will_be_applied_please_try_again {
            get { return ResourceManager.GetString("sThe_curves_may_lie_on_the_surface_where_the_azure_will_be_applied_please_try_again", resourceCulture); }
        }
        public static string sThe_elements_are_too_heavy_for_the_Cloud {
            get { return ResourceManager.GetString("sThe_elements_are_too_heavy_for_the_Cloud", resourceCulture); }
        }
        public static string sThe_file_has_been_created_sucessful_ {
            get { return ResourceManager.GetString("sThe_file_has_been_created_sucessful_", resourceCulture); }
        }
        public static string sThe_file_has_been_not_created_ {
            get { return ResourceManager.GetString("sThe_file_has_been_not_created_", resourceCulture); }
        }
        public static string sThe_files_have_been_converted_ {
            get { return ResourceManager.GetString("sThe_files_have_been_converted_", resourceCulture); }
        }
        public static string sThe_following_files_could_not_be_deleted {
            get { return ResourceManager.GetString("sThe_following_files_could_not_be_deleted", resourceCulture); }
        }
        public static string sThe_following_files_couldnt_be_deleted {
            get { return ResourceManager.GetString("sThe_following_files_couldnt_be_deleted", resourceCulture); }
        }
        public static string sThe_following_files_dould_not_be_copied {
            get { return ResourceManager.GetString("sThe_following_files_dould_not_be_copied", resourceCulture); }
        }
        public static string sThe_following_folders_were_not_copied_0_ {
            get { return ResourceManager.GetString("sThe_following_folders_were_not_copied_0_", resourceCulture); }
        }
        public static string sThe_following_presets_could_not_be_deleted_ {
            get { return ResourceManager.GetString("sThe_following_presets_could_not_be_deleted_", resourceCulture); }
        }
        public static string sThe_following_texture_not_extracted {
            get { return ResourceManager.GetString("sThe_following_texture_not_extracted", resourceCulture); }
        }
        public static string sThe_model_has_been_scaled_before_Do_you_want_to_continue {
            get { return ResourceManager.GetString("sThe_model_has_been_scaled_before_Do_you_want_to_continue", resourceCulture); }
        }
        public static string sThe_model_is_not_specified {
            get { return ResourceManager.GetString("sThe_model_is_not_specified", resourceCulture); }
        }
        public static string sThe_object_has_not_any_material_applied {
            get { return ResourceManager.GetString("sThe_object_has_not_any_material_applied", resourceCulture); }
        }
        public static string sThe_object_is_not_solid {
            get { return ResourceManager.GetString("sThe_object_is_not_solid", resourceCulture); }
        }
        public static string sThe_points_must_be_on_the_same_curve {
            get { return ResourceManager.GetString("sThe_points_must_be_on_the_same_curve", resourceCulture); }
        }
        public static string sThe_process_fail__Do_you_want_to_repeat_it_one_by_one_ {
            get { return ResourceManager.GetString("sThe_process_fail__Do_you_want_to_repeat_it_one_by_one_", resourceCulture); }
        }
        public static string sThe_profiles_will_be_replaced__Do_you_want_to_proceed_ {
            get { return ResourceManager.GetString("sThe_profiles_will_be_replaced__Do_you_want_to_proceed_", resourceCulture); }
        }
        public static string sThe_result_is_invalid__Please_try_to_change_the_values_ {
            get { return ResourceManager.GetString("sThe_result_is_invalid__Please_try_to_change_the_values_", resourceCulture); }
        }
        public static string sThe_server_doesn_t_response_please_try_again_later {
            get { return ResourceManager.GetString("sThe_server_doesn_t_response_please_try_again_later", resourceCulture); }
        }
        public static string sThe_surfaces_are_different__Is_not_possible_to_move_the_objects_ {
            get { return ResourceManager.GetString("sThe_surfaces_are_different__Is_not_possible_to_move_the_objects_", resourceCulture); }
        }
        public static string sThe_text_that_will_appear_when_user_place_mouse_cursor_over_the_web3D {
            get { return ResourceManager.GetString("sThe_text_that_will_appear_when_user_place_mouse_cursor_over_the_web3D", resourceCulture); }
        }
        public static string sThe_time_that_Web3D_will_wait_after_the_user_releases_the_mouse_to_start_animation_again {
            get { return ResourceManager.GetString("sThe_time_that_Web3D_will_wait_after_the_user_releases_the_mouse_to_start_animation_again", resourceCulture); }
        }
        public static string sThe_url_is_copied_to_your_clipboard {
            get { return ResourceManager.GetString("sThe_url_is_copied_to_your_clipboard", resourceCulture); }
        }
        public static string sThead_Diam_ {
            get { return ResourceManager.GetString("sThead_Diam_", resourceCulture); }
        }
        public static string sThepreset0isnotdefined {
            get { return ResourceManager.GetString("sThepreset0isnotdefined", resourceCulture); }
        }
        public static string sThere_are_a_curve_with_the_same_name_do_you_want_to_override_it {
            get { return ResourceManager.GetString("sThere_are_a_curve_with_the_same_name_do_you_want_to_override_it", resourceCulture); }
        }
        public static string sThere_are_at_least_a_veni_with__0__turns_it_can_take_a_long_time_to_compute_do_you_want_to_compute_anyway {
            get { return ResourceManager.GetString("sThere_are_at_least_a_veni_with__0__turns_it_can_take_a_long_time_to_compute_do_you_want_to_compute_anyway", resourceCulture); }
        }
        public static string sThere_are_more_than_a_ring {
            get { return ResourceManager.GetString("sThere_are_more_than_a_ring", resourceCulture); }
        }
        public static string sThere_are_no_3dm_files_in_selected_folder {
            get { return ResourceManager.GetString("sThere_are_no_3dm_files_in_selected_folder", resourceCulture); }
        }
        public static string sThere_are_no_default_3D_printer_you_have_to_set_a_printer_and_specify_the_CAM_Software_Path_Do_you_want_to_do_it_now {
            get { return ResourceManager.GetString("sThere_are_no_default_3D_printer_you_have_to_set_a_printer_and_specify_the_CAM_Software_Path_Do_you_want_to_do_it_now", resourceCulture); }
        }
        public static string sThere_are_no_objects_in_the_scene_please_add_objects_to_the_scene_ {
            get { return ResourceManager.GetString("sThere_are_no_objects_in_the_scene_please_add_objects_to_the_scene_", resourceCulture); }
        }
        public static string sThere_are_not_material_installed__Please_restart_the_user_folder {
            get { return ResourceManager.GetString("sThere_are_not_material_installed__Please_restart_the_user_folder", resourceCulture); }
        }
        public static string sThere_are_not_objects_in_document {
            get { return ResourceManager.GetString("sThere_are_not_objects_in_document", resourceCulture); }
        }
        public static string sThere_are_not_objects_in_this_document {
            get { return ResourceManager.GetString("sThere_are_not_objects_in_this_document", resourceCulture); }
        }
        public static string sThere_are_not_printers_defined_Please_define_one_before_to_proceed {
            get { return ResourceManager.GetString("sThere_are_not_printers_defined_Please_define_one_before_to_proceed", resourceCulture); }
        }
        public static string sThere_are_open_curves_do_you_want_to_delete_them {
            get { return ResourceManager.GetString("sThere_are_open_curves_do_you_want_to_delete_them", resourceCulture); }
        }
        public static string sThere_is_a_preset_with_the_same_name_as_this_one {
            get { return ResourceManager.GetString("sThere_is_a_preset_with_the_same_name_as_this_one", resourceCulture); }
        }
        public static string sThere_is_a_problem_connecting_to_the_Cloud_please_try_again_or_contact_support {
            get { return ResourceManager.GetString("sThere_is_a_problem_connecting_to_the_Cloud_please_try_again_or_contact_support", resourceCulture); }
        }
        public static string sThere_is_a_problem_creating_the_KeyFrame_please_start_a_new_document {
            get { return ResourceManager.GetString("sThere_is_a_problem_creating_the_KeyFrame_please_start_a_new_document", resourceCulture); }
        }
        public static string sThere_is_a_problem_creating_the_SLC_file {
            get { return ResourceManager.GetString("sThere_is_a_problem_creating_the_SLC_file", resourceCulture); }
        }
        public static string sThere_is_a_problem_in_Profiles__Please_reset_the_userFolder_by_executing_command__RhinoGoldResetUserFolder {
            get { return ResourceManager.GetString("sThere_is_a_problem_in_Profiles__Please_reset_the_userFolder_by_executing_command__RhinoGoldResetUserFolder", resourceCulture); }
        }
        public static string sThere_is_a_problem_in_Ring_Regions__Please_Reset_the_userFolder_by_executing_command__RhinoGoldResetUserFolder {
            get { return ResourceManager.GetString("sThere_is_a_problem_in_Ring_Regions__Please_Reset_the_userFolder_by_executing_command__RhinoGoldResetUserFolder", resourceCulture); }
        }
        public static string sThere_is_a_problem_in_one_of_these_folders {
            get { return ResourceManager.GetString("sThere_is_a_problem_in_one_of_these_folders", resourceCulture); }
        }
        public static string sThere_is_a_problem_in_row__0_ {
            get { return ResourceManager.GetString("sThere_is_a_problem_in_row__0_", resourceCulture); }
        }
        public static string sThere_is_a_problem_joining_the_geometry {
            get { return ResourceManager.GetString("sThere_is_a_problem_joining_the_geometry", resourceCulture); }
        }
        public static string sThere_is_a_problem_opening_the_file__0_ {
            get { return ResourceManager.GetString("sThere_is_a_problem_opening_the_file__0_", resourceCulture); }
        }
        public static string sThere_is_a_problem_saving_the_gem_template {
            get { return ResourceManager.GetString("sThere_is_a_problem_saving_the_gem_template", resourceCulture); }
        }
        public static string sThere_is_a_problem_with_arion {
            get { return ResourceManager.GetString("sThere_is_a_problem_with_arion", resourceCulture); }
        }
        public static string sThere_is_a_problem_with_camera_geometry {
            get { return ResourceManager.GetString("sThere_is_a_problem_with_camera_geometry", resourceCulture); }
        }
        public static string sThere_is_a_problem_with_the_boolean_operations_of_the_Eternity_Ring_please_check_if_the_metals_are_connected_and_try_again {
            get { return ResourceManager.GetString("sThere_is_a_problem_with_the_boolean_operations_of_the_Eternity_Ring_please_check_if_the_metals_are_connected_and_try_again", resourceCulture); }
        }
        public static string sThere_is_a_problem_with_the_user_folder_Do_you_want_to_reset_it {
            get { return ResourceManager.GetString("sThere_is_a_problem_with_the_user_folder_Do_you_want_to_reset_it", resourceCulture); }
        }
        public static string sThere_is_a_problem_with_this_file {
            get { return ResourceManager.GetString("sThere_is_a_problem_with_this_file", resourceCulture); }
        }
        public static string sThere_is_an_error_generating_the_report_file {
            get { return ResourceManager.GetString("sThere_is_an_error_generating_the_report_file", resourceCulture); }
        }
        public static string sThere_is_an_error_volumen_components_ {
            get { return ResourceManager.GetString("sThere_is_an_error_volumen_components_", resourceCulture); }
        }
        public static string sThere_is_not_any_STL_object_in_the_document__Please_use_STL_Wizard_to_create_the_STL {
            get { return ResourceManager.GetString("sThere_is_not_any_STL_object_in_the_document__Please_use_STL_Wizard_to_create_the_STL", resourceCulture); }
        }
        public static string sThere_is_not_any_microphone_installed {
            get { return ResourceManager.GetString("sThere_is_not_any_microphone_installed", resourceCulture); }
        }
        public static string sThere_is_problem_with_this_material {
            get { return ResourceManager.GetString("sThere_is_problem_with_this_material", resourceCulture); }
        }
        public static string sThere_was_a_problem_copying_the_following_materials_0_ {
            get { return ResourceManager.GetString("sThere_was_a_problem_copying_the_following_materials_0_", resourceCulture); }
        }
        public static string sThere_was_a_problem_creating_the_texture {
            get { return ResourceManager.GetString("sThere_was_a_problem_creating_the_texture", resourceCulture); }
        }
        public static string sThere_was_a_problem_deleting_the_following_materials_0_ {
            get { return ResourceManager.GetString("sThere_was_a_problem_deleting_the_following_materials_0_", resourceCulture); }
        }
        public static string sThere_was_a_problem_deleting_this_folder {
            get { return ResourceManager.GetString("sThere_was_a_problem_deleting_this_folder", resourceCulture); }
        }
        public static string sThere_was_a_problem_with_this_folder_ {
            get { return ResourceManager.GetString("sThere_was_a_problem_with_this_folder_", resourceCulture); }
        }
        public static string sThere_was_some_problem_caping_the_prongs_please_do_it_manually {
            get { return ResourceManager.GetString("sThere_was_some_problem_caping_the_prongs_please_do_it_manually", resourceCulture); }
        }
        public static string sThere_was_some_problem_creating_Camera_prests_directory {
            get { return ResourceManager.GetString("sThere_was_some_problem_creating_Camera_prests_directory", resourceCulture); }
        }
        public static string sThere_was_some_problem_saving_this_preset {
            get { return ResourceManager.GetString("sThere_was_some_problem_saving_this_preset", resourceCulture); }
        }
        public static string sThereisaproblemingemslistfile {
            get { return ResourceManager.GetString("sThereisaproblemingemslistfile", resourceCulture); }
        }
        public static string sThereisaprobleminthematerialfile {
            get { return ResourceManager.GetString("sThereisaprobleminthematerialfile", resourceCulture); }
        }
        public static string sThereisaproblemoflicense {
            get { return ResourceManager.GetString("sThereisaproblemoflicense", resourceCulture); }
        }
        public static string sThick {
            get { return ResourceManager.GetString("sThick", resourceCulture); }
        }
        public static string sThickness {
            get { return ResourceManager.GetString("sThickness", resourceCulture); }
        }
        public static string sThickness_analysis {
            get { return ResourceManager.GetString("sThickness_analysis", resourceCulture); }
        }
        public static string sThisChangeWillNotTakeEffectUntilYouRestart {
            get { return ResourceManager.GetString("sThisChangeWillNotTakeEffectUntilYouRestart", resourceCulture); }
        }
        public static string sThis_command_need_an_object {
            get { return ResourceManager.GetString("sThis_command_need_an_object", resourceCulture); }
        }
        public static string sThis_directory_already_exist_do_you_want_to_override_it_ {
            get { return ResourceManager.GetString("sThis_directory_already_exist_do_you_want_to_override_it_", resourceCulture); }
        }
        public static string sThis_file_contains_RhinoGold_3_0_Gems__Do_you_want_to_update_them_to_RhinoGold_4_0 {
            get { return ResourceManager.GetString("sThis_file_contains_RhinoGold_3_0_Gems__Do_you_want_to_update_them_to_RhinoGold_4_0", resourceCulture); }
        }
        public static string sThis_reference_field_will_be_visible_on_your_CAD_CAM_Projects_page_to_help_you_identify_your_project_ {
            get { return ResourceManager.GetString("sThis_reference_field_will_be_visible_on_your_CAD_CAM_Projects_page_to_help_you_identify_your_project_", resourceCulture); }
        }
        public static string sThis_service_is_not_currently_available_in_your_country_ {
            get { return ResourceManager.GetString("sThis_service_is_not_currently_available_in_your_country_", resourceCulture); }
        }
        public static string sThis_tripod_is_not_valid__Is_not_saved_ {
            get { return ResourceManager.GetString("sThis_tripod_is_not_valid__Is_not_saved_", resourceCulture); }
        }
        public static string sThisdocumentdoesnthaveanyobject {
            get { return ResourceManager.GetString("sThisdocumentdoesnthaveanyobject", resourceCulture); }
        }
        public static string sThread_Diameter {
            get { return ResourceManager.GetString("sThread_Diameter", resourceCulture); }
        }
        public static string sThread_Rotation {
            get { return ResourceManager.GetString("sThread_Rotation", resourceCulture); }
        }
        public static string sThreads {
            get { return ResourceManager.GetString("sThreads", resourceCulture); }
        }
        public static string sThumbnails__Manual_ {
            get { return ResourceManager.GetString("sThumbnails__Manual_", resourceCulture); }
        }
        public static string sTiling {
            get { return ResourceManager.GetString("sTiling", resourceCulture); }
        }
        public static string sTime {
            get { return ResourceManager.GetString("sTime", resourceCulture); }
        }
        public static string sTitle {
            get { return ResourceManager.GetString("sTitle", resourceCulture); }
        }
        public static string sTo {
            get { return ResourceManager.GetString("sTo", resourceCulture); }
        }
        public static string sToClipboard {
            get { return ResourceManager.GetString("sToClipboard", resourceCulture); }
        }
        public static string sToFile {
            get { return ResourceManager.GetString("sToFile", resourceCulture); }
        }
        public static string sToPoint {
            get { return ResourceManager.GetString("sToPoint", resourceCulture); }
        }
        public static string sTo_Start_the_tutorial_just_click_in_any_place {
            get { return ResourceManager.GetString("sTo_Start_the_tutorial_just_click_in_any_place", resourceCulture); }
        }
        public static string sTo_Zoom_InOut_move_the_mouse_wheel_updown {
            get { return ResourceManager.GetString("sTo_Zoom_InOut_move_the_mouse_wheel_updown", resourceCulture); }
        }
        public static string sTo_ensure_the_engagement_ring_and_band_are_a_perfect_match_the_engagement_ring_must_be_sent_in__ {
            get { return ResourceManager.GetString("sTo_ensure_the_engagement_ring_and_band_are_a_perfect_match_the_engagement_ring_must_be_sent_in__", resourceCulture); }
        }
        public static string sTo_increase_production_efficiency_of_your_design_please_review_our_Belronix_CAD_CAM_Services_Production {
            get { return ResourceManager.GetString("sTo_increase_production_efficiency_of_your_design_please_review_our_Belronix_CAD_CAM_Services_Production", resourceCulture); }
        }
        public static string sTo_maximize_or_minimize_any_view_just_double_click_on_viewport_title {
            get { return ResourceManager.GetString("sTo_maximize_or_minimize_any_view_just_double_click_on_viewport_title", resourceCulture); }
        }
        public static string sTo_rotate_the_view_over_a_point_click_with_secondary {
            get { return ResourceManager.GetString("sTo_rotate_the_view_over_a_point_click_with_secondary", resourceCulture); }
        }
        public static string sTolerance {
            get { return ResourceManager.GetString("sTolerance", resourceCulture); }
        }
        public static string sTolerancevalueisnotvalid {
            get { return ResourceManager.GetString("sTolerancevalueisnotvalid", resourceCulture); }
        }
        public static string sToolbox {
            get { return ResourceManager.GetString("sToolbox", resourceCulture); }
        }
        public static string sTools {
            get { return ResourceManager.GetString("sTools", resourceCulture); }
        }
        public static string sTop {
            get { return ResourceManager.GetString("sTop", resourceCulture); }
        }
        public static string sTop_Angle {
            get { return ResourceManager.GetString("sTop_Angle", resourceCulture); }
        }
        public static string sTop_Curvature {
            get { return ResourceManager.GetString("sTop_Curvature", resourceCulture); }
        }
        public static string sTop_Edge_Enabled {
            get { return ResourceManager.GetString("sTop_Edge_Enabled", resourceCulture); }
        }
        public static string sTop_Height {
            get { return ResourceManager.GetString("sTop_Height", resourceCulture); }
        }
        public static string sTop_Offset {
            get { return ResourceManager.GetString("sTop_Offset", resourceCulture); }
        }
        public static string sTop_Padding {
            get { return ResourceManager.GetString("sTop_Padding", resourceCulture); }
        }
        public static string sTop_Profile {
            get { return ResourceManager.GetString("sTop_Profile", resourceCulture); }
        }
        public static string sTop_Rotation {
            get { return ResourceManager.GetString("sTop_Rotation", resourceCulture); }
        }
        public static string sTop_Shape {
            get { return ResourceManager.GetString("sTop_Shape", resourceCulture); }
        }
        public static string sTop_Split_Distance {
            get { return ResourceManager.GetString("sTop_Split_Distance", resourceCulture); }
        }
        public static string sTop_Width {
            get { return ResourceManager.GetString("sTop_Width", resourceCulture); }
        }
        public static string sTop_diameter {
            get { return ResourceManager.GetString("sTop_diameter", resourceCulture); }
        }
        public static string sTop_rail_enabled {
            get { return ResourceManager.GetString("sTop_rail_enabled", resourceCulture); }
        }
        public static string sTop_rail_height {
            get { return ResourceManager.GetString("sTop_rail_height", resourceCulture); }
        }
        public static string sTop_rail_horizontal_offset {
            get { return ResourceManager.GetString("sTop_rail_horizontal_offset", resourceCulture); }
        }
        public static string sTop_rail_vertical_offset {
            get { return ResourceManager.GetString("sTop_rail_vertical_offset", resourceCulture); }
        }
        public static string sTop_rail_width {
            get { return ResourceManager.GetString("sTop_rail_width", resourceCulture); }
        }
        public static string sTop_view___Bottom_view {
            get { return ResourceManager.GetString("sTop_view___Bottom_view", resourceCulture); }
        }
        public static string sTorus {
            get { return ResourceManager.GetString("sTorus", resourceCulture); }
        }
        public static string sTotalWeight {
            get { return ResourceManager.GetString("sTotalWeight", resourceCulture); }
        }
        public static string sTotal_Bottom_Length {
            get { return ResourceManager.GetString("sTotal_Bottom_Length", resourceCulture); }
        }
        public static string sTotal_Faces {
            get { return ResourceManager.GetString("sTotal_Faces", resourceCulture); }
        }
        public static string sTotal_Height {
            get { return ResourceManager.GetString("sTotal_Height", resourceCulture); }
        }
        public static string sTotal_Price {
            get { return ResourceManager.GetString("sTotal_Price", resourceCulture); }
        }
        public static string sTotal_Side_Length {
            get { return ResourceManager.GetString("sTotal_Side_Length", resourceCulture); }
        }
        public static string sTotal_Top_Length {
            get { return ResourceManager.GetString("sTotal_Top_Length", resourceCulture); }
        }
        public static string sTotal_Vertices {
            get { return ResourceManager.GetString("sTotal_Vertices", resourceCulture); }
        }
        public static string sTotal_Weight {
            get { return ResourceManager.GetString("sTotal_Weight", resourceCulture); }
        }
        public static string sTrademark_Quality_Mark_Stamp {
            get { return ResourceManager.GetString("sTrademark_Quality_Mark_Stamp", resourceCulture); }
        }
        public static string sTransform {
            get { return ResourceManager.GetString("sTransform", resourceCulture); }
        }
        public static string sTransparency {
            get { return ResourceManager.GetString("sTransparency", resourceCulture); }
        }
        public static string sTree {
            get { return ResourceManager.GetString("sTree", resourceCulture); }
        }
        public static string sTrim {
            get { return ResourceManager.GetString("sTrim", resourceCulture); }
        }
        public static string sTrimMesh {
            get { return ResourceManager.GetString("sTrimMesh", resourceCulture); }
        }
        public static string sTripod {
            get { return ResourceManager.GetString("sTripod", resourceCulture); }
        }
        public static string sTripods {
            get { return ResourceManager.GetString("sTripods", resourceCulture); }
        }
        public static string sTroyounce {
            get { return ResourceManager.GetString("sTroyounce", resourceCulture); }
        }
        public static string sTrue {
            get { return ResourceManager.GetString("sTrue", resourceCulture); }
        }
        public static string sTruncatedCone {
            get { return ResourceManager.GetString("sTruncatedCone", resourceCulture); }
        }
        public static string sTruncated_mesh_cone {
            get { return ResourceManager.GetString("sTruncated_mesh_cone", resourceCulture); }
        }
        public static string sTryto_redifine_the_gems_size_or_reduce_the_basket_components_size {
            get { return ResourceManager.GetString("sTryto_redifine_the_gems_size_or_reduce_the_basket_components_size", resourceCulture); }
        }
        public static string sTube {
            get { return ResourceManager.GetString("sTube", resourceCulture); }
        }
        public static string sTurnTable {
            get { return ResourceManager.GetString("sTurnTable", resourceCulture); }
        }
        public static string sTurns {
            get { return ResourceManager.GetString("sTurns", resourceCulture); }
        }
        public static string sTweenBetweenTwoSurfaces {
            get { return ResourceManager.GetString("sTweenBetweenTwoSurfaces", resourceCulture); }
        }
        public static string sTwist {
            get { return ResourceManager.GetString("sTwist", resourceCulture); }
        }
        public static string sType {
            get { return ResourceManager.GetString("sType", resourceCulture); }
        }
        public static string sType_a_Name {
            get { return ResourceManager.GetString("sType_a_Name", resourceCulture); }
        }
        public static string sType_the_max_angle {
            get { return ResourceManager.GetString("sType_the_max_angle", resourceCulture); }
        }
        public static string sUnable_to_load_voice_commands_Please_install_the_speech_recognition_language_pack {
            get { return ResourceManager.GetString("sUnable_to_load_voice_commands_Please_install_the_speech_recognition_language_pack", resourceCulture); }
        }
        public static string sUnable_to_override_the_file {
            get { return ResourceManager.GetString("sUnable_to_override_the_file", resourceCulture); }
        }
        public static string sUncrease {
            get { return ResourceManager.GetString("sUncrease", resourceCulture); }
        }
        public static string sUndo {
            get { return ResourceManager.GetString("sUndo", resourceCulture); }
        }
        public static string sUndo_Zoom {
            get { return ResourceManager.GetString("sUndo_Zoom", resourceCulture); }
        }
        public static string sUnexpected_error {
            get { return ResourceManager.GetString("sUnexpected_error", resourceCulture); }
        }
        public static string sUngroup {
            get { return ResourceManager.GetString("sUngroup", resourceCulture); }
        }
        public static string sUniform {
            get { return ResourceManager.GetString("sUniform", resourceCulture); }
        }
        public static string sUnifyNormals {
            get { return ResourceManager.GetString("sUnifyNormals", resourceCulture); }
        }
        public static string sUnion_max_dist {
            get { return ResourceManager.GetString("sUnion_max_dist", resourceCulture); }
        }
        public static string sUnions {
            get { return ResourceManager.GetString("sUnions", resourceCulture); }
        }
        public static string sUnit {
            get { return ResourceManager.GetString("sUnit", resourceCulture); }
        }
        public static string sUnjoinEdge {
            get { return ResourceManager.GetString("sUnjoinEdge", resourceCulture); }
        }
        public static string sUnknown_Component {
            get { return ResourceManager.GetString("sUnknown_Component", resourceCulture); }
        }
        public static string sUnlimited {
            get { return ResourceManager.GetString("sUnlimited", resourceCulture); }
        }
        public static string sUnlock_objects {
            get { return ResourceManager.GetString("sUnlock_objects", resourceCulture); }
        }
        public static string sUnlock_selected_objects {
            get { return ResourceManager.GetString("sUnlock_selected_objects", resourceCulture); }
        }
        public static string sUnsigned {
            get { return ResourceManager.GetString("sUnsigned", resourceCulture); }
        }
        public static string sUntitled {
            get { return ResourceManager.GetString("sUntitled", resourceCulture); }
        }
        public static string sUntrim {
            get { return ResourceManager.GetString("sUntrim", resourceCulture); }
        }
        public static string sUnweld {
            get { return ResourceManager.GetString("sUnweld", resourceCulture); }
        }
        public static string sUnweldEdge {
            get { return ResourceManager.GetString("sUnweldEdge", resourceCulture); }
        }
        public static string sUpdate_Model {
            get { return ResourceManager.GetString("sUpdate_Model", resourceCulture); }
        }
        public static string sTo_Move_the_view_Pan_action_press_Shift_key {
            get { return ResourceManager.GetString("sTo_Move_the_view_Pan_action_press_Shift_key", resourceCulture); }
        }
        public static string sbrin_strong__color_ {
            get { return ResourceManager.GetString("sbrin_strong__color_", resourceCulture); }
        }
        public static string sUser_Name {
            get { return ResourceManager.GetString("sUser_Name", resourceCulture); }
        }
        public static string sStyle_color_white__br____strong__ {
            get { return ResourceManager.GetString("sStyle_color_white__br____strong__", resourceCulture); }
        }
        public static string sI_already_have_an_acount_on_belronix_com {
            get { return ResourceManager.GetString("sI_already_have_an_acount_on_belronix_com", resourceCulture); }
        }
        public static string sDone__ {
            get { return ResourceManager.GetString("sDone__", resourceCulture); }
        }
        public static string sDecline {
            get { return ResourceManager.GetString("sDecline", resourceCulture); }
        }
        public static string sCreate_a_new_belronix_com_account_today {
            get { return ResourceManager.GetString("sCreate_a_new_belronix_com_account_today", resourceCulture); }
        }
        public static string sConnecting_to_belronix_com_services__ {
            get { return ResourceManager.GetString("sConnecting_to_belronix_com_services__", resourceCulture); }
        }
        public static string sBelronix_CADCAM_services_agreement {
            get { return ResourceManager.GetString("sBelronix_CADCAM_services_agreement", resourceCulture); }
        }
        public static string sUpdate_password {
            get { return ResourceManager.GetString("sUpdate_password", resourceCulture); }
        }
        public static string sUpdates_and_Stadistics {
            get { return ResourceManager.GetString("sUpdates_and_Stadistics", resourceCulture); }
        }
        public static string sUpdating_Elements_ {
            get { return ResourceManager.GetString("sUpdating_Elements_", resourceCulture); }
        }
        public static string sUpload_additional_CAD_Documents_ {
            get { return ResourceManager.GetString("sUpload_additional_CAD_Documents_", resourceCulture); }
        }
        public static string sUploading_Model {
            get { return ResourceManager.GetString("sUploading_Model", resourceCulture); }
        }
        public static string sUsage_statistics_help_us_prioritize_the_features_and_improvements_we_should_work_on {
            get { return ResourceManager.GetString("sUsage_statistics_help_us_prioritize_the_features_and_improvements_we_should_work_on", resourceCulture); }
        }
        public static string sUseClippingPlane {
            get { return ResourceManager.GetString("sUseClippingPlane", resourceCulture); }
        }
        public static string sUse_RhinoGolod_built_in_render_Arion_Render_or_any_other_installed_render {
            get { return ResourceManager.GetString("sUse_RhinoGolod_built_in_render_Arion_Render_or_any_other_installed_render", resourceCulture); }
        }
        public static string sUse_big_size_for_Gumball_on_Curve {
            get { return ResourceManager.GetString("sUse_big_size_for_Gumball_on_Curve", resourceCulture); }
        }
        public static string sUse_render {
            get { return ResourceManager.GetString("sUse_render", resourceCulture); }
        }
        public static string sUserFolder {
            get { return ResourceManager.GetString("sUserFolder", resourceCulture); }
        }
        public static string sUser_Folder_Manager {
            get { return ResourceManager.GetString("sUser_Folder_Manager", resourceCulture); }
        }
        public static string sUser_Folder_cannot_be_copied_0_ {
            get { return ResourceManager.GetString("sUser_Folder_cannot_be_copied_0_", resourceCulture); }
        }
        public static string sUser_Folder_created_succesfuly {
            get { return ResourceManager.GetString("sUser_Folder_created_succesfuly", resourceCulture); }
        }
        public static string sUser_Gems {
            get { return ResourceManager.GetString("sUser_Gems", resourceCulture); }
        }
        public static string sUser_Interface {
            get { return ResourceManager.GetString("sUser_Interface", resourceCulture); }
        }
        public static string sUser_folder_was_reset_successfuly {
            get { return ResourceManager.GetString("sUser_folder_was_reset_successfuly", resourceCulture); }
        }
        public static string sVariableChamfer {
            get { return ResourceManager.GetString("sVariableChamfer", resourceCulture); }
        }
        public static string sVariableFillet {
            get { return ResourceManager.GetString("sVariableFillet", resourceCulture); }
        }
        public static string sVector_0 {
            get { return ResourceManager.GetString("sVector_0", resourceCulture); }
        }
        public static string sVeni {
            get { return ResourceManager.GetString("sVeni", resourceCulture); }
        }
        public static string sVertical {
            get { return ResourceManager.GetString("sVertical", resourceCulture); }
        }
        public static string sVertical_Aligment {
            get { return ResourceManager.GetString("sVertical_Aligment", resourceCulture); }
        }
        public static string sVeryHigh {
            get { return ResourceManager.GetString("sVeryHigh", resourceCulture); }
        }
        public static string sView {
            get { return ResourceManager.GetString("sView", resourceCulture); }
        }
        public static string sView_Dock_Bar {
            get { return ResourceManager.GetString("sView_Dock_Bar", resourceCulture); }
        }
        public static string sView_Side {
            get { return ResourceManager.GetString("sView_Side", resourceCulture); }
        }
        public static string sView_Top {
            get { return ResourceManager.GetString("sView_Top", resourceCulture); }
        }
        public static string sView_front {
            get { return ResourceManager.GetString("sView_front", resourceCulture); }
        }
        public static string sViews {
            get { return ResourceManager.GetString("sViews", resourceCulture); }
        }
        public static string sViewstoRender {
            get { return ResourceManager.GetString("sViewstoRender", resourceCulture); }
        }
        public static string sViolet_Gems {
            get { return ResourceManager.GetString("sViolet_Gems", resourceCulture); }
        }
        public static string sVoice_Commands {
            get { return ResourceManager.GetString("sVoice_Commands", resourceCulture); }
        }
        public static string sVolume {
            get { return ResourceManager.GetString("sVolume", resourceCulture); }
        }
        public static string sWARNING_Arion_Render_is_not_loaded_Please___ {
            get { return ResourceManager.GetString("sWARNING_Arion_Render_is_not_loaded_Please___", resourceCulture); }
        }
        public static string sWall_Thickness {
            get { return ResourceManager.GetString("sWall_Thickness", resourceCulture); }
        }
        public static string sWax {
            get { return ResourceManager.GetString("sWax", resourceCulture); }
        }
        public static string sWeb3D {
            get { return ResourceManager.GetString("sWeb3D", resourceCulture); }
        }
        public static string sWebGL {
            get { return ResourceManager.GetString("sWebGL", resourceCulture); }
        }
        public static string sWeb_3D {
            get { return ResourceManager.GetString("sWeb_3D", resourceCulture); }
        }
        public static string sWeek {
            get { return ResourceManager.GetString("sWeek", resourceCulture); }
        }
        public static string sWeight {
            get { return ResourceManager.GetString("sWeight", resourceCulture); }
        }
        public static string sWeightAlarm {
            get { return ResourceManager.GetString("sWeightAlarm", resourceCulture); }
        }
        public static string sWeight_by_Area {
            get { return ResourceManager.GetString("sWeight_by_Area", resourceCulture); }
        }
        public static string sWeight_d {
            get { return ResourceManager.GetString("sWeight_d", resourceCulture); }
        }
        public static string sWeld {
            get { return ResourceManager.GetString("sWeld", resourceCulture); }
        }
        public static string sWeldEdge {
            get { return ResourceManager.GetString("sWeldEdge", resourceCulture); }
        }
        public static string sWeldVertices {
            get { return ResourceManager.GetString("sWeldVertices", resourceCulture); }
        }
        public static string sWhite_Gems {
            get { return ResourceManager.GetString("sWhite_Gems", resourceCulture); }
        }
        public static string sWhite_Gold {
            get { return ResourceManager.GetString("sWhite_Gold", resourceCulture); }
        }
        public static string sWidth {
            get { return ResourceManager.GetString("sWidth", resourceCulture); }
        }
        public static string sWidth_Males {
            get { return ResourceManager.GetString("sWidth_Males", resourceCulture); }
        }
        public static string sWidth_bottom {
            get { return ResourceManager.GetString("sWidth_bottom", resourceCulture); }
        }
        public static string sWidth_side {
            get { return ResourceManager.GetString("sWidth_side", resourceCulture); }
        }
        public static string sWidth_top {
            get { return ResourceManager.GetString("sWidth_top", resourceCulture); }
        }
        public static string sWirecut {
            get { return ResourceManager.GetString("sWirecut", resourceCulture); }
        }
        public static string sWood {
            get { return ResourceManager.GetString("sWood", resourceCulture); }
        }
        public static string sWorking_With_Surfaces_Area_Weight {
            get { return ResourceManager.GetString("sWorking_With_Surfaces_Area_Weight", resourceCulture); }
        }
        public static string sWorksessions {
            get { return ResourceManager.GetString("sWorksessions", resourceCulture); }
        }
        public static string sWrap {
            get { return ResourceManager.GetString("sWrap", resourceCulture); }
        }
        public static string sXEnd {
            get { return ResourceManager.GetString("sXEnd", resourceCulture); }
        }
        public static string sXLengthMM {
            get { return ResourceManager.GetString("sXLengthMM", resourceCulture); }
        }
        public static string sXStart {
            get { return ResourceManager.GetString("sXStart", resourceCulture); }
        }
        public static string sXWidthMM {
            get { return ResourceManager.GetString("sXWidthMM", resourceCulture); }
        }
        public static string sX_Axis {
            get { return ResourceManager.GetString("sX_Axis", resourceCulture); }
        }
        public static string sX__Table {
            get { return ResourceManager.GetString("sX__Table", resourceCulture); }
        }
        public static string sYES {
            get { return ResourceManager.GetString("sYES", resourceCulture); }
        }
        public static string sYEnd {
            get { return ResourceManager.GetString("sYEnd", resourceCulture); }
        }
        public static string sYStart {
            get { return ResourceManager.GetString("sYStart", resourceCulture); }
        }
        public static string sY_Axis {
            get { return ResourceManager.GetString("sY_Axis", resourceCulture); }
        }
        public static string sY__Table {
            get { return ResourceManager.GetString("sY__Table", resourceCulture); }
        }
        public static string sY__Width___mm {
            get { return ResourceManager.GetString("sY__Width___mm", resourceCulture); }
        }
        public static string sYear {
            get { return ResourceManager.GetString("sYear", resourceCulture); }
        }
        public static string sYellow_Gems {
            get { return ResourceManager.GetString("sYellow_Gems", resourceCulture); }
        }
        public static string sYellow_Gold {
            get { return ResourceManager.GetString("sYellow_Gold", resourceCulture); }
        }
        public static string sYouDesignWillbeDeletedAreYouSure {
            get { return ResourceManager.GetString("sYouDesignWillbeDeletedAreYouSure", resourceCulture); }
        }
        public static string sYou_can_exit_of_the_tutorial_at_any_time_just_pressing_Esc_Key {
            get { return ResourceManager.GetString("sYou_can_exit_of_the_tutorial_at_any_time_just_pressing_Esc_Key", resourceCulture); }
        }
        public static string sYou_don_t_have_more_slots_available {
            get { return ResourceManager.GetString("sYou_don_t_have_more_slots_available", resourceCulture); }
        }
        public static string sYou_have_mb__0C_files_of_GS_ {
            get { return ResourceManager.GetString("sYou_have_mb__0C_files_of_GS_", resourceCulture); }
        }
        public static string sYou_must_check_Yes_I_understand_this_statement_step_2_ {
            get { return ResourceManager.GetString("sYou_must_check_Yes_I_understand_this_statement_step_2_", resourceCulture); }
        }
        public static string sYou_must_finish_selection {
            get { return ResourceManager.GetString("sYou_must_finish_selection", resourceCulture); }
        }
        public static string sYou_need_have_two_planes {
            get { return ResourceManager.GetString("sYou_need_have_two_planes", resourceCulture); }
        }
        public static string sYourProgressisnotsavedDoyyouWanttosaveitnow {
            get { return ResourceManager.GetString("sYourProgressisnotsavedDoyyouWanttosaveitnow", resourceCulture); }
        }
        public static string sYour_Custom_Curve {
            get { return ResourceManager.GetString("sYour_Custom_Curve", resourceCulture); }
        }
        public static string sYour_Reference_Number_Optional_ {
            get { return ResourceManager.GetString("sYour_Reference_Number_Optional_", resourceCulture); }
        }
        public static string sYour_file_has_been_created_successfully {
            get { return ResourceManager.GetString("sYour_file_has_been_created_successfully", resourceCulture); }
        }
        public static string sYour_license_seems_invalid {
            get { return ResourceManager.GetString("sYour_license_seems_invalid", resourceCulture); }
        }
        public static string sYour_request_was_successfully_submitted_ {
            get { return ResourceManager.GetString("sYour_request_was_successfully_submitted_", resourceCulture); }
        }
        public static string sZ_Axis {
            get { return ResourceManager.GetString("sZ_Axis", resourceCulture); }
        }
        public static string sZ__Depth_total___mm {
            get { return ResourceManager.GetString("sZ__Depth_total___mm", resourceCulture); }
        }
        public static string sZebra {
            get { return ResourceManager.GetString("sZebra", resourceCulture); }
        }
        public static string sZip_File_____zip {
            get { return ResourceManager.GetString("sZip_File_____zip", resourceCulture); }
        }
        public static string sZip_code_postal_ {
            get { return ResourceManager.GetString("sZip_code_postal_", resourceCulture); }
        }
        public static string sZoom_1_1 {
            get { return ResourceManager.GetString("sZoom_1_1", resourceCulture); }
        }
        public static string sZoom_Extens {
            get { return ResourceManager.GetString("sZoom_Extens", resourceCulture); }
        }
        public static string sZoom_In_Out {
            get { return ResourceManager.GetString("sZoom_In_Out", resourceCulture); }
        }
        public static string sZoom_Pan {
            get { return ResourceManager.GetString("sZoom_Pan", resourceCulture); }
        }
        public static string sZoom_Rotate_View {
            get { return ResourceManager.GetString("sZoom_Rotate_View", resourceCulture); }
        }
        public static string sZoom_Selected {
            get { return ResourceManager.GetString("sZoom_Selected", resourceCulture); }
        }
        public static string sZoom_Window {
            get { return ResourceManager.GetString("sZoom_Window", resourceCulture); }
        }
        public static string sZoom_lines_color {
            get { return ResourceManager.GetString("sZoom_lines_color", resourceCulture); }
        }
        public static string s_0_Advanced_Settings {
            get { return ResourceManager.GetString("s_0_Advanced_Settings", resourceCulture); }
        }
        public static string s_0_EmbeddedCode {
            get { return ResourceManager.GetString("s_0_EmbeddedCode", resourceCulture); }
        }
        public static string s_0_Models_Ready_To_Customize {
            get { return ResourceManager.GetString("s_0_Models_Ready_To_Customize", resourceCulture); }
        }
        public static string s_0_models_loaded {
            get { return ResourceManager.GetString("s_0_models_loaded", resourceCulture); }
        }
        public static string s_Objects___ {
            get { return ResourceManager.GetString("s_Objects___", resourceCulture); }
        }
        public static string s_Repo_OK {
            get { return ResourceManager.GetString("s_Repo_OK", resourceCulture); }
        }
        public static string s___Renders {
            get { return ResourceManager.GetString("s___Renders", resourceCulture); }
        }
        public static string s__sec {
            get { return ResourceManager.GetString("s__sec", resourceCulture); }
        }
        public static string s__ºSec {
            get { return ResourceManager.GetString("s__ºSec", resourceCulture); }
        }
        public static string s_converted_ok {
            get { return ResourceManager.GetString("s_converted_ok", resourceCulture); }
        }
        public static string s_curves_saved_ {
            get { return ResourceManager.GetString("s_curves_saved_", resourceCulture); }
        }
        public static string s_error_in_following_curves_ {
            get { return ResourceManager.GetString("s_error_in_following_curves_", resourceCulture); }
        }
        public static string s_fails_of_ {
            get { return ResourceManager.GetString("s_fails_of_", resourceCulture); }
        }
        public static string s_gems_of__are_recovered {
            get { return ResourceManager.GetString("s_gems_of__are_recovered", resourceCulture); }
        }
        public static string s_mesh_saved_ {
            get { return ResourceManager.GetString("s_mesh_saved_", resourceCulture); }
        }
        public static string s_non_modified {
            get { return ResourceManager.GetString("s_non_modified", resourceCulture); }
        }
        public static string s_of_are_not_removed {
            get { return ResourceManager.GetString("s_of_are_not_removed", resourceCulture); }
        }
        public static string s_sec {
            get { return ResourceManager.GetString("s_sec", resourceCulture); }
        }
        public static string sclick_on_validate_and_you_are_ready_to_go_And_donsclick_on_validate_and_you_are_ready_to_go_And_donsclick_on_validate_and_you_are_ready_to_go_And_dont_forget_practice_is_the_right_path_to_success {
            get { return ResourceManager.GetString("sclick_on_validate_and_you_are_ready_to_go_And_donsclick_on_validate_and_you_are_ready_to_go_And_donsclick_on_validate_and_you_are_ready_to_go_And_dont_forget_practice_is_the_right_path_to_success", resourceCulture); }
        }
        public static string sclick_with_secondary_mouse_button_and_drag_the_mouse_over_the_viewport {
            get { return ResourceManager.GetString("sclick_with_secondary_mouse_button_and_drag_the_mouse_over_the_viewport", resourceCulture); }
        }
        public static string scouldntgetRDK {
            get { return ResourceManager.GetString("scouldntgetRDK", resourceCulture); }
        }
        public static string sgems_channel_cutter {
            get { return ResourceManager.GetString("sgems_channel_cutter", resourceCulture); }
        }
        public static string sjpeg_files_jpeg_bitmap_files_ {
            get { return ResourceManager.GetString("sjpeg_files_jpeg_bitmap_files_", resourceCulture); }
        }
        public static string souse_button_in_any_viewport_point_and_drag_the_mouse {
            get { return ResourceManager.GetString("souse_button_in_any_viewport_point_and_drag_the_mouse", resourceCulture); }
        }
        public static string sstl_files_stl_stl {
            get { return ResourceManager.GetString("sstl_files_stl_stl", resourceCulture); }
        }
        public static string t_CrownGirdle {
            get { return ResourceManager.GetString("t_CrownGirdle", resourceCulture); }
        }
        public static string t_GirdlePaveillion {
            get { return ResourceManager.GetString("t_GirdlePaveillion", resourceCulture); }
        }
        public static string t_Table {
            get { return ResourceManager.GetString("t_Table", resourceCulture); }
        }
        public static string t_TableCrown {
            get { return ResourceManager.GetString("t_TableCrown", resourceCulture); }
        }
        public static string toolBackAnimation {
            get { return ResourceManager.GetString("toolBackAnimation", resourceCulture); }
        }
        public static string toolButtonXDuration {
            get { return ResourceManager.GetString("toolButtonXDuration", resourceCulture); }
        }
        public static string toolButtonXFreeStepRecord {
            get { return ResourceManager.GetString("toolButtonXFreeStepRecord", resourceCulture); }
        }
        public static string toolButtonXSelectPreset {
            get { return ResourceManager.GetString("toolButtonXSelectPreset", resourceCulture); }
        }
        public static string toolButtonXfps {
            get { return ResourceManager.GetString("toolButtonXfps", resourceCulture); }
        }
        public static string toolCabochonCushion {
            get { return ResourceManager.GetString("toolCabochonCushion", resourceCulture); }
        }
        public static string toolCabochonMarquise {
            get { return ResourceManager.GetString("toolCabochonMarquise", resourceCulture); }
        }
        public static string toolCabochonOval {
            get { return ResourceManager.GetString("toolCabochonOval", resourceCulture); }
        }
        public static string toolCabochonRound {
            get { return ResourceManager.GetString("toolCabochonRound", resourceCulture); }
        }
        public static string toolFowardAnimation {
            get { return ResourceManager.GetString("toolFowardAnimation", resourceCulture); }
        }
        public static string toolStop {
            get { return ResourceManager.GetString("toolStop", resourceCulture); }
        }
        public static string toolbuttonAddNewRegion {
            get { return ResourceManager.GetString("toolbuttonAddNewRegion", resourceCulture); }
        }
        public static string toolbuttonComputeRails {
            get { return ResourceManager.GetString("toolbuttonComputeRails", resourceCulture); }
        }
        public static string toolbuttonGemBottom {
            get { return ResourceManager.GetString("toolbuttonGemBottom", resourceCulture); }
        }
        public static string toolbuttonGemMiddle {
            get { return ResourceManager.GetString("toolbuttonGemMiddle", resourceCulture); }
        }
        public static string toolbuttonGemTop {
            get { return ResourceManager.GetString("toolbuttonGemTop", resourceCulture); }
        }
        public static string toolbuttonInvertColors {
            get { return ResourceManager.GetString("toolbuttonInvertColors", resourceCulture); }
        }
        public static string toolbuttonJustCenter {
            get { return ResourceManager.GetString("toolbuttonJustCenter", resourceCulture); }
        }
        public static string toolbuttonJustJustify {
            get { return ResourceManager.GetString("toolbuttonJustJustify", resourceCulture); }
        }
        public static string toolbuttonJustLeft {
            get { return ResourceManager.GetString("toolbuttonJustLeft", resourceCulture); }
        }
        public static string toolbuttonJustRight {
            get { return ResourceManager.GetString("toolbuttonJustRight", resourceCulture); }
        }
        public static string toolbuttonLock {
            get { return ResourceManager.GetString("toolbuttonLock", resourceCulture); }
        }
        public static string toolbuttonPreviewCircle {
            get { return ResourceManager.GetString("toolbuttonPreviewCircle", resourceCulture); }
        }
        public static string toolbuttonPrint {
            get { return ResourceManager.GetString("toolbuttonPrint", resourceCulture); }
        }
        public static string toolbuttonRotateToLeft {
            get { return ResourceManager.GetString("toolbuttonRotateToLeft", resourceCulture); }
        }
        public static string toolbuttonRotateToRight {
            get { return ResourceManager.GetString("toolbuttonRotateToRight", resourceCulture); }
        }
        public static string toolbuttonShowPicture {
            get { return ResourceManager.GetString("toolbuttonShowPicture", resourceCulture); }
        }
        public static string toolbuttonSideCommon {
            get { return ResourceManager.GetString("toolbuttonSideCommon", resourceCulture); }
        }
        public static string toolbuttonSideDouble {
            get { return ResourceManager.GetString("toolbuttonSideDouble", resourceCulture); }
        }
        public static string toolbuttonSideHigh {
            get { return ResourceManager.GetString("toolbuttonSideHigh", resourceCulture); }
        }
        public static string toolbuttonSideHollow {
            get { return ResourceManager.GetString("toolbuttonSideHollow", resourceCulture); }
        }
        public static string toolbuttonTextBold {
            get { return ResourceManager.GetString("toolbuttonTextBold", resourceCulture); }
        }
        public static string toolbuttonTextBottom {
            get { return ResourceManager.GetString("toolbuttonTextBottom", resourceCulture); }
        }
        public static string toolbuttonTextItalic {
            get { return ResourceManager.GetString("toolbuttonTextItalic", resourceCulture); }
        }
        public static string toolbuttonTextMiddle {
            get { return ResourceManager.GetString("toolbuttonTextMiddle", resourceCulture); }
        }
        public static string toolbuttonTextTop {
            get { return ResourceManager.GetString("toolbuttonTextTop", resourceCulture); }
        }
        public static string toolbuttonTrace {
            get { return ResourceManager.GetString("toolbuttonTrace", resourceCulture); }
        }
        public static string toolbuttonUnlock {
            get { return ResourceManager.GetString("toolbuttonUnlock", resourceCulture); }
        }
        public static string toolbuttonUserFolderManagerProfiles {
            get { return ResourceManager.GetString("toolbuttonUserFolderManagerProfiles", resourceCulture); }
        }
        public static string toolbuttonXAddSelectGemPreset {
            get { return ResourceManager.GetString("toolbuttonXAddSelectGemPreset", resourceCulture); }
        }
        public static string toolbuttonXAddSelectProfilePreset {
            get { return ResourceManager.GetString("toolbuttonXAddSelectProfilePreset", resourceCulture); }
        }
        public static string toolbuttonXInsertToPlaneOrigin {
            get { return ResourceManager.GetString("toolbuttonXInsertToPlaneOrigin", resourceCulture); }
        }
        public static string toolbuttonXMatchStartCurve {
            get { return ResourceManager.GetString("toolbuttonXMatchStartCurve", resourceCulture); }
        }
        public static string toolbuttonXRemoveProfile {
            get { return ResourceManager.GetString("toolbuttonXRemoveProfile", resourceCulture); }
        }
        public static string toolcolorPickerButton {
            get { return ResourceManager.GetString("toolcolorPickerButton", resourceCulture); }
        }
        public static string vbNo {
            get { return ResourceManager.GetString("vbNo", resourceCulture); }
        }
        public static string vbYes {
            get { return ResourceManager.GetString("vbYes", resourceCulture); }
        }
    }
}
