using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using EvroTra.Tools;
using Rhino.Display;

namespace EvroTra
{
    /// <summary>
    /// The settings of the plug-in's interface and tools: the options pages' switches, the smart grid, the weights
    /// panel's percentages, video recording, default display of previews, meshing resolutions and voice commands.
    /// </summary>
    public partial class RhinoGoldSettings
    {
        public enum Quality { Low, Medium, High, VeryHigh }

        public bool ShowTextOnIcons { get; set; }
        public bool ShowTextOnGroups { get; set; }
        public bool ShowToolbars4Views { get; set; }
        public bool ChangeCursorOverTab { get; set; }
        public bool ShowRealTimeWeight { get; set; }
        public bool ShowSmartGrid { get; set; }
        public bool PlaySound { get; set; }
        public bool ShowUpdates { get; set; }
        public bool VideoShowCursor { get; set; }
        public bool VideoOpenVideoOnFinish { get; set; }
        public Quality VideoQuality { get; set; }
        /// <summary>The video size; 0 x 0 records at the viewport's size.</summary>
        public Size VideoResolution { get; set; }
        /// <summary>"Big" or "Small".</summary>
        public string GumballOnCurveBigSize { get; set; }
        public double DefaultRotationAngle { get; set; }
        public double DefaultTranslationDistance { get; set; }
        /// <summary>Percentages of metal added to the model's weight at each production step.</summary>
        public double WeightProcessedPercentage { get; set; }
        public double WeightMoldPercentage { get; set; }
        public double WeightFinnishedPercentage { get; set; }
        public double SmartGridSpacing { get; set; }
        public int SmartGridLineCount { get; set; }
        public int SmartGridThickLineFrequency { get; set; }
        public Color SmartGridRegularLineColor { get; set; }
        public Color SmartGridZoomLineColor { get; set; }
        public Color ColorWireframeDefault { get; set; }
        public DisplayMaterial DisplayMaterialShadedDefault { get; set; }
        public DisplayMaterial DisplayMaterialGhostedDefault { get; set; }
        /// <summary>The transparency of the previews drawn while a tool is editing (that of the ghosted display).</summary>
        public double Transparency => DisplayMaterialGhostedDefault?.Transparency ?? 0.5;
        public DisplayMaterial DisplayMaterialXRayDefault { get; set; }

        VoiceCommands _voiceCommands;

        /// <summary>The voice command table of the interface language, read from the user folder on first use.</summary>
        public VoiceCommands VoiceCommands
        {
            get
            {
                if (_voiceCommands == null)
                {
                    _voiceCommands = new VoiceCommands();
                    _voiceCommands.Load();
                }
                return _voiceCommands;
            }
        }

        readonly Dictionary<MeshingResolution, MeshingParams> _meshing = new Dictionary<MeshingResolution, MeshingParams>();

        /// <summary>The meshing values of a resolution (a copy: change them with SetMeshingParameters).</summary>
        public MeshingParams GetMeshingParams(MeshingResolution resolution)
        {
            var stored = _meshing[resolution];
            return new MeshingParams { Angle = stored.Angle, MaxEdgeLength = stored.MaxEdgeLength, MinEdgeLength = stored.MinEdgeLength };
        }

        public void SetMeshingParameters(MeshingResolution resolution, MeshingParams parameters)
        {
            _meshing[resolution] = new MeshingParams { Angle = parameters.Angle, MaxEdgeLength = parameters.MaxEdgeLength, MinEdgeLength = parameters.MinEdgeLength };
        }

        void SetInterfaceDefaults()
        {
            ShowTextOnIcons = true;
            ShowTextOnGroups = true;
            ShowToolbars4Views = true;
            ChangeCursorOverTab = false;
            ShowRealTimeWeight = true;
            ShowSmartGrid = false;
            PlaySound = true;
            ShowUpdates = true;
            VideoShowCursor = false;
            VideoOpenVideoOnFinish = true;
            VideoQuality = Quality.High;
            VideoResolution = Size.Empty;
            GumballOnCurveBigSize = "Small";
            DefaultRotationAngle = 90.0;
            DefaultTranslationDistance = 1.0;
            WeightProcessedPercentage = 0.0;
            WeightMoldPercentage = 0.0;
            WeightFinnishedPercentage = 0.0;
            SmartGridSpacing = 1.0;
            SmartGridLineCount = 70;
            SmartGridThickLineFrequency = 5;
            SmartGridRegularLineColor = Color.FromArgb(135, 135, 135);
            SmartGridZoomLineColor = Color.FromArgb(105, 105, 105);
            ColorWireframeDefault = Color.Black;
            DisplayMaterialShadedDefault = new DisplayMaterial();
            DisplayMaterialGhostedDefault = new DisplayMaterial { Transparency = 0.5 };
            DisplayMaterialXRayDefault = new DisplayMaterial { Transparency = 0.7 };
            _voiceCommands = null;
            _meshing.Clear();
            // Finer resolutions mesh with a smaller angle between neighbouring faces; no edge length limit.
            var angles = new Dictionary<MeshingResolution, double>
            {
                { MeshingResolution.Low, 30.0 }, { MeshingResolution.Medium, 20.0 }, { MeshingResolution.High, 10.0 },
                { MeshingResolution.VeryHigh, 5.0 }, { MeshingResolution.Custom, 15.0 }
            };
            foreach (var pair in angles)
                _meshing[pair.Key] = new MeshingParams { Angle = pair.Value, MaxEdgeLength = 0.0, MinEdgeLength = 0.0001 };
        }

        void SaveInterfaceSettings(string key)
        {
            Action<string, bool> saveBool = (name, value) => IXVANOR.Register.SaveOnCu(key, name, value);
            Action<string, double> saveDouble = (name, value) => IXVANOR.Register.SaveOnCu(key, name, value.ToString(CultureInfo.InvariantCulture));
            saveBool("ShowTextOnIcons", ShowTextOnIcons);
            saveBool("ShowTextOnGroups", ShowTextOnGroups);
            saveBool("ShowToolbars4Views", ShowToolbars4Views);
            saveBool("ChangeCursorOverTab", ChangeCursorOverTab);
            saveBool("ShowRealTimeWeight", ShowRealTimeWeight);
            saveBool("ShowSmartGrid", ShowSmartGrid);
            saveBool("PlaySound", PlaySound);
            saveBool("ShowUpdates", ShowUpdates);
            saveBool("VideoShowCursor", VideoShowCursor);
            saveBool("VideoOpenVideoOnFinish", VideoOpenVideoOnFinish);
            IXVANOR.Register.SaveOnCu(key, "VideoQuality", VideoQuality.ToString());
            IXVANOR.Register.SaveOnCu(key, "VideoResolution", VideoResolution.Width + "x" + VideoResolution.Height);
            IXVANOR.Register.SaveOnCu(key, "GumballOnCurveBigSize", GumballOnCurveBigSize);
            saveDouble("DefaultRotationAngle", DefaultRotationAngle);
            saveDouble("DefaultTranslationDistance", DefaultTranslationDistance);
            saveDouble("WeightProcessedPercentage", WeightProcessedPercentage);
            saveDouble("WeightMoldPercentage", WeightMoldPercentage);
            saveDouble("WeightFinnishedPercentage", WeightFinnishedPercentage);
            saveDouble("SmartGridSpacing", SmartGridSpacing);
            saveDouble("SmartGridLineCount", SmartGridLineCount);
            saveDouble("SmartGridThickLineFrequency", SmartGridThickLineFrequency);
            IXVANOR.Register.SaveOnCu(key, "SmartGridRegularLineColor", SmartGridRegularLineColor.ToArgb().ToString(CultureInfo.InvariantCulture));
            IXVANOR.Register.SaveOnCu(key, "SmartGridZoomLineColor", SmartGridZoomLineColor.ToArgb().ToString(CultureInfo.InvariantCulture));
            foreach (var pair in _meshing)
            {
                saveDouble("MeshAngle" + pair.Key, pair.Value.Angle);
                saveDouble("MeshMaxEdge" + pair.Key, pair.Value.MaxEdgeLength);
                saveDouble("MeshMinEdge" + pair.Key, pair.Value.MinEdgeLength);
            }
        }

        void LoadInterfaceSettings(Func<string, string> load)
        {
            ShowTextOnIcons = LoadBool(load("ShowTextOnIcons"), ShowTextOnIcons);
            ShowTextOnGroups = LoadBool(load("ShowTextOnGroups"), ShowTextOnGroups);
            ShowToolbars4Views = LoadBool(load("ShowToolbars4Views"), ShowToolbars4Views);
            ChangeCursorOverTab = LoadBool(load("ChangeCursorOverTab"), ChangeCursorOverTab);
            ShowRealTimeWeight = LoadBool(load("ShowRealTimeWeight"), ShowRealTimeWeight);
            ShowSmartGrid = LoadBool(load("ShowSmartGrid"), ShowSmartGrid);
            PlaySound = LoadBool(load("PlaySound"), PlaySound);
            ShowUpdates = LoadBool(load("ShowUpdates"), ShowUpdates);
            VideoShowCursor = LoadBool(load("VideoShowCursor"), VideoShowCursor);
            VideoOpenVideoOnFinish = LoadBool(load("VideoOpenVideoOnFinish"), VideoOpenVideoOnFinish);
            Quality quality;
            if (Enum.TryParse(load("VideoQuality"), out quality)) VideoQuality = quality;
            var size = (load("VideoResolution") ?? string.Empty).Split('x');
            int width, height;
            if (size.Length == 2 && int.TryParse(size[0], out width) && int.TryParse(size[1], out height)) VideoResolution = new Size(width, height);
            GumballOnCurveBigSize = load("GumballOnCurveBigSize") ?? GumballOnCurveBigSize;
            DefaultRotationAngle = LoadDouble(load("DefaultRotationAngle"), DefaultRotationAngle);
            DefaultTranslationDistance = LoadDouble(load("DefaultTranslationDistance"), DefaultTranslationDistance);
            WeightProcessedPercentage = LoadDouble(load("WeightProcessedPercentage"), WeightProcessedPercentage);
            WeightMoldPercentage = LoadDouble(load("WeightMoldPercentage"), WeightMoldPercentage);
            WeightFinnishedPercentage = LoadDouble(load("WeightFinnishedPercentage"), WeightFinnishedPercentage);
            SmartGridSpacing = LoadDouble(load("SmartGridSpacing"), SmartGridSpacing);
            SmartGridLineCount = (int)LoadDouble(load("SmartGridLineCount"), SmartGridLineCount);
            SmartGridThickLineFrequency = (int)LoadDouble(load("SmartGridThickLineFrequency"), SmartGridThickLineFrequency);
            int argb;
            if (int.TryParse(load("SmartGridRegularLineColor"), NumberStyles.Integer, CultureInfo.InvariantCulture, out argb)) SmartGridRegularLineColor = Color.FromArgb(argb);
            if (int.TryParse(load("SmartGridZoomLineColor"), NumberStyles.Integer, CultureInfo.InvariantCulture, out argb)) SmartGridZoomLineColor = Color.FromArgb(argb);
            foreach (var pair in _meshing)
            {
                pair.Value.Angle = LoadDouble(load("MeshAngle" + pair.Key), pair.Value.Angle);
                pair.Value.MaxEdgeLength = LoadDouble(load("MeshMaxEdge" + pair.Key), pair.Value.MaxEdgeLength);
                pair.Value.MinEdgeLength = LoadDouble(load("MeshMinEdge" + pair.Key), pair.Value.MinEdgeLength);
            }
        }
    }
}
