using System;
using Rhino.DocObjects;
using Rhino.DocObjects.Custom;
using Rhino.Geometry;
using EvroTra.Geometry.Bail;

namespace EvroTra.Objects
{
    /// <summary>A custom object holding a bail and the parameters it was built from.</summary>
    public class BailBrepObject : CustomBrepObject, ISave, EvroTra.Objects.IRhinoGoldObject
    {
        const string SaveTypeKey = "RhinoGoldSaveType";
        const string SaveType = "RhinoGold::BridgeAdvancedSave";
        const string ParametersKey = "BailParameters";

        public BailBrepObject()
            : base()
        {
        }

        public BailBrepObject(BailParameters parameters, Brep brep)
            : base(brep)
        {
            Parameters = parameters;
            Save();
        }

        public BailParameters Parameters { get; private set; }

        public void Save()
        {
            if (Geometry == null || Parameters == null) return;
            Geometry.UserDictionary.Set(SaveTypeKey, SaveType);
            Geometry.UserDictionary.Set(ParametersKey, new BailParameters(Parameters));
        }

        /// <summary>Rebuilds the object from its saved form; null when the data can't be read back.</summary>
        public static RhinoObject CreateFromRhinoObject(RhinoObject obj)
        {
            Brep brep = obj?.Geometry as Brep;
            object saved;
            if (brep == null || !brep.UserDictionary.TryGetValue(ParametersKey, out saved) || !(saved is BailParameters)) return null;
            return new BailBrepObject(new BailParameters((BailParameters)saved), brep.DuplicateBrep());
        }

        public override string ShortDescription(bool plural)
        {
            return plural ? "Bails" : "Bail";
        }

        public EvroTra.Objects.RhinoGoldObjectTypes GetRGType()
        {
            return EvroTra.Objects.RhinoGoldObjectTypes.Bail;
        }

        public EvroTra.Presets.BasePreset ComputePreset()
        {
            return null;
        }
    }
}
