using Rhino.Geometry;

namespace EvroTra.Geometry.Gems.Recognition
{
    /// <summary>
    /// Recognizes a gem in a mesh or brep: groups its facets by normal within the parameters' tolerance,
    /// finds table, crown, girdle and pavillion, and the girdle outline (GemInfo); Error tells why it failed.
    /// </summary>
    public class GemRecognition
    {
        readonly GeometryBase geometry;

        public GemRecognition()
            : this(null, GemRecognitionParameters.Default)
        {
        }

        public GemRecognition(GeometryBase geometry, GemRecognitionParameters parameters)
        {
            this.geometry = geometry;
            Parameters = parameters;
        }

        public GemRecognitionParameters Parameters { get; set; }

        public GemsRecognitionInfo GemInfo { get; private set; } = new GemsRecognitionInfo();

        public RecognitionError Error { get; private set; }

        public void Compute()
        {
            GemInfo = null;
            if (geometry == null)
            {
                Error = RecognitionError.NoGeometry;
                return;
            }
            var recognizer = new EvroTra.Geometry.GemRecognition(geometry);
            if (Parameters != null && Parameters.ToleranceBetweenNormals > 0) recognizer.RadiansTolerance = Parameters.ToleranceBetweenNormals;
            if (recognizer.InputMesh == null)
            {
                Error = RecognitionError.NoGeometry;
                return;
            }
            recognizer.Compute();
            GemInfo = recognizer.GemInfo;
            Error = GemInfo?.BaseCurve == null ? RecognitionError.NoOutline : RecognitionError.None;
            if (Error != RecognitionError.None) return;
            // The girdle's widths are the outline's along the gem plane's axes, and the gem's plane lies at its centre.
            var plane = GemInfo.Plane;
            var box = GemInfo.BaseCurve.GetBoundingBox(plane);
            GemInfo.Sizes = new GemSize { XGirdle = box.Diagonal.X, YGirdle = box.Diagonal.Y };
            plane.Origin = plane.PointAt(box.Center.X, box.Center.Y, box.Center.Z);
            GemInfo.Plane = plane;
        }
    }
}
