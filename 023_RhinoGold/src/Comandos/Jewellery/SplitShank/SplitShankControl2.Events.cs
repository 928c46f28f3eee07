/*
 * Hosts the event handlers of the split shank editing panel. Every edit follows the same path:
 * unless isInitializing is set, GetParameters reads the controls, UpdateParameters applies them,
 * and UpdatePreview redraws the result. SplitShankControl2_Load must run first. It hooks the
 * display pipeline, loads the curve libraries, and hides any selected SplitShankAdvancedObject
 * together with its gems and extra objects. It records their IDs and materials and builds
 * currentPiece. When generation finishes, DoWork and RunWorkerCompleted hand off to AddToDocument.
 * That method deletes the hidden gems and extra objects and adds the new gems and breps to the
 * document.
 */
namespace RhinoGold.Comandos.Jewellery.SplitShank
{
    using Extension_Library;
    using Icons;
    using RGLocalization;
    using Rhino;
    using Rhino.Display;
    using Rhino.DocObjects;
    using Rhino.Geometry;
    using RhinoGold;
    using RhinoGold.Comandos.Jewellery.SplitShankAdvanced;
    using RhinoGold.IXVANOR.Controls.MultipleCurveSelector;
    using RhinoGold.IXVANOR.Controls.RingSelector;
    using RhinoGold.IXVANOR.Controls.SelectGeometry;
    using RhinoGold.UI.Controls;
    using EvroTra;
    using EvroTra.Geometry;
    using EvroTra.Geometry.SplitShankAdvanced;
    using EvroTra.Objects;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;

    public partial class SplitShankControl2 : RhinoGoldPresetsUserControl
    {
        /// <summary>
        /// The curves picked in the side selector are loaded into the rear curve editor, so the
        /// rear shape follows this selector.
        /// </summary>
        private void OnSideCurveSelected(object sender, CurveMultipleEventArgs e)
        {
            if (this.sideCurveSelector.SelectedMultipleCurve != null)
            {
                // Each selected curve is converted to NURBS before it is handed to the editor. The
                // second argument is passed as true here and in the front handlers.
                this.rearCurveEditor.SetRhinoCurves(this.sideCurveSelector.SelectedMultipleCurve.Curves.ConvertAll<NurbsCurve>(curve => curve.ToNurbsCurve()), true);
                this.UpdateParameters(this.GetParameters());
                this.UpdatePreview();
            }
        }

        /// <summary>
        /// Only switches the visible panels so the curve editor is shown; no parameters change and
        /// the preview is not rebuilt.
        /// </summary>
        private void OnCurveSelectorEdit(object sender, CurveMultipleEventArgs e)
        {
            this.tabControl.SelectedPanel = this.frontTabPanel;
            this.rearTabControl.SelectedPanel = this.curveTabPanel;
        }

        /// <summary>
        /// Unlike OnFrontCurveSelected, this handler does not copy the Mirror flag and does not
        /// call UpdateParameters. It only refreshes the editor curves and the preview.
        /// </summary>
        private void OnFrontCurveChanged(object sender, CurveMultipleEventArgs e)
        {
            if (this.frontCurveSelector.SelectedMultipleCurve != null && this.frontCurveSelector.SelectedMultipleCurve.Curves != null)
            {
                this.frontCurveEditor.SetRhinoCurves(this.frontCurveSelector.SelectedMultipleCurve.Curves.ConvertAll<NurbsCurve>(curve => curve.ToNurbsCurve()), true);
                this.UpdatePreview();
            }
        }

        /// <summary>
        /// A lighter preview path: it loads the curves, removes duplicates on currentPiece and
        /// redraws the views, without rebuilding parameters. It relies on currentPiece already
        /// existing and the rear editor holding at least one curve, because index 0 is read.
        /// </summary>
        private void OnFrontCurvePreview(object sender, CurveMultipleEventArgs e)
        {
            if (this.frontCurveSelector.SelectedMultipleCurve != null && this.frontCurveSelector.SelectedMultipleCurve.Curves != null)
            {
                this.frontCurveEditor.SetRhinoCurves(this.frontCurveSelector.SelectedMultipleCurve.Curves.ConvertAll<NurbsCurve>(curve => curve.ToNurbsCurve()), true);
                this.currentPiece.RemoveDuplicatedCurves(this.frontCurveEditor.RhinoCurves, this.rearCurveEditor.RhinoCurves[0]);
                RhinoDoc.ActiveDoc.Views.Redraw();
            }
        }

        private void OnFrontCurveSelected(object sender, CurveMultipleEventArgs e)
        {
            if (this.frontCurveSelector.SelectedMultipleCurve != null && this.frontCurveSelector.SelectedMultipleCurve.Curves != null)
            {
                this.frontCurveEditor.SetRhinoCurves(this.frontCurveSelector.SelectedMultipleCurve.Curves.ConvertAll<NurbsCurve>(curve => curve.ToNurbsCurve()), true);
                // The mirror setting stored with the chosen curve set is carried over to the
                // editor, so mirrored library entries are edited mirrored.
                this.frontCurveEditor.CustomMirrorX = this.frontCurveSelector.SelectedMultipleCurve.Mirror;
                this.UpdateParameters(this.GetParameters());
                this.UpdatePreview();
            }
        }

        /// <summary>
        /// While isInitializing is set, value changes do not rebuild anything, so filling the
        /// controls in bulk does not trigger a rebuild for each field. The same guard is repeated
        /// in the handlers below.
        /// </summary>
        private void OnInputValueChanged(object sender, EventArgs e)
        {
            if (!this.isInitializing)
            {
                this.UpdateParameters(this.GetParameters());
                this.UpdatePreview();
            }
        }

        private void OnSwitchValueChanged(object sender, EventArgs e)
        {
            if (!this.isInitializing)
            {
                this.UpdateParameters(this.GetParameters());
                this.UpdatePreview();
            }
        }

        private void OnFrontRadioChecked(object sender, EventArgs e)
        {
            if (!this.isInitializing)
            {
                this.UpdateParameters(this.GetParameters());
                this.UpdatePreview();
            }
        }

        private void OnSideRadioChecked(object sender, EventArgs e)
        {
            if (!this.isInitializing)
            {
                this.UpdateParameters(this.GetParameters());
                this.UpdatePreview();
            }
        }

        /// <summary>
        /// Spacing and gem size are exclusive modes, and checking one enables only its own input.
        /// The enable state is set even during initialization, so the inputs match whichever radio
        /// a loaded preset checks.
        /// </summary>
        private void OnSpacingModeChecked(object sender, EventArgs e)
        {
            this.spacingInput.Enabled = true;
            this.gemSizeInput.Enabled = false;
            if (!this.isInitializing)
            {
                this.UpdateParameters(this.GetParameters());
                this.UpdatePreview();
            }
        }

        private void OnGemSizeModeChecked(object sender, EventArgs e)
        {
            this.spacingInput.Enabled = false;
            this.gemSizeInput.Enabled = true;
            if (!this.isInitializing)
            {
                this.UpdateParameters(this.GetParameters());
                this.UpdatePreview();
            }
        }

        private void OnRearCurveEdited(object sender, EventArgs e)
        {
            if (!this.isInitializing)
            {
                this.UpdateParameters(this.GetParameters());
                this.UpdatePreview();
            }
        }

        private void OnFrontCurveEdited(object sender, EventArgs e)
        {
            if (!this.isInitializing)
            {
                this.UpdateParameters(this.GetParameters());
                this.UpdatePreview();
            }
        }

        private void OnCurveGeometrySelected(object sender, GeometryArgs e)
        {
            if (!this.isInitializing)
            {
                this.UpdateParameters(this.GetParameters());
                this.UpdatePreview();
            }
        }

        private void OnSideGeometrySelected(object sender, GeometryArgs e)
        {
            if (!this.isInitializing)
            {
                this.UpdateParameters(this.GetParameters());
                this.UpdatePreview();
            }
        }

        private void OnBandGeometrySelected(object sender, GeometryArgs e)
        {
            if (!this.isInitializing)
            {
                this.UpdateParameters(this.GetParameters());
                this.UpdatePreview();
            }
        }

        /// <summary>
        /// Runs once when the control loads. It hooks the pipeline, selects the startup panels,
        /// loads curves, adopts an existing selected split shank if there is one, and builds the
        /// first preview.
        /// </summary>
        private void SplitShankControl2_Load(object sender, EventArgs e)
        {
            string str = StringTable2.ReadString(40665);
            this.SetElementsFolder(str);
            // The preview mesh comes from a library gem template at size 1.0.
            this.previewMesh = EvroTra.Kernel.LibraryGemTemplates.GetGem(StringTable2.ReadString(50606), 1.0).GemMesh;
            // Both the normal and the zoom-extents bounding box events use one handler, so the
            // preview counts toward both view bounds.
            DisplayPipeline.CalculateBoundingBox += new EventHandler<CalculateBoundingBoxEventArgs>(this.OnCalculateBoundingBox);
            DisplayPipeline.CalculateBoundingBoxZoomExtents += new EventHandler<CalculateBoundingBoxEventArgs>(this.OnCalculateBoundingBox);
            DisplayPipeline.PostDrawObjects += new EventHandler<Rhino.Display.DrawEventArgs>(this.OnPostDrawObjects);
            DisplayPipeline.DrawOverlay += new EventHandler<Rhino.Display.DrawEventArgs>(this.DisplayPipelineOnDrawOverlay);
            // The panels are selected in turn. The final state leaves mainTabControl on presets
            // and shapeTabControl and rearTabControl on their shape panels. tabControl stays on
            // the advanced panel unless no object is being edited.
            this.tabControl.SelectedPanel = this.tabControlPanelAdvanced;
            this.mainTabControl.SelectedPanel = this.tabControlPanelAdvanced;
            this.mainTabControl.SelectedPanel = this.settingsTabPanel;
            this.mainTabControl.SelectedPanel = this.ringTabPanel;
            this.mainTabControl.SelectedPanel = this.sideTabPanel;
            this.mainTabControl.SelectedPanel = this.helpTabPanel;
            this.shapeTabControl.SelectedPanel = this.curveTabPanel;
            this.shapeTabControl.SelectedPanel = this.shapeTabPanel;
            this.mainTabControl.SelectedPanel = this.gemTabPanel;
            this.mainTabControl.SelectedPanel = this.bandTabPanel;
            this.mainTabControl.SelectedPanel = this.frontTabPanel;
            this.rearTabControl.SelectedPanel = this.curveTabPanel;
            this.rearTabControl.SelectedPanel = this.shapeTabPanel;
            this.mainTabControl.SelectedPanel = this.presetsTabPanel;
            // The selection is copied to a list before the loop, which then hides objects.
            List<RhinoObject> list = Enumerable.ToList<RhinoObject>(RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false));

            // Library curves load before LoadParameters runs, so any stored parameters meet
            // selectors that already hold their curve sets.
            this.sideCurveSelector.LoadCurves(RhinoGoldSettings.Settings.FolderSplitShankFrontCurves);
            this.frontCurveSelector.LoadCurves(RhinoGoldSettings.Settings.FolderSplitShankSideCurves);
            // Every selected SplitShankAdvancedObject is processed. With several selected,
            // objectGuid and the materials end up from the last one, while curveGuids and
            // secondaryGuids collect IDs from all of them.
            foreach (RhinoObject current in list)
            {
                if (current is SplitShankAdvancedObject)
                {
                    this.objectGuid = current.Id;
                    SplitShankAdvancedObject shankAdvancedObject = current as SplitShankAdvancedObject;
                    // The material of the existing object becomes the metal default, and the
                    // fallback is the global default metal material.
                    this.defaultMetalMaterial = this.GetObjectMaterial(shankAdvancedObject, RhinoGoldSettings.Settings.DefaultMetalMaterial);
                    RhinoDoc.ActiveDoc.Objects.Hide(this.objectGuid, true);
                    // Gem IDs go into curveGuids and are hidden while editing. The gem material is
                    // taken from each gem found, so the last gem found wins.
                    foreach (Guid current2 in shankAdvancedObject.GemIds)
                    {
                        RhinoObject rhinoObject = RhinoDoc.ActiveDoc.Objects.Find(current2);
                        if (rhinoObject != null)
                        {
                            this.defaultGemMaterial = this.GetObjectMaterial(rhinoObject, RhinoGoldSettings.Settings.DefaultGemMaterial);
                        }
                        this.curveGuids.Add(current2);
                        RhinoDoc.ActiveDoc.Objects.Hide(current2, true);
                    }
                    foreach (Guid current3 in shankAdvancedObject.OtherObjectIds)
                    {
                        this.secondaryGuids.Add(current3);
                        RhinoDoc.ActiveDoc.Objects.Hide(current3, true);
                    }
                    this.LoadParameters(shankAdvancedObject.Parameters);
                }
            }
            // The working piece is built only after any stored parameters have been loaded, so it
            // starts from the edited object's values.
            SplitShankAdvancedParameters splitShankAdvancedParameters = this.GetParameters();
            this.currentPiece = new SplitShankPiece(splitShankAdvancedParameters);
            // An empty objectGuid means a new shank. The editors get default curves and the
            // elements panel is shown. When editing, the curves come from the loaded parameters
            // instead.
            if (this.objectGuid == Guid.Empty)
            {
                this.rearCurveEditor.AddRhinoCurve(this.GetDefaultRearCurve());
                this.frontCurveEditor.AddRhinoCurve(this.GetDefaultFrontCurve());
                this.tabControl.SelectedPanel = this.tabControlPanelElements;
            }
            this.rearCurveEditor.ZoomExtens();
            this.frontCurveEditor.ZoomExtens();
            this.UpdatePreview();
        }

        private void OnFrontGeometrySelected(object sender, EventArgs e)
        {
            if (!this.isInitializing)
            {
                this.UpdateParameters(this.GetParameters());
                this.UpdatePreview();
            }
        }

        private void OnParameterChanged8(object sender, EventArgs e)
        {
            if (!this.isInitializing)
            {
                this.UpdateParameters(this.GetParameters());
                this.UpdatePreview();
            }
        }

        private void OnParameterChanged9(object sender, EventArgs e)
        {
            if (!this.isInitializing)
            {
                this.UpdateParameters(this.GetParameters());
                this.UpdatePreview();
            }
        }

        private void OnGemColumnOrAlignSwitchChanged(object sender, EventArgs e)
        {
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void OnGemPatternSwitchChanged(object sender, EventArgs e)
        {
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void OnParameterChanged10(object sender, EventArgs e)
        {
            if (!this.isInitializing)
            {
                this.UpdateParameters(this.GetParameters());
                this.UpdatePreview();
            }
        }

        private void OnRingSizeChanged(object sender, UserControlRingSelectorEventArgs e)
        {
            if (!this.isInitializing)
            {
                this.UpdateRingSize();
                this.UpdateParameters(this.GetParameters());
                this.UpdatePreview();
            }
        }

        /// <summary>
        /// Runs on the BackgroundWorker thread. It regenerates currentPiece and sets a true result
        /// only when at least one brep was produced.
        /// </summary>
        private void DoWork(object sender, DoWorkEventArgs e)
        {
            this.currentPiece.Parameters = this.GetParameters();
            this.currentPiece.CreateSplitShankAdvanced(true);
            e.Result = Enumerable.Any<Brep>(this.currentPiece.Breps);
        }

        /// <summary>
        /// When no brep was built, nothing is added and the control stays open. Otherwise the piece
        /// is committed with a progress message, and the control is then closed.
        /// </summary>
        private void RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if ((bool)e.Result)
            {
                this.SetProgress(true, Localize.sAdding_Split_Shank + StringTable2.ReadString(23866));
                this.AddToDocument();
                this.SetProgress(false, string.Empty);
                base.KillControl(true);
            }
        }

        /// <summary>
        /// The loop starts at index 1, so the brep at index 0 is never added here, and a list of
        /// zero or one breps returns an empty list. For three breps, those at indices 1 and 2 are
        /// added.
        /// </summary>
        private List<Guid> AddBrepsToDocument(List<Brep> brepList, ObjectAttributes attributes)
        {
            List<Guid> list = new List<Guid>(brepList.Count);
            if (brepList.Count > 1)
            {
                for (int i = 1; i < brepList.Count; i++)
                {
                    Guid guid = brepList[i].AddToDoc();
                    RhinoObject rhinoObject = RhinoDoc.ActiveDoc.Objects.Find(guid);
                    // A render mesh is created and committed for each added brep. The shared
                    // attributes are then applied to the GUID just appended.
                    rhinoObject.CreateMeshes(MeshType.Render, new MeshingParameters(), false);
                    rhinoObject.CommitChanges();
                    list.Add(guid);
                    RhinoDoc.ActiveDoc.Objects.ModifyAttributes(Enumerable.Last<Guid>(list), attributes, true);
                }
            }
            return list;
        }

        /// <summary>
        /// One gem is created per entry in currentPiece.GemPositions, with the key giving the
        /// placement plane and the value giving the size. Each gem takes the gem material on the
        /// current layer.
        /// </summary>
        private List<Guid> AddGems()
        {
            List<Guid> list = new List<Guid>();
            GemTemplate gemTemplate;
            EvroTra.Kernel.LibraryGemTemplates.FindByName(StringTable2.ReadString(50606), out gemTemplate);
            int rhinoIndexMaterialByMaterial = EvroTra.Kernel.LibraryMaterial.GetRhinoIndexMaterialByMaterial(this.defaultGemMaterial, true);
            int currentLayerIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex;
            ObjectAttributes objectAttributes = new ObjectAttributes
            {
                MaterialSource = ObjectMaterialSource.MaterialFromObject,
                MaterialIndex = rhinoIndexMaterialByMaterial,
                LayerIndex = currentLayerIndex
            };
            foreach (KeyValuePair<Plane, double> current in this.currentPiece.GemPositions)
            {
                Plane key = current.Key;
                double value = current.Value;
                Gem gem = new Gem(gemTemplate);
                GemSize gemSize;
                gemTemplate.GetDefaultSizes(out gemSize);
                // The stored value is doubled before it is used as the gem size. A value of 0.75
                // gives a size of 1.5.
                gemSize.SetSize(value * 2.0);
                gem.SetSizes(gemSize);
                // The gem is built around the world XY plane, and this transform moves it onto the
                // position plane.
                gem.TransformGem(Transform.PlaneToPlane(Plane.WorldXY, key), true);
                GemObject gemObject = new GemObject(gem, gem.GemMesh.DuplicateMesh());
                RhinoDoc.ActiveDoc.Objects.AddRhinoObject(gemObject);
                RhinoDoc.ActiveDoc.Objects.ModifyAttributes(gemObject, objectAttributes, true);
                list.Add(gemObject.Id);
            }
            return list;
        }

        /// <summary>
        /// Called from RunWorkerCompleted. If it is reached off the UI thread, it re-invokes itself
        /// on the UI thread and returns, so the document changes happen on the control's thread.
        /// </summary>
        private void AddToDocument()
        {
            if (this.InvokeRequired)
            {
                base.Invoke(new UpdateDelegate(this.AddToDocument));
                return;
            }
            this.CalculateCustomContent();
            this.breps.Clear();
            ObjectAttributes objectAttributes;
            // When editing, the original object is shown again and its attributes are copied for
            // the new breps. The old gems and extra objects are shown and then deleted, because
            // new ones are added below. For a new shank, the attributes use the metal material and
            // the current layer.
            if (this.objectGuid != Guid.Empty)
            {
                RhinoDoc.ActiveDoc.Objects.Show(this.objectGuid, true);
                objectAttributes = RhinoDoc.ActiveDoc.Objects.Find(this.objectGuid).Attributes.Duplicate();
                foreach (Guid curveId in this.curveGuids)
                {
                    RhinoDoc.ActiveDoc.Objects.Show(curveId, true);
                    RhinoDoc.ActiveDoc.Objects.Delete(curveId, true);
                }
                foreach (Guid secondaryId in this.secondaryGuids)
                {
                    RhinoDoc.ActiveDoc.Objects.Show(secondaryId, true);
                    RhinoDoc.ActiveDoc.Objects.Delete(secondaryId, true);
                }
            }
            else
            {
                int currentLayerIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex;
                int rhinoIndexMaterialByMaterial = EvroTra.Kernel.LibraryMaterial.GetRhinoIndexMaterialByMaterial(this.defaultMetalMaterial, true);
                objectAttributes = new ObjectAttributes
                {
                    MaterialSource = ObjectMaterialSource.MaterialFromObject,
                    MaterialIndex = rhinoIndexMaterialByMaterial,
                    LayerIndex = currentLayerIndex
                };
            }
            // Gems are added before the metal breps, and both ID lists are passed to SaveElements,
            // which returns the ID grouped with the metal.
            List<Guid> guidsGems = this.AddGems();
            List<Guid> metalIds = this.AddBrepsToDocument(this.currentPiece.Breps, objectAttributes);
            Guid splitShankId = this.SaveElements(guidsGems, metalIds, objectAttributes);
            // The metal breps and the saved element form one group, and the gems form a separate
            // group. An empty list creates no group.
            if (Enumerable.Any<Guid>(metalIds))
            {
                RhinoDoc.ActiveDoc.Groups.Add(new List<Guid>(metalIds)
                {
                    splitShankId
                });
            }
            if (Enumerable.Any<Guid>(guidsGems))
            {
                RhinoDoc.ActiveDoc.Groups.Add(guidsGems);
            }
        }
    }
}
