using System;
using System.Diagnostics;
using System.IO;
using EvroTra.Geometry;
using EvroTra.Libraries;

namespace EvroTra
{
    /// <summary>
    /// The kernel's shared state: the libraries (curves, gem templates, materials, ring regions, textures, presets)
    /// loaded from the user folder named by <see cref="RhinoGoldSettings"/>, and the error log.
    /// </summary>
    public static class Kernel
    {
        public static LibraryCurves LibraryBaseCurves;
        public static LibraryCurves LibrarySideCurves;
        public static LibraryCurves LibraryProfiles;
        public static LibraryCurves LibrarySignetTopCurves;
        public static LibraryCurves LibraryChannelProfiles;
        public static LibraryCurves LibraryBailCurves;
        public static LibraryCurves LibrarySecondRings;
        public static LibraryCurves LibrarySecondRingsShank;
        public static LibraryGemTemplates LibraryGemTemplates;
        public static LibraryGemPresets LibraryGemPresets;
        public static LibraryDynamicProfilePresets LibraryDynamicProfilePresets;
        public static LibraryMaterial LibraryMaterial;
        public static LibraryRingRegions LibraryRingRegions;
        public static LibraryTextures LibraryTextures;
        public static LibraryUserGems LibraryUserGems = new LibraryUserGems();
        public static Library<string> LibraryMillingStructures = new Library<string> { Name = "MillingStructures" };
        public static LibraryScenarios LibraryScenarios;
        public static Library<Rhino.Geometry.GeometryBase> LibrarySolidPatterns = new Library<Rhino.Geometry.GeometryBase>();
        public static Library<EvroTra.Geometry.Patterns.Pattern> LibraryPatterns = new Library<EvroTra.Geometry.Patterns.Pattern>();
        /// <summary>The tripod files of the user folder's Tripods folder (item: the file's path), by file name.</summary>
        public static Library<string> LibraryTripods = new Library<string>();

        /// <summary>Starts the kernel: reads the settings and loads every library from the user folder.</summary>
        public static void Init()
        {
            var settings = RhinoGoldSettings.Settings;
            if (!Directory.Exists(settings.FolderTemporal)) Directory.CreateDirectory(settings.FolderTemporal);
            CreateLibraries();
            settings.SetDefaultMaterials();
        }

        /// <summary>(Re)loads every library from the folders of the current settings.</summary>
        public static void CreateLibraries()
        {
            var s = RhinoGoldSettings.Settings;
            LibraryBaseCurves = new LibraryCurves(s.FolderBaseCurves, RGCurve.CurveType.BaseCurve);
            LibrarySideCurves = new LibraryCurves(s.FolderSideCurves, RGCurve.CurveType.SideCurve);
            LibraryProfiles = new LibraryCurves(s.FolderProfiles, RGCurve.CurveType.Profile);
            LibrarySignetTopCurves = new LibraryCurves(s.FolderSignetTopCurves, RGCurve.CurveType.SignedTopCurve);
            LibraryChannelProfiles = new LibraryCurves(s.FolderChannelProfiles, RGCurve.CurveType.ChannelProfile);
            LibraryBailCurves = new LibraryCurves(s.FolderBailCurves, RGCurve.CurveType.Bail);
            LibrarySecondRings = new LibraryCurves(s.FolderSecondRing, RGCurve.CurveType.SecondRingCurve);
            LibrarySecondRingsShank = new LibraryCurves(s.FolderSecondRingShank, RGCurve.CurveType.SecondRingShank);
            LibraryGemTemplates = new LibraryGemTemplates(s.FolderGemTemplates);
            LibraryGemPresets = new LibraryGemPresets();
            LibraryDynamicProfilePresets = new LibraryDynamicProfilePresets();
            LibraryMaterial = new LibraryMaterial(s.FolderMaterials);
            LibraryRingRegions = new LibraryRingRegions(s.FolderRingSizes);
            LibraryTextures = new LibraryTextures();
            LibraryScenarios = new LibraryScenarios();
            LibraryTripods = new Library<string>();
            if (Directory.Exists(s.FolderTripods))
                foreach (var file in Directory.GetFiles(s.FolderTripods))
                    LibraryTripods.AddToLibrary(file, Path.GetFileNameWithoutExtension(file));
            LibraryMillingStructures = new Library<string> { Name = "MillingStructures" };
            if (Directory.Exists(s.FolderMillingSupportStructures))
                foreach (var file in Directory.GetFiles(s.FolderMillingSupportStructures))
                    LibraryMillingStructures.AddUserFile(file);
        }

        /// <summary>Writes an error to the trace and to the log file in the temporary folder.</summary>
        public static void Log(string type, string method, Exception ex)
        {
            Log(type, method, ex == null ? string.Empty : ex.ToString());
        }

        public static void Log(string type, string method, string message)
        {
            var line = string.Format("{0:u} {1}.{2}: {3}", DateTime.Now, type, method, message);
            Trace.WriteLine(line);
            try
            {
                var folder = RhinoGoldSettings.Settings.FolderTemporal;
                Directory.CreateDirectory(folder);
                File.AppendAllText(Path.Combine(folder, "EvroTra.log"), line + Environment.NewLine);
            }
            catch (IOException) { }
            catch (UnauthorizedAccessException) { }
        }
    }
}
