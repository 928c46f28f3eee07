using System;
using System.Linq;

using Rhino;
using Rhino.DocObjects;
using Rhino.DocObjects.Custom;
using Rhino.Geometry;

using EvroTra.Geometry;
using EvroTra.Objects.DynamicProfile;
using EvroTra.Presets;

using Newtonsoft.Json;

namespace EvroTra.Objects
{
    /// <summary>
    /// A custom object holding a dynamic profile: the band built along a rail curve (its mother) from the profiles
    /// placed on it.
    /// </summary>
    public class DynamicProfileObject : CustomBrepObject, IRhinoGoldObject, ISave
    {
        const string SaveTypeKey = "RhinoGoldSaveType";
        const string SaveType = "RhinoGold::DynamicProfileObjectSave";

        public DynamicProfileObject()
            : base()
        {
        }

        public DynamicProfileObject(Geometry.DynamicProfile dynamicProfile, Brep brep)
            : base(brep)
        {
            DynamicProfile = dynamicProfile;
        }

        public Geometry.DynamicProfile DynamicProfile { get; private set; }

        public void Save()
        {
            if (Geometry == null || DynamicProfile == null) return;
            var dict = Geometry.UserDictionary;
            dict.Set(SaveTypeKey, SaveType);
            dict.Set("Rail", DynamicProfile.RailCurveID);
            dict.Set("StartCap", (int)DynamicProfile.StartCapType);
            dict.Set("EndCap", (int)DynamicProfile.EndCapType);
            dict.Set("CapHeight", DynamicProfile.CapHeigth);
            var profiles = DynamicProfile.Profiles.Select(p => new[] { p.Parameters.T, p.Parameters.Witdh, p.Parameters.Height, p.Parameters.Thickness,
                p.Parameters.PositionH, p.Parameters.PositionV, p.Parameters.HRotation, p.Parameters.VRotation, (double)p.Parameters.Orientation }).ToList();
            dict.Set("Profiles", JsonConvert.SerializeObject(profiles));
        }

        /// <summary>Rebuilds the object from its saved form; null when the data can't be read back or its rail is gone.</summary>
        public static RhinoObject Load(RhinoObject obj)
        {
            Brep brep = obj?.Geometry as Brep;
            if (brep == null) return null;
            var dict = brep.UserDictionary;
            Guid railId;
            string text;
            if (!dict.TryGetGuid("Rail", out railId) || !dict.TryGetString("Profiles", out text)) return null;
            var rail = (obj.Document ?? RhinoDoc.ActiveDoc)?.Objects.Find(railId);
            if (rail == null) return null;
            var dynamicProfile = new Geometry.DynamicProfile(rail);
            int cap;
            double height;
            if (dict.TryGetInteger("StartCap", out cap)) dynamicProfile.StartCapType = (CapType)cap;
            if (dict.TryGetInteger("EndCap", out cap)) dynamicProfile.EndCapType = (CapType)cap;
            if (dict.TryGetDouble("CapHeight", out height)) dynamicProfile.CapHeigth = height;
            foreach (var v in JsonConvert.DeserializeObject<double[][]>(text))
            {
                var profile = new Profile(railId, v[0]);
                profile.SetParameters(new ProfileParameters
                {
                    T = v[0], Witdh = v[1], Height = v[2], Thickness = v[3], PositionH = v[4], PositionV = v[5],
                    HRotation = v[6], VRotation = v[7], Orientation = (Orientation)(int)v[8]
                });
                dynamicProfile.Profiles.Add(profile);
            }
            dynamicProfile.UpdateGeometry();
            return new DynamicProfileObject(dynamicProfile, brep.DuplicateBrep());
        }

        public override string ShortDescription(bool plural)
        {
            return plural ? "Dynamic profiles" : "Dynamic profile";
        }

        public RhinoGoldObjectTypes GetRGType()
        {
            return RhinoGoldObjectTypes.DynamicProfile;
        }

        public BasePreset ComputePreset()
        {
            return null;
        }
    }
}
