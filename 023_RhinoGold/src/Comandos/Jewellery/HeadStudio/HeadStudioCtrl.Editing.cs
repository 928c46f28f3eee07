/*
 * Turns the head editor's state into document objects and keeps per-gem head snapshots in step
 * with interactive edits. headSnapshots, gems, gemObjectIds and headEditor.GetHeads() are treated
 * as parallel lists: entry i of each describes the same gem. RebuildHeadsFromGems chooses
 * parameters per gem, and InitializeEditor snapshots those heads and subscribes to the
 * HeadUndoRedo events. Each editing handler changes heads, copies their current parameters back
 * into the matching snapshot, refreshes prongs and rails, and redraws. ApplyHeadEdits or
 * CreateHeadObjects then turns the snapshots into HeadObjects, assigns the cabochon material, and
 * groups heads that share a mother object.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Icons;
using RGLocalization;
using Rhino;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Runtime;
using EvroTra;
using EvroTra.Geometry;
using EvroTra.Geometry.Head;
using EvroTra.Geometry.Head.HeadProngs;
using EvroTra.Objects;
using EvroTra.UI.Geometry.Head;

namespace RhinoGold.Comandos.Jewellery.HeadStudio
{
    public partial class HeadStudioCtrl : UserControl
    {
        /// <summary>
        /// Builds heads from every snapshot and commits them in one undo record. Each id in
        /// externalObjectIds is replaced in order by the next new head, and any heads left over are
        /// added as new objects. Returns true on every path, including when there are no snapshots.
        /// </summary>
        private bool ApplyHeadEdits()
        {
            if (headSnapshots == null)
                return true;
            var lstNewHeads = new List<HeadObject>();
            for (int i = 0; i < headSnapshots.Count; i++)
            {
                // Snapshot i is paired with gemObjectIds[i]. A null snapshot or a null result adds
                // nothing, so lstNewHeads can be shorter than headSnapshots.
                var newHeads = headSnapshots[i]?.ModifyHeads(gemObjectIds[i]);
                if (newHeads == null) continue;
                lstNewHeads.AddRange(newHeads);
            }
            // The finally block closes this undo record even if a document call throws, so the
            // show, delete, replace and add steps all form one undo step.
            var undoRecordSerial = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sEditing_Heads);
            try
            {
                for (var i = 0; i < externalObjectIds.Count; i++)
                {
                    var oldGuid = externalObjectIds[i];
                    var oldHead = RhinoDoc.ActiveDoc.Objects.Find(oldGuid) as HeadObject;
                    // The old head and each of its companion objects are shown before the
                    // companions are deleted and the head is replaced.
                    RhinoDoc.ActiveDoc.Objects.Show(oldGuid, true);
                    if (oldHead?.OtherObjects != null)
                    {
                        foreach (var oldOtherGuid in oldHead.OtherObjects)
                        {
                            RhinoDoc.ActiveDoc.Objects.Show(oldOtherGuid, true);
                        }
                        RhinoDoc.ActiveDoc.Objects.Delete(oldHead.OtherObjects, true);
                    }
                    // New heads are used front to back. With 2 external ids and 3 new heads, the
                    // first two replace the old heads and the third is added in the loop below.
                    // With fewer new heads than ids, the remaining old heads keep their objects
                    // but lose their companions.
                    if (lstNewHeads.Any())
                    {
                        RhinoDoc.ActiveDoc.Objects.Replace(new ObjRef(externalObjectIds[i]), lstNewHeads.First());
                        lstNewHeads.RemoveAt(0);
                    }
                }
                var dicRingHeads = new Dictionary<Guid, List<HeadObject>>();
                foreach (var newHead in lstNewHeads)
                {
                    RhinoDoc.ActiveDoc.Objects.AddRhinoObject(newHead);

                    var newAttributes = new ObjectAttributes
                    {
                        MaterialSource = ObjectMaterialSource.MaterialFromObject,
                        LayerIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex
                    };

                    // Every new head gets the material currently chosen in cabochonSelector, not a
                    // per-gem material.
                    var metalUsed = EvroTra.Kernel.LibraryMaterial.GetRhinoIndexMaterialByMaterial(cabochonSelector.Material, true);
                    newAttributes.MaterialIndex = metalUsed;

                    RhinoDoc.ActiveDoc.Objects.ModifyAttributes(newHead.Id, newAttributes, true);
                    // Heads are bucketed by GetMotherID so that each head's siblings can be linked
                    // below.
                    var ringId = newHead.GetMotherID();
                    if (dicRingHeads.ContainsKey(ringId))
                    {
                        dicRingHeads[newHead.GetMotherID()].Add(newHead);
                    }
                    else
                    {
                        dicRingHeads.Add(ringId, new List<HeadObject>() { newHead });
                    }
                }

                foreach (var dicElem in dicRingHeads)
                {
                    var ringHeads = dicElem.Value;

                    foreach (var newHead in ringHeads)
                    {
                        // Example: heads A, B and C share a mother. A gets OtherObjects [B, C] and
                        // a group {B, C, A}, B gets [A, C], and so on. A mother with n heads
                        // therefore gets n groups, each holding all n ids.
                        newHead.OtherObjects = new List<Guid>();
                        foreach (var otherHead in ringHeads)
                        {
                            if (newHead == otherHead) continue;
                            newHead.OtherObjects.Add(otherHead.Id);
                        }
                        RhinoDoc.ActiveDoc.Groups.Add(new List<Guid>(newHead.OtherObjects) { newHead.Id });
                    }
                }
            }
            finally
            {
                RhinoDoc.ActiveDoc.EndUndoRecord(undoRecordSerial);
            }

            return true;
        }

        /// <summary>
        /// Adds any gem that is not yet in the document and records every gem id. It then builds
        /// heads from the snapshots and commits them. Returns false if a snapshot yields no heads,
        /// and in that case no head is added.
        /// </summary>
        private bool CreateHeadObjects(List<IGem> newGems)
        {
            if (headSnapshots == null)
                return true;
            // Uses the configured default gem material, or the first gem material in the library
            // when none is set.
            var defaultMetalMaterial = RhinoGoldSettings.Settings.DefaultGemMaterial != null ? RhinoGoldSettings.Settings.DefaultGemMaterial : EvroTra.Kernel.LibraryMaterial.GetFirstGemMaterial(); 
            var matIndex = EvroTra.Kernel.LibraryMaterial.GetRhinoIndexMaterialByMaterial(defaultMetalMaterial, true);
            // Marks the gems added by this call, so a later failure can delete only those.
            BitArray removed = new BitArray(newGems.Count, false);
            for (int i = 0; i < newGems.Count; i++)
            {
                try
                {
                    // A gem whose id is Guid.Empty is not in the document yet. It is added with
                    // the default material on the current layer.
                    if (i < newGems.Count && newGems[i].GetId() == Guid.Empty)
                    {
                        removed[i] = true;
                        var att = new ObjectAttributes();
                        att.MaterialSource = ObjectMaterialSource.MaterialFromObject;
                        att.MaterialIndex = matIndex;
                        att.LayerIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex;
                        RhinoDoc.ActiveDoc.Objects.AddRhinoObject(newGems[i] as GemObject);
                        RhinoDoc.ActiveDoc.Objects.ModifyAttributes(newGems[i].GetId(), att, true);
                    }
                    // Ids are appended in newGems order, whether the gem was just added or already
                    // existed. If DocumentCollectedException is thrown, that gem's id is not
                    // appended.
                    gemObjectIds.Add(newGems[i].GetId());
                }
                catch (DocumentCollectedException)
                {
                }
            }

            List<HeadObject> lstNewHeads = new List<HeadObject>();
            // Iterates the gems field. The bounds check limits the loop to indices that exist in
            // both gemObjectIds and headSnapshots.
            for (int i = 0; i < gems.Count; i++)
            {
                try
                {
                    if (i < gemObjectIds.Count && i < headSnapshots.Count)
                    {
                        var newHeads = headSnapshots[i].ModifyHeads(gemObjectIds[i]);
                        if (newHeads == null)
                        {
                            // Deletes gem i only if this call added it. Gems added for earlier
                            // indices stay in the document, and the method returns before the undo
                            // record is opened.
                            if (i < removed.Count && removed[i])
                            {
                                RhinoDoc.ActiveDoc.Objects.Delete(gemObjectIds[i], true);
                            }
                            return false;
                        }
                        lstNewHeads.AddRange(newHeads);
                    }
                }
                catch (DocumentCollectedException)
                {
                }
            }

            // The undo record covers only the heads and groups below. The gems added above are
            // outside it.
            uint undoRecordSerial = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sCreating_Heads);
            Dictionary<Guid, List<HeadObject>> dicRingHeads = new Dictionary<Guid, List<HeadObject>>();
            foreach (var newHead in lstNewHeads)
            {
                try
                {
                    // Each head is added together with its BrepGeometry. It then gets the cabochon
                    // material on the current layer.
                    RhinoDoc.ActiveDoc.Objects.AddRhinoObject(newHead, newHead.BrepGeometry);
                    var newAttributes = new ObjectAttributes
                    {
                        MaterialSource = ObjectMaterialSource.MaterialFromObject
                    };

                    var metalUsed = EvroTra.Kernel.LibraryMaterial.GetRhinoIndexMaterialByMaterial(cabochonSelector.Material, true);
                    newAttributes.MaterialIndex = metalUsed;
                    newAttributes.LayerIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex;

                    RhinoDoc.ActiveDoc.Objects.ModifyAttributes(newHead.Id, newAttributes, true);
                    var ringId = newHead.GetMotherID();
                    if (dicRingHeads.ContainsKey(ringId))
                    {
                        dicRingHeads[newHead.GetMotherID()].Add(newHead);
                    }
                    else
                    {
                        dicRingHeads.Add(ringId, new List<HeadObject>() { newHead });
                    }
                }
                catch (DocumentCollectedException)
                {
                }
            }

            // Links siblings the same way as in ApplyHeadEdits: each head lists the other heads
            // with the same mother, and each head adds one group containing all of them.
            foreach (var dicElem in dicRingHeads)
            {
                var ringHeads = dicElem.Value;

                foreach(var newHead in ringHeads)
                {
                    try
                    {
                        newHead.OtherObjects = new List<Guid>();
                        foreach (var otherHead in ringHeads)
                        {
                            if (newHead == otherHead) continue;
                            newHead.OtherObjects.Add(otherHead.Id);
                        }
                        RhinoDoc.ActiveDoc.Groups.Add(new List<Guid>(newHead.OtherObjects) { newHead.Id });
                    }
                    catch (DocumentCollectedException)
                    {
                    }
                }
            }
            RhinoDoc.ActiveDoc.EndUndoRecord(undoRecordSerial);
            return true;
        }

        /// <summary>
        /// Creates one snapshot per head, paired by index with gems[i] and the current gem-inside
        /// value. Then creates the HeadUndoRedo editor and subscribes its change events, so the
        /// heads must be ordered like gems.
        /// </summary>
        private void InitializeEditor(List<HeadRingsProngs> heads)
        {
            headSnapshots = new List<HeadSnapshot>();
            for(int i = 0; i < heads.Count; i++)
            {
                List<HeadRingParameters> lstRings;
                List<HeadProngParameters> lstProngs;
                heads[i].GetCurrentParameters(out lstProngs, out lstRings);
                headSnapshots.Add(new HeadSnapshot(lstProngs, lstRings,
                    gems[i], gemInsideInput.Value));
            }
            // This first refresh runs before headEditor is replaced. The parameterless overload
            // runs again once the edition mode is set.
            UpdateProngsAndRails(heads);
            headEditor = new HeadUndoRedo(heads) { Enabled = true };
            headEditor.ChangePosition += OnProngPlaneChanged;
            headEditor.RingModified += OnRingModified;
            headEditor.ChangeRings += OnRingGumballChanged;
            headEditor.ProngModified += OnProngModified;

            // With no heads, GetLastSelected is skipped. Otherwise the prong info of the last
            // selected ring fills the panel through OnProngModified, called with a null sender.
            if (heads.Count > 0)
            {
                int lastSelectedRing;
                HeadRingsProngs lastSelectedHead = headEditor.GetLastSelected(out lastSelectedRing);

                HeadProngInfoArgs e = lastSelectedHead.GetProngInfo(lastSelectedRing);
                OnProngModified(null, e);
            }
            // The mode follows the selected tab: Prongs when the tab name equals the localized
            // string, otherwise Rings.
            headEditor.SetEditionMode(editorTabs.SelectedTab.Name == StringTable2.ReadString(189170) ?
                                    HeadEditionMode.Prongs :
                                    HeadEditionMode.Rings);

            UpdateProngsAndRails();
            // The octree is rebuilt after the curves are refreshed.
            headEditor.UpdateOctree();
        }

        private void OnRotationChanged(object sender, EventArgs e)
        {
            if (headEditor == null || headEditor.Count == 0)
                return;

            if (ringsPerHeadInput.Value == 0)
                return;
            // The input value is divided by 360, so an input of 90 gives 0.25. A zero input
            // returns early above.
            var angle = ringsPerHeadInput.Value / 360d;

            List<HeadRingsProngs> heads = headEditor.GetHeads();
            // With modifyAllSwitch on, every head rotates; otherwise only the selected heads
            // rotate.
            var rotatedHeads = (modifyAllSwitch.Value ? headEditor.GetHeads() : headEditor.GetSelectedHeads());

            foreach (var head in rotatedHeads)
            {
                head.RotateProngs(angle);
                List<HeadRingParameters> lstRings;
                List<HeadProngParameters> lstProngs;
                head.GetCurrentParameters(out lstProngs, out lstRings);
                // The snapshot index comes from the position in the full head list, because
                // snapshots are parallel to GetHeads and not to the selection.
                headSnapshots[heads.IndexOf(head)]
                    .UpdateInfoPoints(lstProngs, lstRings);
            }

            UpdateProngsAndRails();

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void OnRingVisibilityChanged(object sender, EventArgs e)
        {
            if (headEditor == null || headEditor.Count == 0)
                return;

            // The visibility setting is applied to every head, whatever the selection.
            foreach (var head in headEditor.GetHeads())
            {
                head.RingVisibility = ringsVisibleCheckBox.Checked;
            }

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Returns false as soon as any prong's PositionOnGemCurve exceeds 1. A value of exactly 1
        /// passes, and a head with no prongs passes.
        /// </summary>
        private bool ValidateProngPositions(HeadObjectParamsRG5 head)
        {
            foreach (ProngObjParamsRG5 prong in head.Prongs)
            {
                if (prong.PositionOnGemCurve > 1)
                {
                    return false;
                }
            }

            return true;
        }

        private void RebuildHeadsFromGems()
        {
            List<HeadRingsProngs> heads = new List<HeadRingsProngs>();
            foreach (var gem in gems)
            {
                // Starts from the current preset's parameters, or the defaults when there is no
                // preset or it has no parameters.
                var gemParams = currentPreset != null ? currentPreset.Parameters ?? HeadObjectParamsRG5.Default() : HeadObjectParamsRG5.Default();
                if (headsCache != null)
                {
                    // A cached head with the same gem id overrides these parameters with
                    // rebuiltPresets[i], so headsCache and rebuiltPresets must line up by index.
                    // If several entries match, the last one wins.
                    for (int i = 0; i < headsCache.Count; i++)
                    {
                        if (headsCache[i].GetGemId() == gem.GetId())
                            gemParams = rebuiltPresets[i].Parameters;
                    }
                }

                var headRingsProngs = new HeadRingsProngs(gemParams, gem);
                heads.Add(headRingsProngs);

                // Each rebuilt head takes the current state of the incremental switch.
                headRingsProngs.Incremental = incrementalSwitch.Value;
            }

            // InitializeEditor then replaces the snapshots and the editor with ones built from
            // these heads.
            InitializeEditor(heads);
        }

        /// <summary>
        /// Draw the Curves that compose Prongs and Rings on the viewport
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DrawEditingCurves(object sender, DrawEventArgs e)
        {
            if (!Enabled)
            {
                return;
            }

            if (headEditor == null)
                return;
            var heads = headEditor.GetHeads();
            if (heads.Count > 0)
            {
                // The draw mode is read from heads[0] only, and the same mode is applied to every
                // head.
                if (heads[0].ProngEditing)
                {
                    for (int i = 0; i < headSnapshots.Count; i++)
                    {
                        for (int j = 0; j < headSnapshots[i].RingsAndProngsInfo.Count; j++)
                        {
                            // Prong j of snapshot i is drawn with the state of heads[i].Prongs[j].
                            // Hover (yellow) takes priority over selected (red), and blue is the
                            // default. Girdle, table and pavilion curves are coloured
                            // independently.
                            e.Display.DrawCurve(headSnapshots[i].RingsAndProngsInfo[j].ProngGCurve,
                                heads[i].Prongs[j].GirdleOver ? Color.Yellow :
                                heads[i].Prongs[j].GirdleSelected ? Color.Red :
                                Color.Blue, 3);

                            e.Display.DrawCurve(headSnapshots[i].RingsAndProngsInfo[j].ProngTCurve,
                                            heads[i].Prongs[j].TableOver ? Color.Yellow :
                                            heads[i].Prongs[j].TableSelected ? Color.Red :
                                            Color.Blue, 3);

                            e.Display.DrawCurve(headSnapshots[i].RingsAndProngsInfo[j].ProngPCurve,
                                            heads[i].Prongs[j].PavillionOver ? Color.Yellow :
                                            heads[i].Prongs[j].PavillionSelected ? Color.Red :
                                            Color.Blue, 3);
                        }
                    }
                }
                else if (heads[0].RingsEditing)
                {
                    // Ring rails are drawn only while the visibility checkbox is ticked.
                    if (ringsVisibleCheckBox.Checked)
                    {
                        for (int i = 0; i < headSnapshots.Count; i++)
                        {
                            for (int j = 0; j < headSnapshots[i].Rings.Count; j++)
                            {
                                e.Display.DrawCurve(headSnapshots[i].Rings[j].Rail,
                                            heads[i].Rings[j].Over ? Color.Yellow :
                                            heads[i].Rings[j].Selected ? Color.Red :
                                            Color.Blue, 3);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handles the press key event on the text box of the head cap
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCapHeightKeyDown(object sender, KeyEventArgs e)
        {
            // Enter applies the cap height with null arguments, the same as the apply action.
            if (e.KeyCode == Keys.Return)
                ApplyCapHeight(null, null);
        }

        private void ApplyCapHeight(object sender, EventArgs e)
        {
            // While isBusy is set, the cap change is ignored entirely.
            if (isBusy)
            {
                return;
            }

            if (headEditor == null)
                return;
            bool show = false;
            var lstAllHeads = headEditor.GetHeads();
            // Only the selected heads are capped, but the snapshot index comes from the full list.
            var heads = headEditor.GetSelectedHeads();
            foreach (var r in heads)
            {
                try
                {
                    r.CapHeight(capHeightInput.Value);
                    List<HeadRingParameters> rings;
                    List<HeadProngParameters> prongs;
                    r.GetCurrentParameters(out prongs, out rings);
                    // Only prong info points are refreshed here; ring data in the snapshot is left
                    // as it was.
                    headSnapshots[lstAllHeads.IndexOf(r)].UpdateInfoPoints(prongs);
                }
                catch (DynamicCapException ex)
                {
                    show = true;
                }
            }

            UpdateProngsAndRails();

            if (show)
            {
                MessageBox.Show(DynamicCapException.ProngsMessage);
            }

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void OnRotationKeyDown(object sender, KeyEventArgs e)
        {
            // These Enter handlers call their apply methods with null sender and args, so those
            // methods must not rely on either.
            if (e.KeyCode == Keys.Return)
                OnPavilionDiameterChanged(null, null);
        }

        private void OnWidthKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                OnGirdleDiameterChanged(null, null);
        }

        private void OnDepthKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                OnTableDiameterChanged(null, null);
        }

        private void OnRingKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                RecalculatePositions(sender, null);
        }

        private void OnEditingFinished(object sender, EventArgs e)
        {
            // Records an undo step when an edit finishes. It does nothing before InitializeEditor
            // has created the editor.
            headEditor?.SaveStep();
        }

        private void OnProngPlaneChanged(object sender, ProngPlaneChangeArg e)
        {
            // With Shift held, every snapshot's prong points are refreshed from its head.
            // Otherwise only the prong at the sending head's LastIndex is updated.
            if (Control.ModifierKeys == Keys.Shift)
            {
                var lstAllHeads = headEditor.GetHeads();
                for (int i = 0; i < lstAllHeads.Count; i++)
                {
                    List<HeadRingParameters> lstRings;
                    List<HeadProngParameters> lstProngs;
                    lstAllHeads[i].GetCurrentParameters(out lstProngs, out lstRings);
                    headSnapshots[i].UpdateInfoPoints(lstProngs);
                }
            }
            else
            {
                var lstAllHeads = headEditor.GetHeads();
                var i = lstAllHeads.IndexOf(sender as HeadRingsProngs);
                List<HeadRingParameters> lstRings;
                List<HeadProngParameters> lstProngs;
                (sender as HeadRingsProngs).GetCurrentParameters(out lstProngs, out lstRings);
                // The sender must be a head contained in headEditor.GetHeads(); that head's
                // position selects the snapshot to update.
                headSnapshots[i].UpdateProngInfo(lstProngs, (sender as HeadRingsProngs).LastIndex);
            }
            UpdateProngsAndRails();
        }

        private void OnRingGumballChanged(object sender, RingGumballChangeArgs e)
        {
            var lstAllHeads = headEditor.GetHeads();
            var i = lstAllHeads.IndexOf(sender as HeadRingsProngs);
            List<HeadRingParameters> lstRings;
            List<HeadProngParameters> lstProngs;
            (sender as HeadRingsProngs).GetCurrentParameters(out lstProngs, out lstRings);
            // Only the ring at the sending head's LastIndex is updated in its snapshot, then
            // prongs and rails are refreshed.
            headSnapshots[i].UpdateRings(lstRings, (sender as HeadRingsProngs).LastIndex);

            UpdateProngsAndRails();
        }
    }
}
