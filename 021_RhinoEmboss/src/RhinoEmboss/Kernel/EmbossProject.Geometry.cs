/*
 * Turns the project's grid of pixel heights into geometry: a VTK triangle mesh, a set of Rhino
 * Brep tiles, and a trim of the existing Rhino mesh against boundary curves. CreatePolyData and
 * GenerateBrep both read the heights as a grid _bitmapX pixels wide, where index + 1 is the right
 * neighbour and index + _bitmapX the pixel in the next row. Both build geometry in pixel units,
 * then scale x and y by the pixel size in millimetres and shift by _translation. CreatePolyData
 * reports the first half of its progress per row through the BackgroundWorker, and checks
 * CanceledByUser before and after decimation, returning null on cancel. EdgeCut changes
 * _meshGeometry in place, using a flattened copy to find which faces each boundary curve crosses
 * or encloses, while CreateRhinoGeometry only wires up and starts a BackgroundWorker.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using Kitware.VTK;
using Resources;
using Rhino.Geometry;
using Rhino.Geometry.Intersect;
using RhinoEmboss.Kernel.Tools;
using Point = System.Drawing.Point;

namespace RhinoEmboss.Kernel
{
    /// <summary>
    /// Class for storing geometry and adding methods to Project class.
    /// </summary>
    public partial class EmbossProject : IDisposable
    {
        #region Public methods

        /// <summary>
        /// Create vtkPolyData object.
        /// </summary>
        /// <param name="bw">
        /// Worker to report progress.
        /// </param>
        /// <returns>
        /// Polygon resulted from connecting points and lines.
        /// </returns>
        public vtkPolyData CreatePolyData(BackgroundWorker bw)
        {
            // Bundles this project and the worker for the decimation filter's progress event,
            // which is hooked up further down.
            var context = new PolyDataContext { Project = this, Worker = bw };

            // argument checks
            if (bw == null)
                throw new Exception(StringResolver.GetString(6896), new ArgumentNullException());

            // Shared vertex and triangle stores; every block of four pixels below appends into
            // them.
            var points = new vtkPoints();
            var cells = new vtkCellArray();
            // Maps a pixel position to the id of its vertex in points. A pixel shared by up to
            // four neighbouring blocks is inserted once, and every triangle reuses the same id, so
            // the triangles form one connected surface that decimation can merge.
            var dictionaryPoints = new Dictionary<Point, long>();
            // Pixels in the last column have no right neighbour, so they start no block.
            int maxX = _bitmapX - 1;

            // index: central point. Clockwise. Point with smallest X and Y
            // 4  3  2
            // 5  0  1
            // 6  7  8
            for (int index = 0; index < Enumerable.Count(_heightsDataForShader) - _bitmapX; index++)
            {
                // Cancelling here returns null before any poly data has been built.
                if (CanceledByUser)
                    return null;

                // Progress is reported once per row, at its first index, and scaled into 0–50.
                // Example: a 100 × 100 bitmap at index 5000 gives 5000 / 10000 = 0.5, so 25 is
                // reported. Because the loop stops before the last row, it never quite reaches 50.
                if (index % _bitmapX == 0)
                {
                    // report progress to form (first 50 percent)
                    double progress = ((Convert.ToDouble(index)) / (Convert.ToDouble(Enumerable.Count<float>(_heightsDataForShader))));
                    var result = Convert.ToInt32(50 * progress);
                    bw.ReportProgress(result);
                }

                // Each index is the top-left corner of a 2 × 2 block: index0 itself, index1 to its
                // right, index2 diagonally across and index3 in the next row. With _bitmapX = 4,
                // index 5 uses 5, 6, 10 and 9. The loop bound drops the last row and the
                // last-column test drops the rightmost pixel, so index2 = index + _bitmapX + 1
                // stays inside the array.
                int index0 = index;
                Point p0 = Get2DPositionFrom1D(index0);

                if (p0.X != maxX)
                {
                    float z0 = _heightsDataForShader[index0];

                    int index1 = index + 1;
                    Point p1 = Get2DPositionFrom1D(index1);
                    float z1 = _heightsDataForShader[index1];

                    int index2 = index + _bitmapX + 1;
                    Point p2 = Get2DPositionFrom1D(index2);
                    float z2 = _heightsDataForShader[index2];

                    int index3 = index + _bitmapX;
                    Point p3 = Get2DPositionFrom1D(index3);
                    float z3 = _heightsDataForShader[index3];

                    // Each flag is set when its height is a finite number, neither NaN nor
                    // infinity, and count is how many of the four corners are usable. NaN and
                    // infinite heights act as holes: no vertex is ever created for them.
                    bool nan0 = false;
                    bool nan1 = false;
                    bool nan2 = false;
                    bool nan3 = false;
                    byte count = 0;

                    if (!float.IsNaN(z0))
                    {
                        if (!float.IsInfinity(z0))
                        {
                            count++;
                            nan0 = true;
                        }
                    }

                    if (!float.IsNaN(z1))
                    {
                        if (!float.IsInfinity(z1))
                        {
                            count++;
                            nan1 = true;
                        }
                    }

                    if (!float.IsNaN(z2))
                    {
                        if (!float.IsInfinity(z2))
                        {
                            count++;
                            nan2 = true;
                        }
                    }

                    if (!float.IsNaN(z3))
                    {
                        if (!float.IsInfinity(z3))
                        {
                            count++;
                            nan3 = true;
                        }
                    }

                    // Blocks with two or fewer usable corners produce no triangle and leave a gap
                    // in the mesh.
                    if (count >= 3)
                    {
                        if (count == 4)
                        {
                            // All four corners are valid, so the block is split along the diagonal
                            // from p1 to p3 into (p0, p3, p1) and (p2, p1, p3). Both triangles
                            // share that edge and turn the same way, and each three-corner case
                            // below keeps that same turning order.
                            var triangle0 = new vtkTriangle();
                            vtkIdList ids0 = triangle0.GetPointIds();

                            long id0;

                            // Look up the vertex or create it; the first block that touches a
                            // pixel fixes its id.
                            if (dictionaryPoints.ContainsKey(p0))
                            {
                                id0 = dictionaryPoints[p0];
                            }
                            else
                            {
                                id0 = points.InsertNextPoint(p0.X, p0.Y, z0);
                                dictionaryPoints.Add(p0, id0);
                            }

                            long id3;

                            if (dictionaryPoints.ContainsKey(p3))
                            {
                                id3 = dictionaryPoints[p3];
                            }
                            else
                            {
                                id3 = points.InsertNextPoint(p3.X, p3.Y, z3);
                                dictionaryPoints.Add(p3, id3);
                            }

                            long id1;

                            if (dictionaryPoints.ContainsKey(p1))
                            {
                                id1 = dictionaryPoints[p1];
                            }
                            else
                            {
                                id1 = points.InsertNextPoint(p1.X, p1.Y, z1);
                                dictionaryPoints.Add(p1, id1);
                            }

                            ids0.InsertId(0, id0);
                            ids0.InsertId(1, id3);
                            ids0.InsertId(2, id1);
                            cells.InsertNextCell(triangle0);

                            var triangle1 = new vtkTriangle();
                            vtkIdList ids1 = triangle1.GetPointIds();

                            long id2;

                            if (dictionaryPoints.ContainsKey(p2))
                            {
                                id2 = dictionaryPoints[p2];
                            }
                            else
                            {
                                id2 = points.InsertNextPoint(p2.X, p2.Y, z2);
                                dictionaryPoints.Add(p2, id2);
                            }

                            ids1.InsertId(0, id2);
                            ids1.InsertId(1, id1);
                            ids1.InsertId(2, id3);
                            long caux = cells.InsertNextCell(triangle1);
                        }
                        else if (!nan0)
                        {
                            // Exactly three corners are valid and p0 is the missing one, so a
                            // single triangle is made from p3, p2 and p1.
                            var triangle0 = new vtkTriangle();
                            vtkIdList ids0 = triangle0.GetPointIds();

                            long id3;

                            if (dictionaryPoints.ContainsKey(p3))
                            {
                                id3 = dictionaryPoints[p3];
                            }
                            else
                            {
                                id3 = points.InsertNextPoint(p3.X, p3.Y, z3);
                                dictionaryPoints.Add(p3, id3);
                            }

                            long id2;

                            if (dictionaryPoints.ContainsKey(p2))
                            {
                                id2 = dictionaryPoints[p2];
                            }
                            else
                            {
                                id2 = points.InsertNextPoint(p2.X, p2.Y, z2);
                                dictionaryPoints.Add(p2, id2);
                            }

                            long id1;

                            if (dictionaryPoints.ContainsKey(p1))
                            {
                                id1 = dictionaryPoints[p1];
                            }
                            else
                            {
                                id1 = points.InsertNextPoint(p1.X, p1.Y, z1);
                                dictionaryPoints.Add(p1, id1);
                            }

                            ids0.InsertId(0, id3);
                            ids0.InsertId(1, id2);
                            ids0.InsertId(2, id1);
                            cells.InsertNextCell(triangle0);
                        }
                        else if (!nan3)
                        {
                            // Three corners are valid with p3 missing: the triangle is p0, p2, p1.
                            var triangle0 = new vtkTriangle();
                            vtkIdList ids0 = triangle0.GetPointIds();

                            long id0;

                            if (dictionaryPoints.ContainsKey(p0))
                            {
                                id0 = dictionaryPoints[p0];
                            }
                            else
                            {
                                id0 = points.InsertNextPoint(p0.X, p0.Y, z0);
                                dictionaryPoints.Add(p0, id0);
                            }

                            long id2;

                            if (dictionaryPoints.ContainsKey(p2))
                            {
                                id2 = dictionaryPoints[p2];
                            }
                            else
                            {
                                id2 = points.InsertNextPoint(p2.X, p2.Y, z2);
                                dictionaryPoints.Add(p2, id2);
                            }

                            long id1;

                            if (dictionaryPoints.ContainsKey(p1))
                            {
                                id1 = dictionaryPoints[p1];
                            }
                            else
                            {
                                id1 = points.InsertNextPoint(p1.X, p1.Y, z1);
                                dictionaryPoints.Add(p1, id1);
                            }

                            ids0.InsertId(0, id0);
                            ids0.InsertId(1, id2);
                            ids0.InsertId(2, id1);
                            long caux = cells.InsertNextCell(triangle0);
                        }
                        else if (!nan2)
                        {
                            // Three corners are valid with p2 missing: this is the same first
                            // triangle as the full case, p0, p3, p1.
                            var triangle0 = new vtkTriangle();
                            vtkIdList ids0 = triangle0.GetPointIds();

                            long id1;

                            if (dictionaryPoints.ContainsKey(p1))
                            {
                                id1 = dictionaryPoints[p1];
                            }
                            else
                            {
                                id1 = points.InsertNextPoint(p1.X, p1.Y, z1);
                                dictionaryPoints.Add(p1, id1);
                            }

                            long id0;

                            if (dictionaryPoints.ContainsKey(p0))
                            {
                                id0 = dictionaryPoints[p0];
                            }
                            else
                            {
                                id0 = points.InsertNextPoint(p0.X, p0.Y, z0);
                                dictionaryPoints.Add(p0, id0);
                            }

                            long id3;

                            if (dictionaryPoints.ContainsKey(p3))
                            {
                                id3 = dictionaryPoints[p3];
                            }
                            else
                            {
                                id3 = points.InsertNextPoint(p3.X, p3.Y, z3);
                                dictionaryPoints.Add(p3, id3);
                            }

                            ids0.InsertId(0, id0);
                            ids0.InsertId(1, id3);
                            ids0.InsertId(2, id1);
                            cells.InsertNextCell(triangle0);
                        }
                        else if
                            (!nan1)
                        {
                            // Three corners are valid with p1 missing: the triangle is p0, p3, p2.
                            // The chain of else-ifs only runs when count is 3, so exactly one flag
                            // is false.
                            var triangle0 = new vtkTriangle();
                            vtkIdList ids0 = triangle0.GetPointIds();

                            long id0;

                            if (dictionaryPoints.ContainsKey(p0))
                            {
                                id0 = dictionaryPoints[p0];
                            }
                            else
                            {
                                id0 = points.InsertNextPoint(p0.X, p0.Y, z0);
                                dictionaryPoints.Add(p0, id0);
                            }

                            long id3;

                            if (dictionaryPoints.ContainsKey(p3))
                            {
                                id3 = dictionaryPoints[p3];
                            }
                            else
                            {
                                id3 = points.InsertNextPoint(p3.X, p3.Y, z3);
                                dictionaryPoints.Add(p3, id3);
                            }

                            long id2;

                            if (dictionaryPoints.ContainsKey(p2))
                            {
                                id2 = dictionaryPoints[p2];
                            }
                            else
                            {
                                id2 = points.InsertNextPoint(p2.X, p2.Y, z2);
                                dictionaryPoints.Add(p2, id2);
                            }

                            ids0.InsertId(0, id0);
                            ids0.InsertId(1, id3);
                            ids0.InsertId(2, id2);
                            cells.InsertNextCell(triangle0);
                        }
                    }
                }
            }

            // poly data
            vtkPolyData polyData = vtkPolyData.New();
            // Vertices are still in pixel units: x and y come from the pixel position, and z is
            // the raw height.
            polyData.SetPoints(points);
            polyData.SetPolys(cells);

            // transform with scale factor
            var transformScale = new vtkTransform();
            // Only x and y are scaled from pixels to millimetres, and heights pass through
            // unchanged. Example: with PixelSizeMmX = 0.1, a vertex at column 250 ends up at x =
            // 25.
            transformScale.Scale(PixelSizeMmX, PixelSizeMmY, 1);

            var transformPolyDataFilterScale = new vtkTransformPolyDataFilter();
            transformPolyDataFilterScale.SetInput(polyData);
            transformPolyDataFilterScale.SetTransform(transformScale);
            transformPolyDataFilterScale.Update();

            // prepare translation
            var transformTranslation = new vtkTransform();
            // Translation runs after scaling, so _translation is applied in millimetres and is not
            // multiplied by the pixel size. Z is not shifted.
            transformTranslation.Translate(_translation.X, _translation.Y, 0);

            var transformPolyDataFilterTranslation = new vtkTransformPolyDataFilter();
            transformPolyDataFilterTranslation.SetInputConnection(transformPolyDataFilterScale.GetOutputPort());
            transformPolyDataFilterTranslation.SetTransform(transformTranslation);
            transformPolyDataFilterTranslation.Update();

            // The output of the translation filter replaces polyData from here on.
            polyData = transformPolyDataFilterTranslation.GetOutput();

            // eliminate base if required
            if (_deleteBase)
            {
                // Clips against the plane through the origin. vtkPlane's default normal is (0, 0,
                // 1), and vtkClipPolyData keeps values above the set value of 0, so only the part
                // with z above zero survives. Faces crossing z = 0 are cut along that plane.
                var plane = new vtkPlane();
                plane.SetOrigin(0, 0, 0);

                var clipPolyData = new vtkClipPolyData();
                clipPolyData.SetInput(polyData);
                clipPolyData.SetClipFunction(plane);
                clipPolyData.SetValue(0);
                clipPolyData.Update();
                polyData = clipPolyData.GetOutput();
            }

            // reduce number of faces
            var decimate = new vtkDecimatePro();
            // Asks for full reduction but allows almost no error (1e-23, not accumulated across
            // passes) and keeps topology. In effect, only vertices whose removal leaves the shape
            // unchanged, such as those inside flat regions, are removed.
            decimate.PreserveTopologyOn();
            decimate.SetTargetReduction(1);
            decimate.AccumulateErrorOff();
            decimate.SetMaximumError(1e-23);
            decimate.SetInput(polyData);
            // The filter's progress is passed on through the context while Update runs.
            decimate.ProgressEvt += context.OnVtkProgress;
            decimate.Update();

            // A cancel requested during decimation is only seen after Update returns; the
            // decimated result is then discarded.
            if (CanceledByUser)
                return null;

            polyData = decimate.GetOutput();

            var featureEdges = new vtkFeatureEdges();
            featureEdges.BoundaryEdgesOn();

            // dispose resources
            transformScale.Dispose();
            transformPolyDataFilterScale.Dispose();
            transformPolyDataFilterTranslation.Dispose();
            transformTranslation.Dispose();
            decimate.Dispose();

            return polyData;
        }

        /// <summary>
        /// Generate breps from colored bitmap.
        /// </summary>
        /// <returns>Breps</returns>
        public Brep[] GenerateBrep(int xDivisions, int yDivisions)
        {
            var breps = new List<Brep>();

            // Tile size in pixels, by integer division. Example: _bitmapX = 100 and xDivisions = 4
            // give xInc = 25.
            int xInc = _bitmapX / xDivisions;
            int yInc = _bitmapY / yDivisions;

            // Each tile window is [xMin, xMax) by [yMin, yMax), in pixel indices.
            int xMin = 0;
            int yMin = 0;
            int xMax = xInc;
            int yMax = yInc;            

            // Rows of tiles advance by yInc - 1, so neighbouring tiles share one row of pixels and
            // their surfaces meet at the same heights. Columns of tiles work the same way.
            while (yMin < _bitmapY)
            {
                // max y bounds check
                if (yMax >= _bitmapY)
                    yMax = _bitmapY;

                // Continuing the example, the x windows are [0,25), [24,49), [48,73), [72,97),
                // then [96,121) clamped to [96,100). The next xMin is 120, which ends the row, so
                // the last tile can be much narrower than the others.
                while (xMin < _bitmapX)
                {
                    // max x bounds check
                    if (xMax >= _bitmapX)
                        xMax = _bitmapX;

                    // Grid points are collected row by row, with x varying fastest, which matches
                    // the counts passed to CreateThroughPoints below.
                    var points = new List<Point3d>();
                    // Stays true only while every height in the tile equals the first one.
                    var flatNurbs = true;

                    // try to create flat surfaces whenever possible
                    // max x bounds check
                    if (xMax >= _bitmapX)
                        xMax = _bitmapX;

                    // The tile's first height is the reference for the flatness test. A NaN height
                    // is read as zero, the same as for the other pixels.
                    int indexMin = Get1DPositionFrom2D(xMin, yMin);
                    float zBase = float.IsNaN(HeightsDataForShader[indexMin]) ? 0f : HeightsDataForShader[indexMin];

                    for (int y = yMin; y < yMax; y++)
                    {
                        // max x bounds check
                        if (xMax >= _bitmapX)
                            xMax = _bitmapX;

                        for (int x = xMin; x < xMax; x++)
                        {
                            int index = Get1DPositionFrom2D(x, y);
                            float z = float.IsNaN(HeightsDataForShader[index])
                                ? 0f
                                : HeightsDataForShader[index];

                            // Comparing against double.Epsilon amounts to exact equality, so any
                            // difference in height makes the tile non-flat.
                            if (Math.Abs(z - zBase) > double.Epsilon)
                                flatNurbs = false;

                            // Points are in pixel units; scaling to millimetres happens once all
                            // tiles exist.
                            points.Add(new Point3d(x, y, z));
                        }
                    }

                    NurbsSurface nurbs;

                    // A flat tile is replaced by a patch through its four corner pixels, so a
                    // level area needs four points instead of one per pixel. xMax - 1 and yMax - 1
                    // are the last pixels inside the window, so the patch covers the same extent
                    // the full grid would.
                    if (flatNurbs)
                    {
                        var p0 = new Point3d(xMin, yMin, zBase);
                        var p1 = new Point3d(xMax - 1, yMin, zBase);
                        var p2 = new Point3d(xMin, yMax - 1, zBase);
                        var p3 = new Point3d(xMax - 1, yMax - 1, zBase);

                        points = new List<Point3d> {p0, p1, p2, p3};

                        nurbs = NurbsSurface.CreateThroughPoints(points, 2, 2, 1, 1, false, false);
                    }
                    else
                    {
                        // Degree 1 in both directions gives a surface that passes through every
                        // height. The first count is the number of rows and the second the number
                        // of points per row.
                        nurbs = NurbsSurface.CreateThroughPoints(points, yMax - yMin, xMax - xMin, 1, 1, false, false);
                    }

                    // A tile for which no surface could be built is left out rather than failing
                    // the call.
                    if (nurbs != null)
                        breps.Add(nurbs.ToBrep());

                    // The next tile starts on the last column of this one.
                    xMin += (xInc - 1);
                    xMax = xMin + xInc;
                }

                yMin += (yInc - 1);
                yMax = yMin + yInc;

                // Reset to the first column of tiles for the next row.
                xMin = 0;
                xMax = xInc;
            }

            // apply scale factor
            for (int i = 0; i < breps.Count; i++)
            {
                // Scales in XY about the world origin, then translates, in the same order as
                // CreatePolyData, so both outputs use the same millimetre placement.
                breps[i].Transform(Transform.Scale(Plane.WorldXY, _pixelSizeMmX, _pixelSizeMmY, 1));
                breps[i].Translate(_translation);
            }

            return breps.ToArray();
        }

        /// <summary>
        /// Create final Rhino objects and adds them to the current document.
        /// </summary>
        public void CreateRhinoGeometry()
        {
            // The worker reports progress to OnWorkerProgressChanged, while the work itself is
            // handler.OnDoWork running for this project.
            var backgroundWorkerFinalPolish = new BackgroundWorker { WorkerReportsProgress = true };
            var handler = new ComputeWorkHandler { Project = this, Worker = backgroundWorkerFinalPolish };
            backgroundWorkerFinalPolish.DoWork += handler.OnDoWork;
            backgroundWorkerFinalPolish.ProgressChanged += OnWorkerProgressChanged;
            backgroundWorkerFinalPolish.RunWorkerCompleted += OnWorkerCompleted;

            // Starts the work asynchronously and returns at once; the end of the work is signalled
            // only through OnWorkerCompleted.
            backgroundWorkerFinalPolish.RunWorkerAsync();
        }

        /// <summary>
        /// Delete all faces that are not inside a curve.
        /// </summary>
        /// <param name="del">Event to invoke for reporting progress.</param>
        public void EdgeCut(DelegateProgress del)
        {
            // Only a Mesh can be cut; any other geometry in _meshGeometry leaves the method with
            // nothing changed.
            var mesh = _meshGeometry as Mesh;

            if (mesh == null)
                return;

            // Each curve is treated as a separate closed boundary, and a face survives if it is
            // kept by at least one of them.
            List<Curve> curves = GetMergedBoundaryCurves(false);
            var faceIndexToDelete = new List<int>();
            var newFaces = new List<MeshFace>();
            // Faces that no curve crosses and no curve contains lie wholly outside every curve.
            var facesOutside = new HashSet<int>(Enumerable.Range(0, mesh.Faces.Count));

            // total steps. As individual curves usually cannot be merged, there is a possibility that more than one curve has been discovered
            // on the big mesh is less expensive to check for these cases
            int faceCount = curves.Count * mesh.Faces.Count;

            // The callback receives the total step count once, as curves times faces. For example,
            // 2 curves over 10,000 faces give 20,000.
            if (del != null)
                del(faceCount, null);

            // The intersection and containment tests run on a copy squashed to z = 0, so they
            // compare against the curves in plan view. The original mesh keeps its heights and is
            // the one modified.
            Mesh meshCopy = mesh.DuplicateMesh();
            meshCopy.Transform(Transform.Scale(Plane.WorldXY, 1, 1, 0));
            foreach (Curve curve in curves)
            {
                Point3d[] divisionPoints;
                // The curve is sampled every 0.1 units, including its end points. These samples
                // become both the polyline for intersections and the polygon for the inside test.
                curve.DivideByLength(0.1, true, out divisionPoints);

                // If the samples do not already return to the start, the first point is appended
                // so the polygon is closed.
                if (divisionPoints[0] != divisionPoints[divisionPoints.Length - 1])
                {
                    List<Point3d> pointList = divisionPoints.ToList();
                    pointList.Add(divisionPoints[0]);
                    divisionPoints = pointList.ToArray();
                }

                var polyLine = new PolylineCurve(divisionPoints);
                int[] faceIndices;

                // get intersections
                // intersections will be indicated in two lists, one with the intersection points and other with the mesh faces referenced
                Intersection.MeshPolyline(meshCopy, polyLine, out faceIndices);
                // A face can be reported once per crossing, so duplicates are removed to process
                // each crossed face once per curve.
                faceIndices = faceIndices.Distinct().ToArray();

                // A face the polyline does not cross lies wholly inside or wholly outside the
                // curve, so one corner tells which; the crossed faces are checked below.
                facesOutside.ExceptWith(faceIndices);
                facesOutside.RemoveWhere(f => curve.Contains(meshCopy.Vertices[meshCopy.Faces[f].A], Plane.WorldXY, 0) != PointContainment.Outside);

                // Each crossed face is classified by how many corners fall inside this curve's
                // polygon, using the original mesh's corners with Z set to 0.
                for (int i = 0; i < faceIndices.Length; i++)
                {
                    int faceIndex = faceIndices[i];
                    MeshFace meshFace = mesh.Faces[faceIndex];

                    Point3f pointf3a = mesh.Vertices[meshFace.A];
                    Point3f pointf3b = mesh.Vertices[meshFace.B];
                    Point3f pointf3c = mesh.Vertices[meshFace.C];
                    pointf3a.Z = 0;
                    pointf3b.Z = 0;
                    pointf3c.Z = 0;

                    // how many points of this face are inside the closed curve?
                    byte isIn = 0;

                    bool p1 = Tools.Geometry.IsInPolygon(divisionPoints, pointf3a);
                    if (p1)
                        isIn++;

                    bool p2 = Tools.Geometry.IsInPolygon(divisionPoints, pointf3b);
                    if (p2)
                        isIn++;

                    bool p3 = Tools.Geometry.IsInPolygon(divisionPoints, pointf3c);
                    if (p3)
                        isIn++;

                    // all points are outside the curve. Delete face.
                    if (isIn == 0)
                    {
                        // The polyline crosses this face but none of its corners is inside, so the
                        // face is dropped.
                        faceIndexToDelete.Add(faceIndex);
                        continue;
                    }
                    
                    // if single corner is inside, join the other two corners to create a new triangle
                    if (isIn == 1)
                    {
                        // One corner is inside: each of the two edges leaving that corner is
                        // intersected with the polyline at tolerance 0.001. If each edge meets it
                        // exactly once, the face is replaced by the smaller triangle from the
                        // inside corner to the two hit points; otherwise the face is left as it
                        // was.
                        if (p1)
                        {
                            var line1 = new Line(pointf3a, pointf3b).ToNurbsCurve();
                            var line2 = new Line(pointf3a, pointf3c).ToNurbsCurve();
                            CurveIntersections intersections1 = Intersection.CurveCurve(line1, polyLine, 0.001, 0.001);
                            CurveIntersections intersections2 = Intersection.CurveCurve(line2, polyLine, 0.001, 0.001);

                            if (intersections1 != null && intersections2 != null)
                            {
                                if (intersections1.Count == 1 && intersections2.Count == 1)
                                {
                                    Point3d pointOn1 = line1.PointAt(intersections1[0].ParameterA);
                                    Point3d pointOn2 = line2.PointAt(intersections2[0].ParameterA);

                                    // The new vertices come from edges built on flattened corners,
                                    // so they lie at z = 0. Neighbouring faces that share an edge
                                    // each add their own copy of the hit point, and those copies
                                    // are merged at the end.
                                    int indexA = mesh.Vertices.Add(pointOn1);
                                    int indexB = mesh.Vertices.Add(pointOn2);

                                    faceIndexToDelete.Add(faceIndex);
                                    newFaces.Add(new MeshFace(meshFace.A, indexA, indexB));
                                }
                            }
                        }
                        else if (p2)
                        {
                            var line1 = new Line(pointf3b, pointf3a).ToNurbsCurve();
                            var line2 = new Line(pointf3b, pointf3c).ToNurbsCurve();
                            CurveIntersections intersections1 = Intersection.CurveCurve(line1, polyLine, 0.001, 0.001);
                            CurveIntersections intersections2 = Intersection.CurveCurve(line2, polyLine, 0.001, 0.001);

                            if (intersections1 != null && intersections2 != null)
                            {
                                if (intersections1.Count == 1)
                                {
                                    if (intersections2.Count == 1)
                                    {
                                        Point3d pointOn1 = line1.PointAt(intersections1[0].ParameterA);
                                        Point3d pointOn2 = line2.PointAt(intersections2[0].ParameterA);

                                        int indexA = mesh.Vertices.Add(pointOn1);
                                        int indexB = mesh.Vertices.Add(pointOn2);

                                        faceIndexToDelete.Add(faceIndex);
                                        newFaces.Add(new MeshFace(indexA, meshFace.B, indexB));
                                    }
                                }
                            }
                        }
                        else if (p3)
                        {
                            var line1 = new Line(pointf3c, pointf3a).ToNurbsCurve();
                            var line2 = new Line(pointf3c, pointf3b).ToNurbsCurve();
                            CurveIntersections intersections1 = Intersection.CurveCurve(line1, polyLine, 0.001, 0.001);
                            CurveIntersections intersections2 = Intersection.CurveCurve(line2, polyLine, 0.001, 0.001);

                            if (intersections1 != null && intersections2 != null)
                            {
                                if (intersections1.Count == 1 && intersections2.Count == 1)
                                {
                                    Point3d pointOn1 = line1.PointAt(intersections1[0].ParameterA);
                                    Point3d pointOn2 = line2.PointAt(intersections2[0].ParameterA);

                                    int indexA = mesh.Vertices.Add(pointOn1);
                                    int indexB = mesh.Vertices.Add(pointOn2);

                                    faceIndexToDelete.Add(faceIndex);
                                    newFaces.Add(new MeshFace(indexA, indexB, meshFace.C));
                                }
                            }
                        }
                        continue;
                    }

                    // if two corners are inside, create two new triangles
                    if (isIn == 2)
                    {
                        // Two corners are inside: the edges from the outside corner to each inside
                        // corner are cut, and the remaining quadrilateral is split into two
                        // triangles. A face with all three corners inside matches no case and is
                        // kept whole.
                        if (p1 & p2)
                        {
                            var line1 = new Line(pointf3c, pointf3a).ToNurbsCurve();
                            var line2 = new Line(pointf3c, pointf3b).ToNurbsCurve();
                            CurveIntersections intersections1 = Intersection.CurveCurve(line1, polyLine, 0.001, 0.001);
                            CurveIntersections intersections2 = Intersection.CurveCurve(line2, polyLine, 0.001, 0.001);

                            if (intersections1 != null && intersections2 != null)
                            {
                                if (intersections1.Count == 1)
                                {
                                    if (intersections2.Count == 1)
                                    {
                                        Point3d pointOn1 = line1.PointAt(intersections1[0].ParameterA);
                                        Point3d pointOn2 = line2.PointAt(intersections2[0].ParameterA);

                                        int indexA = mesh.Vertices.Add(pointOn1);
                                        int indexB = mesh.Vertices.Add(pointOn2);

                                        faceIndexToDelete.Add(faceIndex);
                                        // The quad hit(CA), A, B, hit(CB) is split along
                                        // hit(CA)–B, keeping the A, B, C order so the new
                                        // triangles turn the same way as the old face.
                                        newFaces.Add(new MeshFace(indexA, meshFace.A, meshFace.B));
                                        newFaces.Add(new MeshFace(indexA, meshFace.B, indexB));
                                    }
                                }
                            }
                        }
                        else if (p1 & p3)
                        {
                            var line1 = new Line(pointf3b, pointf3a).ToNurbsCurve();
                            var line2 = new Line(pointf3b, pointf3c).ToNurbsCurve();
                            CurveIntersections intersections1 = Intersection.CurveCurve(line1, polyLine, 0.001, 0.001);
                            CurveIntersections intersections2 = Intersection.CurveCurve(line2, polyLine, 0.001, 0.001);

                            if (intersections1 != null && intersections2 != null)
                            {
                                if (intersections1.Count == 1)
                                {
                                    if (intersections2.Count == 1)
                                    {
                                        Point3d pointOn1 = line1.PointAt(intersections1[0].ParameterA);
                                        Point3d pointOn2 = line2.PointAt(intersections2[0].ParameterA);

                                        int indexA = mesh.Vertices.Add(pointOn1);
                                        int indexB = mesh.Vertices.Add(pointOn2);

                                        faceIndexToDelete.Add(faceIndex);
                                        // With B outside, the quad C, A, hit(BA), hit(BC) is split
                                        // along hit(BC)–A, again keeping the original turning
                                        // order.
                                        newFaces.Add(new MeshFace(indexB, meshFace.C, meshFace.A));
                                        newFaces.Add(new MeshFace(indexB, meshFace.A, indexA));
                                    }
                                }
                            }
                        }
                        else if (p2 & p3)
                        {
                            var line1 = new Line(pointf3a, pointf3b).ToNurbsCurve();
                            var line2 = new Line(pointf3a, pointf3c).ToNurbsCurve();

                            CurveIntersections intersections1 = Intersection.CurveCurve(line1, polyLine, 0.001, 0.001);
                            CurveIntersections intersections2 = Intersection.CurveCurve(line2, polyLine, 0.001, 0.001);

                            if (intersections1 != null && intersections2 != null)
                            {
                                if (intersections1.Count == 1 && intersections2.Count == 1)
                                {
                                    Point3d pointOn1 = line1.PointAt(intersections1[0].ParameterA);
                                    Point3d pointOn2 = line2.PointAt(intersections2[0].ParameterA);

                                    int indexA = mesh.Vertices.Add(pointOn1);
                                    int indexB = mesh.Vertices.Add(pointOn2);

                                    faceIndexToDelete.Add(faceIndex);
                                    // With A outside, the quad B, C, hit(AC), hit(AB) is split
                                    // along hit(AB)–C.
                                    newFaces.Add(new MeshFace(indexA, meshFace.B, meshFace.C));
                                    newFaces.Add(new MeshFace(indexA, meshFace.C, indexB));
                                }
                            }
                        }
                    }
                }
            }
            // Faces that no curve crosses and that lie outside every curve are removed together
            // with the cut ones.
            faceIndexToDelete.AddRange(facesOutside);
            // New faces are appended after the existing ones, so the indices collected for
            // deletion still name the original faces when DeleteFaces runs.
            mesh.Faces.AddFaces(newFaces);
            mesh.Faces.DeleteFaces(faceIndexToDelete);

            // Merges the duplicated hit points so neighbouring new triangles share vertices.
            mesh.Vertices.CombineIdentical(false, false);
            // Drops vertices that no face uses any more, including corners of deleted faces.
            mesh.Vertices.CullUnused();

            // The same mesh object, now changed in place, is stored back.
            _meshGeometry = mesh;
        }

        #endregion        
    }
}
