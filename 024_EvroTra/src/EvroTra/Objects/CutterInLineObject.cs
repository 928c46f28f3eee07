using System;
using System.Collections.Generic;
using Rhino.DocObjects;
using Rhino.DocObjects.Custom;
using Rhino.Geometry;
using EvroTra.Geometry;

namespace EvroTra.Objects
{
    /// <summary>
    /// A cutter made by the cutters-in-line tool: its solid, the gems it was made for and the parameters of the
    /// gem, between-gem and transversal cutters, so the tool can edit it again.
    /// </summary>
    public class CutterInLineObject : CustomBrepObject, IRhinoGoldObject, ISave
    {
        const string SaveTypeKey = "RhinoGoldSaveType";
        const string SaveType = "RhinoGold::CutterInLineObjectSave";

        public CutterInLineObject() : base() { }

        public CutterInLineObject(Brep brep, CuttersInLineParameters paramGem, CuttersInLineParameters paramBetween,
            CutterInLineTransversalParameters paramTrans, List<Guid> gems)
            : base(brep)
        {
            ParamGem = paramGem;
            ParamBetween = paramBetween;
            ParamTrans = paramTrans;
            Gems = gems ?? new List<Guid>();
            Save();
        }

        public CuttersInLineParameters ParamGem { get; private set; }
        public CuttersInLineParameters ParamBetween { get; private set; }
        public CutterInLineTransversalParameters ParamTrans { get; private set; }
        public List<Guid> Gems { get; private set; }

        public RhinoGoldObjectTypes GetRGType() => RhinoGoldObjectTypes.RhinoGoldObjectType_CuttersInLine;

        public Presets.BasePreset ComputePreset() => null;

        /// <summary>Keeps the parameters and the gem ids in the geometry's user dictionary.</summary>
        public void Save()
        {
            var dict = Geometry?.UserDictionary;
            if (dict == null) return;
            dict.Set(SaveTypeKey, SaveType);
            dict.Set("ParamGem", ParamGem);
            dict.Set("ParamBetween", ParamBetween);
            dict.Set("ParamTrans", ParamTrans?.Duplicate());
            dict.Set("Gems", Gems.ToArray());
        }

        /// <summary>The cutter saved in <paramref name="obj"/>'s geometry, or null when it holds none.</summary>
        public static RhinoObject Load(RhinoObject obj)
        {
            Brep brep = obj?.Geometry as Brep;
            string type;
            if (brep == null || !brep.UserDictionary.TryGetString(SaveTypeKey, out type) || type != SaveType) return null;
            object gem, between, trans, gems;
            brep.UserDictionary.TryGetValue("ParamGem", out gem);
            brep.UserDictionary.TryGetValue("ParamBetween", out between);
            brep.UserDictionary.TryGetValue("ParamTrans", out trans);
            brep.UserDictionary.TryGetValue("Gems", out gems);
            return new CutterInLineObject(brep.DuplicateBrep(), gem as CuttersInLineParameters, between as CuttersInLineParameters,
                trans as CutterInLineTransversalParameters, gems is Guid[] ids ? new List<Guid>(ids) : new List<Guid>());
        }
    }
}
