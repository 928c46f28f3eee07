using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using System;
using System.Collections.Generic;

namespace EvroTra.Geometry
{
    /// <summary>
    /// Resizes a set of document objects to given world X, Y and Z dimensions, about the centre of their joint bounding box.
    /// </summary>
    public class ScaleByDimension
    {
        List<Guid> _id = new List<Guid>();

        public ScaleByDimension(List<Guid> ids)
        {
            ID = ids;
        }

        /// <summary>The objects to resize; setting them measures their joint box again and resets X, Y and Z to its sizes.</summary>
        public List<Guid> ID
        {
            get { return _id; }
            set
            {
                _id = value ?? new List<Guid>();
                BoundingBox box = BoundingBox.Empty;
                foreach (Guid id in _id)
                {
                    RhinoObject obj = RhinoDoc.ActiveDoc == null ? null : RhinoDoc.ActiveDoc.Objects.Find(id);
                    if (obj != null && obj.Geometry != null)
                        box.Union(obj.Geometry.GetBoundingBox(true));
                }
                BoundingBox = box;
                Vector3d size = box.IsValid ? box.Diagonal : Vector3d.Zero;
                X = OriginalX = size.X;
                Y = OriginalY = size.Y;
                Z = OriginalZ = size.Z;
            }
        }

        public BoundingBox BoundingBox { get; private set; }
        public double OriginalX { get; private set; }
        public double OriginalY { get; private set; }
        public double OriginalZ { get; private set; }
        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }

        /// <summary>The scale that takes the original sizes to X, Y and Z (a zero size keeps its axis); Unset without objects.</summary>
        public Transform Transform
        {
            get
            {
                if (!BoundingBox.IsValid)
                    return Transform.Unset;
                Plane plane = new Plane(BoundingBox.Center, Vector3d.ZAxis);
                return Transform.Scale(plane, Factor(X, OriginalX), Factor(Y, OriginalY), Factor(Z, OriginalZ));
            }
        }

        static double Factor(double size, double original)
        {
            return original > RhinoMath.ZeroTolerance ? size / original : 1.0;
        }
    }
}
