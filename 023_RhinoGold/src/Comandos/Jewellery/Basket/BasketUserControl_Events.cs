/*
 * Runs an interactive basket editor panel. On start it either loads the parameters of a selected
 * basket object into the controls and hides that object, or builds fresh parameters from the
 * controls with a default pattern. It then hooks the display and selection events and stores a
 * first undo snapshot. Preview geometry is computed on the calling thread for the viewport. Final
 * geometry is computed on a BackgroundWorker, converted to a Brep, and then added to the document
 * or swapped in for the edited object inside one undo record. The handlers share the basket,
 * basketObjectId, isKilled, isLoaded and geometry fields, and UI updates made from the worker are
 * sent back to the control's thread with Invoke.
 */
using Icons;
using Rhino;
using Rhino.DocObjects;
using Rhino.DocObjects.Tables;
using Rhino.Geometry;
using RhinoGold.UI.Buttons;
using RhinoGold.UI.Controls;
using RhinoGold.UI.SelectorDialogs;
using EvroTra;
using EvroTra.Geometry.Basket;
using EvroTra.Geometry.Settings;
using EvroTra.Objects;
using EvroTra.Tools;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using RGGraphics = EvroTra.Tools.Graphical;
using NativeWindow = System.Windows.Forms.NativeWindow;

namespace RhinoGold.Comandos.Jewellery.Basket
{
    public partial class BasketUserControl : RhinoGoldPresetsUserControl
    {


        #region ====== RhinoGold Control

        //============================================================================

        /// <summary> Adds help button functionality. </summary>
        protected override void OnHelpClick()
        {
            // Passes the "Basket" topic name to the shared help runner.
            EvroTra.Tools.Help.RunHelp("Basket");
        }

        #endregion



        #region ====== Buttons ======

        //============================================================================

        private void InitializeFromSelection(object sender, EventArgs e)
        {
            // The selection is read before any panel switching or selector loading, which could
            // change it. The two false arguments leave out lights and grips.
            var selectedObjects = Rhino.RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false);

            // The advanced tab and the second panel are made current while the two profile
            // selectors get their base curve, and the original panels are then restored.
            // LoadParametersIntoControls uses the same switch around the same selectors.
            tabControl.SelectedPanel = tabControlPanelAdvanced;

            mainTabControl.SelectedPanel = secondTabPanel;

            bottomEdgeSelector.BaseCurve = EvroTra.Kernel.LibraryBaseCurves.FindByName("base_circle01");
            edgeTopProfileSelector.BaseCurve = EvroTra.Kernel.LibraryBaseCurves.FindByName("base_circle01");

            mainTabControl.SelectedPanel = firstTabPanel;

            tabControl.SelectedPanel = tabControlPanelElements;

            // Each initialisation starts with a new BasketContext in basketBuilder.
            basketBuilder = new BasketContext();

            BasketParameters componentSettings = null;
            // Objects that are not BasketObject are skipped, and the break below stops at the
            // first basket, so at most one basket is edited even when several are selected.
            foreach (RhinoObject rhinoObject in selectedObjects)
            {
                if (!(rhinoObject is BasketObject basketObject))
                    continue;

                // A non-empty basketObjectId puts the control in edit mode. The checks against
                // Guid.Empty further down, and in AddBasketToDocument, choose replace over add
                // based on it.
                basketObjectId = basketObject.Id;
                tabControl.SelectedPanel = tabControlPanelAdvanced;
                componentSettings = basketObject.Parameters;
                basket = new EvroTra.Geometry.Basket.Basket { Parameters = componentSettings };

                // isKilled is raised around the programmatic load. LoadParametersIntoControls also
                // sets and clears it itself, except when it returns early on null settings, in
                // which case the next line clears it.
                isKilled = true;
                LoadParametersIntoControls(componentSettings);

                isKilled = false;
                // The original basket is hidden while its preview is edited. AddBasketToDocument
                // shows it again just before replacing it.
                Rhino.RhinoDoc.ActiveDoc.Objects.Hide(basketObject, true);

                basketObject.OtherObjectsVisibility(false);

                // The basket's mother object is made the only selection, so that the geometry
                // selector can take it as preselected geometry.
                RhinoObject mother = Rhino.RhinoDoc.ActiveDoc.Objects.Find(basketObject.GetMotherID());
                if (mother != null)
                {
                    Rhino.RhinoDoc.ActiveDoc.Objects.UnselectAll();
                    Rhino.RhinoDoc.ActiveDoc.Objects.Select(mother.Id);

                    // Select mother component
                    geometrySelector.LoadRhinoPreSelectedGeometry(null, true);
                }


                // Compute basket preview
                ComputePreviewGeometry();
                break;
            }

            // Reached when no selected object was a basket. Both selectors take the current
            // selection, and the parameters come from the control values plus the default pattern.
            if (basketObjectId == Guid.Empty)
            {
                //New, no basket was selected
                geometrySelector.LoadRhinoPreSelectedGeometry(null, false);

                //Basket selector when new
                patternSelector.LoadRhinoPreSelectedGeometry(null, false);

                // Update component params; with defaults and the default pattern
                componentSettings = BuildBasketParameters();
                // LoadDefaultPattern returns the pattern geometry and gives its name through the
                // out parameter, and both are stored together in the parameters.
                var patternGeo = PatternSelector.LoadDefaultPattern(patternSelector, out var patternName);
                componentSettings.SetPattern(patternGeo, patternName);

                // A new basket starts on the elements tab, while an edited one is switched to the
                // advanced tab further down.
                tabControl.SelectedPanel = tabControlPanelElements;

                basket = new EvroTra.Geometry.Basket.Basket { Parameters = componentSettings };

                // Select main object
                if (geometrySelector.ObjectsID.Any()) OnMainGeometrySelected(null, null);
            }

            // Uses the same default metal material setting that AddBasketToDocument applies to
            // newly added baskets.
            displayMaterial = RhinoGoldSettings.Settings.DefaultMetalMaterial.GetDisplayMaterial();

            // Init default conduit
            SubscribeDisplayEvents();

            // RhinoDoc.SelectObjects event.   Changing this so that the main object selector is checked
            Rhino.RhinoDoc.SelectObjects += OnObjectsSelected;

            // isLoaded is raised only after the parameters, the display handlers and the selection
            // handler are all in place.
            isLoaded = true;

            if (basketObjectId != Guid.Empty)
                tabControl.SelectedPanel = tabControlPanelAdvanced;

            // The labels are filled from basket.Parameters, which is set in both paths by now. The
            // undo snapshot that follows is the stack's first entry for this session.
            UpdateWidthLabels();

            // Save undo record
            undoRedoStack.Add(basket?.Parameters?.Duplicate());
        }
        #endregion

        #region ====== Create Basket =====

        /// <summary> Computes the basket geometry and converts it to a brep. </summary>
        private void ComputeBasketInBackground(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread in full compute mode, not the Preview mode used by
            // ComputePreviewGeometry. A null e.Result means failure to OnBasketComputed, whether
            // the geometry is missing or the Brep conversion fails.
            basket.Compute();
            if (basket.GeometryResult == null)
            {
                e.Result = null;
                return;
            }

            // Brep.TryConvertBrep returns null for geometry it cannot turn into a Brep, and that
            // case is reported the same way as missing geometry.
            var brep = Brep.TryConvertBrep(basket.GeometryResult);
            if (brep == null)
            {
                e.Result = null;
                return;
            }

            e.Result = brep;
        }

        /// <summary> Adds the computed basket to the document and closes the control. </summary>
        private void OnBasketComputed(object sender, RunWorkerCompletedEventArgs e)
        {
            // The as cast makes any non-Brep result null, so it takes the error branch.
            var resultBrep = e.Result as Brep;

            if (resultBrep == null)
            {
                SetProgressStatus(false, string.Empty);
                // After the error the method returns without closing the control, so the user can
                // change parameters and compute again. The message box is owned by the Rhino main
                // window.
                MessageBox.Show(NativeWindow.FromHandle(RhinoApp.MainWindowHandle()), RGLocalization.Localize.sError_computing_the_boolean_of_the_Basket_please_modify_the_parameters_and_try_again, RGLocalization.Localize.sRhinoGold, MessageBoxButtons.OK);
                return;
            }

            // The progress bar shows a marquee while the object is written, and is reset once
            // AddBasketToDocument returns.
            SetProgressStatus(true, RGLocalization.Localize.sAdding_Basket);

            AddBasketToDocument(resultBrep);

            SetProgressStatus(false, string.Empty);

            // The control closes only after the basket has been added (its own KillControl(true) would compute again).
            base.KillControl(true);
        }

        private void AddBasketToDocument(Brep breps)
        {
            // When called off the UI thread, the method re-invokes itself on the control's thread
            // with the same Brep. Only the else branch does the document work.
            if (InvokeRequired) Invoke(new AddBasketToDocumentHandler(AddBasketToDocument), breps); else
            {
                // The preview handlers are removed, and geometry is cleared, before the real
                // object appears, so the preview is not drawn on top of it.
                UnsubscribeDisplayEvents();

                // The new object is tied to the first main object in the geometry selector. It
                // gets Guid.Empty when the selector holds no objects.
                Guid target = Guid.Empty;
                if (geometrySelector.RhinoObjects != null && geometrySelector.RhinoObjects.Any())
                    target = geometrySelector.RhinoObjects[0].Id;

                // The add or replace happens inside one undo record. The finally block closes that
                // record even when creation throws.
                uint index = RhinoDoc.ActiveDoc.BeginUndoRecord(RGLocalization.Localize.sBasket);

                try
                {
                    // Create a new instance of BasketObject
                    BasketObject basketObject = new BasketObject(target, basket.Parameters, breps);
                    // In edit mode the hidden original is shown and then replaced by the new
                    // object. Only the add path applies the default metal material.
                    if (basketObjectId != Guid.Empty)
                    {
                        // Show the object that was intially hidden
                        RhinoDoc.ActiveDoc.Objects.Show(basketObjectId, true);
                        RhinoDoc.ActiveDoc.Objects.Replace(new ObjRef(basketObjectId), basketObject);
                    }
                    else
                    {
                        RhinoDoc.ActiveDoc.Objects.AddRhinoObject(basketObject);
                        ThemeColors.ApplyMaterial(basketObject, RhinoGoldSettings.Settings.DefaultMetalMaterial);
                    }
                    // Render meshes are built with default MeshingParameters before the changes
                    // are committed.
                    basketObject.CreateMeshes(MeshType.Render,new MeshingParameters(), false);
                    // Commit Changes
                    basketObject.CommitChanges();
                }
                catch
                {
                    // Any exception is only written to the command line and goes no further. The
                    // undo record is still closed by the finally block.
                    RhinoApp.WriteLine("Error creating basket");
                }
                finally { RhinoDoc.ActiveDoc.EndUndoRecord(index); }
            }
        }

        /// <summary>
        /// Does nothing when no basket exists. Each call creates a new worker and attaches both
        /// handlers before RunWorkerAsync starts it.
        /// </summary>
        private void StartBackgroundCompute()
        {
            if (basket == null) return;

            SetProgressStatus(true, RGLocalization.Localize.sComputing_Basket);

            backgroundWorker = new BackgroundWorker();
            backgroundWorker.DoWork += ComputeBasketInBackground;
            backgroundWorker.RunWorkerCompleted += OnBasketComputed;
            backgroundWorker.RunWorkerAsync();
        }
        #endregion

        #region ====== General Methods ======

        //============================================================================

        /// <summary>
        /// Setup the default buttons states.
        /// </summary>
        private void FinishEditing()
        {
            // Pushes a copy of the current parameters, so later edits to basket.Parameters do not
            // change the stored snapshot. Undo is enabled, and redo is disabled after a new edit.
            undoRedoStack.Add(basket.Parameters.Duplicate());
            undoButton.Enabled = true;
            redoButton.Enabled = false;
        }

        /// <summary> Updates geometry and user interface.</summary>
        private void ComputePreviewGeometry()
        {
            // Preview-mode compute runs on the calling thread, unlike the worker compute. The
            // result goes into geometry, the field that UnsubscribeDisplayEvents clears.
            basket.Compute(ComputeMode.Preview);

            // Store in conduit
            geometry = basket.GeometryResult;

            // Checks the result before the redraw, so a null result shows the error message,
            // unless that message has been turned off.
            ValidateGeometry();

            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Generates a preview
        /// </summary>
        /// <returns></returns>
        private Image CreatePreviewImage()
        {
            // Returns null when there is no basket or no result yet. Otherwise the image is framed
            // on the result's accurate bounding box.
            var obj = basket?.GeometryResult;
            if (obj == null)
            {
                return null;
            }

            return RGGraphics.GetConduitObjectsPreview(obj.GetBoundingBox(true));
        }

        private void UnsubscribeDisplayEvents()
        {
            // Removes the bounding box handler from both bounding box events and removes the draw
            // handler. It also drops the preview geometry so nothing remains to draw.
            Rhino.Display.DisplayPipeline.CalculateBoundingBox -= OnCalculateBoundingBox;
            Rhino.Display.DisplayPipeline.CalculateBoundingBoxZoomExtents -= OnCalculateBoundingBox;
            Rhino.Display.DisplayPipeline.PostDrawObjects -= OnDraw;
            geometry = null;
        }

        /// <summary>
        /// Sets the enable/disable state of the progress bar. When in working,
        /// a message is displayed showing the information.
        /// </summary>
        /// <param name="setEnabled"></param>
        /// <param name="actionInformation"></param>
        private void SetProgressStatus(bool setEnabled , string actionInformation = null)
        {
            // Re-invokes itself on the control's thread through the handler delegate when called
            // from another thread, such as the background worker.
            if (InvokeRequired)
            {
                SetProgressStatusHandler setWorking = SetProgressStatus;
                Invoke(setWorking, setEnabled, actionInformation);
            }
            else
            {
                progressBar.Enabled = setEnabled;
                // Shows a marquee while working and a standard bar when idle. Passing string.Empty
                // or null as the text clears the label.
                progressBar.ProgressType = setEnabled ? DevComponents.DotNetBar.eProgressItemType.Marquee : DevComponents.DotNetBar.eProgressItemType.Standard;
                progressBar.Text = actionInformation;
                progressBar.Refresh();
            }
        }

        /// <summary>
        /// Gets the component parameters for the bottom edge.
        /// </summary>
        /// <returns></returns>
        private BasketEdgeParameters BuildBottomEdgeParameters()
        {
            // Builds a new snapshot from the bottom edge controls on every call. The decimal
            // control values are converted to double, and the profile is the selector's current
            // base curve.
            return new BasketEdgeParameters
            {
                Enabled = bottomSwitch.Value,
                Height = Convert.ToDouble(bottomHeightInput.Value),
                OffsetCurve = Convert.ToDouble(bottomCurveInput.Value),
                OffsetProfile = Convert.ToDouble(bottomProfileInput.Value),
                Overlap = Convert.ToDouble(bottomOverlapInput.Value),
                Rotation = Convert.ToDouble(bottomRotationInput.Value),
                WidthOut = Convert.ToDouble(bottomWidthOutInput.Value),
                WidthIn = Convert.ToDouble(bottomWidthInInput.Value),
                Profile = bottomEdgeSelector.BaseCurve
            };
        }

        /// <summary>
        /// Gets the component parameters for the top edge.
        /// </summary>
        /// <returns></returns>
        private BasketEdgeParameters BuildTopEdgeParameters()
        {
            return new BasketEdgeParameters
            {
                Enabled = edgeTopSwitch.Value,
                Height = Convert.ToDouble(edgeTopHeightBox.Value),
                OffsetCurve = Convert.ToDouble(edgeTopOffsetCurveBox.Value),
                OffsetProfile = Convert.ToDouble(edgeTopOffsetProfileBox.Value),
                Overlap = Convert.ToDouble(edgeTopOverlapBox.Value),
                Rotation = Convert.ToDouble(edgeTopRotationBox.Value),
                WidthOut = Convert.ToDouble(edgeTopWidthOutBox.Value),
                WidthIn = Convert.ToDouble(edgeTopWidthInBox.Value),
                Profile = edgeTopProfileSelector.BaseCurve
            };
        }

        /// <summary>
        /// Gets a BasketParameters with the parameters setted in the user interface.
        /// </summary>
        /// <returns></returns>
        private BasketParameters BuildBasketParameters()
        {
            // Negative and InterpolateY are always false here, so only interpolation along X comes
            // from the UI.
            var componentsParameters = new BasketParameters
            {
                CopiesX = Convert.ToInt32(copiesInUNumeric.Value),
                CopiesY = Convert.ToInt32(copiesInVNumeric.Value),
                DistanceBetweenObjectsX = Convert.ToDouble(distanceInUNumeric.Value),
                DistanceBetweenObjectsY = Convert.ToDouble(distanceInVNumeric.Value),
                Negative = false,
                InterpolateX = interpolateSwitch.Value,
                InterpolateY = false,
                Thickness = Convert.ToDouble(scaleInput.Value)
            };

            // These six values go through setter methods, not the object initializer.
            componentsParameters.SetHeight(Convert.ToDouble(heightBox.Value));
            componentsParameters.SetZDistance(Convert.ToDouble(distanceToGirdleNumeric.Value));
            componentsParameters.SetTopOffset(Convert.ToDouble(spacingInput.Value));
            componentsParameters.SetBottomOffset(Convert.ToDouble(bottomOffsetBox.Value));
            componentsParameters.SetBulge(Convert.ToDouble(bulgeInput.Value));
            componentsParameters.SetSmooth(Convert.ToDouble(gapInput.Value));

            // The selector's curves take priority. Otherwise the first selected object gives the
            // curve: a CurveObject's own geometry, or the curve from an IGem. Any other object
            // type passes a null curve to SetMainCurve, and when both lists are empty SetMainCurve
            // is not called at all.
            if (geometrySelector.Curves != null && geometrySelector.Curves.Any())
            {
                componentsParameters.SetMainCurve(geometrySelector.Curves[0]);
            }
            else if (geometrySelector.RhinoObjects != null && geometrySelector.RhinoObjects.Any())
            {
                var rhinoObject = geometrySelector.RhinoObjects[0];
                Curve curveResult = null;
                switch (rhinoObject)
                {
                    case CurveObject _:
                        curveResult = rhinoObject.Geometry as Curve;
                        break;
                    case IGem _:
                        curveResult = (rhinoObject as IGem).GetCurve();
                        break;
                }

                componentsParameters.SetMainCurve(curveResult);
            }

            // Create EdgeUp and EdgeDown from the user interface.
            componentsParameters.EdgeTop = BuildTopEdgeParameters();
            // Both edges are rebuilt from their controls each time the parameters are built.
            componentsParameters.EdgeBottom = BuildBottomEdgeParameters();

            return componentsParameters;
        }
        

        /// <summary>
        /// Checks if the selection holds one of the main objects and
        /// reloads the main geometry.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnObjectsSelected(object sender, RhinoObjectSelectionEventArgs e)
        {
            //Safe check to see if the creation data has been removed
            if (geometrySelector.ObjectsID.Any(x => e.RhinoObjects.Any(o => o.Id == x)))
                OnMainGeometrySelected(null, null);
        }

        /// <summary>
        /// Update the user interface in the Adv values tab
        /// </summary>
        /// <param name="componentSettings"></param>
        private void LoadParametersIntoControls(BasketParameters componentSettings)
        {
            // Null settings leave every control unchanged and isKilled untouched.
            if (componentSettings == null) return;

            // isKilled stays raised while the values below are assigned, and is cleared at the end
            // of the method.
            isKilled = true;
            
            copiesInUNumeric.Value = Convert.ToDecimal(componentSettings.CopiesX);
            copiesInVNumeric.Value = Convert.ToDecimal(componentSettings.CopiesY);
            distanceInUNumeric.Value = Convert.ToDecimal(componentSettings.DistanceBetweenObjectsX);
            distanceInVNumeric.Value = Convert.ToDecimal(componentSettings.DistanceBetweenObjectsY);
            interpolateSwitch.Value = componentSettings.InterpolateX;
            scaleInput.Value = Convert.ToDecimal(componentSettings.Thickness);
            heightBox.Value = Convert.ToDecimal(componentSettings.Height);
            distanceToGirdleNumeric.Value = Convert.ToDecimal(componentSettings.ZDistance);
            spacingInput.Value = Convert.ToDecimal(componentSettings.TopOffset);
            bottomOffsetBox.Value = Convert.ToDecimal(componentSettings.BottomOffset);
            bulgeInput.Value = Convert.ToDecimal(componentSettings.Bulge);
            gapInput.Value = Convert.ToDecimal(componentSettings.SmoothCurve);

            // From here on both EdgeBottom and EdgeTop must be non-null, because their members are
            // read directly.
            bottomHeightInput.Value = Convert.ToDecimal(componentSettings.EdgeBottom.Height);
            edgeTopHeightBox.Value = Convert.ToDecimal(componentSettings.EdgeTop.Height);

            edgeTopWidthOutBox.Value = Convert.ToDecimal(componentSettings.EdgeTop.WidthOut);
            bottomWidthOutInput.Value = Convert.ToDecimal(componentSettings.EdgeBottom.WidthOut);
            edgeTopWidthInBox.Value = Convert.ToDecimal(componentSettings.EdgeTop.WidthIn);
            bottomWidthInInput.Value = Convert.ToDecimal(componentSettings.EdgeBottom.WidthIn);

            edgeTopOffsetProfileBox.Value = Convert.ToDecimal(componentSettings.EdgeTop.OffsetProfile);
            bottomProfileInput.Value = Convert.ToDecimal(componentSettings.EdgeBottom.OffsetProfile);

            edgeTopOffsetCurveBox.Value = Convert.ToDecimal(componentSettings.EdgeTop.OffsetCurve);
            bottomCurveInput.Value = Convert.ToDecimal(componentSettings.EdgeBottom.OffsetCurve);

            bottomOverlapInput.Value = Convert.ToDecimal(componentSettings.EdgeBottom.Overlap);
            edgeTopOverlapBox.Value = Convert.ToDecimal(componentSettings.EdgeTop.Overlap);

            bottomRotationInput.Value = Convert.ToDecimal(componentSettings.EdgeBottom.Rotation);
            edgeTopRotationBox.Value = Convert.ToDecimal(componentSettings.EdgeTop.Rotation);

            // Reads basket.Parameters, not componentSettings. The labels match the loaded values
            // only when basket holds these settings, as it does when called from
            // InitializeFromSelection.
            UpdateWidthLabels();
            
            // The current panel is remembered so it can be restored after the second panel has
            // been shown to assign the profile curves.
            var selectedTabControlPanel = mainTabControl.SelectedPanel;

            mainTabControl.SelectedPanel = secondTabPanel;

            //Libraries can't update for some reason
            bottomEdgeSelector.BaseCurve = componentSettings.EdgeBottom?.Profile;
            edgeTopProfileSelector.BaseCurve = componentSettings.EdgeTop?.Profile;

            mainTabControl.SelectedPanel = selectedTabControlPanel;

            // Update patterText in DropDown
            var geometryPattern = EvroTra.Kernel.LibrarySolidPatterns.FindItemByName(componentSettings.GeometryPatternName);
            // The pattern is looked up by its stored name. When no library item matches, the
            // dropdown keeps its current pattern.
            if (geometryPattern != null) patternSelector.SolidPatternItem = geometryPattern;

            // Clearing the flag here ends the programmatic load started above.
            isKilled = false;
        }
        #endregion



        #region ===== Dimensioning =====

        //============================================================================

        private void UpdateWidthLabels()
        {
            // Skipped until a basket with parameters exists.
            if (basket?.Parameters == null) return;

            // Falls back to ThicknessOriginal when Thickness is below double.Epsilon, which covers
            // zero and negative values, and then rounds to two decimals. For example, Thickness 0
            // with ThicknessOriginal 0.456 gives 0.46.
            var thick = Math.Round(basket.Parameters.Thickness < double.Epsilon ? basket.Parameters.ThicknessOriginal : basket.Parameters.Thickness, 2);

            // Each total is inner width plus outer width plus thickness. For example, a top edge
            // with WidthIn 0.3 and WidthOut 0.2, and a thickness of 0.46, gives a front value of
            // 0.96. Only the thickness is rounded, not the sum.
            var dimFrontFloat = basket.Parameters.EdgeTop.WidthIn + basket.Parameters.EdgeTop.WidthOut + thick;
            var dimBackFloat = basket.Parameters.EdgeBottom.WidthIn + basket.Parameters.EdgeBottom.WidthOut + thick;

            // The top-edge total goes to subtitleLabel and the bottom-edge total to titleLabel.
            // Both use the current culture's number format.
            subtitleLabel.Text =  dimFrontFloat.ToString(CultureInfo.CurrentCulture);
            titleLabel.Text = dimBackFloat.ToString(CultureInfo.CurrentCulture);
        }

        #endregion



        #region ===== Private Methods =====

        //============================================================================

        private void ValidateGeometry()
        {
            // Validation runs only when the selector has elements, a basket exists, and
            // isRebuilding has not been set.
            if (!isRebuilding && geometrySelector.HasElements && basket != null)
            {
                if (basket.GeometryResult == null)
                {
                    var errorMessage = RGLocalization.Localize.sIts_impossible_to_generate_a_valid_geometry_with_defined_parameters + Environment.NewLine;
                    errorMessage += RGLocalization.Localize.sTryto_redifine_the_gems_size_or_reduce_the_basket_components_size;
                    var messageInfo = MessageInfo.Show(RGLocalization.Localize.sRhinoGold, errorMessage);
                    // isRebuilding takes the state of the "don't show again" checkbox. When it is
                    // checked the condition above fails, so the message is not shown again.
                    isRebuilding = messageInfo.checkBoxDontShowAgain.Checked;
                }
            }
        }
        #endregion
    }

}
