/*
 * Builds the final relief mesh for each cap type, keeps the ordered list of emboss operations,
 * runs the preview computation on a background thread, and smooths a height field. Heights live in
 * the flat array _heightsDataForShader, addressed through Get1DPositionFrom2D. Model coordinates
 * become pixel indices by subtracting the project translation and dividing by _pixelSizeMm, and
 * GetPoint3dFromIndex reverses that mapping. The smoothing helpers share one pattern: a square
 * window around a point is filled in a first pass, and a second pass writes only cells that lie on
 * the bitmap and are not NaN, so new values never feed into neighbouring sums.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using LocalizationGlobal.Localization;
using RhinoEmboss.Kernel.Operations;
using RhinoEmboss.Kernel.Tools;
using Rhino.Geometry;
using Rhino.FileIO;
using Rhino;
using Rhino.Runtime;
using Rhino.DocObjects;
using Rhino.DocObjects.Tables;
using Resources;

namespace RhinoEmboss.Kernel
{
    public partial class EmbossProject : IDisposable
    {
        #region Public methods

        /// <summary>
        /// Add cap to mesh
        /// </summary>
        public void CapMesh()
        {
            // Check if level mesh is empty, that means we can't add cap
            Mesh mesh = _meshGeometry as Mesh;
            // _meshGeometry is read with an "as" cast, so any non-Mesh geometry also ends here and
            // nothing is capped.
            if (mesh == null)
            {
                return;
            }

            // Add thickness
            if ((_projectCapType == ProjectCapType.Core) || (_projectCapType == ProjectCapType.CavityCore) || (_projectCapType == ProjectCapType.Mirror))
            {
                // For Core, CavityCore and Mirror, the mesh goes through BuildMeshFromOutlines
                // first, and only when the stored thickness is positive. The cavity and mirror
                // steps below then work on that same mesh instance.
                if (Settings.LastMeshThickness > 0)
                {
                    BuildMeshFromOutlines(mesh, true);
                }
            }

            // Core needs nothing beyond the thickness step, so only CavityCore goes on to build a
            // mold.
            if ((_projectCapType == ProjectCapType.Core) || (_projectCapType == ProjectCapType.CavityCore))
            {
                if (_projectCapType == ProjectCapType.CavityCore)
                {
                    // Add cavity
                    BoundingBox boxBoundingBox = mesh.GetBoundingBox(true);
                    // The mold starts as a box over the mesh's tight bounding box, divided 100 by
                    // 100 by 10 faces.
                    Mesh moldMesh = Mesh.CreateFromBox(boxBoundingBox, 100, 100, 10);
                    // The scale centre sits at the bottom of the box, so the bottom stays at the
                    // mesh's minimum Z while the box grows upward and sideways. Example: a box 20
                    // wide and 10 tall becomes 22 wide and 11 tall, with its base unchanged.
                    Point3d center = new Point3d(boxBoundingBox.Center.X, boxBoundingBox.Center.Y, boxBoundingBox.Min.Z);
                    moldMesh.Transform(Transform.Scale(center, 1.1));
                    moldMesh.Transform(Transform.Translation(Plane.WorldXY.Normal * .01)); // Prevent intersection fail
                    // The mesh is welded, stripped of unused vertices and given consistent normals
                    // before the boolean, because the difference works on closed, consistently
                    // oriented input.
                    mesh.Vertices.CombineIdentical(true, true);
                    mesh.Vertices.CullUnused();
                    mesh.Normals.ComputeNormals();
                    mesh.FaceNormals.ComputeFaceNormals();
                    mesh.UnifyNormals();
                    // The mesh is subtracted from the enlarged box. The result is kept only when
                    // it is exactly one piece. A null or multi-piece result leaves
                    // _meshGeometryCavity as it was.
                    Mesh[] splitted = Mesh.CreateBooleanDifference(new Mesh[] { moldMesh }, new Mesh[] { mesh });
                    if (splitted != null)
                    {
                        if (splitted.Length == 1)
                        {
                            // The mold gets the same cleanup as the input mesh before it is stored
                            // as the cavity geometry.
                            Mesh mold = splitted[0];
                            // Create if is single
                            mold.Vertices.CombineIdentical(true, true);
                            mold.Vertices.CullUnused();
                            mold.Normals.ComputeNormals();
                            mold.FaceNormals.ComputeFaceNormals();
                            mold.UnifyNormals();
                            _meshGeometryCavity = mold;
                        }
                    }
                }
            }
            else if (_projectCapType == ProjectCapType.Thickness)
            {
                // Create offset
                Mesh offset = mesh.Offset(Settings.LastMeshThickness, true);
                // When Offset returns null, _meshGeometry keeps the uncapped mesh.
                if (offset != null)
                {
                    _meshGeometry = offset;
                }
            }
            else if (_projectCapType == ProjectCapType.Mirror)
            {
                // Create mirror but on Z = 0
                Mesh Down = new Mesh();
                // Each mirrored vertex has its Z negated and is then lowered by this distance.
                // Example: Z = 3 with LastZDistance = 2 gives -3 - 2 = -5.
                float heightMove = (float)Settings.LastZDistance;

                // Vertices are added per face rather than shared, so Down gets three or four fresh
                // vertices for every source face. Vertex order is kept, which reverses the facing
                // of the mirrored faces relative to the original.
                foreach (MeshFace face in mesh.Faces)
                {
                    Point3f pA = mesh.Vertices[face.A];
                    pA.Z *= (-1);
                    pA.Z -= heightMove;
                    Point3f pB = mesh.Vertices[face.B];
                    pB.Z *= (-1);
                    pB.Z -= heightMove;
                    Point3f pC = mesh.Vertices[face.C];
                    pC.Z *= (-1);
                    pC.Z = pC.Z - heightMove;

                    int vA = Down.Vertices.Add(pA);
                    int vB = Down.Vertices.Add(pB);
                    int vC = Down.Vertices.Add(pC);
                    if (face.IsQuad)
                    {
                        Point3f pD = mesh.Vertices[face.D];
                        pD.Z = pD.Z * (-1);
                        pD.Z = pD.Z - heightMove;
                        int vD = Down.Vertices.Add(pD);
                        int newFaceId = Down.Faces.AddFace(vA, vB, vC, vD);
                    }
                    else
                    {
                        int newFaceId = Down.Faces.AddFace(vA, vB, vC);
                    }
                }
                // Down's normals are computed before the append. UnifyNormals afterwards brings
                // the combined mesh to one orientation, since the mirrored half faces the opposite
                // way.
                Down.FaceNormals.ComputeFaceNormals();
                Down.Normals.ComputeNormals();
                mesh.Append(Down);
                mesh.UnifyNormals();
                // The mesh instance is modified in place and stored back as the project geometry.
                _meshGeometry = mesh;
            }
        }

        /// <summary>
        /// Return list of operations using this objects
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        public List<EmbossOperation> OperationsUsingThisObjects(List<Guid> ids)
        {
            // Every id is compared with every operation. Insertion order follows the first id that
            // matches each operation, and the Contains checks keep the result free of duplicates.
            // An empty id list yields an empty list.
            List<EmbossOperation> response = new List<EmbossOperation>();

            foreach (Guid id in ids)
            {
                foreach (EmbossOperation reliefOperation in Operations)
                {
                    if (reliefOperation != null)
                    {
                        // An operation whose CurvesID is null is skipped entirely, including its
                        // SourceCurveIds, because the union check sits inside this block.
                        if (reliefOperation.CurvesID != null)
                        {
                            if (reliefOperation.CurvesID.Contains(id))
                            {
                                if (!response.Contains(reliefOperation))
                                {
                                    response.Add(reliefOperation);
                                }
                            }
                            // Union-of-highest operations also count as users when an id appears
                            // among their source curves, not only among their own curves.
                            if (reliefOperation is UnionHighestOperation)
                            {
                                UnionHighestOperation rfo = reliefOperation as UnionHighestOperation;
                                if (rfo.SourceCurveIds != null)
                                {
                                    if (rfo.SourceCurveIds.Contains(id))
                                    {
                                        if (!response.Contains(reliefOperation))
                                        {
                                            response.Add(reliefOperation);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return response;
        }

        /// <summary>
        /// Move operation in operations list
        /// </summary>
        /// <param name="reliefOperation"></param>
        /// <returns></returns>
        public bool MoveUpOperation(EmbossOperation reliefOperation)
        {
            int i = -1;
            // The scan runs from the end toward the front and flags each operation it passes for
            // recalculation, up to and including the match. When there is no match, every
            // operation is flagged and i ends at -1.
            for (i = Operations.Count - 1; i >= 0; i--)
            {
                Operations[i].NeedToBeCalculate = true;
                if (Operations[i] == reliefOperation)
                {
                    break;
                }
            }
            // Moving up means moving toward index 0. A missing operation (i = -1) or one already
            // first (i = 0) returns false, though the flags set above remain.
            if (i < 1)
            {
                return false;
            }

            // The found operation swaps places with the one just before it.
            EmbossOperation rO = Operations[i];
            EmbossOperation rOdown = Operations[i - 1];
            Operations[i] = rOdown;
            Operations[i - 1] = rO;
            // Position is rewritten for the whole list so each operation's Position equals its
            // index after the swap.
            for (int x = 0; x < Operations.Count; x++)
            {
                Operations[x].Position = x;
            }
            _needToSave = true;
            return true;
        }

        /// <summary>
        /// Move operation in operations list
        /// </summary>
        /// <param name="reliefOperation"></param>
        /// <returns></returns>
        public bool MoveDownOperation(EmbossOperation reliefOperation)
        {
            // As in MoveUpOperation, the backward scan flags every operation from the end down to
            // the match, so the match and the one after it are both flagged before they swap.
            int i = -1;
            for (i = Operations.Count - 1; i >= 0; i--)
            {
                Operations[i].NeedToBeCalculate = true;
                if (Operations[i] == reliefOperation)
                {
                    break;
                }
            }
            // Only a missing operation returns false here.
            if (i < 0)
            {
                return false;
            }

            // For the last operation no swap happens, yet positions are renumbered, the project is
            // marked for saving and true is returned.
            if (i < Operations.Count - 1)
            {
                EmbossOperation rO = Operations[i];
                EmbossOperation rOdown = Operations[i + 1];
                Operations[i] = rOdown;
                Operations[i + 1] = rO;
            }

            for (int x = 0; x < Operations.Count; x++)
            {
                Operations[x].Position = x;
            }
            _needToSave = true;
            return true;
        }

        /// <summary>
        /// Preview current heightmap
        /// </summary>
        public bool Preview()
        {
            // Compute always runs on a new Thread. A worker that is still alive is aborted and
            // joined first, so at most one worker runs at a time.
            try
            {
                if (_workerThread != null)
                {
                    if (_workerThread.IsAlive)
                    {
                        _workerThread.Abort();
                        _workerThread.Join();
                        _workerThread = new Thread(Compute); // Ev. we need to reinitialize after abort.
                        _workerThread.Start();
                    }
                    else
                    {
                        _workerThread = new Thread(Compute);
                        _workerThread.Start();
                    }
                }
                else
                {
                    _workerThread = new Thread(Compute);
                    _workerThread.Start();
                }
                return true;
            }
            catch (System.Security.SecurityException sEx)
            {
                // Each handled exception shows a localized message with the exception text as the
                // caption and ends with false. Other exception types propagate to the caller.
                MessageBox.Show(StringResolver.GetString(6989), sEx.Message);
            }
            catch (System.Threading.ThreadStateException thEx)
            {
                DialogResult dr = MessageBox.Show(StringResolver.GetString(7008), thEx.Message);
            }
            catch (System.OutOfMemoryException oEx)
            {
                MessageBox.Show(StringResolver.GetString(7027), oEx.Message);
            }
            catch (ArgumentNullException aEx)
            {
                DialogResult dr = MessageBox.Show(StringResolver.GetString(7046), aEx.Message);
            }

            return false;
        }

        /// <summary>
        /// Cancel computation thread
        /// </summary>
        public void CancelThread()
        {
            // The running worker is aborted but not joined, so it may still be unwinding when this
            // returns. Clearing the field makes the next Preview start a fresh thread.
            if (_workerThread != null)
            {
                if (_workerThread.IsAlive)
                {
                    _workerThread.Abort();
                }
                _workerThread = null;
            }
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Create white matrix as basis for gaussian blur.
        /// </summary>
        /// <param name="confidence"></param>
        /// <param name="fullMatrixSize"></param>
        /// <returns></returns>
        private static float[,] BuildCircularKernel(int confidence, int fullMatrixSize)
        {
            // A zero confidence or size yields null instead of a kernel.
            if ((confidence == 0) || (fullMatrixSize == 0))
            {
                return null;
            }

            // Cells whose Manhattan distance from the centre is at most confidence get weight 1,
            // all others 0. The shape is a diamond, and callers pass size = 2 * confidence + 1 so
            // the diamond reaches the matrix edges.
            float[,] mVal = new float[fullMatrixSize, fullMatrixSize];
            int centerValue = fullMatrixSize / 2;
            int inner = 0;
            // The flat loop index i is split into row X = i / size and column Y = i % size.
            for (int i = 0; i < mVal.Length; i++)
            {
                int X = i / fullMatrixSize;
                int Y = i % fullMatrixSize;
                int sX = Math.Abs(X - centerValue);
                int sY = Math.Abs(Y - centerValue);
                int sTot = sX + sY;
                if (sTot <= confidence)
                {
                    mVal[X, Y] = 1.0f;
                    inner++;
                }
                else
                {
                    mVal[X, Y] = 0.0f;
                }
            }
            // Dividing each weight by the number of set cells makes the weights sum to 1. Example:
            // confidence 1 and size 3 set the centre and its 4 direct neighbours, so each gets 0.2
            // and the corners stay 0. For confidence of 1 or more, the centre always qualifies, so
            // inner is at least 1.
            float MinValue = 1 / (float)inner;
            for (int x1 = 0; x1 < mVal.GetLength(0); x1++)
            {
                for (int y1 = 0; y1 < mVal.GetLength(1); y1++)
                {
                    mVal[x1, y1] *= MinValue;
                }
            }
            return mVal;
        }

        /// <summary>
        /// Morph zone for an arc
        /// </summary>
        /// <param name="arcPoint"></param>
        /// <param name="radiant"></param>
        private void SmoothHeightsNearPoint(Point3d arcPoint, float radiant)
        {
            // An unset point means there is nothing to smooth.
            if (arcPoint == Point3d.Unset)
            {
                return;
            }
            // The box is the point inflated by radiant on every side, so its width and height are
            // both 2 * radiant.
            BoundingBox fast = new BoundingBox(new Point3d[] { arcPoint });
            fast.Inflate(radiant);
            double newWidth = fast.Max.X - fast.Min.X;
            double newHeight = fast.Max.Y - fast.Min.Y;
            // The box minimum becomes a pixel index, and the int cast truncates toward zero.
            // Example: point X = 10, radiant 2, translation 0 and pixel size 0.5 give a minimum of
            // 8 and xModTrans = 16. Width 4 is 8 pixels, so sX = 24 and x runs from 16 to 23.
            int xModTrans = (int)((fast.Min.X - SessionState.Instance.Project.Translation.X) / _pixelSizeMm);
            int yModTrans = (int)((fast.Min.Y - SessionState.Instance.Project.Translation.Y) / _pixelSizeMm);
            int sX = (int)(newWidth / _pixelSizeMm) + xModTrans;
            int sY = (int)(newHeight / _pixelSizeMm) + yModTrans;

            // m first sums the heights of the qualifying pixels and is turned into their mean
            // after the first pass.
            float m = 0;
            
            // One cell is kept per pixel in the box. It holds the distance to the point for pixels
            // inside the radius and on the bitmap, and -1 for all other pixels.
            float[,] values = new float[sX - xModTrans, sY - yModTrans];

            // p1 and p2 index the local array and start at zero, while x and y are absolute pixel
            // indices. p2 is reset for each new column.
            int p1 = 0;
            int p2 = 0;
            int pt = 0;
            for (int x = xModTrans; x < sX;  x++)
            {
                for (int y = yModTrans; y < sY; y++)
                {
                    // A pixel's model position is its index times the pixel size plus the project
                    // translation, with Z taken as 0 so only planar distance counts.
                    Point3d actualPoint = new Point3d((x * _pixelSizeMm) + SessionState.Instance.Project.Translation.X, (y * _pixelSizeMm) + SessionState.Instance.Project.Translation.Y, 0);
                    float distance = (float)arcPoint.DistanceTo(actualPoint);
                    // Only pixels within radiant of the point that also fall inside the bitmap
                    // count toward the mean and get changed later.
                    if (distance <= radiant && x >= 0 && x < _bitmapX && y >= 0 && y < _bitmapY)
                    {
                        values[p1, p2] = distance;
                        int oneDPos = Get1DPositionFrom2D(x, y);
                        m += _heightsDataForShader[oneDPos];
                        pt++;
                    }
                    else
                    {
                        values[p1, p2] = -1;
                    }
                    p2++;
                }
                p1++;
                p2 = 0;
            }
            // The mean is taken before any height changes, so later writes cannot shift it. If no
            // pixel qualified, pt is 0 and m becomes NaN, but then every cell holds -1 and the
            // second pass writes nothing.
            m /= pt;
            // Morph points

            p1 = p2 = 0;
            for (int x = xModTrans; x < sX; x++)
            {
                for (int y = yModTrans; y < sY; y++)
                {
                    // The test is strictly greater than zero, so both the -1 cells and a pixel
                    // lying exactly on the point are left unchanged.
                    if (values[p1, p2] > 0)
                    {
                        int oneDPos = Get1DPositionFrom2D(x, y);
                        float difference = m - _heightsDataForShader[oneDPos];
                        // The weight falls linearly from 1 at the point to 0 at radiant.
                        float morphValue = 1 - (values[p1, p2] / radiant);
                        // Each height moves toward the mean by a share of the gap. Example: mean
                        // 5, height 3, and a pixel at half the radius give a weight of 0.5, so the
                        // height grows by 2 * QuarterValue * 0.5.
                        _heightsDataForShader[oneDPos] += difference * QuarterValue * morphValue;
                    }
                    p2++;
                }
                p2 = 0;
                p1++;
            }
        }

        /// <summary>
        /// Morph zone for curves
        /// </summary>
        /// <param name="curvePoint"></param>
        /// <param name="radiant"></param>
        /// <param name="confidence"></param>
        /// <param name="limiters"></param>
        private void ApplyKernelWithinCurves(Point3d curvePoint, float radiant, int confidence, List<PolylineCurve> limiters)
        {
            try
            {
                // An unset point leaves the heights untouched.
                if (curvePoint == Point3d.Unset)
                {
                    return;
                }
                BoundingBox fast = new BoundingBox(new Point3d[] { curvePoint });
                fast.Inflate(radiant);
                double newWidth = fast.Max.X - fast.Min.X;
                double newHeight = fast.Max.Y - fast.Min.Y;

                // Get translated value in pixel
                int xModTrans = (int)((fast.Min.X - SessionState.Instance.Project.Translation.X) / _pixelSizeMm);
                // Both offsets are the box minimum in pixel indices, truncated by the int cast.
                int yModTrans = (int)((fast.Min.Y - SessionState.Instance.Project.Translation.Y) / _pixelSizeMm);

                // Get pixel position and size
                int X = (int)(newWidth / _pixelSizeMm); 
                // X and Y are the window size in pixels, taken from the 2 * radiant extent of the
                // box.
                int Y = (int)(newHeight / _pixelSizeMm);

                // Create gaussian blur

                int fullMatrixSize = confidence * 2 + 1;
                // The kernel's size matches the window that SumWeightedHeights walks around each
                // pixel.
                float[,] blur = BuildCircularKernel(confidence, fullMatrixSize);

                // Create matrix for memorize changes

                float[,] toAdd = new float[X, X];

                // Is totally internal ?

                bool totalInternal = true;
                // With no limiters, or an empty list, every pixel in the window is processed.
                // Otherwise the four window corners, built from pixel indices, are tested against
                // each limiter. One corner outside any one limiter switches to a per-pixel test.
                if (limiters != null)
                {
                    if (limiters.Any())
                    {
                        Point3d LtOrigin = new Point3d(xModTrans, yModTrans, 0);
                        Point3d RtOrigin = new Point3d(xModTrans + X, yModTrans, 0);
                        Point3d RdOrigin = new Point3d(xModTrans + X, yModTrans + Y, 0);
                        Point3d LdOrigin = new Point3d(xModTrans, yModTrans + Y, 0);
                        foreach (var limiter in limiters)
                        {
                            if ((limiter.Contains(LtOrigin) == PointContainment.Outside) ||
                                (limiter.Contains(RtOrigin) == PointContainment.Outside) ||
                                (limiter.Contains(RdOrigin) == PointContainment.Outside) ||
                                (limiter.Contains(LdOrigin) == PointContainment.Outside))
                            {
                                totalInternal = false;
                                break;
                            }
                        }
                    }
                }

                // For internal pixels
                for (int x = 0; x < X; x++)
                {
                    for (int y = 0; y < Y; y++)
                    {
                        int xPixel = xModTrans + x;
                        int yPixel = yModTrans + y;
                        // In the per-pixel test, a pixel counts when it is inside or on at least
                        // one limiter. This is looser than the corner test, which needs every
                        // limiter.
                        if (!totalInternal)
                        {
                            // Pixel is totally internal limiter ?
                            if (limiters != null)
                            {
                                if (limiters.Any())
                                {
                                    bool totalIsInternal = false;
                                    Point3d origin = new Point3d(xPixel, yPixel, 0);
                                    foreach (var limiter in limiters)
                                    {
                                        if (limiter.Contains(origin, Plane.WorldXY) != PointContainment.Outside)
                                        {
                                            totalIsInternal = true;
                                            break;
                                        }
                                    }
                                    if (!totalIsInternal)
                                    {
                                        // NaN marks pixels outside all limiters so the writing
                                        // pass leaves their heights unchanged.
                                        toAdd[x, y] = float.NaN;
                                        continue; // No match
                                    }
                                }
                            }
                        }

                        // The new value is the kernel-weighted sum around the pixel. Storing it in
                        // toAdd instead of the height array keeps already smoothed pixels out of
                        // their neighbours' sums.
                        toAdd[x, y] = SumWeightedHeights(confidence, fullMatrixSize, xPixel, yPixel, _bitmapX, _bitmapY, blur);
                    }
                }

                for (int x = 0; x < X; x++)
                {
                    for (int y = 0; y < Y; y++)
                    {
                        int xPixel = xModTrans + x;
                        int yPixel = yModTrans + y;
                        // Window pixels beyond the bitmap edge are skipped, because the window may
                        // reach past it near borders.
                        if (xPixel >= _bitmapX || xPixel < 0 || yPixel >= _bitmapY || yPixel < 0)
                        {
                            continue;
                        }
                        if (float.IsNaN(toAdd[x, y]))
                        {
                            continue; // No match
                        }
                        int oneDPos = Get1DPositionFrom2D(xPixel, yPixel);
                        if (float.IsNaN(toAdd[x, y]))
                        {
                            continue;
                        }
                        // The height is replaced outright with the smoothed value, not blended
                        // with the old one.
                        _heightsDataForShader[oneDPos] = toAdd[x, y];
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure is shown in a warning dialog with the full exception text. A failure
                // during the writing pass leaves the heights partly updated.
                MessageBox.Show(string.Format(Localize.sThere_is_a_problem_in_RhinoEmboss_0, ex.ToString()), Localize.sRhinoEmboss, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Apply operation filter around a point
        /// </summary>
        /// <param name="arcPoint"></param>
        /// <param name="radiant"></param>
        /// <param name="filter"></param>
        /// <param name="confidence"></param>
        /// <param name="size"></param>
        /// <param name="rO"></param>
        private void ApplyOperationAroundPoint(Point3d arcPoint, float radiant, float[,] filter, int confidence, int size, EmbossOperation rO)
        {
            try
            {
                // An unset point means the operation is not applied.
                if (arcPoint == Point3d.Unset)
                {
                    return;
                }
                BoundingBox fast = new BoundingBox(new Point3d[] { arcPoint });
                fast.Inflate(radiant);
                double newWidth = fast.Max.X - fast.Min.X;
                double newHeight = fast.Max.Y - fast.Min.Y;
                // The window is built the same way as in SmoothHeightsNearPoint: the point's box
                // is inflated by radiant and its minimum is mapped to pixel indices.
                int xModTrans = (int)((fast.Min.X - SessionState.Instance.Project.Translation.X) / _pixelSizeMm);
                int yModTrans = (int)((fast.Min.Y - SessionState.Instance.Project.Translation.Y) / _pixelSizeMm);
                int sX = (int)(newWidth / _pixelSizeMm);
                int sY = (int)(newHeight / _pixelSizeMm);

                // The kernel and its size come from the caller instead of being built here, and
                // the convolution is left to ConvolveOperationHeights.
                float[,] toAdd = new float[sX, sX];

                for (int x = 0; x < sX; x++)
                {
                    for (int y = 0; y < sY; y++)
                    {
                        int xP = xModTrans + x;
                        int yP = yModTrans + y;

                        // Values are computed for the whole window, including pixels off the
                        // bitmap. Those are filtered out only when writing.
                        toAdd[x, y] = ConvolveOperationHeights(confidence, size, xP, yP, _bitmapX, _bitmapY, filter, rO);
                    }
                }

                for (int x = 0; x < sX; x++)
                {
                    for (int y = 0; y < sY; y++)
                    {
                        int xP = xModTrans + x;
                        int yP = yModTrans + y;
                        if (xP >= _bitmapX || xP < 0 || yP >= _bitmapY || yP < 0)
                        {
                            continue;
                        }

                        if (float.IsNaN(toAdd[x, y]))
                        {
                            continue;
                        }
                        int oneDPos = Get1DPositionFrom2D(xP, yP);
                        // Results go into the operation's own HeightsDataForShaderAlone array, not
                        // into the project's _heightsDataForShader.
                        rO.HeightsDataForShaderAlone[oneDPos] = toAdd[x, y];
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format(Localize.sThere_is_a_problem_in_RhinoEmboss_0, ex.ToString()), Localize.sRhinoEmboss, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Morph curves using a Bitmaps as filter
        /// </summary>
        /// <param name="curvePoint"></param>
        /// <param name="radiant"></param>
        /// <param name="confidence"></param>
        /// <param name="merging"></param>
        private void PaintKernelOnBitmap(System.Drawing.Point curvePoint, float radiant, int confidence, ref LockBitmap merging)
        {
            try
            {
                // Point.Empty is (0, 0), so a curve point at the bitmap origin is also skipped.
                if (curvePoint == System.Drawing.Point.Empty)
                {
                    return;
                }
                Color pixel = merging.GetPixel(curvePoint.X, curvePoint.Y);
                // Smoothing starts only when the start pixel has neither alpha 128 nor pure white
                // RGB. Pixels with either colour are left as they are.
                if (!((pixel.A == 128) || ((pixel.R == 255) && (pixel.G == 255) && (pixel.B == 255))))
                {
                    int fullMatrixSize = confidence * 2 + 1;
                    float[,] blur = BuildCircularKernel(confidence, fullMatrixSize);

                    // radiant is used directly as a pixel count. The area extends right and down
                    // from curvePoint rather than being centred on it. Example: radiant 3.7 gives
                    // (int)7.4 = 7, so a 7 by 7 area.
                    float[,] toAdd = new float[(int)(radiant * 2), (int)(radiant * 2)];

                    for (int x = 0; x < (int)(radiant * 2); x++)
                    {
                        for (int y = 0; y < (int)(radiant * 2); y++)
                        {
                            int xP = curvePoint.X + x;
                            int yP = curvePoint.Y + y;

                            // Each value comes from convolving the bitmap around the pixel with
                            // the diamond kernel. All values are gathered before any pixel is set.
                            toAdd[x, y] = ConvolveBitmapPixel(confidence, fullMatrixSize, xP, yP, _bitmapX, _bitmapY, blur, merging);
                        }
                    }

                    for (int x = 0; x < (int)(radiant * 2); x++)
                    {
                        for (int y = 0; y < (int)(radiant * 2); y++)
                        {
                            int xP = curvePoint.X + x;
                            int yP = curvePoint.Y + y;
                            if (xP >= this._bitmapX || xP < 0 || yP >= this._bitmapY || yP < 0)
                            {
                                continue;
                            }
                            if (float.IsNaN(toAdd[x, y]))
                            {
                                continue;
                            }
                            // Each float result is turned back into a colour and written into the
                            // shared bitmap passed by ref.
                            Color toAddColor = Graphical.DoubleToColor(toAdd[x, y]);
                            merging.SetPixel(xP, yP, toAddColor);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format(Localize.sThere_is_a_problem_in_RhinoEmboss_0, ex.ToString()), Localize.sRhinoEmboss, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Get point3d from position in memory height array.
        /// </summary>
        /// <param name="oneD"></param>
        /// <returns></returns>
        private Point3d GetPoint3dFromIndex(int oneD)
        {
            // The pixel indices are scaled by _pixelSizeMm and offset by the project translation,
            // and Z is the raw stored height at that index.
            System.Drawing.Point twoD = Get2DPositionFrom1D(oneD);
            double x = (double)twoD.X * _pixelSizeMm + SessionState.Instance.Project.Translation.X;
            double y = (double)twoD.Y * _pixelSizeMm + SessionState.Instance.Project.Translation.Y;
            double z = _heightsDataForShader[oneD];
            return new Point3d(x, y, z);
        }

        /// <summary>
        /// Smooth point
        /// </summary>
        /// <param name="confidence"></param>
        /// <param name="size"></param>
        /// <param name="X"></param>
        /// <param name="Y"></param>
        /// <param name="widthPixels"></param>
        /// <param name="heightPixels"></param>
        /// <param name="gaussianBlur"></param>
        /// <returns></returns>
        private float SumWeightedHeights(int confidence, int size, int X, int Y, int widthPixels, int heightPixels, float[,] gaussianBlur)
        {
            try
            {
                float value = 0;
                // iX and iY are the top-left corner of a size by size window centred on (X, Y),
                // since size = 2 * confidence + 1.
                int iX = X - confidence;
                int iY = Y - confidence;
                // A centre outside the bitmap returns 0 and no neighbours are read.
                if (X < 0 || X >= _bitmapX)
                {
                    return 0;
                }
                if (Y < 0 || Y >= _bitmapY)
                {
                    return 0;
                }
                int oneDPos = Get1DPositionFrom2D(X, Y);
                // The centre height stands in for neighbours that fall off the bitmap, which pads
                // the edges with the centre value.
                float midValue = _heightsDataForShader[oneDPos];

                for (int kX = 0; kX < size; kX++)
                {
                    for (int kY = 0; kY < size; kY++)
                    {
                        double modelX = kX * _pixelSizeMm + SessionState.Instance.Project.Translation.X;
                        double modelY = kY * _pixelSizeMm + SessionState.Instance.Project.Translation.Y;
                        if (modelX > _boundingBox.Max.X ||
                            (modelY * _pixelSizeMm) > _boundingBox.Max.Y ||
                            modelX < _boundingBox.Min.X ||
                            modelY < _boundingBox.Min.Y)
                        {
                            continue;
                        }
                        int npX = iX + kX;
                        int npY = iY + kY;
                        // Off-bitmap neighbours add the centre height times their kernel weight,
                        // so edge pixels still receive the full weight total.
                        if (npX < 0 || npX > widthPixels || npY < 0 || npY > heightPixels)
                        {
                            if (kX < gaussianBlur.GetLength(0))
                            {
                                if (kY < gaussianBlur.GetLength(1))
                                {
                                    value += midValue * gaussianBlur[kX, kY];
                                }
                            }
                            continue;
                        }
                        int one = Get1DPositionFrom2D(npX, npY);
                        // Indices that still fall outside the flat array are skipped and add
                        // nothing.
                        if (one >= _heightsDataForShader.Length || one < 0)
                        {
                            continue;
                        }
                        // Because the kernel weights sum to 1, this is a weighted average.
                        // Example: confidence 1 with centre height 10 and four neighbours at 5
                        // gives 0.2 * (10 + 5 + 5 + 5 + 5) = 6. Any skipped cell lowers the total.
                        value += _heightsDataForShader[one] * gaussianBlur[kX, kY];
                    }
                }
                return value;
            }
            catch(Exception e)
            {
                // Any exception makes the method return NaN, which callers skip when writing.
                e.ToString();
            }
            return float.NaN;
        }

        #endregion
    }
}
