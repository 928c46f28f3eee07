using System;
using Rhino.DocObjects;
using Rhino.DocObjects.Custom;
using Rhino.Geometry;
using EvroTra.Geometry;

namespace EvroTra.Objects
{
    /// <summary>A custom object holding a ring made with the ring wizard: its parameters, the ring region and size, and the plane it was placed on.</summary>
    public class RingWizardObject : CustomBrepObject, ISave, IRing, IRhinoGoldObject
    {
        const string ParametersKey = "RingWizardParameters";
        const string RegionKey = "RingWizardRegion";
        const string SizeKey = "RingWizardSize";
        const string PlaneKey = "RingWizardPlane";
        Plane originPlane = Plane.WorldZX;

        public RingWizardObject()
            : base()
        {
        }

        public RingWizardObject(RingWizardParameters parameters, RingRegion region, string size, Brep brep)
            : base(brep)
        {
            RingParameters = parameters;
            RingRegion = region;
            RingSize = size;
            Save();
        }

        public RingWizardParameters RingParameters { get; private set; }
        public RingRegion RingRegion { get; private set; }
        public string RingSize { get; private set; }

        public Plane GetOriginPlane()
        {
            return originPlane;
        }

        public string GetRegion()
        {
            return RingRegion?.Name;
        }

        public string GetSize()
        {
            return RingSize;
        }

        public void Save()
        {
            if (Geometry == null || RingParameters == null) return;
            Geometry.UserDictionary.Set(ParametersKey, RingParameters.Duplicate());
            Geometry.UserDictionary.Set(RegionKey, RingRegion?.Name ?? string.Empty);
            Geometry.UserDictionary.Set(SizeKey, RingSize ?? string.Empty);
            Geometry.UserDictionary.Set(PlaneKey, originPlane);
        }

        protected override void OnTransform(Transform transform)
        {
            originPlane.Transform(transform);
            base.OnTransform(transform);
        }

        /// <summary>Rebuilds the object from its saved form; null when the data can't be read back.</summary>
        public static RhinoObject Load(RhinoObject obj)
        {
            Brep brep = obj?.Geometry as Brep;
            object saved, plane;
            if (brep == null || !brep.UserDictionary.TryGetValue(ParametersKey, out saved) || !(saved is RingWizardParameters)) return null;
            string region, size;
            brep.UserDictionary.TryGetString(RegionKey, out region);
            brep.UserDictionary.TryGetString(SizeKey, out size);
            var loaded = new RingWizardObject(((RingWizardParameters)saved).Duplicate(), Kernel.LibraryRingRegions?.GetRingRegionByName(region), size, brep.DuplicateBrep());
            if (brep.UserDictionary.TryGetValue(PlaneKey, out plane) && plane is Plane) loaded.originPlane = (Plane)plane;
            return loaded;
        }

        public override string ShortDescription(bool plural)
        {
            return plural ? "Wizard rings" : "Wizard ring";
        }

        public RhinoGoldObjectTypes GetRGType() => RhinoGoldObjectTypes.RingWizard;

        /// <summary>The wizard's ring keeps no preset parameters (its preset holds the profiles it was chosen from).</summary>
        public Presets.BasePreset ComputePreset() => null;
    }
}
