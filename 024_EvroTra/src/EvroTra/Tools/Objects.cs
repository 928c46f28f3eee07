using System;
using Rhino;
using Rhino.DocObjects;
using EvroTra.Geometry;
using EvroTra.Materials;

namespace EvroTra.Tools
{
    /// <summary>Adds objects a tool made to the active document, with the material they are to be shown in.</summary>
    public static class Objects
    {
        public static Guid AddObjectToTheDocument(RhinoObject obj, RhinoGoldMaterial material)
        {
            RhinoDoc doc = RhinoDoc.ActiveDoc;
            if (obj == null || doc == null) return Guid.Empty;
            doc.Objects.AddRhinoObject(obj);
            if (material != null)
            {
                var attributes = obj.Attributes.Duplicate();
                attributes.MaterialIndex = Kernel.LibraryMaterial.GetRhinoIndexMaterialByMaterial(material, true);
                attributes.MaterialSource = ObjectMaterialSource.MaterialFromObject;
                doc.Objects.ModifyAttributes(obj.Id, attributes, true);
            }
            return obj.Id;
        }

        /// <summary>One mesh of the referenced objects (meshes as they are, breps meshed); null when none gives a mesh.</summary>
        public static Rhino.Geometry.Mesh GetRhinoObjectMesh(System.Collections.Generic.List<ObjRef> objects)
        {
            var joined = new Rhino.Geometry.Mesh();
            foreach (var objref in objects)
            {
                var geometry = objref.Geometry();
                if (geometry is Rhino.Geometry.Mesh mesh)
                    joined.Append(mesh);
                else if (geometry is Rhino.Geometry.Brep brep)
                    foreach (var part in Rhino.Geometry.Mesh.CreateFromBrep(brep) ?? new Rhino.Geometry.Mesh[0])
                        joined.Append(part);
            }
            return joined.Faces.Count > 0 ? joined : null;
        }

        public static Guid AddObjectToTheDocument(Gem gem, RhinoGoldMaterial material) =>
            gem == null ? Guid.Empty : AddObjectToTheDocument(new EvroTra.Objects.GemObject(gem), material);

        /// <summary>Deletes the objects of the named group and the group itself.</summary>
        public static void DeleteGroupItems(string groupName)
        {
            var doc = RhinoDoc.ActiveDoc;
            if (doc == null || string.IsNullOrEmpty(groupName)) return;
            DeleteGroupItemsByIndex(doc.Groups.Find(groupName, true));
        }

        /// <summary>Deletes the objects of a group and the group itself.</summary>
        public static void DeleteGroupItemsByIndex(int groupIndex)
        {
            var doc = RhinoDoc.ActiveDoc;
            if (doc == null || groupIndex < 0) return;
            foreach (var obj in doc.Groups.GroupMembers(groupIndex) ?? new RhinoObject[0])
                doc.Objects.Delete(obj.Id, true);
            doc.Groups.Delete(groupIndex);
        }

        /// <summary>The gem objects among the ids.</summary>
        public static System.Collections.Generic.List<EvroTra.Objects.GemObject> GetBrilliantsFromIds(System.Collections.Generic.IEnumerable<Guid> ids)
        {
            var gems = new System.Collections.Generic.List<EvroTra.Objects.GemObject>();
            var doc = RhinoDoc.ActiveDoc;
            if (doc == null || ids == null) return gems;
            foreach (var id in ids)
                if (doc.Objects.Find(id) is EvroTra.Objects.GemObject gem) gems.Add(gem);
            return gems;
        }
    }
}
