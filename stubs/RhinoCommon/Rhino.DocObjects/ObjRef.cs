// Stand-in for the CAD host SDK's Rhino.DocObjects.ObjRef: a reference to a document object, as object pickers return.
using System;
using Rhino.Geometry;

namespace Rhino.DocObjects
{
    public class ObjRef
    {
        readonly RhinoObject m_object;

        public ObjRef(Guid id)
        {
            ObjectId = id;
        }

        public ObjRef(RhinoObject rhinoObject)
        {
            m_object = rhinoObject;
            ObjectId = rhinoObject.Id;
        }

        /// <summary>A reference to a part of the object (a face of a brep).</summary>
        internal ObjRef(RhinoObject rhinoObject, ComponentIndex component) : this(rhinoObject)
        {
            GeometryComponentIndex = component;
        }

        public Guid ObjectId { get; }

        /// <summary>The picked part of the object; unset (-1) when the whole object was picked.</summary>
        public ComponentIndex GeometryComponentIndex { get; } = ComponentIndex.Unset;

        /// <summary>The referenced object (looked up in the host's document when the reference was made from an id).</summary>
        public RhinoObject Object()
        {
            return m_object ?? RhinoDoc.ActiveDoc.Objects.FindId(ObjectId);
        }

        public GeometryBase Geometry()
        {
            var rhinoObject = Object();
            return rhinoObject != null ? rhinoObject.Geometry : null;
        }

        public Curve Curve()
        {
            return Geometry() as Curve;
        }

        public Mesh Mesh()
        {
            return Geometry() as Mesh;
        }

        public Brep Brep()
        {
            return Geometry() as Brep;
        }

        /// <summary>The surface, or the picked face of a brep (the only face of a brep picked whole).</summary>
        public Surface Surface()
        {
            var brep = Brep();
            if (brep == null) return Geometry() as Surface;
            if (GeometryComponentIndex.ComponentIndexType == ComponentIndexType.BrepFace) return brep.Faces[GeometryComponentIndex.Index];
            return brep.Faces.Count == 1 ? brep.Faces[0] : null;
        }

        public Point Point()
        {
            return Geometry() as Point;
        }
    
        /// <summary>The referenced curve and the parameter where it was picked (its start: picks are typed, not clicked).</summary>
        public Curve CurveParameter(out double parameter)
        {
            var curve = Curve();
            parameter = curve != null ? curve.Domain.T0 : RhinoMath.UnsetValue;
            return curve;
        }
}
}
