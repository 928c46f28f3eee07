using Rhino;
using Rhino.Geometry;

namespace EvroTra.Geometry.Gems.Recognition
{
    /// <summary>
    /// Recognizes a gem in a mesh or brep: groups its facets by normal within the parameters' tolerance,
    /// finds table, crown, girdle (the facets within ToleranceAngle of square to the axis) and pavillion, and the girdle
    /// outline (GemInfo), whose vertices are dropped where it turns by less than ToleranceAngleForPolyline or after an edge
    /// shorter than ToleranceEdgeFactor times its mean edge. Error tells why it failed: no outline, a table smaller than
    /// MinimumTableAreaPercentage of the area, or a table off the girdle's middle by more than ToleranceFromMid (seen from it).
    /// The table share and edge factor come as the panel gives every value, its number in radians.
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
            if (Parameters != null && Parameters.ToleranceAngle > 0) recognizer.MinZVector = System.Math.Sin(Parameters.ToleranceAngle);
            if (recognizer.InputMesh == null)
            {
                Error = RecognitionError.NoGeometry;
                return;
            }
            recognizer.Compute();
            GemInfo = recognizer.GemInfo;
            Error = GemInfo?.BaseCurve == null ? RecognitionError.NoOutline : RecognitionError.None;
            if (Error != RecognitionError.None) return;
            Polyline outline;
            if (Parameters != null && GemInfo.BaseCurve.TryGetPolyline(out outline) && outline.Count > 3)
            {
                double mean = outline.Length / (outline.Count - 1), factor = RhinoMath.ToDegrees(Parameters.ToleranceEdgeFactor);
                var kept = new Polyline { outline[0] };
                for (int i = 1; i < outline.Count - 1; i++)
                {
                    Vector3d edge = outline[i] - kept[kept.Count - 1], next = outline[i + 1] - outline[i];
                    if (edge.Length < factor * mean || Vector3d.VectorAngle(edge, next) < Parameters.ToleranceAngleForPolyline) continue;
                    kept.Add(outline[i]);
                }
                kept.Add(outline[outline.Count - 1]);
                if (kept.Count > 3) GemInfo.BaseCurve = kept.ToNurbsCurve();
            }
            // The girdle's widths are the outline's along the gem plane's axes, and the gem's plane lies at its centre.
            var plane = GemInfo.Plane;
            Point3d table = plane.Origin;
            var box = GemInfo.BaseCurve.GetBoundingBox(plane);
            plane.Origin = plane.PointAt(box.Center.X, box.Center.Y, box.Center.Z);
            if (Parameters != null && Parameters.MinimumTableAreaPercentage > 0)
            {
                var area = AreaMassProperties.Compute(GemInfo.Mesh);
                var tableArea = AreaMassProperties.Compute(GemInfo.GetMesh(GemInfo.TableIndices));
                if (area != null && (tableArea?.Area ?? 0) < RhinoMath.ToDegrees(Parameters.MinimumTableAreaPercentage) * area.Area)
                {
                    Error = RecognitionError.SmallTable;
                    return;
                }
            }
            Vector3d offset = table - plane.Origin;
            double along = offset * plane.ZAxis;
            if (Parameters != null && Parameters.ToleranceFromMid > 0 && System.Math.Atan2((offset - along * plane.ZAxis).Length, System.Math.Abs(along)) > Parameters.ToleranceFromMid)
            {
                Error = RecognitionError.TableOffMiddle;
                return;
            }
            GemInfo.Sizes = new GemSize { XGirdle = box.Diagonal.X, YGirdle = box.Diagonal.Y };
            GemInfo.Plane = plane;
        }
    }
}
