using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using EvroTra.Materials;
using Rhino;

namespace EvroTra.Libraries
{
    /// <summary>The material library: every material file of the material folder, and their document materials.</summary>
    public class LibraryMaterial
    {
        /// <summary>Key (with the plug-in signature appended) under which a document material keeps the id of its library material.</summary>
        public string sIdRhinoMaterial => "IdRhinoMaterial";

        readonly string _folder;

        public LibraryMaterial(string folder)
        {
            _folder = folder;
            RhinoGoldMaterials = new List<RhinoGoldMaterial>();
            if (!Directory.Exists(folder)) Directory.CreateDirectory(folder);
            foreach (var path in Directory.GetFiles(folder, "*" + RhinoGoldMaterial.FileExtension, SearchOption.AllDirectories))
            {
                try
                {
                    RhinoGoldMaterials.Add(new RhinoGoldMaterial(path));
                }
                catch (Exception ex)
                {
                    Kernel.Log(typeof(LibraryMaterial).ToString(), "LoadMaterial " + path, ex);
                }
            }
        }

        public List<RhinoGoldMaterial> RhinoGoldMaterials { get; private set; }

        /// <summary>The families of the library's materials (key and shown name are the family name).</summary>
        public Dictionary<string, string> FamilyNames
        {
            get { return RhinoGoldMaterials.SelectMany(m => m.Family).Distinct().ToDictionary(f => f, f => f); }
        }

        /// <summary>Adds a material to the library (it replaces one of the same id).</summary>
        public void Add(RhinoGoldMaterial material)
        {
            RhinoGoldMaterials.RemoveAll(m => m.ID == material.ID);
            RhinoGoldMaterials.Add(material);
        }

        /// <summary>Removes the material from the library and deletes its file.</summary>
        public bool DeleteMaterial(Guid id)
        {
            var material = RhinoGoldMaterials.FirstOrDefault(m => m.ID == id);
            if (material == null) return false;
            RhinoGoldMaterials.Remove(material);
            if (!string.IsNullOrEmpty(material.FilePath) && File.Exists(material.FilePath))
                File.Delete(material.FilePath);
            return true;
        }

        public bool Find(string name, out RhinoGoldMaterial material)
        {
            return GetMaterialFromName(name, out material);
        }

        public bool Find(Guid id, out RhinoGoldMaterial material)
        {
            return GetMaterialFromId(id, out material);
        }

        /// <summary>The material whose IxvanorId (the material's catalogue id, as the order form keys it) is <paramref name="tdmId"/>.</summary>
        public bool FindByTDMID(string tdmId, out RhinoGoldMaterial material)
        {
            material = string.IsNullOrEmpty(tdmId) ? null : RhinoGoldMaterials.FirstOrDefault(m => string.Equals(m.IxvanorId, tdmId, StringComparison.OrdinalIgnoreCase));
            return material != null;
        }

        public bool GetMaterialFromId(Guid id, out RhinoGoldMaterial material)
        {
            material = RhinoGoldMaterials.FirstOrDefault(m => m.ID == id);
            return material != null;
        }

        public bool GetMaterialFromName(string name, out RhinoGoldMaterial material)
        {
            material = GetMaterialFromName(name);
            return material != null;
        }

        public RhinoGoldMaterial GetMaterialFromName(string name)
        {
            return string.IsNullOrEmpty(name) ? null : RhinoGoldMaterials.FirstOrDefault(m => m.Name == name);
        }

        /// <summary>The first material named, or in a family named, as a pearl; null when the library has none.</summary>
        public RhinoGoldMaterial GetFirstPearlMaterial()
        {
            return RhinoGoldMaterials.FirstOrDefault(m => (m.Name ?? string.Empty).IndexOf("pearl", StringComparison.OrdinalIgnoreCase) >= 0
                || (m.Family != null && m.Family.Any(f => (f ?? string.Empty).IndexOf("pearl", StringComparison.OrdinalIgnoreCase) >= 0)));
        }

        public RhinoGoldMaterial GetFirstMetalMaterial()
        {
            return RhinoGoldMaterials.FirstOrDefault(m => m.IsMetal());
        }

        public RhinoGoldMaterial GetFirstGemMaterial()
        {
            return RhinoGoldMaterials.FirstOrDefault(m => m.IsGem());
        }

        public RhinoGoldMaterial[] GetMaterialsByFamilyName(string family)
        {
            // "[ALL]" lists every material.
            if (family == "[ALL]") return RhinoGoldMaterials.ToArray();
            return RhinoGoldMaterials.Where(m => m.Family.Contains(family)).ToArray();
        }

        /// <summary>Gives the object the material (added to the document's materials when missing); false without either.</summary>
        public bool SetRhinoGoldMaterial(RhinoGoldMaterial material, Rhino.DocObjects.RhinoObject obj)
        {
            if (material == null || obj == null) return false;
            obj.Attributes.MaterialIndex = GetRhinoIndexMaterialByMaterial(material, true);
            obj.Attributes.MaterialSource = Rhino.DocObjects.ObjectMaterialSource.MaterialFromObject;
            if (obj.Document != null) obj.CommitChanges();
            return true;
        }

        /// <summary>
        /// Index of the material in the active document's material table: the one of the same name, else a new one
        /// when <paramref name="addIfMissing"/>; -1 when none.
        /// </summary>
        public int GetRhinoIndexMaterialByMaterial(RhinoGoldMaterial material, bool addIfMissing)
        {
            var doc = RhinoDoc.ActiveDoc;
            if (material == null || doc == null) return -1;
            for (var i = 0; i < doc.Materials.Count; i++)
                if (doc.Materials[i].Name == material.ID.ToString())
                    return i;
            if (!addIfMissing) return -1;
            var rhinoMaterial = material.CreateMaterial();
            rhinoMaterial.Name = material.ID.ToString();
            rhinoMaterial.SetUserString(Utility.GoldSchema.MaterialId, material.ID.ToString());
            return doc.Materials.Add(rhinoMaterial);
        }

        /// <summary>The default library material of the kind: the default gem material for gems, else the default metal material.</summary>
        public RhinoGoldMaterial GetRGeDefaultMaterialByRGMaterialType(RhinoGoldMaterialType type, RhinoDoc doc)
        {
            var settings = RhinoGoldSettings.Settings;
            return type == RhinoGoldMaterialType.Gem ? settings.DefaultGemMaterial ?? GetFirstGemMaterial() : settings.DefaultMetalMaterial ?? GetFirstMetalMaterial();
        }

        /// <summary>Attributes for a new gem (the default gem material), on the document's current layer.</summary>
        public Rhino.DocObjects.ObjectAttributes GetDefaultMaterialObjectAttributes(RhinoDoc doc)
        {
            return GetDefaultMaterialObjectAttributes(doc, RhinoGoldMaterialType.Gem, null);
        }

        /// <summary>
        /// Attributes for a new object of the kind: the default gem material (for gems) or the default metal material
        /// (for everything else) from the object, on the document's current layer.
        /// </summary>
        public Rhino.DocObjects.ObjectAttributes GetDefaultMaterialObjectAttributes(RhinoDoc doc, RhinoGoldMaterialType type)
        {
            return GetDefaultMaterialObjectAttributes(doc, type, null);
        }

        /// <summary>As above, with the given material instead of the default one when it is not null.</summary>
        public Rhino.DocObjects.ObjectAttributes GetDefaultMaterialObjectAttributes(RhinoDoc doc, RhinoGoldMaterialType type, RhinoGoldMaterial material)
        {
            var settings = RhinoGoldSettings.Settings;
            material = material ?? (type == RhinoGoldMaterialType.Gem ? settings.DefaultGemMaterial : settings.DefaultMetalMaterial);
            return new Rhino.DocObjects.ObjectAttributes
            {
                MaterialSource = Rhino.DocObjects.ObjectMaterialSource.MaterialFromObject,
                MaterialIndex = GetRhinoIndexMaterialByMaterial(material, true),
                LayerIndex = doc != null ? doc.Layers.CurrentLayerIndex : 0
            };
        }

        /// <summary>The library material id a document material was made from (its name), as text.</summary>
        public bool GetMaterialIdFromRhinoMaterialIndex(int index, out string materialId)
        {
            materialId = null;
            var doc = RhinoDoc.ActiveDoc;
            if (doc == null || index < 0 || index >= doc.Materials.Count) return false;
            Guid id;
            if (!Guid.TryParse(doc.Materials[index].Name, out id)) return false;
            materialId = id.ToString();
            return true;
        }
    }
}
