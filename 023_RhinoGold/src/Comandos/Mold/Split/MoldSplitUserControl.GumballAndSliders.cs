/*
 * Sorts the selected breps into three split groups, recolours them and moves them with a gumball
 * so the mold halves can be pulled apart interactively. OnGeometrySelected classifies each brep
 * with EvroTra.Mold.Split.GetGroup, keeps its original attributes and records its bounding-box
 * centre as a home point, then creates the gumball once. Each drag runs ApplyGumballTransform,
 * which places every tracked brep relative to its home point rather than moving it by small steps.
 * The ids returned by the document's Transform calls are passed to RemapObjectIds, which rewrites
 * every group list, position map and slider list, so later drags still find the objects.
 */
#region

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using RGLocalization;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using RhinoGold.Properties;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI.Controls;
using Color = System.Drawing.Color;

#endregion

namespace RhinoGold.Comandos.Mold.Split {
    using Transform = Rhino.Geometry.Transform;
    public partial class MoldSplitUserControl : MainRhinoGoldUserControl
    {
        /// <summary>
        /// Runs when the selector reports new geometry, rebuilding all group state from scratch.
        /// TranslateSplitParts and RestoreOriginalAttributes run before anything is cleared, so the
        /// previous selection gets its stored attributes back while originalAttributes still holds
        /// them.
        /// </summary>
        private void OnGeometrySelected(object sender, GeometryArgs e) {
            TranslateSplitParts();
            RestoreOriginalAttributes();
            if (GroupZeroIds == null || GroupTwoIds == null || GroupOneIds == null || originalAttributes == null || GroupZeroPositions == null || GroupTwoPositions == null || GroupOnePositions == null)
                return;

            GroupZeroIds.Clear();
            GroupTwoIds.Clear();
            GroupOneIds.Clear();
            originalAttributes.Clear();
            GroupZeroPositions.Clear();
            GroupTwoPositions.Clear();
            GroupOnePositions.Clear();
            // Reset so the union below spans only the breps of this selection.
            geometryBounds = BoundingBox.Empty;
            if (!geometrySelector.RhinoObjects.Any())
                return;
            foreach (var id in geometrySelector.ObjectsID) {
                var ron = RhinoDoc.ActiveDoc.Objects.Find(id);
                if (!(ron.Geometry is Brep))
                    continue;
                var brep = ron.Geometry as Brep;
                var boundingBox = brep.GetBoundingBox(true);
                geometryBounds.Union(boundingBox);
                // Two copies are made: the one stored in originalAttributes stays untouched, and
                // att itself is recoloured below.
                var att = ron.Attributes.Duplicate();
                originalAttributes?.Add(id, att.Duplicate());
                att.ColorSource = ObjectColorSource.ColorFromObject;
                // Top breps go to GroupZero, Unsigned to GroupOne and Bottom to GroupTwo. Each
                // stores its current bounding-box centre as the home point ApplyGumballTransform
                // measures from, overwriting any earlier entry for the same id.
                switch (EvroTra.Mold.Split.GetGroup(brep, SplitDirection)) {
                    case EvroTra.Mold.Split.SplitGroup.Top:
                        att.ObjectColor = GroupZeroColor;
                        GroupZeroIds.Add(id);
                        if (GroupZeroPositions.ContainsKey(id))
                            GroupZeroPositions[id] = boundingBox.Center;
                        else
                            GroupZeroPositions.Add(id, boundingBox.Center);
                        break;
                    case EvroTra.Mold.Split.SplitGroup.Unsigned:
                        att.ObjectColor = GroupOneColor;
                        GroupOneIds.Add(id);
                        if (GroupOnePositions.ContainsKey(id))
                            GroupOnePositions[id] = boundingBox.Center;
                        else
                            GroupOnePositions.Add(id, boundingBox.Center);
                        break;
                    case EvroTra.Mold.Split.SplitGroup.Bottom:
                        att.ObjectColor = GroupTwoColor;
                        GroupTwoIds.Add(id);
                        if (GroupTwoPositions.ContainsKey(id))
                            GroupTwoPositions[id] = boundingBox.Center;
                        else
                            GroupTwoPositions.Add(id, boundingBox.Center);
                        break;
                    // Others stops the whole loop with an exception, so breps handled before it
                    // keep their new colours and the rest are not processed.
                    case EvroTra.Mold.Split.SplitGroup.Others:
                        att.ObjectColor = blueColor;
                        throw new Exception("This type of shape can only be used with the Opposite command.");
                    // On an unknown group only a message is shown; the object still gets
                    // ColorFromObject and is written back below.
                    default:
                        MessageBox.Show("There was an error loading the geometry");
                        break;
                }
                // Applies the group colour (or the blue set for Others) to the document object;
                // the saved copy in originalAttributes is what RestoreOriginalAttributes later
                // puts back.
                RhinoDoc.ActiveDoc.Objects.ModifyAttributes(id, att, false);
            }

            if (geometryBounds.IsValid)
            {
                // The gumball is built only the first time a valid selection exists, centred on
                // that selection's bounds with a world-XY orientation; later selections reuse it
                // and its handlers are not attached again.
                if (gumball == null)
                {
                    var plane = Plane.WorldXY;
                    plane.Origin = geometryBounds.Center;
                    gumball = new Icons.Gumball2(plane) {
                        Enabled = true
                    };
                    gumball.Dragged += OnGumballDragged;
                    gumball.Released += OnGumballReleased;
                }

                var i = RhinoDoc.ActiveDoc.Objects.UnselectAll();
            }
            UpdateButtonImages();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Dragging updates positions live; releasing hands over to TranslateSplitParts.
        /// </summary>
        private void OnGumballDragged(object sender, EventArgs e) {
            ApplyGumballTransform();
        }

        private void OnGumballReleased(object sender, EventArgs e) {
            TranslateSplitParts();
        }

        /// <summary>
        /// Each button shows the "on" clip icon when its group, the partition list or the slider's
        /// brep list has at least one id.
        /// </summary>
        private void UpdateButtonImages() {
            attachTopButton.Image = GroupZeroIds.Any() ? Resources.ICO_MOLD_CLIP_ON : Resources.ICO_MOLD_CLIP_OFF;
            attachUnsignedButton.Image = GroupOneIds.Any() ? Resources.ICO_MOLD_CLIP_ON : Resources.ICO_MOLD_CLIP_OFF;
            attachBottomButton.Image = GroupTwoIds.Any() ? Resources.ICO_MOLD_CLIP_ON : Resources.ICO_MOLD_CLIP_OFF;
            buttonClose.Image = PartitionIds.Any() ? Resources.ICO_MOLD_CLIP_ON : Resources.ICO_MOLD_CLIP_OFF;
            var controls = GetSliderControls();
            foreach (var splitSlider in controls) {
                splitSlider.buttonAttachBreps.Image = splitSlider.BrepIds.Any() ? Resources.ICO_MOLD_CLIP_ON : Resources.ICO_MOLD_CLIP_OFF;
            }
        }

        /// <summary>
        /// Joins the GroupZero breps, copies their naked edges (the true argument to
        /// DuplicateEdgeCurves) and joins those into curves. The curves are added in the partition
        /// colour with wire density 0, and their ids are recorded in UnsignedSurfaceIds. Clearing
        /// that list forgets earlier ids but does not delete those curves from the document.
        /// </summary>
        private void CreateJoinedCurves() {
            UnsignedSurfaceIds.Clear();
            var att = RhinoDoc.ActiveDoc.CreateDefaultAttributes();
            att.ObjectColor = PartitionColor;
            att.ColorSource = ObjectColorSource.ColorFromObject;
            att.WireDensity = 0;
            var breps = new List<Brep>();
            foreach (var id in GroupZeroIds) {
                var ron = RhinoDoc.ActiveDoc.Objects.Find(id);
                if (ron == null)
                    continue;
                if (!(ron.Geometry is Brep))
                    continue;
                var brep = ron.Geometry as Brep;
                breps.Add(brep);
            }

            var curves = new List<Curve>();
            // JoinBreps can return null, in which case no edges are collected and nothing is
            // added.
            var joinedBreps = Brep.JoinBreps(breps, RhinoDoc.ActiveDoc.ModelAbsoluteTolerance);
            if (joinedBreps != null)
                foreach (var jb in joinedBreps) {
                    var edges = jb.DuplicateEdgeCurves(true);
                    foreach (var c in edges)
                        curves.Add(c);
                }

            var joincurves = Curve.JoinCurves(curves);
            var curveId = new List<Guid>();
            foreach (var c in joincurves) {
                var id = RhinoDoc.ActiveDoc.Objects.AddCurve(c, att);
                UnsignedSurfaceIds.Add(id);
                if (!c.IsClosed)
                    curveId.Add(id);
            }

            // Open joined curves are offered for deletion; on Yes they are removed from both the
            // document and UnsignedSurfaceIds, and closed curves stay either way.
            if (curveId.Count > 0) {
                var result = MessageBox.Show(Localize.sThere_are_open_curves_do_you_want_to_delete_them, Localize.sRhinoGold, MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                    foreach (var id in curveId) {
                        RhinoDoc.ActiveDoc.Objects.Delete(id, true);
                        if (UnsignedSurfaceIds.Contains(id)) {
                            UnsignedSurfaceIds.Remove(id);
                        }
                    }
            }
        }
        /// <summary>
        /// Returns slider controls in panel order, skipping any other child control.
        /// </summary>
        private List<MoldSplitSliderUserControl> GetSliderControls()
        {
            var controls = new List<MoldSplitSliderUserControl>();
            if (sliderPanel.Controls.Count > 0)
                for (var i = 0; i < sliderPanel.Controls.Count; i++) {
                    var c = sliderPanel.Controls[i];
                    if (c is MoldSplitSliderUserControl)
                        controls.Add(c as MoldSplitSliderUserControl);
                }

            return controls;
        }

        /// <summary>
        /// Attach and detach lists must stay identical, or a removed slider would keep calling
        /// these handlers, or a re-added one would call them twice.
        /// </summary>
        private void SetSliderEvents(MoldSplitSliderUserControl slider, bool attach) {
            if (attach) {
                slider.OnAttachBrepClick += ReleaseSliderBreps;
                slider.OnColorClick += ResetSliders;
                slider.OnDeleteClick += RemoveSlider;
                slider.OnShowClick += ShowSliderBreps;
                slider.OnVectorClick += RefreshSplitDisplay;
            }
            else {
                slider.OnAttachBrepClick -= ReleaseSliderBreps;
                slider.OnColorClick -= ResetSliders;
                slider.OnDeleteClick -= RemoveSlider;
                slider.OnShowClick -= ShowSliderBreps;
                slider.OnVectorClick -= RefreshSplitDisplay;
            }
        }

        /// <summary>
        /// isUpdating blocks a nested call while one is running, and hasPendingReplace also
        /// suppresses the move. Every placement is absolute. For example, with home (0,0,2),
        /// current centre (0,0,5) and gumball translation (0,0,3), baseMove is (0,0,-3), vMove is
        /// (0,0,0), so the part stays at home plus translation.
        /// </summary>
        private void ApplyGumballTransform() {
            if (gumball != null)
                gumball.IsBusy = true;
            if (isUpdating || hasPendingReplace)
                return;
            isUpdating = true;
            var dic = new Dictionary<Guid, Guid>();

            if (GroupZeroIds != null && GroupZeroIds.Any()) {
                // Iterates over a copy of the ids; the lists themselves are rewritten only
                // afterwards by RemapObjectIds.
                var arr1 = GroupZeroIds.ToArray();
                foreach (var id in arr1) {
                    if (id == Guid.Empty)
                        continue;
                    var ron = RhinoDoc.ActiveDoc.Objects.Find(id);
                    if (ron == null)
                        continue;
                    var geo = ron.Geometry;
                    var brep = geo as Brep;
                    if (brep == null)
                        continue;
                    if (!GroupZeroPositions.ContainsKey(id))
                        continue;
                    var initial = GroupZeroPositions[id];
                    var bBox = brep.GetBoundingBox(true);
                    var baseMove = initial - bBox.Center;
                    var vMove = baseMove + gumball.Translation;
                    var xForm = Transform.Translation(vMove);
                    dic.Add(id, RhinoDoc.ActiveDoc.Objects.Transform(id, xForm, true));
                }
            }

            if (GroupTwoIds != null && GroupTwoIds.Any()) {
                var arr1 = GroupTwoIds.ToArray();
                foreach (var id in arr1) {
                    if (id == Guid.Empty)
                        continue;
                    var ron = RhinoDoc.ActiveDoc.Objects.Find(id);
                    if (ron == null)
                        continue;
                    var geo = ron.Geometry;
                    var brep = geo as Brep;
                    if (brep == null)
                        continue;
                    if (!GroupTwoPositions.ContainsKey(id))
                        continue;
                    var initial = GroupTwoPositions[id];
                    var bBox = brep.GetBoundingBox(true);
                    var baseMove = initial - bBox.Center;
                    // GroupTwo moves the opposite way: home minus the gumball translation, so the
                    // two halves separate symmetrically.
                    var vMove = baseMove - gumball.Translation;
                    var xForm = Transform.Translation(vMove);
                    dic.Add(id, RhinoDoc.ActiveDoc.Objects.Transform(id, xForm, true));
                }
            }

            if (GroupOneIds != null && GroupOneIds.Any()) {
                var arr1 = GroupOneIds.ToArray();
                foreach (var id in arr1) {
                    if (id == Guid.Empty)
                        continue;
                    var ron = RhinoDoc.ActiveDoc.Objects.Find(id);
                    if (ron == null)
                        continue;
                    var geo = ron.Geometry;
                    var brep = geo as Brep;
                    if (brep == null)
                        continue;
                    if (!GroupOnePositions.ContainsKey(id))
                        continue;
                    var initial = GroupOnePositions[id];
                    var bBox = brep.GetBoundingBox(true);
                    var baseMove = initial - bBox.Center;
                    // GroupOne ignores the gumball and is always snapped back to its home point.
                    var vMove = baseMove;
                    var xForm = Transform.Translation(vMove);
                    dic.Add(id, RhinoDoc.ActiveDoc.Objects.Transform(id, xForm, true));
                }
            }

            var controls = GetSliderControls();
            if (controls.Any()) {
                foreach (var control in controls) {
                    foreach (var id in control.BrepIds) {
                        // Sliders whose Vector is Unset leave their breps where they are.
                        if (control.Vector == Vector3d.Unset)
                            continue;
                        var ron = RhinoDoc.ActiveDoc.Objects.Find(id);
                        if (ron == null)
                            continue;
                        var geo = ron.Geometry;
                        var brep = geo as Brep;
                        if (brep == null)
                            continue;
                        if (!control.OriginalPositions.ContainsKey(id))
                            continue;
                        var initial = control.OriginalPositions[id];
                        var bBox = brep.GetBoundingBox(true);
                        var baseMove = initial - bBox.Center;
                        // Only the length of the gumball translation is used; direction comes from
                        // the slider. With Vector (0,1,0) and translation (3,0,4), length 5, the
                        // brep ends at its home point plus (0,5,0). Both factors are translations,
                        // so their order in the product does not change the result.
                        var move = Transform.Translation(control.Vector * gumball.Translation.Length);
                        var xForm = move * Transform.Translation(baseMove);
                        dic.Add(id, RhinoDoc.ActiveDoc.Objects.Transform(id, xForm, true));
                    }
                }
            }

            // Done once after all moves, so the lookups above still use the ids valid before this
            // pass.
            RemapObjectIds(dic);
            isUpdating = false;
            if (gumball != null)
                gumball.IsBusy = false;
        }

        /// <summary>
        /// Labels are 1-based panel indexes, so a non-slider child in the panel would still take up
        /// a number.
        /// </summary>
        private void UpdateSliderNumbers() {
            for (var i = 0; i < sliderPanel.Controls.Count; i++) {
                var control = sliderPanel.Controls[i] as MoldSplitSliderUserControl;
                if (control != null)
                    control.labelNumberPosition.Text = (i + 1).ToString(CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// For each old-to-new pair, the id is replaced in the first group list that holds it, its
        /// stored home point is moved to the new key unchanged, and each slider's list and
        /// positions are updated the same way. Remove followed by Add places the new id at the end
        /// of its list.
        /// </summary>
        private void RemapObjectIds(Dictionary<Guid, Guid> idMap)
        {
            foreach (var kv in idMap) {
                var oldId = kv.Key;
                var newId = kv.Value;
                if (GroupZeroIds.Contains(oldId)) {
                    GroupZeroIds.Remove(oldId);
                    GroupZeroIds.Add(newId);
                }
                else if (GroupTwoIds.Contains(oldId)) {
                    GroupTwoIds.Remove(oldId);
                    GroupTwoIds.Add(newId);
                }
                else if (GroupOneIds.Contains(oldId)) {
                    GroupOneIds.Remove(oldId);
                    GroupOneIds.Add(newId);
                }
                else if (PartitionIds.Contains(oldId)) {
                    PartitionIds.Remove(oldId);
                    PartitionIds.Add(newId);
                }

                if (GroupZeroPositions.ContainsKey(oldId)) {
                    var p = GroupZeroPositions[oldId];
                    GroupZeroPositions.Remove(oldId);
                    GroupZeroPositions.Add(newId, p);
                }
                else if (GroupTwoPositions.ContainsKey(oldId)) {
                    var p = GroupTwoPositions[oldId];
                    GroupTwoPositions.Remove(oldId);
                    GroupTwoPositions.Add(newId, p);
                }
                else if (GroupOnePositions.ContainsKey(oldId)) {
                    var p = GroupOnePositions[oldId];
                    GroupOnePositions.Remove(oldId);
                    GroupOnePositions.Add(newId, p);
                }

                var controls = GetSliderControls();
                if (controls.Any())
                    foreach (var control in controls) {
                        if (control.BrepIds.Contains(oldId)) {
                            control.BrepIds.Remove(oldId);
                            control.BrepIds.Add(newId);
                        }

                        if (control.OriginalPositions.ContainsKey(oldId)) {
                            var p = control.OriginalPositions[oldId];
                            control.OriginalPositions.Remove(oldId);
                            control.OriginalPositions.Add(newId, p);
                        }
                    }
            }
        }

        /// <summary>
        /// Writes each saved attribute set back quietly, skipping Guid.Empty keys; the map itself
        /// is left for the caller to clear.
        /// </summary>
        private void RestoreOriginalAttributes() {
            if (originalAttributes != null && originalAttributes.Any())
                foreach (var kv in originalAttributes) {
                    if (kv.Key == Guid.Empty)
                        continue;
                    {
                        RhinoDoc.ActiveDoc.Objects.ModifyAttributes(kv.Key, kv.Value, true);
                    }
                }
        }
    }
}
