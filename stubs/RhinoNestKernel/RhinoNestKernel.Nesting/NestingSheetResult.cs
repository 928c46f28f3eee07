// Stand-in for RhinoNestKernel.Nesting.NestingSheetResult: the placements of one filled sheet.
using System.Collections.Generic;
using Rhino.Geometry;

namespace RhinoNestKernel.Nesting
{
    public class NestingSheetResult
    {
        public List<ResultKernel> Placements { get; } = new List<ResultKernel>();

        /// <summary>The placements of each part by part id, each scaled about the origin by the factor.</summary>
        public Dictionary<int, List<Transform>> GetObjectsTransforms(double scale)
        {
            var result = new Dictionary<int, List<Transform>>();
            foreach (var p in Placements)
            {
                if (!result.TryGetValue(p.PartId, out var list))
                    result[p.PartId] = list = new List<Transform>();
                list.Add(Transform.Scale(Point3d.Origin, scale) * p.Transform);
            }
            return result;
        }
    }
}
