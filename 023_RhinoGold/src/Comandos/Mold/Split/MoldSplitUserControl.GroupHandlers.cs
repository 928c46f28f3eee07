/*
 * Event handlers for a mold split panel that sort Rhino brep surfaces into three colored groups, a
 * pending partition set, an unsigned set and per-slider sets. The three groups and the partition
 * set are each kept as an id list plus a dictionary of bounding-box centers. The handlers move ids
 * between these collections, recolor or hide the objects, then refresh through
 * ApplyGumballTransform, ApplyColors or UpdateButtonImages. Partition surfaces are found by
 * comparing brep ids before and after a partition command runs. Committing copies them into group
 * zero and moves the originals into group two. A slider takes surfaces out of the groups, and
 * removing the slider puts them back into a group recomputed from their geometry.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.UI;
using RhinoGold.UI.Controls;
using RGLocalization;

namespace RhinoGold.Comandos.Mold.Split
{
    public partial class MoldSplitUserControl : MainRhinoGoldUserControl
    {
        /// <summary>
        /// Runs the partition command and collects the new surfaces
        /// </summary>
        private void PartitionSurfaces(object sender, EventArgs e)
        {
            // Snapshot of every brep id before the command runs, so the surfaces it creates can be
            // told apart afterwards.
            var ids = RhinoDoc.ActiveDoc.Objects.GetObjectList(ObjectType.Brep).Select(x => x.Id).ToList();
            RhinoApp.RunScript("_" + Common.comMoldPartitionSurface, true);

            var idsMold = RhinoDoc.ActiveDoc.Objects.GetObjectList(ObjectType.Brep).Select(x => x.Id).ToList();
            foreach (var id in idsMold)
            {
                // Only breps absent from the snapshot are treated as partition surfaces; existing
                // geometry is left untouched.
                if (!ids.Contains(id))
                {
                    var o = RhinoDoc.ActiveDoc.Objects.Find(id);
                    if (o == null)
                        continue;

                    var att = o.Attributes;
                    att.ColorSource = ObjectColorSource.ColorFromObject;
                    att.ObjectColor = PartitionColor;
                    att.WireDensity = 0;
                    // The center of the tight bounding box is recorded now; CommitPartitions later
                    // hands this same center to group two.
                    PartitionPositions.Add(id, o.Geometry.GetBoundingBox(true).Center);
                    PartitionIds.Add(id);
                    // Writes the recolored attributes back so the new surface shows in the
                    // partition color.
                    RhinoDoc.ActiveDoc.Objects.ModifyAttributes(id, att, true);
                }
            }
            UpdateButtonImages();
        }

        private void OnPlaceholderClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Copies the partition surfaces into the first group and moves the originals to the third group
        /// </summary>
        private void CommitPartitions(object sender, EventArgs e)
        {
            // With nothing pending, the method returns before any undo record is opened.
            if (PartitionIds == null || !PartitionIds.Any() || PartitionPositions == null || !PartitionPositions.Any())
                return;

            // All copies, recoloring and group moves below fall into one undo step, closed at the
            // end of the method; skipped objects only continue, so the record is always ended.
            var undoRecord = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.comMoldSplit);
            foreach (var id in PartitionIds)
            {
                var rhObj = RhinoDoc.ActiveDoc.Objects.Find(id);
                if (rhObj == null)
                    continue;

                // The duplicate becomes a new document object with its own id and goes to group
                // zero, while the original keeps its id and goes to group two. For example,
                // pending {A, B} gives copies A' and B' in group zero and A, B in group two.
                var geometry = rhObj.DuplicateGeometry();
                var copyId = RhinoDoc.ActiveDoc.Objects.Add(geometry);
                var copy = RhinoDoc.ActiveDoc.Objects.Find(copyId);
                if (copy == null)
                    continue;

                // The containment checks keep each id at most once in the group collections.
                if (!GroupZeroPositions.ContainsKey(copyId))
                    GroupZeroPositions.Add(copyId, geometry.GetBoundingBox(true).Center);
                if (!GroupZeroIds.Contains(copyId))
                    GroupZeroIds.Add(copyId);

                var att = copy.Attributes;
                att.ColorSource = ObjectColorSource.ColorFromObject;
                att.ObjectColor = GroupZeroColor;
                RhinoDoc.ActiveDoc.Objects.ModifyAttributes(copy, att, true);
            }

            // This loop walks the position dictionary, not the id list, so the originals moved to
            // group two are those with a recorded center.
            foreach (var pair in PartitionPositions)
            {
                var rhObj = RhinoDoc.ActiveDoc.Objects.Find(pair.Key);
                if (rhObj == null)
                    continue;

                if (!GroupTwoPositions.ContainsKey(pair.Key))
                    GroupTwoPositions.Add(pair.Key, pair.Value);
                if (!GroupTwoIds.Contains(pair.Key))
                    GroupTwoIds.Add(pair.Key);

                var att = rhObj.Attributes;
                att.ColorSource = ObjectColorSource.ColorFromObject;
                att.ObjectColor = GroupTwoColor;
                RhinoDoc.ActiveDoc.Objects.ModifyAttributes(rhObj, att, true);
            }

            // Emptying the pending set makes a repeated commit stop at the guard instead of
            // copying the surfaces twice.
            PartitionIds.Clear();
            PartitionPositions.Clear();
            // Called before EndUndoRecord, so any document changes it makes fall in the same undo
            // step.
            ApplyGumballTransform();
            RhinoDoc.ActiveDoc.EndUndoRecord(undoRecord);
            UpdateButtonImages();
        }

        private void SelectUnsignedSurfaces(object sender, EventArgs e)
        {
            if (UnsignedSurfaceIds == null || !UnsignedSurfaceIds.Any())
                return;

            // The selection is cleared first. If any listed object is no longer in the document,
            // the loop returns and leaves nothing selected and no redraw.
            RhinoDoc.ActiveDoc.Objects.UnselectAll();
            foreach (var id in UnsignedSurfaceIds)
            {
                if (RhinoDoc.ActiveDoc.Objects.Find(id) == null)
                    return;
            }

            RhinoDoc.ActiveDoc.Objects.Select(UnsignedSurfaceIds, true);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Selects the partition surfaces
        /// </summary>
        private void SelectPartitionObjects(object sender, EventArgs e)
        {
            // Same pattern as the other selectors: nothing is selected unless every partition id
            // still resolves to an object.
            if (PartitionIds == null || !PartitionIds.Any())
                return;

            RhinoDoc.ActiveDoc.Objects.UnselectAll();
            foreach (var id in PartitionIds)
            {
                var rhObj = RhinoDoc.ActiveDoc.Objects.Find(id);
                if (rhObj == null)
                    return;
            }

            RhinoDoc.ActiveDoc.Objects.Select(PartitionIds, true);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void CloseControl2(object sender, EventArgs e)
        {
            KillControl(true);
        }

        private void SelectGroupTwo(object sender, EventArgs e)
        {
            // Group two is selected only when all its ids still resolve; one missing object aborts
            // the whole selection.
            if (GroupTwoIds == null || !GroupTwoIds.Any())
                return;

            RhinoDoc.ActiveDoc.Objects.UnselectAll();
            foreach (var id in GroupTwoIds)
            {
                if (RhinoDoc.ActiveDoc.Objects.Find(id) == null)
                    return;
            }

            RhinoDoc.ActiveDoc.Objects.Select(GroupTwoIds, true);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void SelectAllSplitObjects(object sender, EventArgs e)
        {
            // Partition and unsigned sets are selected together. An empty set is skipped, but a
            // missing object in the partition set returns before the unsigned set is even checked,
            // and the view is not redrawn.
            RhinoDoc.ActiveDoc.Objects.UnselectAll();
            if (PartitionIds != null && PartitionIds.Any())
            {
                foreach (var id in PartitionIds)
                {
                    if (RhinoDoc.ActiveDoc.Objects.Find(id) == null)
                        return;
                }
                RhinoDoc.ActiveDoc.Objects.Select(PartitionIds, true);
            }

            if (UnsignedSurfaceIds != null && UnsignedSurfaceIds.Any())
            {
                foreach (var id in UnsignedSurfaceIds)
                {
                    if (RhinoDoc.ActiveDoc.Objects.Find(id) == null)
                        return;
                }
                RhinoDoc.ActiveDoc.Objects.Select(UnsignedSurfaceIds, true);
            }
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void SelectGroupZero(object sender, EventArgs e)
        {
            // Group zero is selected only when every id still resolves to a document object.
            if (GroupZeroIds == null || !GroupZeroIds.Any())
                return;

            RhinoDoc.ActiveDoc.Objects.UnselectAll();
            foreach (var id in GroupZeroIds)
            {
                if (RhinoDoc.ActiveDoc.Objects.Find(id) == null)
                    return;
            }

            RhinoDoc.ActiveDoc.Objects.Select(GroupZeroIds, true);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void SelectGroupOne(object sender, EventArgs e)
        {
            // Group one is selected only when every id still resolves to a document object.
            if (GroupOneIds == null || !GroupOneIds.Any())
                return;

            RhinoDoc.ActiveDoc.Objects.UnselectAll();
            foreach (var id in GroupOneIds)
            {
                if (RhinoDoc.ActiveDoc.Objects.Find(id) == null)
                    return;
            }

            RhinoDoc.ActiveDoc.Objects.Select(GroupOneIds, true);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void RunUnsignedSurfaces(object sender, EventArgs e)
        {
            // Only runs the unsigned-surfaces command; this handler does not collect its results
            // into any set.
            RhinoApp.RunScript("_" + Common.comMoldSplitUnsignedSurfaces, true);
        }

        #region Color Events
        private void PickPartitionColor(object sender, EventArgs e)
        {
            // If the dialog is cancelled, the color and swatch stay as they were.
            var ventana = new ColorDialog();
            if (ventana.ShowDialog() == DialogResult.OK)
            {
                PartitionColor = ventana.Color;
                // The swatch bitmap is sized from PartitionColorHost, and ResetPreviewColors is
                // used here, while the group pickers size from their own buttons and call
                // ApplyColors.
                PartitionColorButton.Image = EvroTra.Mold.Graphical.GetColorBitmap(PartitionColorHost.Size, PartitionColor);
                ResetPreviewColors();
            }
        }

        private void PickGroupZeroColor(object sender, EventArgs e)
        {
            var ventana = new ColorDialog();
            if (ventana.ShowDialog() == DialogResult.OK)
            {
                GroupZeroColor = ventana.Color;
                // The new color reaches the scene objects through ApplyColors.
                GroupZeroColorButton.Image = EvroTra.Mold.Graphical.GetColorBitmap(GroupZeroColorButton.Size, GroupZeroColor);
                ApplyColors();
            }
        }

        private void PickGroupOneColor(object sender, EventArgs e)
        {
            var ventana = new ColorDialog();
            if (ventana.ShowDialog() == DialogResult.OK)
            {
                GroupOneColor = ventana.Color;
                // Same flow as group zero: store the color, redraw the swatch, then recolor
                // through ApplyColors.
                GroupOneColorButton.Image = EvroTra.Mold.Graphical.GetColorBitmap(GroupOneColorButton.Size, GroupOneColor);
                ApplyColors();
            }
        }
        #endregion

        #region Visible Events
        private void ToggleGroupTwo(object sender, EventArgs e)
        {
            // Each toggle flips its flag, swaps the icon to match, and applies the new state to
            // every id in its set.
            ShowGroupTwo = !ShowGroupTwo;
            GroupTwoToggleButton.Image = ShowGroupTwo ? Properties.Resources.ICO_MOLD_SPLIT_VISIBLE : Properties.Resources.ICO_MOLD_SPLIT_VISIBLE_OFF;
            SetObjectsVisibility(GroupTwoIds, ShowGroupTwo);
        }
        private void ToggleUnsignedSurfaces(object sender, EventArgs e)
        {
            ShowUnsignedSurfaces = !ShowUnsignedSurfaces;
            UnsignedToggleButton.Image = ShowUnsignedSurfaces ? Properties.Resources.ICO_MOLD_SPLIT_VISIBLE : Properties.Resources.ICO_MOLD_SPLIT_VISIBLE_OFF;
            SetObjectsVisibility(UnsignedSurfaceIds, ShowUnsignedSurfaces);
            // Partition surfaces share the unsigned toggle, so both sets are shown or hidden
            // together.
            SetObjectsVisibility(PartitionIds, ShowUnsignedSurfaces);
        }

        /// <summary>
        /// Botón de faces visibles/ocultas
        /// </summary>
        private void ToggleGroupZero(object sender, EventArgs e)
        {
            // Flips group zero's visibility flag and applies it to all of that group's surfaces.
            ShowGroupZero = !ShowGroupZero;
            GroupZeroToggleButton.Image = ShowGroupZero ? Properties.Resources.ICO_MOLD_SPLIT_VISIBLE : Properties.Resources.ICO_MOLD_SPLIT_VISIBLE_OFF;
            SetObjectsVisibility(GroupZeroIds, ShowGroupZero);
        }

        private void ToggleGroupOne(object sender, EventArgs e)
        {
            ShowGroupOne = !ShowGroupOne;
            GroupOneToggleButton.Image = ShowGroupOne ? Properties.Resources.ICO_MOLD_SPLIT_VISIBLE : Properties.Resources.ICO_MOLD_SPLIT_VISIBLE_OFF;
            // Hides or shows every surface currently listed in group one.
            SetObjectsVisibility(GroupOneIds, ShowGroupOne);
        }
        #endregion

        /// <summary>
        /// Takes the slider's surfaces out of the groups and keeps their positions on the slider
        /// </summary>
        private void ReleaseSliderBreps(object sender, EventArgs e)
        {
            // Any sender other than a slider control is ignored.
            var control = sender as MoldSplitSliderUserControl;
            if (control == null)
                return;

            if(!control.BrepIds.Any())
                return;

            // Each slider surface is removed from every group list and position dictionary, and
            // its stored center is copied into the slider's OriginalPositions. If an id sat in
            // several dictionaries, the later checks overwrite the earlier ones, so a group two
            // center wins over group one, and group one over group zero.
            foreach (var item in control.BrepIds)
            {
                if (GroupTwoIds.Contains(item)) GroupTwoIds.Remove(item);
                if (GroupZeroIds.Contains(item)) GroupZeroIds.Remove(item);
                if (GroupOneIds.Contains(item)) GroupOneIds.Remove(item);
                if (GroupZeroPositions.ContainsKey(item))
                {
                    control.OriginalPositions[item] = GroupZeroPositions[item];
                    GroupZeroPositions.Remove(item);
                }
                if (GroupOnePositions.ContainsKey(item))
                {
                    control.OriginalPositions[item] = GroupOnePositions[item];
                    GroupOnePositions.Remove(item);
                }
                if (GroupTwoPositions.ContainsKey(item))
                {
                    control.OriginalPositions[item] = GroupTwoPositions[item];
                    GroupTwoPositions.Remove(item);
                }
            }
            UpdateButtonImages();
            // Refreshes after the groups shrink, so the released surfaces are no longer handled as
            // group members.
            ApplyGumballTransform();
        }

        private void ResetSliders(object sender, EventArgs e)
        {
            // Only recolors the sliders; group membership is left unchanged.
            ApplySliderColors();
        }

        /// <summary>
        /// Removes the slider and returns its surfaces to their groups
        /// </summary>
        private void RemoveSlider(object sender, EventArgs e)
        {
            var control = sender as MoldSplitSliderUserControl;
            if (control == null)
                return;

            SetSliderEvents(control, false);

            // The removed slider's Y is kept so the sliders below it can be shifted up afterwards.
            var originalY = control.Location.Y;
            if (control.BrepIds.Any())
            {
                foreach (var id in control.BrepIds)
                {
                    var r = RhinoDoc.ActiveDoc.Objects.Find(id);
                    if (r != null && r.ObjectType == ObjectType.Brep)
                    {
                        var s = r.Geometry as Brep;
                        // The group is recomputed from the current geometry and SplitDirection
                        // rather than taken from where the surface came from. A surface with no
                        // OriginalPositions entry is skipped and joins no group.
                        var type = EvroTra.Mold.Split.GetGroup(s, SplitDirection);
                        if (!control.OriginalPositions.ContainsKey(id))
                            continue;

                        var position = control.OriginalPositions[id];
                        // Bottom goes to group two, Top to group zero and Unsigned to group one,
                        // each with its saved center. The id list is appended without a
                        // containment check, unlike the position dictionary, and any other group
                        // value leaves the surface unassigned.
                        switch (type)
                        {
                            case EvroTra.Mold.Split.SplitGroup.Bottom:
                                if (GroupTwoPositions.ContainsKey(id))
                                    GroupTwoPositions[id] = position;
                                else
                                    GroupTwoPositions.Add(id, position);
                                GroupTwoIds.Add(id);
                                break;
                            case EvroTra.Mold.Split.SplitGroup.Top:
                                if (GroupZeroPositions.ContainsKey(id))
                                    GroupZeroPositions[id] = position;
                                else
                                    GroupZeroPositions.Add(id, position);
                                GroupZeroIds.Add(id);
                                break;
                            case EvroTra.Mold.Split.SplitGroup.Unsigned:
                                if (GroupOnePositions.ContainsKey(id))
                                    GroupOnePositions[id] = position;
                                else
                                    GroupOnePositions.Add(id, position);
                                GroupOneIds.Add(id);
                                break;
                            default:
                                continue;
                        }
                    }
                }
            }

            if (sliderPanel.Controls.Count > 0)
            {
                // Sliders are stacked vertically, and each one below the removed slider moves up
                // by its own height. For example, sliders at Y 0, 30 and 60 with height 30:
                // removing the one at 30 moves the slider at 60 to 30.
                for (var i = 0; i < sliderPanel.Controls.Count; i++)
                {
                    var comp = sliderPanel.Controls[i];
                    if (comp is MoldSplitSliderUserControl split)
                    {
                        if (split.Location.Y > originalY)
                        {
                            split.Location = new System.Drawing.Point(split.Location.X, split.Location.Y - split.Height);
                        }
                    }
                }
                // The slider is detached from the panel only after the others have been shifted.
                sliderPanel.Controls.Remove(control);
            }

            // Renumbers the remaining sliders, then reapplies group colors and the gumball refresh
            // for the restored surfaces.
            UpdateSliderNumbers();
            ApplyColors();
            ApplyGumballTransform();
        }

        /// <summary>
        /// Change the visibility of the objects contained on the slider control
        /// </summary>
        private void ShowSliderBreps(object sender, EventArgs e)
        {
            var control = sender as MoldSplitSliderUserControl;
            if (control == null)
                return;

            if (!control.BrepIds.Any())
                return;

            // The slider's own _show flag decides whether its surfaces are shown or hidden; an
            // empty slider does nothing.
            SetObjectsVisibility(control.BrepIds, control._show);
        }

        private void RefreshSplitDisplay(object sender, EventArgs e)
        {
            // Only triggers the shared display refresh.
            ApplyGumballTransform();
        }
    }
}
