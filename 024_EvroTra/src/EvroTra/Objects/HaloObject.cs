using System;
using System.Collections.Generic;
using System.Linq;
using Rhino.DocObjects;
using Rhino.DocObjects.Custom;
using Rhino.Geometry;
using EvroTra.Geometry.Halo;
using EvroTra.Presets;

namespace EvroTra.Objects
{
    /// <summary>
    /// A halo in the document: its channel solid, the parameters it was built from, the main gem it surrounds
    /// (its mother) and the ids of the gems and prongs made with it.
    /// </summary>
    public class HaloObject : CustomBrepObject, IRhinoGoldObject, ISave
    {
        const string SaveTypeKey = "RhinoGoldSaveType", SaveType = "RhinoGold::HaloObjectSave";
        const string KeyMother = "HaloMother", KeyGems = "HaloGems", KeyProngs = "HaloProngs", KeyParameters = "HaloParameters", KeyRail = "HaloRail";

        Guid motherID;

        public HaloObject() : base() { }

        public HaloObject(Guid mother, HaloParametersChannel parameters, List<Guid> gems, List<Guid> prongs, Brep channel)
            : base(channel)
        {
            motherID = mother;
            Parameters = parameters;
            GemIds = gems ?? new List<Guid>();
            ProngIds = prongs ?? new List<Guid>();
            Save();
        }

        public HaloParametersChannel Parameters { get; private set; }
        public List<Guid> GemIds { get; private set; }
        public List<Guid> ProngIds { get; private set; }

        public Guid GetMotherID() => motherID;

        public RhinoGoldObjectTypes GetRGType() => RhinoGoldObjectTypes.Halo;

        /// <summary>The halo's preset, named after the document, in the halo presets folder.</summary>
        public BasePreset ComputePreset() => new HaloPreset(Tools.DocTools.GetPresetNameByDoc(), RhinoGoldSettings.Settings.FolderPresetsHalo, null, Parameters, null);

        /// <summary>Stores the mother, the gem and prong ids, the rail and the parameters in the geometry's user dictionary.</summary>
        public void Save()
        {
            var dict = Geometry?.UserDictionary;
            if (dict == null || Parameters == null) return;
            var preset = (HaloPreset)ComputePreset();
            preset.StringMode = true;
            if (!preset.Save()) return;
            dict.Set(SaveTypeKey, SaveType);
            dict.Set(KeyMother, motherID);
            dict.Set(KeyGems, GemIds.ToArray());
            dict.Set(KeyProngs, ProngIds.ToArray());
            dict.Set(KeyParameters, preset.PresetString);
            if (Parameters.Rail != null) dict.Set(KeyRail, Parameters.Rail.DuplicateCurve());
        }

        /// <summary>The halo saved in <paramref name="obj"/>'s geometry, or null when it holds none.</summary>
        public static RhinoObject Load(RhinoObject obj)
        {
            var dict = obj?.Geometry?.UserDictionary;
            var brep = obj?.Geometry as Brep;
            string text;
            if (dict == null || brep == null || !dict.TryGetString(KeyParameters, out text)) return null;
            var preset = HaloPreset.FromString(text);
            if (preset?.Parameters == null) return null;
            object value;
            if (dict.TryGetValue(KeyRail, out value)) preset.Parameters.Rail = (value as Curve)?.DuplicateCurve();
            Guid mother;
            dict.TryGetGuid(KeyMother, out mother);
            var gems = dict.TryGetValue(KeyGems, out value) && value is Guid[] g ? g.ToList() : new List<Guid>();
            var prongs = dict.TryGetValue(KeyProngs, out value) && value is Guid[] p ? p.ToList() : new List<Guid>();
            return new HaloObject(mother, preset.Parameters, gems, prongs, brep.DuplicateBrep());
        }
    }
}
