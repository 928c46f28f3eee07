/*
 * Builds a spatial tree over items that report a bounding box and can intersect a line, then finds
 * the item a line hits nearest. The public constructor unions each item's full box into the node
 * extent and the box centers into the tree box. When a node holds more than eight items and the
 * next level stays within twelve, SetBoundingBoxes cuts the tree box into eight octants, and each
 * octant claims the items whose box center it contains. Queries go down only into nodes whose item
 * extent the line meets, and each level keeps the hit with the smallest distance the items report.
 */
using Rhino.Display;
using Rhino.Geometry;
using Rhino.Geometry.Intersect;
using System.Collections.Generic;
using System.Drawing;

namespace EvroTra.Tools
{
    /// <summary>
    /// Octree to manage overlap of gems
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class Octree<T> where T : IOctree
    {

        /// <summary>
        /// A node splits only when it holds more than _MaxElementaries items and its children's
        /// level would be at most _MaxLevels; the tolerance is passed to the line-box test in
        /// Intersection.
        /// </summary>
        private const double _MaxElementaries        = 8;
        private const double _MaxLevels              = 12;
        private const double _DistanceCheckTolerance = 1e-3;

        /// <summary>
        /// _items holds the items whose centers fall in this node; _boundingBox unions their full
        /// boxes, so it can reach past _treeBoundingBox, which is the region used for splitting
        /// (the box of centers at the root, an octant below it).
        /// </summary>
        private List<T> _items     ;
        private BoundingBox _boundingBox    ;
        private BoundingBox _treeBoundingBox;

        private Octree<T>[] _children;
        private int         _level   ;

        /// <summary>
        /// Initializes a new instance of Octree
        /// </summary>
        protected Octree() { }

        /// <summary>
        /// Create Octree
        /// </summary>
        /// <param name="items"></param>
        /// <param name="forceBBRecompute"></param>
        public Octree(List<T> items, bool forceBBRecompute = false)
        {
            // The caller's list is kept by reference; nothing is removed from it here, because
            // SetBoundingBoxes hands the children a copy.
            this._items = items;

            _boundingBox     = BoundingBox.Empty;
            _treeBoundingBox = BoundingBox.Empty;

            _level = 0;
            foreach (T item in items)
            {
                BoundingBox box = item.GetBoundingBox( false,  forceBBRecompute);
                _boundingBox.Union(box);
                // Only centers go into the tree box, so the octants are built around the same
                // points that decide which child claims an item.
                _treeBoundingBox.Union(box.Center);
            }

            if (_items.Count > _MaxElementaries && _level + 1 <= _MaxLevels)
                _children = SetBoundingBoxes(_treeBoundingBox, _items, _level + 1);

        }

        private Octree(BoundingBox boundingBox, List<T> items, int level)
        {
            
            _level           = level; 
            _treeBoundingBox = boundingBox;
            _boundingBox     = BoundingBox.Empty;

            _items = new List<T>();

            // Claimed items are removed from the list shared by all eight siblings, so an item
            // whose center lies on a shared face goes to the first octant that claims it and never
            // to two.
            List<int> indexsToBeRemove = new List<int>();
            for (int i = 0; i < items.Count; i++)
            {
                BoundingBox box = items[i].GetBoundingBox(false, false);
                if (boundingBox.Contains(box.Center))
                {
                    indexsToBeRemove.Add(i);
                    _boundingBox.Union(box);
                    _items.Add(items[i]);
                }
            }

            // Removing from the highest index down keeps the lower stored indices pointing at the
            // same items.
            indexsToBeRemove.Reverse();
            foreach (int j in indexsToBeRemove)
                items.RemoveAt(j);

            if (_items.Count > _MaxElementaries && _level + 1 <= _MaxLevels)
                _children = SetBoundingBoxes(_treeBoundingBox, _items, _level + 1);

        }

        private Octree<T>[] SetBoundingBoxes(BoundingBox boundingBox, List<T> items, int level)
        {
            double delta_X = (boundingBox.Max.X - boundingBox.Min.X) / 2;
            double delta_Y = (boundingBox.Max.Y - boundingBox.Min.Y) / 2;
            double delta_Z = (boundingBox.Max.Z - boundingBox.Min.Z) / 2;

            // Child index bits: 1 means the upper half in X, 2 in Y, 4 in Z; child 0 holds the min
            // corner and child 7 the max corner, and every split runs through the tree box center.
            var children = new Octree<T>[8];


            Point3d min = boundingBox.Min;
            Point3d cen = boundingBox.Center;
            // Siblings take their items from this copy one after another, so this node's own
            // _items stays whole.
            List<T> items2 = new List<T>(items);

            var b0 = new BoundingBox(min, cen);
            children[0] = new Octree<T>(b0, items2, level);

            var b1 = new BoundingBox(new Point3d(cen.X, min.Y, min.Z), new Point3d(boundingBox.Max.X, cen.Y, cen.Z));
            children[1] = new Octree<T>(b1, items2, level);

            var b2 = new BoundingBox(new Point3d(min.X, cen.Y, min.Z), new Point3d(cen.X, boundingBox.Max.Y, cen.Z));
            children[2] = new Octree<T>(b2, items2, level);

            var b3 = new BoundingBox(new Point3d(cen.X, cen.Y, min.Z), new Point3d(boundingBox.Max.X, boundingBox.Max.Y, cen.Z));
            children[3] = new Octree<T>(b3, items2, level);

            var b4 = new BoundingBox(new Point3d(min.X, min.Y, cen.Z), new Point3d(cen.X, cen.Y, boundingBox.Max.Z));
            children[4] = new Octree<T>(b4, items2, level);

            var b5 = new BoundingBox(new Point3d(cen.X, min.Y, cen.Z), new Point3d(boundingBox.Max.X, cen.Y, boundingBox.Max.Z));
            children[5] = new Octree<T>(b5, items2, level);

            var b6 = new BoundingBox(new Point3d(min.X, cen.Y, cen.Z), new Point3d(cen.X, boundingBox.Max.Y, boundingBox.Max.Z));
            children[6] = new Octree<T>(b6, items2, level);

            var b7 = new BoundingBox(cen, boundingBox.Max);
            children[7] = new Octree<T>(b7, items2, level);

            return children;
        }

        /// <summary>
        /// Checks if is Leaf
        /// </summary>
        /// <returns></returns>
        public bool IsLeaf()
        {
            if (_children == null) return true;
            return false;
        }

        /// <summary>
        /// Gets node Leafs
        /// </summary>
        /// <returns></returns>
        public List<Octree<T>> GetLeafs()
        {
            var leafs = new List<Octree<T>>();

            

            // The recursion returns only leaves that hold items, so empty octants never reach
            // callers such as DrawLeafs.
            if (!this.IsLeaf())
            {
                foreach (var childrenNode in _children)
                {
                    if (childrenNode == null)
                    {
                        continue;
                    }

                    leafs.AddRange(childrenNode.GetLeafs());
                }
            }
            else if (_items.Count > 0)
                leafs.Add(this);

            return leafs;
        }

        /// <summary>
        /// Gets list of items of current node
        /// </summary>
        /// <returns></returns>
        public List<T> GetItems()
        {
            return _items;
        }

        /// <summary>
        /// Checks if Line intersect box
        /// </summary>
        /// <param name="frustrumline"></param>
        /// <param name="item"></param>
        /// <returns></returns>
        public bool Intersection(Line frustrumline, out T item)
        {
            item = default(T);
            return Intersection(frustrumline, out item, out double _);
        }

        private bool Intersection(Line frustrumline, out T item, out double distance)
        {
            item = default(T);
            distance = double.MaxValue;

            // The subtree is entered only when the line meets the union of its item boxes within
            // the tolerance; otherwise it is skipped without testing any item.
            if (Rhino.Geometry.Intersect.Intersection.LineBox(frustrumline, _boundingBox, _DistanceCheckTolerance, out Interval _))
            {
                if (IsLeaf())
                    return LeafIntersection(frustrumline, out item, out distance);
                else
                    return InternalNodeIntersection(frustrumline, out item, out distance);
            }

            return false;
        }

        private bool LeafIntersection(Line frustrumline, out T item, out double distance)
        {
            item = default(T);
            distance = double.MaxValue;

            if (_items.Count == 1)
            {
                if (_items[0].Intersect(frustrumline, out distance))
                {
                    item = _items[0];
                    return true;
                }
            }
            else
            {
                // With several items, the one with the smallest reported distance wins, and on
                // equal distances the earlier item stays because the comparison is strict.
                // Example: hits at 3.0 and 1.5 return the second item with distance 1.5.
                bool interesected = false;
                T itemchecked = default(T);
                foreach (var itemEnumerated in _items)
                {
                    if (itemEnumerated.Intersect(frustrumline, out double dist))
                    {
                        interesected = true;
                        if (dist < distance)
                        {
                            distance = dist;
                            itemchecked = itemEnumerated;
                        }
                    }
                }

                if (interesected)
                {
                    item = itemchecked;
                    return true;
                }

            }

            return false;
        }

        private bool InternalNodeIntersection(Line frustrumline, out T item, out double distance)
        {
            item = default(T);
            distance = double.MaxValue;

            if (_children == null)
                return false;

            T itemTemp = default(T);
            double tmpDistance;
            bool intersection = false;

            // Children with no items are skipped before their box is tested. Among children that
            // report a hit the nearest is kept, so the result is the nearest hit in the whole
            // subtree; for example, child hits at 4.2 and 2.7 return the item at 2.7.
            for (int i = 0; i < 8; i++)
            {
                if (_children[i]._items.Count == 0)
                    continue;

                if (_children[i].Intersection(frustrumline, out itemTemp, out tmpDistance))
                {
                    intersection = true;
                    if (tmpDistance < distance)
                    {
                        item = itemTemp;
                        distance = tmpDistance;
                    }
                }
            }
            
            if(intersection) return true;

            return false;
        }

        /// <summary>
        /// Passing true gives the splitting region; the default gives the union of the item boxes,
        /// which is also the box the line test uses.
        /// </summary>
        public BoundingBox GetBounds(bool treebb = false)
        {
            if(treebb)
                return _treeBoundingBox;
            
            return _boundingBox;
        }


        /// <summary>
        /// Draw leafs bounding boxes
        /// </summary>
        /// <param name="drawEventArgs"></param>
        /// <param name="treebb"></param>
        public void DrawLeafs(DrawEventArgs drawEventArgs, bool treebb = false)
        {
            var leafs = GetLeafs();
            foreach (var leaf in leafs)
                drawEventArgs.Display.DrawBox(leaf.GetBounds(treebb), Color.Gainsboro);
        }

        

    }
}
