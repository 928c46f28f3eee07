/*
 * Event handlers and helpers for an eternity ring editing control. Most control changes go through
 * RefreshParameters, which rebuilds the ring parameters from the controls into ringModel,
 * regenerates the geometry and preview meshes, and redraws. AddParametersToHistory then pushes a
 * clone onto undoRedoStack. The shared isUpdating flag makes handlers skip the refresh while code
 * sets control values itself. Loading picks the first selected EternityObject, hides it and its
 * gems, and copies its parameters, material and transform into the control; KillControl shows them
 * again and, when asked, writes ring and gem objects back to the document inside one undo record.
 */
using System.Linq;

namespace RhinoGold.Comandos.Jewellery.EternityRing
{
    public partial class UserControlEternityRing : RhinoGold.UI.Controls.RhinoGoldPresetsUserControl
    {
        /// <summary>
        /// When applyButton is checked, the changed value is copied to every box in sizeBoxes.
        /// isUpdating is held during the copy so that any handler raised by those writes returns
        /// early. The model is then refreshed and recorded once, not once per box.
        /// </summary>
        private void OnSharedNumericValueChanged(object sender, System.EventArgs e)
        {
            if (isUpdating) return;
            System.Windows.Forms.NumericUpDown numeric = sender as System.Windows.Forms.NumericUpDown;
            if (numeric == null) return;

            if (applyButton.Checked)
            {
                isUpdating = true;
                foreach (System.Windows.Forms.NumericUpDown box in sizeBoxes)
                {
                    box.Value = numeric.Value;
                }
                isUpdating = false;
            }

            RefreshParameters();
            AddParametersToHistory(ringModel.Parameters.Clone());
        }

        /// <summary>
        /// A selection change only updates the weight labels and redraws. Ring parameters and
        /// history are left unchanged.
        /// </summary>
        private void OnGeometrySelectionChanged(object sender, RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs e)
        {
            UpdateWeightLabels();
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void OnGeometrySelectionUpdated(object sender, RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs e)
        {
            if (isUpdating)
                return;

            RefreshParameters();
            AddParametersToHistory(ringModel.Parameters.Clone());
        }

        /// <summary>
        /// The enabled state is set before the isUpdating check, so it follows the slider during
        /// programmatic loads as well. For example, 0 blocks disables prongHeightBox and any
        /// positive count enables it.
        /// </summary>
        private void OnShankBlocksChanged(object sender, System.EventArgs e)
        {
            prongHeightBox.Enabled = gemSlider.Value > 0;

            if (isUpdating)
                return;

            RefreshParameters();
            AddParametersToHistory(ringModel.Parameters.Clone());
        }

        private void OnViewRedrawRequested(object sender, System.EventArgs e)
        {
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// All twelve enabled states follow optionsSwitch before the isUpdating check, so they stay
        /// in step even while parameters are loaded by code.
        /// </summary>
        private void OnProngOptionsChanged(object sender, System.EventArgs e)
        {
            gemHeightBox.Enabled = optionsSwitch.Value;
            offsetBox.Enabled = optionsSwitch.Value;
            firstSizeBox.Enabled = optionsSwitch.Value;
            secondSizeBox.Enabled = optionsSwitch.Value;
            thirdSizeBox.Enabled = optionsSwitch.Value;
            flipBox.Enabled = optionsSwitch.Value;
            gemWidthBox.Enabled = optionsSwitch.Value;
            gemCountBox.Enabled = optionsSwitch.Value;
            gemSpacingBox.Enabled = optionsSwitch.Value;
            angleBox.Enabled = optionsSwitch.Value;
            ((System.Windows.Forms.Control)applyButton).Enabled = optionsSwitch.Value;
            flipSelector.Enabled = optionsSwitch.Value;

            if (isUpdating)
                return;

            RefreshParameters();
            // AddParametersToHistory stores a clone of what it receives, so the live parameters
            // are passed here directly.
            AddParametersToHistory(ringModel.Parameters);
        }

        /// <summary>
        /// ringTransform is reset to identity first, so a session with no selected EternityObject
        /// builds an untransformed ring.
        /// </summary>
        private void OnSelectedObjectsLoaded(object sender, System.EventArgs e)
        {
            ResetSelectedPanel();
            SetDisplayHandlers(true);
            ringTransform = Rhino.Geometry.Transform.Identity;
            Rhino.DocObjects.RhinoObject[] selectedObjects = System.Linq.Enumerable.ToArray<Rhino.DocObjects.RhinoObject>(Rhino.RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false));
            if (System.Linq.Enumerable.Any<Rhino.DocObjects.RhinoObject>((System.Collections.Generic.IEnumerable<Rhino.DocObjects.RhinoObject>)selectedObjects))
            {
                foreach (Rhino.DocObjects.RhinoObject rhinoObject in selectedObjects)
                {
                    // Selected objects that are not EternityObject instances are skipped.
                    Icons.EternityObject eternityObject = (object)rhinoObject as Icons.EternityObject;
                    if ((object)eternityObject == null) continue;
                    presetGuid = eternityObject.Id;
                    gemIds = eternityObject.GemIds;
                    // The existing ring and its gems are hidden while editing. The hide delegate
                    // is created once, cached in a static field and reused afterwards.
                    Rhino.RhinoDoc.ActiveDoc.Objects.Hide(presetGuid, true);
                    gemIds?.ForEach(UserControlEternityRing.ObjectVisibility.HideHandler ?? (UserControlEternityRing.ObjectVisibility.HideHandler = new System.Action<System.Guid>(UserControlEternityRing.ObjectVisibility.Instance.HideObject)));
                    // A region name that is not found in the library returns null, and the
                    // selector keeps its current region. An empty size is also ignored.
                    EvroTra.Geometry.RingRegion region = EvroTra.Kernel.LibraryRingRegions.GetRingRegionByName(eternityObject.Region);
                    if ((object)region != null) ringSelector.SetRingRegion(region);
                    if (!string.IsNullOrEmpty(eternityObject.Size)) ringSelector.SetRingSize(eternityObject.Size);
                    // isUpdating stops the change handlers from refreshing and adding history for
                    // each control that SetRingParameters writes.
                    isUpdating = true;
                    SetRingParameters(eternityObject.Parameters);
                    isUpdating = false;
                    string materialId;
                    // The body material is set only when both lookups succeed: Rhino material
                    // index to material id, then id to material.
                    if (EvroTra.Kernel.LibraryMaterial.GetMaterialIdFromRhinoMaterialIndex(((Rhino.DocObjects.RhinoObject)eternityObject).Attributes.MaterialIndex, out materialId))
                    {
                        EvroTra.Materials.RhinoGoldMaterial material;
                        if (EvroTra.Kernel.LibraryMaterial.GetMaterialFromId(new System.Guid(materialId), out material))
                            bodySelector.Material = material;
                    }
                    // The stored transform is kept for CreateRingObjects and applied to the prong
                    // editor so it matches the placed ring.
                    ringTransform = eternityObject.GetTransform();
                    modelController.ApplyTransform(ringTransform);
                    // Only the first EternityObject in the selection is loaded.
                    break;
                }
            }

            // The prong controls and the prong height state are set after loading, so they match
            // the loaded parameters.
            UpdateProngControls(GetProngsNumber());
            prongHeightBox.Enabled = gemSlider.Value > 0;

            RefreshParameters();
            // The first history entry is added directly instead of through AddParametersToHistory,
            // so the undo and redo buttons keep their current state.
            undoRedoStack.Add(ringModel.Parameters.Clone());
            modelController.UpdateProngs();
        }

        private void OnRingSelectorChanged(object sender, RhinoGold.IXVANOR.Controls.RingSelector.UserControlRingSelectorEventArgs e)
        {
            if (isUpdating)
                return;

            RefreshParameters();
            AddParametersToHistory(ringModel.Parameters.Clone());
        }

        /// <summary>
        /// Display handlers are detached and the prong editor is disposed first. The hidden ring
        /// and gems are then shown again, and only after that does CreateRingObjects replace or
        /// delete them when addToDoc is true.
        /// </summary>
        public override void KillControl(bool addToDoc = true)
        {
            SetDisplayHandlers(false);
            Icons.ProngEditor2 editor = modelController;
            if (editor == null) { }
            else editor.Dispose();

            if (presetGuid != System.Guid.Empty)
            {
                Rhino.RhinoDoc.ActiveDoc.Objects.Show(presetGuid, true);
            }
            gemIds?.ForEach(UserControlEternityRing.ObjectVisibility.ShowHandler ?? (UserControlEternityRing.ObjectVisibility.ShowHandler = new System.Action<System.Guid>(UserControlEternityRing.ObjectVisibility.Instance.ShowObject)));

            if (addToDoc) CreateRingObjects();
            base.KillControl(addToDoc);
        }

        /// <summary>
        /// A missing preset file, an exception while reading it, or null parameters all leave the
        /// control unchanged.
        /// </summary>
        protected override void PresetClick()
        {
            if (!System.IO.File.Exists(PresetPath))
                return;

            EvroTra.Presets.EternityRingPreset preset = null;
            try
            {
                preset = new EvroTra.Presets.EternityRingPreset(PresetPath);
                if ((object)preset.Parameters == null) return;
            }
            catch (System.Exception)
            {
                return;
            }
            if ((object)preset.Parameters == null) return;
            RecoverLibraryProfiles(preset);
            // The preset's radius is replaced with the current ring selector radius, so loading a
            // preset keeps the chosen ring size.
            preset.Parameters.Shank.Radius = ringSelector.GetRadius();
            isUpdating = true;
            SetRingParameters(preset.Parameters);
            isUpdating = false;
            // The history is cleared before the preset is recorded, so the preset becomes the
            // first entry.
            undoRedoStack.Reset();
            RefreshParameters();
            AddParametersToHistory(preset.Parameters);
        }

        /// <summary>
        /// Each of the five stored profile curves is replaced by the result of RecoverProfileCurve.
        /// The two shank profiles are looked up in LibraryProfiles, and the prong and rail profiles
        /// in LibraryBaseCurves.
        /// </summary>
        private static void RecoverLibraryProfiles(EvroTra.Presets.EternityRingPreset preset)
        {
            preset.Parameters.Shank.ProfileBottom.Profile = EvroTra.Libraries.LibraryCurves.RecoverProfileCurve(EvroTra.Kernel.LibraryProfiles, preset.Parameters.Shank.ProfileBottom.Profile);
            preset.Parameters.Shank.ProfileSide.Profile = EvroTra.Libraries.LibraryCurves.RecoverProfileCurve(EvroTra.Kernel.LibraryProfiles, preset.Parameters.Shank.ProfileSide.Profile);
            preset.Parameters.Prong.Profile = EvroTra.Libraries.LibraryCurves.RecoverProfileCurve(EvroTra.Kernel.LibraryBaseCurves, preset.Parameters.Prong.Profile);
            preset.Parameters.RailBottom.Profile = EvroTra.Libraries.LibraryCurves.RecoverProfileCurve(EvroTra.Kernel.LibraryBaseCurves, preset.Parameters.RailBottom.Profile);
            preset.Parameters.RailTop.Profile = EvroTra.Libraries.LibraryCurves.RecoverProfileCurve(EvroTra.Kernel.LibraryBaseCurves, preset.Parameters.RailTop.Profile);
        }

        /// <summary>
        /// Writes the model's current parameters back into the controls, then rebuilds and records
        /// them.
        /// </summary>
        private void OnRefreshRequested(object sender, System.EventArgs e)
        {
            SetRingParameters(ringModel.Parameters);
            RefreshParameters();
            AddParametersToHistory(ringModel.Parameters.Clone());
        }

        /// <summary>
        /// Builds gem objects and the ring object, reusing ids from the loaded ring where it can.
        /// The whole batch is wrapped in a single document undo record.
        /// </summary>
        private void CreateRingObjects()
        {
            // New gems go on the current layer until a replaced gem supplies its own layer.
            int layerIndex = Rhino.RhinoDoc.ActiveDoc.Layers.CurrentLayer.Index;
            System.Collections.Generic.List<EvroTra.Geometry.Gem> gems = ringModel.GetGems();
            System.Collections.Generic.List<System.Guid> gemObjectIds = new System.Collections.Generic.List<System.Guid>();

            EvroTra.Materials.RhinoGoldMaterial material = materialSelector.Material;
            // If no gem material is chosen, the default gem material is used. It is applied only
            // to newly added gems, not to replaced ones.
            if ((object)material == null)
            {
                material = EvroTra.Kernel.LibraryMaterial.GetRGeDefaultMaterialByRGMaterialType(EvroTra.Materials.RhinoGoldMaterialType.Gem, null);
            }
            EvroTra.Materials.RhinoGoldMaterial gemMaterial = material;
            uint undoRecord = Rhino.RhinoDoc.ActiveDoc.BeginUndoRecord(RGLocalization.Localize.comEternityRing);
            foreach (EvroTra.Geometry.Gem gem in gems)
            {
                EvroTra.Objects.GemObject gemObject = new EvroTra.Objects.GemObject(gem);
                bool replaced = false;
                // Old gem ids are used up in order. With 3 old ids and 5 new gems, the first three
                // replace existing objects and two are added on the layer of the last replaced
                // gem.
                if (gemIds?.Any() == true)
                {
                    Rhino.DocObjects.ObjRef existing = new Rhino.DocObjects.ObjRef(gemIds[0]);
                    if ((object)existing.Object() != null)
                    {
                        replaced = Rhino.RhinoDoc.ActiveDoc.Objects.Replace(new Rhino.DocObjects.ObjRef(gemIds[0]), gemObject);
                        // The id is removed only when its object still exists. Ids with no object
                        // stay in the list and are deleted after the loop.
                        gemIds.RemoveAt(0);
                        layerIndex = existing.Object().Attributes.LayerIndex;
                    }
                }
                if (!replaced)
                {
                    Rhino.RhinoDoc.ActiveDoc.Objects.AddRhinoObject(gemObject);
                    Rhino.DocObjects.ObjectAttributes attributes = gemObject.Attributes.Duplicate();
                    attributes.LayerIndex = layerIndex;
                    Rhino.RhinoDoc.ActiveDoc.Objects.ModifyAttributes((Rhino.DocObjects.RhinoObject)gemObject, attributes, true);
                    Icons.ThemeColors.ApplyMaterial(gemObject, gemMaterial);
                }
                // Every gem, whether replaced or added, is moved by ringTransform so it matches
                // the ring.
                Rhino.RhinoDoc.ActiveDoc.Objects.Transform(gemObject, ringTransform, true);
                gemObjectIds.Add(gemObject.Id);
            }
            // Leftover old ids are deleted. With 5 old ids and 3 new gems, the last 2 are deleted.
            if (gemIds?.Any() == true)
                Rhino.RhinoDoc.ActiveDoc.Objects.Delete(gemIds, true);
            // The gem objects are grouped together.
            Rhino.RhinoDoc.ActiveDoc.Groups.Add(gemObjectIds);
            Rhino.Geometry.Brep brep = ringModel.GetBrep();
            // The object stores the parameters, gem ids, region name and size.
            // OnSelectedObjectsLoaded reads these same fields back when the ring is edited again.
            Icons.EternityObject ringObject = new Icons.EternityObject(brep, ringModel.Parameters, gemObjectIds, ringSelector.GetRegion().Name, ringSelector.GetSize());
            // The hidden source ring is replaced if it still exists; otherwise a new ring object
            // is added.
            if ((object)Rhino.RhinoDoc.ActiveDoc.Objects.Find(presetGuid) != null)
            {
                Rhino.RhinoDoc.ActiveDoc.Objects.Replace(new Rhino.DocObjects.ObjRef(presetGuid), ringObject);
            }
            else
                Rhino.RhinoDoc.ActiveDoc.Objects.AddRhinoObject(ringObject);
            Rhino.RhinoDoc.ActiveDoc.Objects.Transform(ringObject, ringTransform, true);
            Icons.EternityObject target = ringObject;
            EvroTra.Materials.RhinoGoldMaterial metalMaterial = bodySelector.Material;
            // If no body material is chosen, the default metal material is applied to the ring.
            if ((object)metalMaterial == null)
            {
                metalMaterial = EvroTra.Kernel.LibraryMaterial.GetRGeDefaultMaterialByRGMaterialType(EvroTra.Materials.RhinoGoldMaterialType.Metal, null);
            }
            Icons.ThemeColors.ApplyMaterial(target, metalMaterial);
            Rhino.RhinoDoc.ActiveDoc.EndUndoRecord(undoRecord);
        }

        /// <summary>
        /// A new history entry enables undo and disables redo, since redo is no longer available
        /// after a fresh change.
        /// </summary>
        private void AddParametersToHistory(EvroTra.Geometry.EternityRing.Parameters.EternityRingParameters parameters)
        {
            undoRedoStack.Add(parameters.Clone());
            ((System.Windows.Forms.Control)undoButton).Enabled = true;
            ((System.Windows.Forms.Control)redoButton).Enabled = false;
        }

        /// <summary>
        /// The parameters are rebuilt from the controls on every call. Missing prong and rail
        /// profiles are filled with the library default before ringModel.Refresh runs.
        /// </summary>
        private void RefreshParameters()
        {
            ringModel.Parameters = GetEternityRingParameters();
            if ((object)ringModel.Parameters.Prong.Profile == null)
                ringModel.Parameters.Prong.Profile = EvroTra.Kernel.LibraryBaseCurves.GetDefault();
            if ((object)ringModel.Parameters.RailBottom.Profile == null)
                ringModel.Parameters.RailBottom.Profile = EvroTra.Kernel.LibraryBaseCurves.GetDefault();
            if ((object)ringModel.Parameters.RailTop.Profile == null)
                ringModel.Parameters.RailTop.Profile = EvroTra.Kernel.LibraryBaseCurves.GetDefault();
            int count;
            double distance;
            // Refresh reports a count and a distance, which are passed on to update the rail
            // distance display.
            ringModel.Refresh(out count, out distance);
            UpdateRailDistances(count, distance);
            modelController.UpdateProngs();
            // The meshes and transforms are cached here for drawing, then a redraw shows them.
            ringMesh = ringModel.GetMesh();
            previewMesh = ringModel.GetPreviewMesh();
            meshTransforms = ringModel.GetMeshTransforms();
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Single prongs disable the gem width, height and count boxes and the two switches, and
        /// enable flipBox. Double and Wires do the reverse.
        /// </summary>
        private void UpdateProngControls(EvroTra.Geometry.EternityRing.Parameters.EternityRingProngParameters.ProngsNumber number)
        {
            bool notSingle = number != EvroTra.Geometry.EternityRing.Parameters.EternityRingProngParameters.ProngsNumber.Single;
            gemWidthBox.Enabled = notSingle;
            gemHeightBox.Enabled = notSingle;
            gemCountBox.Enabled = notSingle;
            flipBox.Enabled = !notSingle;
            ((System.Windows.Forms.Control)stoneSwitch).Enabled = notSingle;
            ((System.Windows.Forms.Control)railSwitch).Enabled = notSingle;
        }

        /// <summary>
        /// The handlers subscribe to static DisplayPipeline events. Removing with a new delegate
        /// works because delegates with the same target and method compare equal. Each true call
        /// adds one subscription, so it must be matched by a false call.
        /// </summary>
        private void SetDisplayHandlers(bool enable)
        {
            if (enable)
            {
                Rhino.Display.DisplayPipeline.CalculateBoundingBox += new System.EventHandler<Rhino.Display.CalculateBoundingBoxEventArgs>(OnCalculateBoundingBox);
                Rhino.Display.DisplayPipeline.PostDrawObjects += new System.EventHandler<Rhino.Display.DrawEventArgs>(OnDraw);
            }
            else
            {
                Rhino.Display.DisplayPipeline.CalculateBoundingBox -= new System.EventHandler<Rhino.Display.CalculateBoundingBoxEventArgs>(OnCalculateBoundingBox);
                Rhino.Display.DisplayPipeline.PostDrawObjects -= new System.EventHandler<Rhino.Display.DrawEventArgs>(OnDraw);
            }
        }

        /// <summary>
        /// Gem parameters are read from the controls: template from the checked preset button, X
        /// and Y size from the girdle boxes, Zoffset from referenceSizeBox, desired spacing from
        /// heightBox, and rotation from toggleSwitch.
        /// </summary>
        private EvroTra.Geometry.EternityRing.Parameters.EternityRingGemParameters GetGemParameters()
        {
            return new EvroTra.Geometry.EternityRing.Parameters.EternityRingGemParameters() { GemTemplate = GetSelectedGemTemplate(), XSize = System.Convert.ToDouble(girdleBox.Value), YSize = System.Convert.ToDouble(girdleYBox.Value), Zoffset = System.Convert.ToDouble(referenceSizeBox.Value), DitanceBetweenGemsDesired = System.Convert.ToDouble(heightBox.Value), Rotate = toggleSwitch.Value };
        }

        /// <summary>
        /// Returns the Tag of the first checked ButtonX in presetButtonsLayout. The result is null
        /// if no button is checked or its Tag is not a string.
        /// </summary>
        private string GetSelectedGemTemplate()
        {
            foreach (object control in presetButtonsLayout.Controls)
            {
                DevComponents.DotNetBar.ButtonX button = control as DevComponents.DotNetBar.ButtonX;
                if ((object)button == null)
                    continue;
                if (!button.Checked)
                    continue;
                return ((System.Windows.Forms.Control)button).Tag as string;
            }
            return null;
        }

        /// <summary>
        /// Looks up a gem from the template and girdle sizes and weighs it with the selected
        /// material. If no gem is found, the result is 1.
        /// </summary>
        private double GetGemWeight()
        {
            string template = GetSelectedGemTemplate();
            double width = System.Convert.ToDouble(girdleBox.Value);
            double height = System.Convert.ToDouble(girdleYBox.Value);
            EvroTra.Geometry.Gem gem = EvroTra.Kernel.LibraryGemTemplates.GetGem(template, width, height);
            if ((object)gem == null) return 1;
            return gem.GetWeightInQt(materialSelector.Material);
        }

        private EvroTra.Geometry.EternityRing.Parameters.EternityRingParameters GetEternityRingParameters()
        {
            return new EvroTra.Geometry.EternityRing.Parameters.EternityRingParameters()
            {
                Gem = GetGemParameters(),
                Shank = GetShankParameters(),
                Prong = GetProngParameters(),
                RailTop = GetTopRailParameters(),
                RailBottom = GetBottomRailParameters()
            };
        }

        /// <summary>
        /// clawButton is checked first, so it wins over prongStyleButton. If neither button is
        /// checked, the result is Wires.
        /// </summary>
        private EvroTra.Geometry.EternityRing.Parameters.EternityRingProngParameters.ProngsNumber GetProngsNumber()
        {
            return clawButton.Checked ? EvroTra.Geometry.EternityRing.Parameters.EternityRingProngParameters.ProngsNumber.Single
                  : prongStyleButton.Checked ? EvroTra.Geometry.EternityRing.Parameters.EternityRingProngParameters.ProngsNumber.Double
                  : EvroTra.Geometry.EternityRing.Parameters.EternityRingProngParameters.ProngsNumber.Wires;
        }

        /// <summary>
        /// Three box values are converted from degrees to radians: gemSpacingBox for
        /// RotationArroundSelf, gemHeightBox for Angle, and gemCountBox for RotationArroundGem. For
        /// example, 90 becomes about 1.5708. All other values are passed through unchanged.
        /// </summary>
        private EvroTra.Geometry.EternityRing.Parameters.EternityRingProngParameters GetProngParameters()
        {
            return new EvroTra.Geometry.EternityRing.Parameters.EternityRingProngParameters() { Enabled = optionsSwitch.Value, Profile = flipSelector.BaseCurve, RotationArroundSelf = Rhino.RhinoMath.ToRadians(System.Convert.ToDouble(gemSpacingBox.Value)), Angle = Rhino.RhinoMath.ToRadians(System.Convert.ToDouble(gemHeightBox.Value)), RotationArroundGem = Rhino.RhinoMath.ToRadians(System.Convert.ToDouble(gemCountBox.Value)), TotalHeigth = System.Convert.ToDouble(angleBox.Value), DiameterTop = System.Convert.ToDouble(thirdSizeBox.Value), DiameterMiddle = System.Convert.ToDouble(secondSizeBox.Value), DiameterBottom = System.Convert.ToDouble(firstSizeBox.Value), CapHeigth = System.Convert.ToDouble(offsetBox.Value), GemInside = System.Convert.ToDouble(gemWidthBox.Value), Straight = railSwitch.Value, StraightTop = stoneSwitch.Value, Number = GetProngsNumber(), DistanceBetweenProngs = System.Convert.ToDouble(flipBox.Value) };
        }

        /// <summary>
        /// Rail settings come from railParameters rather than from individual controls in this
        /// class.
        /// </summary>
        private EvroTra.Geometry.EternityRing.Parameters.EternityRingRailParameters GetBottomRailParameters()
        {
            return railParameters.BottomParameters;
        }

        private EvroTra.Geometry.EternityRing.Parameters.EternityRingRailParameters GetTopRailParameters()
        {
            return railParameters.TopParameters;
        }

        /// <summary>
        /// Radius comes from the ring selector, the side profile from BuildProfileParameters, and
        /// the block count from gemSlider.
        /// </summary>
        private EvroTra.Geometry.EternityRing.Parameters.EternityRingShankParameters GetShankParameters()
        {
            return new EvroTra.Geometry.EternityRing.Parameters.EternityRingShankParameters() { Radius = ringSelector.GetRadius(), ProfileSide = BuildProfileParameters(), ProfileBottom = GetBottomProfileParameters(), ShankBlocks = gemSlider.Value };
        }

        /// <summary>
        /// The bottom profile takes its curve from railSelector, its height from thicknessBox and
        /// its width from spacingBox.
        /// </summary>
        private EvroTra.Geometry.EternityRing.Parameters.ProfileParameters GetBottomProfileParameters()
        {
            return new EvroTra.Geometry.EternityRing.Parameters.ProfileParameters() { Profile = railSelector.Profile, Height = System.Convert.ToDouble(thicknessBox.Value), Width = System.Convert.ToDouble(spacingBox.Value) };
        }
    }
}
