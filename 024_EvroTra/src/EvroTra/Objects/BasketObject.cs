using System;
using System.Collections.Generic;
using Rhino;
using Rhino.DocObjects;
using Rhino.DocObjects.Custom;
using Rhino.Geometry;
using EvroTra.Geometry.Basket;

namespace EvroTra.Objects
{
    /// <summary>
    /// A custom object holding a basket, the parameters it was built from, the object it was built on
    /// (its mother, Guid.Empty when none) and the ids of the objects made with it (OtherObjectIds).
    /// </summary>
    public class BasketObject : CustomBrepObject, ISave, EvroTra.Objects.IRhinoGoldObject
    {
        const string SaveTypeKey = "RhinoGoldSaveType";
        const string SaveType = "RhinoGold::BasketSave";
        const string ParametersKey = "BasketParameters";
        const string MotherKey = "Mother";
        const string OthersKey = "BasketOthers";

        private Guid motherID;

        public BasketObject()
            : base()
        {
        }

        public BasketObject(Guid mother, BasketParameters parameters, Brep brep)
            : base(brep)
        {
            motherID = mother;
            Parameters = parameters;
            OtherObjectIds = new List<Guid>();
            Save();
        }

        public BasketParameters Parameters { get; private set; }
        public List<Guid> OtherObjectIds { get; set; }

        public Guid GetMotherID() => motherID;

        /// <summary>Shows or hides the objects made with the basket.</summary>
        public void OtherObjectsVisibility(bool visible)
        {
            if (OtherObjectIds == null || RhinoDoc.ActiveDoc == null) return;
            foreach (Guid id in OtherObjectIds)
            {
                if (visible) RhinoDoc.ActiveDoc.Objects.Show(id, true);
                else RhinoDoc.ActiveDoc.Objects.Hide(id, true);
            }
        }

        public void Save()
        {
            if (Geometry == null || Parameters == null) return;
            Geometry.UserDictionary.Set(SaveTypeKey, SaveType);
            Geometry.UserDictionary.Set(ParametersKey, Parameters.Duplicate());
            Geometry.UserDictionary.Set(MotherKey, motherID);
            Geometry.UserDictionary.Set(OthersKey, new List<Guid>(OtherObjectIds ?? new List<Guid>()));
        }

        /// <summary>Rebuilds the object from its saved form; null when the data can't be read back.</summary>
        public static RhinoObject Load(RhinoObject obj)
        {
            Brep brep = obj?.Geometry as Brep;
            object saved, others;
            Guid mother;
            if (brep == null || !brep.UserDictionary.TryGetValue(ParametersKey, out saved) || !(saved is BasketParameters)) return null;
            if (!brep.UserDictionary.TryGetGuid(MotherKey, out mother)) mother = Guid.Empty;
            var result = new BasketObject(mother, ((BasketParameters)saved).Duplicate(), brep.DuplicateBrep());
            if (brep.UserDictionary.TryGetValue(OthersKey, out others) && others is List<Guid>) result.OtherObjectIds = new List<Guid>((List<Guid>)others);
            return result;
        }

        public override string ShortDescription(bool plural)
        {
            return plural ? "Baskets" : "Basket";
        }

        public EvroTra.Objects.RhinoGoldObjectTypes GetRGType()
        {
            return EvroTra.Objects.RhinoGoldObjectTypes.Basket;
        }

        public EvroTra.Presets.BasePreset ComputePreset()
        {
            return null;
        }
    }
}
