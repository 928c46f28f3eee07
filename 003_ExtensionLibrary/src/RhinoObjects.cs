using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Rhino;
using Rhino.Collections;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Geometry.Intersect;
using Rhino.Geometry.Morphs;

namespace Extension_Library
{
    public static class RhinoObjects
    {
        /// <summary>
        /// Byte counter used as the random seed; it wraps from 255 back to 0, so the same 256
        /// colour sequence repeats.
        /// </summary>
        static byte _rndPointer;

        /// <summary>
        /// Each listed face is copied with its own fresh vertices, so the result shares no vertices
        /// between faces. Face indices must be valid for the mesh.
        /// </summary>
        public static Guid AddFacesToDoc(this Mesh mesh, IEnumerable<int> faces, Color color)
        {
            var meshWithSelectedFaces = new Mesh();
            foreach (var faceIndex in faces)
            {
                var currentFace = mesh.Faces[faceIndex];

                // Vertices are added in face order A, B, C (and D), so the new indices line up
                // with the face being rebuilt.
                var currentA = meshWithSelectedFaces.Vertices.Add(mesh.Vertices[currentFace.A]);
                var currentB = meshWithSelectedFaces.Vertices.Add(mesh.Vertices[currentFace.B]);
                var currentC = meshWithSelectedFaces.Vertices.Add(mesh.Vertices[currentFace.C]);

                if (!mesh.Faces[faceIndex].IsQuad)
                {
                    meshWithSelectedFaces.Faces.AddFace(currentA, currentB, currentC);
                }
                else
                {
                    var currentD = meshWithSelectedFaces.Vertices.Add(mesh.Vertices[currentFace.D]);

                    meshWithSelectedFaces.Faces.AddFace(currentA, currentB, currentC, currentD);
                }
            }

            return meshWithSelectedFaces.AddToDoc(color);
        }

        /// <summary>
        /// Add the given geometry to the active document
        /// </summary>
        /// <param name="obj">The geometry object to add on the document</param>
        /// <returns>The newly addded object Guid</returns>
        public static Guid AddToDoc(this GeometryBase obj)
        {
            // A null geometry gives Guid.Empty and adds nothing.
            return (null == obj) ? Guid.Empty : obj.AddToDoc(RhinoDoc.ActiveDoc.Layers.CurrentLayer.Color);
        }

        /// <summary>
        /// Add the given geometry to the active document
        /// </summary>
        /// <param name="obj">The geometry object to add on the document</param>
        /// <param name="color">The color to apply</param>
        /// <returns>The newly addded object Guid</returns>
        public static Guid AddToDoc(this GeometryBase obj, Color color)
        {
            // The colour is forced onto the object itself, so the layer colour no longer applies
            // to it.
            if (null == obj) return Guid.Empty;

            var attribs = new ObjectAttributes
            {
                ColorSource = ObjectColorSource.ColorFromObject,
                ObjectColor = color
            };

            return RhinoDoc.ActiveDoc.Objects.Add(obj, attribs);
        }

        public static List<Guid> AddToDoc(this IEnumerable<GeometryBase> objs, Color color)
        {
            // An empty or null input gives an empty list, never null.
            return objs == null || !objs.Any()
                ? new List<Guid>()
                : objs.Select(curve => curve.AddToDoc(color)).ToList();
        }


        public static List<Guid> AddToDoc(this IEnumerable<GeometryBase> objs)
        {
            // Unlike the coloured overload, a null input here returns null.
            return objs?.Select(curve => curve.AddToDoc()).ToList();
        }



        public static Guid AddToDoc(this Point3d pt, Color color)
        {
            // Point3d.Unset is treated like null input and is not added.
            if (pt == Point3d.Unset) return Guid.Empty;

            var attribs = new ObjectAttributes
            {
                ColorSource = ObjectColorSource.ColorFromObject,
                ObjectColor = color
            };

            return RhinoDoc.ActiveDoc.Objects.AddPoint(pt, attribs);
        }

        /// <summary>
        /// Add a lsit of points to the active Rhino document with the given color.
        /// </summary>
        /// <param name="pts">The list of Points3d to add</param>
        /// <param name="color">The color to apply</param>
        /// <returns>A list of corresponding guids</returns>
        public static List<Guid> AddToDoc(this IEnumerable<Point3d> pts, Color color)
        {
            return pts.Select(pt => pt.AddToDoc(color)).ToList();
        }

        public static List<Guid> AddToDoc(this IEnumerable<Point3d> pts)
        {
            return pts.Select(pt => pt.AddToDoc()).ToList();
        }


        /// <summary>
        /// Add a point to the active Rhino document with the current layer's color.
        /// </summary>
        /// <param name="pt">The point to add</param>
        /// <returns>The corresponding guid</returns>
        public static Guid AddToDoc(this Point3d pt)
        {
            return pt.AddToDoc(RhinoDoc.ActiveDoc.Layers.CurrentLayer.Color);
        }

        /// <summary>
        /// Add a text dot at a point to the active Rhino document.
        /// </summary>
        /// <param name="pt">The point where to add the text</param>
        /// <param name="text">The text to add on the points</param>
        /// <returns>The corresponding guid</returns>
        public static Guid AddToDoc(this Point3d pt, string text)
        {
            return RhinoDoc.ActiveDoc.Objects.AddTextDot(text, pt);
        }

        public static List<Guid> AddToDoc(this Plane plane, double lineSize)
        {
            // The axes are drawn red, green and blue for X, Y and Z and grouped so they select
            // together. Each axis is scaled by lineSize, so a unit plane with size 5 gives 5-unit
            // lines.
            var ids = new List<Guid>()
            {
                (new Line(plane.Origin, plane.XAxis * lineSize).ToNurbsCurve()).AddToDoc(Color.Red),
                (new Line(plane.Origin, plane.YAxis * lineSize).ToNurbsCurve()).AddToDoc(Color.Green),
                (new Line(plane.Origin, plane.ZAxis * lineSize).ToNurbsCurve()).AddToDoc(Color.Blue)
            };

            RhinoDoc.ActiveDoc.Groups.Add(ids);
            return ids;
        }

        public static List<Guid> AddToDoc(this Plane plane)
        {
            return plane.AddToDoc(1);
        }

        public static Guid AddToDocWithRandomColor(this GeometryBase obj, out Color color)
        {
            // Incrementing first means the first call seeds with 1. Each call gets a new seed, so
            // consecutive objects differ in colour.
            _rndPointer++;
            var rnd = new Random(_rndPointer);
            // Each channel is drawn from 0 to 254, since Next excludes its upper bound. Alpha is
            // set to 0.
            color = Color.FromArgb(0, rnd.Next(255), rnd.Next(255), rnd.Next(255));

            return obj.AddToDoc(color);
        }

        public static Guid AddToDocWithRandomColor(this GeometryBase obj)
        {
            Color color;
            return obj.AddToDocWithRandomColor(out color);
        }

        /// <summary>
        /// Move and resize a closed curve so its bounding-box is located at origin and have a size of 1 unit.
        /// </summary>
        /// <param name="crv">Curve to be managed</param>
        /// <returns>True if resulting curve is valid. False if curve wasn't valid.</returns>
        public static bool CenterAndUnitize(this Curve crv)
        {
            // The curve is changed in place; the return value only reports whether that happened.
            if (null == crv) return false;

            var bbox = crv.GetBoundingBox(true);

            var center = bbox.Center;
            // Scaling and moving about the bottom edge, not the centre, puts the bbox bottom on Y
            // = 0. For a bbox with X 2..6 and Y 1..3, the centre becomes (4,1), the scale is 1/4
            // by 1/2, and the result spans X -0.5..0.5 and Y 0..1.
            center.Y = bbox.Min.Y; // no need to transpose on Y axis.

            var width = bbox.Max.X - bbox.Min.X;
            // A zero width or height would make the scale factors infinite, so such curves return
            // false unchanged.
            var height = bbox.Max.Y - bbox.Min.Y;

            // There's no point in non-empty, non-closed curves that are flat on the XY plane if you query for the max and min values of the bbox
            if (Math.Abs(width) < double.Epsilon || Math.Abs(height) < double.Epsilon) return false;

            var plane = Plane.WorldXY;
            plane.Origin = center;

            // Apply transformations to crv.
            crv.Transform(Rhino.Geometry.Transform.Scale(plane, 1/width, 1/height, 1));
            // The scale is about the plane origin, which stays fixed, so this translation moves
            // that origin to world 0.
            crv.Translate(new Vector3d(-center));

            // Assure a counter clock wise orientation (lame but will do).
            if (crv.ClosedCurveOrientation(Plane.WorldXY) != CurveOrientation.CounterClockwise) crv.Reverse();

            return true;
        }

        /// <summary>
        /// A ray is cast from the surface point closest to the bbox centre along the returned
        /// direction. Its crossings with the brep are counted: an even count reads as Inward, an
        /// odd count as Outward.
        /// </summary>
        public static BrepSolidOrientation CheckOrientation(this Brep brep)
        {
            if (null == brep) return BrepSolidOrientation.None;

            var bBox = brep.GetBoundingBox(true);
            // The bbox diagonal bounds the closest-point search. The ray is twice that length, so
            // it always reaches past the whole brep.
            var diameter = (bBox.Max - bBox.Min).Length;

            Vector3d dir;
            Point3d closestPoint;

            // Check closest point from center to mesh
            double u, v;
            ComponentIndex ci;
            // If no surface point is found within the diagonal, the result is Unknown instead of a
            // guess.
            if (!brep.ClosestPoint(bBox.Center, out closestPoint, out ci, out u, out v, diameter, out dir)) return BrepSolidOrientation.Unknown;

            NurbsCurve closestPointToCenterLine = new Line(closestPoint, dir * diameter * 2).ToNurbsCurve();

            Curve[] curves;
            Point3d[] intersections;
            return !Intersection.CurveBrep(closestPointToCenterLine, brep, RhinoDoc.ActiveDoc.ModelAbsoluteTolerance, out curves, out intersections) ? BrepSolidOrientation.Unknown : intersections.Length % 2 == 0 ? BrepSolidOrientation.Inward : BrepSolidOrientation.Outward;
        }

        public static Curve CloseCurve(this Curve crv, double comfort)
        {
            // This method relies on the fact that the open curve has only three points (start, mid, end).
            if (null == crv) return null;
            // Closed curves are returned as they are, the same instance.
            if (crv.IsClosed) return crv;

            var pts = new Point3d[]
            {
                crv.PointAtStart,
                (crv.PointAtStart + crv.PointAtEnd)/2,
                crv.PointAtEnd
            };
            // The midpoint between the ends is pushed by -comfort along world Y. The arch through
            // the three points bulges that way: a positive comfort bends it toward -Y.
            pts[1].Transform(Rhino.Geometry.Transform.Translation(Vector3d.YAxis*-comfort));

            var arch = Curve.CreateInterpolatedCurve(pts, 3);
            var joinResult = Curve.JoinCurves(new[] {crv, arch});

            // If the join does not give exactly one curve, the input is returned unchanged, so
            // callers cannot tell from the result alone whether it closed.
            return (null == joinResult || joinResult.Length != 1) ? crv : joinResult[0];
        }


        /// <summary>
        /// Breps, surfaces and extrusions are meshed, and meshes are duplicated; all of these go
        /// into both the combined mesh and the per-object list. Curves are duplicated into a
        /// separate list, and any other type is dropped.
        /// </summary>
        public static Mesh CreateMeshes(this IEnumerable<GeometryBase> input, out List<Mesh> invidualMeshes,
            out List<Curve> curves)
        {
            invidualMeshes = new List<Mesh>();
            Mesh mesh = new Mesh();
            curves = new List<Curve>();

            var parameters = MeshingParameters.Default;
            // Edges are capped at 1 model unit, so larger objects produce proportionally denser
            // meshes.
            parameters.MaximumEdgeLength = 1;

            // The out lists are created before this return, so callers get empty lists, never
            // null.
            if (input == null) return mesh;

            foreach (GeometryBase basegeometry in input)
            {
                GeometryBase geo = basegeometry;

                if (geo is Extrusion)
                {
                    Extrusion extrusion = geo as Extrusion;
                    geo = extrusion.ToBrep();
                }
                else if (geo is Surface)
                {
                    Surface surface = geo as Surface;
                    geo = surface.ToBrep();
                }

                if (geo is Brep)
                {
                    // All faces' meshes of one brep are merged first, so each input object gives
                    // exactly one entry in the per-object list.
                    var tempMeshes = Mesh.CreateFromBrep(geo as Brep, parameters);

                    Mesh tempMesh = new Mesh();
                    foreach (Mesh tempMesh1 in tempMeshes)
                    {
                        tempMesh.Append(tempMesh1);
                    }

                    mesh.Append(tempMesh);
                    invidualMeshes.Add(tempMesh);
                }
                else if (geo is Mesh)
                {
                    var tempMesh = geo.Duplicate() as Mesh;

                    mesh.Append(tempMesh);
                    invidualMeshes.Add(tempMesh);
                }
                else if (geo is Curve)
                {
                    curves.Add((geo as Curve).DuplicateCurve());
                }
            }
            return mesh;
        }

        /// <summary>
        /// Create an offset on a curve given an initial and final distance.
        /// </summary>
        /// <param name="curve">The curve from which to offset</param>
        /// <param name="initialDistance">The offset distance applied on the curve start</param>
        /// <param name="finalDistance">The offset distance applied on the curve end</param>
        /// <param name="rotationVector">The axis along which the offset will take place</param>
        /// <returns>The offset curve</returns>
        public static Curve CustomOffset(this Curve curve, double initialDistance, double finalDistance,
            Vector3d rotationVector)
        {
            if (null == curve) return null;

            // The sampling step is 0.01% of the domain; a domain of 0..10 gives 0.001.
            var epsilon = (curve.Domain.Max - curve.Domain.Min) * 0.0001;

            // All calculated points
            var offsetPoints = new List<Point3d>();

            // All the valid params from which we can calculate the line. 
            var parametersOnCurve = GetOffsetParameters(curve, 0.2, initialDistance > 0);

            // All the points from which we can calc the lines
            var allPts = parametersOnCurve.Select(curve.PointAt).ToList();

            for (var i = 0; i < allPts.Count; i++)
            {
                // Calculate tangent
                var tan = curve.GetTangent(parametersOnCurve[i], epsilon);
                tan.Rotate(Math.PI/2, rotationVector);

                // Calc current distance for each lines
                var currentDist = curve.GetLength(new Interval(curve.Domain.Min, parametersOnCurve[i]));
                // Fraction of arc length already covered at this parameter: 0 at the start, 1 at
                // the end.
                var percentLeft = currentDist/curve.GetLength();

                var distPercent = 1 - percentLeft;
                // Swapped on purpose
                var currentOffsetDist = distPercent*initialDistance + percentLeft*finalDistance;

                // The offset runs along the tangent turned 90 degrees about rotationVector, so its
                // side depends on that axis and on the sign of the distance.
                var line = new Line(allPts[i], tan, currentOffsetDist);

                // Check validity of the point against the curve
                double curveC;
                // Subtract a tiny amount to see if the last point is colliding
                if (!curve.ClosestPoint(line.To, out curveC, Math.Abs(currentOffsetDist) - 0.001))
                {
                    // A point is kept only if no part of the curve lies closer to it than the
                    // offset distance (less 0.001). Points that would land near other parts of the
                    // curve are dropped, so the output can have fewer points than samples.
                    offsetPoints.Add(line.To);
                }
            }

            // Create curve from Pts
            var c = Curve.CreateControlPointCurve(offsetPoints, 3);

            return c;
        }

        /// <summary>
        /// Duplicate geometry and create new generic enumerable
        /// </summary>
        /// <typeparam name="T">Type of expected geometry</typeparam>
        /// <param name="input">The input objects to duplicate</param>
        /// <returns>New generic instances of the input geo</returns>
        public static IEnumerable<T> Duplicate<T>(this IEnumerable<T> input) where T : GeometryBase
        {
            // Null items are skipped, so the result can be shorter than the input. The enumeration
            // is lazy, and copies are made each time it is iterated.
            return input?.Where(geo => null != geo).Select(geo => geo.Duplicate()).Cast<T>();
        }

        /// <summary>
        /// Duplicate the archivable dictionary by creating a new one out of its contents.
        /// </summary>
        /// <param name="dic">The dictionary to dupliacte</param>
        /// <returns></returns>
        public static ArchivableDictionary Duplicate(this ArchivableDictionary dic)
        {
            // Version and Name are carried across explicitly alongside the contents, and the
            // parent user data is shared with the source.
            var newDic = new ArchivableDictionary(dic.ParentUserData)
            {
                Version= dic.Version,
                Name = dic.Name,                
            };

            newDic.AddContentsFrom(dic);

            return newDic;
        }

        /// <summary>
        /// Flip geometry (only Mesh and Brep handled for now).
        /// </summary>
        /// <param name="input">The geo to be Flipped</param>
        /// <returns>True if all Flip were successful, else false.</returns>
        public static bool Flip(this IEnumerable<GeometryBase> input)
        {
            if (input == null) return false;
            var allSucceded = true;

            // The loop carries on past unsupported types, so supported items are still flipped
            // even when the result is false.
            foreach (var geo in input)
            {
                if (geo is Mesh)
                    ((Mesh)geo).Flip(true, true, true);
                else if (geo is Brep)
                    ((Brep)geo).Flip();
                else
                    allSucceded = false;
            }

            return allSucceded;
        }

        /// <summary>
        /// Fit the input geometry along the curve.
        /// </summary>
        /// <param name="geometry">The geometry to flow along the curve</param>
        /// <param name="targetCurve">The target curve</param>
        /// <param name="quick">Tell whether or not the process should be optimised instead of accurate.</param>
        /// <returns>True if all geometries flowed, else false.</returns>
        public static bool FlowByCurve(this IEnumerable<GeometryBase> geometry, Curve targetCurve, bool quick = true)
        {
            // Check input
            if (null == geometry || null == targetCurve) return false;
            // A base line is built along world X through the bbox centre in Y, at the bbox bottom
            // in Z, running from max X to min X. The flow maps the geometry's X extent onto the
            // target curve.
            var bBox = geometry.GetBoundingBox();
            var max = new Point3d(bBox.Max);
            var min = new Point3d(bBox.Min);
            max.Y = bBox.Center.Y;
            min.Y = bBox.Center.Y;
            max.Z = bBox.Min.Z;
            min.Z = bBox.Min.Z;
            var baseCurve = new Line(max, min).ToNurbsCurve();
            // Geometry with no X extent gives a zero-length base line, which cannot drive a flow,
            // so false is returned.
            if (baseCurve.GetLength() < double.Epsilon) return false;

            return geometry.FlowByCurve(baseCurve, targetCurve, quick);
        }

        /// <summary>
        /// Fit the input geometry along the base curve to the target curve.
        /// </summary>
        /// <param name="geometry">The geometry to flow along the curve</param>
        /// <param name="baseCurve">The base curve. Must share approximately the same shape and size and be located at world XY (Y dir)</param>
        /// /// <param name="targetCurve">The target curve</param>
        /// <param name="quick">Tell whether or not the process should be optimised instead of accurate.</param>
        /// <returns>True if all geometries flowed, else false.</returns>
        public static bool FlowByCurve(this IEnumerable<GeometryBase> geometry, Curve baseCurve, Curve targetCurve,
            bool quick = true)
        {
            if (null == geometry) return false;

            var flowed = true;
            // Geometry is morphed in place. Null items are skipped and do not affect the result.
            using (var morph = new FlowSpaceMorph(baseCurve, targetCurve, false))
            {
                morph.PreserveStructure = false;
                morph.QuickPreview = quick;
                foreach (var geo in geometry)
                {
                    if (null == geo) continue;
                    if (!morph.Morph(geo)) flowed = false;

                    // Only the accurate path rejoins naked edges on breps after the morph.
                    if (quick) continue;
                    var brep = geo as Brep;
                    brep?.JoinNakedEdges(RhinoDoc.ActiveDoc.ModelAbsoluteTolerance);
                }
            }

            return flowed;
        }

        /// <summary>
        /// Calculate the bounding box of all the input objects.
        /// </summary>
        /// <param name="inputObjects">Objects with the bounding box to be retreived</param>
        /// <param name="accurate">True if the accurate calculation is required</param>
        /// <returns>The newly calculated bounding box</returns>
        public static BoundingBox GetBoundingBox(this IEnumerable<RhinoObject> inputObjects, bool accurate = false)
        {
            return inputObjects.Select(obj => obj.Geometry).GetBoundingBox(accurate);
        }

        /// <summary>
        /// Calculate the bounding box of all the input geometry.
        /// </summary>
        /// <param name="inputObjects">Geometry with the bounding box to be retreived</param>
        /// <param name="accurate">True if the accurate calculation is required</param>
        /// <returns>The newly calculated bounding box</returns>
        public static BoundingBox GetBoundingBox(this IEnumerable<IEnumerable<GeometryBase>> inputObjects,
            bool accurate = false)
        {
            // Starting from BoundingBox.Empty lets the first Union take the first box as it is; an
            // empty input yields an invalid box.
            var bbox = BoundingBox.Empty;
            foreach (var geometries in inputObjects)
            {
                bbox.Union(geometries.GetBoundingBox(accurate));
            }

            return bbox;
        }

        /// <summary>
        /// Calculate the bounding box of all the input geometry.
        /// </summary>
        /// <param name="inputObjects">Geometry with the bounding box to be retreived</param>
        /// <param name="accurate">True if the accurate calculation is required</param>
        /// <returns>The newly calculated bounding box</returns>
        public static BoundingBox GetBoundingBox(this IEnumerable<GeometryBase> inputObjects, bool accurate = false)
        {
            var bbox = BoundingBox.Empty;
            if (inputObjects == null) return bbox;
            foreach (var obj in inputObjects)
            {
                if (null == obj) continue;
                bbox.Union(obj.GetBoundingBox(accurate));
            }

            return bbox;
        }


        /// <summary>
        /// Create a display material out of a list of objects
        /// </summary>
        /// <param name="objs">The object list</param>
        /// <returns>The found display material or a default display material</returns>
        public static DisplayMaterial GetFirstDisplayMaterial(this ICollection<RhinoObject> objs)
        {
            // Only the first object's material is used; a null or empty collection gives a default
            // material.
            return objs != null && objs.Any() ? new DisplayMaterial(objs.First().GetMaterial(true)) : new DisplayMaterial();
        }

        /// <summary>
        /// Creates a dictionary of param + max value for each high curvature section of the curve.
        /// </summary>
        /// <param name="curve">The curve on which to search for the curvature.</param>
        /// <param name="minCurvature">The min curvature.</param>
        /// <returns></returns>
        public static Dictionary<double, double> GetHighCurvatureParams(this Curve curve, double minCurvature = 0)
        {
            // First divide the life curve
            var divisions = curve.DivideByLength(0.001, true);

            // Init dat var "step after step, sir..."
            var lastSign = 0;
            // The first sample is compared against the start tangent, so its angle is near zero.
            var lastTangent = curve.TangentAtStart;
            // The central-difference half-step is 1% of the domain.
            var stepLength = (curve.Domain.Max - curve.Domain.Min)*0.01;

            // Return value init
            var returnDic = new Dictionary<double, double>();

            // Safety init or something
            var currentMaxCurvature = new KeyValuePair<double, double>(0, 0);

            // Go for the iteration
            foreach (var step in divisions)
            {
                // Reset the sign
                var sign = 0;

                // CURVATURE the BOLD
                var currentCurvature3 = curve.CurvatureAt(step);
                var currentCurvature = currentCurvature3.Length;

                // TANGENT the DASHED
                var currentTangent = curve.GetTangent(step, stepLength);

                // ANGLE the SLASH BETWEEN the TWOOO uhm how do you call that /
                
                // Smallest straight angle
                var rawAngle = Vector3d.VectorAngle(lastTangent, currentTangent, Plane.WorldYZ);
                // Biggest straight angle
                var modAngle = Math.Round(rawAngle, 3) % 6.283;

                // First some primary checks:
                // Set the sign -1 if lower and 1 if upper and smth if nothing (keep comment)
                if (modAngle < Math.PI)
                    sign = -1;
                else if (modAngle > Math.PI)
                    sign = 1;

                // Second set params with max curvature
                if (currentCurvature > currentMaxCurvature.Value)
                {
                    // The running maximum is kept until the sign changes. Each sign run therefore
                    // yields at most one entry, keyed by the parameter of its peak.
                    currentMaxCurvature = new KeyValuePair<double, double>(step, currentCurvature);
                }

                // Third create entries in dictionary
                if (lastSign != sign)
                {
                    // Dictionary.Add throws on a duplicate key; a peak parameter should already be
                    // unique per run.
                    if (currentMaxCurvature.Value > minCurvature) returnDic.Add(currentMaxCurvature.Key, currentMaxCurvature.Value);

                    // Now we trully hope that the struct works the same as object weirdness (default(KeyValuePair<int,int>) == KeyValuePair<int,int>(0,0)
                    currentMaxCurvature = default(KeyValuePair<double, double>);
                }

                // Shift current value to last
                lastSign = sign;
                lastTangent = currentTangent;
            }
            // Because the last loop is safer
            if (currentMaxCurvature.Value > minCurvature && !returnDic.ContainsKey(currentMaxCurvature.Key)) returnDic.Add(currentMaxCurvature.Key, currentMaxCurvature.Value);

            return returnDic;
        }

        public static Curve[] GetOutLines(this Brep brep)
        {
            return brep.GetOutLines(20);
        }

        /// <summary>
        /// Horizontal sections are cut through the brep at evenly spaced Z levels. They are
        /// flattened to world XY and merged into one outline. More iterations give more slices.
        /// </summary>
        public static Curve[] GetOutLines(this Brep brep, int iterations)
        {
            var bbox = brep.GetBoundingBox(true);

            var intersections = new List<Curve>();
            var z = bbox.Min.Z;
            // The slice spacing is height / iterations: a height of 10 with 20 iterations gives
            // 0.5, with cuts from the bottom up to just below the top. A flat brep gives 0 height
            // and no cuts.
            var step = (bbox.Max.Z - bbox.Min.Z)/iterations;
            while (z < bbox.Max.Z)
            {
                // Calculate edge 
                var p = new Plane(new Point3d(bbox.Center.X, bbox.Center.Y, z), Vector3d.XAxis, Vector3d.YAxis);
                Curve[] foundIntersections;
                Point3d[] tempPts;
                if (Intersection.BrepPlane(brep, p, 0.001, out foundIntersections, out tempPts))
                {
                    if(foundIntersections != null && foundIntersections.Any())
                    {
                        foundIntersections = Curve.JoinCurves(foundIntersections);
                        foreach (var foundIntersection in foundIntersections)
                        {
                            // Projecting every section onto world XY lets the boolean union below
                            // combine sections from different heights.
                            foundIntersection.Transform(Rhino.Geometry.Transform.PlanarProjection(Plane.WorldXY));
                            intersections.Add(foundIntersection.ToNurbsCurve());
                        }
                    }
                }

                z += step;
            }

            var sorter = new CurveIntersectionsSorter(intersections.ToList());
            sorter.SortAndJoinCurves();

            // A single section is returned as it is, since a union needs at least two curves.
            return intersections.Count == 1
                ? new[] { intersections[0] }
                : Curve.CreateBooleanUnion(intersections);
        }

        /// <summary>
        /// Get the tangent at a given point using the little shift trick.
        /// </summary>
        /// <param name="c">The curve</param>
        /// <param name="t">The given t param</param>
        /// <returns>The proper non-null tangent.</returns>
        public static Vector3d GetTangent(this Curve c, double t)
        {
            var epsilon = (c.Domain.Max - c.Domain.Min) * 0.0001;
            // Endpoint parameters are nudged inward by 0.01% of the domain so the central
            // difference below is used instead of the endpoint tangent.
            if (t == c.Domain.Min) t += epsilon;
            else if (t == c.Domain.Max) t -= epsilon;

            return c.GetTangent(t, epsilon);
        }

        /// <summary>
        /// Get tangent by adding/subtracting a domain percentage.
        /// Doesn't take into account closed curves.
        /// </summary>
        /// <param name="c">The curve</param>
        /// <param name="t">The given currrent t param</param>
        /// <param name="domainPercentage">The given t percentage to sample</param>
        /// <returns>The actual tangent value</returns>
        public static Vector3d GetTangent(this Curve c, double t, double domainPercentage)
        {
            Vector3d tangent;
            // Inside the domain, the tangent is the direction from t - d to t + d. Exactly at an
            // end, the curve's own tangent is used. The result is always unitized.
            if (t > c.Domain.Min && t < c.Domain.Max)
            {
                var shiftedPtBefore = c.PointAt(t - domainPercentage);
                var shiftedPtAfter = c.PointAt(t + domainPercentage);
                tangent = (shiftedPtAfter - shiftedPtBefore);
            }
            else
            {
                tangent = c.TangentAt(t);
            }

            tangent.Unitize();

            return tangent;
        }


        /// <summary>
        /// Join a curve's segment if it's a polyline
        /// </summary>
        /// <param name="input">The input curve to be "simplified"</param>
        /// <returns>A single curve</returns>
        public static Curve JoinSegments(this Curve input)
        {
            if (null == input) return null;
            // Closed curves and single-segment curves are returned unchanged.
            if (input.IsClosed) return input;
            var segments = input.DuplicateSegments();

            if (null != segments && segments.Length < 2) return input;

            var joinResult = Curve.JoinCurves(segments);

            // If joining does not give exactly one curve, the input is kept.
            return null != joinResult && 1 == joinResult.Length
                ? joinResult[0]
                : input;
        }

        /// <summary>
        /// Replace geometries on a list of old Ids.
        /// IMPORTANT: Do not forget to regenerate document at the end of the operation using <seealso cref="Rhino.RhinoDoc.ActiveDoc"/>
        /// </summary>
        /// <param name="geometry">The new geometries</param>
        /// <param name="oldIds">The ids hosting old geometries</param>
        public static void ReplaceGeometryInActiveDoc(this IEnumerable<GeometryBase> geometry, IEnumerable<Guid> oldIds)
        {
            if (null == geometry || null == oldIds) return;

            // The arrays are matched by index, so the i-th geometry replaces the i-th id.
            var oldIdsArray = oldIds as Guid[] ?? oldIds.ToArray();
            var geometryArray = geometry as GeometryBase[] ?? geometry.ToArray();

            // A count mismatch throws before anything is replaced, so the document is never left
            // partly updated by this check.
            if (oldIdsArray.Count() != geometryArray.Count()) throw new Exception("Non matching object count");

            for (var i = 0; i < geometryArray.Count(); i++)
            {
                var id = oldIdsArray[i];
                var geo = geometryArray[i];

                // Only curve, surface, brep and mesh types are replaced; any other type is skipped
                // without notice.
                switch (geo.ObjectType)
                {
                    case ObjectType.Curve:
                        RhinoDoc.ActiveDoc.Objects.Replace(new ObjRef(id), geo as Curve);
                        break;
                    case ObjectType.Surface:
                        RhinoDoc.ActiveDoc.Objects.Replace(new ObjRef(id), geo as Surface);
                        break;
                    case ObjectType.Brep:
                        RhinoDoc.ActiveDoc.Objects.Replace(new ObjRef(id), geo as Brep);
                        break;
                    case ObjectType.Mesh:
                        RhinoDoc.ActiveDoc.Objects.Replace(new ObjRef(id), geo as Mesh);
                        break;
                }
            }
        }

        /// <summary>
        /// Replace geometries on a list of old rhino objects.
        /// IMPORTANT: Do not forget to regenerate document at the end of the operation using <seealso cref="Rhino.RhinoDoc.ActiveDoc"/>
        /// </summary>
        /// <param name="geometry">The new geometries</param>
        /// <param name="oldObjects">The rhino objects hosting old geometries</param>
        public static void ReplaceGeometryInActiveDoc(this IEnumerable<GeometryBase> geometry, IEnumerable<RhinoObject> oldObjects)
        {
            geometry.ReplaceGeometryInActiveDoc(oldObjects.Select(rhinoObject => rhinoObject.Id));
        }

        /// <summary>
        /// Replace geometries on a list of old Ids.
        /// IMPORTANT: Do not forget to regenerate document at the end of the operation using <seealso cref="Rhino.RhinoDoc.ActiveDoc"/>
        /// </summary>
        /// <param name="geo">The new geometry</param>
        /// <param name="id">The id hosting old geometry</param>
        public static void ReplaceGeometryInActiveDoc(this GeometryBase geo, Guid id)
        {
            new[] { geo }.ReplaceGeometryInActiveDoc(new[] { id });
        }

        /// <summary>
        /// Replace geometries on a list of old rhino objects.
        /// IMPORTANT: Do not forget to regenerate document at the end of the operation using <seealso cref="Rhino.RhinoDoc.ActiveDoc"/>
        /// </summary>
        /// <param name="geo">The new geometry</param>
        /// <param name="rhObj">The rhino objects hosting old geometry</param>
        public static void ReplaceGeometryInActiveDoc(this GeometryBase geo, RhinoObject rhObj)
        {
            new[] { geo }.ReplaceGeometryInActiveDoc(new[] { rhObj.Id });
        }


        /// <summary>
        /// Set user dictionary on a RhinoObject
        /// </summary>
        /// <param name="rhObj">The object where to add the dictionary</param>
        /// <param name="dictionary">The dictionary to set</param>
        public static void SetUserDictionary(this RhinoObject rhObj, ArchivableDictionary dictionary)
        {
            // Values are copied by runtime type. The first matching branch wins, so a value
            // matching several types is stored under the earliest one. Types not listed are not
            // copied.
            foreach (var pair in dictionary)
            {
                if (pair.Value is IEnumerable<ObjRef>) rhObj.Geometry.UserDictionary.Set(pair.Key, (IEnumerable<ObjRef>)pair.Value);
                else if (pair.Value is SizeF) rhObj.Geometry.UserDictionary.Set(pair.Key, (SizeF)pair.Value);
                else if (pair.Value is Font) rhObj.Geometry.UserDictionary.Set(pair.Key, (Font)pair.Value);
                else if (pair.Value is Interval) rhObj.Geometry.UserDictionary.Set(pair.Key, (Interval)pair.Value);
                else if (pair.Value is Point2d) rhObj.Geometry.UserDictionary.Set(pair.Key, (Point2d)pair.Value);
                else if (pair.Value is Point3d) rhObj.Geometry.UserDictionary.Set(pair.Key, (Point3d)pair.Value);
                else if (pair.Value is Point4d) rhObj.Geometry.UserDictionary.Set(pair.Key, (Point4d)pair.Value);
                else if (pair.Value is Vector2d) rhObj.Geometry.UserDictionary.Set(pair.Key, (Vector2d)pair.Value);
                else if (pair.Value is Vector3d) rhObj.Geometry.UserDictionary.Set(pair.Key, (Vector3d)pair.Value);
                else if (pair.Value is BoundingBox) rhObj.Geometry.UserDictionary.Set(pair.Key, (BoundingBox)pair.Value);
                else if (pair.Value is Ray3d) rhObj.Geometry.UserDictionary.Set(pair.Key, (Ray3d)pair.Value);
                else if (pair.Value is Rhino.Geometry.Transform) rhObj.Geometry.UserDictionary.Set(pair.Key, (Transform)pair.Value);
                else if (pair.Value is Plane) rhObj.Geometry.UserDictionary.Set(pair.Key, (Plane)pair.Value);
                else if (pair.Value is Line) rhObj.Geometry.UserDictionary.Set(pair.Key, (Line)pair.Value);
                else if (pair.Value is Point3f) rhObj.Geometry.UserDictionary.Set(pair.Key, (Point3f)pair.Value);
                else if (pair.Value is Vector3f) rhObj.Geometry.UserDictionary.Set(pair.Key, (Vector3f)pair.Value);
                else if (pair.Value is ArchivableDictionary) rhObj.Geometry.UserDictionary.Set(pair.Key, (ArchivableDictionary)pair.Value);
                else if (pair.Value is MeshingParameters) rhObj.Geometry.UserDictionary.Set(pair.Key, (MeshingParameters)pair.Value);
                else if (pair.Value is GeometryBase) rhObj.Geometry.UserDictionary.Set(pair.Key, (GeometryBase)pair.Value);
                else if (pair.Value is ObjRef) rhObj.Geometry.UserDictionary.Set(pair.Key, (ObjRef)pair.Value);
                else if (pair.Value is Size) rhObj.Geometry.UserDictionary.Set(pair.Key, (Size)pair.Value);
                else if (pair.Value is RectangleF) rhObj.Geometry.UserDictionary.Set(pair.Key, (RectangleF)pair.Value);
                else if (pair.Value is IEnumerable<byte>) rhObj.Geometry.UserDictionary.Set(pair.Key, (IEnumerable<byte>)pair.Value);
                else if (pair.Value is PointF) rhObj.Geometry.UserDictionary.Set(pair.Key, (PointF)pair.Value);
                else if (pair.Value is bool) rhObj.Geometry.UserDictionary.Set(pair.Key, (bool)pair.Value);
                else if (pair.Value is byte) rhObj.Geometry.UserDictionary.Set(pair.Key, (byte)pair.Value);
                else if (pair.Value is Rectangle) rhObj.Geometry.UserDictionary.Set(pair.Key, (Rectangle)pair.Value);
                else if (pair.Value is short) rhObj.Geometry.UserDictionary.Set(pair.Key, (short)pair.Value);
                else if (pair.Value is ushort) rhObj.Geometry.UserDictionary.Set(pair.Key, (ushort)pair.Value);
                else if (pair.Value is int) rhObj.Geometry.UserDictionary.Set(pair.Key, (int)pair.Value);
                else if (pair.Value is uint) rhObj.Geometry.UserDictionary.Set(pair.Key, (uint)pair.Value);
                else if (pair.Value is long) rhObj.Geometry.UserDictionary.Set(pair.Key, (long)pair.Value);
                else if (pair.Value is float) rhObj.Geometry.UserDictionary.Set(pair.Key, (float)pair.Value);
                else if (pair.Value is double) rhObj.Geometry.UserDictionary.Set(pair.Key, (double)pair.Value);
                else if (pair.Value is sbyte) rhObj.Geometry.UserDictionary.Set(pair.Key, (sbyte)pair.Value);
                else if (pair.Value is IEnumerable<bool>) rhObj.Geometry.UserDictionary.Set(pair.Key, (IEnumerable<bool>)pair.Value);
                else if (pair.Value is string) rhObj.Geometry.UserDictionary.Set(pair.Key, (string)pair.Value);
                else if (pair.Value is System.Drawing.Point) rhObj.Geometry.UserDictionary.Set(pair.Key, (System.Drawing.Point)pair.Value);
                else if (pair.Value is Color) rhObj.Geometry.UserDictionary.Set(pair.Key, (Color)pair.Value);
                else if (pair.Value is IEnumerable<string>) rhObj.Geometry.UserDictionary.Set(pair.Key, (IEnumerable<string>)pair.Value);
                else if (pair.Value is IEnumerable<Guid>) rhObj.Geometry.UserDictionary.Set(pair.Key, (IEnumerable<Guid>)pair.Value);
                else if (pair.Value is Guid) rhObj.Geometry.UserDictionary.Set(pair.Key, (Guid)pair.Value);
                else if (pair.Value is IEnumerable<float>) rhObj.Geometry.UserDictionary.Set(pair.Key, (IEnumerable<float>)pair.Value);
                else if (pair.Value is IEnumerable<int>) rhObj.Geometry.UserDictionary.Set(pair.Key, (IEnumerable<int>)pair.Value);
                else if (pair.Value is IEnumerable<short>) rhObj.Geometry.UserDictionary.Set(pair.Key, (IEnumerable<short>)pair.Value);
                else if (pair.Value is IEnumerable<sbyte>) rhObj.Geometry.UserDictionary.Set(pair.Key, (IEnumerable<sbyte>)pair.Value);
                else if (pair.Value is IEnumerable<double>) rhObj.Geometry.UserDictionary.Set(pair.Key, (IEnumerable<double>)pair.Value);
            }
        }

        /// <summary>
        /// Convert GeometryBase to mesh using MeshingParameters. 
        /// </summary>
        /// <param name="inputGeometry">The geometry to convert to mesh</param>
        /// <param name="parameters">The meshing parameters used while converting core geometries to mesh; Surface, Extrusion, Nurbs geometry etc...</param>
        /// <returns>Returns a new mesh if input is NOT null otherwise return null.</returns>
        public static List<Mesh> ToMesh(this IEnumerable<GeometryBase> inputGeometry, MeshingParameters parameters)
        {
            // A null input throws. Unsupported items become null entries, so the list keeps the
            // input's length.
            return inputGeometry.Select(geo => geo.ToMesh(parameters)).ToList();
        }

        /// <summary>
        /// Convert GeometryBase to mesh using MeshingParameters. 
        /// </summary>
        /// <param name="inputGeometry">The geometry to convert to mesh</param>
        /// <param name="parameters">The meshing parameters used while converting core geometries to mesh; Surface, Extrusion, Nurbs geometry etc...</param>
        /// <returns>Returns a new mesh if input is NOT null otherwise return null.</returns>
        public static Mesh ToMesh(this GeometryBase inputGeometry, MeshingParameters parameters)
        {
            if (null == inputGeometry) return null;
            Mesh returnMesh;

            // A mesh input is not copied: the welding and compacting below change the caller's
            // mesh in place.
            if (inputGeometry is Mesh)
            {
                returnMesh = inputGeometry as Mesh;
            }
            else if (inputGeometry is Brep)
            {
                returnMesh = new Mesh();
                foreach (var mesher in Mesh.CreateFromBrep(inputGeometry as Brep, parameters))
                {
                    returnMesh.Append(mesher);
                }

            }
            else if (inputGeometry is Extrusion)
            {
                returnMesh = new Mesh();
                foreach (var mesher in Mesh.CreateFromBrep((inputGeometry as Extrusion).ToBrep(), parameters))
                {
                    returnMesh.Append(mesher);
                }
            }
            else
            {
                return null;
            }
            // Identical vertices are merged, so separate brep faces become connected wherever they
            // share positions.
            returnMesh.Vertices.CombineIdentical(true, true);
            returnMesh.Compact();

            return returnMesh;
        }

        public static Mesh ToMesh(this IEnumerable<GeometryBase> input, out List<Mesh> invidualMeshes, out List<Curve> curves)
        {
            invidualMeshes = new List<Mesh>();
            Mesh mesh = new Mesh();
            curves = new List<Curve>();

            // Edges are capped at 1 model unit, the same as in CreateMeshes.
            var parameters = MeshingParameters.Default;
            parameters.MaximumEdgeLength = 1;

            if (input == null) return mesh;

            foreach (GeometryBase basegeometry in input)
            {
                GeometryBase geo = basegeometry;

                if (geo is Extrusion)
                {
                    Extrusion extrusion = geo as Extrusion;
                    geo = extrusion.ToBrep();
                }
                else if (geo is Surface)
                {
                    Surface surface = geo as Surface;
                    geo = surface.ToBrep();
                }

                if (geo is Brep)
                {
                    var tempMeshes = Mesh.CreateFromBrep(geo as Brep, parameters);

                    Mesh tempMesh = new Mesh();
                    foreach (Mesh tempMesh1 in tempMeshes)
                    {
                        tempMesh.Append(tempMesh1);
                    }

                    mesh.Append(tempMesh);
                    invidualMeshes.Add(tempMesh);
                }
                else if (geo is Mesh)
                {
                    var tempMesh = geo.Duplicate() as Mesh;

                    mesh.Append(tempMesh);
                    invidualMeshes.Add(tempMesh);
                }
                else if (geo is Curve)
                {
                    curves.Add((geo as Curve).DuplicateCurve());
                }
            }
            return mesh;
        }



        /// <summary>
        /// Convert a GeometryBase to a valid mesh by recursively Boolean union sub meshes.
        /// </summary>
        /// <param name="inputGeometry">The input geometry to convert to a valid Mesh.</param>
        /// <param name="parameters">The meshing parameters used by the Rhino's mesh trianglulation algorithm.</param>
        /// <returns>Null on error or a valid mesh.</returns>
        public static Mesh ToMeshBoolean(this GeometryBase inputGeometry, MeshingParameters parameters)
        {
            if (null == inputGeometry) return null;

            var allValidMesh = new List<Mesh>();
            // Only mesh, brep and extrusion inputs are handled; anything else returns null.
            if (inputGeometry is Mesh)
            {
                allValidMesh.Add(inputGeometry as Mesh);
            }
            else if (inputGeometry is Brep)
            {
                allValidMesh.AddRange(Mesh.CreateFromBrep(inputGeometry as Brep, parameters));
            }
            else if (inputGeometry is Extrusion)
            {
                allValidMesh.AddRange(Mesh.CreateFromBrep((inputGeometry as Extrusion).ToBrep(), parameters));
            }

            // no input right? Get out.
            else
            {
                return null;
            }

            var unionMeshes = Mesh.CreateBooleanUnion(allValidMesh);
            var joinedMesh = new Mesh();

            // A failed or empty union returns null rather than the un-unioned parts.
            if (unionMeshes == null || !unionMeshes.Any()) return null;

            foreach (var mesh in unionMeshes)
            {
                joinedMesh.Append(mesh);
            }
            joinedMesh.Compact();

            return joinedMesh;
        }

        /// <summary>
        /// Transforms a list of GeometryBase.
        /// </summary>
        /// <param name="input">The input enumerable geometry.</param>
        /// <param name="t">The transformation to apply.</param>
        /// <param name="checkOrientation">True if we should check and rectify orientation (be carefull, could have false results).</param>
        /// <returns>False if any of the geometry did not transform, else true.</returns>
        public static bool Transform(this IEnumerable<GeometryBase> input, Transform t,
            bool checkOrientation = false)
        {
            if (input == null) return false;
            var transformed = true;

            foreach (var geo in input)
            {
                if (null == geo) continue;
                // The loop carries on after a failed transform, so the other items are still
                // moved.
                if (!geo.Transform(t)) transformed = false;

                if (!checkOrientation) continue;
                var mesh = geo as Mesh;
                if (mesh != null)
                {
                    // A mesh solid orientation of -1 means it points inward; flipping faces,
                    // normals and vertex normals turns it outward.
                    if (mesh.SolidOrientation() == -1) mesh.Flip(true, true, true);
                    continue;
                }

                var brep = geo as Brep;
                if (brep != null)
                {
                    if (brep.SolidOrientation == BrepSolidOrientation.Inward) brep.Flip();
                }
            }
            return transformed;
        }


        /// <summary>
        /// Transforms a list of List of GeometryBase.
        /// </summary>
        /// <param name="input">The input enumerable geometry.</param>
        /// <param name="t">The transformation to apply.</param>
        /// <returns>False if any of the geometry did not transform, else true.</returns>
        public static bool Transform(this IEnumerable<IEnumerable<GeometryBase>> input, Transform t)
        {
            var flag = true;

            // Each inner collection is transformed without the orientation check.
            foreach (var collection in input)
            {
                if (!collection.Transform(t)) flag = false;
            }

            return flag;
        }

        /// <summary>
        /// Returns the parameters, in ascending order, where offset points are sampled. In sharp
        /// turns on the side chosen by positiveY, extra samples are added.
        /// </summary>
        static List<double> GetOffsetParameters(this Curve crv, double sampleLength, bool positiveY)
        {
            // Devide by distance
            var subDivisions = crv.DivideByLength(sampleLength, true);

            // All params valid for offset
            var returnParams = new List<double> { crv.Domain.Max };

            var lastTanY = Vector3d.ZAxis;

            var step = (crv.Domain.Max - crv.Domain.Min) * 0.01;

            // The last division point is not examined; the domain end added above covers it.
            for (int i = 0; i < subDivisions.Length - 1; i++)
            {
                // Get var
                var t = subDivisions[i];

                // CURVATURE the BOLD
                var currentCurvature3 = crv.CurvatureAt(t);
                var currentCurvature = currentCurvature3.Length;

                // TANGENT the DASHED
                var currentTanY = crv.GetTangent(t, step);

                // ANGLE the SLASH BETWEEN the TWOOO /

                var rawAngle = Vector3d.VectorAngle(lastTanY, currentTanY, Plane.WorldYZ);
                var modAngle = Math.Round(rawAngle, 3) % 6.283;

                var lower = modAngle < Math.PI;

                lastTanY = currentTanY;

                // A point is kept as it is when curvature is below 0.2, or when the turn is on the
                // side opposite to positiveY.
                if (currentCurvature < 0.2 || lower && positiveY || !lower && !positiveY)
                {
                    // If we want to take the point as is
                    if (!returnParams.Contains(t)) returnParams.Add(t);
                }
                else
                {
                    // Trying to avoid any collisions ugh
                    var subDiv = (int)((currentCurvature + 1) * 5);

                    // The trim spans up to one parameter unit past t, not one unit of length,
                    // and stops at the domain end.
                    var lineSample = crv.Trim(t, Math.Min(t + 1, crv.Domain.Max));

                    var segmentDivisions = lineSample.DivideByCount(subDiv, true);

                    foreach (var p in segmentDivisions)
                    {
                        double closestT;
                        if (crv.ClosestPoint(lineSample.PointAt(p), out closestT))
                        {
                            // Contains compares exact doubles, so only identical parameters are
                            // removed as duplicates.
                            if (!returnParams.Contains(closestT)) returnParams.Add(closestT);
                        }
                    }
                }
            }

            return returnParams.OrderBy(t => t).ToList();
        }
    }
}
