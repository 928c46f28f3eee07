/*
 * Builds a clay object by revolving a profile around the normal of the base plane. The constructor
 * checks the settings first and only runs Build when they pass; otherwise GetClay returns null.
 * Build divides the path curve into a profile polyline. It copies that profile once per ring, each
 * copy rotated a step further through the sweep angle. The rotated points are packed into one flat
 * grid and handed to GridClayCreator, whose Clay becomes the result.
 */
namespace ClayTools
{
    internal class ClayBuilder3
    {
        private ClayKernel.Clay clay;
        private RadialPattern pattern;
        public ClayBuilder3(RadialPattern settings)
        {
            pattern = settings;
            if (IsValid(pattern))
            {
                Build();
            }
            else
            {
                clay = null;
            }
        }
        internal ClayKernel.Clay GetClay()
        {
            return clay;
        }
        private bool IsValid(RadialPattern candidate)
        {
            // A null curve, fewer than one segment or ring, or a sweep smaller than the active
            // document's absolute tolerance is rejected. This check reads
            // Rhino.RhinoDoc.ActiveDoc, so a document must be open.
            if (candidate.PathCurve == null || candidate.Segments < 1 ||
            candidate.Rings < 1 ||
            candidate.SweepAngle < Rhino.RhinoDoc.ActiveDoc.ModelAbsoluteTolerance)
            {
                return false;
            }
            return true;
        }
        private void Build()
        {
            Rhino.Geometry.Point3d[] divisionPoints;
            // With ends included, an open curve gives Segments + 1 points and a closed curve gives
            // Segments points. For example, Segments = 4 gives 5 or 4 points.
            pattern.PathCurve.DuplicateCurve().DivideByCount(pattern.Segments, true, out divisionPoints);
            Rhino.Geometry.Polyline profile = new Rhino.Geometry.Polyline(divisionPoints);
            if (pattern.PathCurve.IsClosed)
            {
                // Repeating the first point closes the loop, so the profile holds Segments + 1
                // points in both cases, the row count passed to the creator.
                profile.Add(profile[0]);
            }
            // The angle is in degrees and is converted per ring. For example, SweepAngle = 90 and
            // Rings = 3 give steps of 30, so rings 0 to 3 sit at 0, 30, 60 and 90.
            double angleStep = pattern.SweepAngle / pattern.Rings;
            Rhino.Geometry.Point3f[] gridPoints = new Rhino.Geometry.Point3f[(pattern.Rings + 1) * profile.Count];
            App.MeshSubdivision.GridClayCreator creator;
            for (int ring = 0; ring <= pattern.Rings; ring++)
            {
                Rhino.Geometry.Transform rotation = Rhino.Geometry.Transform.Rotation(Rhino.RhinoMath.ToRadians(ring * angleStep), pattern.BasePlane.Normal, pattern.BasePlane.Origin);
                Rhino.Geometry.Polyline rotated = new Rhino.Geometry.Polyline(profile);
                rotated.Transform(rotation);
                Rhino.Geometry.Point3d[] rotatedPoints = rotated.ToArray();
                for (int p = 0; p < rotatedPoints.Length; p++)
                {
                    // Points are stored one profile point per row with one column per ring. With
                    // Rings = 3, point p = 1 on ring 2 lands at 2 + 1 * 4 = 6.
                    gridPoints[ring + p * (pattern.Rings + 1)] = new Rhino.Geometry.Point3f((float)rotatedPoints[p].X, (float)rotatedPoints[p].Y, (float)rotatedPoints[p].Z);
                }
            }
            creator = new App.MeshSubdivision.GridClayCreator(gridPoints, pattern.Rings + 1, pattern.Segments + 1, pattern.StartIndex, pattern.EndIndex, ClayKernel.Ctor.ClayCreator.CreaseType.NONE, pattern.BasePlane.Origin);
            clay = creator.Clay;
        }
    }
}
