using System;
using System.IO;
using System.Runtime.Serialization;
using System.Text;

using Rhino.DocObjects;
using Rhino.DocObjects.Custom;
using Rhino.Geometry;

using EvroTra.Geometry.Gems;

namespace EvroTra.Geometry
{
    /// <summary>
    /// A custom object holding a gem built on an outline curve by the gem creator: the gem's brep, the id of
    /// the outline and the parameters it was built with.
    /// </summary>
    public class CustomGemBrep : CustomBrepObject
    {
        const string SaveTypeKey = "RhinoGoldSaveType";
        const string SaveType = "RhinoGold::CustomGemObjectSave";

        public CustomGemBrep()
            : base()
        {
        }

        public CustomGemBrep(Brep brep, Guid curveId, CustomGemParameters2 parameters)
            : base(brep)
        {
            CurveId = curveId;
            Parameters = parameters;
        }

        public Guid CurveId { get; private set; }

        public CustomGemParameters2 Parameters { get; private set; }

        public void Save()
        {
            if (Geometry == null || Parameters == null) return;
            var dict = Geometry.UserDictionary;
            dict.Set(SaveTypeKey, SaveType);
            dict.Set("CurveId", CurveId);
            var serializer = new DataContractSerializer(typeof(CustomGemParameters2));
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, Parameters);
                dict.Set("CustomGemParameters", Encoding.UTF8.GetString(stream.ToArray()));
            }
        }

        /// <summary>Rebuilds the object from its saved form; null when the data can't be read back.</summary>
        public static RhinoObject Load(RhinoObject obj)
        {
            Brep brep = obj?.Geometry as Brep;
            if (brep == null) return null;
            var dict = brep.UserDictionary;
            string xml;
            if (!dict.TryGetString("CustomGemParameters", out xml)) return null;
            Guid curveId;
            dict.TryGetGuid("CurveId", out curveId);
            try
            {
                var serializer = new DataContractSerializer(typeof(CustomGemParameters2));
                using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(xml)))
                    return new CustomGemBrep(brep.DuplicateBrep(), curveId, (CustomGemParameters2)serializer.ReadObject(stream));
            }
            catch (SerializationException)
            {
                return null;
            }
        }

        /// <summary>A gem object for a plain brep the user made into a gem (no outline, no parameters).</summary>
        public static RhinoObject CreateFromRhinoObject(RhinoObject obj)
        {
            Brep brep = obj?.Geometry as Brep;
            return brep == null ? null : new CustomGemBrep(brep.DuplicateBrep(), Guid.Empty, null);
        }

        public override string ShortDescription(bool plural)
        {
            return plural ? "Custom gems" : "Custom gem";
        }
    }
}
