// Stand-in for RhinoNestKernel.Kernel.Items.RhinoNestObject: one part to nest, made of the geometry of some document
// objects, with its copies and orientation.
using System;
using System.Collections.Generic;
using System.Linq;
using Rhino.DocObjects;
using Rhino.Geometry;

namespace RhinoNestKernel.Kernel.Items
{
    public class RhinoNestObject
    {
        public int Id { get; set; }
        public RhinoNestObjectParameters Parameters { get; } = new RhinoNestObjectParameters();
        public List<GeometryBase> ContainedGeometry { get; } = new List<GeometryBase>();
        /// <summary>Copies not yet placed on a sheet.</summary>
        public int RemainingCopies { get; set; }

        /// <summary>The box of the part's geometry.</summary>
        public BoundingBox BoundingBox
        {
            get
            {
                var box = BoundingBox.Empty;
                foreach (var g in ContainedGeometry)
                    box.Union(g.GetBoundingBox(true));
                return box;
            }
        }

        /// <summary>Moves the part down onto the sheet's plane (its lowest point to Z = 0).</summary>
        public Transform GetZCompensation => Transform.Translation(0, 0, -BoundingBox.Min.Z);

        /// <summary>A part of the objects' geometry; InvalidOperationException when there is none.</summary>
        public static RhinoNestObject RhinoNestObjectFromRhinoObjectGroup(List<RhinoObject> objects)
        {
            var part = new RhinoNestObject();
            foreach (var obj in objects.Where(o => o?.Geometry != null))
                part.ContainedGeometry.Add(obj.Geometry.Duplicate());
            if (part.ContainedGeometry.Count == 0)
                throw new InvalidOperationException("No geometry to nest.");
            return part;
        }
    }
}
