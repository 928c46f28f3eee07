/*
 * Keeps a channel object (_sChannel) and this panel's editors in step in both directions. The
 * change handlers copy editor values into _sChannel.Parameters and rebuild. clsParametersChanged
 * writes the parameters back into the editors with IgnoreChangeEvents raised, so those handlers
 * return early instead of writing back and rebuilding once per control. Undo steps and presets
 * replace the parameters as a whole, then rebuild, refresh the editors and redraw the active Rhino
 * document. Gem-size changes go through UpdateChannel(double, bool), which derives the points
 * distance from a gem template and keeps one hidden preview gem in the document, tracked by
 * ms_displayGem.
 */
using EvroTra.UI.Dialogs;
using RhinoGold.UI;
using RhinoGold.UI.Controls;
using RhinoGold.UI.SelectorDialogs.PresetSelector;
using EvroTra;
using EvroTra.Geometry;
using EvroTra.Geometry.Channel;
using EvroTra.Geometry.Channel.Channel2;
using EvroTra.Kernel;
using EvroTra.Objects;
using EvroTra.Presets;
using EvroTra.Tools;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using System;
using System.Drawing;
using System.IO;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using System.Windows.Forms;
using AppLocalization = RGLocalization;
using A;

namespace RhinoGold.Comandos.Jewellery.Channel
{
    public partial class UserControlChannelStudio : MainRhinoGoldUserControl
    {
        /// <summary>
        /// Restores the channel from an undo step: parameters and gem template first, then
        /// orientation geometry, then a rebuild, an editor refresh and a redraw.
        /// </summary>
        private void ExportAllToRhino(ChannelUndoStep request)
        {
            _sChannel.Parameters = request.Parameters.RevertToPreviousChannelObject();
            _sChannel.Parameters.GeneralGemSizesSettings.MaterialTemplateId = request.GemTemplate;
            // Orientation is only reapplied when the step recorded an object and that object can
            // still be found. Geometry with a Brep form wins over a mesh. For anything else, the
            // current orientation geometry and ObjectsID[0] are left unchanged.
            if (request.ObjectToOrienID != Guid.Empty)
            {
                RhinoObject ro = RhinoDoc.ActiveDoc.Objects.Find(request.ObjectToOrienID);
                if (ro is not null)
                {
                    if (ro.Geometry.HasBrepForm)
                    {
                        _sChannel.SetOrientationGeometry(Brep.TryConvertBrep(ro.Geometry));
                        CustomProperties.ObjectsID[0] = request.ObjectToOrienID;
                    }
                    else if (ro.Geometry is Mesh m)
                    {
                        _sChannel.SetOrientationGeometry(m);
                        CustomProperties.ObjectsID[0] = request.ObjectToOrienID;
                    }
                }
            }
            UpdateChannel(false);
            clsParametersChanged();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }
        /// <summary>
        /// Pushes every parameter into its editor. IgnoreChangeEvents stays raised for the whole
        /// method, so the ValueChanged handlers return early rather than rebuilding for each
        /// control set here.
        /// </summary>
        private void clsParametersChanged()
        {
            ChannelParameters _curParams = _sChannel.Parameters;
            IgnoreChangeEvents = true;
            txtPointsDistance.Value = Convert.ToDecimal(_curParams.ChannelSchema.PointsDistance);
            txtChannelWidth.Value = Convert.ToDecimal(_curParams.ChannelSchema.ChannelWidth);
            txtBaseHoleOfSet.Value = Convert.ToDecimal(_curParams.ChannelSchema.BaseHoleOfSet);
            txtTopHoleOfSet.Value = Convert.ToDecimal(_curParams.ChannelSchema.TopHoleOfSet);
            // Angle is stored in radians and shown in degrees, and pointsDistance_ValueChanged
            // converts it back.
            cEditorAngle.Value = (decimal)Rhino.RhinoMath.ToDegrees(_curParams.Angle);
            chkCylindricalGirdle.Value = _curParams.GeneralGemSizesSettings.CylindricalGirdle;
            txtGemSettings.Value = Convert.ToDecimal(_curParams.ChannelSchema.GemClaretyProbability);
            txtGapBetweenGems.Value = Convert.ToDecimal(_curParams.ChannelSchema.GapBetweenGems);
            txtDimentionIncrease.Value = Convert.ToDecimal(_curParams.ChannelSchema.DimentionIncrease);
            txtChannelProfiles.ChannelProfile = _curParams.ChannelSchema.SelectedChannelProfilesName;
            // The flag is checked exactly when GemTable_Z is -1. This mirrors
            // setParameterToChannel, which writes -1 while the box is checked.
            cbOrientaion.Checked = _curParams.GeneralGemSizesSettings.GemTable_Z == -1;
            numCustomGemSize.Value = Convert.ToDecimal(_curParams.GeneralGemSizesSettings.GemSizes.XGirdle);
            cEditorGirdleSpace.Value = Convert.ToDecimal(_curParams.GeneralGemSizesSettings.DeltaDepthGimdle);
            cEditorGirdleThickness.Value = Convert.ToDecimal(_curParams.GeneralGemSizesSettings.Thickness);
            gp_Surface.Visible = false;

            double LimitRadiousOffset;
            // The positioning combo index follows the template type: brilliant gives 2,
            // baguette/tapered gives 0, and any other template gives 1. Only brilliant shows the
            // surface group and its position editors.
            if (_curParams.ChannelTemplateId == typeof(SetceneryBrilliant).ToString())
            {
                LimitRadiousOffset = _sChannel.ComputeUsingLibrariesForJewelryToBest();
                gp_Surface.Visible = true;
                cboPositioning.SelectedIndex = 2;
                // Positions are stored as fractions of LimitRadiousOffset, so a PositionB of 0.5
                // with a limit of 2.0 shows 1.0.
                cEditorGemPosition.Value = (decimal)(_curParams.ChannelSchema.PositionB * LimitRadiousOffset);
                cEditorStonePosition.Value = (decimal)(_curParams.ChannelSchema.PositionA * LimitRadiousOffset);
            }
            else if (_curParams.ChannelTemplateId == typeof(SetceneryBaguetteAndTapered).ToString())
            {
                cboPositioning.SelectedIndex = 0;
            }
            else
            {
                cboPositioning.SelectedIndex = 1;
            }

            cboSnapToSurfaceOffset.Value = (decimal)_curParams.OffsetValueForSnaptoSurfaceMethod;
            if (_curParams.ChannelProngSettings != null)
            {
                // Prong values are stored as fractions. Widths and X depth scale by ChannelWidth
                // and Y width by PointsDistance, so an XHoleWidthPrc of 0.25 with a width of 4
                // shows 1.0.
                cEditorProngLength.Value = Convert.ToDecimal(_curParams.ChannelProngSettings.ChannelProngLength2FromGirdle *
                    _curParams.ChannelSchema.ChannelWidth);

                cEditorXHoldWidth.Value = Convert.ToDecimal(_curParams.ChannelProngSettings.XHoleWidthPrc *
                    _curParams.ChannelSchema.ChannelWidth);

                cEditorYHoldWidth.Value = Convert.ToDecimal(_curParams.ChannelProngSettings.YHoleWidthPrc *
                    _curParams.ChannelSchema.PointsDistance);

                cboXDeptPrc.Value = Convert.ToDecimal(_curParams.ChannelProngSettings.XHoleOffsetFromBorder * _curParams.ChannelSchema.ChannelWidth);

                chkSpecialVProng.Value = _curParams.SpecialVProng;
            }
            else
            {
                chkSpecialVProng.Value = false;
            }

            // Range Min and Max are normalized and are mapped onto the first curve's domain. With
            // a domain of [0,10] and a Min of 0.2, the start gumball gets T = 2. This requires
            // Curves to hold at least one curve.
            if (gumBallStart is not null)
            {
                gumBallStart.T = ChannelStudioGroupModelList.Curves[0].Domain.ParameterAt(_curParams.ChannelSurfaceOffsetRange.Min);
            }
            if (gumBallEnd is not null)
            {
                gumBallEnd.T = ChannelStudioGroupModelList.Curves[0].Domain.ParameterAt(_curParams.ChannelSurfaceOffsetRange.Max);
            }
            IgnoreChangeEvents = false;
        }
        private void DTMGeometryGpObject_GeometryChanged(object sender, GeometryArgs e)
        {
            if (_sChannel is null)
            {
                return;
            }

            // Flags the rebuild to create geometry from the stored object IDs, since the picked
            // geometry has changed.
            _sChannel.Parameters.CreateGeometryFromIDs = true;
            UpdateChannel(true);
        }

        private void btnSavePreset_Click(object sender, EventArgs e)
        {
            if (_sChannel is null)
            {
                return;
            }

            // The localized channel name is the default preset name. A cancelled dialog or an
            // empty name saves nothing.
            string txtPresetName = AppLocalization. Localize.sChannel;
            if (InputBox.InputBoxTool(AppLocalization. Localize.sSave_Channel_preset, AppLocalization. Localize.sSave_Channel_preset,
                ref txtPresetName) != DialogResult.OK)
            {
                return;
            }

            if (string.IsNullOrEmpty(txtPresetName))
            {
                return;
            }

            // The preset file path is the channel preset folder, plus the name, plus
            // ChannelPresetExtension. If that file exists, the user must confirm overwriting it.
            if (File.Exists(Path.Combine(RhinoGoldSettings.Settings.FolderPresetsChannel, txtPresetName + Extension.ChannelPresetExtension)))
            {
                if (MessageBox.Show(AppLocalization. Localize.msgThere_are_a_file_with_the_same_name_override,
                    AppLocalization. Localize.sOverride_Preset_1, MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }
            }

            ChannelParameters cParameters = _sChannel.Parameters;
            // The preview image is taken from the bounding box of the current base geometry and
            // saved with the parameters.
            Image preview = Graphical.GetPreview(_sChannel.BaseGeometry.GetBoundingBox(false));

            var savePreset = new ChannelPreset(txtPresetName, RhinoGoldSettings.Settings.FolderPresetsChannel, preview, cParameters).Save();
            Rhino.RhinoDoc.ActiveDoc.Views.ActiveView.Redraw();
        }

        private void btnLoadPreset_Click(object sender, EventArgs e)
        {
            var sel = new SelectorPresetsDlg(RhinoGoldObjectTypes.Channel);
            // The dialog result is not checked. Only a selection that is a ChannelPreset gets
            // loaded, and anything else leaves the channel unchanged.
            DialogResult result = sel.ShowDialog(RhinoApp.MainWindow());
            var loadPreset = sel.Selected as ChannelPreset;
            if (loadPreset is not null)
            {
                LoadChannelPreset(loadPreset);
            }
        }
        private void LoadChannelPreset(ChannelPreset channelpAram)
        {
            if (_sChannel is null)
            {
                return;
            }

            // The editors are refreshed after the rebuild, so they show whatever values the
            // parameters hold once UpdateChannel has run.
            _sChannel.Parameters = channelpAram.Parameters;
            UpdateChannel(true);
            clsParametersChanged();
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }
        /// <summary>
        /// Shared handler for the schema editors. Whichever control fired, all nine values are
        /// copied at once, so the parameters always match every editor before the rebuild.
        /// </summary>
        private void pointsDistance_ValueChanged(object sender, EventArgs ArgsEvents)
        {
            if ( IgnoreChangeEvents || _sChannel is null)
            {
                return;
            }

            _sChannel.Parameters.ChannelSchema.ChannelWidth = (double)txtChannelWidth.Value;
            _sChannel.Parameters.Angle = Rhino.RhinoMath.ToRadians((double)cEditorAngle.Value);
            _sChannel.Parameters.OffsetValueForSnaptoSurfaceMethod = (double)cboSnapToSurfaceOffset.Value;
            _sChannel.Parameters.ChannelSchema.DimentionIncrease = (double)txtDimentionIncrease.Value;
            _sChannel.Parameters.ChannelSchema.PointsDistance = (double)txtPointsDistance.Value;
            _sChannel.Parameters.ChannelSchema.BaseHoleOfSet = (double)txtBaseHoleOfSet.Value;
            _sChannel.Parameters.ChannelSchema.TopHoleOfSet = (double)txtTopHoleOfSet.Value;
            _sChannel.Parameters.ChannelSchema.GemClaretyProbability = (double)txtGemSettings.Value;
            _sChannel.Parameters.ChannelSchema.GapBetweenGems = (double)txtGapBetweenGems.Value;
            UpdateChannel(true);
        }
        /// <summary>
        /// Rebuilds and redraws with the parameters as they stand, without reading any editor.
        /// </summary>
        private void ThickPointCloudSetting_ValueChanged(object sender, EventArgs e)
        {
            if ( IgnoreChangeEvents || _sChannel is null)
            {
                return;
            }

            IgnoreChangeEvents = true;
            IgnoreChangeEvents = false;
            UpdateChannel(true);
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void setParameterToChannel(object sender, EventArgs e)
        {
            if (IgnoreChangeEvents || _sChannel is null) return;
            _sChannel.Parameters.GeneralGemSizesSettings.DeltaDepthGimdle = (double)cEditorGirdleSpace.Value;
            _sChannel.Parameters.GeneralGemSizesSettings.Thickness = (double)cEditorGirdleThickness.Value;
            // -1 marks the flipped orientation. Otherwise the Z diameter editor value is cast to
            // int, which truncates toward zero, so 2.7 becomes 2.
            if (cbOrientaion.Checked) _sChannel.Parameters.GeneralGemSizesSettings.GemTable_Z = -1;
            else _sChannel.Parameters.GeneralGemSizesSettings.GemTable_Z = (int)cboGemDiameterZ.Value;
            UpdateChannel(true);
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void XGirdle_ValueChanged(object sender, EventArgs e)
        {
            // Re-enters itself on the UI thread when raised from another thread, because it reads
            // and writes WinForms controls.
            if (InvokeRequired)
            {
                Invoke(new EventHandler(XGirdle_ValueChanged), sender, e);
                return;
            }

            if (IgnoreChangeEvents || _sChannel is null)
            {
                return;
            }

            _sChannel.Parameters.GeneralGemSizesSettings.CylindricalGirdle = chkCylindricalGirdle.Value;
            // Derives the points distance from the gem girdle at the custom size. The text box is
            // then updated under the guard, so pointsDistance_ValueChanged does not fire a second
            // rebuild before the one below.
            UpdateChannel(GemSize: (double)numCustomGemSize.Value, shouldUpdateYSize: false);
            IgnoreChangeEvents = true;
            txtPointsDistance.Value = (decimal)_sChannel.Parameters.ChannelSchema.PointsDistance;
            IgnoreChangeEvents = false;
            UpdateChannel(true);
        }

        private void Orientation_ValueChanged(object sender, EventArgs e)
        {
            // The Z diameter editor is enabled or disabled even during a refresh. The parameter
            // write in setParameterToChannel is skipped while IgnoreChangeEvents is raised.
            cboGemDiameterZ.Enabled = !cbOrientaion.Checked;
            setParameterToChannel(sender, e);
        }
        /// <summary>
        /// Same derivation as XGirdle_ValueChanged, but finishes with _sChannel.Update() and a
        /// redraw, and leaves the cylindrical girdle flag untouched.
        /// </summary>
        private void Txt_GemSizeChanged(object sender, EventArgs e)
        {
            if (IgnoreChangeEvents || _sChannel is null)
            {
                return;
            }

            UpdateChannel(GemSize: (double)numCustomGemSize.Value, shouldUpdateYSize: false);
            IgnoreChangeEvents = true;
            txtPointsDistance.Value = (decimal)_sChannel.Parameters.ChannelSchema.PointsDistance;
            IgnoreChangeEvents = false;
            _sChannel.Update();
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }
        /// <summary>
        /// Picks the gem template at GemSize, or at size 1 when rescaling. It sets PointsDistance
        /// and GemSizes, then replaces the single preview gem in the document.
        /// </summary>
        private void UpdateChannel(double GemSize, bool shouldUpdateYSize = false)
        {
            Gem sel = shouldUpdateYSize
            ? LibraryGemTemplates.GetGem(_sChannel.Parameters.GeneralGemSizesSettings.MaterialTemplateId, 1)
            : LibraryGemTemplates.GetGem(_sChannel.Parameters.GeneralGemSizesSettings.MaterialTemplateId, GemSize);

            if (shouldUpdateYSize)
            {
                // The pitch dimension is the X girdle for cylindrical girdles and the Y girdle
                // otherwise. With GemSize 2, a gap of 0.1 and a unit-gem girdle of 1.0, SetSize
                // receives 2.1 and PointsDistance becomes 2.
                var fromYsize = _sChannel.Parameters.GeneralGemSizesSettings.CylindricalGirdle ? sel.GemSizes.XGirdle : sel.GemSizes.YGirdle;
                double newSize = (GemSize + _sChannel.Parameters.ChannelSchema.GapBetweenGems) / fromYsize;
                sel.GemSizes.SetSize(newSize);
                _sChannel.Parameters.ChannelSchema.PointsDistance = GemSize;
                _sChannel.Parameters.GeneralGemSizesSettings.GemSizes = sel.GemSizes;
            }
            else
            {
                // The pitch is the gem girdle minus the gap: a Y girdle of 2.0 with a gap of 0.1
                // gives a PointsDistance of 1.9.
                _sChannel.Parameters.ChannelSchema.PointsDistance = _sChannel.Parameters.GeneralGemSizesSettings.CylindricalGirdle ? sel.GemSizes.XGirdle : sel.GemSizes.YGirdle;
                _sChannel.Parameters.ChannelSchema.PointsDistance -= _sChannel.Parameters.ChannelSchema.GapBetweenGems;
                _sChannel.Parameters.GeneralGemSizesSettings.GemSizes = sel.GemSizes;
            }
            var gemObj = new GemObject(sel, sel.GemMesh);
            // The first time, or when the tracked object has no Id, the gem is added. Otherwise
            // the existing object is shown, replaced in place by the new gem and hidden again, so
            // the document holds one hidden preview gem.
            if (ms_displayGem == null || ms_displayGem.Id == Guid.Empty)
            {
                RhinoDoc.ActiveDoc.Objects.AddRhinoObject(gemObj);
                RhinoDoc.ActiveDoc.Objects.Hide(gemObj, true);
            }
            else
            {
                RhinoDoc.ActiveDoc.Objects.Show(ms_displayGem, true);
                RhinoDoc.ActiveDoc.Objects.Replace(new ObjRef(ms_displayGem.Id), gemObj);
                RhinoDoc.ActiveDoc.Objects.Hide(gemObj, true);
            }

            // The new object becomes the tracked preview, so the next call replaces it rather than
            // adding another one.
            ms_displayGem = gemObj;
            UpdateGemMaterial();
        }
        private void UpdateGemMaterial()
        {
            if (ms_displayGem is null)
            {
                return;
            }

            // Looks up the active material by ID. The attributes are rebuilt from scratch, using
            // object-sourced material on the current layer.
            int mIndex = RhinoDoc.ActiveDoc.Materials.Find(activeMatDef.ID, false);
            ObjectAttributes objectAttributes = new()
            {
                MaterialSource = ObjectMaterialSource.MaterialFromObject,
                MaterialIndex = mIndex,
                LayerIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex
            };
            // The gem is shown only for the attribute change and then hidden again, ending in the
            // same hidden state that UpdateChannel leaves it in.
            RhinoDoc.ActiveDoc.Objects.Show(ms_displayGem, true);
            RhinoDoc.ActiveDoc.Objects.ModifyAttributes(ms_displayGem, objectAttributes, true);
            RhinoDoc.ActiveDoc.Objects.Hide(ms_displayGem, true);
        }

        private void SpecialVProng_ValueChanged(object sender, EventArgs e)
        {
            if (IgnoreChangeEvents || _sChannel is null)
            {
                return;
            }

            // The four prong editors are enabled only while the special V prong is on. During a
            // refresh, the guard above returns first, so their enabled state is not changed here
            // then.
            _sChannel.Parameters.SpecialVProng = chkSpecialVProng.Value;
            UpdateChannel(true);
            cEditorProngLength.Enabled = chkSpecialVProng.Value;
            cEditorYHoldWidth.Enabled = chkSpecialVProng.Value;
            cEditorXHoldWidth.Enabled = chkSpecialVProng.Value;
            cboXDeptPrc.Enabled = chkSpecialVProng.Value;
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }
    }
}
