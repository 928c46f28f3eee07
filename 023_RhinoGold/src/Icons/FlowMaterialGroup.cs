/*
 * Groups FlowObject entries that share one display material and Rhino material index, and returns
 * their geometry either as one mixed list or filtered by kind. Each FlowObject has at most one
 * non-null geometry slot, so GetAllGeometry takes the first filled one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rhino.Display;
using Rhino.Geometry;

namespace Icons
{
	internal class FlowMaterialGroup
	{
		public FlowMaterialGroup(DisplayMaterial displayMaterial, int rhinoMaterialIndex)
		{
			DisplayMaterial = displayMaterial;
			Objects = new List<FlowObject>();
			RhinoMaterialIndex = rhinoMaterialIndex;
		}

		public DisplayMaterial DisplayMaterial { get; set; }

		public int RhinoMaterialIndex { get; set; }

		public List<FlowObject> Objects { get; set; }

		/// <summary>
		/// The new FlowObject looks up the document object by this id, so the id must exist in the
		/// active document.
		/// </summary>
		public FlowObject AddObject(Guid id, GeometryBase geometry)
		{
			FlowObject flowObject = new FlowObject(id, geometry);
			Objects.Add(flowObject);
			return flowObject;
		}

		public List<GeometryBase> GetAllGeometry()
		{
			List<GeometryBase> result = new List<GeometryBase>();
			foreach (FlowObject flowObject in Objects)
			{
				// Objects with every slot null are skipped, so the result can be shorter than
				// Objects.
				if (flowObject.Mesh != null)
					result.Add(flowObject.Mesh);
				else if (flowObject.Brep != null)
					result.Add(flowObject.Brep);
				else if (flowObject.Other != null)
					result.Add(flowObject.Other);
			}
			return result;
		}

		public List<Brep> GetBreps()
		{
			return Objects.Where(o => o.Brep != null).Select(o => o.Brep).ToList();
		}

		public List<Mesh> GetMeshes()
		{
			return Objects.Where(o => o.Mesh != null).Select(o => o.Mesh).ToList();
		}

		public List<GeometryBase> GetOtherGeometry()
		{
			return Objects.Where(o => o.Other != null).Select(o => o.Other).ToList();
		}
	}
}
