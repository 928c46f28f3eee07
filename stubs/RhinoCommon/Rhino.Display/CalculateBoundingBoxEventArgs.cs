// Stand-in for RhinoCommon's Rhino.Display.CalculateBoundingBoxEventArgs: the box a conduit adds to a view's extents.
using Rhino.Geometry;

namespace Rhino.Display
{
    public class CalculateBoundingBoxEventArgs : DrawEventArgs
    {
        BoundingBox m_box = BoundingBox.Empty;

        public BoundingBox BoundingBox { get { return m_box; } }

        public void IncludeBoundingBox(BoundingBox box)
        {
            m_box.Union(box);
        }
    }
}
