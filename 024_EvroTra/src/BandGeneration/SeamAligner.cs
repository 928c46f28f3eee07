namespace BandGeneration {
    /// <summary>
    /// Small utility class that moves the seam of a closed curve to the point where the X axis of a plane crosses it
    /// </summary>
    internal class SeamAligner { 
        /// <summary>
        /// Used both as the intersection tolerance and the overlap tolerance in the curve/curve
        /// intersection.
        /// </summary>
        private const double Tolerance = 0.001;
        
        private Rhino.Geometry.Curve curve;
        private Rhino.Geometry.Plane plane;
        
        internal SeamAligner(Rhino.Geometry.Curve curve, Rhino.Geometry.Plane plane) {
            this.curve = curve;
            this.plane = plane;
        }
        
        /// <summary>
        /// Moves the seam of the closed curve onto the X axis of the plane
        /// Returns
        /// The same curve with its seam changed
        /// </summary>
        internal Rhino.Geometry.Curve GetAlignedCurve() {
            // The curve passed to the constructor is changed in place, and that same instance is
            // returned.
            this.MoveSeam();
            return this.curve;
        }

        /// <summary>
        /// Intersects the closed curve with the X axis and sets the seam there
        /// </summary>
        private void MoveSeam() {
            //Create an oriented line to intersect with curve
            Rhino.Geometry.BoundingBox bbx = this.curve.GetBoundingBox(false);
            // The probe line's length is the curve's world X extent. For example, a curve spanning
            // X from -10 to 10 gives a 20 unit line starting at the plane origin.
            double width = (bbx.Max.X - bbx.Min.X);
            Rhino.Geometry.Line xAxisLine = new Rhino.Geometry.Line(plane.Origin, 
                                                                      plane.XAxis * width);
            // ParameterB refers to this.curve because the curve is the second argument.
            Rhino.Geometry.Intersect.CurveIntersections ci = Rhino.Geometry.Intersect.Intersection.CurveCurve(xAxisLine.ToNurbsCurve(), 
                                                                      this.curve, BandGeneration.SeamAligner.Tolerance, BandGeneration.SeamAligner.Tolerance);

            // Just in case it can find more than one intersection use the first one since the line is going in one direction only
            if (ci.Count > 0) {
                // The seam changes on the shared instance, so callers holding the curve see it.
                this.curve.ChangeClosedCurveSeam(ci[0].ParameterB);
            }
        }
    }
}
