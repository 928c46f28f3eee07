/*
 * Wraps one document object for a flow operation. It copies the object's attributes when built and
 * sorts its geometry into a Brep, Mesh or catch-all slot, converting extrusions to Breps.
 */
using System;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;

namespace Icons
{
	internal class FlowObject
	{
		public FlowObject(Guid id, GeometryBase geometry)
		{
			Id = id;
			RhinoObject rhinoObject = RhinoDoc.ActiveDoc.Objects.Find(id);
			// Duplicate keeps a separate copy, so later edits to the document object's attributes
			// don't change this one.
			Attributes = rhinoObject.Attributes.Duplicate();
			SetGeometry(geometry);
		}

		public Guid Id { get; private set; }

		public Brep Brep { get; private set; }

		public Mesh Mesh { get; private set; }

		public GeometryBase Other { get; private set; }

		public ObjectAttributes Attributes { get; private set; }

		public Transform Transform { get; set; }

		public void SetGeometry(GeometryBase geometry)
		{
			// Clearing all three slots first leaves only one filled after each call.
			Brep = null;
			Mesh = null;
			Other = null;
			switch (geometry.ObjectType)
			{
				case ObjectType.Mesh:
					Mesh = geometry as Mesh;
					return;
				case ObjectType.Brep:
					Brep = geometry as Brep;
					return;
				case ObjectType.Extrusion:
					Extrusion extrusion = geometry as Extrusion;
					if (extrusion != null)
						Brep = extrusion.ToBrep();
					return;
				default:
					Other = geometry;
					return;
			}
		}
	}
}
