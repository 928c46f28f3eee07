using System;
using System.Collections.Generic;
using System.Linq;
using Rhino.Display;
using Rhino.Geometry;

namespace EvroTra.Tools
{
    /// <summary>The flowed objects that share one material, drawn with it.</summary>
    public class SmartSurfaceMorph
    {
        public SmartSurfaceMorph(DisplayMaterial material, int rhinoMaterialIndex)
        {
            DisplayMaterial = material;
            RhinoMaterialIndex = rhinoMaterialIndex;
        }

        public DisplayMaterial DisplayMaterial { get; }
        public int RhinoMaterialIndex { get; }
        public List<SmartMorphObject> Objects { get; } = new List<SmartMorphObject>();

        public SmartMorphObject AddObject(Guid id, GeometryBase geometry)
        {
            var obj = new SmartMorphObject(id, geometry);
            Objects.Add(obj);
            return obj;
        }

        public IEnumerable<GeometryBase> GetMorphs() { return Objects.Select(o => o.Geometry); }

        /// <summary>The curves and other geometry that is neither a brep nor a mesh.</summary>
        public SmartMorphPreview GetRhinoPreviewMorph() { return new SmartMorphPreview(GetMorphs().Where(g => !(g is Brep) && !(g is Mesh))); }
        public SmartMorphPreview GetRhinoPreviewMorphBrep() { return new SmartMorphPreview(GetMorphs().OfType<Brep>()); }
        public SmartMorphPreview GetRhinoPreviewMeshMorph() { return new SmartMorphPreview(GetMorphs().OfType<Mesh>()); }
    }
}
