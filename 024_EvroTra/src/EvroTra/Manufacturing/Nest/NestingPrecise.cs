using Rhino.Geometry;
using System;
using System.Drawing;

namespace EvroTra.Manufacturing.Nest
{
    /// <summary>
    /// Nests bounding boxes of packageble objects onto a packing surface.
    /// </summary>
    public class NestingPrecise
    {
        /// <summary>
        /// Provides methods and properties for nesting rectangles 
        /// on a packing surface.
        /// </summary>
        private NestingBoundingContainerPrecise boundingContainer;
        /// <summary>
        /// The surface size is kept as float, the type the precise container is built with.
        /// </summary>
        private float packingSurfaceWidth;
        private float packingSurfaceHeight;
        private double distance;
        /// <summary>
        /// Initializes a new instance of the NestingPrecise class to a
        /// packing surface that has the width specified by <paramref name="x"/> 
        /// and the height specified by <paramref name="y"/>.
        /// </summary>
        /// <param name="x">Packing surface width.</param>
        /// <param name="y">Packing surface height.</param>
        public NestingPrecise(double x, double y)
        {
            this.packingSurfaceWidth = (float)x;
            this.packingSurfaceHeight = (float)y;
            this.boundingContainer = new NestingBoundingContainerPrecise(packingSurfaceWidth, packingSurfaceHeight);

            // The gap is zero until it is set.
            Distance = 0.0;
        }

        /// <summary>
        /// Gets or sets distance between objects and nest everytime.
        /// </summary>
        public double Distance
        {
            get { return distance; }
            set { distance = value; }
        }

        /// <summary>
        /// Removes all nested objects on a packing surface and free resources.
        /// </summary>
        public void Reset()
        {
            // A new container forgets all placed objects. The surface size stays the same.
            this.boundingContainer =
                new NestingBoundingContainerPrecise(packingSurfaceWidth, packingSurfaceHeight);
        }

        /// <summary>
        /// Tries to nest a specified object on a packing surface.
        /// </summary>
        /// <param name="bboxObject">Object's bounding box.</param>
        /// <param name="transform">Translation transformation depended by
        /// object geometry and top left packaging point.</param>
        /// <returns>Trus if nested else is False.</returns>
        public bool TryToPlace(BoundingBox bboxObject, ref Transform transform)
        {
            // BoundingBox is a struct, so the caller's box is unchanged. It grows by Distance on
            // each side in X and Y: 10x6 with Distance 0.5 becomes 11x7.
            bboxObject.Inflate(Distance,Distance,0.0);
            float width = (float)(bboxObject.Max.X - bboxObject.Min.X);
            float height = (float)(bboxObject.Max.Y - bboxObject.Min.Y);

            PointF placement;
            var result = this.boundingContainer.TryContain(width, height, out placement);

            if (!result)
            {
                // Callers must check the return value, because the transform is Unset on failure.
                transform = Transform.Unset;
                return result;
            }

            // Calculate transformation amount for move to top left area.
            Transform moveAreaTopLeftTofPageTopLeft = Transform.Translation(
                -bboxObject.Min.X, -bboxObject.Min.Y, 0);

            // Calculate transformation amount for move to inner PackingAreaBoundary point.
            Transform moveToFit = Transform.Translation(
                placement.X, placement.Y, 0);

            // Moves the inflated box's minimum corner to the origin, then to the placement. Both
            // are translations, so the product order does not change the result. The object ends
            // up Distance inside its rectangle.
            transform = moveAreaTopLeftTofPageTopLeft * moveToFit;

            return true;
        }
    }
}
