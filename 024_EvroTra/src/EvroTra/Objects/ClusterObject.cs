using System;
using Rhino.DocObjects;
using Rhino.DocObjects.Custom;
using Rhino.Geometry;
using EvroTra.Geometry.Cluster;

namespace EvroTra.Objects
{
    /// <summary>
    /// A custom object holding a cluster's metal, its parameters, the group of its small gems (-1 when none)
    /// and its main gem (the mother).
    /// </summary>
    public class ClusterObject : CustomBrepObject, ISave, EvroTra.Objects.IRhinoGoldObject
    {
        const string SaveTypeKey = "RhinoGoldSaveType";
        const string SaveType = "RhinoGold::ClusterObjectSave";
        const string ParametersKey = "ClusterParameters";

        private Guid motherID;

        public ClusterObject()
            : base()
        {
        }

        public ClusterObject(Brep brep, ClusterParameters parameters, int gemsGroup, Guid mainGem)
            : base(brep)
        {
            Parameters = parameters;
            GemsGroup = gemsGroup;
            motherID = mainGem;
            Save();
        }

        public ClusterParameters Parameters { get; private set; }
        public int GemsGroup { get; private set; } = -1;

        public Guid GetMotherID() => motherID;

        public void Save()
        {
            if (Geometry == null || Parameters == null) return;
            var dict = Geometry.UserDictionary;
            dict.Set(SaveTypeKey, SaveType);
            dict.Set(ParametersKey, new ClusterParameters(Parameters));
            dict.Set("GemsGroup", GemsGroup);
            dict.Set("Mother", motherID);
        }

        /// <summary>Rebuilds the object from its saved form; null when the data can't be read back.</summary>
        public static RhinoObject Load(RhinoObject obj)
        {
            Brep brep = obj?.Geometry as Brep;
            object saved;
            if (brep == null || !brep.UserDictionary.TryGetValue(ParametersKey, out saved) || !(saved is ClusterParameters)) return null;
            int group;
            Guid mother;
            if (!brep.UserDictionary.TryGetInteger("GemsGroup", out group)) group = -1;
            if (!brep.UserDictionary.TryGetGuid("Mother", out mother)) mother = Guid.Empty;
            return new ClusterObject(brep.DuplicateBrep(), new ClusterParameters((ClusterParameters)saved), group, mother);
        }

        public override string ShortDescription(bool plural)
        {
            return plural ? "Clusters" : "Cluster";
        }

        public EvroTra.Objects.RhinoGoldObjectTypes GetRGType()
        {
            return EvroTra.Objects.RhinoGoldObjectTypes.Cluster;
        }

        public EvroTra.Presets.BasePreset ComputePreset()
        {
            return null;
        }
    }
}
