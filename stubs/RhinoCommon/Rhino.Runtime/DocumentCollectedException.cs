// Stand-in for RhinoCommon's Rhino.Runtime.DocumentCollectedException: thrown when an object of a document that is gone is used.
namespace Rhino.Runtime
{
    public class DocumentCollectedException : System.Exception
    {
        public DocumentCollectedException() : base("The document this object belonged to is gone.") { }
    }
}
