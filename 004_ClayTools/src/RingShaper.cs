/*
 * Reshapes a ring-shaped subdivision mesh so its proportions match a set of box dimensions. A
 * serialized template maps group names to lists of vertex indices. Each adjustment moves the
 * vertices of one group in place, measured against another group. ApplyParameters runs the steps
 * in a fixed order: it first scales the ring in X and Z to the requested radius, then sets the
 * distance between each pair of groups, and last rebuilds the wall thickness and width of the
 * upper and lower halves around the smallest core radius. All steps share the template, the
 * direction table and the ring's vertex array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rhino;
using Rhino.DocObjects;
using Rhino.Collections;
using Rhino.Geometry;
using ClayKernel;
using Clayoo.Kernel.SubD.Tools;
namespace ClayTools
{
    class RingShaper
    {
        /// <summary>
        /// Unit push direction for each group that AdjustGroupDistance may move, keyed by the
        /// group-name strings as they are at construction time.
        /// </summary>
        private Dictionary<string, Vector3d> directions;
        /// <summary>
        /// Group name mapped to the vertex indices of that group in Ring.ClayGeometry.Vertices,
        /// filled by LoadTemplate.
        /// </summary>
        private Dictionary<string, List<int>> template;
        private BoxDimensions parameters;
        private SubdivisionMeshObject ring;

        /// <summary>
        /// Both LoadTemplate and InitializeDirections must run before ApplyParameters, because
        /// every step looks up groups in Template and directions.
        /// </summary>
        public RingShaper(BoxDimensions dimensions, SubdivisionMeshObject ringObject, byte[] templateData)
        {
            Parameters = dimensions;
            Ring = ringObject;
            LoadTemplate(templateData);
            InitializeDirections();
        }

        /// <summary>
        /// These names are the keys used to look up Template and directions, so they must match the
        /// item names stored in the serialized template.
        /// </summary>
        public static string BottomGroup = "BottomFace";
        public static string RightSideGroup = "LeftSideOuter";
        public static string LeftSideGroup = "RightSideOuter";
        public static string TopGroup = "TopFace";
        public static string RightEdgeGroup = "RightSideInner";
        public static string BackGroup = "LeftSideInner";
        public static string FrontGroup = "RightHole";
        public static string FrontLowerGroup = "LeftHole";
        public static string CoreGroup = "OuterVertices";
        public static string RightSideReference = "LeftSideOuterVertices";
        public static string LeftSideReference = "RightSideOuterVertices";
        public static string TopHeightReference = "TopFaceVertices";
        public static string TopBreadthReference = "TopFaceExternalVertices";
        public static string BottomBreadthReference = "BottomFaceFceExternalVertices";
        public static string TopLengthReference = "LeftSideTopExternalVertices";
        public static string TopWidthReference = "RightSideTopExternalVertices";

        public Dictionary<string, System.Collections.Generic.List<int>> Template
        {
            get
            {
                return template;
            }
            set
            {
                template = value;
            }
        }
        public BoxDimensions Parameters
        {
            get
            {
                return parameters;
            }
            set
            {
                parameters = value;
            }
        }
        public SubdivisionMeshObject Ring
        {
            get
            {
                return ring;
            }
            set
            {
                ring = value;
            }
        }
        /// <summary>
        /// Scaling runs first so that every later distance is measured on the resized ring; the
        /// step order matters because each step reads vertex positions the previous steps have
        /// already moved.
        /// </summary>
        public void ApplyParameters()
        {
            ScaleToRadius(Parameters.Radius);
            AdjustGroupDistance(BottomGroup, CoreGroup, false, Parameters.BottomThicknes);
            AdjustGroupDistance(TopGroup, TopHeightReference, false, Parameters.TopHeigh);
            AdjustGroupDistance(BackGroup, TopLengthReference, true, Parameters.TopLenght);
            AdjustGroupDistance(RightEdgeGroup, TopWidthReference, true, Parameters.TopWidth);
            AdjustGroupDistance(RightSideGroup, RightSideReference, false, Parameters.SideThickness);
            AdjustGroupDistance(LeftSideGroup, LeftSideReference, false, Parameters.SideThickness);
            AdjustGroupDistance(FrontGroup, TopBreadthReference, true, Parameters.Topbreadth);
            AdjustGroupDistance(FrontLowerGroup, BottomBreadthReference, true, Parameters.Botbreadth);
            // Smallest 3D distance from the origin over the core vertices, taken after the group
            // moves. Appending Double.MaxValue lets an empty core group yield MaxValue instead of
            // throwing.
            double radius = Template[CoreGroup].Select(DistanceFromOrigin).Concat(new[] { Double.MaxValue }).Min();
            // The upper half gets a thickness that averages side thickness and top height. It
            // skips the top face and its height reference, and its width along Y is set to the
            // average of the top and bottom breadths.
            AdjustRadialThickness((Parameters.SideThickness
                        + Parameters.TopHeigh) / 2.0, true,
                    new List<string>(new[] { TopGroup, TopHeightReference }),
                    radius, new Vector3d(0, 1, 0), (Parameters.Topbreadth + Parameters.Botbreadth) / 2.0);
            // The lower half gets a thickness that averages side thickness and bottom thickness.
            // It has no exclusions, and the default zero width direction means no width pass.
            AdjustRadialThickness((Parameters.SideThickness
                        + Parameters.BottomThicknes) / 2.0, false,
                    new List<string>(new string[] { }),
                    radius);
        }

        /// <summary>
        /// Works in the XZ plane with Y ignored. Vertices in the chosen half (Z &gt; 0 for upper, Z
        /// &lt; 0 for lower) whose planar distance exceeds radius become outer vertices and are
        /// pushed radially to radius + thickness. The rest become inner vertices. Vertices with Z
        /// exactly 0 belong to neither half.
        /// </summary>
        void AdjustRadialThickness(double thickness, bool upper, List<string> excludedGroups, double radius, Vector3d widthDirection = new Vector3d(), double width = 0)
        {
            List<int> innerVertices = new List<int>();
            List<int> outerVertices = new List<int>();
            List<int> excludedVertices = new List<int>();
            foreach (string groupName in excludedGroups)
            {
                excludedVertices.AddRange(Template[groupName]);
            }
            for (int index = 0; index < Ring.ClayGeometry.Vertices.Length; index++)
            {
                if (!excludedVertices.Contains(index))
                {
                    Point3d projected = new Point3d(Ring.ClayGeometry.Vertices[index].Location.X,
                            0, Ring.ClayGeometry.Vertices[index].Location.Z);
                    if (upper ? projected.Z > 0 : projected.Z < 0)
                    {
                        // Vertices whose X lies within tolerance of zero are left out of both
                        // lists and never moved.
                        if (Math.Abs(projected.X)
                            > RhinoDoc.ActiveDoc.ModelAbsoluteTolerance)
                        {
                            double distance
                                = projected.DistanceTo(new Point3f(0, 0, 0));
                            if (distance - radius
                                > RhinoDoc.ActiveDoc.ModelAbsoluteTolerance)
                            {
                                outerVertices.Add(index);
                                Vector3d direction
                                    = new Vector3d(projected.X, 0, projected.Z);
                                direction.Unitize();
                                // Example: with radius 10, thickness 2 and a vertex at planar
                                // distance 11.5, the offset is 0.5 and the vertex ends up 12 from
                                // the axis.
                                var offset = (radius + thickness - distance);
                                if (Math.Abs(offset)
                                    > RhinoDoc.ActiveDoc.ModelAbsoluteTolerance)
                                {
                                    Ring.ClayGeometry.Vertices[index].Location.Transform(
                                        Transform.Translation(direction * offset));
                                }
                            }
                            else
                            {
                                innerVertices.Add(index);
                            }
                        }
                    }
                }

            }
            // A default Vector3d is the zero vector, which is what callers pass to skip width
            // adjustment.
            if (widthDirection != new Vector3d())
            {
                AdjustWidthBySide(innerVertices, width / 2.0, widthDirection);
                AdjustWidthBySide(outerVertices, width / 2.0, widthDirection);
            }
        }

        /// <summary>
        /// Splits the vertices by the sign of X so each side gets its own centroid; vertices with X
        /// exactly 0 go to the negative side.
        /// </summary>
        void AdjustWidthBySide(List<int> vertexIndices, Double halfWidth, Vector3d widthDirection)
        {
            var positiveSide = new List<int>();
            var negativeSide = new List<int>();
            foreach (var index in vertexIndices)
            {
                Point3f location
                = Ring.ClayGeometry.Vertices[index].Location;
                if (location.X > 0)
                {
                    positiveSide.Add(index);
                }
                else
                {
                    negativeSide.Add(index);
                }
            }

            AdjustWidth(positiveSide, halfWidth, widthDirection);
            AdjustWidth(negativeSide, halfWidth, widthDirection);
        }

        /// <summary>
        /// Moves each vertex so its 3D distance to the group centroid approaches halfWidth. The
        /// move runs along widthDirection, toward +direction when Y &gt; 0 and -direction when Y
        /// &lt; 0.
        /// </summary>
        void AdjustWidth(List<int> vertexIndices, Double halfWidth, Vector3d widthDirection)
        {
            Point3d centroid = new Point3d(0, 0, 0);
            // The centroid is the mean of all locations, each divided by the count before summing;
            // an empty list leaves it at the origin and the loop below does nothing.
            centroid =
                 vertexIndices
                .Select(index => Ring.ClayGeometry.Vertices[index].Location)
                .Aggregate(centroid, (sum, location) =>
                 sum + new Point3d(location.X / vertexIndices.Count,
                  location.Y / vertexIndices.Count, location.Z / vertexIndices.Count)

                 );
            foreach (int index in vertexIndices)
            {
                Point3f location =
                    Ring.ClayGeometry.Vertices[index].Location;
                // Example: halfWidth 3 and a vertex 2.5 from the centroid give an offset of 0.5,
                // so a vertex with Y > 0 moves 0.5 along widthDirection.
                double offset = halfWidth
                    - centroid.DistanceTo(location);
                if (Math.Abs(offset) > RhinoDoc.ActiveDoc.ModelAbsoluteTolerance)
                {
                    // Vertices whose Y lies within tolerance of zero have no side to push toward
                    // and stay put.
                    if (Math.Abs(location.Y) > RhinoDoc.ActiveDoc.ModelAbsoluteTolerance)
                    {
                        Ring.ClayGeometry.Vertices[index].Location.Transform(
                        Transform.Translation(location.Y > 0 ? widthDirection * offset :
                        -widthDirection * offset));
                    }

                }

            }
        }
        /// <summary>
        /// Measures the current radius as the smallest distance from the origin to the midpoint of
        /// any edge touching a core vertex. It then scales X and Z by radius / currentRadius about
        /// the world origin, leaving Y unchanged; for example, a current radius of 10 and a target
        /// of 12 give a scale of 1.2.
        /// </summary>
        void ScaleToRadius(double radius)
        {
            double currentRadius = Template[CoreGroup].Aggregate(Double.MaxValue, (minimum, vertexIndex) =>
                Ring.ClayGeometry.Vertices[vertexIndex].Edges
                    .Select(edge => new Link<int, Point3f>(edge, Ring.ClayGeometry.Vertices[Ring.ClayGeometry.Edges[edge].I].Location))
                    .Select(link => new Interval2<Link<int, Point3f>, Point3f>(link, Ring.ClayGeometry.Vertices[Ring.ClayGeometry.Edges[link.Source].J].Location))
                    .Select(segment => new Point3d((segment.GetStart().Target.X + segment.End.X) / 2f,
                        (segment.GetStart().Target.Y + segment.End.Y) / 2f,
                        (segment.GetStart().Target.Z + segment.End.Z) / 2f))
                    .Select(midpoint => midpoint.DistanceTo(new Point3d(0, 0, 0)))
                    .Concat(new[] { minimum })
                    .Min());
            double scale = radius / currentRadius;
            Ring.ClayGeometry.Transform(
                     Transform.Scale(
                        Plane.WorldXY,
                     scale,
                     1,
                     scale));
        }

        /// <summary>
        /// Only these eight groups have a direction, so AdjustGroupDistance throws
        /// KeyNotFoundException for any other group name.
        /// </summary>
        void InitializeDirections()
        {
            directions = new Dictionary<string, Vector3d>();
            directions.Add(BottomGroup, new Vector3d(0, 0, -1));
            directions.Add(TopGroup, new Vector3d(0, 0, 1));
            directions.Add(BackGroup, new Vector3d(0, 1, 0));
            directions.Add(RightEdgeGroup, new Vector3d(1, 0, 0));
            directions.Add(RightSideGroup, new Vector3d(1, 0, 0));
            directions.Add(LeftSideGroup, new Vector3d(-1, 0, 0));
            directions.Add(FrontGroup, new Vector3d(0, 1, 0));
            directions.Add(FrontLowerGroup, new Vector3d(0, 1, 0));
        }

        /// <summary>
        /// Compares the closest pair of points between the group and the reference with
        /// targetDistance. The gap is closed along the group's direction, either by moving the
        /// group alone or, when moveReference is true, by splitting the move with the reference.
        /// </summary>
        void AdjustGroupDistance(string groupName,
            string referenceName, bool moveReference,
            double targetDistance)
        {
            double distance = MinimumDistance(Template[groupName], Template[referenceName]);
            double difference = targetDistance - distance;
            if (Math.Abs(difference) > RhinoDoc.ActiveDoc.ModelAbsoluteTolerance)
            {
                Vector3d direction = directions[groupName];
                direction.Unitize();
                MoveGroups(difference
                , direction
                 , Template[groupName],
                    moveReference ? Template[referenceName] : null);
            }
        }
        /// <summary>
        /// With a reference list each side moves half the distance in opposite directions. For
        /// example, a difference of 1 moves the group +0.5 and the reference -0.5 along the
        /// direction.
        /// </summary>
        void MoveGroups(Double distance, Vector3d direction,
            List<int> groupVertices, List<int> referenceVertices)
        {
            double offset = referenceVertices == null ? distance : distance / 2.0;
            foreach (var index in groupVertices)
            {
                Ring.ClayGeometry.Vertices[index].Location.Transform(Transform.Translation(direction * offset));

            }
            if (referenceVertices != null)
                foreach (var index in referenceVertices)
                {
                    Ring.ClayGeometry.Vertices[index].Location.Transform(Transform.Translation(-direction * offset));
                }
        }

        /// <summary>
        /// Brute-force check of every pair, O(n·m); returns Double.MaxValue when either list is
        /// empty.
        /// </summary>
        double MinimumDistance(System.Collections.Generic.List<int> firstGroup, System.Collections.Generic.List<int> secondGroup)
        {
            double lendist = Double.MaxValue;
            foreach (int first in firstGroup)
            {
                foreach (int second in secondGroup)
                {
                    double dist = Ring.ClayGeometry.Vertices[first].Location.DistanceTo(Ring.ClayGeometry.Vertices[second].Location);
                    if (dist < lendist)
                    {
                        lendist = dist;
                    }
                }
            }
            return lendist;
        }


        /// <summary>
        /// Dictionary.Add throws if the serialized template contains two items with the same name.
        /// </summary>
        void LoadTemplate(byte[] templateData)
        {
            var templateParameters = TemplateSerializer.Deserialize(templateData);
            Template = new Dictionary<string, List<int>>();
            foreach (var item in templateParameters.Items)
            {
                Template.Add(item.Name, item.Values.ToList());
            }
        }

        /// <summary>
        /// Full 3D distance, unlike the XZ-plane distance used in AdjustRadialThickness.
        /// </summary>
        double DistanceFromOrigin(int vertexIndex)
        {
            return Ring.ClayGeometry.Vertices[vertexIndex].Location.DistanceTo(new Point3f(0, 0, 0));
        }

    }
}
