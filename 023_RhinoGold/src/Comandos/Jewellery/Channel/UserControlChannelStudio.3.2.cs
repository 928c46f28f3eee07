/*
 * Event handlers and helpers for an interactive channel editor: value changes rebuild the
 * `_channel` geometry and redraw the views, while the display pipeline handlers draw a shaded
 * preview that is not yet in the document. The `_changeValue` flag is shared by the handlers; code
 * sets it while writing control values itself, so those writes do not re-enter the handlers. OK
 * and Cancel both end in `KillControl`, which either commits the channel, gems and bridges through
 * `AddChannelTobjectList` or shows the hidden objects again, and then unhooks the display
 * handlers. `RecordUndoStep` keeps an in-control list of parameter snapshots with a current index,
 * which the back and forward handlers move and restore through `SetStep`.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Rhino.Geometry;
using Rhino.DocObjects;
using Rhino.Display;
using Rhino;
using EvroTra.Geometry.Channel;
using EvroTra.Gumballs;
using EvroTra.Materials;
using Rhino.UI;
using EvroTra.Geometry;
using Belronix;
using RhinoGoldCommandsCore.Geometry.Channel.Channel2;
using EvroTra;
using EvroTra.Objects;
using RhinoGold.IXVANOR.Controls;
using EvroTra.Objects.TablesObjects;
using EvroTra.Documents.InstanceDefinition;
using DevComponents.DotNetBar;
using EvroTra.Tools.Generic;
using Belronix.Web.API.v2.Models;
using IxsaRex;
using IXVANOR.Management.Bills;
using IXVANOR.UserWindow;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI.Controls;
using EvroTra.Tools;
using RGLocalization;

namespace RhinoGold.Comandos.Jewellery.Channel
{
    public partial class UserControlChannelStudio : MainRhinoGoldUserControl
    {
        private void IDCircleRadiusUpDown_ValueChanged(object sender, EventArgs e)
        {
            // Ignores changes that code makes to the control while `_changeValue` is set.
            if (_changeValue)
                return;

            // Without a channel there is nothing to rebuild, so only the Y scale box is enabled.
            if (_channel == null)
            {
                _textBoxBridgeYScale.Enabled = true;
                return;
            }

            // The inner edge is taken from the first picked orientation object, either as a mesh
            // or as a converted brep; for any other object type the picker is reset instead.
            if (_pointsOrient.ObjectsID.Count > 0)
            {
                if (_pointsOrient.Objects[0].ObjectType == ObjectType.Mesh)
                {
                    var mesh = _pointsOrient.Objects[0] as Mesh;
                    _channel.RingInnerEdge(mesh);
                }
                else if (_pointsOrient.Objects[0].HasBrepForm)
                {
                    var brep = Brep.TryConvertBrep(_pointsOrient.Objects[0]);
                    _channel.RingInnerEdge(brep);
                }
                else
                {
                    _pointsOrient.ResetControl();
                }

                // Sets the flag for the edge mode. `ChangeGemType` reads this flag to choose
                // between rebuilding through this handler or through `OuterDiameter`, and the
                // commit reads it to decide whether to store the orientation id.
                _channel.Parameters.GotOuterEdge = true;
                _channel.CreateChannel();
                _textBoxBridgeYScale.Enabled = false;
            }
            _textBoxBridgeYScale.Enabled = true;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void ODCircleRadiusUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (_changeValue || _channel == null)
                return;

            // Clearing the flag leaves the edge mode; `OuterDiameter(true)` rebuilds the channel
            // and also records an undo step.
            _channel.Parameters.GotOuterEdge = false;
            OuterDiameter(true);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void textBoxPrimGirdle_ValueChanged(object sender, EventArgs e)
        {
            if (_changeValue)
                return;

            if (_channel == null)
                return;

            // The selected gem template name is stored in the parameters before `RingWidth` is
            // called with the entered girdle value.
            _channel.Parameters.GemParameters.GemTemplateName = _setGems.GemTemplate.Name;
            RingWidth((double)_textBoxPrimGirdle.Value, false);
            // The box is rewritten with the gem's resulting girdle, rounded to one decimal, so
            // 2.34 shows as 2.3. The guard stops this write from running this handler again.
            _changeValue = true;

            _textBoxPrimGirdle.Value = (decimal)Math.Round(_channel.Parameters.GemParameters.Gem.XGirdle, 1);

            _changeValue = false;
            _channel.CreateChannel();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void SimpleButton_Cancel_Click(object sender, EventArgs e)
        {
            KillControl(false);
        }

        private void SimpleButton_Ok_Click(object sender, EventArgs e)
        {
            KillControl(true);
        }

        private void linkButton1_LinkClicked(object sender, EventArgs e)
        {
            EvroTra.Tools.Help.RunHelp("2-36_Advanced_Edition.html");
        }

        /// <summary>
        /// Ends the editing session. It unlocks the picked objects, then either commits or restores
        /// the document, disposes the pickers and gumballs, unhooks the preview handlers, redraws
        /// the views, and finally calls the base class.
        /// </summary>
        public override void KillControl(bool addToDoc = true)
        {
            _objectsCurve.UnlockObjects();
            _pointsOrient.UnlockObjects();

            if (addToDoc)
            {
                AddChannelTobjectList();
            }
            else
            {
                // On cancel, the hidden, linked and gem objects that were hidden during editing
                // are shown again, so the document returns to its earlier look.
                if (_hiddenParts != null)
                {
                    if (_hiddenParts.Count > 0)
                    {
                        foreach (var id in _hiddenParts)
                        {
                            RhinoDoc.ActiveDoc.Objects.Show(id, true);
                        }
                    }
                }
                if (_linkedParts != null)
                {
                    if (_linkedParts.Count > 0)
                    {
                        foreach (var id in _linkedParts)
                        {
                            RhinoDoc.ActiveDoc.Objects.Show(id, true);
                        }
                    }
                }
                if (_linkedGem != Guid.Empty)
                {
                    RhinoDoc.ActiveDoc.Objects.Show(_linkedGem, true);
                }
            }

            // The pickers are disposed only after the commit, because `AddChannelTobjectList`
            // reads `_objectsCurve.CurvesID[0]` and `_pointsOrient.ObjectsID`.
            _objectsCurve.Dispose();
            _pointsOrient.Dispose();

            // `DisplayPipeline` events are static. If these handlers stayed attached, the preview
            // would keep being drawn after the control closes.
            DisplayPipeline.CalculateBoundingBox -= DisplayPipeline_CalculateBoundingBox;
            DisplayPipeline.PostDrawObjects -= DisplayPipeline_PostDrawObjects;

            if (_gumball != null)
                _gumball.Dispose();

            if (_gumball2 != null)
                _gumball2.Dispose();

            RhinoDoc.ActiveDoc.Views.Redraw();

            base.KillControl(addToDoc);
        }

        #region Fuctions
        // Add PieceParts to
        private void AddChannelTobjectList()
        {
            // Nothing is committed when no channel brep was built. This return happens before the
            // undo record is opened.
            if (_channel?.BrepParts == null)
            {
                return;
            }

            // Add the Group for the gem and the object
            uint recordSerialNumber = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sChannel);
            // The channel material is resolved to a document material index. `attChannel` also
            // puts every committed part into one shared group.
            int matIndexChannel = Kernel.LibraryMaterial.GetRhinoIndexMaterialByMaterial(_materialChannel, true);
            int groupIdChannel = RhinoDoc.ActiveDoc.Groups.Add();
            var attChannel = new ObjectAttributes
            {
                MaterialSource = ObjectMaterialSource.MaterialFromObject,
                MaterialIndex = matIndexChannel,
                LayerIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex
            };
            attChannel.AddToGroup(groupIdChannel);

            var gemsId = new List<Guid>();
            var transformedBridgeId = new List<Guid>();

            #region GEM
            // Gems are placed only when the gem switch is on; otherwise `gemsId` stays empty.
            if (_SwichGemsGirdle.Value)
            {
                // Add the Group for the gem and the object
                int matIndexGem = Kernel.LibraryMaterial.GetRhinoIndexMaterialByMaterial(_materialGem, true);
                int gemGroupId = RhinoDoc.ActiveDoc.Groups.Add();
                var attGem = new ObjectAttributes
                {
                    MaterialSource = ObjectMaterialSource.MaterialFromObject,
                    MaterialIndex = matIndexGem,
                    LayerIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex
                };

                // `_gemObject` is shown and given the gem attributes, and then one copy is made
                // for each plane by mapping WorldXY onto that plane. Passing false to `Transform`
                // keeps the source object, which is then deleted. With three planes, three gem
                // objects join both the gem group and the channel group.
                if (_channel.PlanesTransforms != null && _gemObject != null)
                {
                    RhinoDoc.ActiveDoc.Objects.Show(_gemObject, true);
                    RhinoDoc.ActiveDoc.Objects.ModifyAttributes(_gemObject, attGem, true);
                    foreach (var planeTrans in _channel.PlanesTransforms)
                    {
                        gemsId.Add(RhinoDoc.ActiveDoc.Objects.Transform(_gemObject,
                            Transform.PlaneToPlane(Plane.WorldXY, planeTrans), false));
                    }
                    RhinoDoc.ActiveDoc.Groups.AddToGroup(gemGroupId, gemsId);
                    RhinoDoc.ActiveDoc.Groups.AddToGroup(groupIdChannel, gemsId);
                    RhinoDoc.ActiveDoc.Objects.Delete(_gemObject, true);
                }
            }
            #endregion GEM

            #region BRIDGE
            var attBridge = new ObjectAttributes
            {
                MaterialSource = ObjectMaterialSource.MaterialFromObject,
                MaterialIndex = matIndexChannel,
                LayerIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex
            };

            // The bridge is added once as a temporary object, copied onto every plane in
            // `BridgePlanesTransforms`, and then the temporary object is deleted. The copies join
            // both the channel group and their own group.
            if (_switchGemsVisible.Value)
            {
                if (_channel.GemBridge != null)
                {
                    int gembridgeGroupId = RhinoDoc.ActiveDoc.Groups.Add();
                    Guid idBridge = RhinoDoc.ActiveDoc.Objects.Add(_channel.GemBridge, attBridge);
                    foreach (var planeTrans in _channel.BridgePlanesTransforms)
                    {
                        transformedBridgeId.Add(RhinoDoc.ActiveDoc.Objects.Transform(idBridge,
                            Transform.PlaneToPlane(Plane.WorldXY, planeTrans), false));
                    }
                    RhinoDoc.ActiveDoc.Objects.Delete(idBridge, true);
                    RhinoDoc.ActiveDoc.Groups.AddToGroup(groupIdChannel, transformedBridgeId);
                    RhinoDoc.ActiveDoc.Groups.AddToGroup(gembridgeGroupId, transformedBridgeId);
                }
            }
            #endregion BRIDGE

            #region CHANNEL
            ChannelObject piece;
            // The channel object stores the id of the first picked curve together with
            // `PathBridge` when it exists, otherwise with `ChannelPath`.
            if (_channel.PathBridge != null)
            {
                piece = new ChannelObject(_channel.Parameters, _channel.BrepParts, _objectsCurve.CurvesID[0], _channel.PathBridge);
            }
            else
            {
                piece = new ChannelObject(_channel.Parameters, _channel.BrepParts, _objectsCurve.CurvesID[0], _channel.ChannelPath);
            }
            // The orientation object's id is stored only in the edge mode and only when an object
            // was actually picked.
            if (_channel.Parameters.GotOuterEdge && _pointsOrient.ObjectsID.Any())
            {
                piece.Orient = _pointsOrient.ObjectsID[0];
            }
            // When an existing object is being edited, it is shown and then replaced by the new
            // piece; otherwise the piece is added as a new object.
            if (_linkedGem != Guid.Empty)
            {
                RhinoDoc.ActiveDoc.Objects.Show(_linkedGem, true);
                RhinoDoc.ActiveDoc.Objects.Replace(new ObjRef(_linkedGem), piece);
            }
            else
            {
                RhinoDoc.ActiveDoc.Objects.AddRhinoObject(piece, piece.BrepGeometry);
            }
            // The group and attributes are applied after the piece is in the document, because
            // both use its Id.
            RhinoDoc.ActiveDoc.Groups.AddToGroup(groupIdChannel, piece.Id);
            RhinoDoc.ActiveDoc.Objects.ModifyAttributes(piece, attChannel, true);
            // The ids of the gem and bridge copies made above are attached to the channel object.
            piece.GemIDs = gemsId;
            piece.BridgeIDs = transformedBridgeId;
            #endregion CHANEL

            // Delete Hidden parts from the Rhino document
            if (_hiddenParts != null)
            {
                if (_hiddenParts.Count > 0)
                {
                    foreach (var id in _hiddenParts)
                    {
                        RhinoDoc.ActiveDoc.Objects.Show(id, true);
                        RhinoDoc.ActiveDoc.Objects.Delete(id, true);
                    }
                }
            }

            // The linked parts are also shown first and then deleted together in one call.
            if (_linkedParts != null)
            {
                if (_linkedParts.Any())
                {
                    foreach (var id in _linkedParts)
                    {
                        RhinoDoc.ActiveDoc.Objects.Show(id, true);
                    }
                    RhinoDoc.ActiveDoc.Objects.Delete(_linkedParts, true);
                }
            }

            // End of undo
            RhinoDoc.ActiveDoc.EndUndoRecord(recordSerialNumber);
        }

        private void EnableRepeateToolBarButton(bool enable)
        {
            _forwardStepButton.Enabled = enable;
        }

        private void EnableUnDoToolBarButton(bool enable)
        {
            _backStepButton.Enabled = enable;
        }

        /// <summary>
        /// Adds the preview brep to the view bounds, so zooming and clipping take into account
        /// geometry that is not in the document yet.
        /// </summary>
        private void DisplayPipeline_CalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            if (_channel == null)
            {
                return;
            }

            if (_channel.BrepParts != null)
            {
                DisplayDocument.DisplayBoundingBox(new Brep[] { _channel.BrepParts }, e);
            }
        }

        /// <summary>
        /// Draws the preview: the channel brep shaded, the gem mesh once for each plane in
        /// `PlanesTransforms` when the gem switch is on, and the bridge once for each bridge plane
        /// when `IsBridgeGem` is set.
        /// </summary>
        private void DisplayPipeline_PostDrawObjects(object sender, DrawEventArgs e)
        {
            if (_channel == null)
                return;

            if (_channel.BrepParts != null)
            {
                DisplayDocument.DrawBrepShaded(new Brep[] { _channel.BrepParts }, e, _materialChannel.GetDisplayMaterial());
            }

            if (_channel.PlanesTransforms != null && _gemObject != null)
            {
                if (_SwichGemsGirdle.Value)
                {
                    // The list capacity is set to the plane count, with one WorldXY-to-plane
                    // transform for each gem copy.
                    List<Transform> gemsTransform = new List<Transform>(_channel.PlanesTransforms.Count);
                    gemsTransform.AddRange(_channel.PlanesTransforms.Select(plane => Transform.PlaneToPlane(Plane.WorldXY, plane)));
                    DisplayDocument.DrawBrepShaded(_gemObject.Gem.GemMesh, e, _materialGem.GetDisplayMaterial(), gemsTransform, true);
                }
            }

            if (_channel.GemBridge != null)
            {
                if (_channel.Parameters.IsBridgeGem && _channel.BridgePlanesTransforms != null)
                {
                    foreach (var plane in _channel.BridgePlanesTransforms)
                    {
                        DisplayDocument.DrawBrepShaded(_channel.GemBridge, e, _materialChannel.GetDisplayMaterial(), Transform.PlaneToPlane(Plane.WorldXY, plane));
                    }
                }
            }
        }

        /// <summary>
        /// A null `_gemObject` is taken to mean a newly created object. In that case `RingWidth`
        /// runs, and the girdle and height boxes are filled from the computed parameters under the
        /// guard. The channel is always rebuilt, and an undo step is recorded only when
        /// `recalculing` is true.
        /// </summary>
        private void OuterDiameter(bool recalculing = true)
        {
            // if the gem is null it means that the object was just created
            if (_gemObject == null)
            {
                RingWidth((double)_textBoxPrimGirdle.Value, false);
                _changeValue = true;
                _textBoxPrimGirdle.Value = (decimal)Math.Round(_channel.Parameters.GemParameters.Gem.XGirdle, 1);
                _textBoxBridgeZScale.Value = (decimal)_channel.Parameters.ChannelGeometry.ChannelHeight;
                _changeValue = false;
            }
            _channel.CreateChannel();
            if (recalculing)
            {
                RecordUndoStep();
            }
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Rebuilds `_channel` as another type while keeping the first picked curve and the same
        /// parameters object. Index 0 gives `Channel2`, index 1 gives `Channel1`, and index 2 gives
        /// `Channel3` and shows the extra tab. Any other index keeps the current channel.
        /// </summary>
        private void ChangeGemType(object sender, EventArgs e)
        {
            if (_changeValue)
                return;

            if (_channel == null)
                return;

            var curve = _objectsCurve.Curves[0];
            var parameters = _channel.Parameters;
            // The tab is hidden first so that only the `Channel3` case shows it.
            _rgGuitarTabControlItem20.Visible = false;

            switch (_channelTypeComboBox.SelectedIndex)
            {
            case 1:
                _channel = new Channel1(curve, parameters);
                break;
            case 0:
                _channel = new Channel2(curve, parameters);
                break;
            case 2:
                _channel = new Channel3(curve, parameters);
                _rgGuitarTabControlItem20.Visible = true;
                break;
            }

            // The rebuild follows the current mode: the edge path when `GotOuterEdge` is set,
            // otherwise the diameter path with an undo step.
            if (_channel.Parameters.GotOuterEdge)
            {
                IDCircleRadiusUpDown_ValueChanged(null, null);
            }
            else
            {
                OuterDiameter(true);
            }
        }

        private void _setGems_GeometryDeleted(object sender, GeometryArgs e)
        {
            // When the gem geometry is deleted, the gem material falls back to the material of
            // `_pointsCV`, and the material button is updated.
            _materialGem = _pointsCV.Material;
            _SelectMateriaButton();
        }

        // Record Steps into arraylist for undo
        private void RecordUndoStep()
        {
            // A snapshot holds the passed parameters, the orientation id only when exactly one
            // object is picked (otherwise `Guid.Empty`), and the gem template name.
            ChannelUndoStep step = new ChannelUndoStep();
            step.Parameters = _channel.Parameters.ParametersToPass();
            step.ObjectToOrienID = _pointsOrient.ObjectsID.Count == 1 ? _pointsOrient.ObjectsID[0] : Guid.Empty;
            // init the template gem
            step.GemTemplate = _setGems.GemTemplate.Name;

            if (_undoSteps.Any())
            {
                // A snapshot that `Equals` the last one is dropped, so repeated identical rebuilds
                // add no steps.
                if (_undoSteps[_undoSteps.Count - 1].Equals(step))
                {
                    // last steal is the same so rid this step 
                    return;
                }
            }

            // After stepping back, the steps beyond the index are cut off so the new edit starts a
            // new branch. For example, with 5 steps and index 2, `RemoveRange(3, 2)` keeps steps 0
            // to 2, the new step goes at position 3, and the index becomes 3.
            if (_indexUndo < _undoSteps.Count - 1)
            {
                _undoSteps.RemoveRange(_indexUndo + 1, _undoSteps.Count - (_indexUndo + 1));
                EnableUnDoToolBarButton(false);
            }

            _undoSteps.Add(step);

            // The index now points at the step that was just added.
            _indexUndo = _indexUndo + 1;

            if (_indexUndo > 0)
            {
                EnableRepeateToolBarButton(true);
            }
        }

        /// <summary>
        /// Moves the index back by one and applies that snapshot with `SetStep`. This needs at
        /// least two steps and an index above 0.
        /// </summary>
        private void lblBackStep_Click(object sender, EventArgs e)
        {
            if (_undoSteps.Count > 1)
            {
                if (_indexUndo > 0)
                {
                    if ((_indexUndo - 1) < _undoSteps.Count)
                    {
                        ChannelUndoStep step = _undoSteps[_indexUndo - 1];
                        _indexUndo = _indexUndo - 1;
                        SetStep(step);
                        _backStepButton.Enabled = true;
                    }
                }
            }

            // At the first step, `_forwardStepButton` is disabled.
            if (_indexUndo == 0)
            {
                _forwardStepButton.Enabled = false;
            }
        }

        /// <summary>
        /// Moves the index forward by one and applies that snapshot, unless the index is already at
        /// the last step.
        /// </summary>
        private void lblForwardStep_Click(object sender, EventArgs e)
        {
            if (_undoSteps.Count > 1)
            {
                if ((_indexUndo + 1) <= _undoSteps.Count - 1)
                {
                    ChannelUndoStep step = _undoSteps[_indexUndo + 1];
                    _indexUndo = _indexUndo + 1;
                    SetStep(step);
                    _forwardStepButton.Enabled = true;
                }
            }

            // At the last step, `_backStepButton` is disabled.
            if (_indexUndo == _undoSteps.Count - 1)
            {
                _backStepButton.Enabled = false;
            }
        }
        #endregion
    }
}
