namespace RGLocalization {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Common {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Common() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("RGLocalization.Common", typeof(Common).Assembly);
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
        ///   Lays the control out right to left when the resource culture (or, when it is not
        ///   set, the current UI culture) is written right to left.
        /// </summary>
        public static void ApplyStyleToThemeable(global::System.Windows.Forms.Control control) {
            global::System.Globalization.CultureInfo culture = resourceCulture ?? global::System.Globalization.CultureInfo.CurrentUICulture;
            control.RightToLeft = culture.TextInfo.IsRightToLeft ? global::System.Windows.Forms.RightToLeft.Yes : global::System.Windows.Forms.RightToLeft.No;
        }
        
        public static string AplicationTitle {
            get { return ResourceManager.GetString("AplicationTitle", resourceCulture); }
        }
        public static string ComResetTemplateFile {
            get { return ResourceManager.GetString("ComResetTemplateFile", resourceCulture); }
        }
        public static string No {
            get { return ResourceManager.GetString("No", resourceCulture); }
        }
        public static string Yes {
            get { return ResourceManager.GetString("Yes", resourceCulture); }
        }
        public static string cHelpExtractMultipleCenter {
            get { return ResourceManager.GetString("cHelpExtractMultipleCenter", resourceCulture); }
        }
        public static string com {
            get { return ResourceManager.GetString("com", resourceCulture); }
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
        public static string comGemsRecognition {
            get { return ResourceManager.GetString("comGemsRecognition", resourceCulture); }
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
        public static string comHelp {
            get { return ResourceManager.GetString("comHelp", resourceCulture); }
        }
        public static string comHelpURL {
            get { return ResourceManager.GetString("comHelpURL", resourceCulture); }
        }
        public static string comHinge {
            get { return ResourceManager.GetString("comHinge", resourceCulture); }
        }
        public static string comHollowRing {
            get { return ResourceManager.GetString("comHollowRing", resourceCulture); }
        }
        public static string comHorizontal {
            get { return ResourceManager.GetString("comHorizontal", resourceCulture); }
        }
        public static string comImportFilesToMatchStyle {
            get { return ResourceManager.GetString("comImportFilesToMatchStyle", resourceCulture); }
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
        public static string comMoveNormalToSurface {
            get { return ResourceManager.GetString("comMoveNormalToSurface", resourceCulture); }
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
        public static string comPlanes {
            get { return ResourceManager.GetString("comPlanes", resourceCulture); }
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
        public static string comRGMainCmd {
            get { return ResourceManager.GetString("comRGMainCmd", resourceCulture); }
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
        public static string comRhinoGoldTour {
            get { return ResourceManager.GetString("comRhinoGoldTour", resourceCulture); }
        }
        public static string comRhinoGoldTour1Viewport {
            get { return ResourceManager.GetString("comRhinoGoldTour1Viewport", resourceCulture); }
        }
        public static string comRhinoGoldTour2RingWizard {
            get { return ResourceManager.GetString("comRhinoGoldTour2RingWizard", resourceCulture); }
        }
        public static string comRhinoGoldTour3SignetRingAvdnced {
            get { return ResourceManager.GetString("comRhinoGoldTour3SignetRingAvdnced", resourceCulture); }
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
        public static string comShellCurveHelp {
            get { return ResourceManager.GetString("comShellCurveHelp", resourceCulture); }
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
        public static string comVertical {
            get { return ResourceManager.GetString("comVertical", resourceCulture); }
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
        public static string sBail {
            get { return ResourceManager.GetString("sBail", resourceCulture); }
        }
        public static string sCurve {
            get { return ResourceManager.GetString("sCurve", resourceCulture); }
        }
        public static string sElements {
            get { return ResourceManager.GetString("sElements", resourceCulture); }
        }
        public static string sKeepInside {
            get { return ResourceManager.GetString("sKeepInside", resourceCulture); }
        }
        public static string sNO {
            get { return ResourceManager.GetString("sNO", resourceCulture); }
        }
        public static string sPosition {
            get { return ResourceManager.GetString("sPosition", resourceCulture); }
        }
        public static string sYES {
            get { return ResourceManager.GetString("sYES", resourceCulture); }
        }
        public static string urlSplitShankAdvanced {
            get { return ResourceManager.GetString("urlSplitShankAdvanced", resourceCulture); }
        }

        /// <summary>
        ///   Command macros the viewport toolbar runs.
        /// </summary>
        public static class _Commands {
            public static string _Lock {
                get { return ResourceManager.GetString("_Lock", resourceCulture); }
            }

            public static string _SetFrontView {
                get { return ResourceManager.GetString("_SetFrontView", resourceCulture); }
            }

            public static string _SetRightView {
                get { return ResourceManager.GetString("_SetRightView", resourceCulture); }
            }

            public static string _SetTopView {
                get { return ResourceManager.GetString("_SetTopView", resourceCulture); }
            }

            public static string _ShowObjects {
                get { return ResourceManager.GetString("_ShowObjects", resourceCulture); }
            }

            public static string _ShowSelectedObjects {
                get { return ResourceManager.GetString("_ShowSelectedObjects", resourceCulture); }
            }

            public static string _ToggleDisplayMode {
                get { return ResourceManager.GetString("_ToggleDisplayMode", resourceCulture); }
            }

            public static string _UnlockObjects {
                get { return ResourceManager.GetString("_UnlockObjects", resourceCulture); }
            }

            public static string _UnlockSelectedObjects {
                get { return ResourceManager.GetString("_UnlockSelectedObjects", resourceCulture); }
            }

            public static string _ZoomExtents {
                get { return ResourceManager.GetString("_ZoomExtents", resourceCulture); }
            }
        }

        /// <summary>
        ///   Images of the viewport toolbar.
        /// </summary>
        public static class _Icons {
            public static global::System.Drawing.Bitmap ICO_DISPLAYMODE_FLAT {
                get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ICO_DISPLAYMODE_FLAT", resourceCulture); }
            }

            public static global::System.Drawing.Bitmap ICO_DISPLAYMODE_GHOSTED {
                get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ICO_DISPLAYMODE_GHOSTED", resourceCulture); }
            }

            public static global::System.Drawing.Bitmap ICO_DISPLAYMODE_PENCIL {
                get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ICO_DISPLAYMODE_PENCIL", resourceCulture); }
            }

            public static global::System.Drawing.Bitmap ICO_DISPLAYMODE_RENDERED {
                get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ICO_DISPLAYMODE_RENDERED", resourceCulture); }
            }

            public static global::System.Drawing.Bitmap ICO_DISPLAYMODE_SHADED {
                get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ICO_DISPLAYMODE_SHADED", resourceCulture); }
            }

            public static global::System.Drawing.Bitmap ICO_DISPLAYMODE_STLREPAIR {
                get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ICO_DISPLAYMODE_STLREPAIR", resourceCulture); }
            }

            public static global::System.Drawing.Bitmap ICO_DISPLAYMODE_TECHNICAL {
                get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ICO_DISPLAYMODE_TECHNICAL", resourceCulture); }
            }

            public static global::System.Drawing.Bitmap ICO_DISPLAYMODE_WIREFRAME {
                get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ICO_DISPLAYMODE_WIREFRAME", resourceCulture); }
            }

            public static global::System.Drawing.Bitmap ICO_RENDERSTUDIO_RENDERPLAY {
                get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ICO_RENDERSTUDIO_RENDERPLAY", resourceCulture); }
            }

            public static global::System.Drawing.Bitmap ICO_TRIPOD_FRONT {
                get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ICO_TRIPOD_FRONT", resourceCulture); }
            }

            public static global::System.Drawing.Bitmap ICO_TRIPOD_OFF {
                get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ICO_TRIPOD_OFF", resourceCulture); }
            }

            public static global::System.Drawing.Bitmap ICO_TRIPOD_PERS {
                get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ICO_TRIPOD_PERS", resourceCulture); }
            }

            public static global::System.Drawing.Bitmap ICO_TRIPOD_SIDE {
                get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ICO_TRIPOD_SIDE", resourceCulture); }
            }

            public static global::System.Drawing.Bitmap ICO_TRIPOD_TOP {
                get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ICO_TRIPOD_TOP", resourceCulture); }
            }

            public static global::System.Drawing.Bitmap ICO_ZOOM_EXTENS {
                get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ICO_ZOOM_EXTENS", resourceCulture); }
            }

            public static global::System.Drawing.Bitmap ICO_ZOOM_INOUT {
                get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ICO_ZOOM_INOUT", resourceCulture); }
            }

            public static global::System.Drawing.Bitmap ICO_ZOOM_OVER {
                get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ICO_ZOOM_OVER", resourceCulture); }
            }

            public static global::System.Drawing.Bitmap ICO_ZOOM_PAN {
                get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ICO_ZOOM_PAN", resourceCulture); }
            }

            public static global::System.Drawing.Bitmap ICO_ZOOM_ROTATEVIEW {
                get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ICO_ZOOM_ROTATEVIEW", resourceCulture); }
            }

            public static global::System.Drawing.Bitmap ICO_ZOOM_SCALE11 {
                get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ICO_ZOOM_SCALE11", resourceCulture); }
            }

            public static global::System.Drawing.Bitmap ICO_ZOOM_SELECTED {
                get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ICO_ZOOM_SELECTED", resourceCulture); }
            }

            public static global::System.Drawing.Bitmap ICO_ZOOM_TARGET {
                get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ICO_ZOOM_TARGET", resourceCulture); }
            }

            public static global::System.Drawing.Bitmap ICO_ZOOM_UNDO {
                get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ICO_ZOOM_UNDO", resourceCulture); }
            }

            public static global::System.Drawing.Bitmap ICO_ZOOM_WINDOWS {
                get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ICO_ZOOM_WINDOWS", resourceCulture); }
            }

            public static global::System.Drawing.Bitmap ToolbarArcBottom {
                get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ToolbarArcBottom", resourceCulture); }
            }

            public static global::System.Drawing.Bitmap ToolbarArcTop {
                get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ToolbarArcTop", resourceCulture); }
            }

            public static global::System.Drawing.Bitmap buttonLockInvertLock_Image {
                get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("buttonLockInvertLock_Image", resourceCulture); }
            }

            public static global::System.Drawing.Bitmap buttonLockLock_Image {
                get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("buttonLockLock_Image", resourceCulture); }
            }

            public static global::System.Drawing.Bitmap buttonLockUnlockSelectedObject_Image {
                get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("buttonLockUnlockSelectedObject_Image", resourceCulture); }
            }

            public static global::System.Drawing.Bitmap buttonShowHide_Image {
                get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("buttonShowHide_Image", resourceCulture); }
            }

            public static global::System.Drawing.Bitmap buttonShowInvertHide_Image {
                get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("buttonShowInvertHide_Image", resourceCulture); }
            }

            public static global::System.Drawing.Bitmap buttonShowShowSelection_Image {
                get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("buttonShowShowSelection_Image", resourceCulture); }
            }

            public static global::System.Drawing.Bitmap buttonShowShow_Image {
                get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("buttonShowShow_Image", resourceCulture); }
            }

            public static global::System.Drawing.Bitmap buttonShowSwap_Image {
                get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("buttonShowSwap_Image", resourceCulture); }
            }
        }

        /// <summary>
        ///   Error codes.
        /// </summary>
        public static class RGErrores {
        }
    }
}
