using System;
using System.Collections.Generic;
using Rhino.DocObjects;
using Rhino.DocObjects.Custom;
using Rhino.Geometry;
using EvroTra.Geometry.Hinge;
using EvroTra.Objects;
using EvroTra.Presets;

namespace Icons
{
    /// <summary>
    /// One part of a hinge in the document (left half, right half or knuckle): the part's solid, the
    /// solid it was cut from, the hinge parameters, the opening angle and the cutter angle, and the ids
    /// of the other parts of the same hinge.
    /// </summary>
    public class ChannelBandObject : CustomBrepObject, IRhinoGoldObject, ISave
    {
        const string SaveTypeKey = "RhinoGoldSaveType";
        const string SaveType = "RhinoGold::EmbossPathSave";

        public ChannelBandObject()
            : base()
        {
            Others = new List<Guid>();
        }

        public ChannelBandObject(Brep part, Brep original, HingeParameters parameters, double angle, double angleCutter)
            : base(part)
        {
            GeometryOriginal = original;
            Parameters = parameters;
            Angle = angle;
            AngleCutter = angleCutter;
            Others = new List<Guid>();
        }

        public HingeParameters Parameters { get; private set; }

        /// <summary>The solid the hinge was cut from.</summary>
        public Brep GeometryOriginal { get; private set; }

        /// <summary>Opening angle of the hinge, in radians.</summary>
        public double Angle { get; private set; }

        /// <summary>Angle of the cutter around the knuckle, in radians.</summary>
        public double AngleCutter { get; private set; }

        /// <summary>The other parts of the same hinge.</summary>
        public List<Guid> Others { get; private set; }

        public void Save()
        {
            if (Geometry == null) return;
            var dict = Geometry.UserDictionary;
            dict.Set(SaveTypeKey, SaveType);
            if (Parameters != null) dict.Set("Parameters", Parameters.Serialize());
            if (GeometryOriginal != null) dict.Set("Original", (GeometryBase)GeometryOriginal);
            dict.Set("Angle", Angle);
            dict.Set("AngleCutter", AngleCutter);
            dict.Set("Others", string.Join(";", Others));
        }

        /// <summary>Rebuilds the part from its saved form; null when the data can't be read back.</summary>
        public static RhinoObject CreateFromRhinoObject(RhinoObject obj)
        {
            Brep brep = obj?.Geometry as Brep;
            if (brep == null) return null;
            var dict = brep.UserDictionary;
            string text;
            double angle, angleCutter;
            object original;
            if (!dict.TryGetString("Parameters", out text)) return null;
            var parameters = HingeParameters.Deserialize(text);
            if (parameters == null) return null;
            if (!dict.TryGetDouble("Angle", out angle)) angle = 0;
            if (!dict.TryGetDouble("AngleCutter", out angleCutter)) angleCutter = 0;
            dict.TryGetValue("Original", out original);
            var result = new ChannelBandObject(brep.DuplicateBrep(), original as Brep, parameters, angle, angleCutter);
            if (dict.TryGetString("Others", out text))
            {
                foreach (var id in text.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    Guid guid;
                    if (Guid.TryParse(id, out guid)) result.Others.Add(guid);
                }
            }
            return result;
        }

        public override string ShortDescription(bool plural)
        {
            return plural ? "Hinges" : "Hinge";
        }

        public RhinoGoldObjectTypes GetRGType()
        {
            return RhinoGoldObjectTypes.HingeAndFrench;
        }

        public BasePreset ComputePreset()
        {
            return null;
        }
    }
}
