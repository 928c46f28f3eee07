using System;
using Rhino;
using Rhino.DocObjects;
using Rhino.DocObjects.Custom;
using Rhino.Geometry;
using EvroTra.Geometry.Basket;

namespace EvroTra.Objects
{
    /// <summary>A patterned ring in the document: its solid, the basket parameters it was built from and its plane.</summary>
    public class PatternedRingObject : CustomBrepObject, EvroTra.Objects.IRing, EvroTra.Objects.IRhinoGoldObject, EvroTra.Objects.ISave
    {
        const string SaveTypeKey = "RhinoGoldSaveType";
        const string SaveType = "RhinoGold::SplitShankCurveSave";
        const string ParametersKey = "BasketParameters";
        const string PlaneKey = "PatternedRingPlane";

        public PatternedRingObject()
            : base()
        {
        }

        /// <summary>The ring's solid with its parameters and plane, named name and put on the layer layerName (when it exists).</summary>
        public PatternedRingObject(BasketParameters parameters, Brep brep, Plane plane, string name, string layerName)
            : base(brep)
        {
            Parameters = parameters;
            Plane = plane;
            if (!string.IsNullOrEmpty(name)) Attributes.Name = name;
            var doc = RhinoDoc.ActiveDoc;
            if (doc != null && !string.IsNullOrEmpty(layerName))
            {
                var index = doc.Layers.Find(layerName, true);
                if (index >= 0) Attributes.LayerIndex = index;
            }
            Save();
        }

        public void Save()
        {
            if (Geometry == null || Parameters == null) return;
            Geometry.UserDictionary.Set(SaveTypeKey, SaveType);
            Geometry.UserDictionary.Set(ParametersKey, Parameters.Duplicate());
            Geometry.UserDictionary.Set(PlaneKey, Plane);
        }

        /// <summary>Rebuilds the ring from its saved form; null when the data can't be read back.</summary>
        public static RhinoObject CreateFromRhinoObject(RhinoObject obj)
        {
            var brep = obj?.Geometry as Brep;
            object saved, plane;
            if (brep == null || !brep.UserDictionary.TryGetValue(ParametersKey, out saved) || !(saved is BasketParameters)) return null;
            brep.UserDictionary.TryGetValue(PlaneKey, out plane);
            return new PatternedRingObject(((BasketParameters)saved).Duplicate(), brep.DuplicateBrep(), plane is Plane ? (Plane)plane : Plane.WorldZX, obj.Attributes?.Name, null);
        }

        public BasketParameters Parameters { get; private set; }
        public Plane Plane { get; private set; }

        /// <summary>The ring-size region in use (the library's latest).</summary>
        public string GetRegion() => Kernel.LibraryRingRegions?.GetLatestRingRegionName();

        /// <summary>The region's size closest to the ring's inner diameter (its main curve's width).</summary>
        public string GetSize()
        {
            var region = Kernel.LibraryRingRegions?.GetLatestRingRegion();
            var curve = Parameters?.MainCurve;
            if (region == null || curve == null) return null;
            var box = curve.GetBoundingBox(true);
            return region.GetClosestSize(Math.Max(box.Max.X - box.Min.X, box.Max.Z - box.Min.Z));
        }

        /// <summary>Shows or hides the ring in its document.</summary>
        public void SetVisibility(bool visible)
        {
            var doc = Document ?? RhinoDoc.ActiveDoc;
            if (doc == null) return;
            if (visible) doc.Objects.Show(this, true);
            else doc.Objects.Hide(this, true);
        }

        /// <summary>Deletes the ring from its document.</summary>
        public bool Delete()
        {
            var doc = Document ?? RhinoDoc.ActiveDoc;
            return doc != null && doc.Objects.Delete(this, true);
        }

        public override string ShortDescription(bool plural)
        {
            return plural ? "Patterned rings" : "Patterned ring";
        }

        public EvroTra.Objects.RhinoGoldObjectTypes GetRGType()
        {
            return EvroTra.Objects.RhinoGoldObjectTypes.PatternedRing;
        }

        public EvroTra.Presets.BasePreset ComputePreset()
        {
            return null;
        }
    }
}
