using EvroTra.Objects;
using EvroTra.Presets;
using Rhino.DocObjects;
using Rhino.Geometry;

namespace EvroTra.Geometry.Shank
{
    /// <summary>
    /// One top element (head, bezel, basket, halo or cluster) of an engagement ring: the element's own preset, the
    /// plane its gem sits on (the top centre of the element, world-aligned) and the ring radius it was made for.
    /// The central one is marked by the caller.
    /// </summary>
    public class EngagementTopElementPreset
    {
        private EngagementTopElementPreset(BasePreset preset, Plane gemPlane, double ringRadius)
        {
            Preset = preset;
            GemPlane = gemPlane;
            RingRadius = ringRadius;
        }

        public BasePreset Preset { get; private set; }
        public Plane GemPlane { get; private set; }
        public double RingRadius { get; private set; }
        public bool IsCentral { get; set; }

        /// <summary>
        /// The top element preset of a plug-in object on a ring of the given radius; null when the object is no plug-in
        /// object, has no geometry or gives no preset.
        /// </summary>
        public static EngagementTopElementPreset GetTopElementPreset(double ringRadius, RhinoObject element)
        {
            IRhinoGoldObject gold = element as IRhinoGoldObject;
            if (gold == null || element.Geometry == null)
                return null;
            BasePreset preset = gold.ComputePreset();
            if (preset == null)
                return null;
            BoundingBox box = element.Geometry.GetBoundingBox(true);
            if (!box.IsValid)
                return null;
            Point3d top = new Point3d(box.Center.X, box.Center.Y, box.Max.Z);
            return new EngagementTopElementPreset(preset, new Plane(top, Vector3d.ZAxis), ringRadius);
        }

        /// <summary>Stores the element's preset as its XML string, which the engagement preset then writes with it.</summary>
        public bool Save()
        {
            Preset.StringMode = true;
            return Preset.Save();
        }
    }
}
