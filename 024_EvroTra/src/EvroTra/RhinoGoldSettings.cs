using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using EvroTra.Geometry;
using EvroTra.Materials;
using EvroTra.Tools;
using Rhino.Display;

namespace EvroTra
{
    /// <summary>
    /// The user's settings: the user folder and the library folders under it, default materials, weight units, skin,
    /// and the registry key of this product and version under which they are kept.
    /// </summary>
    public partial class RhinoGoldSettings
    {
        public const string FOLDER_USER_FOLDER = "UserFolder";
        public const string FOLDER_ADDONS = "AddOns";
        public const string FOLDER_BACKGROUND = "Background";
        public const string FOLDER_CUSTOM_OBJECTS = "CustomObjects";
        public const string FOLDER_ENVIRONMENTS = "Environments";
        public const string FOLDER_MATERIALS = "Materials";
        public const string FOLDER_PRESETS = "Presets";
        public const string FOLDER_RUI_FOLDER = "Rui";
        public const string FOLDER_TEXTURES = "Textures";
        public const string FOLDER_CURVES = "Curves";

        public const string RuiFileName = "RhinoGold.rui";

        public enum SkinSchemes { Default, Dark, Light, White, Customized, Mercury, Metro_Dark, Office }

        public enum WeightUnits { Grams, Gram, gram, DWT, Dwt, GPD, TroyOunces, metric_karat }

        static RhinoGoldSettings _settings;

        /// <summary>The settings in use; created with defaults and then read from the registry on first use.</summary>
        public static RhinoGoldSettings Settings
        {
            get
            {
                if (_settings == null)
                {
                    var settings = new RhinoGoldSettings();
                    settings.SetDefaults();
                    settings.LoadSettingsFromRegistry();
                    _settings = settings;
                }
                return _settings;
            }
        }

        /// <summary>The properties of the open document with this name (its full path when it is the active one).</summary>
        public static DocProperties GetRhinoGoldDocument(string docName)
        {
            var doc = Rhino.RhinoDoc.ActiveDoc;
            var path = doc != null && doc.Name == docName ? doc.Path : docName;
            return new DocProperties { DocName = docName, DocPath = path };
        }

        public static int GetRhinoGoldMajorVersion()
        {
            return new Version(Info.GetVersion()).Major;
        }

        /// <summary>Current-user registry key of this product and major version.</summary>
        public static string ProductAndVersionKey
        {
            get { return "RhinoGold" + GetRhinoGoldMajorVersion(); }
        }

        public string ApplicationName => "RhinoGold";
        public string PlugInNameRhinoGold => "RhinoGold";
        public string ObjectPropCamera => "Camera";

        public string FolderUserFolder { get; set; }
        public WeightUnits WeightUnit { get; set; }
        public SkinSchemes SkinScheme { get; set; }
        public double ComfortRegular { get; set; }
        public double ComfortHeavy { get; set; }
        public double ComfortScooped { get; set; }
        public bool ShowTripod { get; set; }
        /// <summary>Whether tools may run booleans on the objects they make (the pattern tool turns it off).</summary>
        public bool BooleanObjects { get; set; }
        public string TripodName { get; set; }
        /// <summary>The font of the texts the tools write (layout titles).</summary>
        public string MasterText { get; set; } = "Arial";
        public bool Analytics { get; set; }
        public string AnalyticsEmail { get; set; }
        public bool ReleaseCandidate { get; set; }
        /// <summary>The logo stamped on animation and web frames: on or off, its image file, its corner offset and its scale.</summary>
        public bool LogoEnabled { get; set; }
        public string LogoFilePath { get; set; }
        public System.Drawing.Point LogoPosition { get; set; }
        public double LogoScaleFactor { get; set; } = 1.0;
        public bool SmartGridEnabled { get; set; }
        public bool ShowEditorAfterRender { get; set; }
        public RhinoGoldMaterial DefaultMetalMaterial { get; set; }
        public RhinoGoldMaterial DefaultGemMaterial { get; set; }
        public DisplayMaterial DisplayMaterialRenderedDefault { get; set; }

        /// <summary>How previews of metal parts are drawn: in the default metal's colour (gold when there is none).</summary>
        public DisplayMaterial DisplayMaterialRenderedMetal =>
            new DisplayMaterial(DefaultMetalMaterial != null ? DefaultMetalMaterial.Diffuse : System.Drawing.Color.Gold);

        readonly Dictionary<RGCurve.CurveType, string> _defaultCurves = new Dictionary<RGCurve.CurveType, string>();
        string _defaultMetalName, _defaultGemName;

        string Sub(params string[] parts)
        {
            var path = FolderUserFolder;
            foreach (var part in parts) path = Path.Combine(path, part);
            return path;
        }

        public string FolderTemporal => Path.Combine(Path.GetTempPath(), ApplicationName);
        public string FolderMaterials => Sub(FOLDER_MATERIALS);
        public string FolderTextures => Sub(FOLDER_TEXTURES);
        public string FolderGemTemplates => Sub("GemTemplates");
        public string FolderRingSizes => Sub("RingSizes");
        public string FolderScenario => Sub("Scenarios");
        public string FolderTripods => Sub("Tripods");
        public string FolderPatterns => Sub("Patterns");
        public string FolderCelticKnots => Sub("CelticKnots");
        public string FolderVoiceCommand => Sub("VoiceCommands");
        string _folder3DPrinters;
        public string Folder3DPrinters { get => _folder3DPrinters ?? Sub("3DPrinters"); set => _folder3DPrinters = value; }
        public string FolderMillingSupportStructures => Sub("MillingSupportStructures");
        public string FolderAnimationStudioCurves => Sub(FOLDER_CURVES, "AnimationStudio");
        public string FolderBaseCurves => Sub(FOLDER_CURVES, "BaseCurves");
        public string FolderSideCurves => Sub(FOLDER_CURVES, "SideCurves");
        public string FolderProfiles => Sub(FOLDER_CURVES, "Profiles");
        public string FolderSignetTopCurves => Sub(FOLDER_CURVES, "SignetTopCurves");
        public string FolderChannelProfiles => Sub(FOLDER_CURVES, "ChannelProfiles");
        public string FolderBailCurves => Sub(FOLDER_CURVES, "BailCurves");
        public string FolderSecondRing => Sub(FOLDER_CURVES, "SecondRing");
        public string FolderSecondRingShank => Sub(FOLDER_CURVES, "SecondRingShank");
        public string FolderSplitShankFrontCurves => Sub(FOLDER_CURVES, "SplitShankFront");
        public string FolderSplitShankSideCurves => Sub(FOLDER_CURVES, "SplitShankSide");
        public string FolderPresetsAdvancedRingCurve => Sub(FOLDER_PRESETS, "AdvancedRingCurve");
        public string FolderPresetsAnimation => Sub(FOLDER_PRESETS, "Animation");
        public string FolderPresetsBail => Sub(FOLDER_PRESETS, "Bail");
        public string FolderPresetsBands => Sub(FOLDER_PRESETS, "Bands");
        public string FolderPresetsBasket => Sub(FOLDER_PRESETS, "Basket");
        /// <summary>Extension of a preset file (appended to the preset's name).</summary>
        public string FilePreset => EvroTra.Presets.BasePreset.FileExtension;
        public string FolderPresetsBezel => Sub(FOLDER_PRESETS, "Bezel");
        public string FolderPresetsCamera => Sub(FOLDER_PRESETS, "Camera");
        public string FolderPresetsCathedral => Sub(FOLDER_PRESETS, "Cathedral");
        public string FolderPresetsChannel => Sub(FOLDER_PRESETS, "Channel");
        public string FolderPresetsCluster => Sub(FOLDER_PRESETS, "Cluster");
        public string FolderPresetsCustomGems => Sub(FOLDER_PRESETS, "CustomGems");
        public string FolderPresetsCutters => Sub(FOLDER_PRESETS, "Cutters");
        public string FolderPresetsDynamicProfile => Sub(FOLDER_PRESETS, "DynamicProfile");
        public string FolderPresetsEternity => Sub(FOLDER_PRESETS, "Eternity");
        public string FolderPresetsHalo => Sub(FOLDER_PRESETS, "Halo");
        public string FolderPresetsHead => Sub(FOLDER_PRESETS, "Head");
        public string FolderPresetsHinge => Sub(FOLDER_PRESETS, "Hinge");
        public string FolderPresetsPatternedRings => Sub(FOLDER_PRESETS, "PatternedRings");
        public string FolderPresetsPendantsByCurve => Sub(FOLDER_PRESETS, "PendantsByCurve");
        public string FolderPresetsProngs => Sub(FOLDER_PRESETS, "Prongs");
        public string FolderPresetsRings => Sub(FOLDER_PRESETS, "Rings");
        public string FolderPresetsRingsByCurve => Sub(FOLDER_PRESETS, "RingsByCurve");
        public string FolderPresetsShanks => Sub(FOLDER_PRESETS, "Shanks");
        public string FolderPresetsSignetRing => Sub(FOLDER_PRESETS, "SignetRing");
        public string FolderPresetsSignetRingAdvanced => Sub(FOLDER_PRESETS, "SignetRingAdvanced");
        public string FolderPresetsSplitShank => Sub(FOLDER_PRESETS, "SplitShank");
        public string FolderPresetsSplitShankAdvanced => Sub(FOLDER_PRESETS, "SplitShankAdvanced");
        public string FolderPresetsTextPendant => Sub(FOLDER_PRESETS, "TextPendant");
        public string FolderPresetsTextRing => Sub(FOLDER_PRESETS, "TextRing");
        public string FolderPresetsVeni => Sub(FOLDER_PRESETS, "Veni");

        public void SetDefaults()
        {
            FolderUserFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), ApplicationName + " " + GetRhinoGoldMajorVersion());
            WeightUnit = WeightUnits.Grams;
            SkinScheme = SkinSchemes.Dark;
            ComfortRegular = 0.5;
            ComfortHeavy = 1.0;
            ComfortScooped = 0.3;
            ShowTripod = true;
            TripodName = string.Empty;
            Analytics = false;
            AnalyticsEmail = string.Empty;
            ReleaseCandidate = false;
            SmartGridEnabled = false;
            ShowEditorAfterRender = true;
            DisplayMaterialRenderedDefault = new DisplayMaterial();
            _defaultCurves.Clear();
            _defaultMetalName = _defaultGemName = null;
            SetInterfaceDefaults();
        }

        /// <summary>Picks the default metal and gem from the material library: the saved names, else the first of each kind.</summary>
        public void SetDefaultMaterials()
        {
            var library = Kernel.LibraryMaterial;
            if (library == null) return;
            DefaultMetalMaterial = library.GetMaterialFromName(_defaultMetalName) ?? library.GetFirstMetalMaterial();
            DefaultGemMaterial = library.GetMaterialFromName(_defaultGemName) ?? library.GetFirstGemMaterial();
        }

        /// <summary>Index of the default curve of a library (0) and its saved name, empty when none was chosen.</summary>
        public int GetDefault(RGCurve.CurveType type, out string name)
        {
            if (!_defaultCurves.TryGetValue(type, out name)) name = string.Empty;
            return 0;
        }

        public void SetDefault(RGCurve.CurveType type, string name)
        {
            _defaultCurves[type] = name;
        }

        public void SaveSettingToRegistry()
        {
            var key = ProductAndVersionKey;
            IXVANOR.Register.SaveOnCu(key, "FolderUserFolder", FolderUserFolder);
            IXVANOR.Register.SaveOnCu(key, "WeightUnit", WeightUnit.ToString());
            IXVANOR.Register.SaveOnCu(key, "SkinScheme", SkinScheme.ToString());
            IXVANOR.Register.SaveOnCu(key, "ComfortRegular", ComfortRegular.ToString(CultureInfo.InvariantCulture));
            IXVANOR.Register.SaveOnCu(key, "ComfortHeavy", ComfortHeavy.ToString(CultureInfo.InvariantCulture));
            IXVANOR.Register.SaveOnCu(key, "ComfortScooped", ComfortScooped.ToString(CultureInfo.InvariantCulture));
            IXVANOR.Register.SaveOnCu(key, "ShowTripod", ShowTripod);
            IXVANOR.Register.SaveOnCu(key, "TripodName", TripodName);
            IXVANOR.Register.SaveOnCu(key, "Analytics", Analytics);
            IXVANOR.Register.SaveOnCu(key, "AnalyticsEmail", AnalyticsEmail);
            IXVANOR.Register.SaveOnCu(key, "ReleaseCandidate", ReleaseCandidate);
            IXVANOR.Register.SaveOnCu(key, "SmartGridEnabled", SmartGridEnabled);
            IXVANOR.Register.SaveOnCu(key, "ShowEditorAfterRender", ShowEditorAfterRender);
            if (DefaultMetalMaterial != null) IXVANOR.Register.SaveOnCu(key, "DefaultMetalMaterial", DefaultMetalMaterial.Name);
            if (DefaultGemMaterial != null) IXVANOR.Register.SaveOnCu(key, "DefaultGemMaterial", DefaultGemMaterial.Name);
            foreach (var pair in _defaultCurves)
                IXVANOR.Register.SaveOnCu(key, "Default" + pair.Key, pair.Value);
            SaveInterfaceSettings(key);
        }

        /// <summary>Reads back what SaveSettingToRegistry wrote; a value that is missing or unreadable keeps its current value.</summary>
        public void LoadSettingsFromRegistry()
        {
            var key = ProductAndVersionKey;
            Func<string, string> load = name => IXVANOR.Register.LoadOnCu(key, name);
            var folder = load("FolderUserFolder");
            if (!string.IsNullOrEmpty(folder)) FolderUserFolder = folder;
            WeightUnits unit;
            if (Enum.TryParse(load("WeightUnit"), out unit)) WeightUnit = unit;
            SkinSchemes skin;
            if (Enum.TryParse(load("SkinScheme"), out skin)) SkinScheme = skin;
            ComfortRegular = LoadDouble(load("ComfortRegular"), ComfortRegular);
            ComfortHeavy = LoadDouble(load("ComfortHeavy"), ComfortHeavy);
            ComfortScooped = LoadDouble(load("ComfortScooped"), ComfortScooped);
            ShowTripod = LoadBool(load("ShowTripod"), ShowTripod);
            TripodName = load("TripodName") ?? TripodName;
            Analytics = LoadBool(load("Analytics"), Analytics);
            AnalyticsEmail = load("AnalyticsEmail") ?? AnalyticsEmail;
            ReleaseCandidate = LoadBool(load("ReleaseCandidate"), ReleaseCandidate);
            SmartGridEnabled = LoadBool(load("SmartGridEnabled"), SmartGridEnabled);
            ShowEditorAfterRender = LoadBool(load("ShowEditorAfterRender"), ShowEditorAfterRender);
            _defaultMetalName = load("DefaultMetalMaterial");
            _defaultGemName = load("DefaultGemMaterial");
            foreach (RGCurve.CurveType type in Enum.GetValues(typeof(RGCurve.CurveType)))
            {
                var name = load("Default" + type);
                if (!string.IsNullOrEmpty(name)) _defaultCurves[type] = name;
            }
            LoadInterfaceSettings(load);
        }

        static double LoadDouble(string text, double current)
        {
            double value;
            return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : current;
        }

        static bool LoadBool(string text, bool current)
        {
            return string.IsNullOrEmpty(text) ? current : text == "1";
        }
    }
}
