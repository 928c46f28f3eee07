using Rhino.DocObjects;
using Rhino.DocObjects.Custom;
using Rhino.Geometry;

namespace EvroTra.Objects
{
    /// <summary>An image placed on a surface (its frame); the placement data stays in the brep's user data.</summary>
    public class PlacedImageObject : CustomBrepObject
    {
        public PlacedImageObject()
        {
        }

        PlacedImageObject(Brep brep)
            : base(brep)
        {
        }

        /// <summary>The image file shown on the brep and its physical size, kept in the brep's user data.</summary>
        public PlacedImageObject(string bitmapPath, double width, double height, Brep brep)
            : base(brep)
        {
            brep.SetUserString("RG_image_path", bitmapPath);
            brep.SetUserString("RG_image_width", width.ToString(System.Globalization.CultureInfo.InvariantCulture));
            brep.SetUserString("RG_image_height", height.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }

        /// <summary>Takes a saved placed image back as a placed-image object; null when it is not a brep.</summary>
        public static RhinoObject CreateFromRhinoObject(RhinoObject obj)
        {
            var brep = obj?.Geometry as Brep;
            return brep == null ? null : new PlacedImageObject(brep.DuplicateBrep());
        }

        public override string ShortDescription(bool plural)
        {
            return plural ? "Placed images" : "Placed image";
        }
    }
}
