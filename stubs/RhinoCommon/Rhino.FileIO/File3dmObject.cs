// Stand-in for the CAD host SDK's Rhino.FileIO.File3dmObject: an object of a model file, its geometry and attributes.
using Rhino.DocObjects;
using Rhino.Geometry;

namespace Rhino.FileIO
{
    public class File3dmObject
    {
        internal File3dmObject(GeometryBase geometry, ObjectAttributes attributes)
        {
            Geometry = geometry;
            Attributes = attributes;
        }

        public GeometryBase Geometry { get; }
        public ObjectAttributes Attributes { get; }
    }
}
