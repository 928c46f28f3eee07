using System;
using Rhino.DocObjects;
using Rhino.DocObjects.Custom;
using Rhino.Geometry;

namespace EvroTra.Objects
{
    /// <summary>
    /// An iso-curve of a surface kept with what it was taken from: the surface and its face, the trimmed span (0..1 of
    /// the iso-curve), the direction and the normalized parameter across the surface.
    /// </summary>
    public class ParametricIsoCurveObject : CustomCurveObject
    {
        const string SaveTypeKey = "RhinoGoldSaveType";
        const string SaveType = "RhinoGold::ParametricIsoCurveObjectSave";

        public ParametricIsoCurveObject()
        {
        }

        public ParametricIsoCurveObject(Guid surfaceId, double min, double max, bool direction, double trimValue, Curve curve, int faceIndex)
            : base(curve)
        {
            SurfaceId = surfaceId;
            Min = min;
            Max = max;
            Direction = direction;
            TrimValue = trimValue;
            FaceIndex = faceIndex;
            Save();
        }

        public Guid SurfaceId { get; private set; }
        public double Min { get; private set; }
        public double Max { get; private set; }
        public bool Direction { get; private set; }
        public double TrimValue { get; private set; }
        public int FaceIndex { get; private set; }

        public void Save()
        {
            if (Geometry == null) return;
            var dict = Geometry.UserDictionary;
            dict.Set(SaveTypeKey, SaveType);
            dict.Set("SurfaceId", SurfaceId);
            dict.Set("Min", Min);
            dict.Set("Max", Max);
            dict.Set("Direction", Direction);
            dict.Set("TrimValue", TrimValue);
            dict.Set("FaceIndex", FaceIndex);
        }

        /// <summary>Rebuilds the object from its saved form; null when the data can't be read back.</summary>
        public static RhinoObject Load(RhinoObject obj)
        {
            var curve = obj?.Geometry as Curve;
            if (curve == null) return null;
            var dict = curve.UserDictionary;
            Guid surfaceId;
            double min, max, trimValue;
            bool direction;
            int faceIndex;
            if (!dict.TryGetGuid("SurfaceId", out surfaceId) || !dict.TryGetDouble("Min", out min) || !dict.TryGetDouble("Max", out max)
                || !dict.TryGetBool("Direction", out direction) || !dict.TryGetDouble("TrimValue", out trimValue) || !dict.TryGetInteger("FaceIndex", out faceIndex))
                return null;
            return new ParametricIsoCurveObject(surfaceId, min, max, direction, trimValue, curve.DuplicateCurve(), faceIndex);
        }

        public override string ShortDescription(bool plural)
        {
            return plural ? "Parametric iso-curves" : "Parametric iso-curve";
        }
    }
}
