/*
 * Holds one document object paired with the transform to apply at a step.
 */
namespace EvroTra.KeyFrame
{
    using Rhino.Display;
    using Rhino.DocObjects;
    using Rhino.Geometry;

    public class ObjectStep
    {
        public RhinoObject OriginalObject
        {
            get; set;
        }

        public Transform Transform
        {
            get; set;
        }
    }
}
