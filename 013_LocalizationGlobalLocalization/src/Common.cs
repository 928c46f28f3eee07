using System.Text;
using System.Resources;
using System.Globalization;

namespace LocalizationGlobal.Localization
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Common
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Common()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if ((resourceMan == null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("LocalizationGlobal.Localization.Common", typeof(Common).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }
        
        public static string _ClayAddFace
        {
            get
            {
                return ResourceManager.GetString("_ClayAddFace", resourceCulture);
            }
        }
                
        public static string _ClayAnalyzeDistances
        {
            get
            {
                return ResourceManager.GetString("_ClayAnalyzeDistances", resourceCulture);
            }
        }
        
        public static string _ClayBaseCommad
        {
            get
            {
                return ResourceManager.GetString("_ClayBaseCommad", resourceCulture);
            }
        }
        
        public static string _ClayBaseCommandEditToOff
        {
            get
            {
                return ResourceManager.GetString("_ClayBaseCommandEditToOff", resourceCulture);
            }
        }
        
        public static string _ClayBluePrint
        {
            get
            {
                return ResourceManager.GetString("_ClayBluePrint", resourceCulture);
            }
        }
        
        public static string _ClayBox
        {
            get
            {
                return ResourceManager.GetString("_ClayBox", resourceCulture);
            }
        }
        
        public static string _ClayBridge
        {
            get
            {
                return ResourceManager.GetString("_ClayBridge", resourceCulture);
            }
        }
        
        public static string _ClayCollapse
        {
            get
            {
                return ResourceManager.GetString("_ClayCollapse", resourceCulture);
            }
        }
        
        public static string _ClayCone
        {
            get
            {
                return ResourceManager.GetString("_ClayCone", resourceCulture);
            }
        }
        
        public static string _ClayCrease
        {
            get
            {
                return ResourceManager.GetString("_ClayCrease", resourceCulture);
            }
        }
        
        public static string _ClayCreateByCurve
        {
            get
            {
                return ResourceManager.GetString("_ClayCreateByCurve", resourceCulture);
            }
        }
        
        public static string _ClayCreateByMesh
        {
            get
            {
                return ResourceManager.GetString("_ClayCreateByMesh", resourceCulture);
            }
        }
        
        public static string _ClayCreateByPoints
        {
            get
            {
                return ResourceManager.GetString("_ClayCreateByPoints", resourceCulture);
            }
        }
        
        public static string _ClayCreateBySurface
        {
            get
            {
                return ResourceManager.GetString("_ClayCreateBySurface", resourceCulture);
            }
        }
        
        public static string _ClayCreateSignetTemplate
        {
            get
            {
                return ResourceManager.GetString("_ClayCreateSignetTemplate", resourceCulture);
            }
        }
        
        public static string _ClayCylinder
        {
            get
            {
                return ResourceManager.GetString("_ClayCylinder", resourceCulture);
            }
        }
        
        public static string _ClayDelete
        {
            get
            {
                return ResourceManager.GetString("_ClayDelete", resourceCulture);
            }
        }
        
        public static string _ClayDivide
        {
            get
            {
                return ResourceManager.GetString("_ClayDivide", resourceCulture);
            }
        }
        
        public static string _ClayEdit
        {
            get
            {
                return ResourceManager.GetString("_ClayEdit", resourceCulture);
            }
        }
        
        public static string _ClayEllipsoid
        {
            get
            {
                return ResourceManager.GetString("_ClayEllipsoid", resourceCulture);
            }
        }
        
        public static string _ClayEmboss
        {
            get
            {
                return ResourceManager.GetString("_ClayEmboss", resourceCulture);
            }
        }
        
        public static string _ClayEmbossDecimator
        {
            get
            {
                return ResourceManager.GetString("_ClayEmbossDecimator", resourceCulture);
            }
        }
        
        public static string _ClayEmbossRasterToVector
        {
            get
            {
                return ResourceManager.GetString("_ClayEmbossRasterToVector", resourceCulture);
            }
        }
        
        public static string _ClayEmbossResources
        {
            get
            {
                return ResourceManager.GetString("_ClayEmbossResources", resourceCulture);
            }
        }
        
        public static string _ClayEmbossTextOnCurve
        {
            get
            {
                return ResourceManager.GetString("_ClayEmbossTextOnCurve", resourceCulture);
            }
        }
        
        public static string _ClayEmbossTextureCreator
        {
            get
            {
                return ResourceManager.GetString("_ClayEmbossTextureCreator", resourceCulture);
            }
        }
        
        public static string _ClayExtract
        {
            get
            {
                return ResourceManager.GetString("_ClayExtract", resourceCulture);
            }
        }
        
        public static string _ClayExtrude
        {
            get
            {
                return ResourceManager.GetString("_ClayExtrude", resourceCulture);
            }
        }
        
        public static string _ClayExtrudeCurve
        {
            get
            {
                return ResourceManager.GetString("_ClayExtrudeCurve", resourceCulture);
            }
        }
        
        public static string _ClayFace
        {
            get
            {
                return ResourceManager.GetString("_ClayFace", resourceCulture);
            }
        }
        
        public static string _ClayFill
        {
            get
            {
                return ResourceManager.GetString("_ClayFill", resourceCulture);
            }
        }
        
        public static string _ClayFlip
        {
            get
            {
                return ResourceManager.GetString("_ClayFlip", resourceCulture);
            }
        }
        
        public static string _ClayGumballDisable
        {
            get
            {
                return ResourceManager.GetString("_ClayGumballDisable", resourceCulture);
            }
        }
        
        public static string _ClayGumballEnble
        {
            get
            {
                return ResourceManager.GetString("_ClayGumballEnble", resourceCulture);
            }
        }
        
        public static string _ClayGumballMode
        {
            get
            {
                return ResourceManager.GetString("_ClayGumballMode", resourceCulture);
            }
        }
        
        public static string _ClayGumballMove
        {
            get
            {
                return ResourceManager.GetString("_ClayGumballMove", resourceCulture);
            }
        }
        
        public static string _ClayGumballNone
        {
            get
            {
                return ResourceManager.GetString("_ClayGumballNone", resourceCulture);
            }
        }
        
        public static string _ClayGumballRotate
        {
            get
            {
                return ResourceManager.GetString("_ClayGumballRotate", resourceCulture);
            }
        }
        
        public static string _ClayGumballScale
        {
            get
            {
                return ResourceManager.GetString("_ClayGumballScale", resourceCulture);
            }
        }
        
        public static string _ClayGumballSetOrigin
        {
            get
            {
                return ResourceManager.GetString("_ClayGumballSetOrigin", resourceCulture);
            }
        }
        
        public static string _ClayInset
        {
            get
            {
                return ResourceManager.GetString("_ClayInset", resourceCulture);
            }
        }
        
        public static string _ClayKnife
        {
            get
            {
                return ResourceManager.GetString("_ClayKnife", resourceCulture);
            }
        }
        
        public static string _ClayLoft
        {
            get
            {
                return ResourceManager.GetString("_ClayLoft", resourceCulture);
            }
        }
        
        public static string _ClayMatch
        {
            get
            {
                return ResourceManager.GetString("_ClayMatch", resourceCulture);
            }
        }
        
        public static string _ClayMatchToCurve
        {
            get
            {
                return ResourceManager.GetString("_ClayMatchToCurve", resourceCulture);
            }
        }
        
        public static string _ClayMerge
        {
            get
            {
                return ResourceManager.GetString("_ClayMerge", resourceCulture);
            }
        }
        
        public static string _ClayMultipleGumball
        {
            get
            {
                return ResourceManager.GetString("_ClayMultipleGumball", resourceCulture);
            }
        }
        
        public static string _ClayOffset
        {
            get
            {
                return ResourceManager.GetString("_ClayOffset", resourceCulture);
            }
        }
        
        public static string _ClayPipe
        {
            get
            {
                return ResourceManager.GetString("_ClayPipe", resourceCulture);
            }
        }
        
        public static string _ClayPlane
        {
            get
            {
                return ResourceManager.GetString("_ClayPlane", resourceCulture);
            }
        }
        
        public static string _ClayProjectToPlane
        {
            get
            {
                return ResourceManager.GetString("_ClayProjectToPlane", resourceCulture);
            }
        }
        
        public static string _ClayResetPlane
        {
            get
            {
                return ResourceManager.GetString("_ClayResetPlane", resourceCulture);
            }
        }
        
        public static string _ClayResetUserFolder
        {
            get
            {
                return ResourceManager.GetString("_ClayResetUserFolder", resourceCulture);
            }
        }
        
        public static string _ClayRetopology
        {
            get
            {
                return ResourceManager.GetString("_ClayRetopology", resourceCulture);
            }
        }
        
        public static string _ClayRevolve
        {
            get
            {
                return ResourceManager.GetString("_ClayRevolve", resourceCulture);
            }
        }
        
        public static string _ClayRing
        {
            get
            {
                return ResourceManager.GetString("_ClayRing", resourceCulture);
            }
        }
        
        public static string _ClaySculptBrush
        {
            get
            {
                return ResourceManager.GetString("_ClaySculptBrush", resourceCulture);
            }
        }
        
        public static string _ClaySculptCrease
        {
            get
            {
                return ResourceManager.GetString("_ClaySculptCrease", resourceCulture);
            }
        }
        
        public static string _ClaySculptDrag
        {
            get
            {
                return ResourceManager.GetString("_ClaySculptDrag", resourceCulture);
            }
        }
        
        public static string _ClaySculptFlatten
        {
            get
            {
                return ResourceManager.GetString("_ClaySculptFlatten", resourceCulture);
            }
        }
        
        public static string _ClaySculptInflate
        {
            get
            {
                return ResourceManager.GetString("_ClaySculptInflate", resourceCulture);
            }
        }
        
        public static string _ClaySculptPinch
        {
            get
            {
                return ResourceManager.GetString("_ClaySculptPinch", resourceCulture);
            }
        }
        
        public static string _ClaySculptRotate
        {
            get
            {
                return ResourceManager.GetString("_ClaySculptRotate", resourceCulture);
            }
        }
        
        public static string _ClaySculptScale
        {
            get
            {
                return ResourceManager.GetString("_ClaySculptScale", resourceCulture);
            }
        }
        
        public static string _ClaySculptSmooth
        {
            get
            {
                return ResourceManager.GetString("_ClaySculptSmooth", resourceCulture);
            }
        }
        
        public static string _ClaySculptTranslate
        {
            get
            {
                return ResourceManager.GetString("_ClaySculptTranslate", resourceCulture);
            }
        }
        
        public static string _ClaySculptTwist
        {
            get
            {
                return ResourceManager.GetString("_ClaySculptTwist", resourceCulture);
            }
        }
        
        public static string _ClaySelectAll
        {
            get
            {
                return ResourceManager.GetString("_ClaySelectAll", resourceCulture);
            }
        }
        
        public static string _ClaySelectClayooObjects
        {
            get
            {
                return ResourceManager.GetString("_ClaySelectClayooObjects", resourceCulture);
            }
        }
        
        public static string _ClaySelectCrease
        {
            get
            {
                return ResourceManager.GetString("_ClaySelectCrease", resourceCulture);
            }
        }
        
        public static string _ClaySelectEdgeLoop
        {
            get
            {
                return ResourceManager.GetString("_ClaySelectEdgeLoop", resourceCulture);
            }
        }
        
        public static string _ClaySelectInvert
        {
            get
            {
                return ResourceManager.GetString("_ClaySelectInvert", resourceCulture);
            }
        }
        
        public static string _ClaySelectionCoplanar
        {
            get
            {
                return ResourceManager.GetString("_ClaySelectionCoplanar", resourceCulture);
            }
        }
        
        public static string _ClaySelectionGrow
        {
            get
            {
                return ResourceManager.GetString("_ClaySelectionGrow", resourceCulture);
            }
        }
        
        public static string _ClaySelectionShrink
        {
            get
            {
                return ResourceManager.GetString("_ClaySelectionShrink", resourceCulture);
            }
        }
        
        public static string _ClaySelectNakedEdges
        {
            get
            {
                return ResourceManager.GetString("_ClaySelectNakedEdges", resourceCulture);
            }
        }
        
        public static string _ClaySelectNone
        {
            get
            {
                return ResourceManager.GetString("_ClaySelectNone", resourceCulture);
            }
        }
        
        public static string _ClaySelectRingEdges
        {
            get
            {
                return ResourceManager.GetString("_ClaySelectRingEdges", resourceCulture);
            }
        }
        
        public static string _ClaySelectU
        {
            get
            {
                return ResourceManager.GetString("_ClaySelectU", resourceCulture);
            }
        }
        
        public static string _ClaySelectUncrease
        {
            get
            {
                return ResourceManager.GetString("_ClaySelectUncrease", resourceCulture);
            }
        }
        
        public static string _ClaySelectV
        {
            get
            {
                return ResourceManager.GetString("_ClaySelectV", resourceCulture);
            }
        }
        
        public static string _ClaySetDefaultUserFolder
        {
            get
            {
                return ResourceManager.GetString("_ClaySetDefaultUserFolder", resourceCulture);
            }
        }
        
        public static string _ClaySetPlane
        {
            get
            {
                return ResourceManager.GetString("_ClaySetPlane", resourceCulture);
            }
        }
        
        public static string _ClaySets
        {
            get
            {
                return ResourceManager.GetString("_ClaySets", resourceCulture);
            }
        }
        
        public static string _ClayShell
        {
            get
            {
                return ResourceManager.GetString("_ClayShell", resourceCulture);
            }
        }
        
        public static string _ClayShowInfo
        {
            get
            {
                return ResourceManager.GetString("_ClayShowInfo", resourceCulture);
            }
        }
        
        public static string _ClaySignetRing
        {
            get
            {
                return ResourceManager.GetString("_ClaySignetRing", resourceCulture);
            }
        }
        
        public static string _ClaySmoothOrBasic
        {
            get
            {
                return ResourceManager.GetString("_ClaySmoothOrBasic", resourceCulture);
            }
        }
        
        public static string _ClaySphere
        {
            get
            {
                return ResourceManager.GetString("_ClaySphere", resourceCulture);
            }
        }
        
        public static string _ClaySplitSides
        {
            get
            {
                return ResourceManager.GetString("_ClaySplitSides", resourceCulture);
            }
        }
        
        public static string _ClaySweep1
        {
            get
            {
                return ResourceManager.GetString("_ClaySweep1", resourceCulture);
            }
        }
        
        public static string _ClaySweep2
        {
            get
            {
                return ResourceManager.GetString("_ClaySweep2", resourceCulture);
            }
        }
        
        public static string _ClaySymmetry
        {
            get
            {
                return ResourceManager.GetString("_ClaySymmetry", resourceCulture);
            }
        }
        
        public static string _ClayTorus
        {
            get
            {
                return ResourceManager.GetString("_ClayTorus", resourceCulture);
            }
        }
        
        public static string _ClayTruncatedCone
        {
            get
            {
                return ResourceManager.GetString("_ClayTruncatedCone", resourceCulture);
            }
        }
        
        public static string _ClayUncrease
        {
            get
            {
                return ResourceManager.GetString("_ClayUncrease", resourceCulture);
            }
        }
        
        public static string _ClayUserFolder
        {
            get
            {
                return ResourceManager.GetString("_ClayUserFolder", resourceCulture);
            }
        }
        
        public static string _ClayWrap
        {
            get
            {
                return ResourceManager.GetString("_ClayWrap", resourceCulture);
            }
        }
        
        public static string ClayAbout
        {
            get
            {
                return ResourceManager.GetString("ClayAbout", resourceCulture);
            }
        }
        
        public static string ClayHelp
        {
            get
            {
                return ResourceManager.GetString("ClayHelp", resourceCulture);
            }
        }
        
        public static string ClayLicense
        {
            get
            {
                return ResourceManager.GetString("ClayLicense", resourceCulture);
            }
        }
        
        public static string ClaySmoothingLevel
        {
            get
            {
                return ResourceManager.GetString("ClaySmoothingLevel", resourceCulture);
            }
        }
        
        public static string ClayToNurbs
        {
            get
            {
                return ResourceManager.GetString("ClayToNurbs", resourceCulture);
            }
        }
        
        public static string ClayToolbarReset
        {
            get
            {
                return ResourceManager.GetString("ClayToolbarReset", resourceCulture);
            }
        }
        
        public static string comClayBasicView
        {
            get
            {
                return ResourceManager.GetString("comClayBasicView", resourceCulture);
            }
        }
        
        public static string comClayCreateBy2Curves
        {
            get
            {
                return ResourceManager.GetString("comClayCreateBy2Curves", resourceCulture);
            }
        }
        
        public static string comClayHotKeys
        {
            get
            {
                return ResourceManager.GetString("comClayHotKeys", resourceCulture);
            }
        }
        
        public static string comClayPaintSelection
        {
            get
            {
                return ResourceManager.GetString("comClayPaintSelection", resourceCulture);
            }
        }
        
        public static string comClaySculpt
        {
            get
            {
                return ResourceManager.GetString("comClaySculpt", resourceCulture);
            }
        }
        
        public static string comClaySetFrame720p
        {
            get
            {
                return ResourceManager.GetString("comClaySetFrame720p", resourceCulture);
            }
        }
        
        public static string comClaySetSelectionMode
        {
            get
            {
                return ResourceManager.GetString("comClaySetSelectionMode", resourceCulture);
            }
        }
        
        public static string comClaySetSelectionModeEdges
        {
            get
            {
                return ResourceManager.GetString("comClaySetSelectionModeEdges", resourceCulture);
            }
        }
        
        public static string comClaySetSelectionModeFaces
        {
            get
            {
                return ResourceManager.GetString("comClaySetSelectionModeFaces", resourceCulture);
            }
        }
        
        public static string comClaySetSelectionModeObjects
        {
            get
            {
                return ResourceManager.GetString("comClaySetSelectionModeObjects", resourceCulture);
            }
        }
        
        public static string comClaySetSelectionModeVertices
        {
            get
            {
                return ResourceManager.GetString("comClaySetSelectionModeVertices", resourceCulture);
            }
        }
        
        public static string comClaySmoothView
        {
            get
            {
                return ResourceManager.GetString("comClaySmoothView", resourceCulture);
            }
        }
        
        public static string comClayUnifyNormals
        {
            get
            {
                return ResourceManager.GetString("comClayUnifyNormals", resourceCulture);
            }
        }
        
        public static string comRhinoEmboss
        {
            get
            {
                return ResourceManager.GetString("comRhinoEmboss", resourceCulture);
            }
        }
        
        public static string comRhinoEmbossDecimator
        {
            get
            {
                return ResourceManager.GetString("comRhinoEmbossDecimator", resourceCulture);
            }
        }
        
        public static string comRhinoEmbossHelp
        {
            get
            {
                return ResourceManager.GetString("comRhinoEmbossHelp", resourceCulture);
            }
        }
        
        public static string comRhinoEmbossRaster2Vector
        {
            get
            {
                return ResourceManager.GetString("comRhinoEmbossRaster2Vector", resourceCulture);
            }
        }
        
        public static string comRhinoEmbossResetUserFolder
        {
            get
            {
                return ResourceManager.GetString("comRhinoEmbossResetUserFolder", resourceCulture);
            }
        }
        
        public static string comRhinoEmbossResources
        {
            get
            {
                return ResourceManager.GetString("comRhinoEmbossResources", resourceCulture);
            }
        }
        
        public static string comRhinoEmbossTextOnCurve
        {
            get
            {
                return ResourceManager.GetString("comRhinoEmbossTextOnCurve", resourceCulture);
            }
        }
        
        public static string comRhinoEmbossTextureCreator
        {
            get
            {
                return ResourceManager.GetString("comRhinoEmbossTextureCreator", resourceCulture);
            }
        }
        
        public static string Move
        {
            get
            {
                return ResourceManager.GetString("Move", resourceCulture);
            }
        }
        
        public static string None
        {
            get
            {
                return ResourceManager.GetString("None", resourceCulture);
            }
        }
        
        public static string Rotate
        {
            get
            {
                return ResourceManager.GetString("Rotate", resourceCulture);
            }
        }
        
        public static string Scale
        {
            get
            {
                return ResourceManager.GetString("Scale", resourceCulture);
            }
        }
    }
}
