namespace RhinoGold {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal class Strings {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Strings() {
        }

        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("RhinoGold.Strings", typeof(Strings).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to You are turning off.
        /// </summary>
        internal static string MainUserControl_RunCommand_You_are_turning_off {
            get {
                return ResourceManager.GetString("MainUserControl_RunCommand_You_are_turning_off", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Save your changes.
        /// </summary>
        internal static string MainUserControl_RunCommand_Save_your_changes {
            get {
                return ResourceManager.GetString("MainUserControl_RunCommand_Save_your_changes", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Login.
        /// </summary>
        internal static string ValilidateLicence_LoginTitle {
            get {
                return ResourceManager.GetString("ValilidateLicence_LoginTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Login message.
        /// </summary>
        internal static string ValilidateLicence_LoginMsg {
            get {
                return ResourceManager.GetString("ValilidateLicence_LoginMsg", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Login message 2.
        /// </summary>
        internal static string ValilidateLicence_LoginMsg2 {
            get {
                return ResourceManager.GetString("ValilidateLicence_LoginMsg2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Upgrade.
        /// </summary>
        internal static string ValilidateLicence_UpgradeTitle {
            get {
                return ResourceManager.GetString("ValilidateLicence_UpgradeTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Upgrade message.
        /// </summary>
        internal static string ValilidateLicence_UpgradeMsg {
            get {
                return ResourceManager.GetString("ValilidateLicence_UpgradeMsg", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Upgrade message 2.
        /// </summary>
        internal static string ValilidateLicence_UpgradeMsg2 {
            get {
                return ResourceManager.GetString("ValilidateLicence_UpgradeMsg2", resourceCulture);
            }
        }
    

        /// <summary>
        ///   Looks up a localized string similar to Run Select Advanced Ring Curves.
        /// </summary>
        internal static string RunSelectAdvancedRingCurves {
            get {
                return ResourceManager.GetString("RunSelectAdvancedRingCurves", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Run Select And Edit Rhinogold Objects.
        /// </summary>
        internal static string RunSelectAndEditRhinogoldObjects {
            get {
                return ResourceManager.GetString("RunSelectAndEditRhinogoldObjects", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Run Select Bevels.
        /// </summary>
        internal static string RunSelectBevels {
            get {
                return ResourceManager.GetString("RunSelectBevels", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Run Select Block Instances.
        /// </summary>
        internal static string RunSelectBlockInstances {
            get {
                return ResourceManager.GetString("RunSelectBlockInstances", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Run Select By Box.
        /// </summary>
        internal static string RunSelectByBox {
            get {
                return ResourceManager.GetString("RunSelectByBox", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Run Select By Brushing.
        /// </summary>
        internal static string RunSelectByBrushing {
            get {
                return ResourceManager.GetString("RunSelectByBrushing", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Run Select By Circle.
        /// </summary>
        internal static string RunSelectByCircle {
            get {
                return ResourceManager.GetString("RunSelectByCircle", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Run Select By Color.
        /// </summary>
        internal static string RunSelectByColor {
            get {
                return ResourceManager.GetString("RunSelectByColor", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Run Select By Dim Style.
        /// </summary>
        internal static string RunSelectByDimStyle {
            get {
                return ResourceManager.GetString("RunSelectByDimStyle", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Run Select By Group Name.
        /// </summary>
        internal static string RunSelectByGroupName {
            get {
                return ResourceManager.GetString("RunSelectByGroupName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Run Select By Id.
        /// </summary>
        internal static string RunSelectById {
            get {
                return ResourceManager.GetString("RunSelectById", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Run Select By Layer.
        /// </summary>
        internal static string RunSelectByLayer {
            get {
                return ResourceManager.GetString("RunSelectByLayer", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Run Select By Point Clouds.
        /// </summary>
        internal static string RunSelectByPointClouds {
            get {
                return ResourceManager.GetString("RunSelectByPointClouds", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Run Select By Points.
        /// </summary>
        internal static string RunSelectByPoints {
            get {
                return ResourceManager.GetString("RunSelectByPoints", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Run Select By Silhouette.
        /// </summary>
        internal static string RunSelectBySilhouette {
            get {
                return ResourceManager.GetString("RunSelectBySilhouette", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Run Select By Sphere.
        /// </summary>
        internal static string RunSelectBySphere {
            get {
                return ResourceManager.GetString("RunSelectBySphere", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Run Select Cabochons.
        /// </summary>
        internal static string RunSelectCabochons {
            get {
                return ResourceManager.GetString("RunSelectCabochons", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Run Select Chain.
        /// </summary>
        internal static string RunSelectChain {
            get {
                return ResourceManager.GetString("RunSelectChain", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Run Select Channels.
        /// </summary>
        internal static string RunSelectChannels {
            get {
                return ResourceManager.GetString("RunSelectChannels", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Run Select Children.
        /// </summary>
        internal static string RunSelectChildren {
            get {
                return ResourceManager.GetString("RunSelectChildren", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Run Select Closed Meshes.
        /// </summary>
        internal static string RunSelectClosedMeshes {
            get {
                return ResourceManager.GetString("RunSelectClosedMeshes", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Run Select Closed Polysurface.
        /// </summary>
        internal static string RunSelectClosedPolysurface {
            get {
                return ResourceManager.GetString("RunSelectClosedPolysurface", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Run Select Clusters.
        /// </summary>
        internal static string RunSelectClusters {
            get {
                return ResourceManager.GetString("RunSelectClusters", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Run Select Curves.
        /// </summary>
        internal static string RunSelectCurves {
            get {
                return ResourceManager.GetString("RunSelectCurves", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Run Select Cuts.
        /// </summary>
        internal static string RunSelectCuts {
            get {
                return ResourceManager.GetString("RunSelectCuts", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Run Select Cutters.
        /// </summary>
        internal static string RunSelectCutters {
            get {
                return ResourceManager.GetString("RunSelectCutters", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Run Select Dimensions.
        /// </summary>
        internal static string RunSelectDimensions {
            get {
                return ResourceManager.GetString("RunSelectDimensions", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Run Select Dots.
        /// </summary>
        internal static string RunSelectDots {
            get {
                return ResourceManager.GetString("RunSelectDots", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Run Select Duplicates.
        /// </summary>
        internal static string RunSelectDuplicates {
            get {
                return ResourceManager.GetString("RunSelectDuplicates", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Run Select Eternity Rings.
        /// </summary>
        internal static string RunSelectEternityRings {
            get {
                return ResourceManager.GetString("RunSelectEternityRings", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Run Select Filter.
        /// </summary>
        internal static string RunSelectFilter {
            get {
                return ResourceManager.GetString("RunSelectFilter", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Run Select Flanges.
        /// </summary>
        internal static string RunSelectFlanges {
            get {
                return ResourceManager.GetString("RunSelectFlanges", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Run Select Gauges.
        /// </summary>
        internal static string RunSelectGauges {
            get {
                return ResourceManager.GetString("RunSelectGauges", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Run Select Gems.
        /// </summary>
        internal static string RunSelectGems {
            get {
                return ResourceManager.GetString("RunSelectGems", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Run Select Halos.
        /// </summary>
        internal static string RunSelectHalos {
            get {
                return ResourceManager.GetString("RunSelectHalos", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Run Select Hatches.
        /// </summary>
        internal static string RunSelectHatches {
            get {
                return ResourceManager.GetString("RunSelectHatches", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Run Select Heads.
        /// </summary>
        internal static string RunSelectHeads {
            get {
                return ResourceManager.GetString("RunSelectHeads", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Run Select Hexa Flaps.
        /// </summary>
        internal static string RunSelectHexaFlaps {
            get {
                return ResourceManager.GetString("RunSelectHexaFlaps", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Run Select History.
        /// </summary>
        internal static string RunSelectHistory {
            get {
                return ResourceManager.GetString("RunSelectHistory", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Run Select Lights.
        /// </summary>
        internal static string RunSelectLights {
            get {
                return ResourceManager.GetString("RunSelectLights", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Run Select Meshes.
        /// </summary>
        internal static string RunSelectMeshes {
            get {
                return ResourceManager.GetString("RunSelectMeshes", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Run Select Millgrains.
        /// </summary>
        internal static string RunSelectMillgrains {
            get {
                return ResourceManager.GetString("RunSelectMillgrains", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Run Select Open Curves.
        /// </summary>
        internal static string RunSelectOpenCurves {
            get {
                return ResourceManager.GetString("RunSelectOpenCurves", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Run Select Open Meshes.
        /// </summary>
        internal static string RunSelectOpenMeshes {
            get {
                return ResourceManager.GetString("RunSelectOpenMeshes", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Run Select Open Polysurface.
        /// </summary>
        internal static string RunSelectOpenPolysurface {
            get {
                return ResourceManager.GetString("RunSelectOpenPolysurface", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Run Select Parent.
        /// </summary>
        internal static string RunSelectParent {
            get {
                return ResourceManager.GetString("RunSelectParent", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Run Select Pearls.
        /// </summary>
        internal static string RunSelectPearls {
            get {
                return ResourceManager.GetString("RunSelectPearls", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Run Select Polysurfaces.
        /// </summary>
        internal static string RunSelectPolysurfaces {
            get {
                return ResourceManager.GetString("RunSelectPolysurfaces", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Run Select Profiles.
        /// </summary>
        internal static string RunSelectProfiles {
            get {
                return ResourceManager.GetString("RunSelectProfiles", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Run Select Prongs.
        /// </summary>
        internal static string RunSelectProngs {
            get {
                return ResourceManager.GetString("RunSelectProngs", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Run Select Rings.
        /// </summary>
        internal static string RunSelectRings {
            get {
                return ResourceManager.GetString("RunSelectRings", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Run Select Ropes.
        /// </summary>
        internal static string RunSelectRopes {
            get {
                return ResourceManager.GetString("RunSelectRopes", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Run Select Sup Heads.
        /// </summary>
        internal static string RunSelectSupHeads {
            get {
                return ResourceManager.GetString("RunSelectSupHeads", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Run Select Support.
        /// </summary>
        internal static string RunSelectSupport {
            get {
                return ResourceManager.GetString("RunSelectSupport", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Run Select Surfaces.
        /// </summary>
        internal static string RunSelectSurfaces {
            get {
                return ResourceManager.GetString("RunSelectSurfaces", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Run Select Trimmed Surface.
        /// </summary>
        internal static string RunSelectTrimmedSurface {
            get {
                return ResourceManager.GetString("RunSelectTrimmedSurface", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Run Select Untrimmed Surface.
        /// </summary>
        internal static string RunSelectUntrimmedSurface {
            get {
                return ResourceManager.GetString("RunSelectUntrimmedSurface", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to NoBackground.png.
        /// </summary>
        internal static string NoBackground {
            get {
                return ResourceManager.GetString("NoBackground", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Images (*.jpg;*.png)|*.jpg;*.png.
        /// </summary>
        internal static string OpenFileDialogFilter {
            get {
                return ResourceManager.GetString("OpenFileDialogFilter", resourceCulture);
            }
        }
    }
}
