/*
 * Handles the head editor panel. It loads heads from selected head objects, rebuilds them from a
 * preset, and pushes prong, ring and diameter edits into the heads. Most edit handlers follow one
 * path: they return early while isBusy is set or headEditor is null, change each selected
 * HeadRingsProngs, read back its current parameters, update the snapshot at that head's index in
 * headEditor.GetHeads(), then call UpdateProngsAndRails and redraw the active document.
 * headSnapshots is kept parallel to GetHeads(), so the two lists must be rebuilt together, as
 * LoadPreset does. The three diameter handlers share last-value fields and the
 * isAdjustingDiameters flag, so linked diameters move by the same delta.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Rhino.DocObjects;
using EvroTra;
using EvroTra.Geometry.Head;
using EvroTra.Materials;
using EvroTra.Objects;
using Rhino;
using EvroTra.UI.Geometry.Head;
using static EvroTra.Kernel;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using DevComponents.Editors;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using EvroTra.Geometry;
using EvroTra.Presets;
using EvroTra.Tools;
using RGLocalization;
using HeadProngs = EvroTra.Geometry.Head.HeadProngs;

namespace RhinoGold.Comandos.Jewellery.HeadStudio
{
	public partial class HeadStudioCtrl : UserControl
	{
        #region Methods

        private void OnControlLoad(object sender, EventArgs e)
        {
            if (GUITools.IsInDesignMode(this))
            {
            }
        }

        private void OnProngSizeKeyDown(object sender, KeyEventArgs e)
        {
            // Either Return or Tab commits the size. The handler passes its sender through and a
            // null EventArgs, which ApplyProngSize does not read.
            if (e.KeyCode == Keys.Return ||
                e.KeyCode == Keys.Tab)
                ApplyProngSize(sender, null);
        }

        private void ApplyProngSize(object sender, EventArgs e)
        {
            if (isBusy) return;
            if (headEditor == null) return;
            // The full list is fetched once so that each selected head's position in it can index
            // headSnapshots. A selected head must also appear in this list, or IndexOf gives -1.
            List<HeadRingsProngs> heads = headEditor.GetHeads();
            foreach (HeadRingsProngs head in headEditor.GetSelectedHeads())
            {
                // Applies gemInsideInput's value to this head, then passes the head's resulting
                // prong parameters to its snapshot.
                head.SetIndexValue(gemInsideInput.Value);
                List<HeadRingParameters> rings;
                List<HeadProngs.HeadProngParameters> prongs;
                head.GetCurrentParameters(out prongs, out rings);
                headSnapshots[heads.IndexOf(head)].Update(prongs);
            }
            // Prongs, rails and the view are refreshed once after every selected head is changed,
            // not once per head.
            UpdateProngsAndRails();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void OnProngCountKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) ApplyProngCount(sender, null);
        }

        private void ApplyProngCount(object sender, EventArgs e)
        {
            if (isBusy) return;
            if (headEditor == null) return;
            List<HeadRingsProngs> heads = headEditor.GetHeads();
            foreach (HeadRingsProngs head in headEditor.GetSelectedHeads())
            {
                // SetIndexValue is reapplied after NewProngsNumber so that it acts on the new set
                // of prongs.
                head.NewProngsNumber(prongCountInput.Value);
                head.SetIndexValue(gemInsideInput.Value);
                List<HeadRingParameters> rings;
                List<HeadProngs.HeadProngParameters> prongs;
                head.GetCurrentParameters(out prongs, out rings);
                headSnapshots[heads.IndexOf(head)].Update(prongs);
            }
            UpdateProngsAndRails();
            // Count changes rebuild geometry, so the octree is refreshed here. The prong-size path
            // does not refresh it.
            headEditor.UpdateOctree();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void OnRingCountKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) ApplyRingCount(sender, null);
        }

        private void ApplyRingCount(object sender, EventArgs e)
        {
            if (isBusy) return;
            if (headEditor == null) return;
            List<HeadRingsProngs> heads = headEditor.GetHeads();
            foreach (HeadRingsProngs head in headEditor.GetSelectedHeads())
            {
                // The ring count comes from gemCountInput, and only the ring parameters go to the
                // snapshot.
                head.NewRingsNumber(gemCountInput.Value);
                List<HeadRingParameters> rings;
                List<HeadProngs.HeadProngParameters> prongs;
                head.GetCurrentParameters(out prongs, out rings);
                headSnapshots[heads.IndexOf(head)].Update(rings);
            }
            UpdateProngsAndRails();
            headEditor.UpdateOctree();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void ApplyProngStraight(object sender, EventArgs e)
        {
            // Unlike the other Apply handlers, this one has no isBusy check and acts on every
            // head, not just the selected ones.
            if (headEditor == null) return;
            List<HeadRingsProngs> heads = headEditor.GetHeads();
            foreach (HeadRingsProngs head in headEditor.GetHeads())
            {
                // Null heads are skipped. Nothing changes while headSnapshots is empty, for
                // example before LoadPreset has filled it.
                if (head != null && headSnapshots.Count > 0)
                {
                    head.SetProngStraight(gemsSwitch.Value);
                    List<HeadRingParameters> rings;
                    List<HeadProngs.HeadProngParameters> prongs;
                    head.GetCurrentParameters(out prongs, out rings);
                    headSnapshots[heads.IndexOf(head)].Update(prongs);
                }
            }
            UpdateProngsAndRails();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void OnPavilionDiameterChanged(object sender, EventArgs e)
        {
            if (isBusy) return;
            if (isAdjustingDiameters) return;
            // The delta is taken from the last stored value. For example, a last value of 5.0 and
            // a new value of 5.4 give a delta of 0.4, and with linking on, the table and girdle
            // inputs each grow by 0.4.
            diameterDelta = pavilionDiameterInput.Value - lastPavilionDiameter;
            if (linkDiametersCheck.Checked)
            {
                // The flag is set before the other inputs change, so their changed handlers stop
                // at the isAdjustingDiameters check instead of applying the delta a second time.
                isAdjustingDiameters = true;
                tableDiameterInput.Value += diameterDelta;
                // The last value is stored right away, so the next edit to this input measures its
                // delta from the adjusted value.
                lastTableDiameter = tableDiameterInput.Value;
                girdleDiameterInput.Value += diameterDelta;
                lastGirdleDiameter = girdleDiameterInput.Value;
                isAdjustingDiameters = false;
            }
            // The pavilion's own last value is stored whether or not linking is on.
            lastPavilionDiameter = pavilionDiameterInput.Value;
            RecalculatePositions(null, null);
            
        }

        private void OnGirdleDiameterChanged(object sender, EventArgs e)
        {
            if (isBusy) return;
            if (isAdjustingDiameters) return;
            // Same scheme as the pavilion handler, with the girdle driving the pavilion and table
            // inputs.
            diameterDelta = girdleDiameterInput.Value - lastGirdleDiameter;
            if (linkDiametersCheck.Checked)
            {
                isAdjustingDiameters = true;
                pavilionDiameterInput.Value += diameterDelta;
                lastPavilionDiameter = pavilionDiameterInput.Value;
                tableDiameterInput.Value += diameterDelta;
                lastTableDiameter = tableDiameterInput.Value;
                isAdjustingDiameters = false;
            }
            lastGirdleDiameter = girdleDiameterInput.Value;
            RecalculatePositions(null, null);
        }

        private void OnTableDiameterChanged(object sender, EventArgs e)
        {
            if (isBusy) return;
            if (isAdjustingDiameters) return;
            // Same scheme, with the table driving the pavilion and girdle inputs.
            diameterDelta = tableDiameterInput.Value - lastTableDiameter;
            if (linkDiametersCheck.Checked)
            {
                isAdjustingDiameters = true;
                pavilionDiameterInput.Value += diameterDelta;
                lastPavilionDiameter = pavilionDiameterInput.Value;
                girdleDiameterInput.Value += diameterDelta;
                lastGirdleDiameter = girdleDiameterInput.Value;
                isAdjustingDiameters = false;
            }
            lastTableDiameter = tableDiameterInput.Value;
            RecalculatePositions(null, null);
        }

        private void LoadHeadsFromObjects(IEnumerable<Guid> ids)
		{
			// The three lists are recreated on each load. gemObjectIds, gems, hiddenObjRefs and
			// loadedHeads are then appended together, so equal indices refer to the same head.
			hiddenObjRefs = new List<ObjRef>();
            gemObjectIds = new List<Guid>();
            gems = new List<IGem>();

            List<HeadRingsProngs> loadedHeads = new List<HeadRingsProngs>();
            List<Guid> motherIds = new List<Guid>();

            RhinoGoldMaterial material = null;
			#region For each geometry selected

			foreach (Guid objectId in ids)
			{
				RhinoObject rhinoObject =
					RhinoDoc.ActiveDoc.Objects.Find(objectId);
				if (rhinoObject is HeadObject)
				{
					HeadObject headObject = rhinoObject as HeadObject;
					Guid motherId;
					RhinoObject motherObject;
                    // Material is read only when the current id is the first one in ids. If that
                    // first object is not a HeadObject, material stays null.
                    if (objectId == ids.ElementAt(0))
                    {
                        string mat;
                        if (LibraryMaterial.GetMaterialIdFromRhinoMaterialIndex(headObject.Attributes.MaterialIndex, out mat))
                        {
                            Guid result;

                            // Any failure to parse the stored id ends as Guid.Empty, which skips
                            // the material assignment below.
                            try
                            {
                                result = new Guid(mat);
                            }
                            catch (FormatException)
                            {
                                result = Guid.Empty;
                            }
                            catch (ArgumentNullException)
                            {
                                result = Guid.Empty;
                            }
                            catch (OverflowException)
                            {
                                result = Guid.Empty;
                            }
                            catch (Exception)
                            {
                                result = Guid.Empty;
                            }
                            if (result != Guid.Empty)
                            {
                                LibraryMaterial.GetMaterialFromId(result, out material);
                                this.cabochonSelector.Material = material;
                            }
                        }
                    }
					motherId = headObject.GetMotherID();
					// Only the first head per mother object is loaded. Later heads on the same gem
					// are neither hidden nor edited.
					if (motherIds.Contains(motherId)) continue;
					motherIds.Add(motherId);
					motherObject = RhinoDoc.ActiveDoc.Objects.Find(motherId);
                    if (motherObject == null) continue;
                    if (motherObject is IGem)
					{
						IGem gem = motherObject as IGem;
                        
                        // An invalid prong layout disposes this control and leaves the method
                        // before InitializeEditor runs.
                        if (!ValidateProngPositions(headObject.Parameters))
                        {
                            this.Dispose();
                            return;
                        }

                        HeadRingsProngs ringsProngs = new HeadRingsProngs(
                            headObject.Parameters,
                            gem);

                        gemObjectIds.Add(motherId);
						gems.Add(gem);
						hiddenObjRefs.Add(new ObjRef(objectId));
						// The head and any objects listed in OtherObjects are hidden while the
						// editable copy is shown. hiddenObjRefs keeps references to the heads.
						RhinoDoc.ActiveDoc.Objects.Hide(headObject.Id, true);
						if (headObject.OtherObjects != null)
						{
							foreach (Guid otherId in headObject
								.OtherObjects)
							{
								RhinoDoc.ActiveDoc.Objects.Hide(otherId, true);
							}
						}
							
						loadedHeads.Add(ringsProngs);
					}
				}
			}

			#endregion

			InitializeEditor(loadedHeads);

			// The panel is filled from prong 0 and ring 0 of the first selected head. This assumes
			// the selection is not empty whenever the editor holds heads.
			if (this.headEditor != null && this.headEditor.Count > 0)
			{
				HeadProngInfoArgs prongInfo =
					this.headEditor.GetSelectedHeads()[0].GetProngInfo(0);
				HeadRingInfoArgs ringInfo =
					this.headEditor.GetSelectedHeads()[0].GetRingInfo(0);

				ShowRingInfo(ringInfo);
				ShowProngInfo(prongInfo);
			}
            // The gem selector receives ids only when at least one head was loaded.
            if (gemObjectIds != null && gemObjectIds.Any())
            {
                this.gemSelector.SetGemAndCabochonIDs(gemObjectIds);
            }
        }

        private void OnProngModified(object sender, HeadProngInfoArgs prongInfo)
		{
			ShowProngInfo(prongInfo);

            // A sender of any other type makes this cast throw. A null sender skips the snapshot
            // update, but the panel and view are still refreshed.
            HeadRingsProngs ringsProngs = (HeadRingsProngs)sender;
            if (ringsProngs != null)
            {
                List<HeadRingParameters> rings;
                List<HeadProngs.HeadProngParameters> prongs;
                ringsProngs.GetCurrentParameters(out prongs, out rings);
                headSnapshots[this.headEditor.GetHeads().IndexOf(ringsProngs)].Update(
                    prongs);
            }
            UpdateProngsAndRails();

			RhinoDoc.ActiveDoc.Views.Redraw();
		}

		private void OnRingModified(object sender, HeadRingInfoArgs ringInfo)
		{
			ShowRingInfo(ringInfo);
            // Mirrors OnProngModified, but passes ring parameters to the snapshot instead of prong
            // parameters.
            HeadRingsProngs ringsProngs = (HeadRingsProngs)sender;
            if (ringsProngs != null)
            {
                List<HeadRingParameters> rings;
                List<HeadProngs.HeadProngParameters> prongs;
                ringsProngs.GetCurrentParameters(out prongs, out rings);
                headSnapshots[this.headEditor.GetHeads().IndexOf(ringsProngs)].Update(
                    rings);
            }
            UpdateProngsAndRails();

			RhinoDoc.ActiveDoc.Views.Redraw();
		}

        private void LoadPreset(HeadPreset preset)
		{
            HeadObjectParamsRG5 headParams = null;
            if (preset != null) headParams = preset.Parameters;
			// With no preset, or a preset without parameters, editing only resumes, and the
			// current heads and snapshots are kept.
			if (headParams == null)
			{
				ResumeEditing();
			}
			else
			{
				ResumeEditing();

                // One head is built per entry in gems from the same parameters, so heads[i] pairs
                // with gems[i] when the snapshots are built below.
                List<HeadRingsProngs> newHeads = gems.Select(gem => new HeadRingsProngs(headParams, gem)).ToList();

                // The old editor is disposed before it is replaced. The new editor gets its own
                // event handlers and copies ModifyAll from the switch.
                if (this.headEditor != null) this.headEditor.Dispose();
                this.headEditor = new HeadUndoRedo(newHeads) { ModifyAll = modifyAllSwitch.Value };
				headEditor.Enabled = true;
                headEditor.ChangePosition += OnProngPlaneChanged;
				headEditor.RingModified += OnRingModified;
				headEditor.ChangeRings += OnRingGumballChanged;
				headEditor.ProngModified += OnProngModified;

                // Snapshots are rebuilt from scratch in GetHeads order to keep them index-aligned
                // with the new heads.
                headSnapshots = new List<Icons.HeadSnapshot>();

                List<HeadRingsProngs> selectedHeads = this.headEditor.GetSelectedHeads();
                if (selectedHeads != null && selectedHeads.Any())
                {
                    HeadProngInfoArgs prongInfo = selectedHeads[0].GetProngInfo(0);
                    ShowProngInfo(prongInfo);
                }
                List<HeadRingsProngs> heads = this.headEditor.GetHeads();
                for (int i = 0; i < heads.Count; i++)
                {
                    List<HeadRingParameters> rings;
                    List<HeadProngs.HeadProngParameters> prongs;
                    heads[i].GetCurrentParameters(out prongs, out rings);

                    headSnapshots.Add(new Icons.HeadSnapshot(prongs, rings, this.gems[i], this.gemInsideInput.Value));
                }
                this.headEditor.Enabled = true;
                // The edition mode follows the selected tab: a tab whose name matches the
                // localized string gives rings-only mode, and any other tab gives head-only mode.
                this.headEditor.SetEditionMode(this.editorTabs.SelectedTab.Name == Icons.StringTable2.ReadString(189170) ? HeadEditionMode.RingsOnly : HeadEditionMode.HeadOnly);

                UpdateProngsAndRails();

                this.headEditor.UpdateOctree();
            }
        }

		private void RecalculatePositions(object sender, EventArgs e)
		{
            if (isBusy) return;
            if (headEditor != null && !IsDisposed)
            {
                List<HeadRingsProngs> selectedHeads = headEditor.GetSelectedHeads();
                if (selectedHeads != null)
                {
                    foreach (HeadRingsProngs selectedHead in selectedHeads)
                    {
                        // Any selected head with exactly zero prongs stops the whole
                        // recalculation. A null head or a null Prongs list gives null rather than
                        // 0, so it does not stop it.
                        if (selectedHead?.Prongs?.Count == 0)
                            return;
                    }
                }

                double belloGem = belloGemInput.Value;
                // The height passed on excludes belloGem. For example, a total of 4.0 with
                // belloGem 1.0 gives 3.0.
                double height = totalHeightInput.Value - belloGem;
                double girdleRadius = girdleDiameterInput.Value / 2.0;
                double pavilionRadius = pavilionDiameterInput.Value / 2.0;
                double tableRadius = tableDiameterInput.Value / 2.0;
                List<HeadRingsProngs> heads = headEditor.GetHeads();
                List<HeadRingsProngs> selected = headEditor.GetSelectedHeads();

                int prongIndex;
                HeadRingsProngs lastSelected = headEditor.GetLastSelected(out prongIndex);
                // The prong index comes from GetLastSelected's out parameter. With no
                // last-selected head, nothing is recalculated.
                if (lastSelected == null) return;
                HeadProngInfoArgs prongInfo = lastSelected.GetProngInfo(prongIndex);
                if (prongInfo != null)
                {
                    // The last-selected prong's own sizes are subtracted. Continuing the example,
                    // a prong with TotalHeigth 2.5 and BelloGem 0.5 gives belloGem 0.5 and height
                    // 3.0 - 2.0 = 1.0. A girdle input of 6.0 with a prong girdle diameter of 0.8
                    // gives 3.0 - 0.4 = 2.6.
                    belloGem -= prongInfo.BelloGem;
                    height -= prongInfo.TotalHeigth - prongInfo.BelloGem;
                    girdleRadius -= prongInfo.DiameterProngGirdle / 2.0;
                    pavilionRadius -= prongInfo.DiameterProngPavillion / 2.0;
                    tableRadius -= prongInfo.DiameterProngTable / 2.0;
                }
                // Cap failures are collected rather than thrown, so the remaining heads are still
                // updated and one message is printed at the end.
                bool capFailed = false;
                if (selected?.Count > 0 && heads?.Count > 0)
                {
                    foreach (HeadRingsProngs head in selected)
                    {
                        if (head == null)
                        {
                            continue;
                        }
                        try
                        {
                            head.SetProngParams(height, belloGem, tableRadius,
                                girdleRadius, pavilionRadius, gemsSwitch.Value);
                            List<HeadRingParameters> rings;
                            List<HeadProngs.HeadProngParameters> prongs;
                            head.GetCurrentParameters(out prongs, out rings);

                            int headIndex = heads.IndexOf(head);
                            // Here the snapshot index is checked against both bounds before use.
                            if (headIndex > -1 && headIndex < headSnapshots.Count)
                                headSnapshots[headIndex].Update(
                                    prongs);
                        }
                        catch (DynamicCapException)
                        {
                            capFailed = true;
                        }
                    }
                    if (capFailed)
                        RhinoApp.WriteLine(Localize.sThere_was_some_problem_caping_the_prongs_please_do_it_manually);
                }
                UpdateProngsAndRails();

                RhinoDoc.ActiveDoc.Views.Redraw();
            }
		}


        private void OnRhinoObjectsSelected(object sender, RhinoObjectSelectionEventArgs e)
        {
            // Only selection events are handled. When any newly selected object passes
            // IsGemObject, SelectGeometry1SelectedGeometry is called with null arguments.
            if (e.Selected)
            {
                if (e.RhinoObjects.Any(IsGemObject))
                    SelectGeometry1SelectedGeometry(null, null);
            }
        }
        #endregion
    }
}
