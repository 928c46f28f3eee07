/*
 * Restores split mold parts to stored positions, recolors and shows or hides the part groups, and
 * localizes the panel text for the cavity/core split control. Every method works on
 * RhinoDoc.ActiveDoc. TranslateSplitParts moves parts by replacing them in the document, which
 * raises replace events. While isUpdating is set, OnObjectReplaced only raises hasPendingReplace
 * and leaves the stored centers alone. OnObjectAdded clears that flag again, and
 * TranslateSplitParts will not run while it is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using RGLocalization;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using RhinoGold.UI.Controls;
using RhinoGold.UI.Mold;

namespace RhinoGold.Comandos.Mold.Split
{
    using Transform = Rhino.Geometry.Transform;
	public partial class MoldSplitUserControl : MainRhinoGoldUserControl
	{
		#region Methods

		/// <summary>
		/// Move the split parts back to their stored positions
		/// </summary>
		private void TranslateSplitParts()
		{
			// The gumball is marked busy before the guard check, so an early return leaves it
			// busy.
			if (gumball != null) gumball.IsBusy = true;

			// Refuses to re-enter while a move is running or while a replace from an earlier move
			// has not yet been followed by an object add.
			if (isUpdating || hasPendingReplace)
				return;

			// Store old to new ids
			var idsXForm = new Dictionary<Guid, Guid>();

			// From here on, the replace events caused by the moves below only set
			// hasPendingReplace and do not overwrite the stored centers.
			isUpdating = true;
			if (GroupZeroPositions != null && GroupZeroPositions.Any())
				for (var index = 0; index < GroupZeroPositions.Count; index++)
				{
					// Each entry maps a part id to the bounding-box center that part should return
					// to.
					var originalPosition = GroupZeroPositions.ElementAt(index);
					var previousId       = originalPosition.Key;
					if (previousId == Guid.Empty) continue;
					var obj = RhinoDoc.ActiveDoc.Objects.Find(previousId);
					if (obj == null) continue;
					// Only Brep parts are moved; curves and other geometry are skipped.
					if (!(obj.Geometry is Brep objBrep)) continue;

					var bBox = objBrep.GetBoundingBox(true);

					// The translation is the stored center minus the current center. For example,
					// stored (0,0,10) and current (0,0,4) give (0,0,6), which puts the center back
					// at (0,0,10).
					var newTransform = Transform.Translation(originalPosition.Value - bBox.Center);

					// Transform brep
					idsXForm.Add(previousId, RhinoDoc.ActiveDoc.Objects.Transform(previousId, newTransform,
						true));
				}

			// Same restore as group zero, applied to group two; group one is not moved.
			if (GroupTwoPositions != null && GroupTwoPositions.Any())
				for (var index = 0; index < GroupTwoPositions.Count; index++)
				{
					var originalPosition = GroupTwoPositions.ElementAt(index);
					var previousId       = originalPosition.Key;
					if (previousId == Guid.Empty) continue;
					var obj = RhinoDoc.ActiveDoc.Objects.Find(previousId);
					if (obj == null) continue;
					if (!(obj.Geometry is Brep objBrep)) continue;

					var bBox = objBrep.GetBoundingBox(true);

					var newTransform = Transform.Translation(originalPosition.Value - bBox.Center);

					// Transform brep
					idsXForm.Add(previousId, RhinoDoc.ActiveDoc.Objects.Transform(previousId, newTransform,
						true));
				}

			// Each split slider keeps its own map of part ids to original centers, which is
			// restored the same way.
			var slideControls = GetSliderControls();

			if (Enumerable.Any(slideControls))
				foreach (var slideControl in slideControls)
					// Original positions

					foreach (var originalPosition in slideControl.OriginalPositions)
					{
						var previousId = originalPosition.Key;
						if (previousId == Guid.Empty) continue;
						var obj = RhinoDoc.ActiveDoc.Objects.Find(previousId);
						if (obj == null) continue;
						if (!(obj.Geometry is Brep objBrep)) continue;

						var bBox = objBrep.GetBoundingBox(true);

						var newTransform = Transform.Translation(originalPosition.Value - bBox.Center);

						// Transform brep
						idsXForm.Add(previousId, RhinoDoc.ActiveDoc.Objects.Transform(previousId, newTransform,
							true));
					}

			// Hands every old-to-new id pair to RemapObjectIds so stored id references follow the
			// replaced objects.
			RemapObjectIds(idsXForm);

			// The flags are only reset after the remap, so replace events from the whole batch are
			// treated as this method's own.
			isUpdating = false;
			if (gumball != null) gumball.IsBusy = false;
		}

		/// <summary>
		/// Handle the visibility of the objects inside the given group
		/// </summary>
		/// <param name="groupObjectsIds">object ids</param>
		/// <param name="visibility">visibility of the objects inside the group</param>
		private void SetObjectsVisibility(List<Guid> groupObjectsIds, bool visibility)
		{
			// A null or empty list returns at once, without redrawing.
			if (groupObjectsIds == null || !Enumerable.Any(groupObjectsIds)) return;

			if (visibility)
				foreach (var idRPart in groupObjectsIds)
				{
					// Show and Hide are called with ignoreLayerMode set to true.
					RhinoDoc.ActiveDoc.Objects.Show(idRPart, true);
				}
			else
				foreach (var idRPart in groupObjectsIds)
				{
					RhinoDoc.ActiveDoc.Objects.Hide(idRPart, true);
				}
            // One redraw after the whole batch instead of one per object.
            RhinoDoc.ActiveDoc.Views.Redraw();
		}
		
		/// <summary>
		/// Update the language and tooltips
		/// </summary>
		private void ApplyLocalization()
		{
			// Sets the panel title and the group panel caption from the localization strings.
			SetTopic(Localize.sMold_Split_Cavity_Core);
			groupPanelPreview.Text = Localize.sParameters;
			var tooltip = ToolTipMaker.GetToopTip();

			// Set Toogle Group Visibility buttons ToolTips
			tooltip.SetToolTip(GroupZeroToggleButton, Localize.sShow);
			// All four group toggle buttons get the same "show" tooltip.
			tooltip.SetToolTip(GroupTwoToggleButton, Localize.sShow);
			tooltip.SetToolTip(GroupOneToggleButton, Localize.sShow);
			tooltip.SetToolTip(UnsignedToggleButton, Localize.sShow);

			// Set Group Color buttons ToolTips
			tooltip.SetToolTip(buttonSelectSurfaces, Localize.sSelect_color_for_top_surfaces);
            tooltip.SetToolTip(buttonMoveUp, Localize.sSelect_color_for_unsigned_surfaces);
			tooltip.SetToolTip(bottomColorButton, Localize.sSelect_color_for_bottom_surfaces);
			tooltip.SetToolTip(buttonCancel, Localize.sSelect_color_for_partition_lines);
			tooltip.SetToolTip(attachTopButton, Localize.sAttach_to_top_group);
			tooltip.SetToolTip(attachUnsignedButton, Localize.sAttach_to_unsigned_group);
            tooltip.SetToolTip(attachBottomButton, Localize.sAttach_to_bottom_group);

			// Set Select buttons ToolTips
			tooltip.SetToolTip(PartitionColorHost, Localize.sSelectBottomSurfaces);
			tooltip.SetToolTip(GroupOneColorButton, Localize.sSelectUnsignedSurfaces);
			tooltip.SetToolTip(GroupZeroColorButton, Localize.sSelectTopSurfaces);
			tooltip.SetToolTip(PartitionColorButton, Localize.sSelectPartitionCurvesAndSurfaces);
			// The labels name the top, bottom, unsigned and partition groups.
			labelHint.Text      = Localize.sTop;
			bottomLabel.Text    = Localize.sBottom;
			labelColorInfo.Text = Localize.sUnsigned;
			labelStatus.Text    = Localize.sPartitions;

			tooltip.SetToolTip(addSplitSliderButton, Localize.sAdd_Split_Slider);
		}

		/// <summary>
		/// Write the group colors to the objects of each group
		/// </summary>
		private void ApplyColors()
		{
			// Ids that no longer resolve to a document object give null and are skipped.
			foreach (var rhObject in GroupZeroIds.Select(global => RhinoDoc.ActiveDoc.Objects.Find(global)))
			{
				if (rhObject == null) continue;
				var attributes = rhObject.Attributes.Duplicate();
				// ColorFromObject makes the display use ObjectColor instead of the layer color.
				attributes.ColorSource = ObjectColorSource.ColorFromObject;
				attributes.ObjectColor = GroupZeroColor;

				// The quiet flag is set, and the method does not redraw the views itself.
				RhinoDoc.ActiveDoc.Objects.ModifyAttributes(rhObject.Id, attributes, true);
			}

			foreach (var rhObject in GroupOneIds.Select(global => RhinoDoc.ActiveDoc.Objects.Find(global)))
			{
				if (rhObject == null) continue;
				var attributes = rhObject.Attributes.Duplicate();
				attributes.ColorSource = ObjectColorSource.ColorFromObject;
				attributes.ObjectColor = GroupOneColor;

				RhinoDoc.ActiveDoc.Objects.ModifyAttributes(rhObject.Id, attributes, true);
			}

			foreach (var rhObject in GroupTwoIds.Select(global => RhinoDoc.ActiveDoc.Objects.Find(global)))
			{
				if (rhObject == null) continue;
				var attributes = rhObject.Attributes.Duplicate();
				attributes.ColorSource = ObjectColorSource.ColorFromObject;
				attributes.ObjectColor = GroupTwoColor;

				RhinoDoc.ActiveDoc.Objects.ModifyAttributes(rhObject.Id, attributes, true);
			}

			foreach (var rhObject in PartitionIds.Select(global => RhinoDoc.ActiveDoc.Objects.Find(global)))
			{
				if (rhObject == null) continue;
				var attributes = rhObject.Attributes.Duplicate();
				attributes.ColorSource = ObjectColorSource.ColorFromObject;
				attributes.ObjectColor = PartitionColor;

				RhinoDoc.ActiveDoc.Objects.ModifyAttributes(rhObject.Id, attributes, true);
			}
		}

		/// <summary>
		/// Write back the color for the unsigned surfaces
		/// </summary>
		private void ResetPreviewColors()
		{
			// Gives the unsigned surfaces PartitionColor and then redraws the views once.
			foreach (var rhObject in UnsignedSurfaceIds.Select(global => RhinoDoc.ActiveDoc.Objects.Find(global)))
			{
				if (rhObject == null) continue;
				var attributes = rhObject.Attributes.Duplicate();
				attributes.ColorSource = ObjectColorSource.ColorFromObject;
			   attributes.ObjectColor = PartitionColor;
				RhinoDoc.ActiveDoc.Objects.ModifyAttributes(rhObject.Id, attributes, true);
			}

			RhinoDoc.ActiveDoc.Views.Redraw();
		}

		/// <summary>
		/// Color the objects of each split slider with the slider color
		/// </summary>
		private void ApplySliderColors()
		{
			var slideControls = GetSliderControls();
			foreach (var slideControl in slideControls)
			{
				// Sliders with no parts are skipped.
				if (!slideControl.BrepIds.Any()) continue;

				foreach (var rhObject in slideControl.BrepIds.Select(global => RhinoDoc.ActiveDoc.Objects.Find(global)))
				{
					if (rhObject == null) continue;
					var attributes = rhObject.Attributes.Duplicate();
					attributes.ColorSource = ObjectColorSource.ColorFromObject;
					// Each slider's parts take that slider's own Color.
					attributes.ObjectColor = slideControl.Color;

					var testB = RhinoDoc.ActiveDoc.Objects.ModifyAttributes(rhObject.Id, attributes, true);
				}
			}
		}

		/// <summary>
		/// Clear the pending replace flag when an object is added
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="e">Event arguments</param>
		private void OnObjectAdded(object sender, RhinoObjectEventArgs e)
		{
			// An add event ends the pending state, so TranslateSplitParts can run again.
			if (hasPendingReplace) hasPendingReplace = false;
		}

		/// <summary>
		/// Monitor add replace rhino item event to find bounding box center
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="e">event argument containing replaced rhino object and new object</param>
		private void OnObjectReplaced(object sender, RhinoReplaceObjectEventArgs e)
		{
			// During a move this only flags the replace, so the stored centers keep their targets.
			if (isUpdating) hasPendingReplace = true;
			else
			{
				if (GroupZeroPositions.ContainsKey(e.ObjectId))
				{
					// The stored center is the bounding-box center of the new geometry.
					var newCenter = new Point3d(e.NewRhinoObject.Geometry.GetBoundingBox(true).Center);
					// A gumball offset is taken out of group zero's center. With an offset of
					// (0,0,5) and a new center of (0,0,12), the stored value is (0,0,7).
					if (gumball != null && gumball.Translation.Length != 0d)
						newCenter.Transform(Transform.Translation(-gumball.Translation));
					GroupZeroPositions[e.ObjectId] = newCenter;
				}

				if (GroupOnePositions.ContainsKey(e.ObjectId))
					GroupOnePositions[e.ObjectId] = e.NewRhinoObject.Geometry.GetBoundingBox(true).Center;

				if (GroupTwoPositions.ContainsKey(e.ObjectId))
				{
					var newCenter = new Point3d(e.NewRhinoObject.Geometry.GetBoundingBox(true).Center);
					if (gumball != null && gumball.Translation.Length != 0d)
						newCenter.Transform(Transform.Translation(gumball.Translation));
					GroupTwoPositions[e.ObjectId] = newCenter;
				}
			}
		}

		/// <summary>
		/// Clean up the resources being used.
		/// </summary>
		/// <param name="disposing">if set to <c>true</c> [disposing].</param>
		protected override void Dispose(bool disposing)
		{
			// Designer components are disposed only on explicit disposal, not during finalization.
			if (disposing && components != null)
			{
				components.Dispose();
			}

			// The base class then releases its own resources.
			base.Dispose(disposing);
		}

		#endregion
	}
}
