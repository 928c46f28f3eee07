using Rhino.DocObjects;
using Rhino.DocObjects.Custom;
using Rhino.Geometry;

namespace EvroTra.Objects
{
    /// <summary>The solid a boolean group gave; the group's record stays in the brep's user data.</summary>
    public class BooleanObjectBrep : CustomBrepObject
    {
        public BooleanObjectBrep()
        {
        }

        BooleanObjectBrep(Brep brep)
            : base(brep)
        {
        }

        /// <summary>Takes a saved boolean result back as a boolean object; null when it is not a brep.</summary>
        public static RhinoObject Load(RhinoObject obj)
        {
            var brep = obj?.Geometry as Brep;
            return brep == null ? null : new BooleanObjectBrep(brep.DuplicateBrep());
        }

        public override string ShortDescription(bool plural)
        {
            return plural ? "Boolean objects" : "Boolean object";
        }
    }
}
