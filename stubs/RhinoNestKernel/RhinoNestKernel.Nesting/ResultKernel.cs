// Stand-in for RhinoNestKernel.Nesting.ResultKernel: one placed copy of a part on the sheet.
using Rhino.Geometry;

namespace RhinoNestKernel.Nesting
{
    public class ResultKernel
    {
        public ResultKernel(int partId, Transform transform)
        {
            PartId = partId;
            Transform = transform;
        }

        public int PartId { get; }
        public Transform Transform { get; }
    }
}
