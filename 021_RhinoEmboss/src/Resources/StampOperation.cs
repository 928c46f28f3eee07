/*
 * Holds one stamp step with a height (default 0.2), a StampData payload and the ids of parent
 * objects. Each new instance gets a random display color. GetParentObjects looks up those parents
 * in the active Rhino document.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Rhino;
using RhinoEmboss.Kernel;
using RhinoEmboss.Kernel.Operations;

namespace Resources
{
	internal class StampOperation : EmbossOperation, IHasHeight
	{
		private double _height;

		private StampData _stampData;

		private List<Guid> _parents;

		public StampOperation()
		{
			ParentIds = new List<Guid>();

			// A new Random is created for each instance. Instances created in quick succession may
			// therefore share a seed and a color.
			var rnd = new Random();
			Enable = true;
			ShowGumballs = false;
			Color = Color.FromArgb(rnd.Next(255), rnd.Next(255), rnd.Next(255));
			CurvesID = new List<Guid>();
			Height = 0.2;
			NeedToBeCalculate = true;
			DeleteInsideNestedCurves = false;
		}

		public double Height
		{
			get
			{
				return _height;
			}
			set
			{
				_height = value;
			}
		}

		public StampData StampData
		{
			get
			{
				return _stampData;
			}
			set
			{ 
				_stampData = value;
			}
		}

		public List<Guid> ParentIds
		{
			get
			{
				return _parents;
			}
			set
			{ 
				_parents = value;
			}
		}
			
		/// <summary>
		/// No copy is produced, and callers receive null.
		/// </summary>
		public override EmbossOperation Duplicate()
		{
			return null;
		}

		/// <summary>
		/// Ids that are missing from the document, or whose object is not a StampBrepObject, are
		/// silently dropped. ParentIds must not be null.
		/// </summary>
		public List<StampBrepObject> GetParentObjects()
		{
			var listReturn = new List<StampBrepObject>();

			if (ParentIds.Any())
			{
				foreach (var id in ParentIds)
				{
					var parent = RhinoDoc.ActiveDoc.Objects.Find(id) as StampBrepObject;
					if (parent != null)
					{
						listReturn.Add(parent);
					}
				}
			}
			return listReturn;
		}
	}
}
