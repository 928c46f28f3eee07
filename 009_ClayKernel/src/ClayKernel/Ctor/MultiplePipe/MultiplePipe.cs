/*
 * Builds one polygon mesh of square-section pipes along a network of curves and joins the pipes
 * where curve ends meet. MultiplePipe holds the shared state: a map from joint points to the curve
 * ends there, per-curve frames and ring indices, one growing vertex list and one face list.
 * Callers run GetPlanes, GetFaces, GenerateJoins and ClayCreator in that order. Frames are made
 * and oriented first, then rings and tube faces for each curve, then joint faces that read and
 * sometimes move ring vertices, and last the Clay is built. A joint with two curve ends gets an
 * elbow ring; a joint with more is split into upper, lower and side groups by direction.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Rhino;
using Rhino.Geometry;
using Rhino.Geometry.Intersect;

using Mesh = Rhino.Geometry.Mesh;
using DefMesh = Rhino.Geometry.Mesh;
using App.MeshSubdivision;

namespace ClayKernel.Ctor.MultiplePipe
{
    /// <summary>
    /// The four public steps share private state and must run in order. GetFaces needs the frames
    /// from GetPlanes, GenerateJoins needs the ring indices from GetFaces and the groups from
    /// GetPlanes, and ClayCreator needs all collected faces. Calling a later step first meets null
    /// collections.
    /// </summary>
    public class MultiplePipe
    {
        /// <summary>
        /// List of all properties of each MultiplePipe
        /// </summary>
        private readonly Dictionary<Point3d, List<Tuple<int, CurveEnd>>> _simpleConnectedDictionary;
        /// <summary>
        /// Joint point to its three groups in the order upper, lower, side, filled by
        /// EqualizeAndOrientPlanes and read by GenerateJoins.
        /// </summary>
        private Dictionary<Point3d, List<List<Tuple<int, CurveEnd>>>> _complexConnected;
        /// <summary>
        /// Every mesh vertex. Faces refer to positions in this list, and joint code moves entries
        /// in place, so indices stay fixed while positions change.
        /// </summary>
        private List<Point3d> _vertexCollector;
        /// <summary>
        /// Finished faces as index lists. Besides quads it holds end caps, strips and loop pieces
        /// with three or more corners.
        /// </summary>
        private List<List<int>> _quadsCollector;
        /// <summary>
        /// Open polygon loops built around joints. They are consumed by SortAndIterateComplexMerge,
        /// or copied into the face list by GenerateJoins when they have more than two indices.
        /// </summary>
        private List<List<int>> _quadsListHighOrder;
        /// <summary>
        /// Position in _quadsListHighOrder of the lower loop for the joint that GenerateComplexMern
        /// is handling.
        /// </summary>
        private int _quadsListCount = 0;
        /// <summary>
        /// Position in _quadsListHighOrder of the upper loop for the same joint; the lower loop
        /// always sits right after it.
        /// </summary>
        private int _quadsListBackCount = 0;
        /// <summary>
        /// Side curves of the joint being handled, ordered by horizontal angle. MakeMerge and
        /// MakeComplexMerge each set it from the current joint's data before using it.
        /// </summary>
        private List<Tuple<int,CurveEnd>> _curvesIdentifiersSorted;
        /// <summary>
        /// Working groups for the current joint: upper at position 0, lower at 1, plus the side
        /// group at 2 while EqualizeAndOrientPlanes builds it.
        /// </summary>
        private List<List<Tuple<int, CurveEnd>>> _curvesIdentifiersComplex;
        /// <summary>
        /// Set only by ClayCreator.
        /// </summary>
        private Clay _clay;

        /// <summary>
        /// Initializes a new instance of the <see cref="MultiplePipe"/> class.
        /// </summary>
        /// <param name="curves">The curves.</param>
        public MultiplePipe(List<Curve> curves)
        {
            // The endpoint map's keys are the joint points that GetPlanes walks, and GeneratePipe
            // looks them up with exact curve start and end points.
            var curvesData = new CurveNetworkPreparer(curves);
            curvesData.Process();

            _simpleConnectedDictionary = curvesData.EndpointMap;
            this.inputCurves = curvesData.PipeCurves;
        }
        /// <summary>
        /// Per-curve input and working data. GetPlanes adds Planes and GeneratePipe adds Faces,
        /// StartVertices and EndVertices. A curve's position in this list is the integer stored in
        /// every joint tuple.
        /// </summary>
        public List<MultiplePipeCurves> inputCurves;

        /// <summary>
        /// Gets the result.
        /// </summary>
        /// <value>
        /// The result.
        /// </value>
        public Clay Result
        {
            // Stays null until ClayCreator has run.
            get => _clay;
        }

        /// <summary>
        /// Gets the vertex.
        /// </summary>
        /// <value>
        /// The vertex.
        /// </value>
        public List<Point3d> Vertex
        {
            // Null before GetFaces; afterwards it is the live vertex list, including positions
            // moved by GenerateJoins.
            get => _vertexCollector;
        }

        /// <summary>
        /// Gets the planes.
        /// </summary>
        public void GetPlanes()
        {

            // Made anew on each call, so a second call starts with empty groups;
            // EqualizeAndOrientPlanes adds one entry per joint.
            _complexConnected = new Dictionary<Point3d, List<List<Tuple<int, CurveEnd>>>>();         
            
            //calculate frames 
            foreach (var curveItem in inputCurves)
            {
                // Each curve gets Divisions + 3 frame parameters: both ends, one near each end,
                // and Divisions - 1 evenly spaced ones between those two.
                double[] Ts = GetTsFromInputDataCurve(curveItem);
                // The frames are taken on the original curve, while the parameters come from a
                // copy that may have been reversed.
                var tempPlanes = curveItem.InCurve.GetPerpendicularFrames(Ts);
                curveItem.Planes = new List<Plane>(tempPlanes);
            }
   
            // The keys are copied first so the loop does not walk the same dictionary that
            // MakeMerge writes back into.
            var keyPoints = new List<Point3d>(_simpleConnectedDictionary.Keys);

            foreach (var point in keyPoints)
            {
                // A point touched by only one curve end is a free end and keeps its frames as they
                // are.
                if (_simpleConnectedDictionary[point].Count > 1)
                {
                    //sorts the curves meeting at the point into groups and orients their frames
                    EqualizeAndOrientPlanes(point, _simpleConnectedDictionary[point]);
                    // Must follow EqualizeAndOrientPlanes, which fills the side, upper and lower
                    // groups that MakeMerge reads.
                    MakeMerge(point);
                }
            }
        }

        /// <summary>
        /// Gets the faces.
        /// </summary>
        public void GetFaces()
        {
            // The collectors are reset here, so GetFaces discards earlier geometry, and
            // GenerateJoins after it adds to these same lists.
            _vertexCollector = new List<Point3d>();
            _quadsCollector = new List<List<int>>();
            _quadsListHighOrder = new List<List<int>>();

            // Curves are processed in list order; each appends its rings to _vertexCollector, so a
            // curve's vertex indices depend on the curves before it.
            for (int i = 0; i < inputCurves.Count; i++)
            {
                GeneratePipe(i);
            }
        }

        /// <summary>
        /// Creates the clay from the collected vertices and faces.
        /// </summary>
        public void ClayCreator()
        {
            // Polygon faces may have three corners or more than four, so the result is tagged as
            // an n-gon mesh.
            var mesh = new PolygonClayCreator(_vertexCollector, _quadsCollector);
            _clay = mesh.Clay;
            _clay.ClayType = ClayMeshType.NGons;
        }

        /// <summary>
        /// Generates the merge faces.
        /// </summary>
        public void GenerateJoins()
        {
            // For each joint, every group is flattened into one list to count the curve ends
            // meeting there.
            foreach (var pointToKeyValue in _complexConnected)
            {
                var curvesIdentifiers = new List<Tuple<int, CurveEnd>>();
                foreach (var identifiersList in pointToKeyValue.Value)
                {
                    foreach (var curvesIdentifier in identifiersList)
                    {
                        curvesIdentifiers.Add(curvesIdentifier);
                    }
                }

                // Two ends meeting make an elbow, joined through one new middle ring.
                if (curvesIdentifiers.Count == 2)
                {
                    MakeMergeOnEnd(pointToKeyValue.Key, curvesIdentifiers);
                }
                else if (curvesIdentifiers.Count > 2)
                {
                    // Three or more ends use the grouped form, with upper, lower and side kept
                    // apart.
                    MakeComplexMerge(pointToKeyValue.Value);
                }

            }
            // Loops that SortAndIterateComplexMerge handled are empty by now. End-merge quads and
            // single-group end rings are still here and become faces.
            foreach (var identifiersList in _quadsListHighOrder)
            {
                if (identifiersList.Count > 2)
                {
                    _quadsCollector.Add(identifiersList);
                }
            }
        }

        /// <summary>
        /// Unitizes the axes of the plane.
        /// </summary>
        /// <param name="plane">plane to adjust</param>
        private static void OrientPlanes(ref Plane plane)
        {
            //make Normals unit
            var xAxis = new Vector3d(plane.XAxis);
            // Only the X and Y axes are unitized; the Z axis and origin of the plane stay as they
            // were.
            var _ = xAxis.Unitize();

            plane.XAxis = xAxis;

            var yAxis = new Vector3d(plane.YAxis);
            yAxis.Unitize();

            plane.YAxis = yAxis;
        }

        /// <summary>
        /// Gets the curve parameters of the pipe sections.
        /// </summary>
        /// <param name="pipe">The pipe.</param>
        /// <returns>The parameters.</returns>
        private double[] GetTsFromInputDataCurve(MultiplePipeCurves pipe) 
        {
            // A copy is used so that reversing a curve whose domain decreases does not change the
            // stored curve.
            var inCurve = pipe.InCurve.DuplicateCurve();
            if (inCurve.Domain.IsDecreasing)
            {
                inCurve.Reverse();
            }

            // Slots: t[0] and t[length-1] are the domain ends, t[1] and t[length-2] lie at arc
            // lengths dist0 and dist1, and slots 2 to length-3 take the interior division points.
            // For Divisions = 4, length is 7 and slots 2, 3 and 4 are filled by the division.
            var length = 4 + pipe.Divisions - 1;
            var t = new double[length];
            t[0] = inCurve.Domain.Min;
            t[length - 1] = inCurve.Domain.Max;
            double dist0;
            double dist1;
            // dist0 and dist1 are arc lengths from the start, already kept inside the curve
            // length.
            CaclulateDistances(out dist0, out dist1, pipe);

            // If the length lookup fails, a fixed parameter step of 0.1 inward from the domain end
            // is used instead. That step is in parameter units, not length.
            if (!inCurve.LengthParameter(dist0, out t[1]))
            {
                t[1] = t[0] + 0.1;
            }

            // Same fallback at the far end: 0.1 in parameter space before the domain maximum.
            if (!inCurve.LengthParameter(dist1, out t[length - 2]))
            {
                t[length - 2] = t[length - 1] - 0.1;
            }

            // Dividing the trimmed piece into Divisions segments without its ends gives Divisions
            // - 1 parameters, which is exactly the number of free interior slots.
            var somePara = inCurve.Trim(t[1], t[length - 2]).DivideByCount(pipe.Divisions, false);
            // Copies the division parameters into the slots that start at index 2, between the two
            // near-end parameters.
            Array.ConstrainedCopy(somePara, 0, t, 2, somePara.Length);

            return t;
        }

        /// <summary>
        /// Calulates the distances.
        /// </summary>
        /// <param name="dist0">The dist0.</param>
        /// <param name="dist1">The dist1.</param>
        /// <param name="pipe">The pipe.</param>
        private void CaclulateDistances(out double dist0, out double dist1, MultiplePipeCurves pipe)
        {
            // Measured on the curve as stored; the results are arc lengths from the start, where
            // the first and last inner frames will go.
            var curveLength = pipe.InCurve.GetLength();

            dist0 = 0.0;
            dist1 = 0.0;
            // An end that takes part in a joint is pushed inward by twice its radius plus its
            // offset, which leaves room for the joint geometry. A free end only moves by its
            // offset. Example: length 10, both ends joined, radii 1, offsets 0.5 gives dist0 2.5
            // and dist1 7.5.
            switch (pipe.CurveType)
            {
                case MultiplePipeCurves.Type.StartFree:
                    dist0 = pipe.DistStart;
                    dist1 = curveLength - pipe.RadiusEnd * 2.0 - pipe.DistEnd;
                    break;
                case MultiplePipeCurves.Type.EndFree:
                    dist0 = pipe.RadiusStart * 2.0 + pipe.DistStart;
                    dist1 = curveLength - pipe.DistEnd;
                    break;
                case MultiplePipeCurves.Type.BothFree:
                    dist0 = pipe.DistStart;
                    dist1 = curveLength - pipe.DistEnd;
                    break;
                case MultiplePipeCurves.Type.BothIntersected:
                    dist0 = pipe.RadiusStart * 2.0 + pipe.DistStart;
                    dist1 = curveLength - pipe.RadiusEnd * 2.0 - pipe.DistEnd;
                    break;
            }

            // Both values out of range at once: fall back to 1% and 99% of the length.
            if (dist0 < 0.0)
            {
                if (dist1 > curveLength)
                {
                    dist0 = curveLength * 0.01;
                    dist1 = curveLength - curveLength * 0.01;
                    return;
                }
            }

            // An end distance that is negative or past the curve length is reset to 99% of the
            // length.
            if (dist1 < 0.0 || dist1 > curveLength)
            {
                dist1 = curveLength - curveLength * 0.01;
            }

            if (dist0 < 0.0)
            {
                dist0 = curveLength * 0.01;
            }

            // Crossed distances reset both. With length 3 and the same radii and offsets as above,
            // dist0 2.5 and dist1 0.5 become 0.03 and 2.97.
            if (dist0 > dist1)
            {
                dist0 = curveLength * 0.01;
                dist1 = curveLength - curveLength * 0.01;
            }
        }


        /// <summary>
        /// Creates the pipe.
        /// </summary>
        /// <param name="radius">The radius.</param>
        /// <returns></returns>
        private Point3d[] CreatePipe(double radius)
        {
            // A square of half-width radius in the XY plane, centred on the origin. Corners run 0
            // (+,-), 1 (+,+), 2 (-,+), 3 (-,-), counter-clockwise seen from +Z. Joint code depends
            // on this: corners 1 and 2 lie on the +Y side and corners 0 and 1 on the +X side.
            var result = new Point3d[4];
            result[0] = new Point3d(radius, -radius, 0);
            result[1] = new Point3d(radius, radius, 0);
            result[2] = new Point3d(-radius, radius, 0);
            result[3] = new Point3d(-radius, -radius, 0);

            return result;
        }

        /// <summary>
        /// Creates the Y pipe.
        /// </summary>
        /// <param name="radius">The radius.</param>
        /// <param name="a">The first direction.</param>
        /// <param name="b">The second direction.</param>
        /// <returns></returns>
        private Point3d[] CreateYPipe(double radius, Vector3d a, Vector3d b)
        {
            var result = new Point3d[4];

            // VectorAngle returns radians from 0 to pi, so after conversion and |180 - angle| the
            // value is still between 0 and 180.
            var angle = Vector3d.VectorAngle(a, b);
            angle = RhinoMath.ToDegrees(angle);
            angle = Math.Abs(180.0 - angle);
            var f = 0.0;

            // For an angle strictly between 45 and 135 degrees, the X half-width grows to radius
            // times the square root of 2, so radius 1 gives about 1.414. Otherwise the ring stays
            // square. Corner order matches CreatePipe.
            if (angle > 45.0 && angle < 135.0)
            {
                f = Math.Sqrt(radius * radius * 2.0);
            }
            else
            {
                f = radius;
            }

            result[0] = new Point3d(f, -radius, 0);
            result[1] = new Point3d(f, radius, 0);
            result[2] = new Point3d(-f, radius, 0);
            result[3] = new Point3d(-f, -radius, 0);

            return result;
        }

        /// <summary>
        /// Constructs the pipe.
        /// </summary>
        /// <param name="identifier">The identifier.</param>
        private void GeneratePipe(int identifier)
        {
            // Emits one square ring per frame into _vertexCollector, joins consecutive rings with
            // four side quads, and caps any end that is not shared with another curve.
            var planes = inputCurves[identifier].Planes;

            var xR = inputCurves[identifier].RadiusStart;
            var rot = inputCurves[identifier].RotationStart;
            // The rotation step divides by the full frame count, but the radius step below divides
            // by the count of frames actually used.
            var roatationPath = (inputCurves[identifier].RotationEnd - inputCurves[identifier].RotationStart) / planes.Count;

            var prvPts = 0;
            var planesCount = planes.Count;
            // A start shared with other curves skips frame 0, because the joint code fills that
            // space from frame 1.
            if (_simpleConnectedDictionary[inputCurves[identifier].InCurve.PointAtStart].Count > 1)
            {
                prvPts = 1;
            }
            // A shared end drops the last frame in the same way. The frame at Count - 2 then
            // carries the last ring.
            if (_simpleConnectedDictionary[inputCurves[identifier].InCurve.PointAtEnd].Count > 1)
            {
                planesCount--;
            }

            inputCurves[identifier].Faces = new List<List<int>>();
            // Linear taper. RadiusStart 1, RadiusEnd 2 over 5 used frames adds 0.2 per ring.
            var thicknessPath = (inputCurves[identifier].RadiusEnd - inputCurves[identifier].RadiusStart) / planesCount;


            // xR and rot advance once per ring at the bottom of the loop, so ring i gets the start
            // values plus i - prvPts steps.
            for (var i = prvPts; i < planesCount; i++)
            {
                var plXY = new Plane(Plane.WorldXY);
                // Plane.Rotate takes radians, so the rotation values are treated as radians
                // turning the square about its own normal.
                plXY.Rotate(rot, plXY.ZAxis);
                var startEnd = CreatePipe(xR);

                // Maps the rotated XY square onto the curve frame, so the ring lies across the
                // curve at frame i.
                var Xf = Transform.PlaneToPlane(plXY, planes[i]);

                // Each ring occupies four consecutive indices starting here. The side quads below
                // reach back to the previous ring at prvPo - 4.
                var prvPo = _vertexCollector.Count;
                foreach (var point in startEnd)
                {
                    point.Transform(Xf);
                    _vertexCollector.Add(point);
                }

                // The first and last emitted rings are recorded for joint building. When only one
                // ring is emitted, EndVertices is not set.
                if (i == prvPts)
                {
                    inputCurves[identifier].StartVertices = new[] { prvPo, prvPo + 1, prvPo + 2, prvPo + 3 };
                }
                else if (i == planesCount - 1)
                {
                    inputCurves[identifier].EndVertices = new[] { prvPo, prvPo + 1, prvPo + 2, prvPo + 3 };
                }

                // These per-curve faces use the rings at frames 1 and Count - 2, the rings next to
                // the joints, wound in reverse corner order.
                if (i == 1 || i == planes.Count - 2)
                {
                    inputCurves[identifier].Faces.Add(new List<int>
                    {
                        prvPo +3,
                        prvPo +2,
                        prvPo +1,
                        prvPo
                    });
                }


                // Frame 0 is only reached for a free start, so this is the start cap. Its reversed
                // order faces away from the tube.
                if (i == 0)
                {
                    var box = new List<int>()
                    {
                        prvPo + 3,
                        prvPo + 2,
                        prvPo + 1,
                        prvPo
                    };
                    _quadsCollector.Add(box);
                }
                else if (i != 1 || prvPts == 0)
                {
                    // Four side quads join edge k of the previous ring to edge k of this ring.
                    // They are skipped for the first ring of a shared-start pipe, which has no
                    // ring before it.
                    _quadsCollector.Add(new List<int>
                    {
                        prvPo - 4,
                        prvPo + 1 - 4,
                        prvPo + 1,
                        prvPo,
                    });
                    _quadsCollector.Add(new List<int>
                    {
                        prvPo + 1 - 4,
                        prvPo + 2 - 4,
                        prvPo + 2,
                        prvPo + 1,
                    });
                    _quadsCollector.Add(new List<int>
                    {
                        prvPo + 2 - 4,
                        prvPo + 3 - 4,
                        prvPo + 3,
                        prvPo + 2,
                    });
                    _quadsCollector.Add(new List<int>
                    {
                        prvPo + 3 - 4,
                        prvPo - 4,
                        prvPo,
                        prvPo + 3,
                    });

                    // Only a free end reaches the last frame index, so this end cap is wound in
                    // forward order, opposite to the start cap.
                    if (i == planes.Count - 1)
                    {
                        var box = new List<int>()
                        {
                            prvPo,
                            prvPo+1,
                            prvPo+2,
                            prvPo+3
                        };
                        _quadsCollector.Add(box);
                    }

                }

                // Radius and rotation step only after the ring is built, so the first ring uses
                // the exact start values.
                xR = xR + thicknessPath;
                rot = rot + roatationPath;
            }
        }


        /// <summary>
        /// Generates the elbow.
        /// </summary>
        /// <param name="joint"></param>
        /// <param name="items">The items.</param>
        private void MakeMergeOnEnd(Point3d joint, List<Tuple<int, CurveEnd>> items)
        {
            // The middle ring's half-size is the mean of the two end radii at the joint, for
            // example (1 + 3) / 2 = 2.
            var jointRadius = ((items[0].Item2 == CurveEnd.Start ? inputCurves[items[0].Item1].RadiusStart : inputCurves[items[0].Item1].RadiusEnd) + (items[1].Item2 == CurveEnd.Start ? inputCurves[items[1].Item1].RadiusStart : inputCurves[items[1].Item1].RadiusEnd)) / 2.0;

            // Tangents are read at the end of each curve that touches the joint: domain minimum
            // for a start, maximum for an end.
            var dir00 = inputCurves[items[0].Item1].InCurve.TangentAt(items[0].Item2 == CurveEnd.Start
                ? inputCurves[items[0].Item1].InCurve.Domain.Min
                : inputCurves[items[0].Item1].InCurve.Domain.Max);
            var dir01 = inputCurves[items[1].Item1].InCurve.TangentAt(items[1].Item2 == CurveEnd.Start
                ? inputCurves[items[1].Item1].InCurve.Domain.Min
                : inputCurves[items[1].Item1].InCurve.Domain.Max);

            // Both tangents are turned to run from the first curve into the second, so the
            // middle ring lies in the plane through the joint normal to their mean;
            // opposite tangents would give a zero normal here.
            if (items[0].Item2 == CurveEnd.Start)
            {
                dir00 = -dir00;
            }
            if (items[1].Item2 == CurveEnd.End)
            {
                dir01 = -dir01;
            }
            // The plane normal is the mean of the two turned tangents, so the middle ring sits
            // halfway through the bend.
            var startPlane = new Plane(joint, (dir00 + dir01) / 2.0);

            // Ring indices recorded by GeneratePipe for the end of each curve at this joint.
            var pStart00 = (items[0].Item2 == CurveEnd.Start
                ? inputCurves[items[0].Item1].StartVertices
                : inputCurves[items[0].Item1].EndVertices).ToList();
            var pStart01 = (items[1].Item2 == CurveEnd.Start
                ? inputCurves[items[1].Item1].StartVertices
                : inputCurves[items[1].Item1].EndVertices).ToList();

            // A 90-degree bend widens the middle ring along its X axis; a nearly straight pass
            // keeps it square.
            var newVerts = CreateYPipe(jointRadius, dir00, dir01);

            var pStart03 = new List<int>();
            // The new ring is placed in the joint plane and its four new indices are kept in
            // pStart03.
            var xInit = Transform.PlaneToPlane(Plane.WorldXY, startPlane);
            var poInit = _vertexCollector.Count;

            foreach (var point in newVerts)
            {
                point.Transform(xInit);
                _vertexCollector.Add(point);
                pStart03.Add(poInit);
                poInit++;
            }


            // All three rings are put in the same corner order, measured in the joint plane, so
            // that corner k of each ring lines up before bridging.
            pStart00 = SortPointsByPlane(startPlane, pStart00);
            pStart01 = SortPointsByPlane(startPlane, pStart01);
            pStart03 = SortPointsByPlane(startPlane, pStart03);

            // After sorting, corners are 0 (-X,+Y), 1 (-X,-Y), 2 (+X,+Y), 3 (+X,-Y). These four
            // quads join each edge of the middle ring to the same edge of the second curve's ring.
            _quadsCollector.Add(new List<int>
            {
                pStart03[1],
                pStart03[0],
                pStart01[0],
                pStart01[1]
            });
            _quadsCollector.Add(new List<int>
            {
                pStart03[3],
                pStart03[1],
                pStart01[1],
                pStart01[3]
            });

            _quadsCollector.Add(new List<int>
            {
                pStart03[0],
                pStart03[2],
                pStart01[2],
                pStart01[0]
            });
            _quadsCollector.Add(new List<int>
            {
                pStart03[2],
                pStart03[3],
                pStart01[3],
                pStart01[2]
            });

            // The same four edges are joined to the first curve's ring, wound the other way round
            // the middle ring.
            _quadsCollector.Add(new List<int>
            {
                pStart03[0],
                pStart03[1],
                pStart00[1],
                pStart00[0]
            });
            _quadsCollector.Add(new List<int>
            {
                pStart03[1],
                pStart03[3],
                pStart00[3],
                pStart00[1]
            });
            _quadsCollector.Add(new List<int>
            {
                pStart03[2],
                pStart03[0],
                pStart00[0],
                pStart00[2]
            });
            _quadsCollector.Add(new List<int>
            {
                pStart03[3],
                pStart03[2],
                pStart00[2],
                pStart00[3]
            });
        }

        /// <summary>
        /// Receives a joint's groups in the order upper, lower, side. It either builds loops around
        /// the side ring and stitches the upper and lower ends into them, or joins the upper and
        /// lower ends to each other directly.
        /// </summary>
        private void MakeComplexMerge(List<List<Tuple<int, CurveEnd>>> curvesIdentifierTriple)
        {
            // Divide the incoming data structure into two lists of Tuples and a list of Tuples
            _curvesIdentifiersComplex.Clear();
            // Copies are stored, so later changes to the working lists do not reach the groups
            // held in _complexConnected.
            _curvesIdentifiersComplex.Add(new List<Tuple<int, CurveEnd>>(curvesIdentifierTriple[0]));
            _curvesIdentifiersComplex.Add(new List<Tuple<int, CurveEnd>>(curvesIdentifierTriple[1]));

            //create copy
            _curvesIdentifiersSorted.Clear();
            // The side group is replaced by a copy of this joint's side curves before
            // GenerateComplexMern reads it.
            _curvesIdentifiersSorted = new List<Tuple<int, CurveEnd>>(curvesIdentifierTriple[2]);

            //get vertex-indices for every line of the quad
            int[] pStart00;
            int[] pStart01;

            //without a ring of side curves the upper and lower groups are joined directly
            //and their loops are added to _quadsListHighOrder
            if (_curvesIdentifiersSorted.Count > 1)
            {

                // Builds two open loops, upper and lower, around the side ring, at positions
                // _quadsListBackCount and _quadsListCount.
                GenerateComplexMern();

            }
            else
            {
                // With at most one side curve, that curve takes no part here; only the upper and
                // lower groups are used.
                if (_curvesIdentifiersComplex[0].Count > 0)
                {
                    pStart00 = GetIndicesFromCorrectSide(0);
                    if (_curvesIdentifiersComplex[1].Count > 0)
                    {
                        pStart01 = GetIndicesFromCorrectSide(1);
                        //Generate a Merge between 2 curves
                        MakeEndMerge(pStart00, pStart01);
                        return;
                    }

                    // Only an upper group: its four-corner end ring is stored as a loop, and
                    // GenerateJoins later turns it into a cap face.
                    _quadsListHighOrder.Add(pStart00.ToArray().ToList());
                    return;
                }

                // Only a lower group is left, and its end ring becomes the loop.
                pStart01 = GetIndicesFromCorrectSide(1);
                _quadsListHighOrder.Add(pStart01.ToArray().ToList());
                return;
            }

            // Group i matches loop i + _quadsListBackCount, so upper pairs with the upper loop and
            // lower pairs with the loop right after it.
            for (var i = 0; i < _curvesIdentifiersComplex.Count; i++)
            {
                if (_curvesIdentifiersComplex[i].Count <= 0)
                {
                    continue;
                }
                var pStart03 = GetIndicesFromCorrectSide(i);
                // A loop that is empty, or a group that gives no corners, leaves nothing to
                // stitch.
                if (_quadsListHighOrder[i + _quadsListBackCount].Count <= 0 || pStart03.Length == 0)
                {
                    continue;
                }

                // Snaps the group's four end corners onto the loop and cuts the loop into faces
                // between them.
                SortAndIterateComplexMerge(i + _quadsListBackCount, pStart03);
            }
        }

        /// <summary>
        /// Joins two four-corner end rings with four quads. Corner k of the first ring pairs with
        /// corner 3 - k of the second, because the rings face each other.
        /// </summary>
        private void MakeEndMerge(IReadOnlyList<int> pointList00, IReadOnlyList<int> pointList01)
        {
            // Skips when the rings differ in size and the first has four corners. In the other
            // cases the fixed indexing below reads four corners from each.
            if (pointList01.Count != pointList00.Count && pointList00.Count == 4)
            {
                return;
            }

            // The quads go to the loop list rather than straight to faces. Each has four entries,
            // so GenerateJoins copies them into the face list.
            var joint = new List<int> { pointList00[0], pointList00[1], pointList01[2], pointList01[3] };
            _quadsListHighOrder.Add(new List<int>(joint));
            joint = new List<int> { pointList00[1], pointList00[2], pointList01[1], pointList01[2] };
            _quadsListHighOrder.Add(new List<int>(joint));
            joint = new List<int> { pointList00[2], pointList00[3], pointList01[0], pointList01[1] };
            _quadsListHighOrder.Add(new List<int>(joint));
            joint = new List<int> { pointList00[3], pointList00[0], pointList01[3], pointList01[0] };
            _quadsListHighOrder.Add(joint);
        }

        /// <summary>
        /// Walks the side curves in angle order and links each one to the next, wrapping around to
        /// the first. Each link either welds the facing corners of the two rings at the point where
        /// their edges cross, or adds a bridging quad. Along the way it collects the +Y corners
        /// into an upper loop and the -Y corners into a lower loop.
        /// </summary>
        private void GenerateComplexMern()
        {
            // The upper loop goes at the current end of the list and the lower loop right after
            // it; MakeComplexMerge finds them through these two fields.
            _quadsListBackCount = _quadsListHighOrder.Count;
            _quadsListCount = _quadsListHighOrder.Count + 1;

            _quadsListHighOrder.Add(new List<int>());
            _quadsListHighOrder.Add(new List<int>());

            // With n side curves there are n links, the last one joining curve n - 1 back to curve
            // 0.
            for (var i = 0; i < _curvesIdentifiersSorted.Count; i++)
            {
                //close the loop, if we are at the end, connecting the first and last element - otherwise determine the next element
                var j = i == _curvesIdentifiersSorted.Count - 1 ? 0 : i + 1;
                var curvesData1 = inputCurves[_curvesIdentifiersSorted[i].Item1];
                var curvesData2 = inputCurves[_curvesIdentifiersSorted[j].Item1];

                //get the according plane from the data
                var plane1Pts = curvesData1.Planes[_curvesIdentifiersSorted[i].Item2 == CurveEnd.Start ? 1 : curvesData1.Planes.Count - 2];
                var plane2Pts = curvesData2.Planes[_curvesIdentifiersSorted[j].Item2 == CurveEnd.Start ? 1 : curvesData2.Planes.Count - 2];

                //get the according vertex indices of the loops of the pipes base on the reference plane from the data
                var pStart00 = _curvesIdentifiersSorted[i].Item2 == CurveEnd.Start ? curvesData1.StartVertices : curvesData1.EndVertices;
                var pStart01 = _curvesIdentifiersSorted[j].Item2 == CurveEnd.Start ? curvesData2.StartVertices : curvesData2.EndVertices;

                var isValidIntersection = false;
                Line intersectionLine;

                // The test line runs along the ring's +Y edge, from corner 2 to corner 1.
                var baseLine = new Line(_vertexCollector[pStart00[2]], _vertexCollector[pStart00[1]]);
                var baseLineFloatParameter = 0.0;

                //create an intersection line, if we have one
                if (Intersection.PlanePlane(plane1Pts, plane2Pts, out intersectionLine))
                {
                    var checkLine = new Line(_vertexCollector[pStart01[2]], _vertexCollector[pStart01[1]]);
                    var checkLineParameter = 0.0;

                    // The edges must cross as finite segments within the document tolerance;
                    // crossing lines that meet only outside both segments do not count.
                    isValidIntersection = Intersection.LineLine(baseLine, checkLine, out baseLineFloatParameter,
                        out checkLineParameter, RhinoDoc.ActiveDoc.ModelAbsoluteTolerance, true);
                }

                //if we have a intersection
                if (isValidIntersection)
                {
                    // Which corners are welded depends on the two ends. A start uses corners 1 and
                    // 0 (the +X side); an end uses corners 2 and 3 (the -X side).
                    Point3d intersection = baseLine.PointAt(baseLineFloatParameter);
                    int stPT0, stPT1;
                    // Ends of the same kind face each other with opposite corner labels, for
                    // example corner 1 of one start ring against corner 2 of the other.
                    if (_curvesIdentifiersSorted[i].Item2 == _curvesIdentifiersSorted[j].Item2)
                    {
                        if (_curvesIdentifiersSorted[i].Item2 == CurveEnd.Start)
                        {
                            stPT0 = pStart00[1];
                            stPT1 = pStart00[0];

                            // The -Y partner corner keeps its edge vector from the +Y corner, so
                            // that edge is moved rigidly onto the crossing point.
                            var sD00 = _vertexCollector[pStart00[0]] - _vertexCollector[pStart00[1]] + intersection;

                            _vertexCollector[pStart00[1]] = intersection;
                            _vertexCollector[pStart01[2]] = intersection;

                            _vertexCollector[pStart00[0]] = sD00;
                            _vertexCollector[pStart01[3]] = sD00;
                        }
                        else
                        {
                            stPT0 = pStart00[2];
                            stPT1 = pStart00[3];

                            var sD10 = _vertexCollector[pStart00[3]] - _vertexCollector[pStart00[2]] + intersection;

                            _vertexCollector[pStart00[2]] = intersection;
                            _vertexCollector[pStart01[1]] = intersection;

                            _vertexCollector[pStart00[3]] = sD10;
                            _vertexCollector[pStart01[0]] = sD10;
                        }
                    }
                    else if (_curvesIdentifiersSorted[i].Item2 == CurveEnd.End)
                    {
                        stPT0 = pStart00[2];
                        stPT1 = pStart00[3];

                        var sD10 = _vertexCollector[pStart00[3]] - _vertexCollector[pStart00[2]] + intersection;

                        _vertexCollector[pStart00[2]] = intersection;
                        _vertexCollector[pStart01[2]] = intersection;

                        _vertexCollector[pStart00[3]] = sD10;
                        _vertexCollector[pStart01[3]] = sD10;
                    }
                    else
                    {
                        stPT0 = pStart00[1];
                        stPT1 = pStart00[0];

                        var sD00 = _vertexCollector[pStart00[0]] - _vertexCollector[pStart00[1]] + intersection;

                        _vertexCollector[pStart00[1]] = intersection;
                        _vertexCollector[pStart01[1]] = intersection;


                        _vertexCollector[pStart00[0]] = sD00;
                        _vertexCollector[pStart01[0]] = sD00;
                    }

                    // Only the first ring's index is added to each loop. The second ring's corners
                    // now share its positions but keep their own indices.
                    _quadsListHighOrder[_quadsListBackCount].Add(stPT0);
                    _quadsListHighOrder[_quadsListCount].Add(stPT1);

                }
                else
                {
                    // No crossing: a quad bridges the facing edges of the two rings. Its four
                    // corners are added to the loops in pairs, the +Y pair to the upper loop and
                    // the -Y pair to the lower.
                    var tempList = new List<int>();

                    if (_curvesIdentifiersSorted[i].Item2 == _curvesIdentifiersSorted[j].Item2)
                    {
                        if (_curvesIdentifiersSorted[i].Item2 == CurveEnd.Start)
                        {
                            tempList.Add(pStart01[3]);
                            tempList.Add(pStart01[2]);
                            tempList.Add(pStart00[1]);
                            tempList.Add(pStart00[0]);
                        }
                        else
                        {
                            tempList.Add(pStart01[0]);
                            tempList.Add(pStart01[1]);
                            tempList.Add(pStart00[2]);
                            tempList.Add(pStart00[3]);
                        }
                    }
                    else if (_curvesIdentifiersSorted[i].Item2 == CurveEnd.End)
                    {
                        tempList.Add(pStart01[3]);
                        tempList.Add(pStart01[2]);
                        tempList.Add(pStart00[2]);
                        tempList.Add(pStart00[3]);
                    }
                    else
                    {
                        tempList.Add(pStart01[0]);
                        tempList.Add(pStart01[1]);
                        tempList.Add(pStart00[1]);
                        tempList.Add(pStart00[0]);
                    }
                    // Both loops collect corners in the same walking direction.
                    _quadsListHighOrder[_quadsListBackCount].Add(tempList[2]);
                    _quadsListHighOrder[_quadsListBackCount].Add(tempList[1]);
                    _quadsListHighOrder[_quadsListCount].Add(tempList[3]);
                    _quadsListHighOrder[_quadsListCount].Add(tempList[0]);

                    // The bridge quad is a finished face in any case; only its corners also join
                    // the loops.
                    _quadsCollector.Add(tempList);
                }

            }

            // The lower loop was collected in the same direction as the upper one and is reversed
            // so that its winding is the opposite.
            _quadsListHighOrder[_quadsListCount].Reverse();
        }

        /// <summary>
        /// Returns the given vertex indices ordered by their coordinates in the plane, using
        /// PointOrderComparer. For a square ring of half-width 1 centred on the plane origin, the
        /// order is (-1,1), (-1,-1), (1,1), (1,-1).
        /// </summary>
        private List<int> SortPointsByPlane(Plane plane, IEnumerable<int> points)
        {
            var pointDictionary = new SortedDictionary<Point3d, int>(new PointOrderComparer());

            foreach (var point in points)
            {
                // Coordinates are taken in the plane's own frame, so the order does not depend on
                // where the joint lies in the world.
                var _ = plane.RemapToPlaneSpace(_vertexCollector[point], out var remap);
                pointDictionary.Add(remap, point);
            }

            // Values come out in key order, the same for every ring placed in the same plane.
            return new List<int>(pointDictionary.Values);
        }

        /// <summary>
        /// Gives a four-corner end ring for upper group 0 or lower group 1. A single curve gives
        /// its own ring. Several curves are chained pairwise like side curves, and their outer
        /// corners form one combined ring.
        /// </summary>
        private int[] GetIndicesFromCorrectSide(int pipeIndex)
        {
            var pointIndices = new List<int>();
            var curveIDCs = _curvesIdentifiersComplex[pipeIndex];

            // Only one curve: its start or end ring is used unchanged.
            if (curveIDCs.Count == 1)
            {
                pointIndices.AddRange(curveIDCs[0].Item2 == CurveEnd.Start
                    ? inputCurves[curveIDCs[0].Item1].StartVertices
                    : inputCurves[curveIDCs[0].Item1].EndVertices);
                return pointIndices.ToArray();
            }
            var pStart00 = new List<int>();
            var pStart01 = new List<int>();

            // The chain starts at the first curve's outer edge, the side not facing the next
            // curve. For an end ring that means corners 1 and 0; for a start ring, corners 2 and
            // 3.
            if (curveIDCs[0].Item2 == CurveEnd.End)
            {
                pStart00.Add(inputCurves[curveIDCs[0].Item1].EndVertices[1]);
                pStart01.Add(inputCurves[curveIDCs[0].Item1].EndVertices[0]);
            }
            else
            {
                pStart00.Add(inputCurves[curveIDCs[0].Item1].StartVertices[2]);
                pStart01.Add(inputCurves[curveIDCs[0].Item1].StartVertices[3]);
            }

            // Unlike GenerateComplexMern there is no wrap-around; n curves give n - 1 links.
            for (var i = 0; i < curveIDCs.Count - 1; i++)
            {
                //determine the next element
                var j = i + 1;
                var curvesData1 = inputCurves[curveIDCs[i].Item1];
                var curvesData2 = inputCurves[curveIDCs[j].Item1];

                //get the according plane from the data
                var plane1Pts = curvesData1.Planes[curveIDCs[i].Item2 == CurveEnd.Start ? 1 : curvesData1.Planes.Count - 2];
                var plane2Pts = curvesData2.Planes[curveIDCs[j].Item2 == CurveEnd.Start ? 1 : curvesData2.Planes.Count - 2];

                //get the according vertex indices of the loops of the pipes base on the reference plane from the data
                var pStart00L = curveIDCs[i].Item2 == CurveEnd.Start ? curvesData1.StartVertices : curvesData1.EndVertices;
                var pStart01L = curveIDCs[j].Item2 == CurveEnd.Start ? curvesData2.StartVertices : curvesData2.EndVertices;

                var isValidIntersection = false;
                Line intersectionLine;

                // The same weld-or-bridge logic as GenerateComplexMern, but the corners go into
                // the two strips pStart00 and pStart01 instead of the joint loops.
                var baseLine = new Line(_vertexCollector[pStart00L[2]], _vertexCollector[pStart00L[1]]);
                var baseLineFloatParameter = 0.0;

                //create an intersection line, if we have one
                if (Intersection.PlanePlane(plane1Pts, plane2Pts, out intersectionLine))
                {
                    var checkLine = new Line(_vertexCollector[pStart01L[2]], _vertexCollector[pStart01L[1]]);
                    var checkLineParameter = 0.0;

                    isValidIntersection = Intersection.LineLine(baseLine, checkLine, out baseLineFloatParameter,
                        out checkLineParameter, RhinoDoc.ActiveDoc.ModelAbsoluteTolerance, true);
                }

                //if we have a intersection
                if (isValidIntersection)
                {
                    // The corner pairs chosen match the side-ring case case by case.
                    Point3d intersection = baseLine.PointAt(baseLineFloatParameter);
                    int stPT0, stPT1;
                    if (curveIDCs[i].Item2 == curveIDCs[j].Item2)
                    {
                        if (curveIDCs[i].Item2 == CurveEnd.Start)
                        {
                            stPT0 = pStart00L[1];
                            stPT1 = pStart00L[0];

                            var sD00 = _vertexCollector[pStart00L[0]] - _vertexCollector[pStart00L[1]] + intersection;

                            _vertexCollector[pStart00L[1]] = intersection;
                            _vertexCollector[pStart01L[2]] = intersection;

                            _vertexCollector[pStart00L[0]] = sD00;
                            _vertexCollector[pStart01L[3]] = sD00;
                        }
                        else
                        {
                            stPT0 = pStart00L[2];
                            stPT1 = pStart00L[3];

                            var sD10 = _vertexCollector[pStart00L[3]] - _vertexCollector[pStart00L[2]] + intersection;

                            _vertexCollector[pStart00L[2]] = intersection;
                            _vertexCollector[pStart01L[1]] = intersection;

                            _vertexCollector[pStart00L[3]] = sD10;
                            _vertexCollector[pStart01L[0]] = sD10;
                        }
                    }
                    else if (curveIDCs[i].Item2 == CurveEnd.End)
                    {
                        stPT0 = pStart00L[2];
                        stPT1 = pStart00L[3];

                        var sD10 = _vertexCollector[pStart00L[3]] - _vertexCollector[pStart00L[2]] + intersection;

                        _vertexCollector[pStart00L[2]] = intersection;
                        _vertexCollector[pStart01L[2]] = intersection;

                        _vertexCollector[pStart00L[3]] = sD10;
                        _vertexCollector[pStart01L[3]] = sD10;
                    }
                    else
                    {
                        stPT0 = pStart00L[1];
                        stPT1 = pStart00L[0];

                        var sD00 = _vertexCollector[pStart00L[0]] - _vertexCollector[pStart00L[1]] + intersection;

                        _vertexCollector[pStart00L[1]] = intersection;
                        _vertexCollector[pStart01L[1]] = intersection;

                        _vertexCollector[pStart00L[0]] = sD00;
                        _vertexCollector[pStart01L[0]] = sD00;
                    }

                    // Each weld adds one corner to each strip.
                    pStart00.Add(stPT0);
                    pStart01.Add(stPT1);

                }
                else
                {
                    // A bridge adds two corners to each strip, along with its own quad face.
                    var tempList = new List<int>();

                    if (curveIDCs[i].Item2 == curveIDCs[j].Item2)
                    {
                        if (curveIDCs[i].Item2 == CurveEnd.Start)
                        {
                            tempList.Add(pStart01L[3]);
                            tempList.Add(pStart01L[2]);
                            tempList.Add(pStart00L[1]);
                            tempList.Add(pStart00L[0]);
                        }
                        else
                        {
                            tempList.Add(pStart01L[0]);
                            tempList.Add(pStart01L[1]);
                            tempList.Add(pStart00L[2]);
                            tempList.Add(pStart00L[3]);
                        }
                    }
                    else if (curveIDCs[i].Item2 == CurveEnd.End)
                    {
                        tempList.Add(pStart01L[3]);
                        tempList.Add(pStart01L[2]);
                        tempList.Add(pStart00L[2]);
                        tempList.Add(pStart00L[3]);
                    }
                    else
                    {
                        tempList.Add(pStart01L[0]);
                        tempList.Add(pStart01L[1]);
                        tempList.Add(pStart00L[1]);
                        tempList.Add(pStart00L[0]);
                    }
                    // The strips take the bridge corners in pairs: indices 2 and 1 to pStart00,
                    // and 3 and 0 to pStart01.
                    pStart00.Add(tempList[2]);
                    pStart00.Add(tempList[1]);
                    pStart01.Add(tempList[3]);
                    pStart01.Add(tempList[0]);
                    // The bridge quad is stored as a face at once.
                    _quadsCollector.Add(tempList);
                }
            }
            // The strips end at the last curve's outer edge, the side away from its neighbour in
            // the chain.
            if (curveIDCs[curveIDCs.Count - 1].Item2 == CurveEnd.End)
            {
                pStart00.Add(inputCurves[curveIDCs[curveIDCs.Count - 1].Item1].EndVertices[2]);
                pStart01.Add(inputCurves[curveIDCs[curveIDCs.Count - 1].Item1].EndVertices[3]);
            }
            else
            {
                pStart00.Add(inputCurves[curveIDCs[curveIDCs.Count - 1].Item1].StartVertices[1]);
                pStart01.Add(inputCurves[curveIDCs[curveIDCs.Count - 1].Item1].StartVertices[0]);
            }
            // Both strips become faces. They are added by reference, so the reversal of pStart01
            // below also flips the stored strip.
            _quadsCollector.Add(pStart00);
            _quadsCollector.Add(pStart01);
            // After the reversal, pStart01 runs from the last curve's outer corner back to the
            // first.
            pStart01.Reverse();
            // The four returned corners are the chain's outer ends: the first curve's two outer
            // corners and the last curve's two outer corners, ordered so the group acts as one
            // four-corner ring.
            pointIndices.Add(pStart01[pStart01.Count - 1]);
            pointIndices.Add(pStart00[0]);
            pointIndices.Add(pStart00[pStart00.Count - 1]);
            pointIndices.Add(pStart01[0]);
            return pointIndices.ToArray();
        }

        /// <summary>
        /// Snaps each corner of a four-corner end ring onto the nearest free vertex of an open
        /// loop. The loop is then split into polygons between the matched vertices, and the loop is
        /// cleared so GenerateJoins does not add it again.
        /// </summary>
        private void SortAndIterateComplexMerge(int quadHightOrderIdentifier, int[] pointIdentifierArray)
        {
            //get copy of the quad from high order list
            var tempListQuad = new List<int>(_quadsListHighOrder[quadHightOrderIdentifier]);
            // Every end-ring corner needs its own loop entry, so a loop shorter than the end
            // ring is left untouched and is not cleared.
            if (tempListQuad.Count < pointIdentifierArray.Length)
            {
                return;
            }

            //collector
            var tempListIdent = new List<int>();
            var closestPoints = new List<int>();

            //disjuncted identifiers
            var closestIndexA = -1;
            var currentIndexCollectorParam = -1;
            //for each identifier calulate the closest point IDENTIFIERS
            for (var i = 0; i < pointIdentifierArray.Length; i++)
            {
                // Each corner searches all loop vertices not yet taken; a taken vertex is removed
                // below, so no loop vertex is matched twice.
                var minDist = double.MaxValue;
                for (var j = 0; j < tempListQuad.Count; j++)
                {
                    //Deterimne distances
                    var distanceX = _vertexCollector[pointIdentifierArray[i]] - _vertexCollector[tempListQuad[j]];
                    if (distanceX.Length >= minDist)
                    {
                        continue;
                    }
                    // The nearest candidate wins, and ties keep the earlier one. The corner's
                    // position is then overwritten with that loop vertex's position.
                    closestIndexA = j;
                    currentIndexCollectorParam = i;
                    minDist = distanceX.Length;
                }
                //move the input curve vertex onto the closest point
                _vertexCollector[pointIdentifierArray[currentIndexCollectorParam]] =
                    _vertexCollector[tempListQuad[closestIndexA]];

                //collect indices
                closestPoints.Add(tempListQuad[closestIndexA]);

                //remove from lists
                tempListQuad.RemoveAt(closestIndexA);
                tempListIdent.Add(pointIdentifierArray[currentIndexCollectorParam]);
            }

            new List<int>(pointIdentifierArray).RemoveAll(tempListIdent.Contains);
            tempListIdent.Clear();

            //every point has been matched
            if (tempListQuad.Count == 0)
            {
                // When the loop had exactly as many vertices as the ring, every loop vertex now
                // coincides with a ring corner and no extra faces are needed.
                _quadsListHighOrder[quadHightOrderIdentifier].Clear();
                return;
            }

            //get the identifier of the closest point in the copied list
            //it is necessary to sort and iterate over this points 
            //and we have to iterate in 0-1-2-3 
            for (var i = 0; i < closestPoints.Count; i++)
            {
                // Matched vertices are turned into their positions in the full loop, still in
                // ring-corner order.
                closestPoints[i] = _quadsListHighOrder[quadHightOrderIdentifier].IndexOf(closestPoints[i]);
            }

            //iterate over points
            for (var i = 0; i < closestPoints.Count; i++)
            {
                tempListIdent.Clear();
                //get the two points
                var currPoint = closestPoints[i];
                // Pairs are taken cyclically, the last corner with the first.
                var nextPoint = closestPoints[i == closestPoints.Count - 1 ? 0 : i + 1];

                //are they next to each other on the list?
                if (currPoint + 1 == nextPoint)
                {
                    continue;
                }

                //get the correct sub-list
                if (currPoint < nextPoint)
                {
                    // Collects the loop from currPoint through nextPoint inclusive. For positions
                    // 0 and 2 in an eight-vertex loop, this gives positions 0, 1 and 2, a
                    // triangle.
                    for (var k = currPoint; k < nextPoint + 1; k++)
                    {
                        tempListIdent.Add(_quadsListHighOrder[quadHightOrderIdentifier][k]);
                    }
                }
                else
                {
                    // Wraps past the end of the loop: positions 6 and 0 in an eight-vertex loop
                    // give 6, 7 and 0. A pair like 7 and 0 gives only two indices and is dropped
                    // by the size check.
                    for (var k = currPoint; k < _quadsListHighOrder[quadHightOrderIdentifier].Count; k++)
                    {
                        tempListIdent.Add(_quadsListHighOrder[quadHightOrderIdentifier][k]);
                    }
                    for (var k = 0; k < nextPoint + 1; k++)
                    {
                        tempListIdent.Add(_quadsListHighOrder[quadHightOrderIdentifier][k]);
                    }
                }

                //test for to less points
                if (tempListIdent.Count > 2)
                {
                    _quadsCollector.Add(new List<int>(tempListIdent));
                }
            }
            // Clearing the loop keeps GenerateJoins from adding it as a face, since empty loops
            // are skipped there.
            _quadsListHighOrder[quadHightOrderIdentifier].Clear();
        }

        /// <summary>
        /// Sorts the curves meeting at the merge point into upper, lower and side groups.
        /// </summary>
        /// <param name="mergePoint">The merge point.</param>
        /// <param name="curvesIdentifier">The curves identifier.</param>
        private void EqualizeAndOrientPlanes(Point3d mergePoint, List<Tuple<int, CurveEnd>> curvesIdentifier)
        {
            // Both working lists are made fresh for each joint; MakeMerge and the stored groups
            // read them right after this call.
            _curvesIdentifiersSorted = new List<Tuple<int, CurveEnd>>();
            _curvesIdentifiersComplex = new List<List<Tuple<int, CurveEnd>>>
            {
                new List<Tuple<int, CurveEnd>>(),
                new List<Tuple<int, CurveEnd>>()
            };

            var furtherSortingMaxCurvesStart = new List<Tuple<int, CurveEnd, double, double>>();
            var furtherSortingMaxCurvesMid = new List<Tuple<int, CurveEnd, double>>();
            var furtherSortingMaxCurvesEnd = new List<Tuple<int, CurveEnd, double, double>>();

            for (var i = 0; i < curvesIdentifier.Count; i++)
            {
                // The end of the curve that touches the joint is the sphere centre.
                var tempPoint = inputCurves[curvesIdentifier[i].Item1].InCurve.PointAtEnd;

                if (curvesIdentifier[i].Item2 == CurveEnd.Start)
                {
                    tempPoint = inputCurves[curvesIdentifier[i].Item1].InCurve.PointAtStart;
                }

                // Only the angles from the sphere are used later, so its radius does not change
                // the grouping.
                var sph = new Sphere(tempPoint, 0.1 * inputCurves[curvesIdentifier[i].Item1].InCurve.GetLength());

                double u;
                double v;
                // The sample point lies 0.1 in parameter space inward from the touching end, so
                // the angles describe the direction the curve leaves the joint in.
                var pto = inputCurves[curvesIdentifier[i].Item1].InCurve.PointAt(curvesIdentifier[i].Item2 == CurveEnd.End
                    ? inputCurves[curvesIdentifier[i].Item1].InCurve.Domain.Max - 0.1
                    : inputCurves[curvesIdentifier[i].Item1].InCurve.Domain.Min + 0.1);
                // u is the angle around the sphere's axis and v the latitude, both in radians. The
                // sphere is built from a centre and radius on a plane parallel to world XY, so v
                // is the elevation above the horizontal.
                sph.ClosestParameter(pto, out u, out v);
                var vAng = RhinoMath.ToDegrees(v);
                var uAng = RhinoMath.ToDegrees(u);
                // Steeper than 40 degrees below the horizontal goes to the lower group, steeper
                // than 40 above to the upper group, and anything between counts as a side curve.
                if (vAng < -40.0)
                {
                    furtherSortingMaxCurvesEnd.Add(new Tuple<int, CurveEnd, double, double>(curvesIdentifier[i].Item1, curvesIdentifier[i].Item2, uAng, vAng));
                }
                else if (vAng > 40.0)
                {
                    furtherSortingMaxCurvesStart.Add(new Tuple<int, CurveEnd, double, double>(curvesIdentifier[i].Item1, curvesIdentifier[i].Item2, uAng, vAng));
                }
                else
                {
                    // Side curves are kept in ascending order of u, which fixes the order in which
                    // GenerateComplexMern links neighbours.
                    furtherSortingMaxCurvesMid = SortAndAddInDegreeOrder(furtherSortingMaxCurvesMid, curvesIdentifier[i].Item1, curvesIdentifier[i].Item2, uAng);
                }
            }
            // The angle is dropped and only (curve index, end) is kept.
            foreach (var tuple in furtherSortingMaxCurvesMid)
            {
                _curvesIdentifiersSorted.Add(new Tuple<int, CurveEnd>(tuple.Item1, tuple.Item2));
            }

            // Upper and lower groups are also ordered by u before being stored, which sets the
            // chain order in GetIndicesFromCorrectSide.
            _curvesIdentifiersComplex[0].AddRange(GetDataTuple(furtherSortingMaxCurvesStart));
            _curvesIdentifiersComplex[1].AddRange(GetDataTuple(furtherSortingMaxCurvesEnd));
            // The side group is stored as a copy, so later reuse of _curvesIdentifiersSorted does
            // not change it.
            _curvesIdentifiersComplex.Add(new List<Tuple<int, CurveEnd>>(_curvesIdentifiersSorted));

            // Keys come from the endpoint map, so each joint is added once per GetPlanes call.
            _complexConnected.Add(mergePoint, new List<List<Tuple<int, CurveEnd>>>(_curvesIdentifiersComplex));
        }

        /// <summary>
        /// Sorts tuples by their third item (the u angle) using SortAndAddInDegreeOrder and returns
        /// only index and end.
        /// </summary>
        private IEnumerable<Tuple<int, CurveEnd>> GetDataTuple(List<Tuple<int, CurveEnd, double, double>> inputSortIdent)
        {
            var curvesIdentifiersNew = new List<Tuple<int, CurveEnd>>();
            var furtherSortingMaxCurvesMid = new List<Tuple<int, CurveEnd, double>> ();

            for (var i = 0; i < inputSortIdent.Count; i++)
            {
                // Insertion one at a time gives ascending angle order, with equal angles kept in
                // arrival order.
                furtherSortingMaxCurvesMid = SortAndAddInDegreeOrder(furtherSortingMaxCurvesMid, inputSortIdent[i].Item1, inputSortIdent[i].Item2, inputSortIdent[i].Item3);
            }
            foreach (var tuple in furtherSortingMaxCurvesMid)
            {
                var csI = tuple;
                curvesIdentifiersNew.Add(new Tuple<int, CurveEnd>(csI.Item1, csI.Item2));
            }
            return curvesIdentifiersNew;
        }

        /// <summary>
        /// Inserts before the first entry whose angle is strictly larger, so the list stays
        /// ascending and equal angles keep arrival order. Inserting 20 into [10, 30] gives [10, 20,
        /// 30]; inserting 30 again puts it after the existing 30. The passed list is changed in
        /// place and also returned.
        /// </summary>
        private List<Tuple<int, CurveEnd, double>> SortAndAddInDegreeOrder
            (List<Tuple<int, CurveEnd, double>> furtherSortingMaxCurvesMid,
            int identifier, CurveEnd fragment, double param)
        {
            for (var i = 0; i < furtherSortingMaxCurvesMid.Count; i++)
            {
                // Entries with an angle less than or equal to the new one are passed over, which
                // puts equal angles after the ones already there.
                if (furtherSortingMaxCurvesMid[i].Item3 <= param)
                {
                    continue;
                }

                // The first larger angle fixes the slot.
                furtherSortingMaxCurvesMid.Insert(i, new Tuple<int, CurveEnd, double>(identifier, fragment, param));
                return furtherSortingMaxCurvesMid;
            }

            //if we are here, the list is either empty or it's appended
            furtherSortingMaxCurvesMid.Add(new Tuple<int, CurveEnd, double>(identifier, fragment, param));
            return furtherSortingMaxCurvesMid;
        }
        /// <summary>
        /// Orders points in plane coordinates: all points with negative X come before those with X
        /// of zero or more. Within each side, points whose X values lie within the document
        /// tolerance are ordered by larger Y first; otherwise smaller X comes first.
        /// </summary>
        internal class PointOrderComparer : IComparer<Point3d>
        {
            public PointOrderComparer()
            {
            }

            /// <summary>
            /// It never returns 0, not even for equal points. It needs an active Rhino document for
            /// the tolerance.
            /// </summary>
            public int Compare(Point3d x, Point3d y)
            {
                // A point with X of zero or more sorts after any point with negative X.
                if (x.X >= 0.0)
                {
                    if (y.X < 0.0)
                    {
                        return 1;
                    }
                }

                if (x.X < 0.0)
                {
                    if (y.X >= 0.0)
                    {
                        return -1;
                    }
                }

                if (x.X >= 0.0)
                {
                    // Near-equal X on the non-negative side: larger Y sorts first.
                    if (Math.Abs(x.X - y.X) < RhinoDoc.ActiveDoc.ModelAbsoluteTolerance)
                    {
                        if (x.Y < y.Y)
                        {
                            return 1;
                        }

                        if (x.Y > y.Y)
                        {
                            return -1;
                        }
                    }

                    return x.X > y.X ? 1 : -1;
                
                }

                // The same rule on the negative side: within tolerance in X, larger Y sorts first,
                // and equal Y returns 1.
                if (Math.Abs(x.X - y.X) < RhinoDoc.ActiveDoc.ModelAbsoluteTolerance)
                {
                    if (x.Y < y.Y)
                    {
                        return 1;
                    }

                    return x.Y > y.Y ? -1 : 1;
                }

                // With both X negative and not within tolerance, order follows X.
                return x.X > y.X ? 1 : -1;
            }
        }
        
        /// <summary>
        /// Turns the frames of the joint's curves about their own normals so that their Y axes head
        /// toward world Z, then rebuilds the joint's endpoint list in the order side, upper, lower.
        /// </summary>
        private void MakeMerge(Point3d mergePoint)
        {
            //iterate over side curves
            for (var p = 0; p < _curvesIdentifiersSorted.Count; p++)
            {
                var id = _curvesIdentifiersSorted[p].Item1;
                var plane = new Plane(inputCurves[id].Planes[0]);
                // Side frames are turned only when the first frame's Y axis has a Z component
                // below 0.7; frames already pointing up enough stay as they are.
                if (plane.YAxis.Z < 0.7)
                {
                    // The signed angle from Y to world Z is measured in the first frame and
                    // applied to every frame of the curve, so the whole pipe turns by one amount.
                    var rot = Vector3d.VectorAngle(plane.YAxis, Plane.WorldXY.ZAxis, plane);
                    for (var i = 0; i < inputCurves[id].Planes.Count; i++)
                    {
                        //add to the plane
                        var newPlane = new Plane(inputCurves[id].Planes[i]);
                        // Turning about the frame's own Z axis keeps each frame perpendicular to
                        // the curve and only changes the roll of the ring.
                        newPlane.Rotate(rot, newPlane.ZAxis);

                        OrientPlanes(ref newPlane);

                        // The first frame that becomes invalid ends the loop, and it and all later
                        // frames keep their old orientation.
                        if (!newPlane.IsValid)
                        {
                            break;
                        }

                        inputCurves[id].Planes[i] = newPlane;
                    }
                }
            }

            // The joint's list is replaced by the side curves first; upper and lower are appended
            // below, so the count GeneratePipe checks is unchanged.
            _simpleConnectedDictionary[mergePoint] = new List<Tuple<int, CurveEnd>>(_curvesIdentifiersSorted);

            // Upper curves are turned without the 0.7 check; every upper frame gets the angle
            // measured on its first frame.
            for (var p = 0; p < _curvesIdentifiersComplex[0].Count; p++)
            {
                var id = _curvesIdentifiersComplex[0][p].Item1;
                var plane = new Plane(inputCurves[id].Planes[0]);
                // Measured once per curve, on frame 0.
                var rot = Vector3d.VectorAngle(plane.YAxis, Plane.WorldXY.ZAxis, plane);

                for (var i = 0; i < inputCurves[id].Planes.Count; i++)
                {
                    //add to the plane
                    var newPlane = new Plane(inputCurves[id].Planes[i]);
                    newPlane.Rotate(rot, newPlane.ZAxis);

                    OrientPlanes(ref newPlane);

                    if (!newPlane.IsValid)
                    {
                        break;
                    }

                    inputCurves[id].Planes[i] = newPlane;
                }
            }

            // Upper group follows the side group in the rebuilt endpoint list.
            _simpleConnectedDictionary[mergePoint].AddRange(new List<Tuple<int, CurveEnd>>(_curvesIdentifiersComplex[0]));

            // Lower curves are turned the same way, again with no threshold.
            for (var p = 0; p < _curvesIdentifiersComplex[1].Count; p++)
            {
                var id = _curvesIdentifiersComplex[1][p].Item1;
                var plane = new Plane(inputCurves[id].Planes[0]);
                var rot = Vector3d.VectorAngle(plane.YAxis, Plane.WorldXY.ZAxis, plane);

                for (var i = 0; i < inputCurves[id].Planes.Count; i++)
                {
                    //add to the plane
                    var newPlane = new Plane(inputCurves[id].Planes[i]);
                    newPlane.Rotate(rot, newPlane.ZAxis);

                    OrientPlanes(ref newPlane);

                    if (!newPlane.IsValid)
                    {
                        break;
                    }

                    inputCurves[id].Planes[i] = newPlane;
                }
            }

            // Lower group comes last, which completes the order side, upper, lower.
            _simpleConnectedDictionary[mergePoint].AddRange(new List<Tuple<int, CurveEnd>>(_curvesIdentifiersComplex[1]));
        }
    }
}
