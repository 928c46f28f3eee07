using System;

using Rhino;
using Rhino.DocObjects;
using Rhino.DocObjects.Custom;
using Rhino.Geometry;

using EvroTra.Geometry.Pearl;

namespace EvroTra.Objects
{
    /// <summary>
    /// A custom object holding a pearl: its parameters and the ids of its calotte and wire objects.
    /// </summary>
    public class PearlObject : CustomBrepObject, ISave, EvroTra.Objects.IRhinoGoldObject
    {
        const string SaveTypeKey = "RhinoGoldSaveType";
        const string SaveType = "RhinoGold::PearlObjectSave";

        public PearlObject()
            : base()
        {
        }

        public PearlObject(PearlParameters parameters, Brep brep)
            : base(brep)
        {
            Parameters = parameters;
        }

        public PearlParameters Parameters { get; private set; }

        public Guid CalotteId { get; set; }

        public Guid WireId { get; set; }

        public void Save()
        {
            if (Geometry == null || Parameters == null) return;
            var dict = Geometry.UserDictionary;
            dict.Set(SaveTypeKey, SaveType);
            dict.Set("PearlParameters", Parameters.GetXmlString());
            dict.Set("CalotteId", CalotteId);
            dict.Set("WireId", WireId);
        }

        /// <summary>Rebuilds the object from its saved form; null when the data can't be read back.</summary>
        public static RhinoObject Load(RhinoObject obj)
        {
            Brep brep = obj?.Geometry as Brep;
            if (brep == null) return null;
            var dict = brep.UserDictionary;
            string xml;
            if (!dict.TryGetString("PearlParameters", out xml)) return null;
            var parameters = PearlParameters.Load(xml);
            if (parameters == null) return null;
            var pearl = new PearlObject(parameters, brep.DuplicateBrep());
            Guid id;
            if (dict.TryGetGuid("CalotteId", out id)) pearl.CalotteId = id;
            if (dict.TryGetGuid("WireId", out id)) pearl.WireId = id;
            return pearl;
        }

        public override string ShortDescription(bool plural)
        {
            return plural ? "Pearls" : "Pearl";
        }

        public EvroTra.Objects.RhinoGoldObjectTypes GetRGType()
        {
            return EvroTra.Objects.RhinoGoldObjectTypes.Pearls;
        }

        public EvroTra.Presets.BasePreset ComputePreset()
        {
            return null;
        }
    }
}
