using System;

using Rhino;
using Rhino.DocObjects;
using Rhino.DocObjects.Custom;
using Rhino.Geometry;

using EvroTra.Geometry.Cabochon;

namespace EvroTra.Objects
{
    /// <summary>
    /// A custom object holding a cabochon and the parameters it was built from.
    /// </summary>
    public class CabochonObject : CustomBrepObject, ISave, EvroTra.Objects.IRhinoGoldObject
    {
        const string SaveTypeKey = "RhinoGoldSaveType";
        const string SaveType = "RhinoGold::CabochonGemObjectSave";

        CabochonParamaters parameters;

        public CabochonObject()
            : base()
        {
        }

        public CabochonObject(Cabochon cabochon)
            : base(cabochon.Brep)
        {
            parameters = cabochon.Parameters;
        }

        public CabochonParamaters GetCabochon() => parameters;

        public void Save()
        {
            if (Geometry == null || parameters == null) return;
            var dict = Geometry.UserDictionary;
            dict.Set(SaveTypeKey, SaveType);
            dict.Set("CabType", (int)parameters.CabType);
            dict.Set("X", parameters.X);
            dict.Set("Y", parameters.Y);
            dict.Set("Z", parameters.Z);
            dict.Set("GirdleHeight", parameters.GirdleHeight);
            dict.Set("BottomHeight", parameters.BottomHeight);
            dict.Set("BottomAngle", parameters.BottomAngle);
            dict.Set("Plane", parameters.Plane);
        }

        /// <summary>Rebuilds the object from its saved form; null when the data can't be read back.</summary>
        public static RhinoObject Load(RhinoObject obj)
        {
            Brep brep = obj?.Geometry as Brep;
            if (brep == null) return null;
            var dict = brep.UserDictionary;
            var p = new CabochonParamaters();
            int type;
            double d;
            if (!dict.TryGetInteger("CabType", out type)) return null;
            p.CabType = (CabochonType)type;
            if (dict.TryGetDouble("X", out d)) p.X = d;
            if (dict.TryGetDouble("Y", out d)) p.Y = d;
            if (dict.TryGetDouble("Z", out d)) p.Z = d;
            if (dict.TryGetDouble("GirdleHeight", out d)) p.GirdleHeight = d;
            if (dict.TryGetDouble("BottomHeight", out d)) p.BottomHeight = d;
            if (dict.TryGetDouble("BottomAngle", out d)) p.BottomAngle = d;
            object plane;
            if (dict.TryGetValue("Plane", out plane) && plane is Plane) p.Plane = (Plane)plane;
            var cabochon = new Cabochon(p);
            cabochon.Compute();
            return new CabochonObject(cabochon);
        }

        public override string ShortDescription(bool plural)
        {
            return plural ? "Cabochons" : "Cabochon";
        }

        public EvroTra.Objects.RhinoGoldObjectTypes GetRGType()
        {
            return EvroTra.Objects.RhinoGoldObjectTypes.Cabochon;
        }

        public EvroTra.Presets.BasePreset ComputePreset()
        {
            return null;
        }
    }
}
