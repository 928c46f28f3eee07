/*
 * Lets the user pick an origin surface, a target surface and two sets of objects, and previews
 * those objects flowed from the origin onto the target. Deformable objects are bent by a
 * SporphSpaceMorph, while rigid objects are only moved and rotated by a plane-to-plane transform
 * taken at their bounding box center. Selection, flip, deletion and re-add events all rebuild both
 * preview lists through UpdateMorphs, which the display pipeline handlers then draw and include in
 * bounding boxes. KillControl unhooks those handlers and, when committing, writes the results to
 * the document inside one undo record.
 */
namespace RhinoGold.Comandos.Transform.SmartFlowBySurfaces
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Windows.Forms;
	using System.Windows.Forms.VisualStyles;

	using DevComponents.DotNetBar;
	using DevComponents.DotNetBar.Controls;

	using Manufacturing;

	using Rhino;
	using Rhino.Commands;
	using Rhino.Display;
	using Rhino.DocObjects;
	using Rhino.Geometry;
	using Rhino.Geometry.Morphs;

	using RGLocalization;

	using RhinoGold.IXVANOR.Controls.SelectGeometry;
	using RhinoGold.UI.Controls;
	using EvroTra.Tools;

	public partial class SmartFlowBySurfaceCtrl : MainRhinoGoldUserControl
	{
		#region Fields

		/// <summary>
		/// Rigid results grouped by material index; each object also keeps the transform that
		/// KillControl applies to its document object on OK.
		/// </summary>
		private List<SmartSurfaceMorph> _morphs;

		/// <summary>
		/// Deformed results grouped by material index; on OK their morphed geometry is added as new
		/// document objects.
		/// </summary>
		private List<SmartSurfaceMorph> _morphsPreview;

		#endregion Fields

		#region Private Methods

		private void InitCtrl()
		{
			ControlHelper.ApplyStyle(groupPanel_Surfaces);
			ControlHelper.ApplyStyle(groupPanel_Inputs);

			ControlHelper.ApplyStyle(labelX_Deformable);
			ControlHelper.ApplyStyle(labelX_Rigid);

			ControlHelper.ApplyStyle(labelX_Origin);
			ControlHelper.ApplyStyle(labelX_Target);

			// Captions and tooltips are replaced with localized text once the control loads,
			// overriding the designer's literal strings.
			Load += (sender, e) =>
				{
					groupPanel_Surfaces.Text = Localize.sSurface;
					groupPanel_Inputs.Text = Localize.sObjects_to_Flow;

					labelX_Origin.Text = Localize.sOrigin;
					labelX_Target.Text = Localize.sTarget;

					labelX_Rigid.Text = Localize.sRigid;
					labelX_Deformable.Text = Localize.sDeformable;

					SetTopic(Localize.sDynamic_Flow_by_Surface);

					var superTooltip = new System.Windows.Forms.ToolTip
					{
						AutoPopDelay = 5000,
						InitialDelay = 500,
						ReshowDelay = 500,
						ShowAlways = true,
					};

					superTooltip.SetToolTip(buttonX_OK, Localize.sOK);
					superTooltip.SetToolTip(buttonX_Cancel, Localize.sCancel);
					superTooltip.SetToolTip(buttonX_Help, Localize.sHelp);
				};
			
			// Each of these events rebuilds every preview from scratch; there is no incremental
			// update.
			selectGeometry_Origin.SelectedGeometry += delegate { UpdateMorphs(); };
			selectGeometry_Target.SelectedGeometry += delegate { UpdateMorphs(); };
			selectGeometry_Rigid.SelectedGeometry += delegate { UpdateMorphs(); };
			selectGeometry_Deformable.SelectedGeometry += delegate { UpdateMorphs(); };

			selectGeometry_Origin.OnFlipChanged += delegate { UpdateMorphs(); };
			selectGeometry_Target.OnFlipChanged += delegate { UpdateMorphs(); };

			selectGeometry_Rigid.DeletedGeometry += delegate { UpdateMorphs(); };
			selectGeometry_Deformable.DeletedGeometry += delegate { UpdateMorphs(); };            
		}

		/// <summary>
		/// Called from the constructor after both lists exist, since every hooked handler reads
		/// them.
		/// </summary>
		private void HookEvents()
		{
			DisplayPipeline.PostDrawObjects += OnPostDrawObjects;
			DisplayPipeline.CalculateBoundingBoxZoomExtents += OnCalculateBoundingBoxZoomExtents;
			DisplayPipeline.CalculateBoundingBox += OnCalculateBoundingBox;
			RhinoDoc.AddRhinoObject += OnAddRhinoObject;
		}

		public override void KillControl(bool addToDoc = true)
		{
			// Handlers are removed before objects are added, so the previews stop drawing and the
			// add loop cannot set off a rebuild of the lists being enumerated.
			DisplayPipeline.PostDrawObjects -= OnPostDrawObjects;
			DisplayPipeline.CalculateBoundingBoxZoomExtents -= OnCalculateBoundingBoxZoomExtents;
			DisplayPipeline.CalculateBoundingBox -= OnCalculateBoundingBox;
			RhinoDoc.AddRhinoObject -= OnAddRhinoObject;
			
			if (addToDoc)
			{
				// Grouping all additions in one undo record lets a single undo remove the whole
				// result.
				var undo = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sSmart_Flow_by_Surface);

				foreach (var item in _morphsPreview)
				{
					foreach (var geom in item.GetMorphs())
					{
						RhinoDoc.ActiveDoc.Objects.Add(
							geom,
							new ObjectAttributes
							{
								MaterialSource = ObjectMaterialSource.MaterialFromObject,
								MaterialIndex = item.RhinoMaterialIndex
							});
					}
				}

				foreach (var item in _morphs)
				{
					foreach (var smartMorphObj in item.Objects)
					{
						// With deleteOriginal false, the transformed copy is added and the
						// original rigid object stays in the document.
						var t = RhinoDoc.ActiveDoc.Objects.Transform(smartMorphObj.Id, smartMorphObj.Transform, false);
					}
				}

				RhinoDoc.ActiveDoc.EndUndoRecord(undo);
			}

			RhinoDoc.ActiveDoc.Views.Redraw();            
			base.KillControl(addToDoc);
		}

		/// <summary>
		/// Occurs when an object is added to the document.
		/// </summary>
		private void OnAddRhinoObject(object sender, RhinoObjectEventArgs e)
		{
			// Only objects already chosen as deformable or rigid set off a rebuild; other
			// additions, such as the results added in KillControl, are ignored.
			if (selectGeometry_Deformable.ObjectsID.Contains(e.ObjectId) || selectGeometry_Rigid.ObjectsID.Contains(e.ObjectId))
			{
				UpdateMorphs();
			}
		}

		private void UpdateMorphs()
		{
			// Clearing first means any early return below leaves empty lists, so nothing stale is
			// drawn or committed.
			_morphs.Clear();
			_morphsPreview.Clear();

			if (selectGeometry_Origin.Breps == null)
			{
				return;
			}

			if (selectGeometry_Origin.Breps.Count == 0)
			{
				return;
			}

			if (selectGeometry_Target.Breps == null)
			{
				return;
			}

			if (selectGeometry_Target.Breps.Count == 0)
			{
				return;
			}            

			// Only the first surface of the first selected brep on each side takes part in the
			// morph.
			var uvSurface = selectGeometry_Origin.Breps[0].Surfaces[0];
			var uvsurfaceTgt = selectGeometry_Target.Breps[0].Surfaces[0];

			if (selectGeometry_Origin.Flip)
			{
				uvSurface.Transpose(true);
			}

			if (selectGeometry_Target.Flip)
			{
				uvsurfaceTgt.Transpose(true);
			}

			var morpher = new SporphSpaceMorph(uvSurface, uvsurfaceTgt);

			foreach (var objectID in selectGeometry_Deformable.ObjectsID)
			{
				var rhObj = RhinoDoc.ActiveDoc.Objects.Find(objectID);

				if (rhObj == null)
				{
					continue;
				}

				// The morph works on a duplicate, so the document object stays unchanged until OK.
				var geom = rhObj.DuplicateGeometry();

				if (geom is Extrusion)
				{
					geom = (geom as Extrusion).ToBrep();
				}

				morpher.Morph(geom);

				var objMaterialIndex = rhObj.Attributes.MaterialIndex;

				// An index of -1 means the object carries no material of its own, so the default
				// material is used for the preview.
				var material = objMaterialIndex > -1 ? new DisplayMaterial(RhinoDoc.ActiveDoc.Materials[objMaterialIndex]) : new DisplayMaterial(Material.DefaultMaterial);

				// Objects sharing a material index share one entry; for example, three deformables
				// with index 2 and one with -1 give two entries.
				var morphSurface = _morphsPreview.FirstOrDefault(item => item.RhinoMaterialIndex == objMaterialIndex);

				if (morphSurface == null)
				{
					morphSurface = new SmartSurfaceMorph(material, objMaterialIndex);

					var smartMorphObj = morphSurface.AddObject(objectID, geom);

					_morphsPreview.Add(morphSurface);
				}
				else
				{
					var smartMorphObj = morphSurface.AddObject(objectID, geom);
				}
			}

			foreach (var objectID in selectGeometry_Rigid.ObjectsID)
			{
				var rhObj = RhinoDoc.ActiveDoc.Objects.Find(objectID);

				if (rhObj == null)
				{
					continue;
				}

				var geom = rhObj.DuplicateGeometry();

				// The rigid object is placed by its bounding box center: a frame is taken at the
				// center's closest point on the origin surface, the center is morphed to p0, and a
				// second frame is taken at p0's closest point on the target.
				var bbox = geom.GetBoundingBox(true);

				double u, v;

				uvSurface.ClosestPoint(bbox.Center, out u, out v);

				Plane plane0;

				var ok0 = uvSurface.FrameAt(u, v, out plane0);

				var p0 = morpher.MorphPoint(bbox.Center);

				var ok1 = uvsurfaceTgt.ClosestPoint(p0, out u, out v);

				Plane plane1;

				uvsurfaceTgt.FrameAt(u, v, out plane1);

				// Re-centering both frames on the box center and the morphed point keeps the
				// object's offset from the surface, instead of snapping it onto the surface.
				plane1.Origin = p0;

				plane0.Origin = bbox.Center;

				// PlaneToPlane only moves and rotates, so the rigid object keeps its shape.
				var xf = Transform.PlaneToPlane(plane0, plane1);

				var ok2 = geom.Transform(xf);

				var objMaterialIndex = rhObj.Attributes.MaterialIndex;

				var material = objMaterialIndex > -1 ? new DisplayMaterial(RhinoDoc.ActiveDoc.Materials[objMaterialIndex]) : new DisplayMaterial(Material.DefaultMaterial);

				var morphSurface = _morphs.FirstOrDefault(item => item.RhinoMaterialIndex == objMaterialIndex);

				if (morphSurface == null)
				{
					morphSurface = new SmartSurfaceMorph(material, objMaterialIndex);

					var smartMorphObj = morphSurface.AddObject(objectID, geom);

					// The transform is kept so KillControl can apply the same motion to the
					// original object.
					smartMorphObj.Transform = xf;

					_morphs.Add(morphSurface);
				}
				else
				{
					var smartMorphObj = morphSurface.AddObject(objectID, geom);

					smartMorphObj.Transform = xf;
				}
			}
			
			RhinoDoc.ActiveDoc.Views.Redraw();
		}

		private void OnCalculateBoundingBoxZoomExtents(object sender, CalculateBoundingBoxEventArgs e)
		{
			// Adding the previews to the bounds keeps zoom extents and view clipping aware of
			// geometry that is not yet in the document.
			_morphsPreview.SelectMany(item => item.GetMorphs()).IncludeGeometry(e);
			_morphs.SelectMany(item => item.GetMorphs()).IncludeGeometry(e);
		}

		private void OnCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
		{
			_morphsPreview.SelectMany(item => item.GetMorphs()).IncludeGeometry(e);
			_morphs.SelectMany(item => item.GetMorphs()).IncludeGeometry(e);
		}

		private void OnPostDrawObjects(object sender, DrawEventArgs e)
		{
			// Rigid groups are drawn first, then the deformed ones, each with its group's display
			// material.
			foreach (var item in _morphs)
			{
				item.GetRhinoPreviewMorph().Draw(e, item.DisplayMaterial, true);
				item.GetRhinoPreviewMorphBrep().Draw(e, item.DisplayMaterial);
				item.GetRhinoPreviewMeshMorph().DrawGeometry(e, item.DisplayMaterial, true);                
			}

			foreach (var item in _morphsPreview)
			{
				item.GetRhinoPreviewMorph().Draw(e, item.DisplayMaterial, true);
				item.GetRhinoPreviewMorphBrep().Draw(e, item.DisplayMaterial);
				item.GetRhinoPreviewMeshMorph().DrawGeometry(e, item.DisplayMaterial, true);                
			}
		}
		#endregion Private Methods

		#region Constructors
		
		public SmartFlowBySurfaceCtrl()
		{
			#region Inits
			InitializeComponent();
			InitCtrl();
			#endregion

			// The lists must exist before HookEvents, because the pipeline handlers enumerate them
			// on every redraw.
			_morphsPreview = new List<SmartSurfaceMorph>();
			_morphs = new List<SmartSurfaceMorph>();

			HookEvents();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}

			base.Dispose(disposing);
		}
		#endregion Constructors

		#region Components Connections
		private void buttonX_OK_Click(object sender, EventArgs e)
		{
			// OK commits the previews to the document; Cancel also unhooks the handlers and
			// redraws, but adds nothing.
			KillControl(true);
		}

		private void buttonX_Cancel_Click(object sender, EventArgs e)
		{
			KillControl(false);
		}

		private void buttonX_Help_Click(object sender, EventArgs e)
		{
			EvroTra.Tools.Help.RunHelp("304755");
		}
		#endregion
	}
}
