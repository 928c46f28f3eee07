/*
 * Assigns render materials to Rhino objects and lists material files. Each public SetMaterial
 * overload gathers objects, from a layer, a list or array of Guids, or the current selection, and
 * passes them to the private SetMaterial. That method gets a material index from GetMaterialIndex.
 * GetMaterialIndex first looks for a document render material with the file's bare name. If none
 * exists, MaterialFromLocalFile loads the .rgmat file, after first copying it from the plug-in's
 * Materials folder when it is missing. The same index is then used with ElementAt to fetch the
 * material. The class also lists material files by MaterialType, builds 32x32 previews and strips
 * leading digits from names.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using Assets;
using Extension_Library;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Input;
using Rhino.Render;
using RGLocalization;
using EvroTra;
using EvroTra.Materials;

namespace RhinoGoldRenderStudio.Kernel.Materials
{
    public static class MaterialTools
    {
        public static bool SetMaterial(string path, string layerName)
        {
            // Objects on the named layer. A null result means failure. An empty layer also returns
            // false, because the private SetMaterial rejects empty input.
            RhinoObject[] objects = RhinoDoc.ActiveDoc.Objects.FindByLayer(layerName);
            if (objects == null) return false;
            if (!SetMaterial(objects.ToList(), path)) return false;
            return true;
        }

        public static bool SetMaterial(string path, List<Guid> guids)
        {
            // Guids that match no object in the active document are skipped. If none match, the
            // call returns false.
            if (guids == null) return false;
            List<RhinoObject> objList = new List<RhinoObject>();
            foreach (Guid guid in guids)
            {
                RhinoObject obj = RhinoDoc.ActiveDoc.Objects.Find(guid);
                if (obj != null)
                    objList.Add(obj);
            }
           if (!SetMaterial(objList, path)) return false;
            return true;
        }

        /// <summary>
        /// Assign materials to selected objects
        /// </summary>
        /// <param name="materialPath">path to .mat file</param>
        public static bool SetMaterial(string materialPath)
        {
            // Selected objects only, leaving out lights and grips (both flags are false).
            var geometries = RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false);
            if (!SetMaterial(geometries, materialPath)) return false;
            return true;
        }
        /// <summary>
        /// Array form of the Guid-list overload: Guids not found in the active document are dropped
        /// before the material is applied.
        /// </summary>
        public static bool SetMaterial(string materialPath, Guid[] objects)
        {
            List<RhinoObject> ob = new List<RhinoObject>();
            foreach (var obj in objects)
            {
                RhinoObject obR = RhinoDoc.ActiveDoc.Objects.Find(obj);
                if (obR != null)
                    ob.Add(obR);
            }

            if (!SetMaterial(ob, materialPath)) return false;
            return true;
        }


        /// <summary>
        /// Puts a material file back under the materials root from the plug-in's Materials folder,
        /// overwriting any existing file. For example, with the root at C:\M, the path
        /// C:\M\Gems\Ruby.rgmat becomes /Gems/Ruby.rgmat, Ruby.rgmat is searched for by name, and
        /// it is copied to C:\M/Gems/Ruby.rgmat. Returns false for an empty path or when no file
        /// with that name is found.
        /// </summary>
        public static bool CopyMaterialFromResources(string path)
        {
            if (string.IsNullOrEmpty(path)) return false;

            path = path
                .Replace(RhinoGoldRenderStudioPlugIn.ThePlugIn.PathMaterialsRoot, string.Empty).Replace(@"\", "/");

            var fileName = GetWildcardedFileName(System.IO.Path.GetFileName(path));
            if (string.IsNullOrEmpty(fileName)) return false;
            // Plain concatenation depends on the leading slash left over after the root text is
            // removed.
            var fullPath = RhinoGoldRenderStudioPlugIn.ThePlugIn.PathMaterialsRoot+ path;
            File.Copy(fileName, fullPath, true);
            return true;
        }

        public static Bitmap GetMaterialPreview(string family, string name)
        {
            // The preview sits beside the material as root/family/name.png. For example, family
            // Gems and name Ruby give root\Gems\Ruby.png. Null is returned when that file does not
            // exist.
            var matPreviewPath = Path.Combine(
                            RhinoGoldRenderStudioPlugIn.ThePlugIn.PathMaterialsRoot,
                            family,
                            name + ".png");
            if (File.Exists(matPreviewPath))
            {
                // The full-size image is loaded, then scaled into a new 32x32 bitmap, which is
                // what the caller receives.
                var image = new Bitmap(matPreviewPath);
                return new Bitmap(image, 32, 32);
            }
            return null;
        }

        /// <summary>
        /// Strips leading digits and underscores one at a time by recursion. For example, 12_Ruby
        /// goes to 2_Ruby, then _Ruby, then Ruby. A string made only of these characters, or a null
        /// or empty one, gives an empty string.
        /// </summary>
        public static string RemoveFirstNumbers(this string str)
        {
            if (string.IsNullOrEmpty(str)) return string.Empty;
            if (char.IsDigit(str[0]) || str[0] == '_')
                return RemoveFirstNumbers(str.Remove(0, 1));
            return str;
        }


        #region Material Families

        /// <summary>
        /// Maps each material type to a folder path on the plug-in and collects that folder's
        /// material files. A type with no case returns the empty list created up front.
        /// </summary>
        internal static List<MaterialFileInfo> GetMaterialFiles(MaterialType materialType)
        {
            List<MaterialFileInfo> materialsToReturn = new List<MaterialFileInfo>();

            switch (materialType)
            {
                case MaterialType.Ground:
                    materialsToReturn = RhinoGoldRenderStudioPlugIn.CollectMaterialFiles(RhinoGoldRenderStudioPlugIn.ThePlugIn.PathGrounds);
                    break;
                case MaterialType.Other:
                    materialsToReturn = RhinoGoldRenderStudioPlugIn.CollectMaterialFiles(RhinoGoldRenderStudioPlugIn.ThePlugIn.PathMaterialsOtherMaterials);
                    break;
                //Gems
                case MaterialType.GemsBlack:
                    materialsToReturn = RhinoGoldRenderStudioPlugIn.CollectMaterialFiles(RhinoGoldRenderStudioPlugIn.ThePlugIn.PathMaterialsGemsBlack);
                    break;
                case MaterialType.GemsBlue:
                    materialsToReturn = RhinoGoldRenderStudioPlugIn.CollectMaterialFiles(RhinoGoldRenderStudioPlugIn.ThePlugIn.PathMaterialsGemsBlue);
                    break;
                case MaterialType.GemsBrown:
                    materialsToReturn = RhinoGoldRenderStudioPlugIn.CollectMaterialFiles(RhinoGoldRenderStudioPlugIn.ThePlugIn.PathMaterialsGemsBrown);
                    break;
                case MaterialType.GemsDarkBlue:
                    materialsToReturn = RhinoGoldRenderStudioPlugIn.CollectMaterialFiles(RhinoGoldRenderStudioPlugIn.ThePlugIn.PathMaterialsGemsDarkBlue);
                    break;
                case MaterialType.GemsGreen:
                    materialsToReturn = RhinoGoldRenderStudioPlugIn.CollectMaterialFiles(RhinoGoldRenderStudioPlugIn.ThePlugIn.PathMaterialsGemsGreen);
                    break;
                case MaterialType.GemsOrange:
                    materialsToReturn = RhinoGoldRenderStudioPlugIn.CollectMaterialFiles(RhinoGoldRenderStudioPlugIn.ThePlugIn.PathMaterialsGemsOrange);
                    break;
                case MaterialType.GemsPink:
                    materialsToReturn = RhinoGoldRenderStudioPlugIn.CollectMaterialFiles(RhinoGoldRenderStudioPlugIn.ThePlugIn.PathMaterialsGemsPink);
                    break;
                case MaterialType.GemsRed:
                    materialsToReturn = RhinoGoldRenderStudioPlugIn.CollectMaterialFiles(RhinoGoldRenderStudioPlugIn.ThePlugIn.PathMaterialsGemsRed);
                    break;
                case MaterialType.GemsViolet:
                    materialsToReturn = RhinoGoldRenderStudioPlugIn.CollectMaterialFiles(RhinoGoldRenderStudioPlugIn.ThePlugIn.PathMaterialsGemsViolet);
                    break;
                case MaterialType.GemsWhite:
                    materialsToReturn = RhinoGoldRenderStudioPlugIn.CollectMaterialFiles(RhinoGoldRenderStudioPlugIn.ThePlugIn.PathMaterialsGemsWhite);
                    break;
                case MaterialType.GemsYellow:
                    materialsToReturn = RhinoGoldRenderStudioPlugIn.CollectMaterialFiles(RhinoGoldRenderStudioPlugIn.ThePlugIn.PathMaterialsGemsYellow);
                    break;
                case MaterialType.GemsMulti:
                    // Multi-coloured gems use the general gems folder rather than a per-colour
                    // one.
                    materialsToReturn = RhinoGoldRenderStudioPlugIn.CollectMaterialFiles(RhinoGoldRenderStudioPlugIn.ThePlugIn.PathMaterialsGems);
                    break;
                //Metals
                case MaterialType.MetalsYellowGold:
                    materialsToReturn = RhinoGoldRenderStudioPlugIn.CollectMaterialFiles(RhinoGoldRenderStudioPlugIn.ThePlugIn.PathMaterialsMetalsYellowGold);
                    break;
                case MaterialType.MetalsWhiteGold:
                    materialsToReturn = RhinoGoldRenderStudioPlugIn.CollectMaterialFiles(RhinoGoldRenderStudioPlugIn.ThePlugIn.PathMaterialsMetalsWhiteGold);
                    break;
                case MaterialType.MetalsRoseGold:
                    materialsToReturn = RhinoGoldRenderStudioPlugIn.CollectMaterialFiles(RhinoGoldRenderStudioPlugIn.ThePlugIn.PathMaterialsMetalsRoseGold);
                    break;
                case MaterialType.MetalsSilver:
                    materialsToReturn = RhinoGoldRenderStudioPlugIn.CollectMaterialFiles(RhinoGoldRenderStudioPlugIn.ThePlugIn.PathMaterialsMetalsSilver);
                    break;
                case MaterialType.MetalsPlatinum:
                    materialsToReturn = RhinoGoldRenderStudioPlugIn.CollectMaterialFiles(RhinoGoldRenderStudioPlugIn.ThePlugIn.PathMaterialsMetalsPlatinum);
                    break;
                case MaterialType.MetalsOthers:
                    // Other metals can span several folders, whose files are merged in list order.
                    // A null folder list leaves the result empty.
                    if (RhinoGoldRenderStudioPlugIn.ThePlugIn.PathMaterialsMetalsOther != null)
                        foreach (string path in RhinoGoldRenderStudioPlugIn.ThePlugIn.PathMaterialsMetalsOther)
                        {
                            materialsToReturn.AddRange(RhinoGoldRenderStudioPlugIn.CollectMaterialFiles(path));
                        }
                    break;
                default:
                    break;
            }

            return materialsToReturn;
        }
        #endregion

        /// <summary>
        /// Searches below a fixed subfolder of the roaming application-data folder for a file whose
        /// bare name equals the saved material name, then assigns it to the single object gco. The
        /// index check here loads the material into the document if needed. SetMaterial then
        /// resolves the index again before assigning.
        /// </summary>
        internal static bool ApplyMaterialToObject(RhinoGoldMaterial saveData, Guid gco)
        {
            if (saveData == null) return false;
            string matName = saveData.NameArionMaterial;
            string path = GetFile(
                System.IO.Path.Combine(
                    System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData),
                    "IXVANOR Solutions\\Render Studio\\5.7"),
                matName);
            if (path == "")
                return false;
            int contentIndex = GetMaterialIndex(path);
            if (contentIndex < 0 || contentIndex >= RhinoDoc.ActiveDoc.RenderMaterials.Count)
                return false;
            return SetMaterial(path, new List<Guid>() { gco });
        }

        #region implementation

        /// <summary>
        /// Depth-first search. Subfolders are listed before files, so a match deep in a subfolder
        /// wins over a file of the same name in the current folder. Names are compared without
        /// extension and case-sensitively. An empty string means no match.
        /// </summary>
        private static string GetFile(string path, string name)
        {
            List<string> files = Directory.GetDirectories(path).ToList();
            files.AddRange(Directory.GetFiles(path));

            foreach (string f in files)
            {
                if (File.Exists(f))
                {
                    if (System.IO.Path.GetFileNameWithoutExtension(f) == name)
                        return f;
                }
                else if (Directory.Exists(f))
                {
                    string file = GetFile(f, name);
                    if (file != "")
                        return file;
                }
            }
            return "";
        }
        private static bool SetMaterial(IEnumerable<RhinoObject> geometries, string path)
        {
            // Casting to IList avoids enumerating the input twice. A lazy sequence is materialized
            // once.
            var rhinoObjects = geometries as IList<RhinoObject> ?? geometries.ToList();
            if (!rhinoObjects.Any()) return false;

            int contentIndex = GetMaterialIndex(path);
            // A negative index, or one past the end of the material table, means the material
            // could not be found or loaded, and nothing is assigned.
            if (contentIndex < 0 || contentIndex >= RhinoDoc.ActiveDoc.RenderMaterials.Count) return false;
            // ElementAt walks the table in the same order that GetMaterialIndex counted, so the
            // position identifies the same material.
            RenderMaterial m = RhinoDoc.ActiveDoc.RenderMaterials.ElementAt(contentIndex);
            foreach (RhinoObject t in rhinoObjects)
            {
                // Every object gets the same material. The method returns true whatever each
                // individual assignment reports.
                RhinoDoc.ActiveDoc.Objects.ModifyRenderMaterial(t.Id, m);
            }

            return true;
        }

        //return the index of the material if it is already in rhino
        private static int GetMaterialIndex(string path)
        {
            // The match is by bare file name. For example, C:\x\Ruby.mat matches a document
            // material named Ruby. The first match in table order wins, and its position is
            // returned.
            string matName = System.IO.Path.GetFileNameWithoutExtension(path);
            //we found the material in the list -> return the index for assigning
            int cmatName = 0;
            foreach (RenderMaterial renderContent in RhinoDoc.ActiveDoc.RenderMaterials)
            {
                if (renderContent.Name == matName)
                    return cmatName;
                cmatName++;
            }

            //otherwise we load the material from its file
            return MaterialFromLocalFile(path);
        }
        //Load the material from its file and return its position in the list, or -1 on failure
        private static int MaterialFromLocalFile(string path)
        {
            // Whatever extension is passed is replaced, so Ruby.mat is loaded as Ruby.rgmat.
            string completePath = System.IO.Path.ChangeExtension(path, ".rgmat");
            if (!File.Exists(completePath))
            {
                // A missing file is restored from the plug-in's resources. If that fails, a
                // message is printed and -1 signals the failure to the callers' range check.
                if (!CopyMaterialFromResources(completePath))
                {
                    RhinoApp.WriteLine(Localize.sThereisaprobleminthematerialfile);
                    return -1;
                }
            }

            RenderMaterial renderMat = RenderContent.LoadFromFile(completePath) as RenderMaterial;
            bool added = renderMat != null && RenderContent.AddPersistentRenderContent(renderMat);
            if (renderMat == null || !added)
            {
                return -1;
            }
            // The new material's index is taken as the last position in the table, and callers
            // pass it to ElementAt.
            return RhinoDoc.ActiveDoc.RenderMaterials.Count - 1;
        }

        /// <summary>
        /// Searches every file below the plug-in's Materials folder. The pattern is compared as a
        /// whole lower-cased file name, with no wildcard matching. The first hit is returned, or an
        /// empty string if there is none.
        /// </summary>
        private static string GetWildcardedFileName(string searchedPattern)
        {
            var files =
                Directory.GetFiles(Path.Combine(RhinoGoldRenderStudioPlugIn.ThePlugIn.PathPlugIn, "Materials"),
                    "*.*", SearchOption.AllDirectories);
            searchedPattern = searchedPattern.ToLower();
            foreach (var file in files)
            {
                var fNameWildcard = Path.GetFileName(file);
                if (string.IsNullOrEmpty(fNameWildcard)) continue;
                fNameWildcard = fNameWildcard.ToLower();
                if (fNameWildcard == searchedPattern) return file;
            }
            return string.Empty;
        }
        #endregion
    }
}
