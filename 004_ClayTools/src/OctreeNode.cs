/*
 * Builds and queries an octree over faces identified by uint indices. Build takes a root whose
 * cell box was set with SetCellBounds. It splits every node holding more than LeafCapacity faces
 * into eight octants by face center until MaxDepth, then fits each non-empty leaf's tight box to
 * its faces' boxes and records in the ModelContext which leaf and slot holds each face. RayQuery
 * and QuerySphere prune by tight boxes to collect candidate face indices, InsertIndex routes one
 * more face by its center through the cell boxes, and ExpandBounds keeps ancestors' tight boxes
 * enclosing their descendants'. Every traversal is iterative and reuses the stack array of the
 * node it is called on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rhino.Geometry;

namespace ClayTools
{
    /// <summary>
    /// BVH 구조 구현
    /// </summary>
    public class OctreeNode
    {
        /// <summary>
        /// Null only for the root; ExpandBounds and Prune climb through it.
        /// </summary>
        private OctreeNode parent;
        /// <summary>
        /// Box fitted to the faces below this node, laid out as minX, minY, minZ, maxX, maxY, maxZ;
        /// RayQuery and QuerySphere test against it.
        /// </summary>
        private double[] tightBounds;
        /// <summary>
        /// Fixed octant region in the same layout; only Subdivide and InsertIndex use it, to route
        /// faces by their centers.
        /// </summary>
        private double[] cellBounds;
        /// <summary>
        /// Face indices held by this node; Subdivide replaces it with an empty list once the faces
        /// move to the children.
        /// </summary>
        private List<uint> indices;
        private int stackSize;
        /// <summary>
        /// Scratch stack for the depth-first loops, overwritten from slot 0 on every traversal, so
        /// traversals started from the same node must not overlap. A walk from a depth-0 root holds
        /// at most 7 × MaxDepth + 1 entries, since each level leaves seven siblings pending.
        /// </summary>
        private OctreeNode[] stack;
        private List<OctreeNode> children;
        /// <summary>
        /// 0 at the root and one more per level; Build stops splitting once it reaches the root's
        /// MaxDepth.
        /// </summary>
        private int depth;
        private GeometryHelper geometryHelper;
        /// <summary>
        /// Only the values on the node Build is called on are read; children keep their own
        /// defaults, which Build ignores.
        /// </summary>
        public int MaxDepth = 8;
        public int LeafCapacity = 50;

        public OctreeNode()
        {
            geometryHelper = new GeometryHelper();
            this.parent = null;
            // Min slots start at geometryHelper.MaxValue and max slots at MinValue, the same seeds
            // UpdateLeafBounds uses before taking running minima and maxima.
            this.tightBounds = (new double[6]
            {
    geometryHelper.MaxValue,
    geometryHelper.MaxValue,
    geometryHelper.MaxValue,
    geometryHelper.MinValue,
    geometryHelper.MinValue,
    geometryHelper.MinValue
            });
            this.cellBounds = (new double[6]
            {
    geometryHelper.MaxValue,
    geometryHelper.MaxValue,
    geometryHelper.MaxValue,
    geometryHelper.MinValue,
    geometryHelper.MinValue,
    geometryHelper.MinValue
            });
            this.indices = new List<uint>(0);
            // Read from the field initializer when this constructor runs, so with MaxDepth 8 the
            // array has 512 slots; changing MaxDepth afterwards does not resize it.
            this.stackSize = this.MaxDepth * this.MaxDepth * this.MaxDepth;
            this.stack = new OctreeNode[this.stackSize];
            for (int index = 0; index < this.stackSize; ++index)
                this.stack[index] = null;
            this.children = new List<OctreeNode>();
            this.depth = 0;
        }

        /// <summary>
        /// Used by Subdivide; the child depth is the parent's plus one.
        /// </summary>
        public OctreeNode(OctreeNode parentNode)
          : this()
        {
            this.parent = parentNode;
            if (parentNode == null)
                this.depth = 0;
            else
                this.depth = parentNode.depth + 1;
        }

        /// <summary>
        /// Children are either absent or exactly eight, since Subdivide is the only code that fills
        /// the list.
        /// </summary>
        public bool IsLeaf => this.children.Count == 0;

        /// <summary>
        /// These return the live arrays and lists, so a caller's edits change the node directly.
        /// </summary>
        public double[] GetTightBounds() => this.tightBounds;
        public double[] GetCellBounds() => this.cellBounds;
        public List<uint> GetIndices() => this.indices;
        public List<OctreeNode> GetChildren() => this.children;
        public int GetDepth() => this.depth;

        /// <summary>
        /// faceIndices is kept as the root's list, not copied. All splitting is done before any
        /// leaf bounds are fitted, because Subdivide empties a parent's list and a slot recorded
        /// earlier would point at a node that no longer holds the face.
        /// </summary>
        public void Build(
          ModelContext context,
          List<uint> faceIndices)
        {
            double[] tight = this.tightBounds;
            double[] cell = this.cellBounds;
            // The root's tight box starts equal to its cell box, so it only grows later if some
            // face box reaches outside the cell.
            tight[0] = cell[0];
            tight[1] = cell[1];
            tight[2] = cell[2];
            tight[3] = cell[3];
            tight[4] = cell[4];
            tight[5] = cell[5];
            this.indices = faceIndices;
            OctreeNode[] nodeStack = this.stack;
            nodeStack[0] = this;
            int top = 1;
            List<OctreeNode> leaves = new List<OctreeNode>(0);
            while (top > 0)
            {
                OctreeNode node = nodeStack[--top];
                int count = node.indices.Count;
                // A node with more than LeafCapacity faces and depth below MaxDepth is split; with
                // the defaults, 51 faces at depth 3 split, while any count at depth 8 stays a
                // leaf.
                if (count > this.LeafCapacity && node.depth < this.MaxDepth)
                {
                    node.Subdivide(context);
                    List<OctreeNode> nodeChildren = node.children;
                    nodeStack[top + 0] = nodeChildren[0];
                    nodeStack[top + 1] = nodeChildren[1];
                    nodeStack[top + 2] = nodeChildren[2];
                    nodeStack[top + 3] = nodeChildren[3];
                    nodeStack[top + 4] = nodeChildren[4];
                    nodeStack[top + 5] = nodeChildren[5];
                    nodeStack[top + 6] = nodeChildren[6];
                    nodeStack[top + 7] = nodeChildren[7];
                    top += 8;
                }
                else if (count > 0)
                    leaves.Add(node);
            }
            // Leaves left empty by a split are not in this list, so their bounds stay at the seed
            // values.
            int leafCount = leaves.Count;
            for (int index = 0; index < leafCount; ++index)
                leaves[index].UpdateLeafBounds(context);
        }

        /// <summary>
        /// Must be called on the root before Build, which copies these values into the tight box;
        /// Subdivide calls it for each child.
        /// </summary>
        public void SetCellBounds(
          double minX,
          double minY,
          double minZ,
          double maxX,
          double maxY,
          double maxZ)
        {
            this.cellBounds[0] = minX;
            this.cellBounds[1] = minY;
            this.cellBounds[2] = minZ;
            this.cellBounds[3] = maxX;
            this.cellBounds[4] = maxY;
            this.cellBounds[5] = maxZ;
        }

        /// <summary>
        /// Slab test against tight boxes; the returned list holds candidate faces from every
        /// reached leaf, not exact ray–face hits.
        /// </summary>
        public List<uint> RayQuery(
          double[] origin,
          double[] direction,
          List<uint> buffer)
        {
            double originX = origin[0];
            double originY = origin[1];
            double originZ = origin[2];
            // A zero component gives an infinite reciprocal, so that axis's slab times become plus
            // or minus infinity and never limit the interval.
            double invDirX = 1.0 / direction[0];
            double invDirY = 1.0 / direction[1];
            double invDirZ = 1.0 / direction[2];
            int found = 0;
            OctreeNode[] nodeStack = this.stack;
            nodeStack[0] = this;
            int top = 1;
            while (top > 0)
            {
                OctreeNode node = nodeStack[--top];
                double[] bounds = node.tightBounds;
                double t1 = (bounds[0] - originX) * invDirX;
                double t2 = (bounds[1] - originY) * invDirY;
                double t3 = (bounds[2] - originZ) * invDirZ;
                double t4 = (bounds[3] - originX) * invDirX;
                double t5 = (bounds[4] - originY) * invDirY;
                double t6 = (bounds[5] - originZ) * invDirZ;
                // Entry time is the latest per-axis entry and exit time the earliest exit.
                // Example: box 0..1 on each axis, origin (-1, 0.5, 0.5), direction (1, 0, 0) gives
                // x times 1 and 2, infinite y and z times, so tMin 1 and tMax 2, a hit.
                double tMin = Math.Max(Math.Max(Math.Min(t1, t4), Math.Min(t2, t5)), Math.Min(t3, t6));
                double tMax = Math.Min(Math.Min(Math.Max(t1, t4), Math.Max(t2, t5)), Math.Max(t3, t6));
                // Written as negated comparisons so a NaN, from an origin lying on a slab plane
                // with a zero direction component, lets the node through instead of rejecting it.
                if (!(tMax < 0.0) && !(tMin > tMax))
                {
                    List<OctreeNode> nodeChildren = node.children;
                    if (nodeChildren.Count == 8)
                    {
                        nodeStack[top + 0] = nodeChildren[0];
                        nodeStack[top + 1] = nodeChildren[1];
                        nodeStack[top + 2] = nodeChildren[2];
                        nodeStack[top + 3] = nodeChildren[3];
                        nodeStack[top + 4] = nodeChildren[4];
                        nodeStack[top + 5] = nodeChildren[5];
                        nodeStack[top + 6] = nodeChildren[6];
                        nodeStack[top + 7] = nodeChildren[7];
                        top += 8;
                    }
                    else
                    {
                        List<uint> leafIndices = node.indices;
                        // Leaf indices go in at the front of the caller's buffer, pushing any
                        // earlier contents behind them; the entries stay in buffer after return.
                        buffer.InsertRange(found, leafIndices);
                        found += leafIndices.Count;
                    }
                }
            }
            // Only the first found entries come from this call, so they are copied into a new
            // list.
            List<uint> result = new List<uint>(0);
            for (int index = 0; index < found; ++index)
                result.Add(buffer[index]);
            return result;
        }

        /// <summary>
        /// Appends the face to the first leaf whose cell contains its center and returns that leaf,
        /// or null if no cell does. Leaves are not split here and the context's page and slot
        /// arrays are not updated.
        /// </summary>
        public OctreeNode InsertIndex(
          int faceIndex,
          List<double> faceBounds,
          Point3d center)
        {
            uint index = (uint)faceIndex;
            double x = center.X;
            double y = center.Y;
            double z = center.Z;
            double minX = faceBounds[0];
            double minY = faceBounds[1];
            double minZ = faceBounds[2];
            double maxX = faceBounds[3];
            double maxY = faceBounds[4];
            double maxZ = faceBounds[5];
            OctreeNode[] nodeStack = this.stack;
            nodeStack[0] = this;
            int top = 1;
            while (top > 0)
            {
                OctreeNode node = nodeStack[--top];
                double[] cell = node.cellBounds;
                // Half-open test: a coordinate must be above the cell minimum and at most the
                // maximum, matching Subdivide, which sends a center equal to the midpoint to the
                // lower octant.
                if (!(x <= cell[0]) && !(y <= cell[1]) && !(z <= cell[2]) && !(x > cell[3]) && !(y > cell[4]) && !(z > cell[5]))
                {
                    double[] tight = node.tightBounds;
                    // Each cell on the path grows its tight box to the face's box before
                    // descending, so ancestors enclose the new face.
                    if (minX < tight[0])
                        tight[0] = minX;
                    if (minY < tight[1])
                        tight[1] = minY;
                    if (minZ < tight[2])
                        tight[2] = minZ;
                    if (maxX > tight[3])
                        tight[3] = maxX;
                    if (maxY > tight[4])
                        tight[4] = maxY;
                    if (maxZ > tight[5])
                        tight[5] = maxZ;
                    List<OctreeNode> nodeChildren = node.children;
                    if (nodeChildren.Count == 8)
                    {
                        nodeStack[top + 0] = nodeChildren[0];
                        nodeStack[top + 1] = nodeChildren[1];
                        nodeStack[top + 2] = nodeChildren[2];
                        nodeStack[top + 3] = nodeChildren[3];
                        nodeStack[top + 4] = nodeChildren[4];
                        nodeStack[top + 5] = nodeChildren[5];
                        nodeStack[top + 6] = nodeChildren[6];
                        nodeStack[top + 7] = nodeChildren[7];
                        top += 8;
                    }
                    else
                    {
                        node.indices.Add(index);
                        return node;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Climbs from this node while every child of the parent is an empty leaf, pushing that
        /// parent and repeating; the walk ends at the root or at the first parent with a non-empty
        /// or split child.
        /// </summary>
        public void Prune()
        {
            OctreeNode[] nodeStack = this.stack;
            nodeStack[0] = this;
            int top = 1;
            while (top > 0)
            {
                OctreeNode parentNode = nodeStack[--top].parent;
                if (parentNode != null)
                {
                    List<OctreeNode> siblings = parentNode.children;
                    if (siblings.Count != 0)
                    {
                        bool allEmpty = true;
                        // Assumes exactly eight children, which holds whenever the list is
                        // non-empty.
                        for (int index = 0; index < 8; ++index)
                        {
                            OctreeNode sibling = siblings[index];
                            if (sibling.indices.Count > 0 || sibling.children.Count == 8)
                            {
                                allEmpty = false;
                                break;
                            }
                        }
                        if (allEmpty)
                            nodeStack[top++] = parentNode;
                    }
                }
            }
        }

        /// <summary>
        /// radiusSquared is compared to the squared distance from center to each tight box; reached
        /// leaves are appended to the caller's leaves list, which is not cleared, and their indices
        /// form the result.
        /// </summary>
        public List<uint> QuerySphere(
          Point3d center,
          float radiusSquared,
          List<OctreeNode> leaves)
        {
            List<uint> result = new List<uint>(0);
            double centerX = center[0];
            double centerY = center[1];
            double centerZ = center[2];
            OctreeNode[] nodeStack = this.stack;
            nodeStack[0] = this;
            int top = 1;
            while (top > 0)
            {
                OctreeNode node = nodeStack[--top];
                double[] bounds = node.tightBounds;
                double dx = 0.0;
                double dy = 0.0;
                double dz = 0.0;
                // Per-axis distance from the center to the nearest box face, zero when the center
                // lies within that axis range.
                if (bounds[0] > centerX)
                    dx = bounds[0] - centerX;
                else if (bounds[3] < centerX)
                    dx = bounds[3] - centerX;
                else
                    dx = 0.0;
                if (bounds[1] > centerY)
                    dy = bounds[1] - centerY;
                else if (bounds[4] < centerY)
                    dy = bounds[4] - centerY;
                else
                    dy = 0.0;
                if (bounds[2] > centerZ)
                    dz = bounds[2] - centerZ;
                else if (bounds[5] < centerZ)
                    dz = bounds[5] - centerZ;
                else
                    dz = 0.0;
                // Example: box 0..1 on each axis, center (2, 0.5, 3) gives dx -1, dy 0, dz -2,
                // squared distance 5; radiusSquared 4 skips the node, 5 keeps it.
                if (!(dx * dx + dy * dy + dz * dz > radiusSquared))
                {
                    List<OctreeNode> nodeChildren = node.children;
                    if (nodeChildren.Count == 8)
                    {
                        nodeStack[top + 0] = nodeChildren[0];
                        nodeStack[top + 1] = nodeChildren[1];
                        nodeStack[top + 2] = nodeChildren[2];
                        nodeStack[top + 3] = nodeChildren[3];
                        nodeStack[top + 4] = nodeChildren[4];
                        nodeStack[top + 5] = nodeChildren[5];
                        nodeStack[top + 6] = nodeChildren[6];
                        nodeStack[top + 7] = nodeChildren[7];
                        top += 8;
                    }
                    else
                    {
                        leaves.Add(node);
                        List<uint> leafIndices = node.indices;
                        int index = 0;
                        while (index < leafIndices.Count)
                        {
                            result.Add(leafIndices[index]);
                            ++index;
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Grows tight boxes from this node upward to cover the given box.
        /// </summary>
        public void ExpandBounds(
          double minX,
          double minY,
          double minZ,
          double maxX,
          double maxY,
          double maxZ)
        {
            OctreeNode node = this;
            while (node != null)
            {
                double[] bounds = node.tightBounds;
                bool changed = false;
                if (minX < bounds[0])
                {
                    bounds[0] = minX;
                    changed = true;
                }
                if (minY < bounds[1])
                {
                    bounds[1] = minY;
                    changed = true;
                }
                if (minZ < bounds[2])
                {
                    bounds[2] = minZ;
                    changed = true;
                }
                if (maxX > bounds[3])
                {
                    bounds[3] = maxX;
                    changed = true;
                }
                if (maxY > bounds[4])
                {
                    bounds[4] = maxY;
                    changed = true;
                }
                if (maxZ > bounds[5])
                {
                    bounds[5] = maxZ;
                    changed = true;
                }
                // Once a node is unchanged, the box already lay inside it and so inside every
                // ancestor, so the climb stops there.
                node = changed ? node.parent : null;
            }
        }

        /// <summary>
        /// Fits this leaf's box to its faces and records each face's leaf and position in context.
        /// </summary>
        private void UpdateLeafBounds(
          ModelContext context)
        {
            List<uint> leafIndices = this.indices;
            int count = leafIndices.Count;
            double minX = geometryHelper.MaxValue;
            double minY = geometryHelper.MaxValue;
            double minZ = geometryHelper.MaxValue;
            double maxX = geometryHelper.MinValue;
            double maxY = geometryHelper.MinValue;
            double maxZ = geometryHelper.MinValue;
            // Six floats per face, in the same min-then-max layout as the node bounds.
            float[] faceBounds = context.host.curves.GetFaceBoundingBoxes();
            uint[] faceSlots = context.GetIndices();
            List<OctreeNode> facePages = context.GetPages();
            for (int index = 0; index < count; ++index)
            {
                int faceIndex = (int)leafIndices[index];
                // Both context collections are indexed by face index and must already hold an
                // entry for every index in this leaf; the slot is the face's position in this
                // leaf's indices list.
                facePages[faceIndex] = this;
                faceSlots[faceIndex] = (uint)index;
                int offset = faceIndex * 6;
                float faceMinX = faceBounds[offset];
                float faceMinY = faceBounds[offset + 1];
                float faceMinZ = faceBounds[offset + 2];
                float faceMaxX = faceBounds[offset + 3];
                float faceMaxY = faceBounds[offset + 4];
                float faceMaxZ = faceBounds[offset + 5];
                if (faceMinX < minX)
                    minX = faceMinX;
                if (faceMaxX > maxX)
                    maxX = faceMaxX;
                if (faceMinY < minY)
                    minY = faceMinY;
                if (faceMaxY > maxY)
                    maxY = faceMaxY;
                if (faceMinZ < minZ)
                    minZ = faceMinZ;
                if (faceMaxZ > maxZ)
                    maxZ = faceMaxZ;
            }
            // Going through ExpandBounds also grows every ancestor whose box does not yet cover
            // the leaf.
            this.ExpandBounds(minX, minY, minZ, maxX, maxY, maxZ);
        }

        /// <summary>
        /// Splits the cell at its midpoint into eight children and moves each face to the child
        /// whose octant holds its center.
        /// </summary>
        private void Subdivide(
          ModelContext context)
        {
            double[] cell = this.cellBounds;
            double minX = cell[0];
            double minY = cell[1];
            double minZ = cell[2];
            double maxX = cell[3];
            double maxY = cell[4];
            double maxZ = cell[5];
            // Example: cell 0..4 on each axis gives half 2 and midpoint 2; a center at (3, 1, 3)
            // is above the midpoint in x and z only, so it goes to child3, whose cell is x 2..4, y
            // 0..2, z 2..4.
            double halfX = (maxX - minX) * 0.5;
            double halfY = (maxY - minY) * 0.5;
            double halfZ = (maxZ - minZ) * 0.5;
            double midX = (maxX + minX) * 0.5;
            double midY = (maxY + minY) * 0.5;
            double midZ = (maxZ + minZ) * 0.5;
            OctreeNode child1 = new OctreeNode(this);
            OctreeNode child2 = new OctreeNode(this);
            OctreeNode child3 = new OctreeNode(this);
            OctreeNode child4 = new OctreeNode(this);
            OctreeNode child5 = new OctreeNode(this);
            OctreeNode child6 = new OctreeNode(this);
            OctreeNode child7 = new OctreeNode(this);
            OctreeNode child8 = new OctreeNode(this);
            List<uint> indices1 = child1.indices;
            List<uint> indices2 = child2.indices;
            List<uint> indices3 = child3.indices;
            List<uint> indices4 = child4.indices;
            List<uint> indices5 = child5.indices;
            List<uint> indices6 = child6.indices;
            List<uint> indices7 = child7.indices;
            List<uint> indices8 = child8.indices;
            float[] centers = context.host.curves.GetFaceCenters();
            List<uint> ownIndices = this.indices;
            int count = ownIndices.Count;
            for (int index = 0; index < count; ++index)
            {
                uint faceIndex = ownIndices[index];
                int offset = (int)faceIndex * 3;
                float centerX = centers[offset];
                float centerY = centers[offset + 1];
                float centerZ = centers[offset + 2];
                // Strictly greater goes to the upper half, so a center exactly on a midpoint plane
                // lands in the lower octant on that axis.
                if ((double)centerX > midX)
                {
                    if ((double)centerY > midY)
                    {
                        if ((double)centerZ > midZ)
                            indices7.Add(faceIndex);
                        else
                            indices6.Add(faceIndex);
                    }
                    else if ((double)centerZ > midZ)
                        indices3.Add(faceIndex);
                    else
                        indices2.Add(faceIndex);
                }
                else if ((double)centerY > midY)
                {
                    if ((double)centerZ > midZ)
                        indices8.Add(faceIndex);
                    else
                        indices5.Add(faceIndex);
                }
                else if ((double)centerZ > midZ)
                    indices4.Add(faceIndex);
                else
                    indices1.Add(faceIndex);
            }
            // Child order by octant: lower y ring (low, +x, +x+z, +z), then upper y ring (+y,
            // +x+y, +x+y+z, +y+z); the other traversals rely only on there being eight.
            child1.SetCellBounds(minX, minY, minZ, midX, midY, midZ);
            child2.SetCellBounds(minX + halfX, minY, minZ, midX + halfX, midY, midZ);
            child3.SetCellBounds(midX, midY - halfY, midZ, maxX, maxY - halfY, maxZ);
            child4.SetCellBounds(minX, minY, minZ + halfZ, midX, midY, midZ + halfZ);
            child5.SetCellBounds(minX, minY + halfY, minZ, midX, midY + halfY, midZ);
            child6.SetCellBounds(midX, midY, midZ - halfZ, maxX, maxY, maxZ - halfZ);
            child7.SetCellBounds(midX, midY, midZ, maxX, maxY, maxZ);
            child8.SetCellBounds(midX - halfX, midY, midZ, maxX - halfX, maxY, maxZ);
            this.children = new List<OctreeNode>(0);
            this.children.Add(child1);
            this.children.Add(child2);
            this.children.Add(child3);
            this.children.Add(child4);
            this.children.Add(child5);
            this.children.Add(child6);
            this.children.Add(child7);
            this.children.Add(child8);
            // The parent's faces now live only in its children.
            this.indices = new List<uint>(0);
        }
    }
}
