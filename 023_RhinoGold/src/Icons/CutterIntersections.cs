/*
 * Finds, for two neighbouring in-line cutters, where the bottom corners of each cutter meet a
 * shared cutting direction placed between them. TryGetCutterGeometry sets two anchor points half
 * the thickness either side of the midpoint between the cutter plane origins, then calls
 * CalculateIntersection once per corner; the first failed call makes it return false. Results come
 * back as corner-to-projection distances and as one line through each cutter's two projected
 * points.
 */
using Rhino;
using Rhino.Geometry;
using EvroTra;
using EvroTra.Geometry;

namespace Icons
{
    internal class CutterIntersections
    {
        // Default constructor
        public CutterIntersections()
        {
           
        }

        static internal bool TryGetCutterGeometry(
            CutterInLine cutter1, CutterInLine cutter2,
            Point3d rightDown1, Point3d leftDown1, Point3d rightDown2, Point3d leftDown2,
            double thickness, out double[] degreeOrientations1, out double[] degreeOrientations2, out Line zDisplacement, out Line zDisplacement2)
        {
            var plane1 = cutter1.GetCutterPlane();
            var plane2 = cutter2.GetCutterPlane();

            var origin1 = plane1.Origin;
            var origin2 = plane2.Origin;

            var vector = origin2 - origin1;
            vector.Unitize();

            vector = vector * thickness / 2;

            // origin3 lies half the thickness from the midpoint toward cutter2, origin4 toward
            // cutter1; for example, origins 10 apart with thickness 2 put them 1 either side of
            // the midpoint.
            var origin3 = (origin2 + origin1) / 2 + vector;
            var origin4 = (origin2 + origin1) / 2 - vector;

            var v1 = rightDown1 - origin1;
            v1.Unitize();

            var v2 = rightDown2 - origin2;

            v2.Unitize();

            // The double cross product equals minus the part of v1 + v2 perpendicular to vector,
            // scaled by (thickness/2) squared, so a zero thickness gives a zero direction.
            Vector3d zUdVector = Vector3d.CrossProduct(Vector3d.CrossProduct(v1 + v2, vector), vector);
            
            degreeOrientations1 = new double[2];
            degreeOrientations2 = new double[2];
            // Outputs are assigned before any early false return, so on failure the arrays stay
            // all zero and the lines stay unset.
            zDisplacement = Line.Unset;
            zDisplacement2 = Line.Unset;

            Point3d projectPoint1;

            // Cutter1 corners use the negated plane Y axis and the line through origin4; cutter2
            // corners use the positive Y axis and origin3.
            bool rightDown1IntersectionOK = CalculateIntersection(rightDown1, -plane1.YAxis, plane1.Normal, origin4, zUdVector, out projectPoint1);
            if (!rightDown1IntersectionOK) return false;
            Point3d projectPoint2;
            bool leftDown1IntersectionOK = CalculateIntersection(leftDown1, -plane1.YAxis, plane1.Normal, origin4, zUdVector, out projectPoint2);
            if (!leftDown1IntersectionOK) return false;
            Point3d projectPoint3;
            bool rightDown2IntersectionOK = CalculateIntersection(rightDown2, plane2.YAxis, plane2.Normal, origin3, zUdVector, out projectPoint3);
            if (!rightDown2IntersectionOK) return false;
            Point3d projectPoint4;
            bool leftDown2IntersectionOk = CalculateIntersection(leftDown2, plane2.YAxis, plane2.Normal, origin3, zUdVector, out projectPoint4);
            if (!leftDown2IntersectionOk) return false;

            // Each entry is the distance from a corner to its projected point.
            degreeOrientations1[0] = (projectPoint1 - rightDown1).Length;
            degreeOrientations1[1] = (projectPoint2 - leftDown1).Length;
            degreeOrientations2[0] = (projectPoint3 - rightDown2).Length;
            degreeOrientations2[1] = (projectPoint4 - leftDown2).Length;

            zDisplacement = new Line(projectPoint2, projectPoint1);

            zDisplacement2 = new Line(projectPoint4, projectPoint3);

            return true;
        }

        // Calculate the intersection point
        static private bool CalculateIntersection(Point3d point,
            Vector3d control_up_vector,
            Vector3d control_left_vector,
            Point3d control_point,
            Vector3d plane_drv, 
            out Point3d intersection)
        {
            intersection = Point3d.Unset;
            // The plane passes through the corner and is spanned by the up and left vectors.
            Plane plane1 = new Plane(point, control_up_vector, control_left_vector);
            Line lineToCut = new Line(control_point, plane_drv);

            double t;
            // LinePlane treats the line as infinite, so t may fall outside 0 to 1; it fails when
            // the line is parallel to the plane.
            var intersects = Rhino.Geometry.Intersect.Intersection.LinePlane(lineToCut, plane1, out t);
            if (intersects == false)
                return false;

            var line2 = new Line(point, control_up_vector);
            
            // The hit point already lies in the plane; this moves it onto the line through the
            // corner along the up vector.
            intersection = line2.ClosestPoint(lineToCut.PointAt(t), false);
            return true;
        }
    }
}
