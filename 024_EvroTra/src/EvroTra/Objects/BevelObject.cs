using System;
using Rhino.DocObjects.Custom;
using Rhino.Geometry;
using EvroTra.Geometry;

namespace EvroTra.Objects
{
    /// <summary>A custom curve object holding a variable bevel's outline, with the curve it was made from and its two thicknesses.</summary>
    public class BevelObject : CustomCurveObject
    {
        const string CurveIdKey = "BevelCurveId";
        const string StartKey = "BevelStart";
        const string EndKey = "BevelEnd";

        public BevelObject()
            : base()
        {
        }

        public BevelObject(Guid curveId, BevelVariable bevel, Curve curve)
            : base(curve)
        {
            Geometry.UserDictionary.Set(CurveIdKey, curveId);
            Geometry.UserDictionary.Set(StartKey, bevel.Start);
            Geometry.UserDictionary.Set(EndKey, bevel.End);
        }

        public override string ShortDescription(bool plural)
        {
            return plural ? "Bevels" : "Bevel";
        }
    }
}
