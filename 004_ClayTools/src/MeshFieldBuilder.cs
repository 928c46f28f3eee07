/*
 * Converts a set of meshes into one closed surface by way of a sampled distance field.
 * GenerateMesh first closes holes in each input, moves its vertices into world space and takes
 * their shared bounds. It then sizes a grid of cubic cells from the largest extent, writes each
 * cell's unsigned distance to the nearest triangle, tags the axis edges that a triangle crosses,
 * and flood-fills from a corner to give the cells a sign. MarchingCubesMesher extracts the surface
 * of that field, and the result is wrapped in a new ModelContext. InitTri and SweepTriangle share
 * the grid's values and tags, so InitGrid must run first and every mesh must be written into the
 * grid before the sweep.
 */
using System;
using System.Collections.Generic;
using Point3d = Rhino.Geometry.Point3d;

namespace ClayTools
{
    public class MeshFieldBuilder
    {
        /// <summary>
        /// Divisor of the largest bounding-box extent in GenerateMesh, so it sets roughly how many
        /// cells span the longest axis.
        /// </summary>
        private readonly int levelSetResolutionValue;

        #region Methods

        internal MeshFieldBuilder(int _levelSetResolutionValue)
        {
            levelSetResolutionValue = _levelSetResolutionValue;
            m_holeFiller = new HoleFiller();
        }

        /// <summary>
        /// Gives the unsigned field a sign. A depth-first flood fill starts at cell 0, a grid
        /// corner inside the padding, and marks every cell it can reach. From a cell closer than
        /// dist it does not step across an edge tagged by InitTri, nor into a cell that no triangle
        /// touched; from a farther cell it steps freely. Cells never reached are taken as enclosed
        /// and their values are negated in place, so the field is positive outside and negative
        /// inside.
        /// </summary>
        private void SweepTriangle(DistanceGrid grid, float dist)
        {
            var gridDim = grid.Dimension();
            var i_x = gridDim[0];
            var i_y = gridDim[1];
            // Cells per z slice; the linear index is x + y*i_x + z*n, the same layout InitTri
            // writes.
            var n = i_x * i_y;

            var tags = grid.GridTagsToUIntArray();
            var grid_val = grid.GridValues();
            var count = grid_val.Count;

            // One flag per cell, set before the cell is pushed, so each cell is pushed at most
            // once.
            var neighbours = new List<uint>(count);
            for (var i = 0; i < count; i++)
                neighbours.Add(0);

            // Used as a stack and popped from the end; its size is the cell count, which bounds
            // how many pushes can be pending at once.
            var queue = new List<uint>(count);
            for (var i = 0; i < count; i++)
                queue.Add(0);
            queue[0] = 0;

            var queue_size = 1;

            // Offsets in the linear index to the six face neighbours: -x, +x, -y, +y, -z, +z.
            var adj_x = new List<int>(0) { -1, 1, -i_x, i_x, -n, n };
            var ncmp =
                new List<int>(0) { 0, 0, 1, 1, 2, 2 }; // from which component of the normal to take the offset

            var adj_x_size = adj_x.Count;
            var near_cell_no = 0;
            var shft = 0;
            while (queue_size > 0)
            {
                var m = queue[--queue_size];

                // if the dist to next cell is smaller than init radius, then grab the direction from the normal that connects to it
                if (grid_val[(int)m] < dist)
                {
                    // mark neighbour cell
                    for (near_cell_no = 0; near_cell_no < adj_x_size; near_cell_no++)
                    {
                        shft = adj_x[near_cell_no];
                        var temp = (int)m + shft;
                        if (temp >= count || temp < 0) continue;
                        if (neighbours[temp] == 1 || grid_val[temp] == float.MaxValue) continue;

                        // Each edge's tag is stored on its lower cell, because InitTri tags the
                        // edge from a cell toward +axis; for a negative step that lower cell is
                        // the neighbour. Example: stepping from cell 10 by -1 reads the x tag of
                        // cell 9, at tag index 27.
                        var real_normal_cell = shft >= 0 ? (int)m : temp;
                        // A tagged edge is crossed by a triangle, so the fill stops here and does
                        // not pass through the surface.
                        if (tags[real_normal_cell * 3 + ncmp[near_cell_no]] != 0) continue;

                        neighbours[temp] = 1;
                        queue[queue_size++] = (uint)temp;
                    }
                }
                else
                {
                    // mark neighbour cell
                    for (near_cell_no = 0; near_cell_no < adj_x_size; near_cell_no++)
                    {
                        shft = adj_x[near_cell_no];
                        var temp = (int)m + shft;
                        if (temp >= count || temp < 0) continue;
                        // Cells at or beyond dist spread to every unvisited neighbour; tags are
                        // not read on this branch.
                        if (neighbours[temp] == 1) continue;

                        neighbours[temp] = 1;
                        queue[queue_size++] = (uint)temp;
                    }
                }
            }

            // finally mark other cells to be "negative"
            for (var i = 0; i < count; i++)
            {
                // Unreached cells lie behind tagged edges; any of them still at float.MaxValue
                // become -MaxValue.
                if (neighbours[i] == 0)
                    grid_val[i] = -grid_val[i];
            }
        }

        /// <summary>
        /// Writes one mesh into the grid. For each triangle it visits the cells of the triangle's
        /// bounding box and lowers each cell's value to the unsigned distance if that is nearer.
        /// For cells within one cell size it also tags each +axis edge that the triangle crosses.
        /// lsEffectFactor is the cell size and domain[*][0] is the grid origin. Values only ever
        /// decrease, so several meshes can be written into one grid in any order.
        /// </summary>
        private void InitTri(ModelContext ixvanor, DistanceGrid grid, List<List<double>> domain,
            float lsEffectFactor)
        {
            var invdx = 1.0 / lsEffectFactor; // inverse voxel size

            var dx = domain[0][0];
            var dy = domain[1][0];
            var dz = domain[2][0];

            var dim = grid.Dimension();
            var i_x = dim[0];
            var i_y = dim[1];

            var grid_val = grid.GridValues();
            var tags = grid.GridTagsToUIntArray();

            // Flat lists: indices hold three vertex numbers per triangle and vertices hold x, y, z
            // per vertex, so a vertex number times 3 gives the index of its first coordinate.
            var indices =
                ixvanor.host.curves.GetTriangleIndices();
            var vertices =
                ixvanor.host.surfaces.Positions;
            var queuesize = ixvanor.host.curves.GetTriangleCount();

            // Reused for every triangle: min_vertice2 is the first corner, distanceVec2 and
            // distanceVec3 are the edges from it, and origin is the current cell corner.
            var min_vertice2 = new Point3d(0, 0, 0);
            var min_vertice3 = new Point3d(0, 0, 0);
            var min_vertice4 = new Point3d(0, 0, 0);
            var distanceVec2 = new Point3d(0, 0, 0);
            var distanceVec3 = new Point3d(0, 0, 0);
            var origin = new Point3d(0, 0, 0);

            // DistanceToTriangle fills this, and its first three entries are read below as the
            // coordinates of the nearest point on the triangle.
            var closestTriangle = new List<float>(4);
            for (var i = 0; i < 4; i++)
                closestTriangle.Add(0f);

            var n = i_x * i_y;

            var unit_normals = new List<Point3d>(3)
            {
                new Point3d(1, 0, 0),
                new Point3d(0, 1, 0),
                new Point3d(0, 0, 1)
            };

            for (var j = 0; j < queuesize; j++)
            {
                var i = j * 3;
                var i1 = indices[i] * 3;
                var i2 = indices[i + 1] * 3;
                var i3 = indices[i + 2] * 3;

                // unwrap
                double x1, y1, z1, x2, y2, z2, x3, y3, z3;
                x1 = min_vertice2[0] = vertices[i1];
                y1 = min_vertice2[1] = vertices[i1 + 1];
                z1 = min_vertice2[2] = vertices[i1 + 2];

                x2 = min_vertice3[0] = vertices[i2];
                y2 = min_vertice3[1] = vertices[i2 + 1];
                z2 = min_vertice3[2] = vertices[i2 + 2];

                x3 = min_vertice4[0] = vertices[i3];
                y3 = min_vertice4[1] = vertices[i3 + 1];
                z3 = min_vertice4[2] = vertices[i3 + 2];

                // expand each triangle bounding box
                var mintriangle1_x = x1 < x2 ? x1 < x3 ? x1 : x3 : x2 < x3 ? x2 : x3;
                var maxtriangle1_x = x1 > x2 ? x1 > x3 ? x1 : x3 : x2 > x3 ? x2 : x3;

                var mintriangle1_y = y1 < y2 ? y1 < y3 ? y1 : y3 : y2 < y3 ? y2 : y3;
                var maxtriangle1_y = y1 > y2 ? y1 > y3 ? y1 : y3 : y2 > y3 ? y2 : y3;

                var mintriangle1_z = z1 < z2 ? z1 < z3 ? z1 : z3 : z2 < z3 ? z2 : z3;
                var maxtriangle1_z = z1 > z2 ? z1 > z3 ? z1 : z3 : z2 > z3 ? z2 : z3;


                // calculate the triangle edges
                var ux = distanceVec2[0] = x2 - x1;
                var uy = distanceVec2[1] = y2 - y1;
                var uz = distanceVec2[2] = z2 - z1;

                var vx = distanceVec3[0] = x3 - x1;
                var vy = distanceVec3[1] = y3 - y1;
                var vz = distanceVec3[2] = z3 - z1;

                // Dot products of the two edges, passed in so that DistanceToTriangle does not
                // recompute them for every cell.
                var uu = ux * ux + uy * uy + uz * uz;
                var uv = ux * vx + uy * vy + uz * vz;
                var vv = vx * vx + vy * vy + vz * vz;


                // Grid index range covering the triangle's box. Example: with cell size 0.5,
                // origin x -1.25 and a triangle spanning x 0.1 to 0.9, i runs from floor(2.7)=2 to
                // ceil(4.3)=5. The 2.5-cell padding set in GenerateMesh keeps the lower ends at
                // about 2 or more.
                var min_i = System.Math.Floor((mintriangle1_x - dx) * invdx);
                var min_j = System.Math.Floor((mintriangle1_y - dy) * invdx);
                var min_k = System.Math.Floor((mintriangle1_z - dz) * invdx);

                var max_i = System.Math.Ceiling((maxtriangle1_x - dx) * invdx);
                var max_j = System.Math.Ceiling((maxtriangle1_y - dy) * invdx);
                var max_z =
                    System.Math.Ceiling((maxtriangle1_z - dz) * invdx);


                for (var k = min_k; k <= max_z; k++)
                {
                    for (var l = min_j; l <= max_j; l++)
                    {
                        for (var q = min_i; q <= max_i; q++)
                        {
                            var ox = dx + q * lsEffectFactor;
                            var oy = dy + l * lsEffectFactor;
                            var oz = dz + k * lsEffectFactor;

                            // Linear cell index with x varying fastest; the loop variables are
                            // doubles holding whole numbers, so the cast is exact.
                            var p = (int)(q + l * i_x + k * n);

                            origin[0] = ox;
                            origin[1] = oy;
                            origin[2] = oz;

                            var closestTriangleDistance =
                                MeshMath.DistanceToTriangle(origin, distanceVec2, distanceVec3, min_vertice2,
                                    (float)uu, (float)uv, (float)vv, closestTriangle);

                            // The returned value is square-rooted here, so it is handled as a
                            // squared distance.
                            var dist =
                                (float)System.Math
                                    .Sqrt(closestTriangleDistance);

                            // calc min distance to build signed distance field later
                            if (dist < grid_val[p])
                                grid_val[p] = dist;

                            // tag normals if close to the plane
                            if (dist > lsEffectFactor) continue;

                            // Checks the three edges that leave this cell toward +x, +y and +z;
                            // tag index p*3+m is the layout SweepTriangle reads.
                            for (var m = 0; m < 3; m++)
                            {
                                var dd = closestTriangle[m] - origin[m];
                                // The nearest point must lie ahead of the cell along this axis and
                                // within one cell, otherwise the triangle cannot cross this edge.
                                if (dd < 0.0) continue;
                                if (dd > lsEffectFactor) continue;

                                var idx = p * 3 + m;
                                // Already tagged by an earlier triangle or mesh; tags are only
                                // ever set here and never cleared.
                                if (tags[idx] == 1) continue;

                                // tag the grid points which have connection to the lower normal grid point
                                var plane_dist = MeshMath.RayTriangleIntersection(origin,
                                    unit_normals[m], distanceVec2, distanceVec3, min_vertice2,
                                    default(Point3d),
                                    false);

                                // Only a hit between this cell and the next one along the axis,
                                // from 0 to one cell size away, counts as crossing the edge.
                                if (plane_dist < 0.0 || plane_dist > lsEffectFactor) continue;
                                tags[idx] = 1;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds an empty grid whose cell size is lsEffectFactor, with 1 + ceil(extent / size)
        /// samples on each axis. Example: an extent of 22 with size 0.5 gives 45 samples. Every
        /// value starts at float.MaxValue, which InitTri lowers and SweepTriangle treats as
        /// untouched, and every cell gets three zero edge tags.
        /// </summary>
        private static DistanceGrid InitGrid(List<List<double>> domain, float lsEffectFactor)
        {
            var gridDims = new[]
            {
                (int)(1 + System.Math.Ceiling((domain[0][1] - domain[0][0]) / lsEffectFactor)),
                (int)(1 + System.Math.Ceiling((domain[1][1] - domain[1][0]) / lsEffectFactor)),
                (int)(1 + System.Math.Ceiling((domain[2][1] - domain[2][0]) / lsEffectFactor))
            };
            var n = gridDims[0] * gridDims[1] * gridDims[2];

            var levelSetVal = new List<double>(0);
            for (var i = 0; i < n; i++)
                levelSetVal.Add(0);

            var queuesize = 0;
            var normals = new List<uint>(0);
            for (var i = 0; i < n * 3; i++)
            {
                normals.Add(0);
                queuesize++;
            }

            for (var i = 0; i < n; i++)
                levelSetVal[i] = float.MaxValue;

            var normal_size = n * 3;
            for (var i = 0; i < normal_size; i++)
                normals[i] = 0;

            var aLsGrid = new DistanceGrid();
            aLsGrid.InitLSGrid(gridDims[0], gridDims[1], gridDims[2]);
            aLsGrid.InitLSGridTagsFromUintList(normals);
            aLsGrid.InitLSGridValuesFromDoubleList(levelSetVal);
            return aLsGrid;
        }

        /// <summary>
        /// Wraps the marching-cubes output in a new ModelContext. The flat vertex array becomes its
        /// positions, the index array is handed to SetQuadIndices, and UpdateAll is then called on
        /// the finished context.
        /// </summary>
        private ModelContext InitializeLSTDMTessellation(ModelContext ixvanor, float[] verticesOutFloatArray,
            int[] indicesOULongArray)
        {
            var tessellation = new ModelContext(new GeometryHelper())
            {
                host = { surfaces = { Positions = verticesOutFloatArray } }
            };
            tessellation.host.curves.SetQuadIndices(indicesOULongArray);
            tessellation.UpdateAll();
            return tessellation;
        }

        /// <summary>
        /// Closes holes and rebuilds each mesh, applies its transformation to the vertices in
        /// place, and returns the world-space bounds as min x, y, z, max x, y, z. The matrix is
        /// read before FillHoles replaces ixvanor. An empty list returns MaxValue and MinValue bounds.
        /// </summary>
        private List<float> UpdateVerticesAndCalcBBox(List<ModelContext> ixvanorList)
        {
            var tl = new GeometryHelper();

            var minBoundX = float.MaxValue;
            var minBoundY = float.MaxValue;
            var minBoundZ = float.MaxValue;

            var maxBoundX = float.MinValue;
            var maxBoundY = float.MinValue;
            var maxBoundZ = float.MinValue;


            var vertex = new Point3d(0, 0, 0);
            for (var j = 0; j < ixvanorList.Count; j++)
            {
                var ixvanor = ixvanorList[j];
                var matrix = ixvanor.host.placement.GetTransform();
                ixvanor = m_holeFiller.FillHoles(ixvanor);
                var vertCount = ixvanor.host.surfaces.Positions.Length;
                var verticesOutFloatArray = new float[vertCount];

                for (var i = 0; i < vertCount; i++)
                {
                    verticesOutFloatArray[i] = ixvanor.host.surfaces.Positions[i];
                }

                // Indices are copied out of the hole-filled context, and CreateMesh builds the
                // replacement from the copied positions and indices.
                var indicesCount = ixvanor.host.curves.GetQuadIndices().Length;
                var indicesOULongArray = new int[indicesCount];

                for (var i = 0; i < indicesCount; i++)
                {
                    indicesOULongArray[i] = ixvanor.host.curves.GetQuadIndices()[i];
                }

                ixvanor = m_holeFiller.CreateMesh(ixvanor, verticesOutFloatArray, indicesOULongArray);
                // Storing the rebuilt context back into the list is what lets InitTri in
                // GenerateMesh read the world-space mesh.
                ixvanorList[j] = ixvanor;
                var verticesOut = ixvanorList[j].host.surfaces.Positions;

                // Positions are flat x, y, z, so vertex v starts at index v*3.
                var vertexCount = ixvanorList[j].host.surfaces.GetVertexCount();
                for (var v = 0; v < vertexCount; v++)
                {
                    var i = v * 3;
                    vertex[0] = verticesOut[i];
                    vertex[1] = verticesOut[i + 1];
                    vertex[2] = verticesOut[i + 2];
                    vertex = tl.TransformPoint(vertex, vertex, matrix);

                    // The result is written back into the rebuilt mesh's own vertex array, so
                    // every later user of ixvanorList sees world coordinates.
                    _ = verticesOut[i] = (float)vertex[0];
                    _ = verticesOut[i + 1] = (float)vertex[1];
                    _ = verticesOut[i + 2] = (float)vertex[2];


                    if (verticesOut[i] < minBoundX)
                    {
                        minBoundX = verticesOut[i];
                    }

                    if (verticesOut[i + 1] < minBoundY)
                    {
                        minBoundY = verticesOut[i + 1];
                    }

                    if (verticesOut[i + 2] < minBoundZ)
                    {
                        minBoundZ = verticesOut[i + 2];
                    }


                    if (verticesOut[i] > maxBoundX)
                    {
                        maxBoundX = verticesOut[i];
                    }

                    if (verticesOut[i + 1] > maxBoundY)
                    {
                        maxBoundY = verticesOut[i + 1];
                    }

                    if (verticesOut[i + 2] > maxBoundZ)
                    {
                        maxBoundZ = verticesOut[i + 2];
                    }
                }
            }

            return new List<float> { minBoundX, minBoundY, minBoundZ, maxBoundX, maxBoundY, maxBoundZ };
        }

        /// <summary>
        /// Runs the whole pipeline over ixvanorList and returns a new context holding the extracted
        /// surface. As a side effect, each entry of ixvanorList is replaced by its rebuilt,
        /// world-space mesh.
        /// </summary>
        internal ModelContext GenerateMesh(ModelContext ixvanor, List<ModelContext> ixvanorList)
        {
            var vertexBoundBoxFloatList = UpdateVerticesAndCalcBBox(ixvanorList);

            // Cell size is the largest world extent divided by levelSetResolutionValue. Example:
            // extents of 20, 8 and 4 with a value of 40 give dx 0.5, so effectFactor is 1.25.
            var dx = System.Math.Max(vertexBoundBoxFloatList[3] - vertexBoundBoxFloatList[0],
                         System.Math.Max(vertexBoundBoxFloatList[4] - vertexBoundBoxFloatList[1],
                             vertexBoundBoxFloatList[5] - vertexBoundBoxFloatList[2])) /
                     levelSetResolutionValue;
            var effectFactor = dx * 2.5; // how far from the bound box the ls should be extended

            // Each axis is padded by effectFactor below and by effectFactor minus one cell above.
            // In the example the x domain spans 20 + 1.25 + 0.75 = 22, which InitGrid turns into
            // 45 samples.
            var minX = vertexBoundBoxFloatList[0] - effectFactor;
            var maxX = vertexBoundBoxFloatList[3] + effectFactor - dx;
            var minY = vertexBoundBoxFloatList[1] - effectFactor;
            var maxY = vertexBoundBoxFloatList[4] + effectFactor - dx;
            var minZ = vertexBoundBoxFloatList[2] - effectFactor;
            var maxZ = vertexBoundBoxFloatList[5] + effectFactor - dx;

            var x = new List<double>(2) { minX, maxX };
            var y = new List<double>(2) { minY, maxY };
            var z = new List<double>(2) { minZ, maxZ };

            var domain = new List<List<double>>(3) { x, y, z };

            // The same dx is the cell size in all three steps, so the index arithmetic in InitTri
            // and SweepTriangle matches the grid InitGrid builds.
            var grid = InitGrid(domain, dx);

            // All meshes are written into one grid before the sweep, so the sign comes from their
            // combined surface.
            for (var i = 0; i < ixvanorList.Count; i++)
                InitTri(ixvanorList[i], grid, domain, dx);

            // dx is the near-surface threshold: cells closer than one cell only spread across
            // untagged edges.
            SweepTriangle(grid, dx);

            // These mesher bounds use the full effectFactor padding on both ends, unlike the
            // domain's upper end, which was reduced by one cell.
            var minBound = new Point3d(
                vertexBoundBoxFloatList[0] - effectFactor,
                vertexBoundBoxFloatList[1] - effectFactor,
                vertexBoundBoxFloatList[2] - effectFactor);

            var maxBound = new Point3d(
                vertexBoundBoxFloatList[3] + effectFactor,
                vertexBoundBoxFloatList[4] + effectFactor,
                vertexBoundBoxFloatList[5] + effectFactor);

            float[] verticesOut;
            int[] indicesOut;
            var marchingCubes = new MarchingCubesMesher();
            marchingCubes.Polygonize(grid.GridValues(), grid.Dimension(), minBound, maxBound,
                out verticesOut, out indicesOut);

            return InitializeLSTDMTessellation(ixvanor, verticesOut, indicesOut);
        }

        #endregion

        #region Fields

        /// <summary>
        /// Created in the constructor and used for both FillHoles and CreateMesh on every input
        /// mesh.
        /// </summary>
        private readonly HoleFiller m_holeFiller;

        #endregion
    }
}
