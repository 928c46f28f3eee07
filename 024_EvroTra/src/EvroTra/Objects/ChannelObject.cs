using System;
using System.Collections.Generic;
using Rhino.DocObjects;
using Rhino.DocObjects.Custom;
using Rhino.Geometry;
using EvroTra.Geometry.Channel.Channel2;

namespace EvroTra.Objects
{
    /// <summary>
    /// A custom object holding a channel: its parameters (Channel), the path curve it follows (its mother),
    /// the profile it was swept with, the object its gems were oriented to, and the ids of its gems and bridges.
    /// </summary>
    public class ChannelObject : CustomBrepObject, ISave, EvroTra.Objects.IRhinoGoldObject
    {
        const string SaveTypeKey = "RhinoGoldSaveType";
        const string SaveType = "RhinoGold::ChannelObjectSave";

        public ChannelObject()
            : base()
        {
        }

        public ChannelObject(ChannelParameters parameters, Brep brep, Guid pathCurve, GeometryBase profile)
            : base(brep)
        {
            Channel = parameters;
            MotherID = pathCurve;
            Profile = profile;
            GemIDs = new List<Guid>();
            BridgeIDs = new List<Guid>();
            Save();
        }

        public ChannelParameters Channel { get; private set; }
        public Guid MotherID { get; private set; }
        public GeometryBase Profile { get; private set; }
        public Guid Orient { get; set; }
        public List<Guid> GemIDs { get; set; }
        public List<Guid> BridgeIDs { get; set; }

        public Guid GetMotherID() => MotherID;

        public void Save()
        {
            if (Geometry == null || Channel == null) return;
            var dict = Geometry.UserDictionary;
            dict.Set(SaveTypeKey, SaveType);
            dict.Set("ChannelParameters", Channel.Duplicate());
            dict.Set("Mother", MotherID);
            if (Profile != null) dict.Set("Profile", Profile);
        }

        /// <summary>Rebuilds the object from its saved form; null when the data can't be read back.</summary>
        public static RhinoObject Load(RhinoObject obj)
        {
            Brep brep = obj?.Geometry as Brep;
            object saved, profile;
            if (brep == null || !brep.UserDictionary.TryGetValue("ChannelParameters", out saved) || !(saved is ChannelParameters)) return null;
            Guid mother;
            if (!brep.UserDictionary.TryGetGuid("Mother", out mother)) mother = Guid.Empty;
            brep.UserDictionary.TryGetValue("Profile", out profile);
            return new ChannelObject(((ChannelParameters)saved).Duplicate(), brep.DuplicateBrep(), mother, profile as GeometryBase);
        }

        public override string ShortDescription(bool plural)
        {
            return plural ? "Channels" : "Channel";
        }

        public EvroTra.Objects.RhinoGoldObjectTypes GetRGType()
        {
            return EvroTra.Objects.RhinoGoldObjectTypes.ChannelStudio;
        }

        public EvroTra.Presets.BasePreset ComputePreset()
        {
            return null;
        }
    }
}
