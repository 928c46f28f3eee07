using System;
using Rhino.DocObjects;
using Rhino.DocObjects.Custom;
using Rhino.Geometry;
using EvroTra.Geometry.Text;

namespace EvroTra.Objects
{
    /// <summary>A custom object holding a text pendant and the parameters it was built from.</summary>
    public class TextPendantObject : CustomBrepObject, ISave, EvroTra.Objects.IRhinoGoldObject
    {
        const string ParametersKey = "TextPendantParameters";

        public TextPendantObject()
            : base()
        {
        }

        public TextPendantObject(TextPendantParameters parameters, Brep brep)
            : base(brep)
        {
            Parameters = parameters;
            Save();
        }

        public TextPendantParameters Parameters { get; private set; }

        public void Save()
        {
            if (Geometry == null || Parameters == null) return;
            Geometry.UserDictionary.Set("RhinoGoldSaveType", "RhinoGold::TextPendantSave");
            Geometry.UserDictionary.Set(ParametersKey, new TextPendantParameters(Parameters));
        }

        /// <summary>Rebuilds the object from its saved form; null when the data can't be read back.</summary>
        public static RhinoObject Load(RhinoObject obj)
        {
            Brep brep = obj?.Geometry as Brep;
            object saved;
            if (brep == null || !brep.UserDictionary.TryGetValue(ParametersKey, out saved) || !(saved is TextPendantParameters)) return null;
            return new TextPendantObject(new TextPendantParameters((TextPendantParameters)saved), brep.DuplicateBrep());
        }

        public override string ShortDescription(bool plural)
        {
            return plural ? "Text pendants" : "Text pendant";
        }

        public EvroTra.Objects.RhinoGoldObjectTypes GetRGType()
        {
            return EvroTra.Objects.RhinoGoldObjectTypes.PendantByText;
        }

        public EvroTra.Presets.BasePreset ComputePreset()
        {
            return null;
        }
    }
}
