using System;
using EvroTra.Materials;
using Rhino;
using Rhino.DocObjects;

namespace EvroTra.Libraries
{
    /// <summary>
    /// The library materials as the document uses them: the document material made for a library material
    /// (it carries the library id in its "MaterialLibraryId" user string) and the library material of an object.
    /// </summary>
    public static class LibraryRhinoGoldMaterials
    {
        const string MaterialLibraryId = "MaterialLibraryId";

        /// <summary>
        /// Writes the library material into the active document's material table (adding it when missing, else
        /// updating it) and gives its index; false when there is no document.
        /// </summary>
        public static bool SetMaterialToRhinoMaterialTable(RhinoGoldMaterial material, out int index)
        {
            index = Kernel.LibraryMaterial == null ? -1 : Kernel.LibraryMaterial.GetRhinoIndexMaterialByMaterial(material, true);
            if (index < 0) return false;
            var rhinoMaterial = RhinoDoc.ActiveDoc.Materials[index];
            rhinoMaterial.DiffuseColor = material.Diffuse;
            rhinoMaterial.Transparency = material.Transparency;
            rhinoMaterial.Shine = material.Shine;
            rhinoMaterial.SetUserString(MaterialLibraryId, material.ID.ToString());
            rhinoMaterial.CommitChanges();
            return true;
        }

        /// <summary>The library material of an object's document material; false when it has none.</summary>
        public static bool GetRhinoObjectMaterial(RhinoObject obj, out RhinoGoldMaterial material)
        {
            material = null;
            if (obj == null || Kernel.LibraryMaterial == null) return false;
            string id;
            if (!Kernel.LibraryMaterial.GetMaterialIdFromRhinoMaterialIndex(obj.Attributes.MaterialIndex, out id)) return false;
            return Kernel.LibraryMaterial.GetMaterialFromId(new Guid(id), out material);
        }

        /// <summary>True when the material library is loaded with at least one metal and one gem material.</summary>
        public static bool CheckMaterials()
        {
            return Kernel.LibraryMaterial != null && Kernel.LibraryMaterial.GetFirstMetalMaterial() != null && Kernel.LibraryMaterial.GetFirstGemMaterial() != null;
        }
    }
}
