using System;
using System.Collections.Generic;
using Rhino.DocObjects;
using Rhino.DocObjects.Custom;
using Rhino.Geometry;
using EvroTra.Geometry.EternityRing.Parameters;
using EvroTra.Objects;
using EvroTra.Presets;

namespace Icons
{
    /// <summary>
    /// An eternity ring in the document: its band, its parameters, the ids of its gems, the ring region and size it
    /// was made for, and the placement it was moved by since it was made.
    /// </summary>
    public class EternityObject : CustomBrepObject, IRhinoGoldObject, ISave
    {
        const string SaveTypeKey = "RhinoGoldSaveType";
        const string SaveType = "RhinoGold::HoledPathSave";

        public EternityObject()
            : base()
        {
            GemIds = new List<Guid>();
        }

        public EternityObject(Brep brep, EternityRingParameters parameters, List<Guid> gemIds, string region, string size)
            : base(brep)
        {
            Parameters = parameters;
            GemIds = gemIds ?? new List<Guid>();
            Region = region;
            Size = size;
            Placement = Transform.Identity;
        }

        public EternityRingParameters Parameters { get; private set; }
        public List<Guid> GemIds { get; private set; }
        public string Region { get; private set; }
        public string Size { get; private set; }
        Transform Placement { get; set; }

        /// <summary>The transform the ring was moved by since it was made (the identity for a new ring).</summary>
        public Transform GetTransform()
        {
            return Placement;
        }

        protected override void OnTransform(Transform xform)
        {
            base.OnTransform(xform);
            Placement = xform * Placement;
        }

        public void Save()
        {
            if (Geometry == null) return;
            var dict = Geometry.UserDictionary;
            dict.Set(SaveTypeKey, SaveType);
            dict.Set("Region", Region ?? string.Empty);
            dict.Set("Size", Size ?? string.Empty);
            dict.Set("Gems", string.Join(";", GemIds));
            if (Parameters != null)
            {
                var preset = new EternityRingPreset(string.Empty, System.IO.Path.GetTempPath(), null, Parameters) { StringMode = true };
                if (preset.Save()) dict.Set("Parameters", preset.PresetString);
            }
        }

        /// <summary>Rebuilds the ring from its saved form; null when the data can't be read back.</summary>
        public static RhinoObject CreateFromRhinoObject(RhinoObject obj)
        {
            Brep brep = obj?.Geometry as Brep;
            if (brep == null) return null;
            var dict = brep.UserDictionary;
            string text, region, size;
            if (!dict.TryGetString("Parameters", out text)) return null;
            var preset = new EternityRingPreset(string.Empty, System.IO.Path.GetTempPath(), null, null);
            if (!preset.LoadFromString(text)) return null;
            dict.TryGetString("Region", out region);
            dict.TryGetString("Size", out size);
            var gems = new List<Guid>();
            if (dict.TryGetString("Gems", out text))
                foreach (var id in text.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    Guid guid;
                    if (Guid.TryParse(id, out guid)) gems.Add(guid);
                }
            return new EternityObject(brep.DuplicateBrep(), preset.Parameters, gems, region, size);
        }

        public override string ShortDescription(bool plural)
        {
            return plural ? "Eternity rings" : "Eternity ring";
        }

        public RhinoGoldObjectTypes GetRGType()
        {
            return RhinoGoldObjectTypes.EternityRing;
        }

        public BasePreset ComputePreset()
        {
            return Parameters == null ? null : new EternityRingPreset(string.Empty, System.IO.Path.GetTempPath(), null, Parameters);
        }
    }
}
