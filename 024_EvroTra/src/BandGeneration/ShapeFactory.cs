using System;
using EvroTra;
using EvroTra.Geometry;
using Rhino.Geometry;

namespace BandGeneration
{
    /// <summary>Rebuilds library curves that custom objects saved in their geometry's user dictionary.</summary>
    internal static class ShapeFactory
    {
        /// <summary>
        /// The saved curve: the library curve with the saved id when the library still has it, else the saved curve
        /// geometry under its saved name; null when nothing was saved.
        /// </summary>
        internal static RGCurve GetCurve(GeometryBase geometry, string curveKey, string idKey, string nameKey, RGCurve.CurveType type)
        {
            var dictionary = geometry.UserDictionary;
            Guid id;
            if (dictionary.TryGetGuid(idKey, out id))
            {
                var fromLibrary = Kernel.LibraryBaseCurves == null ? null : EvroTra.Libraries.LibraryCurves.FindById(type, id);
                if (fromLibrary != null) return fromLibrary;
            }
            object curve, name;
            if (!dictionary.TryGetValue(curveKey, out curve) || !(curve is Curve)) return null;
            dictionary.TryGetValue(nameKey, out name);
            return new RGCurve(((Curve)curve).DuplicateCurve(), type, name as string ?? string.Empty, id);
        }
    }
}
