/*
 * A hidden Rhino command that turns the current document into a preset. It asks for a folder, then
 * runs a scripted command that writes a model file into that folder. On the UI thread it converts
 * that file. If no object implements IRhinoGoldObject, the model file is zipped into an archive.
 * Otherwise saveAsRGP reopens the file by script and writes a preset. That preset is a single
 * engagement preset when CalculateEngagementPreset accepts the objects, and per-object presets
 * when it does not. Folder paths and the gem flag are then packed into SavedModelSettings and
 * converted to JSON.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Input;
using Rhino.UI;
using RhinoGold.Comandos.NewElements;

using EvroTra.Geometry;
using EvroTra.Geometry.Shank;
using EvroTra.Objects;
using EvroTra.Presets;

using Rhino.Input.Custom;

namespace RGSavePreset
{

    [System.Runtime.InteropServices.Guid("1112a4a5-80b8-4c5e-9a9a-d12990c95dea")]
    [CommandStyle(Style.Hidden)]
    public class RGSavePreset : Rhino.Commands.Command
    {
        /// <summary>
        /// Set by the constructor, so it always refers to the most recently constructed command.
        /// </summary>
        public static RGSavePreset Instance { get; private set; }

        public RGSavePreset()
        {
            Instance = this;
        }
        #region RGSavePreset

        public override string EnglishName
        { get { return ResourceStrings.StringTable2.ReadString(1377); } }


        /// <summary>
        /// The script built around inputPath runs first, so the object list below is read from the
        /// active document after that script has run.
        /// </summary>
        public void saveAsRGP(string inputPath, string outputPath)
        {
            bool s = Rhino.RhinoApp.RunScript(ResourceStrings.StringTable2.ReadString(1402) + inputPath + ResourceStrings.StringTable2.ReadString(1419), false);
            RhinoObject[] objs = RhinoDoc.ActiveDoc.Objects.GetObjectList(typeof(IRhinoGoldObject)).ToArray();
            ShankParameters2 shank = null;
            RingByCurveParameters rbc = null;
            List<EngagementTopElementPreset> topElements = null;
            if (CalculateEngagementPreset(objs, out shank, out rbc, out topElements))
            {
                EvroTra.Presets.EngagementPreset p;
                // CalculateEngagementPreset can set both outputs when a ring-by-curve comes before
                // a shank; the shank then wins.
                if (shank != null)
                    p = new EvroTra.Presets.EngagementPreset(outputPath, shank, topElements);
                else
                    p = new EvroTra.Presets.EngagementPreset(outputPath, rbc, topElements);

                p.Save();
            }
            else
            {
                // Fallback for documents that do not form one engagement ring: each non-gem
                // RhinoGold object gets its own preset.
                List<BasePreset> list = new List<BasePreset>();
                foreach (RhinoObject obj in objs)
                {
                    IRhinoGoldObject gold = obj as IRhinoGoldObject;
                    if (gold is IGem)
                    {
                        continue;
                    }
                    BasePreset preset = gold.ComputePreset();
                    // All presets share outputPath as their ID, so they all write to the same
                    // target.
                    preset.ID = outputPath;
                    list.Add(preset);
                    preset.StringMode = false;

                    // The save runs inside the loop. The first object is written with SaveV2,
                    // falling back to Save when that returns false. Each later object rewrites
                    // outputPath as a PresetMultiple of every preset collected so far. The last
                    // write therefore holds all non-gem objects.
                    if (list.Count == 1)
                    {
                        if (!list[0].SaveV2())
                            list[0].Save();
                        
                    }
                    else
                    {
                        PresetMultiple m = new PresetMultiple(outputPath, list);
                        m.Save();
                    }
                }
            }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            var gems = doc.Objects.GetObjectList(ObjectType.AnyObject);
            bool hasGems = false;
            // onlyMesh stays true when no object implements IRhinoGoldObject, including an empty
            // document, and that selects the zip archive path.
            bool onlyMesh = true;
            foreach (var item in gems)
            {
                if (item is GemObject)
                {
                    hasGems = true;
                }
                if (item is IRhinoGoldObject)
                    onlyMesh = false;
            }
            string path = string.Empty;
            // Any result other than Success, such as a cancel, returns Failure without writing
            // anything.
            var r = RhinoGet.GetString(ResourceStrings.StringTable2.ReadString(1422), false, ref path);
            if (r == Result.Success)
            {
                string command = ResourceStrings.StringTable2.ReadString(1447);
                string path3dm = System.IO.Path.Combine(path, ResourceStrings.StringTable2.ReadString(1486));
                // Exactly one of pathRGP and pathRGPZ is non-empty, matching the branch taken
                // inside the UI-thread action.
                string pathRGP = onlyMesh ? string.Empty : System.IO.Path.Combine(path, ResourceStrings.StringTable2.ReadString(1505));
                string pathRGPZ = onlyMesh ? System.IO.Path.Combine(path, ResourceStrings.StringTable2.ReadString(1524)) : string.Empty;

                string d = command + ResourceStrings.StringTable2.ReadString(1545) + path3dm + ResourceStrings.StringTable2.ReadString(1419);
                
                // The command reports Success whether or not the script or the conversion
                // succeeds.
                RhinoApp.InvokeOnUiThread(new Action(() =>
                {
                    bool s = Rhino.RhinoApp.RunScript(d, true);
                    string mat = "";
                    // The material text is entry 36952 alone, or entry 36952 followed by entry
                    // 304728 when any GemObject was found.
                    if (hasGems)
                    {
                        mat = ResourceStrings.StringTable2.ReadString(304728);
                    }
                    if (onlyMesh)
                        saveAsRGPZ(path3dm, pathRGPZ);
                    else
                        saveAsRGP(path3dm, pathRGP);

                    SavedModelSettings modelSaved = new SavedModelSettings()
                    {
                        path3dm = path3dm,
                        pathRGP = pathRGP,
                        pathRGPZ = pathRGPZ,
                        material = ResourceStrings.StringTable2.ReadString(36952) + mat
                    };

                    string f = IXVANOR.Json.Parser.Parse(modelSaved, true);
                }));

                return Result.Success;
            }
            return Result.Failure;
        }

        /// <summary>
        /// Returns true only when there is one shank or ring-by-curve plus at least one head,
        /// bezel, basket, halo or cluster. In that case topElements is filled and each element is
        /// saved. Any other mix returns false so the caller saves per-object presets.
        /// </summary>
        private static bool CalculateEngagementPreset(IEnumerable<RhinoObject> objs, out ShankParameters2 shank, out RingByCurveParameters rbc, out List<EngagementTopElementPreset> topElements)
        {
            shank = null;
            rbc = null;
            topElements = new List<EngagementTopElementPreset>();

            ShankObject theShank = null;
            RingByCurveObject theRingByCurve = null;

            List<HeadObject> heads = new List<HeadObject>();
            List<BezelObject> bezels = new List<BezelObject>();
            List<BasketObject> baskets = new List<BasketObject>();
            List<HaloObject> halos = new List<HaloObject>();
            List<ClusterObject> clusters = new List<ClusterObject>();
            foreach (var item in objs)
            {
                if (item is ShankObject)
                {
                    // A second shank aborts, and the caller falls back to per-object presets.
                    if (theShank != null)
                        return false; //there are two shanks -> save it as a normal preset for every object
                    theShank = item as ShankObject;
                    shank = theShank.Parameters;
                }
                // This is a plain if, so shank objects are also checked here. A ring-by-curve
                // after a shank, or a second ring-by-curve, aborts.
                if (item is RingByCurveObject)
                {
                    if (theShank != null || theRingByCurve != null)
                        return false;
                    theRingByCurve = item as RingByCurveObject;
                    rbc = theRingByCurve.RingByCurve.Parameters;
                }
                else if (item is HeadObject)
                {
                    var br = (HeadObject)item;
                    // A head is kept only when its OtherObjects list is null or does not contain
                    // its own Id.
                    if (br.OtherObjects == null || !br.OtherObjects.Contains(item.Id))
                        heads.Add(item as HeadObject);
                }
                else if (item is BezelObject)
                {
                    bezels.Add(item as BezelObject);
                }
                else if (item is BasketObject)
                {
                    baskets.Add(item as BasketObject);
                }
                else if (item is HaloObject)
                {
                    halos.Add(item as HaloObject);
                }
                else if (item is ClusterObject)
                {
                    clusters.Add(item as ClusterObject);
                }
            }

            if ((theShank != null || theRingByCurve != null) && (heads.Any() || bezels.Any() || baskets.Any() || halos.Any() || clusters.Any()))
            {
                double diameter = 0;
                if (theShank != null)
                {
                    // Half the value from GetDiameter is passed as diameter to every top-element
                    // preset.
                    diameter = theShank.GetDiameter() / 2;
                }
                else
                {
                    diameter = theRingByCurve.GetDiameter() / 2;
                }
                // Elements are gathered in the order bezels, heads, baskets, halos, clusters. Null
                // presets are dropped.
                foreach (var item in bezels)
                {
                    EngagementTopElementPreset p = EngagementTopElementPreset.GetTopElementPreset(diameter, item);
                    if (p != null)
                        topElements.Add(p);
                }
                foreach (var item in heads)
                {
                    EngagementTopElementPreset p = EngagementTopElementPreset.GetTopElementPreset(diameter, item);
                    if (p != null)
                        topElements.Add(p);
                }
                foreach (var item in baskets)
                {
                    EngagementTopElementPreset p = EngagementTopElementPreset.GetTopElementPreset(diameter, item);
                    if (p != null)
                        topElements.Add(p);
                }
                foreach (var item in halos)
                {
                    EngagementTopElementPreset p = EngagementTopElementPreset.GetTopElementPreset(diameter, item);
                    if (p != null)
                        topElements.Add(p);
                }
                foreach (var item in clusters)
                {
                    EngagementTopElementPreset p = EngagementTopElementPreset.GetTopElementPreset(diameter, item);
                    if (p != null)
                        topElements.Add(p);
                }

                //select the most centered EngagementTopElementPreset

                int pos = -1;
                double min = double.MaxValue;

                for (int i = 0; i < topElements.Count; i++)

                {
                    Rhino.Geometry.Plane plane = topElements[i].GemPlane;
                    // The sum of the absolute X and Y of the gem plane origin. For example, (1,
                    // -2) gives 3 and (0.5, 0.5) gives 1, so the second is chosen. Ties keep the
                    // earlier element because the comparison is strict.
                    double distance = Math.Abs(plane.OriginY) + Math.Abs(plane.OriginX);
                    if (distance < min)
                    {
                        min = distance;
                        pos = i;
                    }

                }
                // pos stays -1 when every preset was null; the method still returns true with an
                // empty list.
                if (pos >= 0)
                {
                    topElements[pos].IsCentral = true;
                }
                foreach (var item in topElements)
                {
                    item.Save();
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Any existing file is deleted, then a new archive is created holding a single entry
        /// copied from inputPath. The entry is named by string entry 1486, the same entry
        /// RunCommand uses for the model file name.
        /// </summary>
        private void saveAsRGPZ(string inputPath, string outputPath)
        {
            if (File.Exists(outputPath))
                File.Delete(outputPath);
            using (FileStream zipToOpen = File.Create(outputPath))
            {
                using (ZipArchive archive = new ZipArchive(zipToOpen, ZipArchiveMode.Update))
                {
                    archive.CreateEntryFromFile(inputPath, ResourceStrings.StringTable2.ReadString(1486));
                }
            }
        }
        #endregion

    }
}
