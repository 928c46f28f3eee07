/*
 * These nested helpers let the shank control do per-item work in the active Rhino document through
 * List.ForEach callbacks. ObjectActions holds static delegate caches bound to one shared instance;
 * it shows, hides and deletes objects and computes prong meshes only when missing. ProngPlacement
 * adds each prong as a ProngObject on a chosen layer and records the new ids. GemDrawContext and
 * ProngDrawContext carry the draw event arguments into the callbacks. Each context's public fields
 * must be filled before its methods run, because the callbacks read them directly.
 */
using DevComponents.DotNetBar;
using RGLocalization;
using Rhino;
using Rhino.DocObjects;
using Rhino.DocObjects.Custom;
using Rhino.Geometry;
using Rhino.PlugIns;
using RhinoGold.UI;
using RhinoGold.UI.Controls;
using EvroTra;
using EvroTra.Geometry;
using EvroTra.Geometry.Prongs;
using EvroTra.Objects;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace RhinoGold.Comandos.Jewellery.Shank
{

    public partial class ShankUserControl : RhinoGold.UI.Controls.RhinoGoldPresetsUserControl
    {
		private delegate double MeasureDelegate();

		/// <summary>
		/// The object is made visible and then deleted, with true passed to both calls. It always
		/// acts on the active document, not a passed one.
		/// </summary>
		internal static void ShowAndDeleteObject(System.Guid objectId)
		{
			Rhino.RhinoDoc.ActiveDoc.Objects.Show(objectId, true);
			Rhino.RhinoDoc.ActiveDoc.Objects.Delete(objectId, true);
		}

		/// <summary>
		/// The static delegate fields are caches, filled on first use and bound to the single
		/// Instance below.
		/// </summary>
		[System.Serializable]
		private sealed class ObjectActions
		{
			public static System.Func<EvroTra.Objects.ShankObject, EvroTra.Objects.ShankObject> IdentityShank;

			public static System.Action<System.Guid> ShowObjectAction;

			public static System.Action<System.Guid> HideObjectAction;

			public static System.Action<System.Guid> DeleteObjectAction;

			public static System.Action<System.Guid> ShowAndDeleteObjectAction;

			public static System.Action<EvroTra.Geometry.Prongs.Prong> ComputeMeshAction;

			public static System.Action<System.Collections.Generic.List<EvroTra.Geometry.Prongs.Prong>> ComputeMeshesAction;

			public static readonly ShankUserControl.ObjectActions Instance = new ShankUserControl.ObjectActions();

			public ObjectActions()
			{
			}

			/// <summary>
			/// Returns its argument unchanged.
			/// </summary>
			internal EvroTra.Objects.ShankObject Identity(EvroTra.Objects.ShankObject shank)
			{
				return shank;
			}

			internal void HideObject(System.Guid id)
			{
				Rhino.RhinoDoc.ActiveDoc.Objects.Hide(id, true);
			}

			/// <summary>
			/// Does exactly the same as HideObject.
			/// </summary>
			internal void HideObjectDirect(System.Guid id)
			{
				Rhino.RhinoDoc.ActiveDoc.Objects.Hide(id, true);
			}

			internal void ShowAndDeleteGuid(System.Guid id)
			{
				ShankUserControl.ShowAndDeleteObject(id);
			}

			internal void ShowAndDeleteItem(System.Guid id)
			{
				ShankUserControl.ShowAndDeleteObject(id);
			}

			internal void ComputeMeshes(System.Collections.Generic.List<EvroTra.Geometry.Prongs.Prong> prongs)
			{
				// The mesh callback is stored in the static ComputeMeshAction on first use and
				// reused afterwards. If other code has already assigned that field, its delegate
				// runs instead of ComputeProngMesh. A null list throws.
				prongs.ForEach(ShankUserControl.ObjectActions.ComputeMeshAction ?? (ShankUserControl.ObjectActions.ComputeMeshAction = new System.Action<EvroTra.Geometry.Prongs.Prong>(ShankUserControl.ObjectActions.Instance.ComputeProngMesh)));
			}

			internal void ComputeProngMesh(EvroTra.Geometry.Prongs.Prong prong)
			{
				// Skips prongs that already have a mesh, so repeated passes don't rebuild them.
				if (prong.ProngMesh == null)
				{
					prong.ComputeMesh();
				}
			}
		}

		/// <summary>
		/// Attributes, LayerIndex and CreatedIds must be set before PlaceProngs, since PlaceProng
		/// dereferences all three for every prong.
		/// </summary>
		private sealed class ProngPlacement
		{
			public Rhino.DocObjects.ObjectAttributes Attributes;

			public int LayerIndex;

			public System.Collections.Generic.List<System.Guid> CreatedIds;

			public System.Action<EvroTra.Geometry.Prongs.Prong> PlaceProngAction;

			public ProngPlacement()
			{
			}

			internal void PlaceProngs(System.Collections.Generic.List<EvroTra.Geometry.Prongs.Prong> prongs)
			{
				System.Collections.Generic.List<EvroTra.Geometry.Prongs.Prong> prongList = prongs;
				System.Action<EvroTra.Geometry.Prongs.Prong> placeAction;
				if ((placeAction = this.PlaceProngAction) == null)
				{
					placeAction = (this.PlaceProngAction = new System.Action<EvroTra.Geometry.Prongs.Prong>(this.PlaceProng));
				}
				prongList.ForEach(placeAction);
			}

			internal void PlaceProng(EvroTra.Geometry.Prongs.Prong prong)
			{
				EvroTra.Objects.ProngObject prongObject = new EvroTra.Objects.ProngObject(prong.Brep(), prong.Parameters, System.Guid.Empty);
				Rhino.RhinoDoc.ActiveDoc.Objects.AddRhinoObject(prongObject);
				// The one Attributes instance is reused for every prong, so all placed prongs
				// share the same attributes on LayerIndex. The attributes are applied only after
				// the object has been added.
				this.Attributes.LayerIndex = this.LayerIndex;
				Rhino.RhinoDoc.ActiveDoc.Objects.ModifyAttributes(prongObject, this.Attributes, true);
				// Collecting each id lets callers later find or remove every prong placed in this
				// pass.
				this.CreatedIds.Add(prongObject.Id);
			}
		}

		private sealed class GemDrawContext
		{
			public Rhino.Display.DrawEventArgs DrawArgs;

			public GemDrawContext()
			{
			}

			internal void DrawGem(EvroTra.Objects.IGem gem)
			{
				// Casts to Gem, so any other IGem implementation throws InvalidCastException.
				// Every gem is drawn with the default gem material from global settings.
				Icons.GeometryDrawer.DrawObjects(((EvroTra.Geometry.Gem)gem).GemMesh, this.DrawArgs, EvroTra.RhinoGoldSettings.Settings.DefaultGemMaterial.GetDisplayMaterial());
			}
		}

		private sealed class ProngDrawContext
		{
			/// <summary>
			/// Supplies the currently selected prong and the metal material used for drawing.
			/// </summary>
			public ShankUserControl Owner;

			public Rhino.Display.DrawEventArgs DrawArgs;

			public Rhino.Geometry.Plane MirrorPlane;

			public System.Action<Rhino.Geometry.Plane> DrawPlaneAction;

			public System.Action<EvroTra.Geometry.Prongs.Prong> DrawProngAction;

			public ProngDrawContext()
			{
			}

			internal void DrawPlanes(System.Collections.Generic.List<Rhino.Geometry.Plane> planes)
			{
				System.Collections.Generic.List<Rhino.Geometry.Plane> planeList = planes;
				// A null list draws nothing.
				if (planeList == null)
				{
					return;
				}
				planeList.ForEach(this.DrawPlaneAction ?? (this.DrawPlaneAction = new System.Action<Rhino.Geometry.Plane>(this.DrawPlane)));
			}

			internal void DrawPlane(Rhino.Geometry.Plane plane)
			{
				// Every plane draws the owner's current prong mesh; when no prong is selected,
				// null geometry is passed.
				EvroTra.Geometry.Prongs.Prong prong = this.Owner.prongsNode.Prong;
				// Each plane yields two copies. The first maps WorldXY onto the plane. The second
				// does the same mapping and then reflects the result through MirrorPlane, since
				// the right-hand factor applies first. With MirrorPlane = WorldYZ, a copy placed
				// at x = 3 gets a twin at x = -3.
				Icons.GeometryDrawer.DrawObjects((prong == null) ? null : prong.ProngMesh, this.DrawArgs, this.Owner.metalMaterial.GetDisplayMaterial(), System.Linq.Enumerable.ToList<Rhino.Geometry.Transform>(new Rhino.Geometry.Transform[]
				{
					Rhino.Geometry.Transform.PlaneToPlane(Rhino.Geometry.Plane.WorldXY, plane),
					Rhino.Geometry.Transform.Mirror(this.MirrorPlane) * Rhino.Geometry.Transform.PlaneToPlane(Rhino.Geometry.Plane.WorldXY, plane)
				}), false);
			}

			internal void DrawProngs(System.Collections.Generic.List<EvroTra.Geometry.Prongs.Prong> prongs)
			{
				System.Collections.Generic.List<EvroTra.Geometry.Prongs.Prong> prongList = prongs;
				System.Action<EvroTra.Geometry.Prongs.Prong> drawAction;
				if ((drawAction = this.DrawProngAction) == null)
				{
					drawAction = (this.DrawProngAction = new System.Action<EvroTra.Geometry.Prongs.Prong>(this.DrawProng));
				}
				// There is no null check here, so a null list throws, unlike in DrawPlanes.
				prongList.ForEach(drawAction);
			}

			internal void DrawProng(EvroTra.Geometry.Prongs.Prong prong)
			{
				// Draws each prong's own mesh once, untransformed, in the owner's metal material.
				Icons.GeometryDrawer.DrawObjects((Rhino.Geometry.GeometryBase)prong.ProngMesh, this.DrawArgs, this.Owner.metalMaterial.GetDisplayMaterial(), false);
			}
		}
	}

}
