/*
 * Event handlers and helpers for the channel studio panel: UI events edit the shared model's
 * parameters, regenerate the channel and redraw the views. A display-pipeline pair draws a live
 * preview of the channel, gems and bridges, and KillControl either bakes that preview into the
 * document or re-shows the earlier objects. The isInitialized flag works as a guard: most handlers
 * return while it is set, and code that writes input values sets it around the writes so their
 * change events do nothing. After generations that ask for one, a snapshot of the parameters is
 * pushed onto undoSteps, and lastSelectedIndex marks the current step for undo.
 */
using Icons;
using Rhino;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI.Controls;
using EvroTra;
using EvroTra.Geometry.Channel.Channel2;
using EvroTra.Objects;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RhinoGold.Comandos.Jewellery.Channel
{
    using Transform = Rhino.Geometry.Transform;
    public partial class UserControlChannelStudio : MainRhinoGoldUserControl
    {
        // ===================================================================================
        // Private --> Events
        // ===================================================================================
        #region Private --> Events

        private void _buttonRecaculateLayout_Click(object sender, EventArgs e)
        {
            // Returns while the guard is set, so input writes made under it don't trigger a
            // relayout.
            if (isInitialized)
                return;

            // With no model there is nothing to lay out, so only the angle input is re-enabled.
            if (model == null)
            {
                angleNumeric.Enabled = true;
                return;
            }

            // With an orientation object chosen, the model is built onto it. A mesh is passed
            // directly, any other object is converted through its brep form, and an object with
            // neither makes the selector reset.
            if (orientationSelector.ObjectsID.Count > 0)
            {
                if (orientationSelector.Objects[0].ObjectType == ObjectType.Mesh)
                {
                    Mesh m = orientationSelector.Objects[0] as Mesh;
                    model.CreateGeometry(m);

                }
                else if (orientationSelector.Objects[0].HasBrepForm)
                {
                    Brep b = Brep.TryConvertBrep(orientationSelector.Objects[0]);
                    model.CreateGeometry(b);
                }
                else
                    orientationSelector.ResetControl();

                // The projection flag is read later: the channel type handler uses it to choose
                // this relayout path, and BakeObjects stores the orientation id only when it is
                // set.
                model.Parameters.UseSurfaceAsProject = true;
                // Calls the model directly rather than the GenerateChannel helper, so this path
                // neither rebuilds the gem nor records an undo step.
                model.GenerateChannel();
                angleNumeric.Enabled = false;
            }

            angleNumeric.Enabled = true;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void _rangeControlOutSetting_OnOutSetting(object sender, EventArgs e)
        {
            if (isInitialized || model == null)
                return;

            // Clearing the projection flag sends later channel type changes through
            // GenerateChannel instead of the relayout, and the bake then records no orientation
            // object.
            model.Parameters.UseSurfaceAsProject = false;
            GenerateChannel(true);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void _gemSelector_OnGemTemplateChanged(object sender, EventArgs e)
        {
            if (isInitialized || model == null)
                return;

            // The gem is rebuilt from the new template at the width currently in the frame width
            // input.
            model.Parameters.GemParameters.TemplateName = gemSelector.GemTemplate.Name;
            BuildGem((double)frameWidthInput.Value, false);

            // The rounded girdle width is written back under the guard so guarded handlers ignore
            // the write; for example, a girdle of 2.347 shows as 2.3.
            isInitialized = true;
            frameWidthInput.Value = (decimal)Math.Round(model.Parameters.GemParameters.Gem.XGirdle, 1);
            isInitialized = false;

            // Regenerates without recording an undo step.
            model.GenerateChannel();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        //========================================================================
        // Private --> Actions in the UI
        //========================================================================
        #region Private --> Actions in the UI

        private void _panelGemSelect_OnMaterialAssign(object sender, GeometryArgs e)
        {
            gemMaterial = gemSelector.Material;
            ApplyMaterial();
        }

        private void UserControlCutterOptions_OnSelectChanged(object sender, EventArgs e)
        {
            // A selection change bakes the preview and closes the control; the kill event below
            // closes it without baking.
            KillControl(true);
        }

        private void _userControlChannelStudioUpDown_KillForm(object sender, EventArgs e)
        {
            KillControl(false);
        }

        private void _buttonHelp_Click(object sender, EventArgs e)
        {
            EvroTra.Tools.Help.RunHelp(StringTable2.ReadString(171717));
        }
        #endregion

        #endregion

        // ===================================================================================
        // Private --> Methods
        // ===================================================================================
        #region Private --> Methods

        //========================================================================
        // Private --> Execute
        //========================================================================
        #region Private --> Execute
        public override void KillControl(bool addToDoc = true)
        {
            // Selected objects are unlocked before the selectors are disposed further down.
            curveSelector.UnlockObjects();
            orientationSelector.UnlockObjects();


            if (addToDoc)
            {
                BakeObjects();
            }
            else
            {
                // show the previous gems, bridges and channel
                if (gemIds != null && gemIds.Count > 0)
                {
                    foreach (Guid id in gemIds)
                        RhinoDoc.ActiveDoc.Objects.Show(id, true);
                }

                if (bridgeIds != null && bridgeIds.Count > 0)
                {
                    foreach (Guid id in bridgeIds)
                        RhinoDoc.ActiveDoc.Objects.Show(id, true);
                }

                if (channelId != Guid.Empty)
                    RhinoDoc.ActiveDoc.Objects.Show(channelId, true);
            }

            curveSelector.Dispose();
            orientationSelector.Dispose();

            // Unhooks the preview handlers; without this they would keep drawing the model after
            // the control is gone.
            DisplayPipeline.CalculateBoundingBox -= OnCalculateBoundingBox;
            DisplayPipeline.PostDrawObjects -= OnPostDrawObjects;

            // Either gumball may never have been created, so each is checked for null.
            if (endGumball != null)
                endGumball.Dispose();

            if (startGumball != null)
                startGumball.Dispose();

            // The hidden gem the bake copies goes with the preview (the bake deletes it only with the gems on).
            if (gemObject != null)
                RhinoDoc.ActiveDoc.Objects.Delete(gemObject, true);

            RhinoDoc.ActiveDoc.Views.Redraw();

            // The base call comes last and gets the same flag.
            base.KillControl(addToDoc);
        }

        /// <summary>
        /// Writes the result as a single undo record: gem copies, bridge copies and a channel
        /// object, replacing the edited channel when channelId is set. It returns before opening
        /// the record when the model has no channel brep.
        /// </summary>
        private void BakeObjects()
        {
            // add the channel to the rhino document
            Brep channel = model == null ? null : model.ChannelBrep;

            if (channel == null)
                return;

            uint iUndoRec = RhinoDoc.ActiveDoc.BeginUndoRecord(RGLocalization.Localize.sChannel);

            // The metal material index is shared by the channel attributes and the bridge
            // attributes.
            int materialIndex = Kernel.LibraryMaterial.GetRhinoIndexMaterialByMaterial(this.metalMaterial, true);

            // This group ends up holding the bridges, and the channel too when it is newly added
            // with bridges on.
            int iGroup = RhinoDoc.ActiveDoc.Groups.Add();
            ObjectAttributes att = new ObjectAttributes();
            att.MaterialSource = ObjectMaterialSource.MaterialFromObject;
            att.MaterialIndex = materialIndex;
            att.LayerIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex;
            att.AddToGroup(iGroup);

            List<Guid> gemMeshIDs = new List<Guid>();
            List<Guid> briMeshIDs = new List<Guid>();
            // Previous gems are shown first, because they are either reused below or deleted at
            // the end.
            gemIds?.ForEach(t => RhinoDoc.ActiveDoc.Objects.Show(t, true));

            // Gems are baked only with the rotate switch on, the same condition the preview uses
            // to draw them.
            if (rotateSwitch.Value)
            {
                int GemMaterialIndex = Kernel.LibraryMaterial.GetRhinoIndexMaterialByMaterial(this.gemMaterial, true);
                int iGroup_2 = RhinoDoc.ActiveDoc.Groups.Add();
                ObjectAttributes att2 = new ObjectAttributes();
                att2.MaterialSource = ObjectMaterialSource.MaterialFromObject;
                att2.MaterialIndex = GemMaterialIndex;

                // Each gem plane gets the template gem mapped from world XY onto it. Existing gem
                // ids are used up first: the first is replaced with a fresh duplicate, moved onto
                // the plane and removed from the list. For example, 3 old gems and 5 planes give 3
                // reused objects and 2 new copies; 5 old gems and 3 planes leave 2 that are
                // deleted at the end.
                if (model.GemPlanes != null && gemObject != null)
                {

                    RhinoDoc.ActiveDoc.Objects.Show(gemObject, true);
                    foreach (Plane posPlane in model.GemPlanes)
                    {
                        if (gemIds != null && gemIds.Any())
                        {
                            var gemObj = new GemObject(gemObject.DuplicateGem());
                            RhinoDoc.ActiveDoc.Objects.Replace(new ObjRef(gemIds[0]), gemObj);
                            gemMeshIDs.Add(RhinoDoc.ActiveDoc.Objects.Transform(gemIds[0], Transform.PlaneToPlane(Plane.WorldXY, posPlane), true));
                            // New copies made after a reuse take the reused gem's layer.
                            att2.LayerIndex = gemObj.Attributes.LayerIndex;

                            gemIds.RemoveAt(0);
                        }
                        else
                        {
                            // Passing false keeps gemObject, so it remains the source for every
                            // copy until it is deleted after the loop.
                            gemMeshIDs.Add(RhinoDoc.ActiveDoc.Objects.Transform(gemObject, Transform.PlaneToPlane(Plane.WorldXY, posPlane), false));
                            RhinoDoc.ActiveDoc.Objects.ModifyAttributes(new ObjRef(gemMeshIDs.Last()), att2, true);
                        }


                    }

                    RhinoDoc.ActiveDoc.Groups.AddToGroup(iGroup_2, gemMeshIDs);
                    RhinoDoc.ActiveDoc.Objects.Delete(gemObject, true);
                }
            }

            // Same material and layer as the channel attributes, but without the group, for the
            // bridge template.
            var attSrf = new ObjectAttributes();
            attSrf.MaterialSource = ObjectMaterialSource.MaterialFromObject;
            attSrf.MaterialIndex = materialIndex;
            attSrf.LayerIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex;

            // The bridge brep is added once as a template, copied onto each bridge plane and then
            // deleted. The copies go into both the channel group and a group of their own.
            if (bridgeSwitch.Value && model.BridgeBrep != null)
            {
                int iGroup_3 = RhinoDoc.ActiveDoc.Groups.Add();
                Guid briminguetCalculado = RhinoDoc.ActiveDoc.Objects.Add(model.BridgeBrep, attSrf);

                foreach (Plane posPlane in model.BridgePlanes)
                    briMeshIDs.Add(RhinoDoc.ActiveDoc.Objects.Transform(briminguetCalculado, Transform.PlaneToPlane(Plane.WorldXY, posPlane), false));

                RhinoDoc.ActiveDoc.Objects.Delete(briminguetCalculado, true);
                RhinoDoc.ActiveDoc.Groups.AddToGroup(iGroup, briMeshIDs);

                RhinoDoc.ActiveDoc.Groups.AddToGroup(iGroup_3, briMeshIDs);
            }

            ChannelObject cObj;

            // The profile geometry is used when present, otherwise the profile curve; both
            // branches read the first selected curve id, so a curve must be selected.
            if (model.ProfileGeometry != null)
                cObj = new ChannelObject(model.Parameters, channel,
                                            curveSelector.CurvesID[0], model.ProfileGeometry);
            else
                cObj = new ChannelObject(model.Parameters, channel,
                    curveSelector.CurvesID[0], model.ProfileCurve);

            if (model.Parameters.UseSurfaceAsProject && orientationSelector.ObjectsID.Any())
                cObj.Orient = orientationSelector.ObjectsID[0];

            // When editing, the existing channel is shown and replaced in place, which keeps its
            // id. A new channel is added, grouped with the bridges when they are on, and given the
            // metal attributes.
            if (channelId != Guid.Empty)
            {
                RhinoDoc.ActiveDoc.Objects.Show(channelId, true);
                RhinoDoc.ActiveDoc.Objects.Replace(new ObjRef(channelId), cObj);
            }
            else
            {
                RhinoDoc.ActiveDoc.Objects.AddRhinoObject(cObj, cObj.BrepGeometry);

                if (bridgeSwitch.Value)
                    RhinoDoc.ActiveDoc.Groups.AddToGroup(iGroup, cObj.Id);

                RhinoDoc.ActiveDoc.Objects.ModifyAttributes(cObj, att, true);
            }

            // Ids are stored on the channel object only after all gem and bridge copies exist.
            cObj.GemIDs = gemMeshIDs;
            cObj.BridgeIDs = briMeshIDs;

            // remove the previous bridges and gems
            if (bridgeIds != null && bridgeIds.Any())
            {
                foreach (var id in bridgeIds)
                    RhinoDoc.ActiveDoc.Objects.Show(id, true);

                RhinoDoc.ActiveDoc.Objects.Delete(bridgeIds, true);
            }

            // By this point gemIds holds only the old gems that no plane reused.
            if (gemIds != null && gemIds.Any())
            {
                foreach (var id in gemIds)
                    RhinoDoc.ActiveDoc.Objects.Show(id, true);

                RhinoDoc.ActiveDoc.Objects.Delete(gemIds, true);
            }

            RhinoDoc.ActiveDoc.EndUndoRecord(iUndoRec);
        }

        private void UndoButtonLockControl(bool isEnabled)
        {
            undoButton.Enabled = isEnabled;
        }

        private void RedoButtonLockControl(bool isEnable)
        {
            redoButton.Enabled = isEnable;
        }

        private void GenerateChannel(bool addUndoStep = true)
        {
            // The first generation, or one whose gem size is not the built gem's (an undo), builds the gem
            // and copies its girdle width and the ground thickness into the inputs under the guard.
            if (gemObject == null || gemObject.Gem.GemSizes.XGirdle != model.Parameters.GemParameters.Gem.XGirdle)
            {
                BuildGem(model.Parameters.GemParameters.Gem.XGirdle, false);

                isInitialized = true;
                frameWidthInput.Value = (decimal)Math.Round(model.Parameters.GemParameters.Gem.XGirdle, 1);
                groundThicknessInput.Value = (decimal)model.Parameters.ChannelSection.GroundThickness;
                isInitialized = false;
            }

            // The undo step is recorded after generation, so it captures the parameters that
            // produced the current channel.
            model.GenerateChannel();

            if (addUndoStep)
                UserControlCutterOptions_ValueChanged();

            RhinoDoc.ActiveDoc.Views.Redraw();
        }
        #endregion

        //========================================================================
        // Private --> Events
        //========================================================================
        #region Private --> Events

        private void OnCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            if (model == null)
                return;

            // Only the channel brep widens the view bounds; gems and bridges are not included.
            if (model.ChannelBrep != null)
                GeometryDrawer.CalculateBoundingBox(new GeometryBase[] { model.ChannelBrep }, e);
        }

        private void OnPostDrawObjects(object sender, DrawEventArgs e)
        {
            if (model == null)
                return;

            if (model.ChannelBrep != null)
            {
                GeometryDrawer.DrawObjects(new[] { model.ChannelBrep }, e, metalMaterial.GetDisplayMaterial());
            }

            // The gem mesh is drawn once per plane, with one world-XY-to-plane transform each; for
            // example, 4 planes give 4 transforms.
            if (model.GemPlanes != null && gemObject != null && rotateSwitch.Value)
            {
                var transforms = new List<Transform>(model.GemPlanes.Count);
                transforms.AddRange(model.GemPlanes.Select(p => Transform.PlaneToPlane(Plane.WorldXY, p)));
                GeometryDrawer.DrawObjects(gemObject.Gem.GemMesh, e, gemMaterial.GetDisplayMaterial(), transforms, true);
            }

            // The preview draws bridges when ShoulderPresent is set, while the bake uses the
            // bridge switch.
            if (model.BridgeBrep != null && model.Parameters.ShoulderPresent && model.BridgePlanes != null)
            {
                foreach (Plane briPlane in model.BridgePlanes)
                    GeometryDrawer.DrawObjects(model.BridgeBrep, e, metalMaterial.GetDisplayMaterial(), Transform.PlaneToPlane(Plane.WorldXY, briPlane));
            }
        }

        private void _comboTypeArray_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A profile curve is needed, because each channel type is built from the first
            // selected curve.
            if (isInitialized || model == null || !curveSelector.Curves.Any())
                return;

            Curve perfilCrv = curveSelector.Curves[0];
            ChannelParameters cp = model.Parameters;
            // The ends tab is hidden here and shown again only for the bridged type.
            endsTab.Visible = false;

            // Index 0 builds the alternate type, 1 the default and 2 the bridged type; any other
            // index keeps the current model. Each new model reuses the same parameters object.
            switch (channelTypeCombo.SelectedIndex)
            {
                case 1:
                    model = new ChannelDefault(perfilCrv, cp);
                    break;
                case 0:
                    model = new ChannelAlternate(perfilCrv, cp);
                    break;
                case 2:
                    model = new BridgedChannel(perfilCrv, cp);
                    endsTab.Visible = true;
                    break;
            }

            // A projected channel is relaid out on its orientation object; otherwise it is
            // regenerated with an undo step.
            if (model.Parameters.UseSurfaceAsProject)
                _buttonRecaculateLayout_Click(null, null);
            else
                GenerateChannel(true);
        }
        #endregion

        //========================================================================
        // Private --> Stack Undo & Redo 
        //========================================================================
        #region Private --> Stack Undo & Redo 

        private void UserControlCutterOptions_ValueChanged()
        {
            // A snapshot holds the parameter string, the orientation id when exactly one object is
            // chosen (empty otherwise), and the gem template name.
            ChannelUndoStep chUndo = new ChannelUndoStep
            {
                Parameters = model.Parameters.GetValuesInString(),
                ObjectToOrienID = orientationSelector.ObjectsID.Count == 1 ? orientationSelector.ObjectsID[0] : Guid.Empty,
                GemTemplate = gemSelector.GemTemplate.Name
            };

            // A snapshot equal to the last one in the list is dropped.
            if (undoSteps.Any())
            {
                // Verify the previous values to not repeat the values.
                var prevUndoStep = undoSteps[undoSteps.Count - 1];
                if (prevUndoStep.Equals(chUndo))
                    return;
            }

            // After undoing, a new step discards the redo steps ahead of it. For example, with 5
            // steps and the index at 2, steps 3 and 4 are removed, the new step becomes step 3 and
            // the index moves to 3.
            if (lastSelectedIndex < (undoSteps.Count - 1))
            {
                undoSteps.RemoveRange(lastSelectedIndex + 1, undoSteps.Count - (lastSelectedIndex + 1));
                RedoButtonLockControl(false);
            }

            undoSteps.Add(chUndo);
            lastSelectedIndex++;

            // Undo becomes available once there are at least two steps.
            if (lastSelectedIndex > 0)
                UndoButtonLockControl(true);
        }

        private void _undoChannel_Click(object sender, EventArgs e)
        {
            // Moves back one step and applies that snapshot, which also makes redo available.
            if (undoSteps.Count > 1)
            {
                if (lastSelectedIndex > 0 && (lastSelectedIndex - 1) < undoSteps.Count)
                {
                    var prevChUndo = undoSteps[lastSelectedIndex - 1];
                    lastSelectedIndex--;
                    ApplyUndoStep(prevChUndo);
                    redoButton.Enabled = true;
                }
            }

            // At the first step there is nothing left to undo.
            if (lastSelectedIndex == 0)
                undoButton.Enabled = false;
        }
        #endregion

        #endregion
    }
}
