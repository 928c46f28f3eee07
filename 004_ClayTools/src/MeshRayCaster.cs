/*
 * Keeps an octree over the faces of a mesh so that rays and boxes can be tested against it
 * quickly, and keeps that tree up to date when faces move. BuildRoot fills the tree with every
 * face id inside padded bounds, and InitializeNodes sizes the two per-face tables that track which
 * node holds each face and where. UpdateChangedPoints either rebuilds the whole tree, or uses
 * ExtractMovedPoints and then ReinsertPoints to move only the faces that left their node.
 * TryIntersectLine walks the tree from the root and tests only the faces in leaf cells the ray
 * crosses. It keeps the hit nearest to the line's end point across the whole walk, in two fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rhino.Geometry;
using Rhino.Geometry.Intersect;

namespace ClayTools {
    public class MeshRayCaster {
        private ModelContext context;
        private OctreeNode root;
        /// <summary>
        /// For each face id, the position of that id inside the index list of the node that holds
        /// it; the swap-remove in ExtractMovedPoints relies on it.
        /// </summary>
        private uint[] nodeIndices;
        /// <summary>
        /// For each face id, the node that holds it; InitializeNodes fills it with null
        /// placeholders, one per face.
        /// </summary>
        private List<OctreeNode> nodes;
        /// <summary>
        /// Nodes waiting for RebalanceDirtyNodes; that method and a full rebuild inside
        /// ReinsertPoints both replace it with an empty list.
        /// </summary>
        private List<OctreeNode> dirtyNodes;
        private GeometryHelper settings;
        /// <summary>
        /// Best hit found so far in one ray query, shared across the recursive walk; the public
        /// TryIntersectLine resets it before each query.
        /// </summary>
        private Point3d nearestPoint = new Point3d(double.MaxValue, double.MaxValue, double.MaxValue);
        private int nearestId = -1;

        #region Default

        public MeshRayCaster(ModelContext modelContext,
                                                    GeometryHelper geometryHelper) {
            settings = geometryHelper;
            context = modelContext;

            root = null;
            nodeIndices = null;

            nodes = new List<OctreeNode>();
            dirtyNodes = new List<OctreeNode>();
        }

        public uint[] GetNodeIndices() {
            return nodeIndices;
        }

        public List<OctreeNode> GetNodes() {
            return nodes;
        }

        public List<OctreeNode> GetDirtyNodes() {
            return dirtyNodes;
        }

        public double[] GetRootBounds() {
            // Needs root, so BuildRoot or UpdateChangedPoints must have run first.
            return root.GetCellBounds();
        }

        #endregion Default

        #region public

        public void InitializeNodes() {
            // Both tables are indexed by face id, so their length follows the face count of the
            // curves data.
            int entries = context.host.curves.GetFaceCount();

            this.nodeIndices = new uint[entries];
            for (int i = 0; i < entries; i++) {
                this.nodes.Add(null);
            }
        }

        /// <summary>
        /// Hands the box straight to the root's RayQuery with a fresh result list.
        /// </summary>
        public List<uint> FindPointsInBox(double[] min, double[] max, int maxCount) {
            List<uint> contIdc = new List<uint>();
            return root.RayQuery(min, max, contIdc);
        }

        //-------------------------

        /// <summary>
        /// 所属の制御点を特定する
        /// </summary>
        /// <param name="elementId">制御点ID</param>
        /// <param name="hitPoint">交点</param>
        public bool TryIntersectLine(Line line, out int elementId, out Point3d hitPoint) {
            // Resetting the shared best hit is required, or a hit from an earlier query could win
            // over every hit of this one.
            nearestPoint = new Point3d(double.MaxValue, double.MaxValue, double.MaxValue);
            nearestId = -1;

            return TryIntersectLine(line, out elementId, out hitPoint, root);
        }

        /// <summary>
        /// Passes the sphere and the caller's visited list on to the root's QuerySphere.
        /// </summary>
        public List<uint> FindPointsNear(Point3d center, float radius, List<OctreeNode> visited, int maxCount) {
            return root.QuerySphere(center, radius, visited);
        }

        #endregion public

        /// <summary>
        /// 切替時にキャッシュ領域を再生成したり、既存の領域に制御点を振り分け直す
        /// </summary>
        public void UpdateChangedPoints(List<uint> changedIds = null) {
            // A non-empty id list updates only those faces; null or empty rebuilds the tree from
            // scratch with a 30% margin.
            if (changedIds != null && changedIds.Count > 0) {
                ReinsertPoints(ExtractMovedPoints(changedIds));
            } else {
                BuildRoot(null, 0.3f);
            }

            // データ整理
            context.ComputeBounds();
        }

        #region private

        /// <summary>
        /// For Octree
        /// 最小と最大を計算する
        /// </summary>
        private double[] ComputeBounds() {
            ModelContext modelContext = context;
            // Reads vertex positions as a flat array of x, y, z triples, so vertex i starts at
            // index i * 3.
            int entries = modelContext.host.surfaces.GetVertexCount();
            float[] conts = modelContext.host.surfaces.Positions;

            // Minimums start at settings.MaxValue and maximums at settings.MinValue, so with no
            // vertices those starting values are returned unchanged.
            double minX = settings.MaxValue;
            double minY = settings.MaxValue;
            double minZ = settings.MaxValue;

            double maxX = settings.MinValue;
            double maxY = settings.MinValue;
            double maxZ = settings.MinValue;

            for (int i = 0; i < entries; i++) {
                int offset = i * 3;

                float x = conts[offset];
                float y = conts[offset + 1];
                float z = conts[offset + 2];

                if (x < minX) minX = x;
                if (x > maxX) maxX = x;

                if (y < minY) minY = y;
                if (y > maxY) maxY = y;

                if (z < minZ) minZ = z;
                if (z > maxZ) maxZ = z;
            }

            return new double[] { minX, minY, minZ,
            maxX, maxY, maxZ };
        }

        /// <summary>
        /// 更新の領域管理のOctreeエリアを再生成する（行列変換編集用にも）
        /// </summary>
        /// <param name="bounds">  nullの場合は対象ボリュームを計算する少しマージンを拡げたものをボリュームとして利用。
        /// 値がある場合には、その入力情報を境界値としてOctreeのエリアの将来を行う。</param>
        /// <param name="margin">境界線に対する余白を設定できる</param>
        public void BuildRoot(double[] bounds, float margin) {
            ModelContext modelContext = context;

            // With no bounds given, the vertex bounds from ComputeBounds are used.
            if (bounds == null) {
                bounds = ComputeBounds();
            }

            double xmin = bounds[0];
            double ymin = bounds[1];
            double zmin = bounds[2];

            double xmax = bounds[3];
            double ymax = bounds[4];
            double zmax = bounds[5];

            double sizeX = xmax - xmin;
            double sizeY = ymax - ymin;
            double sizeZ = zmax - zmin;

            // The margin is a fraction of each extent: x from 0 to 10 with margin 0.3 becomes -3
            // to 13.
            if (margin != 0) {
                double marginX = sizeX * margin;
                double marginY = sizeY * margin;
                double marginZ = sizeZ * margin;
                xmin -= marginX;
                xmax += marginX;
                ymin -= marginY;
                ymax += marginY;
                zmin -= marginZ;
                zmax += marginZ;
            }

            // Padding is 20% of the diagonal of the bounds before the margin; sizes 10, 10 and 0
            // give sqrt(200) * 0.2, about 2.83.
            double padding = Math.Sqrt(sizeX * sizeX
                            + sizeY * sizeY
                            + sizeZ * sizeZ) * 0.2;

            // A zero extent stays zero after the proportional margin, so a flat axis is widened by
            // the padding to give the cell some volume; in the example above z becomes -2.83 to
            // 2.83.
            if (xmin == xmax) {
                xmin -= padding;
                xmax += padding;
            }
            if (ymin == ymax) {
                ymin -= padding;
                ymax += padding;
            }
            if (zmin == zmax) {
                zmin -= padding;
                zmax += padding;
            }

            // 制御点の一覧を作る
            int entries = modelContext.host.curves.GetFaceCount();
            // Every face id from 0 to the face count minus one goes into the new root, which
            // replaces the old tree completely.
            List<uint> contIdc = new List<uint>(entries);
            for (uint i = 0; i < entries; i++) {
                contIdc.Add(i);
            }

            // コンテナを作成し、それを取りまとめる
            root = new OctreeNode();
            root.SetCellBounds(xmin, ymin, zmin, xmax, ymax, zmax);
            root.Build(modelContext, contIdc);
        }

        /// <summary>
        /// 制御点境界とcollisionContainer配列の更新を行う
        /// </summary>
        /// <param name="changedIds">制御点Id群</param>
        /// <returns>Octreeから外れた制御点Id群</returns>
        public List<uint> ExtractMovedPoints(List<uint> changedIds) {
            // Faces are read in two strides: centres as 3 floats per id and bounding boxes as 6
            // floats per id (min x, y, z, then max x, y, z).
            ModelContext modelContext = context;
            float[] contsLocations = modelContext.host.curves.GetFaceCenters();
            float[] boundBoxs = modelContext.host.curves.GetFaceBoundingBoxes();

            uint[] indices = this.nodeIndices;
            List<OctreeNode> collisionContainers = this.nodes;
            int nNeedUpdate = changedIds.Count;
            List<uint> subContIds = new List<uint>();
            for (int i = 0; i < nNeedUpdate; i++) {
                int id = (int)changedIds[i];
                int boundOffset = id * 6;
                int locationOffset = id * 3;
                // Uses the node recorded for this id in the per-face table.
                OctreeNode container = collisionContainers[id];
                double[] cellBounds = container.GetCellBounds();
                float x = contsLocations[locationOffset];
                float y = contsLocations[locationOffset + 1];
                float z = contsLocations[locationOffset + 2];
                // A centre counts as inside when it is above the cell's minimum and at most its
                // maximum on every axis, so a centre exactly on a minimum face is treated as
                // outside.
                if (x <= cellBounds[0] || y <= cellBounds[1] || z <= cellBounds[2] ||
                    x > cellBounds[3] || y > cellBounds[4] || z > cellBounds[5]) {
                    // 外れた場合は、removeする
                    subContIds.Add(changedIds[i]);

                    // 含まれていたコンテナ領域
                    List<uint> containerIds = container.GetIndices();
                    if (containerIds.Count > 0) {
                        // move to lastPosition (擬似的に後ろからRemoveすることで当該の位置を抜けていく）
                        uint lastId = containerIds[containerIds.Count - 1];
                        uint removedPosition = indices[id];
                        containerIds[(int)removedPosition] = lastId;
                        indices[(int)lastId] = removedPosition;
                        containerIds.RemoveAt(containerIds.Count - 1);
                    }

                    // The moved id is returned for ReinsertPoints; its own table entries are left
                    // for that method to rewrite.
                    continue;
                }

                // 元Pt + boundingbox情報をもとにボックスを更新する
                container.ExpandBounds(boundBoxs[boundOffset], boundBoxs[boundOffset + 1],
                    boundBoxs[boundOffset + 2], boundBoxs[boundOffset + 3],
                    boundBoxs[boundOffset + 4], boundBoxs[boundOffset + 5]);
            }

            return subContIds;
        }

        /// <summary>
        /// nodesにデータを振り分け直す
        /// </summary>
        public void ReinsertPoints(List<uint> movedIds) {
            ModelContext modelContext = context;
            float[] contsLocations = modelContext.host.curves.GetFaceCenters();
            float[] boundBoxs = modelContext.host.curves.GetFaceBoundingBoxes();
            uint[] indices = this.nodeIndices;
            List<OctreeNode> collisionContainers = this.nodes;
            int entries = movedIds.Count;
            OctreeNode localBoundCcc = this.root;

            // Reinsertion is checked against the root's tight bounds, not its cell bounds.
            double[] container = localBoundCcc.GetTightBounds();

            double xmin = container[0];
            double ymin = container[1];
            double zmin = container[2];
            double xmax = container[3];
            double ymax = container[4];
            double zmax = container[5];
            for (int i = 0; i < entries; i++) {
                int id = (int)movedIds[i];
                int locationOffset = id * 3;
                int boundOffset = id * 6;
                Point3f location = new Point3f(contsLocations[locationOffset],
                                            contsLocations[locationOffset + 1],
                                            contsLocations[locationOffset + 2]);

                List<double> boundBox = new List<double>(6) {boundBoxs[boundOffset+0], boundBoxs[boundOffset+1], boundBoxs[boundOffset+2],
                boundBoxs[boundOffset+3], boundBoxs[boundOffset+4], boundBoxs[boundOffset+5]};

                // コンテナを超えたらもう一度作り直す（Top Down）
                if (boundBox[0] > xmax || boundBox[3] < xmin || boundBox[1] > ymax ||
                    boundBox[4] < ymin || boundBox[2] > zmax || boundBox[5] < zmin) {
                    // 徹底的に作り直す #デフォに戻す
                    BuildRoot(null, 0.3f);
                    dirtyNodes = new List<OctreeNode>();
                    return;
                }

                // Read before InsertIndex, so the fallback branch can add the id back to the node
                // that held it before.
                OctreeNode lastContainer = collisionContainers[id];

                OctreeNode newCollisionContainer = localBoundCcc.InsertIndex(id,
                        boundBox, location);

                // When InsertIndex returns a node, the id's slot is taken as the last position in
                // that node's index list.
                if (newCollisionContainer != null) {
                    // 新コンテナ発生の場合
                    indices[id] = (uint)(newCollisionContainer.GetIndices().Count - 1); //List contsID add.
                    collisionContainers[id] = newCollisionContainer;
                } else {
                    // 既存コンテナ利用の場合
                    List<uint> contIds = lastContainer.GetIndices();
                    indices[id] = (uint)(contIds.Count);
                    contIds.Add(movedIds[i]);
                }
            }
        }

        /// <summary>
        /// 再配置した時のLostなどを整理する。
        /// </summary>
        public void RebalanceDirtyNodes() {
            // A new node is made only to read the default leaf capacity and maximum depth.
            OctreeNode template = new OctreeNode();

            GeometryHelper helper = new GeometryHelper();
            // Sorting before RemoveDuplicateReferences lets a node queued more than once be
            // handled a single time.
            dirtyNodes.Sort();
            helper.RemoveDuplicateReferences(dirtyNodes);

            List<OctreeNode> lostNodes = this.dirtyNodes;
            int nLostColl = lostNodes.Count;

            int leafCapacity = template.LeafCapacity;
            int maxDepth = template.MaxDepth;

            //1. 一旦全ての再配置が完了
            for (int i = 0; i < nLostColl; i++) {
                OctreeNode node = lostNodes[i];
                //Currentは削除
                if (node == null) break;
                // An empty node is pruned. A node holding more ids than a leaf may hold is split
                // again by Build, but only above the maximum depth.
                if (node.GetIndices() == null || node.GetIndices().Count == 0) {
                    node.Prune();
                } else if (node.GetIndices().Count > leafCapacity) {
                    if (node.GetDepth() < maxDepth) {
                        node.Build(context, node.GetIndices());
                    }
                }
            }

            dirtyNodes = new List<OctreeNode>();
        }

        #endregion private

        #region Raycast

        //制御点の取得

        private bool TryIntersectLine(Line line, out int elementId, out Point3d hitPoint, OctreeNode node) {
            elementId = -1;
            hitPoint = Point3d.Unset;

            // At a leaf, this hit is compared with the best hit so far by squared distance to
            // line.To. A hit that is equal or nearer becomes the new best. A farther hit is
            // swapped for the stored best, so callers always see the nearest hit found so far.
            if (node.IsLeaf) {
                //レイに近いポイントを取得する
                bool hit = IntersectLeaf(line, out elementId, out hitPoint, node);

                if (hit) {
                    double nearestDistance = (line.To - nearestPoint).SquareLength;
                    double hitDistance = (line.To - hitPoint).SquareLength;
                    if (nearestDistance >= hitDistance) {
                        nearestPoint = hitPoint;
                        nearestId = elementId;
                        return hit;
                    } else {
                        hitPoint = nearestPoint;
                        elementId = nearestId;
                    }
                }

                return hit;
            } else {
                // Children are visited only if the line meets this node's tight bounds within
                // settings.Epsilon.
                double[] cellBounds = node.GetTightBounds();
                BoundingBox box = new BoundingBox(cellBounds[0], cellBounds[1], cellBounds[2],
                                                                                cellBounds[3], cellBounds[4], cellBounds[5]);

                Interval interval;

                double tolerance = settings.Epsilon;

                if (Intersection.LineBox(line, box, tolerance, out interval)) {
                    // Each child that reports a hit overwrites the result. Since leaves return the
                    // running best, the last one reported is the nearest over all children.
                    for (int i = 0; i < 8; i++) {
                        OctreeNode child = node.GetChildren()[i];
                        if (child != null) {
                            int childId;
                            Point3d childPoint;
                            if (TryIntersectLine(line, out childId, out childPoint, child)) {
                                hitPoint = childPoint;
                                elementId = childId;
                            }
                        }
                    }

                    // elementId stays -1 unless some child reported a hit.
                    if (elementId != -1) {
                        return true;
                    }
                }

                return false;
            }
        }

        private bool IntersectLeaf(Line line, out int elementId, out Point3d hitPoint, OctreeNode node) {
            elementId = -1;
            hitPoint = Point3d.Unset;

            if (node.GetIndices().Count <= 0) { return false; }

            bool found = false;
            float[] normals = context.host.curves.GetFaceNormals();
            // Quad indices are used unless the context reports complete, in which case triangle
            // indices are used instead.
            int[] tris = context.host.curves.GetQuadIndices();

            int[] altTris = context.host.curves.GetTriangleIndices();

            float[] controlLocations = context.host.surfaces.Positions;

            if (context.IsComplete()) {
                tris = altTris;
            }

            double minDistance = double.MaxValue;

            for (int i = 0; i < node.GetIndices().Count; i++) {
                int id = (int)node.GetIndices()[i];
                Vector3f normal = new Vector3f(normals[id * 3],
                                                                        normals[id * 3 + 1],
                                                                        normals[id * 3 + 2]);

                Vector3d direction = line.Direction;
                // Only faces whose normal is at most settings.HalfPi from the ray direction are
                // tested.
                direction.Unitize();

                normal.Unitize();
                double angle = Vector3d.VectorAngle(normal, direction);
                if (angle <= settings.HalfPi) {
                    // GetStage gives the number of indices per face, so the face's corner indices
                    // start at id * stage.
                    int offset = (int)node.GetIndices()[i] * context.GetStage();

                    float[] p0 = new float[] { controlLocations[tris[offset] * 3], controlLocations[tris[offset] * 3 + 1], controlLocations[tris[offset] * 3 + 2], 1 };
                    float[] p1 = new float[] { controlLocations[tris[offset + 1] * 3], controlLocations[tris[offset + 1] * 3 + 1], controlLocations[tris[offset + 1] * 3 + 2], 1 };
                    float[] p2 = new float[] { controlLocations[tris[offset + 2] * 3], controlLocations[tris[offset + 2] * 3 + 1], controlLocations[tris[offset + 2] * 3 + 2], 1 };
                    float[] p3 = new float[4];
                    // The fourth corner is read only in preview mode.
                    if (context.IsPreview()) {
                        p3[0] = controlLocations[tris[offset + 3] * 3];
                        p3[1] = controlLocations[tris[offset + 3] * 3 + 1];
                        p3[2] = controlLocations[tris[offset + 3] * 3 + 2];
                        p3[3] = 1;
                    }
                    Point3d candidate;
                    // When complete, one triangle is tested. Otherwise the quad is tested as two
                    // triangles, p0-p1-p2 and p0-p2-p3, which share the diagonal p0-p2.
                    if (context.IsComplete() ? IntersectTriangle(line, p0, p1, p2, out candidate) :
                        IntersectTriangle(line, p0, p1, p2, out candidate) ||
                        IntersectTriangle(line, p0, p2, p3, out candidate)) {
                        double distance = (line.To - candidate).SquareLength;
                        // Within this leaf, the hit nearest to line.To wins, and a tie goes to the
                        // face tested later.
                        if (minDistance >= distance) {
                            minDistance = distance;
                            elementId = id;
                            hitPoint = candidate;
                            found = true;
                        }
                    }
                }
            }

            return found;
        }

        private bool IntersectTriangle(Line line, float[] vertexA, float[] vertexB, float[] vertexC, out Point3d hitPoint) {
            //floatからpointへの変換
            Point3d a = new Point3d(vertexA[0], vertexA[1], vertexA[2]);
            Point3d b = new Point3d(vertexB[0], vertexB[1], vertexB[2]);
            Point3d c = new Point3d(vertexC[0], vertexC[1], vertexC[2]);

            //レイと三角形が交差するかを判定する・交差するなら真、交差しないなら偽を返す
            double lineParameter;
            // The line's parameter where it meets the plane of the three corners gives the
            // candidate point, which is then tested for lying inside the triangle.
            Intersection.LinePlane(line, new Plane(a, b, c), out lineParameter);

            hitPoint = line.PointAt(lineParameter);

            Vector3d u = b - a;
            Vector3d v = c - a;
            double uu = u * u; //u,u
            double uv = u * v; //u,v
            double vv = v * v; //v,v

            Vector3d w = hitPoint - a;
            double wu = w * u; //w,u
            double wv = w * v; //w,v

            // Barycentric test on the plane. The denominator is zero only when u and v are
            // parallel, meaning the triangle has no area.
            double  denominator = uv * uv - uu * vv;
            if (denominator == 0) { return false; }

            // s is the weight along u (a to b) and r the weight along v (a to c). For a = (0,0,0),
            // b = (1,0,0), c = (0,1,0) and a hit at (0.25, 0.25, 0): uu = vv = 1, uv = 0, wu = wv
            // = 0.25 and the denominator is -1, so s = r = 0.25. Their sum, 0.5, is at most 1, so
            // the point is inside.
            double s = (uv * wv - vv * wu) / denominator;
            if (s < 0 || s > 1) { return false; }

            double r = (uv * wu - uu * wv) / denominator;
            // With s and r both non-negative, the check s + r > 1 also covers r > 1.
            if (r < 0 || s + r > 1) { return false; }

            return true;
        }

        #endregion Raycast
    }
}
