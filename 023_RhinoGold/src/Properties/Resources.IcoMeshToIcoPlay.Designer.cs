#pragma warning disable 1591

namespace RhinoGold.Properties {
    public partial class Resources {
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ICO_MESH_ADDFACE {
            get {
                object obj = ResourceManager.GetObject("ICO_MESH_ADDFACE", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ICO_MESH_BOX {
            get {
                object obj = ResourceManager.GetObject("ICO_MESH_BOX", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ICO_MESH_CLOSED_POLYLINE {
            get {
                object obj = ResourceManager.GetObject("ICO_MESH_CLOSED_POLYLINE", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ICO_MESH_CONE {
            get {
                object obj = ResourceManager.GetObject("ICO_MESH_CONE", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ICO_MESH_CYLINDER {
            get {
                object obj = ResourceManager.GetObject("ICO_MESH_CYLINDER", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ICO_MESH_ELLIPSOID {
            get {
                object obj = ResourceManager.GetObject("ICO_MESH_ELLIPSOID", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ICO_MESH_EXTRACT_CONTROL_POLYGON {
            get {
                object obj = ResourceManager.GetObject("ICO_MESH_EXTRACT_CONTROL_POLYGON", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ICO_MESH_FROMPOLYSURFACE {
            get {
                object obj = ResourceManager.GetObject("ICO_MESH_FROMPOLYSURFACE", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ICO_MESH_HEIGHTFIELD_FROM_IMAGE {
            get {
                object obj = ResourceManager.GetObject("ICO_MESH_HEIGHTFIELD_FROM_IMAGE", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ICO_MESH_PATCH {
            get {
                object obj = ResourceManager.GetObject("ICO_MESH_PATCH", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ICO_MESH_PLANE {
            get {
                object obj = ResourceManager.GetObject("ICO_MESH_PLANE", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ICO_MESH_SPHERE {
            get {
                object obj = ResourceManager.GetObject("ICO_MESH_SPHERE", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ICO_MESH_TCONE {
            get {
                object obj = ResourceManager.GetObject("ICO_MESH_TCONE", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ICO_MESH_TORUS {
            get {
                object obj = ResourceManager.GetObject("ICO_MESH_TORUS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ICO_MeshFromSurface {
            get {
                object obj = ResourceManager.GetObject("ICO_MeshFromSurface", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ICO_MeshPrimitives {
            get {
                object obj = ResourceManager.GetObject("ICO_MeshPrimitives", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ICO_MeshToNurb {
            get {
                object obj = ResourceManager.GetObject("ICO_MeshToNurb", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ICO_MICRO_BLACK {
            get {
                object obj = ResourceManager.GetObject("ICO_MICRO_BLACK", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ICO_MICRO_RED {
            get {
                object obj = ResourceManager.GetObject("ICO_MICRO_RED", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ICO_MILLGRAIN {
            get {
                object obj = ResourceManager.GetObject("ICO_MILLGRAIN", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ICO_MINIMIZE {
            get {
                object obj = ResourceManager.GetObject("ICO_MINIMIZE", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ICO_MOLD_BOUNDING {
            get {
                object obj = ResourceManager.GetObject("ICO_MOLD_BOUNDING", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ICO_MOLD_CLIP_OFF {
            get {
                object obj = ResourceManager.GetObject("ICO_MOLD_CLIP_OFF", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ICO_MOLD_CLIP_ON {
            get {
                object obj = ResourceManager.GetObject("ICO_MOLD_CLIP_ON", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ICO_MOLD_CLIPUPDOWN {
            get {
                object obj = ResourceManager.GetObject("ICO_MOLD_CLIPUPDOWN", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ICO_MOLD_COMPARE {
            get {
                object obj = ResourceManager.GetObject("ICO_MOLD_COMPARE", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ICO_MOLD_CREATEPARTITION {
            get {
                object obj = ResourceManager.GetObject("ICO_MOLD_CREATEPARTITION", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ICO_MOLD_CREATEPARTITIONSURFACES {
            get {
                object obj = ResourceManager.GetObject("ICO_MOLD_CREATEPARTITIONSURFACES", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ICO_MOLD_DRAFT_PICKAPOINT {
            get {
                object obj = ResourceManager.GetObject("ICO_MOLD_DRAFT_PICKAPOINT", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ICO_MOLD_DRAFT_VIEW_BACK {
            get {
                object obj = ResourceManager.GetObject("ICO_MOLD_DRAFT_VIEW_BACK", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ICO_MOLD_DRAFT_VIEW_BOTTOM {
            get {
                object obj = ResourceManager.GetObject("ICO_MOLD_DRAFT_VIEW_BOTTOM", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ICO_MOLD_DRAFT_VIEW_CPLANE {
            get {
                object obj = ResourceManager.GetObject("ICO_MOLD_DRAFT_VIEW_CPLANE", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ICO_MOLD_DRAFT_VIEW_FRONT {
            get {
                object obj = ResourceManager.GetObject("ICO_MOLD_DRAFT_VIEW_FRONT", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ICO_MOLD_DRAFT_VIEW_LEFT {
            get {
                object obj = ResourceManager.GetObject("ICO_MOLD_DRAFT_VIEW_LEFT", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ICO_MOLD_DRAFT_VIEW_RIGHT {
            get {
                object obj = ResourceManager.GetObject("ICO_MOLD_DRAFT_VIEW_RIGHT", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ICO_MOLD_DRAFT_VIEW_TOP {
            get {
                object obj = ResourceManager.GetObject("ICO_MOLD_DRAFT_VIEW_TOP", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ICO_MOLD_DRAFTANGLE {
            get {
                object obj = ResourceManager.GetObject("ICO_MOLD_DRAFTANGLE", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ICO_MOLD_INSERT_CYL {
            get {
                object obj = ResourceManager.GetObject("ICO_MOLD_INSERT_CYL", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ICO_MOLD_INSERT_RECT {
            get {
                object obj = ResourceManager.GetObject("ICO_MOLD_INSERT_RECT", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ICO_MOLD_INSERTS1 {
            get {
                object obj = ResourceManager.GetObject("ICO_MOLD_INSERTS1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ICO_MOLD_ME {
            get {
                object obj = ResourceManager.GetObject("ICO_MOLD_ME", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ICO_MOLD_MENYS {
            get {
                object obj = ResourceManager.GetObject("ICO_MOLD_MENYS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ICO_MOLD_MES {
            get {
                object obj = ResourceManager.GetObject("ICO_MOLD_MES", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ICO_MOLD_MoveBySurface {
            get {
                object obj = ResourceManager.GetObject("ICO_MOLD_MoveBySurface", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ICO_MOLD_RULES {
            get {
                object obj = ResourceManager.GetObject("ICO_MOLD_RULES", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ICO_MOLD_SECTION {
            get {
                object obj = ResourceManager.GetObject("ICO_MOLD_SECTION", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ICO_MOLD_SELECT_TOP_4 {
            get {
                object obj = ResourceManager.GetObject("ICO_MOLD_SELECT_TOP_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ICO_MOLD_SPLIT_CLIP {
            get {
                object obj = ResourceManager.GetObject("ICO_MOLD_SPLIT_CLIP", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ICO_MOLD_SPLIT_SELECTTOP {
            get {
                object obj = ResourceManager.GetObject("ICO_MOLD_SPLIT_SELECTTOP", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ICO_MOLD_SPLIT_VISIBLE {
            get {
                object obj = ResourceManager.GetObject("ICO_MOLD_SPLIT_VISIBLE", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ICO_MOLD_SPLIT_VISIBLE_OFF {
            get {
                object obj = ResourceManager.GetObject("ICO_MOLD_SPLIT_VISIBLE_OFF", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ICO_MOLD_SPLITUNSIGNED {
            get {
                object obj = ResourceManager.GetObject("ICO_MOLD_SPLITUNSIGNED", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ICO_MOLD_UNIFYNORMALS {
            get {
                object obj = ResourceManager.GetObject("ICO_MOLD_UNIFYNORMALS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ICO_MOLD_VIEW_VIEW {
            get {
                object obj = ResourceManager.GetObject("ICO_MOLD_VIEW_VIEW", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ICO_MOVEBYSURFACE {
            get {
                object obj = ResourceManager.GetObject("ICO_MOVEBYSURFACE", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ICO_OctaneLogo {
            get {
                object obj = ResourceManager.GetObject("ICO_OctaneLogo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ICO_OctaneLogo18 {
            get {
                object obj = ResourceManager.GetObject("ICO_OctaneLogo18", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ICO_OK {
            get {
                object obj = ResourceManager.GetObject("ICO_OK", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ICO_OPEN_FOLDER_1818 {
            get {
                object obj = ResourceManager.GetObject("ICO_OPEN_FOLDER_1818", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ICO_PAGE_HOR64 {
            get {
                object obj = ResourceManager.GetObject("ICO_PAGE_HOR64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ICO_PAGE_VER64 {
            get {
                object obj = ResourceManager.GetObject("ICO_PAGE_VER64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon similar to (Icon).
        /// </summary>
        public static System.Drawing.Icon ICO_PANEL_MATERIALS {
            get {
                object obj = ResourceManager.GetObject("ICO_PANEL_MATERIALS", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon similar to (Icon).
        /// </summary>
        public static System.Drawing.Icon ICO_PANEL_MATERIALSELECTOR {
            get {
                object obj = ResourceManager.GetObject("ICO_PANEL_MATERIALSELECTOR", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon similar to (Icon).
        /// </summary>
        public static System.Drawing.Icon ICO_PANEL_WEIGHT {
            get {
                object obj = ResourceManager.GetObject("ICO_PANEL_WEIGHT", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ico_pause_clicked {
            get {
                object obj = ResourceManager.GetObject("ico_pause_clicked", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ico_pause_hover {
            get {
                object obj = ResourceManager.GetObject("ico_pause_hover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ico_pause_normal {
            get {
                object obj = ResourceManager.GetObject("ico_pause_normal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ico_pause_white_clicked {
            get {
                object obj = ResourceManager.GetObject("ico_pause_white_clicked", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ico_pause_white_hover {
            get {
                object obj = ResourceManager.GetObject("ico_pause_white_hover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ico_pause_white_normal {
            get {
                object obj = ResourceManager.GetObject("ico_pause_white_normal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ICO_PaveGemInfo {
            get {
                object obj = ResourceManager.GetObject("ICO_PaveGemInfo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ICO_PaveUI_changeGemSize {
            get {
                object obj = ResourceManager.GetObject("ICO_PaveUI_changeGemSize", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ICO_PaveUI_distanceBetweenRows {
            get {
                object obj = ResourceManager.GetObject("ICO_PaveUI_distanceBetweenRows", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ICO_PaveUI_gemSize {
            get {
                object obj = ResourceManager.GetObject("ICO_PaveUI_gemSize", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ICO_PaveUI_gemSize1 {
            get {
                object obj = ResourceManager.GetObject("ICO_PaveUI_gemSize1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ICO_PaveUI_info {
            get {
                object obj = ResourceManager.GetObject("ICO_PaveUI_info", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ICO_PaveUI_intercalateGems {
            get {
                object obj = ResourceManager.GetObject("ICO_PaveUI_intercalateGems", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ICO_PaveUI_maxSizeOfGem {
            get {
                object obj = ResourceManager.GetObject("ICO_PaveUI_maxSizeOfGem", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ICO_PaveUI_minSizeOfGem {
            get {
                object obj = ResourceManager.GetObject("ICO_PaveUI_minSizeOfGem", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ICO_PaveUI_previewCircle {
            get {
                object obj = ResourceManager.GetObject("ICO_PaveUI_previewCircle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ICO_PENDANT_BY_CURVE {
            get {
                object obj = ResourceManager.GetObject("ICO_PENDANT_BY_CURVE", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ICO_PENDANT_BY_TEXT {
            get {
                object obj = ResourceManager.GetObject("ICO_PENDANT_BY_TEXT", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ico_play_clicked {
            get {
                object obj = ResourceManager.GetObject("ico_play_clicked", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ico_play_hover {
            get {
                object obj = ResourceManager.GetObject("ico_play_hover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ico_play_normal {
            get {
                object obj = ResourceManager.GetObject("ico_play_normal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap ICO24_MIRRORHOR {
            get {
                object obj = ResourceManager.GetObject("ICO24_MIRRORHOR", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap ICO24_VOLTEAR_IZQ {
            get {
                object obj = ResourceManager.GetObject("ICO24_VOLTEAR_IZQ", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap ICO24_VOLTEAR_DCHA {
            get {
                object obj = ResourceManager.GetObject("ICO24_VOLTEAR_DCHA", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap ICO24_MIRRORVER {
            get {
                object obj = ResourceManager.GetObject("ICO24_MIRRORVER", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap ICO_TIMEFRAME_BACK {
            get {
                object obj = ResourceManager.GetObject("ICO_TIMEFRAME_BACK", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap ICO_TIMEFRAME_NEXT {
            get {
                object obj = ResourceManager.GetObject("ICO_TIMEFRAME_NEXT", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap ICO_TIMEFRAME_STOP {
            get {
                object obj = ResourceManager.GetObject("ICO_TIMEFRAME_STOP", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap SLC_RESULT_OK {
            get {
                object obj = ResourceManager.GetObject("SLC_RESULT_OK", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap SLC_RESULT_KO {
            get {
                object obj = ResourceManager.GetObject("SLC_RESULT_KO", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}

#pragma warning restore 1591
