/*
 * Builds a bridge between two selected edge loops, either on one clay or, when a second clay is
 * given, on the merge of both clays. The constructor finds a sorted vertex loop for each edge
 * selection and pairs the second loop's vertices and edges with the first's. OrderVerts then
 * refines that pairing, using a geometric alignment or an explicit order. VariationsPostProcessing
 * passes both maps to a LoopSubdivider to build Result, optionally bends the intermediate sections
 * onto a curve, and removes the faces marked for deletion. Each setter reruns post-processing so
 * Result follows the latest settings.
 */
using System.Collections.Generic;
using System.Linq;
using Rhino.Geometry;
using Utils;
using App.MeshSubdivision;


namespace ClayKernel.Operations.Isolate
{
    /// <summary>
    /// _preResult is built once by the constructor, while _result is rebuilt from it on every run
    /// of VariationsPostProcessing, so any edit made to _result by curve stretching or deletion is
    /// lost on the next setter call.
    /// </summary>
    public class Bridge
    {
        // ********************************************* attributes
        // clay to bridge
        private Clay _origClay;
        // new clay to bridge with
        private Clay _clay2;
        // after preprocessing, also contains 2nd clay data
        private Clay _preResult;
        // result
        private Clay _result;

        // number of divisions to use, default 1
        private int _div;

        // flag for bridging in a curved manner
        private bool _byCurve;

        // flag for bridging by edge
        private bool _byEdge;

        // curve to bridge by
        private Curve _curve;

        // vertex tags
        // new vert -> orig vert
        private int[] _newOrigFaceProps;

        // edge tags
        // new edge -> old edge
        private int[] _newOrigEdgeProps;

        // subdivision processor
        private LoopSubdivider _subdivider;

        // selection
        private List<List<int>> _supportList;

        // pre-processed verts in the first selected group
        private List<int> _sortedVerts1;

        // pre-processed verts in the second selected group
        private List<int> _sortedVerts2;

        // index to faces that will be deleted after the operation
        private List<int> _delFaces;

        // order of the selected vertices, if null,
        // the program will pre-process the vertices
        private int[] _vOrder;

        // for by curve
        // key is section number
        // list of indices
        private Dictionary<int, List<int>> _cSections;

        // acceptable distortion of the model
        // when stretching by curve
        private const double Tolerance = 0.01;

        // for by curve
        // distances between growing surface sections
        // item1 -> distances for first section
        // item2 -> distances for second section
        // etc
        private List<List<double>> _distances;

        // ********************************************* construction
        public Bridge(Clay clay1, List<List<int>> selection, List<List<int>> toDelete, int divisions, Clay clay2 = null)
        {
            // selection[0] and selection[1] are the edge lists of the two loops, and toDelete[0]
            // and toDelete[1] are face lists; both loops are looked up in _preResult, so without a
            // second clay both selections index the same clay.
            _origClay = clay1;
            _supportList = selection;

            // _delFaces is the caller's toDelete[0] list itself, not a copy, so the faces of the
            // second clay appended below also land in the caller's list.
            if (toDelete != null)
                _delFaces = toDelete[0];
            _div = divisions;

            if (clay2 != null)
            {
                _clay2 = clay2;

                // The offsets applied below treat the second clay's edge and face indices in the
                // merged clay as coming after all of the first clay's.
                var merge = new Merge(_origClay, _clay2);

                merge.MergeSurfaces(true);
                _preResult = merge.Result;

                // This shifts selection[1] in place, so the caller's list holds merged indices
                // afterwards.
                for (int i = 0; i < _supportList[1].Count; i++)
                    _supportList[1][i] += _origClay.Edges.Length;
                if (toDelete != null)
                    for (int i = 0; i < toDelete[1].Count; i++)
                        _delFaces.Add(toDelete[1][i] + _origClay.Faces.Length);
            }
            else
                _preResult = new Clay(_origClay);

            // pre-process
            _newOrigFaceProps = new int[_preResult.Vertices.Length];
            // -1 marks a vertex with no counterpart; only vertices of the second loop receive an
            // entry.
            for (int i = 0; i < _newOrigFaceProps.Length; i++)
                _newOrigFaceProps[i] = -1;

            // Each edge selection becomes groups of connected vertices in sorted order; only the
            // first group of each selection is kept.
            var ec1 = new EdgeConnectivity(_preResult, _supportList[0]);
            var listSortedV1 = ec1.SortedVerticesGroups;

            var ec2 = new EdgeConnectivity(_preResult, _supportList[1]);
            var listSortedV2 = ec2.SortedVerticesGroups;

            // grab the first sorted group
            //  since all are the same, we discard all other groups

            if (listSortedV1.Count > 0)
                if (listSortedV2.Count > 0)
                {
                    // Both fields stay null unless each selection yields at least one group, and
                    // the loop below needs both set.
                    _sortedVerts1 = listSortedV1[0];
                    _sortedVerts2 = listSortedV2[0];
                }

            // Initial pairing by position, where the k-th vertex of loop 2 maps to the k-th of
            // loop 1, so loop 1 needs at least as many vertices as loop 2; OrderVerts later
            // rewrites these entries.
            var count = 0;

            foreach (var vert in _sortedVerts2)
            {
                _newOrigFaceProps[vert] = _sortedVerts1[count];
                count++;
            }

            _newOrigEdgeProps = new int[_preResult.Edges.Length];
            for (int i = 0; i < _newOrigEdgeProps.Length; i++)
                _newOrigEdgeProps[i] = -1;

            // Edges are paired the same way, by their position in the two selections.
            count = 0;
            foreach (var edge in _supportList[1])
            {
                _newOrigEdgeProps[edge] = _supportList[0][count];
                count++;
            }

            // pre-process: done

            OrderVerts();
            // OrderVerts has to run first because the subdivider built in VariationsPostProcessing
            // reads both maps.
            VariationsPostProcessing();
        }


        // ********************************************* attribute read and write
        // pre-processed verts in the first selected group
        public List<int> SelectedVerts1
        {
            get { return _sortedVerts1; }
        }

        // pre-processed verts in the second selected group
        public List<int> SelectedVerts2
        {
            get { return _sortedVerts2; }
        }

        // divisions for extrusion
        public int Divisions
        {
            // Stores the value only; Result stays stale until one of the Set methods runs.
            set { _div = value; }
        }

        // intermediate result
        public Clay PreResult
        {
            get { return _preResult; }
        }

        // result
        public Clay Result
        {
            get { return _result; }
        }

        // method for setting divisions, separate from set
        // in order to perform post processing
        public void SetDivisions(int div)
        {
            // Unlike the Divisions setter, this rebuilds Result with the new count.
            _div = div;
            VariationsPostProcessing();
        }

        // method for setting the curved bridge curved
        public void SetByCurve(bool active, Curve crv = null)
        {
            // When deactivated, the previous curve is kept but ignored; when active, crv is read
            // by SetCurveProcessing whenever divisions exceed 1.
            if (active)
                _curve = crv;
            _byCurve = active;
            VariationsPostProcessing();
        }

        // method for setting the bridge byEdge
        public void SetByEdge(bool byEdge)
        {
            // The flag is passed to the subdivider as its closed setting and also skips face
            // deletion.
            _byEdge = byEdge;
            VariationsPostProcessing();
        }

        // method for ordering vertices according
        // to a specific set
        public void SetNewOrder(int[] vOrder)
        {
            // vOrder is read as four vertex indices: first and second vertex of loop 1, then first
            // and second of loop 2; any -1 leaves the previous pairing unchanged.
            _vOrder = vOrder;
            OrderVerts();
            VariationsPostProcessing();
        }

        // interpolated curve between two origins, tangent to their normals
        public Curve GetTangentArc(Point3d origin1, Point3d origin2, Vector3d normal1, Vector3d normal2)
        {
            var list = new List<Point3d>();

            list.Add(origin1);
            list.Add(origin2);

            // normal2 is a struct copy, so only the local value is reversed: the curve leaves
            // origin1 along normal1 and arrives at origin2 against normal2.
            normal2.Reverse();

            // Degree 3 through two points, with both end tangents fixed by the given vectors.
            return Curve.CreateInterpolatedCurve(list, 3, CurveKnotStyle.Uniform, normal1, normal2);
        }



        // ********************************************* methods

        // processing arising after the construction stage,
        // in cases of set divisions and by curve, mostly
        private void VariationsPostProcessing()
        {
            // A fresh tag from _preResult marks the faces to delete, and the subdivider receives
            // the same tag.
            var origTag = _preResult.GetTag();

            //tag faces of original for deletion
            if (_delFaces != null)
                foreach (int t in _delFaces)
                    _preResult.Faces[t].Tag = origTag;

            // preps
            _subdivider = new LoopSubdivider(_preResult, _newOrigEdgeProps,
                _newOrigFaceProps, _sortedVerts2, _div, _supportList[0].Count, origTag);
            // A new subdivider is made on every call, so state from an earlier run is not reused.
            _subdivider.SetClosed(_byEdge);
            // The returned groups hold vertex indices of the result clay and feed the curve
            // stretch below.
            var result = _subdivider.GetSubdividedGroups(true, false);
            _result = _subdivider.GetResultClay();

            // Curve stretching runs only with more than one division.
            if (_byCurve)
                if (_div > 1)
                {
                    _cSections = ListToDict(result);
                    SetCurveProcessing();
                }

            // In by-edge mode the tagged faces stay; otherwise the listed face indices are removed
            // from the subdivided result.
            if (_byEdge || _delFaces == null) return;
            _result = Delete.DeleteItems(_result, _delFaces, SelectionMode.Face);
        }

        // order verts according to user input
        private void OrderVerts()
        {
            // vertical alignment
            var a = _sortedVerts1[0];
            // a and b default to the first two vertices of loop 1, and c and d get values in both
            // branches, so each loop needs at least two vertices.
            var b = _sortedVerts1[1];
            int c, d;

            // v1 and v2 are copies, so the reordering below leaves _sortedVerts1 and _sortedVerts2
            // untouched.
            var v1 = _sortedVerts1.ToList();
            var v2 = _sortedVerts2.ToList();

            if (_vOrder == null)
            {

                // Locations are collected to find, in each loop, the two points lowest along one
                // axis.
                var list1 = new List<Point3d>();
                var list2 = new List<Point3d>();

                foreach (var i in _sortedVerts1)
                    list1.Add(_preResult.Vertices[i].Location);

                foreach (var i in _sortedVerts2)
                    list2.Add(_preResult.Vertices[i].Location);

                //order by Y
                list1 = list1.OrderBy(point3d => point3d.Y).ToList();
                list2 = list2.OrderBy(point3d => point3d.Y).ToList();


                // If the second and third lowest points tie on Y, the lowest pair is ambiguous, so
                // Z is tried and then X; for example, Y values 0, 1, 1, 2 switch to Z.
                var orientation = 'Y';
                if ((list1.Count > 2 && list1[1].Y == list1[2].Y) || (list2.Count > 2 && list2[1].Y == list2[2].Y))
                {
                    //order by Z
                    list1 = list1.OrderBy(point3d => point3d.Z).ToList();
                    list2 = list2.OrderBy(point3d => point3d.Z).ToList();

                    orientation = 'Z';
                    if (list1[1].Z == list1[2].Z || list2[1].Z == list2[2].Z)
                    {
                        //order by X
                        list1 = list1.OrderBy(point3d => point3d.X).ToList();
                        list2 = list2.OrderBy(point3d => point3d.X).ToList();
                        orientation = 'X';
                    }
                }


                //compare point 0

                var p1 = new Point3d();
                // p1 and p2 are the midpoints of the lowest pair in each loop; the line from p1 to
                // p2 crosses between the loops.
                p1 += list1[0];
                p1 += list1[1];
                p1 /= 2;

                var p2 = new Point3d();
                p2 += list2[0];
                p2 += list2[1];
                p2 /= 2;

                var dist1 = 0.0;
                var dist2 = 0.0;

                // Each value is a 2D cross product in the plane of the two other axes, and its
                // sign tells which side of the line p1→p2 a loop's first point lies on. With Y, p1
                // at X=0,Z=0, p2 at X=0,Z=10 and list1[0].X=1, dist1 is 1·10−0·0=10.
                if (orientation == 'Y')
                {
                    dist1 = (list1[0].X - p1.X) * (p2.Z - p1.Z) - (list1[0].Z - p1.Z) * (p2.X - p1.X);
                    dist2 = (list2[0].X - p1.X) * (p2.Z - p1.Z) - (list2[0].Z - p1.Z) * (p2.X - p1.X);
                }
                else if (orientation == 'Z')
                {
                    dist1 = (list1[0].X - p1.X) * (p2.Y - p1.Y) - (list1[0].Y - p1.Y) * (p2.X - p1.X);
                    dist2 = (list2[0].X - p1.X) * (p2.Y - p1.Y) - (list2[0].Y - p1.Y) * (p2.X - p1.X);
                }
                else
                {
                    dist1 = (list1[0].Y - p1.Y) * (p2.Z - p1.Z) - (list1[0].Z - p1.Z) * (p2.Y - p1.Y);
                    dist2 = (list2[0].Y - p1.Y) * (p2.Z - p1.Z) - (list2[0].Z - p1.Z) * (p2.Y - p1.Y);
                }

                // Opposite signs mean the loops start on different sides, so loop 1's pair is
                // swapped; a zero on either side causes no swap.
                if ((dist1 > 0 && dist2 < 0) || (dist1 < 0 && dist2 > 0))
                {
                    var t = list1[0];
                    list1[0] = list1[1];
                    list1[1] = t;
                }

                // c and d default to loop 2's first two sorted vertices in case no location
                // matches exactly.
                c = _sortedVerts2[0];
                d = _sortedVerts2[1];

                // Points are mapped back to indices by exact location equality; if two vertices
                // share a location, the later one wins.
                foreach (var i in _sortedVerts1)
                {
                    if (_preResult.Vertices[i].Location == list1[0])
                        a = i;
                    if (_preResult.Vertices[i].Location == list1[1])
                        b = i;
                }

                foreach (var i in _sortedVerts2)
                {
                    if (_preResult.Vertices[i].Location == list2[0])
                        c = i;
                    if (_preResult.Vertices[i].Location == list2[1])
                        d = i;
                }
            }
            else
            {
                a = _vOrder[0];
                b = _vOrder[1];
                c = _vOrder[2];
                d = _vOrder[3];

                // An incomplete explicit order returns before either map is touched.
                if (a == -1 || b == -1 || c == -1 || d == -1) return;

            }


            // Longer loops are rotated so they start at a (or c) and reversed when b (or d) is not
            // next; the start is checked again after reversing. Two-vertex loops use the pair
            // directly.
            if (_sortedVerts1.Count > 2)
            {
                var cl1 = new CircularList<int>(v1);
                cl1.SetFirst(a);
                int val;
                cl1.FindByIndex(1, out val);
                if (b != val)
                    cl1.ReverseDirection();
                if (cl1.GetFirstValue() != a)
                    cl1.SetFirst(a);

                v1 = cl1.ToList();

                var cl2 = new CircularList<int>(v2);
                cl2.SetFirst(c);
                cl2.FindByIndex(1, out val);
                if (d != val)
                    cl2.ReverseDirection();
                if (cl2.GetFirstValue() != c)
                    cl2.SetFirst(c);

                v2 = cl2.ToList();

            }
            else
            {
                v1 = new List<int> { a, b };
                v2 = new List<int> { c, d };
            }

            var edgeV1 = new List<int>();
            var edgeV2 = new List<int>();

            // The selected edge joining each consecutive vertex pair is looked up; n vertices give
            // n−1 pairs, so the edge from the last vertex back to the first is not searched.
            for (var i = 0; i < v1.Count - 1; i++)
            {
                //find edge
                var edge = -1;
                foreach (var edgeIndex in _supportList[0])
                    if (_preResult.Edges[edgeIndex].I == v1[i] || _preResult.Edges[edgeIndex].J == v1[i])
                        if (_preResult.Edges[edgeIndex].I == v1[i + 1] || _preResult.Edges[edgeIndex].J == v1[i + 1])
                        {
                            edge = edgeIndex;
                            break;
                        }
                edgeV1.Add(edge);
            }
            // if any edgepair is -1, pick remaining edge numbers
            if (edgeV1.Contains(-1))
                for (var i = 0; i < edgeV1.Count; i++)
                    if (edgeV1[i] == -1)
                    {
                        var remEdge = -1;
                        foreach (var edgeIndex in _supportList[0])
                            if (!edgeV1.Contains(edgeIndex))
                            {
                                remEdge = edgeIndex;
                                break;
                            }
                        edgeV1[i] = remEdge;
                    }

            for (var i = 0; i < v2.Count - 1; i++)
            {
                //find edge
                var edge = -1;
                foreach (var edgeIndex in _supportList[1])
                    if (_preResult.Edges[edgeIndex].I == v2[i] || _preResult.Edges[edgeIndex].J == v2[i])
                        if (_preResult.Edges[edgeIndex].I == v2[i + 1] || _preResult.Edges[edgeIndex].J == v2[i + 1])
                        {
                            edge = edgeIndex;
                            break;
                        }
                edgeV2.Add(edge);
            }

            // if any edgepair is -1, pick remaining edge numbers
            if (edgeV2.Contains(-1))
                for (var i = 0; i < edgeV2.Count; i++)
                    if (edgeV2[i] == -1)
                    {
                        var remEdge = -1;
                        foreach (var edgeIndex in _supportList[1])
                            if (!edgeV2.Contains(edgeIndex))
                            {
                                remEdge = edgeIndex;
                                break;
                            }
                        edgeV2[i] = remEdge;
                    }

            // Edges and vertices are paired by position along the aligned loops, so loop 2 needs
            // at least as many entries as loop 1 here.
            for (var i = 0; i < edgeV1.Count; i++)
            {
                _newOrigEdgeProps[edgeV2[i]] = edgeV1[i];
                _newOrigEdgeProps[edgeV2[i]] = edgeV1[i];
            }

            var counter = 0;
            foreach (var vert in v1)
            {
                _newOrigFaceProps[v2[counter]] = vert;
                counter++;
            }
        }

        // convert indices in horizontal groups to vertical groups
        private Dictionary<int, List<int>> ListToDict(List<List<int>> list)
        {
            // Transposes the groups so that entry i collects the i-th index of every group; for
            // example, [[1,2,3],[4,5,6]] becomes {0:[1,4], 1:[2,5], 2:[3,6]}. Every group must be
            // at least as long as the first.
            var dict = new Dictionary<int, List<int>>();
            for (var i = 0; i < list[0].Count; i++)
            {
                var aux = new List<int>();
                foreach (var group in list)
                    aux.Add(group[i]);
                dict.Add(i, aux);
            }

            return dict;
        }

        // stretch curved bridge
        private void SetCurveProcessing()
        {
            // Dividing with ends included gives _div+1 parameters, so the first and last frames
            // sit at the curve ends.
            var sectors = _curve.DivideByCount(_div, true);
            var frames = _curve.GetPerpendicularFrames(sectors);

            // Without frames, the curve is rebuilt with _div+2 control points at the same degree
            // and tried once more; if that also fails, the result keeps its unbent shape.
            if (frames == null)
            {
                _curve = _curve.Rebuild(_div + 2, _curve.Degree, true);
                sectors = _curve.DivideByCount(_div, true);
                frames = _curve.GetPerpendicularFrames(sectors);
                if (frames == null)
                    return;
            }

            // flipOrder compares the normal of the plane at section 0 with that of the first
            // frame; above a right angle, each intermediate frame's X axis is negated before use.
            var plane = AlignPlane(_cSections[0], frames[0]);
            var plane2 = frames[0];

            // calculate distances
            CalculateDistances();

            var flipOrder = (Vector3d.VectorAngle(plane.Normal, plane2.Normal) > System.Math.PI / 2);

            // Only intermediate sections move; the first and last stay where the subdivider put
            // them, and section i is placed on frame i.
            for (var i = 1; i < _cSections.Count - 1; i++)
            {
                if (flipOrder)
                    frames[i] = new Plane(frames[i].Origin, -frames[i].XAxis, frames[i].YAxis);

                align(_cSections[i], frames[i], i);
            }
                
        }
        
        //itemized distances
        private void CalculateDistances()
        {
            // One list per intermediate section, so _distances[i-1] holds the target ring edge
            // lengths for section i.
            _distances = new List<List<double>>();

            var sectionP = new List<double>();

            // sectionP holds the edge lengths of section 0 as a closed ring, where entry j is the
            // edge from vertex j to j+1 and the last vertex wraps to the first; sectionN does the
            // same for the last section.
            for (var j = 0; j < _cSections[0].Count; j++)
            {
                var second = j + 1;
                if (second >= _cSections[0].Count)
                    second = 0;
                sectionP.Add(_result.Vertices[_cSections[0][j]].Location.DistanceTo(_result.Vertices[_cSections[0][second]].Location));
            }
                
            var sectionN = new List<double>();

            for (var j = 0; j < _cSections[_cSections.Count - 1].Count; j++)
            {
                var second = j + 1;
                if (second >= _cSections[0].Count)
                    second = 0;
                sectionN.Add(_result.Vertices[_cSections[_cSections.Count - 1][j]].Location.DistanceTo(_result.Vertices[_cSections[_cSections.Count - 1][second]].Location));
            }

            // section index, horizontal index
            for (var i = 1; i < _cSections.Count - 1; i ++)
            {
                _distances.Add(new List<double>());

                //horizontal index
                for (var j = 0; j < _cSections[i].Count; j++)
                {
                    var second = j + 1;
                    if (second >= _cSections[i].Count)
                        second = 0;

                    // Where both end sections agree within Tolerance, section 0's length is the
                    // target; otherwise the target is the section's current length plus
                    // (P−N)/_div. For example, P=4, N=2, _div=4 and a current length of 3 give
                    // 3.5.
                    if (System.Math.Abs(sectionP[j] - sectionN[j]) < Tolerance)
                        //straigth lines
                        _distances[i-1].Add(_result.Vertices[_cSections[0][j]].Location.DistanceTo(_result.Vertices[_cSections[0][second]].Location));
                    else
                        _distances[i-1].Add(_result.Vertices[_cSections[i][j]].Location.DistanceTo(_result.Vertices[_cSections[i][second]].Location) + (sectionP[j] - sectionN[j]) / _div);
                }
            }
        }

        // aux method that calculates a plane for a given section
        private Plane AlignPlane(IList<int> group, Plane p0)
        {
            // The group's centroid is found first; a copy of p0 is then moved onto it and rotated
            // by the angle between its axes and p0's.
            var origin = new Point3d(0, 0, 0);

            foreach (var index in group)
            {
                origin += _result.Vertices[index].Location;
            }

            origin /= group.Count;

            var origin2 = p0.Origin;

            var plane = new Plane(p0);

            plane.Translate(origin - origin2);
            
            plane.Rotate(Vector3d.VectorAngle(plane.XAxis, p0.XAxis), plane.YAxis);
            plane.Rotate(Vector3d.VectorAngle(plane.YAxis, p0.YAxis), plane.XAxis);

            return plane;
        }

        // aux method that bridges sections between start and end
        private void align(List<int> group, Plane p0, int n)
        {
            // Moving the section between the plane at its centroid and p0 puts the centroid on the
            // frame origin; the planar projection then flattens the section onto the frame plane.
            var origin = new Point3d(0, 0, 0);

            var pointList = new List<Point3d>();
            foreach (var index in group)
            {
                origin += _result.Vertices[index].Location;
                pointList.Add(_result.Vertices[index].Location);
            }

            origin /= group.Count;

            var origin2 = p0.Origin;

            var plane = new Plane(p0);

            plane.Translate(origin - origin2);

            // alignment
            var transform = Transform.PlaneToPlane(plane, p0);

            _result.TransformVerts(transform, group);

            transform = Transform.PlanarProjection(p0);

            _result.TransformVerts(transform, group);

            pointList.Clear();

            foreach (var i in group)
                pointList.Add(_result.Vertices[i].Location);

            // Positions are read again after both transforms because the stretch works from the
            // flattened points.
            RearrangeVerts(p0, pointList, group, n);
        }

        //stretch
        private void RearrangeVerts(Plane p0, List<Point3d> group, List<int> tags, int n)
        {
            // for each vert in group, compare next to cSection before it
            var movement = new Dictionary<int, Vector3d>();

            // Each ring edge from i to i+1 moves its ends along the unscaled edge vector: with a
            // current length 2 and a target 3, the multiplier is 0.5, so the start moves by −0.5
            // and the end by +0.5 times that vector.
            for (var i = 0; i < group.Count; i++)
            {
                var second = i + 1;
                if (second >= group.Count)
                    second = 0;

                var altVector = group[second] - group[i];
                var multiplier = (_distances[n - 1][i] - altVector.Length) / 2;

                // A vertex reached by its second edge gets the average of the stored and the new
                // displacement, so no vertex takes the full sum of both.
                if (movement.ContainsKey(tags[i]))
                    movement[tags[i]] = (altVector * (-multiplier) + movement[tags[i]]) / 2;
                else
                    movement.Add(tags[i], altVector * (-multiplier));

                if (movement.ContainsKey(tags[second]))
                    movement[tags[second]] = (altVector * multiplier + movement[tags[second]]) / 2;
                else
                    movement.Add(tags[second], altVector * (multiplier));
            }

            // The accumulated displacement of each vertex is applied as a translation of its
            // location.
            foreach (var item in movement)
                _result.Vertices[item.Key].Location.Transform(Transform.Translation(item.Value));
        }
    }
}
