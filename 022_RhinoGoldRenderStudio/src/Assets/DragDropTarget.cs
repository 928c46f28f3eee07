/*
 * Accepts drops that carry a CTestDragDropData payload onto Rhino objects, and applies the dragged
 * material path to the hit object and to every object that shares any of its groups.
 * SupportDataObject gates each drop by whether GetDragData can pull the payload out.
 * OnDropOnObject extracts it again, gathers the object ids, hands them to
 * MaterialTools.SetMaterial, then clears the selection and redraws.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Rhino;
using Rhino.DocObjects;
using Rhino.Display;
using RMA.Rhino;

namespace Assets {
	internal class DragDropTarget : MRhinoDropTarget {
		public DragDropTarget()
		{
		}

		/// <summary>
		/// Returns null both when the data object is null and when it does not carry this payload
		/// type.
		/// </summary>
		public RhinoGoldRenderStudio.Kernel.CTestDragDropData
			GetDragData( DataObject dataObject )
		{
			if ( dataObject != null ) {
				if ( dataObject
					.GetDataPresent(typeof (RhinoGoldRenderStudio.Kernel.CTestDragDropData)) ) {
					return dataObject
						.GetData(typeof (RhinoGoldRenderStudio.Kernel.CTestDragDropData))
						as RhinoGoldRenderStudio.Kernel.CTestDragDropData;
				}
			}

			return null;
		}

		public override Boolean SupportDataObject(DataObject data)
		{
			return null != GetDragData(data);
		}

		public override bool OnDropOnObject(IRhinoObjRef objRef, MRhinoView pRhinoView, DataObject pDataObject,
											DragDropEffects dropEffect, Point point) {
			var pData = GetDragData(pDataObject);

			if ( pData == null ) {
				return false;
			}

			var sMaterialPath = pData.DragString;

			if (String.IsNullOrEmpty( sMaterialPath ) )
				return false;

			var ob = RhinoDoc.ActiveDoc.Objects.Find(objRef.ObjectUuid());

			ObjectAttributes objectAttributes = ob.Attributes;
			objectAttributes.MaterialIndex = 0;

			// The dropped object is seeded first, so it still receives the material when it
			// belongs to no group.
			List<Guid> Ids = new List<Guid>{ objRef.ObjectUuid()};

			var arrGrpList =  objectAttributes.GetGroupList();
			if ( arrGrpList != null ) {
				var lGroupList = new List<int>();
				lGroupList.AddRange( arrGrpList );

				// Scans every object in the document; e.g. dropped object in groups {2,5}, another
				// object in {5} gets added.
				foreach ( var obj in RhinoDoc.ActiveDoc.Objects ) {
					var arr = obj.Attributes.GetGroupList( );

					if ( arr != null && arr.Length != 0 ) {
						foreach ( var i in arr ) {
							if ( lGroupList.Contains( i ) )
							{
								// Prevents duplicates when an object shares several groups or is
								// the dropped object itself.
								if (!Ids.Contains(obj.Id))
							  Ids.Add(obj.Id);
							}
						}
					}
				}
			}

			RhinoGoldRenderStudio.Kernel.Materials.MaterialTools.SetMaterial( sMaterialPath, Ids);
			 RhinoDoc.ActiveDoc.Objects.UnselectAll();
			RhinoDoc.ActiveDoc.Views.Redraw();
			return true;
		}
	}
}
