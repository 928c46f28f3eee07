using System;
using System.Collections.Generic;

using Rhino;
using Rhino.DocObjects;
using Rhino.DocObjects.Custom;
using Rhino.Geometry;

using EvroTra.Geometry.Head;
using EvroTra.Presets;

namespace EvroTra.Objects
{
    /// <summary>
    /// A custom object holding a head (the prongs and rings that set a gem): its parameters, the gem it sits on
    /// (its mother) and the other objects built with it.
    /// </summary>
    public class HeadObject : CustomBrepObject, IRhinoGoldObject, ISave, IGetMother
    {
        const string SaveTypeKey = "RhinoGoldSaveType";
        const string SaveType = "RhinoGold::HeadObjectSave";

        Guid motherID;

        public HeadObject()
            : base()
        {
            OtherObjects = new List<Guid>();
        }

        public HeadObject(Brep brep, Guid mother, HeadObjectParamsRG5 parameters)
            : base(brep)
        {
            motherID = mother;
            Parameters = parameters;
            OtherObjects = new List<Guid>();
        }

        public HeadObjectParamsRG5 Parameters { get; private set; }

        /// <summary>Objects built together with the head.</summary>
        public List<Guid> OtherObjects { get; set; }

        public Guid GetMotherID() => motherID;

        public Guid GetId() => Id;

        public void NoMother()
        {
            motherID = Guid.Empty;
        }

        public void NewMother(Guid id, bool update = true)
        {
            motherID = id;
        }

        public bool CheckMother(RhinoObject candidateMother)
        {
            return candidateMother != null && candidateMother.Id == motherID;
        }

        /// <summary>A change of the gem does not rebuild the head: null, the head stays as it is.</summary>
        public RhinoObject OnMotherModified(RhinoObject mother)
        {
            return null;
        }

        public void Save()
        {
            if (Geometry == null) return;
            var dict = Geometry.UserDictionary;
            dict.Set(SaveTypeKey, SaveType);
            dict.Set("Mother", motherID);
            dict.Set("Others", string.Join(";", OtherObjects));
            if (Parameters == null) return;
            var preset = new HeadPreset { Parameters = Parameters, StringMode = true };
            try
            {
                if (preset.Save()) dict.Set("Head", preset.PresetString);
            }
            catch (ArgumentException ex)
            {
                Kernel.Log(nameof(HeadObject), nameof(Save), ex);
            }
        }

        /// <summary>Rebuilds the object from its saved form; null when the data can't be read back.</summary>
        public static RhinoObject Load(RhinoObject obj)
        {
            Brep brep = obj?.Geometry as Brep;
            if (brep == null) return null;
            var dict = brep.UserDictionary;
            string text;
            if (!dict.TryGetString("Head", out text)) return null;
            var preset = new HeadPreset();
            if (!preset.LoadFromString(text)) return null;
            Guid mother;
            if (!dict.TryGetGuid("Mother", out mother)) mother = Guid.Empty;
            var head = new HeadObject(brep.DuplicateBrep(), mother, preset.Parameters);
            if (dict.TryGetString("Others", out text))
                foreach (var id in text.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    Guid guid;
                    if (Guid.TryParse(id, out guid)) head.OtherObjects.Add(guid);
                }
            return head;
        }

        public override string ShortDescription(bool plural)
        {
            return plural ? "Heads" : "Head";
        }

        public RhinoGoldObjectTypes GetRGType()
        {
            return RhinoGoldObjectTypes.HeadStudioElement;
        }

        public BasePreset ComputePreset()
        {
            return new HeadPreset { Parameters = Parameters };
        }
    }
}
