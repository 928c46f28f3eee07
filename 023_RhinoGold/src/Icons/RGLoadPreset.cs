/*
 * Implements a hidden Rhino command that loads a preset file into the document. RunCommand prompts
 * for the path, optional metal and gem material ids, ring region, ring size and text, then packs
 * them into a PresetRequest. LoadPreset checks that request with IsValid and dispatches on the
 * file extension. A .rgp file goes through PresetLoader, which applies region, size, text and
 * materials before inserting. A .rgpz archive has each entry extracted to the temp folder and
 * imported into the document, after which ApplyChangesToIds assigns the requested gem or metal
 * material to every object it read.
 */
using Icons;
using RhinoGold.Comandos.Elements;
using EvroTra;
using EvroTra.Geometry;
using EvroTra.Materials;
using EvroTra.Objects;
using EvroTra.Presets;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.FileIO;
using Rhino.Geometry;
using Rhino.Input;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;

namespace Icons
{
    /// <summary>
    /// Objeto que controla la información necesaria para cargar predeterminados.
    /// </summary>
    class PresetRequest
    {
        /// <summary>
        /// Stores the values exactly as given; checking happens later in IsValid.
        /// </summary>
        public PresetRequest(string presetPath, String metalMaterialIdOrName, string gemMaterialIdOrName, string regionName, string ringSize, string text)
        {
            Path = presetPath;
            MetalMaterialId = metalMaterialIdOrName;
            GemMaterialId = gemMaterialIdOrName;
            RingRegion = regionName;
            RingSize = ringSize;
            Text = text;
        }

        public String GemMaterialId { get; private set; }
        public string MetalMaterialId { get; private set; }
        public string Path { get; private set; }
        public string RingRegion { get; private set; }
        public string RingSize { get; private set; }
        public string Text { get; private set; }

        /// <summary>
        /// The path must name an existing file, and each material field, when non-empty, must parse
        /// as a Guid. Plain text such as "Gold" therefore fails, while an empty field passes.
        /// </summary>
        internal bool IsValid()
        {
            if (String.IsNullOrEmpty(Path) || !File.Exists(Path))
                return false;

            if (!String.IsNullOrEmpty(MetalMaterialId))
            {
                Guid id;
                if (!Guid.TryParse(MetalMaterialId, out id))
                    return false;
            }

            if (!String.IsNullOrEmpty(GemMaterialId))
            {
                Guid id;

                if (!Guid.TryParse(GemMaterialId, out id))
                    return false;
            }
            return true;
        }
    }
}

namespace RhinoGold.Comandos.NewElements
{
    using File = System.IO.File;
    /// <summary>
    /// Comando que carga Preset dado.
    /// </summary>
    [System.Runtime.InteropServices.Guid("d3b594b3-b0d7-48f6-87e0-a5f3aea78138")]
    [CommandStyle(Style.Hidden)]
    public class RGLoadPreset : Command
    {
        /// <summary>
        /// Set by the constructor, so Instance returns the most recently constructed command and is
        /// null before any construction.
        /// </summary>
        static RGLoadPreset _instance;

        /// <summary>
        /// Initializes a new instance of the <see cref="RGLoadPreset" /> class.
        /// </summary>
        public RGLoadPreset()
        {
            _instance = this;
        }

        /// <summary>
        /// Obtiene la instancia del comando.
        /// </summary>
        /// <value>
        /// La instancia(Unica) del comando.
        /// </value>
        public static RGLoadPreset Instance
        {
            get { return _instance; }
        }

        /// <summary>
        /// Obtiene el nombre del comando en ingles.
        /// </summary>
        /// <value>
        /// El <see cref="System.String" /> con el nombre del comando.
        /// </value>
        public override string EnglishName
        {
            get
            {
                return "RGLoadPreset";
            }
        }

        /// <summary>
        /// Ejecuta la carga de Preset obteniendo toda la información necesaria.
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="mode"></param>
        /// <returns>Resultado de la ejecución del comando.</returns>
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            string presetPath = string.Empty;
            string metalMaterialIdOrName = string.Empty;
            string gemMaterialIdOrName = string.Empty;
            string ringRegion = string.Empty;
            string ringSize = string.Empty;
            string text = string.Empty;

            // Only the path prompt passes false for acceptNothing. The later prompts accept Enter
            // and leave their value empty, while any result other than Success or Nothing, such as
            // Cancel, ends the command with Failure.
            if (!ResultOk(RhinoGet.GetString("Locate Preset Files (*.rgp,*.rgpz)", false, ref presetPath)))
                return Result.Failure;

            if (!ResultOk(RhinoGet.GetString("Name of the Belronix Metal Material used", true, ref metalMaterialIdOrName)))
                return Result.Failure;

            if (!ResultOk(RhinoGet.GetString("Name of the Belronix Gem Material used", true, ref gemMaterialIdOrName)))
                return Result.Failure;

            if (!ResultOk(RhinoGet.GetString("Set Ring region", true, ref ringRegion)))
                return Result.Failure;

            if (!ResultOk(RhinoGet.GetString("Set Ring size", true, ref ringSize)))
                return Result.Failure;

            if (!ResultOk(RhinoGet.GetString("Set Text", true, ref text)))
                return Result.Failure;

            PresetRequest p = new PresetRequest(presetPath, metalMaterialIdOrName, gemMaterialIdOrName, ringRegion, ringSize, text);
            return LoadPreset(doc, p);
        }

        #region Auxiliar methods

        /// <summary>
        /// Nothing counts as acceptable so that skipped optional prompts do not abort the command.
        /// </summary>
        bool ResultOk(Result result)
        {
            if (result == Result.Success || result == Result.Nothing)
                return true;

            return false;
        }

        /// <summary>
        /// The Guid constructor throws on empty or non-Guid text, and the catch turns that into
        /// null, which callers read as "no material to apply".
        /// </summary>
        RhinoGoldMaterial GetMaterial(string idOrName)
        {
            try
            {
                RhinoGoldMaterial mat;
                if (Kernel.LibraryMaterial.GetMaterialFromId(new Guid(idOrName), out mat))
                    return mat;

                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// A null request throws InvalidOperationException, which LoadRgp catches to fall back to
        /// default info.
        /// </summary>
        void SetupRinghSizeAndText(PresetLoader loader, PresetRequest info)
        {
            if (info == null)
                throw new InvalidOperationException();

            // Region and size are applied only when both are given and the region name resolves;
            // otherwise the preset keeps its own.
            if (!String.IsNullOrEmpty(info.RingRegion) && !String.IsNullOrEmpty(info.RingSize))
            {
                var region = Kernel.LibraryRingRegions.GetRingRegionByName(info.RingRegion);
                if (region != null)
                    loader.SetRegionAndSize(region, info.RingSize);
            }

            if (!String.IsNullOrEmpty(info.Text))
                loader.SetWord(info.Text);
            // Metal and gem ids both go through SetMaterial, metal first.
            if (!String.IsNullOrEmpty(info.MetalMaterialId))
                loader.SetMaterial(info.MetalMaterialId);
            if (!String.IsNullOrEmpty(info.GemMaterialId))
                loader.SetMaterial(info.GemMaterialId);
        }

        Result LoadPreset(RhinoDoc doc, PresetRequest info)
        {
            if (info.IsValid())
            {
                // The extension comparison is case-sensitive, so ".RGPZ" takes the rgp path.
                if (Path.GetExtension(info.Path) == ".rgpz")
                    return LoadRgpz(doc, info);

                return LoadRgp(doc, info);
            }

            return Result.Failure;
        }

        Result LoadRgp(RhinoDoc doc, PresetRequest info)
        {
            BasePreset preset;
            PresetLoader loader;

            // LoadPresetV2 is tried first; if it throws, the base loader is used, and any
            // exception from that loader propagates.
            try
            {
                preset = BasePreset.LoadPresetV2(info.Path);
            }
            catch (Exception)
            {
                preset = BasePreset.LoadBasePresetFromFile(info.Path);
            }
            loader = new PresetLoader(preset, doc);
            try
            {
                SetupRinghSizeAndText(loader, info);
            }
            catch (InvalidOperationException)
            {
                RhinoApp.WriteLine("Preset has no required info, loading with default values.");
                loader.SetDefaultInfo();
            }

            // The view is redrawn whether or not loading succeeded, and the result mirrors the
            // loader's flag.
            bool wasLoaded = loader.LoadPresetInDocument();
            doc.Views.Redraw();

            return wasLoaded ? Result.Success : Result.Failure;
        }

        #region Rgpz

        /// <summary>
        /// The command returns Success regardless of what each ReadFile call reports.
        /// </summary>
        Result LoadRgpz(RhinoDoc doc, PresetRequest info)
        {
            List<Guid> ids = new List<Guid>();

            using (ZipArchive archive = ZipFile.Open(info.Path, ZipArchiveMode.Read))
            {
                archive.Entries.ToList().ForEach(entry =>
                {
                    // Both paths are normalized with GetFullPath so the prefix test sees resolved
                    // folders; an entry named "../x.3dm" resolves above the temp folder and is
                    // skipped.
                    string tempFolder = Path.GetFullPath(Path.GetTempPath());
                    string tempFile = Path.GetFullPath(Path.Combine(tempFolder, entry.FullName));
                    if (!tempFile.StartsWith(tempFolder, StringComparison.OrdinalIgnoreCase))
                        return;

                    using (var stream = entry.Open())
                    {

                        using (FileStream fileStream = File.Create(tempFile))
                        {
                            stream.CopyTo(fileStream);
                        }

                        // Object ids are collected from the extracted file before it is imported,
                        // so the import step can be followed by a lookup of those ids in the
                        // active document.
                        File3dm file3Dm = File3dm.Read(tempFile);
                        foreach (var o in file3Dm.Objects)
                            ids.Add(o.Attributes.ObjectId);

                        file3Dm.Dispose();

                        // ImportMode merges the file into the open document instead of replacing
                        // it.
                        var fileOpenOptions = new FileReadOptions { ImportMode = true };
                        var wasRead = RhinoDoc.ReadFile(tempFile, fileOpenOptions);

                        // Each temp copy is deleted right after its import.
                        File.Delete(tempFile);
                    }
                });
            }

            ApplyChangesToIds(ids, info.MetalMaterialId, info.GemMaterialId);

            doc.Views.Redraw();
            return Result.Success;
        }

        /// <summary>
        /// Applies the gem material to objects implementing IGem and the metal material to every
        /// other object. An index of -1 means that object's material was not given or not resolved,
        /// so it is left untouched.
        /// </summary>
        void ApplyChangesToIds(List<Guid> ids, string metalMaterialIdOrName, string gemMaterialIdOrName)
        {
            // Find if other materials are necessary
            RhinoGoldMaterial gemMaterialToApply = GetMaterial(gemMaterialIdOrName);
            RhinoGoldMaterial metalMaterialToApply = GetMaterial(metalMaterialIdOrName);

            // Get material ids for model objects
            foreach (var id in ids)
            {
                var currentId = id;

                // Lookups use the active document rather than the doc passed to the command; an id
                // with no object yields null, is treated as non-gem, and is skipped once attribute
                // duplication returns null.
                var ro = Rhino.RhinoDoc.ActiveDoc.Objects.Find(currentId);
                bool isGem = ro is IGem;
                int index = -1;

                if (isGem && gemMaterialToApply != null)
                    index = Kernel.LibraryMaterial.GetRhinoIndexMaterialByMaterial(gemMaterialToApply, true);
                else if (!isGem && metalMaterialToApply != null)
                    index = Kernel.LibraryMaterial.GetRhinoIndexMaterialByMaterial(metalMaterialToApply, true);

                if (index == -1)
                    continue;

                var attribs = ro?.Attributes.Duplicate();
                if (attribs == null)
                {
                    continue;
                }
                attribs.MaterialIndex = index;
                // MaterialFromObject makes the object use its own material index instead of, for
                // example, its layer's.
                attribs.MaterialSource = ObjectMaterialSource.MaterialFromObject;
                Rhino.RhinoDoc.ActiveDoc.Objects.ModifyAttributes(currentId, attribs, true);
            }
        }

        #endregion

        #endregion
    }

}
