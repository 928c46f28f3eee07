using Rhino.Geometry;

namespace EvroTra.Geometry.EternityRing.Parameters
{
    /// <summary>
    /// A cross-section of a swept part: the template curve (ProfileTemplateCurve, also reached as Profile)
    /// scaled to Width by Height.
    /// </summary>
    public class ProfileParameters
    {
        public ProfileParameters()
        {
            Width = 1.0;
            Height = 1.0;
        }

        public ProfileParameters(ProfileParameters other)
        {
            Width = other.Width;
            Height = other.Height;
            ProfileTemplateCurve = other.ProfileTemplateCurve?.Duplicate();
            RotationH = other.RotationH;
            RotationV = other.RotationV;
            PositionH = other.PositionH;
            PositionV = other.PositionV;
            Thickness = other.Thickness;
        }

        public RGCurve ProfileTemplateCurve { get; set; }
        public RGCurve Profile { get => ProfileTemplateCurve; set => ProfileTemplateCurve = value; }
        public double Width { get; set; }
        public double Height { get; set; }
        /// <summary>How far the section is sunk below its place (depth offset).</summary>
        public double OffsetDepth { get; set; }
        /// <summary>Turn of the section (degrees), horizontal (H) and vertical (V).</summary>
        public double RotationH { get; set; }
        public double RotationV { get; set; }
        /// <summary>Shift of the section in its plane, horizontal (H) and vertical (V).</summary>
        public double PositionH { get; set; }
        public double PositionV { get; set; }
        /// <summary>Wall thickness of a hollow section; 0 for a solid one.</summary>
        public double Thickness { get; set; }

        public ProfileParameters Duplicate() => new ProfileParameters(this);

        /// <summary>
        /// The profile placed on a plane: the template curve fitted into Width x Height (an ellipse when
        /// there is no template), centred on the plane's origin.
        /// </summary>
        public Curve GetCurve(Plane plane)
        {
            Curve template = ProfileTemplateCurve?.Curve;
            if (template == null)
                return new Ellipse(plane, Width / 2.0, Height / 2.0).ToNurbsCurve();
            Curve c = template.DuplicateCurve();
            BoundingBox box = c.GetBoundingBox(true);
            double sx = box.Max.X - box.Min.X, sy = box.Max.Y - box.Min.Y;
            c.Transform(Transform.Translation(Point3d.Origin - box.Center));
            c.Transform(Transform.Scale(Plane.WorldXY, sx > 0 ? Width / sx : 1.0, sy > 0 ? Height / sy : 1.0, 1.0));
            c.Transform(Transform.PlaneToPlane(Plane.WorldXY, plane));
            return c;
        }
    }
}
