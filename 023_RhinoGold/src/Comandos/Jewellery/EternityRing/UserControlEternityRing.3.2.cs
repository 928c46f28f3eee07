/*
 * Moves eternity ring settings between the form's controls and EternityRingParameters, rebuilds
 * preview geometry when asked, and commits the finished ring to the Rhino document. A preview or
 * preset click builds parameters, has _ringEngine generate geometry, and then GenerateProngObjects
 * rebuilds the prong helper and feeds its negative and additive prongs back into the engine before
 * ShowPreview redraws. The _changeGeometry and _changeProngs flags decide how much is regenerated
 * and are cleared after each rebuild. The _forRhinoProngs and _shanksPuopeto helpers hold the
 * control points the user can drag. Committing goes through KillControl(true), a background
 * boolean step in the engine, OnBooleanFinish on the UI thread, and finally EndControl, which
 * tears the helpers down.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using System.Drawing;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.UI;
using Rhino.Input;
using Rhino.Input.Custom;
using RhinoGold.UI.Controls;
using RhinoGold.UI.Controls.Containers;
using EvroTra;
using EvroTra.CenterCalculation;
using EvroTra.Presets;
using EvroTra.Geometry;
using EvroTra.Geometry.EternityRing.Parameters;
using EvroTra.Geometry.EternityRing;
using EvroTra.Tools;
using EvroTra.Objects;
using EvroTra.Services.Common.ToolTips;


namespace RhinoGold.Comandos.Jewellery.EternityRing
{
    public partial class UserControlEternityRing : RhinoGoldPresetsUserControl
    {

        #region Presets
        /// <summary>
        /// Writes each preset value into its matching control. Angles stored in radians are shown
        /// in degrees, and gem length is set even for cuts that only use a width.
        /// </summary>
        private void LoadPreset(EternityRingParameters preset)
        {
            regionRing.SetRingRegion(preset.ShankParameters.RingRegion);
            regionRing.SetRingSize(preset.ShankParameters.RingSize);


            //gems
            nudAngleGem.Value = Convert.ToDecimal(RhinoMath.ToDegrees(preset.GemParameters.GemsAngle));
            rptForeRank.Profile = preset.ShankParameters.ProfileParametersSides.ProfileTemplateCurve;
            rptBackRank.Profile = preset.ShankParameters.ProfileParametersBottom.ProfileTemplateCurve;
            myGemControl1.GemTemplate = preset.GemParameters.GemCut;
            nudGemWidth.Value = Convert.ToDecimal(preset.GemParameters.GemSize.XGirdle);
            nudGemLength.Value = Convert.ToDecimal(preset.GemParameters.GemSize.YGirdle);

            nudGemDistance.Value = Convert.ToDecimal(preset.GemParameters.Distance);
            nudHeight.Value = Convert.ToDecimal(preset.GemParameters.Height);
            // Any positive rotation turns the checkbox on. GetParameters writes back 0.5 * PI when
            // it is checked, so a preset rotation of 0.3 comes back as about 1.571.
            if (preset.GemParameters.GemsRotation > 0)
                cbGemsRotation.Value = true;
            else
                cbGemsRotation.Value = false;



            //prongs
            updnQty.Value = preset.ProngParameters.Number;
            curveSelection1.BaseCurve = preset.ProngParameters.BaseCurve;
            nudDiameter.Value = Convert.ToDecimal(preset.ProngParameters.Diameter);
            nudHeightProng.Value = Convert.ToDecimal(preset.ProngParameters.Height);
            chkVisibility.Value = preset.ProngParameters.ShowProngDistance;
            nudCapHeight.Value = Convert.ToDecimal(preset.ProngParameters.CapHeight);
            chkDeleteOverlaping.Value = preset.ProngParameters.DeleteOverlapProngs;

            // Each listed mode checks its own radio button. A mode outside these four leaves all
            // of them unchecked.
            radioProngDirection.Checked = (preset.ProngParameters.ModeProng == EternityRingProngParameters.ProngMode.Horizontal);
            radioProngRadial.Checked = (preset.ProngParameters.ModeProng == EternityRingProngParameters.ProngMode.Radial);
            radioProngVertical.Checked = (preset.ProngParameters.ModeProng == EternityRingProngParameters.ProngMode.Vertical);
            radioProngAlternateIn.Checked = (preset.ProngParameters.ModeProng == EternityRingProngParameters.ProngMode.AlternateIn);

            // Alternate-in needs exactly four prongs, and direction needs an even count. For
            // example, 6 prongs enables direction but not alternate-in, and 5 prongs enables
            // neither.
            radioProngAlternateIn.Enabled = (preset.ProngParameters.Number == 4);
            radioProngDirection.Enabled = (preset.ProngParameters.Number % 2 == 0);
            
            //rails
            nudHeightFromGirdle.Value = Convert.ToDecimal(preset.RailParameters.HeightUnderGirdle);
            tbRailThick.Value = Convert.ToDecimal(preset.RailParameters.Thickness);
            nudRailOffset.Value = Convert.ToDecimal(preset.RailParameters.Offset);
            nudDistanceBetweenRails.Value = Convert.ToDecimal(preset.RailParameters.DistanceBetweenRails);
            updnNumberRails.Value = preset.RailParameters.NumberRails;
            tbHeightOfRail.Value = Convert.ToDecimal(preset.RailParameters.HeightOfRail);

        }

        /// <summary>
        /// Builds parameters from the current state of the form. When a prong helper exists, its
        /// parameters are the starting point, so prong settings not read from controls below, such
        /// as ModeProng, come from there. When a shank helper exists, its shank parameters replace
        /// the defaults, so dragged shank edits are kept.
        /// </summary>
        private EternityRingParameters GetParameters()
        {
            EternityRingParameters parameters = new EternityRingParameters();

            if (_forRhinoProngs != null) parameters = new EternityRingParameters(_forRhinoProngs._parameters);

            if (_shanksPuopeto != null) parameters.ShankParameters = _shanksPuopeto._parameters;

            parameters.ShankParameters.Diameter = Convert.ToDouble(regionRing.nudDiameter.Value);
            parameters.GemParameters.GemCut = myGemControl1.GemTemplate;
            GemSize val;
            // The cut's default sizes fill GemSize first, and the control values then overwrite
            // the girdle size.
            myGemControl1.GemTemplate.GetDefaultSizes(out val);
            parameters.GemParameters.GemSize = val;

            // XOnly cuts take only the width, so nudGemLength is ignored for them.
            if (myGemControl1.GemTemplate.CurveType == GemCurveType.XOnly)
            {
                parameters.GemParameters.GemSize.SetSize(Convert.ToDouble(nudGemWidth.Value));
            }
            else
            {
                parameters.GemParameters.GemSize.SetSize(Convert.ToDouble(nudGemWidth.Value), Convert.ToDouble(nudGemLength.Value));
            }
            // Converts the displayed degrees back to radians, so 30 becomes about 0.5236.
            parameters.GemParameters.GemsAngle = RhinoMath.ToRadians(Convert.ToDouble(nudAngleGem.Value));
            parameters.GemParameters.Distance = Convert.ToDouble(nudGemDistance.Value);

            parameters.GemParameters.Height = Convert.ToDouble(nudHeight.Value);
            parameters.GemParameters.Intercalate = rchkQuantity.Value;
            // The checkbox maps to either a quarter turn or no rotation.
            parameters.GemParameters.GemsRotation = cbGemsRotation.Value ? 0.5 * Math.PI : 0;

            
            //Asign Global Values, not per preset parameters
            parameters.ShankParameters.ProfileParametersSides.ProfileTemplateCurve = rptForeRank.Profile;
            parameters.ShankParameters.ProfileParametersBottom.ProfileTemplateCurve = rptBackRank.Profile;
            // The shank plane is fixed to world ZX whatever the base parameters held.
            parameters.ShankParameters.ShankPlane = Plane.WorldZX;
            parameters.ShankParameters.RingRegion = regionRing.GetRegion();
            parameters.ShankParameters.RingSize = regionRing.GetSize();
            
            //Prongs
            parameters.ProngParameters.Number = Convert.ToInt32(updnQty.Value);
            parameters.ProngParameters.Diameter = Convert.ToDouble(nudDiameter.Value);
            parameters.ProngParameters.Height = Convert.ToDouble(nudHeightProng.Value);
            parameters.ProngParameters.ShowProngDistance = chkVisibility.Value;
            parameters.ProngParameters.BaseCurve = curveSelection1.BaseCurve;
            parameters.ProngParameters.CapHeight = Convert.ToDouble(nudCapHeight.Value);
            parameters.ProngParameters.DeleteOverlapProngs = chkDeleteOverlaping.Value;

            //Rails
            parameters.RailParameters.HeightUnderGirdle = Convert.ToDouble(nudHeightFromGirdle.Value);
            parameters.RailParameters.Thickness = Convert.ToDouble(tbRailThick.Value);
            parameters.RailParameters.Offset = Convert.ToDouble(nudRailOffset.Value);
            parameters.RailParameters.NumberRails = Convert.ToInt32(updnNumberRails.Value);
            parameters.RailParameters.DistanceBetweenRails = Convert.ToDouble(nudDistanceBetweenRails.Value);
            parameters.RailParameters.HeightOfRail = Convert.ToDouble(tbHeightOfRail.Value);

            return parameters;
        }
        #endregion

        /// <summary>
        /// Does nothing if there is no engine, it is busy in the background, or neither change flag
        /// is set. With both flags set the whole ring is regenerated. With only geometry changed,
        /// just the rails are regenerated. With only prongs changed, nothing in the engine is
        /// regenerated before the prongs are rebuilt.
        /// </summary>
        private void btnPreview_Click(object sender, EventArgs e)
        {

            ScreenTools.StopButtonFlash(ButtonPreview);

            if (_ringEngine == null) return;
            if (_ringEngine.BackBusy) return;
            if (!_changeGeometry && !_changeProngs) return;
            EternityRingParameters myParameters = GetCurrentParameters();
            // _forRhinoProngs must already exist here, because it is dereferenced before any null
            // check.
            _forRhinoProngs.SetCurrentChanges(myParameters);

            #region geometry of gems
            if (_changeGeometry && _changeProngs)
            {
                _ringEngine.GenerateEternityRing(myParameters);

                #region adding to document
                GenerateProngObjects(myParameters);
                #endregion
            }
            #endregion
            else
            #region rails only
                if (_changeGeometry)
            {
                _ringEngine.GenerateEternityRingRails(myParameters);

                #region adding to document
                GenerateProngObjects(myParameters);
                #endregion
            }
            #endregion
            else
            #region prongs without geometry
                if (_changeProngs)
            {
                #region adding to document
                GenerateProngObjects(myParameters);
                #endregion
            }
            #endregion

            // After a geometry change, the shank helper is rebuilt from the engine's new shank
            // curve and parameters. The old helper is disposed and unsubscribed first so its move
            // events stop reaching this control.
            if (_changeGeometry)
            {
                #region keep shank curve puopeto for shank gravity
                if (_shanksPuopeto != null)
                {
                    _shanksPuopeto.Dispose();
                    _shanksPuopeto.PuopetoMoved -= new EventHandler(KeepShanksPuopetoPosition);
                }
                if (_ringEngine.GetShankCurve() != null)
                {
                    _shanksPuopeto = new ControlPointsPuopeto(_ringEngine.GetParameters().ShankParameters, _ringEngine.GetShankCurve(), false);
                    _shanksPuopeto.PuopetoMoved += new EventHandler(KeepShanksPuopetoPosition);
                }
                #endregion
            }

            // Clearing both flags makes the next preview click a no-op until an edit sets them
            // again.
            _changeGeometry = false;
            _changeProngs = false;

            ShowPreview(this, null);
        }

        #region prong management
        /// <summary>
        /// Always tears down the current prong helper by unsubscribing and disposing it. A null
        /// argument stops there, which is how EndControl uses it. The new helper is built from the
        /// engine's gems and gem transforms, so the engine must have generated the ring first; its
        /// negative and additive prongs are then handed back to the engine.
        /// </summary>
        private void GenerateProngObjects(EternityRingParameters parameters)
        {
            _forRhinoProngs.ProngMoved -= new EventHandler(KeepForRhinoProngsProngPosition);
            _forRhinoProngs.PuopetoMoved -= new EventHandler(KeepForRhinoProngsPuopetoPosition);
            _forRhinoProngs.Dispose();

            if (parameters == null) return;

            _forRhinoProngs = new ControlProngsPuopeto(_ringEngine.Gems, parameters, _ringEngine.GemTransforms);
            _forRhinoProngs.ProngMoved += new EventHandler(KeepForRhinoProngsProngPosition);
            _forRhinoProngs.PuopetoMoved += new EventHandler(KeepForRhinoProngsPuopetoPosition);


            _ringEngine.GenerateEternityRingProngs(_forRhinoProngs.GetNegativeProngs(), _forRhinoProngs.GetAditivedProngs(), parameters);


        }
        #endregion

        #region bounding box
        /// <summary>
        /// Passing true relies on ShowPreview to redraw with the box visible. Passing false
        /// switches the box off on whichever helpers exist and redraws the active document's views.
        /// </summary>
        private void ShowBoundingBox(bool val)
        {
            if (val)
            {
                ShowPreview(this, null);//makes visible the bounding box, puopeto would be used for update the bounding box

            }
            else
            {
                if (_forRhinoProngs != null) _forRhinoProngs._showControlPointBoundingBox = false;
                if (_shanksPuopeto != null) _shanksPuopeto.ShowControlPointBoundingBox(false);
                RhinoDoc.ActiveDoc.Views.Redraw();
            }
        }
        #endregion

        #region Image
        /// <summary>
        /// Frames the preview image on everything the ring shows. The control-point box is hidden
        /// during capture and restored afterwards, which requires _forRhinoProngs to exist.
        /// </summary>
        private Image GetPreviewImage()
        {
            bool restart = _forRhinoProngs._showControlPointBoundingBox;
            _forRhinoProngs._showControlPointBoundingBox = false;


            List<Mesh> gems = _ringEngine.GetGems();


            List<Brep> metals = _ringEngine.GetMetalsToDisplay();

            // Union on the empty box takes the first box it receives and then grows from there.
            BoundingBox bbox = BoundingBox.Empty;
            foreach (Brep b in metals)
            {
                bbox.Union(b.GetBoundingBox(true));
            }
            // Rail breps are duplicated before each transform so the engine's own breps stay in
            // place. For example, 2 rail transforms and 3 rail breps add 6 boxes.
            foreach (var t in _ringEngine.railTransforms)
            {
                foreach (var b in _ringEngine.railBreps)
                {
                    var dup = b.Duplicate();
                    dup.Transform(t);
                    bbox.Union(dup.GetBoundingBox(true));
                }
            }

            foreach (var gem in gems)
            {
                bbox.Union(gem.GetBoundingBox(true));
            }

            Image image = EvroTra.Tools.Graphical.GetPreview(bbox);

            _forRhinoProngs._showControlPointBoundingBox = restart;
            return image;
        }
        #endregion

        #region PresetClick
        /// <summary>
        /// Opening the advanced tab generates the ring once if that has not happened yet, then
        /// shows the control-point box.
        /// </summary>
        protected override void AdvancedTabClick()
        {
            if (!_generateOnStart)
                GenerateOnStart();

            ShowBoundingBox(true);
        }

        protected override void PresetTabClick() { ShowBoundingBox(false); }

        protected override void ElementsTabClick() { ShowBoundingBox(false); }

        /// <summary>
        /// Loads the preset file at _presetPath but keeps the ring's current diameter, region and
        /// size by copying them into the preset before it reaches the form. The ring is then
        /// generated straight from the preset's parameters rather than from GetParameters, and both
        /// change flags are cleared. The box is hidden afterwards even when the file gave no
        /// parameters.
        /// </summary>
        protected override void PresetClick()
        {
            if (!_generateOnStart)
                GenerateOnStart();

            if (_ringEngine == null) return;

            EternityRingPreset preset = new EternityRingPreset(_presetPath);
            if (preset.Parameters != null)
            {
                EternityRingParameters g = GetParameters();
                preset.Parameters.ShankParameters.Diameter = g.ShankParameters.Diameter;//I want to stay same diameter
                preset.Parameters.ShankParameters.RingRegion = g.ShankParameters.RingRegion;
                preset.Parameters.ShankParameters.RingSize = g.ShankParameters.RingSize;
                LoadPreset(preset.Parameters);
                ScreenTools.StopButtonFlash(ButtonPreview);

                //always the parameters.
                if (_ringEngine == null) return;
                _ringEngine.GenerateEternityRing(preset.Parameters);

                #region adding to document
                GenerateProngObjects(preset.Parameters);
                #endregion

                _changeGeometry = false;
                _changeProngs = false;

                ShowPreview(this, null);
            }
            ShowBoundingBox(false);
        }

        #endregion

        #region add to document
        private void Extrusion_OnBooleansProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Progress comes from the engine's background work, so it is set through the
            // thread-safe helper rather than directly.
            Extension_Library.Controls.SetValueThreadSafe(progress, e.ProgressPercentage);
        }


        private void _ringEngine_OnBooleansProcessed(object sender, RunWorkerCompletedEventArgs e)
        {
            OnBooleanFinish(e.Result);
        }

        /// <summary>
        /// Runs when the engine's boolean step completes, which may be off the UI thread, so it
        /// re-invokes itself on the UI thread before touching controls or the document. Only a Brep
        /// result counts as success; null or any other type takes the failure branch.
        /// </summary>
        private void OnBooleanFinish(object output)
        {
            if (InvokeRequired)
            {
                Invoke((MethodInvoker)(() => OnBooleanFinish(output)));
                return;
            }

            //now create the rhinocommon geometry and add it to the rhino document
            Brep metalMesh = null;
            if (output != null && output is Brep)
            {
                metalMesh = output as Brep;
            }
            if (metalMesh != null)
            {


                // All document additions sit inside one undo record, so a single undo removes the
                // gems, their group and the ring object together.
                var undoTerm = RhinoDoc.ActiveDoc.BeginUndoRecord(RGLocalization.Localize.sEternity_Ring);

                // When the original imported objects were hidden, they are shown and then deleted
                // so the new objects replace them. The enumeration includes hidden objects because
                // those originals are hidden at this point.
                if (_ShowWons) //do not add boxes to see
                {
                    Rhino.DocObjects.ObjectEnumeratorSettings parameters_HiddenObjects = new Rhino.DocObjects.ObjectEnumeratorSettings() { HiddenObjects = true };

                    foreach (Rhino.DocObjects.RhinoObject o in RhinoDoc.ActiveDoc.Objects.GetObjectList(parameters_HiddenObjects))
                    {
                        if (_groupToDisplayIfNotShow.GemsId.Contains(o.Id) || o.Id == _groupToDisplayIfNotShow.Id)
                        {
                            bool userDisplayed = RhinoDoc.ActiveDoc.Objects.Show(o, true);
                            bool metadata = o.CommitChanges();
                            bool delete = RhinoDoc.ActiveDoc.Objects.Delete(o, true);
                        }
                    }
                }


                // Adds one gem object per gem transform, each from its own duplicate of the
                // engine's gem. The collected ids are used both for the group and for the ring
                // object's gem list.
                List<Guid> gemsIds = new List<Guid>();
                Gem myGems = _ringEngine.Gems;
                foreach (Transform refTransform in _ringEngine.GemTransforms)
                {
                    Gem copy = myGems.Duplicate();
                    copy.TransformGem(refTransform);

                    GemObject gemObject = new GemObject(copy);
                    EvroTra.Tools.Objects.AddObjectToTheDocument(gemObject, gemsSelector.Material);
                    gemsIds.Add(gemObject.Id);
                }

                // A new Guid is appended so each commit gets a distinct group name.
                var groupName = RGLocalization.Localize.sEternity_Ring + "" + RGLocalization.Localize.sGems + Guid.NewGuid();
                var groupId = RhinoDoc.ActiveDoc.Groups.Add(groupName, gemsIds);


                // The ring object stores the engine's parameters and the ids of the gems just
                // added, linking metal and gems.
                EvroTra.Tools.Objects.AddObjectToTheDocument(new EternityRingObject(metalMesh, _ringEngine.GetParameters(), gemsIds), metalSelector.Material);

                RhinoDoc.ActiveDoc.EndUndoRecord(undoTerm);

                EndControl(true);
            }
            else
            {
                // On failure, Cancel closes the control without adding anything. OK hides the
                // progress bar and drops the engine subscriptions but leaves the control open, so
                // the user can adjust settings and commit again.
                string messageForMeta = RGLocalization.Localize.sThere_is_a_problem_with_the_boolean_operations_of_the_Eternity_Ring_please_check_if_the_metals_are_connected_and_try_again;
                string caption = RGLocalization.Localize.sEternity_Ring;
                if (MessageBox.Show(messageForMeta, caption, MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    EndControl(false);
                }
                else
                {
                    progress.Visible = false;
                    progress.Value = 0;
                    _ringEngine.OnBooleansProcessed -= new EventHandler<RunWorkerCompletedEventArgs>(_ringEngine_OnBooleansProcessed);
                    _ringEngine.OnBooleansProgressChanged -= new EventHandler<ProgressChangedEventArgs>(Extrusion_OnBooleansProgressChanged);
                }
            }
        }

        #endregion

        #region exit methods
        /// <summary>
        /// Commits by starting the engine's background boolean work. It returns silently when there
        /// is no engine or it is already busy. The handlers are attached before ProcessMetalsToAdd
        /// starts so no progress or completion event is missed, and completion continues in
        /// OnBooleanFinish. Passing false skips all this and closes at once.
        /// </summary>
        public override void KillControl(bool addToDoc = true)
        {

            if (addToDoc)
            {
                if (_ringEngine == null) return;
                if (_ringEngine.BackBusy) return;
                progress.Visible = true;
                // The bar's maximum is the engine's step count, so each reported step fills one
                // unit.
                progress.Maximum = _ringEngine.NumberOfBooleanSteps();
                _ringEngine.OnBooleansProcessed += new EventHandler<RunWorkerCompletedEventArgs>(_ringEngine_OnBooleansProcessed);
                _ringEngine.OnBooleansProgressChanged += new EventHandler<ProgressChangedEventArgs>(Extrusion_OnBooleansProgressChanged);
                _ringEngine.ProcessMetalsToAdd();//all magic with objects to add to the document

            }
            else
            {
                EndControl(false);
            }

        }

        /// <summary>
        /// Shared shutdown for both commit and cancel. It releases screen tools and hides progress
        /// in every case.
        /// </summary>
        public void EndControl(bool addToDoc = true)
        {
            ScreenTools.ReleaseAll();

            progress.Visible = false;//yes, when ends always turn off

            // Originals are shown again only when nothing is added, because on a commit
            // OnBooleanFinish has already deleted them.
            if (!addToDoc) //if we addToDocument do not turn on anyone cause I have added them with new settings
            {
                if (_ShowWons) //then turn on the original imported objects
                {
                    Rhino.RhinoDoc.ActiveDoc.Objects.Show(_groupToDisplayIfNotShow, true);
                    foreach (var item in _groupToDisplayIfNotShow.GemsId)
                    {
                        var id = item;
                        Rhino.RhinoDoc.ActiveDoc.Objects.Show(id, true);
                    }
                }
            }

            // Detaches from the engine so a later boolean run cannot reach this control.
            if (_ringEngine != null)
            {
                _ringEngine.OnBooleansProcessed -= new EventHandler<RunWorkerCompletedEventArgs>(_ringEngine_OnBooleansProcessed);
                _ringEngine.OnBooleansProgressChanged -= new EventHandler<ProgressChangedEventArgs>(Extrusion_OnBooleansProgressChanged);
                BeginChangingMaterial(false);
            }

            // Passing null to GenerateProngObjects only disposes the prong helper and detaches its
            // events.
            if (_forRhinoProngs != null)
            {
                GenerateProngObjects(null);
            }

            if (_shanksPuopeto != null)
            {
                _shanksPuopeto.PuopetoMoved -= new EventHandler(KeepShanksPuopetoPosition);
                _shanksPuopeto.Dispose();
            }

            // The base class runs last, after every helper has been released.
            base.KillControl(addToDoc);
        }
        #endregion
        #region Dispose
        protected override void Dispose(bool disposing)
        {
            // The overlap timer is released only on an explicit dispose, not during finalization.
            if (disposing)
            {
                if (m_checkOverlapTimer != null)
                    m_checkOverlapTimer.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
