using System;
using Rhino.DocObjects;
using Rhino.DocObjects.Custom;
using Rhino.Geometry;
using EvroTra.Geometry.Pendant;
using EvroTra.Objects;

namespace EvroTra.Tools
{
    /// <summary>A custom object holding a pendant by curves and the parameters it was built from.</summary>
    public class PendantByCurveObject : CustomBrepObject, ISave, EvroTra.Objects.IRhinoGoldObject
    {
        const string ParametersKey = "PendantByCurveParameters";

        public PendantByCurveObject()
            : base()
        {
        }

        public PendantByCurveObject(PendantByCurveParameters parameters, Brep brep)
            : base(brep)
        {
            Parameters = parameters;
            Save();
        }

        public PendantByCurveParameters Parameters { get; private set; }

        public void Save()
        {
            if (Geometry == null || Parameters == null) return;
            object saved;
            // An object made around a read-back brep keeps the parameters already stored on it.
            if (Parameters.Curves.Count == 0 && Geometry.UserDictionary.TryGetValue(ParametersKey, out saved) && saved is PendantByCurveParameters) return;
            Geometry.UserDictionary.Set("RhinoGoldSaveType", "RhinoGold::CurveBridgeSave");
            Geometry.UserDictionary.Set(ParametersKey, new PendantByCurveParameters(Parameters));
        }

        /// <summary>The pendant with the parameters saved on its brep; null when the brep holds none.</summary>
        public static PendantByCurveObject FromRhinoObject(RhinoObject obj)
        {
            Brep brep = obj?.Geometry as Brep;
            object saved;
            if (brep == null || !brep.UserDictionary.TryGetValue(ParametersKey, out saved) || !(saved is PendantByCurveParameters)) return null;
            return new PendantByCurveObject(new PendantByCurveParameters((PendantByCurveParameters)saved), brep.DuplicateBrep());
        }

        /// <summary>Rebuilds the object from its saved form (the document's load); null when it can't be read back.</summary>
        public static RhinoObject CreateFromRhinoObject(RhinoObject obj) => FromRhinoObject(obj);

        /// <summary>A pendant made from an existing one's saved parameters; null when there are none.</summary>
        public static PendantByCurveObject CreatePendantFromExistingPendant(PendantByCurveObject existing) => FromRhinoObject(existing);

        public override string ShortDescription(bool plural)
        {
            return plural ? "Pendants by curves" : "Pendant by curves";
        }

        public EvroTra.Objects.RhinoGoldObjectTypes GetRGType()
        {
            return EvroTra.Objects.RhinoGoldObjectTypes.PendantByCurve;
        }

        public EvroTra.Presets.BasePreset ComputePreset()
        {
            return null;
        }
    }
}
