using Rhino.Geometry;
using Rhino.Geometry.Morphs;
using System.Collections.Generic;

namespace EvroTra.Geometry
{
    /// <summary>Bends geometry along the spine from StartPoint to EndPoint so that EndPoint swings to Bendpoint.</summary>
    public class DynamicBend
    {
        /// <summary>On rigid runs, the translation each input got, in input order.</summary>
        public List<Transform> Transforms { get; private set; }

        public void MakeBendGeometry(List<GeometryBase> input, DynamicBendParameters param, bool isDynamic)
        {
            if (param.Rigid)
                Transforms = new List<Transform>(input == null ? 0 : input.Count);
            if (input == null)
                return;

            var morph = new BendSpaceMorph(param.StartPoint, param.EndPoint, param.Bendpoint, param.Straight, false)
            {
                PreserveStructure = param.Preserve,
                QuickPreview = isDynamic
            };

            for (int i = 0; i < input.Count; i++)
            {
                if (input[i] is Extrusion extrusion)
                    input[i] = extrusion.ToBrep();

                if (param.Rigid)
                {
                    // Only the centre is bent; the object moves with it unchanged.
                    Point3d center = input[i].GetBoundingBox(false).Center;
                    Transform xform = Transform.Translation(morph.MorphPoint(center) - center);
                    input[i].Transform(xform);
                    Transforms.Add(xform);
                }
                else
                {
                    morph.Morph(input[i]);
                }
            }
        }
    }
}
