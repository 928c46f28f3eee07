using System;
using Rhino.DocObjects;
using Rhino.DocObjects.Custom;
using Rhino.Geometry;
using EvroTra.Geometry.SignetRingAdvanced;

namespace EvroTra.Objects
{
    /// <summary>A custom object holding an advanced signet ring: its parameters, the ring region and size and the plane it was placed on.</summary>
    public class SignetRingAdvancedObject : CustomBrepObject, ISave, IRing
    {
        const string ParametersKey = "SignetRingAdvancedParameters";
        const string RegionKey = "SignetRingAdvancedRegion";
        const string SizeKey = "SignetRingAdvancedSize";
        const string PlaneKey = "SignetRingAdvancedPlane";
        string region;
        string size;
        Plane originPlane = Plane.WorldXY;

        public SignetRingAdvancedObject()
            : base()
        {
        }

        public SignetRingAdvancedObject(Brep brep, SignetRingAdvancedParameters parameters, string region, string size, Plane plane)
            : base(brep)
        {
            Parameters = parameters;
            this.region = region;
            this.size = size;
            originPlane = plane;
            Save();
        }

        public SignetRingAdvancedParameters Parameters { get; private set; }

        public Plane GetOriginPlane()
        {
            return originPlane;
        }

        public string GetRegion()
        {
            return region;
        }

        public string GetSize()
        {
            return size;
        }

        public void Save()
        {
            if (Geometry == null || Parameters == null) return;
            Geometry.UserDictionary.Set(ParametersKey, Parameters.Duplicate());
            Geometry.UserDictionary.Set(RegionKey, region ?? string.Empty);
            Geometry.UserDictionary.Set(SizeKey, size ?? string.Empty);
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
            if (brep == null || !brep.UserDictionary.TryGetValue(ParametersKey, out saved) || !(saved is SignetRingAdvancedParameters)) return null;
            string region, size;
            brep.UserDictionary.TryGetString(RegionKey, out region);
            brep.UserDictionary.TryGetString(SizeKey, out size);
            Plane origin = brep.UserDictionary.TryGetValue(PlaneKey, out plane) && plane is Plane ? (Plane)plane : Plane.WorldXY;
            return new SignetRingAdvancedObject(brep.DuplicateBrep(), ((SignetRingAdvancedParameters)saved).Duplicate(), region, size, origin);
        }

        public override string ShortDescription(bool plural)
        {
            return plural ? "Advanced signet rings" : "Advanced signet ring";
        }
    }
}
