// Stand-in for the CAD host SDK's Rhino.FileIO.File3dmObject: an object of a model file, its geometry and attributes.
using Rhino.DocObjects;
using Rhino.Geometry;

namespace Rhino.FileIO
{
    public class File3dmObject
    {
        internal File3dmObject(GeometryBase geometry, ObjectAttributes attributes, string kind = null)
        {
            Geometry = geometry;
            Attributes = attributes;
            Kind = kind;
        }

        /// <summary>The full name of the document object's class the object was saved from; null when not saved from one.</summary>
        internal string Kind { get; }

        public GeometryBase Geometry { get; }
        public ObjectAttributes Attributes { get; }
    }
}
