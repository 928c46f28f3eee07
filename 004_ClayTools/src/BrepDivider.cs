/*
 * Holds the input for a brep divide step: the picked object references, the breps taken from them,
 * a division count for each of two directions, and a DeleteInput flag.
 */
using System.Collections.Generic;

namespace ClayTools
{
	public class BrepDivider
	{
		public BrepDivider(Rhino.DocObjects.ObjRef[] objRefs)
		{
			BrepsRefs = objRefs;
			DivisionsX = 4;
			DivisionsY = 4;
			DeleteInput = false;
			Breps = new System.Collections.Generic.List<Rhino.Geometry.Brep>();
			// Breps keeps only references whose geometry is a Brep, so its indices need not match
			// BrepsRefs. For example, three references where one is a curve give BrepsRefs.Length
			// 3 but Breps.Count 2.
			Rhino.DocObjects.ObjRef[] array = objRefs;
			for (int i = 0; i < array.Length; i++)
			{
				Rhino.DocObjects.ObjRef objRef = array[i];
				if (objRef.Geometry() is Rhino.Geometry.Brep)
				{
					Breps.Add(objRef.Brep());
				}
			}
		}

		public int DivisionsX
		{
			get
			{
				return divisionsX;
			}
			set
			{
				divisionsX = value;
			}
		}

		public int DivisionsY
		{
			get
			{
				return divisionsY;
			}
			set
			{
				divisionsY = value;
			}
		}

		public bool DeleteInput
		{
			get
			{
				return deleteInput;
			}
			set
			{
				deleteInput = value;
			}
		}

		public System.Collections.Generic.List<Rhino.Geometry.Brep> Breps
		{
			get
			{
				return breps;
			}
			set
			{
				breps = value;
			}
		}

		public Rhino.DocObjects.ObjRef[] BrepsRefs
		{
			get
			{
				return brepsRefs;
			}
			set
			{
				brepsRefs = value;
			}
		}

		private int divisionsX;

		private int divisionsY;

		private bool deleteInput;

		private System.Collections.Generic.List<Rhino.Geometry.Brep> breps;

		private Rhino.DocObjects.ObjRef[] brepsRefs;
	}
}
