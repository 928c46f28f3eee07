using System.Runtime.Serialization;
using Rhino.Geometry;
using Rhino.Runtime;
using Extension_Library;

namespace EvroTra.Geometry.Gems
{
    /// <summary>
    /// Stores settings pertaining to the generation of a custom gemstone.
    /// </summary>
    [DataContract]
    public class CustomGemParameters2 : IExtensibleDataObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="T:EvroTra.Geometry.Gems.CustomGemParameters2" /> class.
        /// </summary>
        public CustomGemParameters2()
        {
            // One division means each pavillion or crown segment is not subdivided unless changed.
            this.FacetPavillionDivisions = 1;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomGemParameters2"/> class.
        /// </summary>
        /// <param name="other">The other parameters to clone from</param>
        public CustomGemParameters2(CustomGemParameters2 other)
        {
            // A null source leaves every member at its default, so FacetPavillionDivisions is 0
            // here rather than the 1 set by the parameterless constructor.
            if(other == null)
                return;

            this.GemSizes = other.GemSizes?.Duplicate();
            this.SideCurve = other.SideCurve?.Duplicate();
            this.CuletOffsetX = other.CuletOffsetX;
            this.CuletLength = other.CuletLength;
            this.CuletAngle = other.CuletAngle;
            this.SplitAngle = other.SplitAngle;
            this.Culetswap = other.Culetswap;
            this.FacetPavillionDivisions = other.FacetPavillionDivisions;
            // Plane is a struct, so this is a value copy; the curves and sizes are duplicated so
            // the clone shares no geometry with the source.
            this.PlaneOriginal = new Plane(other.PlaneOriginal);
            this.CurveOriginal = other.CurveOriginal?.DuplicateCurve();
            this.Curve = other.Curve?.DuplicateCurve();
        }

        /// <summary>
        /// Gets or sets the gem sizes.
        /// </summary>
        /// <value>
        /// The gem sizes.
        /// </value>
        [DataMember]
        public GemSize GemSizes { get; set; }

        /// <summary>
        /// Gets or sets the side curve.
        /// </summary>
        /// <value>
        /// The side curve.
        /// </value>
        [DataMember]
        public RGCurve SideCurve { get; set; }

        /// <summary>
        /// Gets or sets the X-offset of the bottom culet.
        /// </summary>
        /// <value>
        /// The culet offset x.
        /// </value>
        [DataMember]
        public double CuletOffsetX { get; set; }

        /// <summary>
        /// Gets or sets the length of the culet.
        /// </summary>
        /// <value>
        /// The length of the culet.
        /// </value>
        [DataMember]
        public double CuletLength { get; set; }

        /// <summary>
        /// Gets or sets the angle of the culet.
        /// </summary>
        /// <value>
        /// The angle of the culet.
        /// </value>
        [DataMember]
        public double CuletAngle { get; set; }

        /// <summary>
        /// Gets or sets the upper split angle.
        /// </summary>
        /// <value>
        /// The upper split angle.
        /// </value>
        [DataMember]
        public double SplitAngle { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to swap the upper and lower culets.
        /// </summary>
        /// <value>
        /// If true, swap culets.
        /// </value>
        [DataMember]
        public bool Culetswap { get; set; }

        /// <summary>
        /// Gets or sets the number of facets to subdivide a pavillion/crown segment into.
        /// </summary>
        /// <value>
        /// The pavillion segments.
        /// </value>
        [DataMember]
        public int FacetPavillionDivisions { get; set; }

        /// <summary>
        /// Gets the original plane the curve was on.
        /// </summary>
        /// <value>
        /// The plane original.
        /// </value>
        [DataMember]
        public Plane PlaneOriginal { get; private set; }

        /// <summary>
        /// Gets the original curve which was supplied.
        /// </summary>
        /// <value>
        /// The curve original.
        /// </value>
        [DataMember]
        public Curve CurveOriginal { get; private set; }

        /// <summary>
        /// Gets the curve which has been reoriented to the world XY plane, translated to the world origin, 
        /// and scaled such that it will fit within a 1x1 planar bounding box.
        /// </summary>
        /// <value>
        /// The curve.
        /// </value>
        public Curve Curve { get; private set; }

        /// <summary>
        /// Sets the gem sizes by the gem template and curve.
        /// </summary>
        /// <returns>True if the gem sizes were set successfully.</returns>
        public bool SetSizesByCurve()
        {
            GemTemplate standardTemplate;
            // Needs a template named "Standard"; without it no sizes are set and false is
            // returned.
            if (!Kernel.LibraryGemTemplates.FindByName("Standard", out standardTemplate) || standardTemplate == null) return false;

            GemSize defaultSizes;
            if (!standardTemplate.GetDefaultSizes(out defaultSizes) || defaultSizes == null) return false;

            // GemSizes is replaced by the template defaults before the curve is checked, so a
            // false return from a later step still leaves the defaults in place.
            this.GemSizes = defaultSizes;

            BoundingBox bbox;
            Plane plane;
            var transformedCurve = getCurveProperties(this.CurveOriginal, out bbox, out plane);
            if (transformedCurve == null) return false;

            // Sizes come from the unscaled, rotated copy, so width and length are in the outline's
            // own units, measured in its plane.
            var tBBox = transformedCurve.GetBoundingBox(true);
            double width = tBBox.Max.X - tBBox.Min.X;
            double length = tBBox.Max.Y - tBBox.Min.Y;

            return this.GemSizes.SetSize(width, length);
        }

        /// <summary>
        /// Sets the curve and performs the required processing.
        /// </summary>
        /// <param name="curve">The curve to set.</param>
        /// <returns>True on success, otherwise false.</returns>
        public bool SetCurve(Curve curve)
        {
            if (curve == null) return false;

            this.CurveOriginal = curve.DuplicateCurve();
            BoundingBox bbox;
            Plane plane;
            // CurveOriginal already holds a copy here, which transformCurve overwrites with another
            // copy of the argument before validating.
            this.Curve = transformCurve(curve, out bbox, out plane);
            if (this.Curve == null) return false;

            // PlaneOriginal is only updated on success, so a failed call keeps the previous plane
            // while CurveOriginal has already changed.
            this.PlaneOriginal = plane;
            return true;
        }

        /// <summary>
        /// Checks if the current parameters are valid.
        /// </summary>
        /// <returns>True if valid, false if invalid.</returns>
        public bool IsValid()
        {
            // Closed, valid and planar within 0.001 are what TryGetPlane and the rotation onto XY
            // rely on.
            if (this.CurveOriginal == null || !this.CurveOriginal.IsClosed || !this.CurveOriginal.IsValid || !this.CurveOriginal.IsPlanar(0.001)) return false;

            return true;
        }

        /// <summary>
        /// Duplicates this instance.
        /// </summary>
        /// <returns>True if the parameters were successfully cloned into a new instance.</returns>
        public CustomGemParameters2 Duplicate()
        {
            return new CustomGemParameters2(this);
        }

        /// <summary>
        /// This handles shared code between setting the curve and computing gem sizes.
        /// </summary>
        /// <param name="curve">The curve.</param>
        /// <param name="bbox">The original bbox</param>
        /// <param name="std_plane">The original plane</param>
        /// <returns>A closed, planar curve.</returns>
        private Curve getCurveProperties(Curve curve, out BoundingBox bbox, out Plane std_plane)
        {
            // Both outputs are set to Unset first so every early return leaves them defined.
            std_plane = Plane.Unset;
            bbox = BoundingBox.Unset;
            //find the plane
            if (!this.IsValid()) return null;

            Plane plane;
            if (!curve.TryGetPlane(out plane)) return null;

            //compute bbox of the curve
            bbox = curve.GetBoundingBox(true);

            //transform it such that it is on the xy-plane and BBox min at origin.
            Curve clone = curve.DuplicateCurve();
            // Rotating about the box centre turns the plane normal onto world Z, so the outline
            // lies parallel to XY before the translation below moves that centre to the origin.
            clone.Transform(Transform.Rotation(plane.Normal, Vector3d.ZAxis, bbox.Center));
            // The box was computed before the rotation, and the rotation keeps its centre fixed,
            // so this translation still moves the centre to the origin.
            clone.Translate(new Vector3d(-bbox.Center));

            std_plane = Plane.WorldXY;
            // Rebuilds the source plane from WorldXY by the inverse steps: move to the box centre,
            // then rotate Z back onto the original normal about that point.
            std_plane.Translate(new Vector3d(bbox.Center));
            std_plane.Transform(Transform.Rotation(Vector3d.ZAxis, plane.Normal, bbox.Center));

            return clone;
        }

        /// <summary>
        /// Transforms the provided curve.
        /// </summary>
        /// <param name="curve">The curve to operate on.</param>
        /// <param name="bbox">The bounding box on the original plane.</param>
        /// <param name="std_plane">The std plane.</param>
        /// <returns></returns>
        private Curve transformCurve(Curve curve, out BoundingBox bbox, out Plane std_plane)
        {
            // This stores a copy of the curve in CurveOriginal; getCurveProperties needs it set
            // first because IsValid checks CurveOriginal rather than its argument.
            this.CurveOriginal = curve.DuplicateCurve();
            Curve clone = getCurveProperties(curve, out bbox, out std_plane);
            if (clone == null) return null;

            //compute bbox and get scale factor values.
            bbox = clone.GetBoundingBox(true);
            double width = bbox.Max.X - bbox.Min.X;
            double length = bbox.Max.Y - bbox.Min.Y;

            //scale such that it has a dimension of 1x1
            clone.Transform(Transform.Scale(Plane.WorldXY, 1 / width, 1 / length, 1));

            clone = RhinoObjects.JoinSegments(clone);

            return clone;
        }

        /// <summary>
        /// Extension data for preserving unknown fields.
        /// </summary>
        /// <value>
        /// The extension data.
        /// </value>
        public ExtensionDataObject ExtensionData { get; set; }
    }
}
