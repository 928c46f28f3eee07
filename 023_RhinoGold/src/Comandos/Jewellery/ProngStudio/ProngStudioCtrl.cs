/*
 * Runs an interactive prong editor inside Rhino: selected gems each get a GemProngs object, the
 * numeric and switch inputs are turned into ProngParameters and pushed to those objects, and
 * display pipeline handlers draw the prongs as a live preview. ValueChanged handlers rebuild
 * geometry at once, while Validated handlers and gumball starts record ProngPresetParameters
 * snapshots in an undo list that the undo and redo buttons move through. Presets are the same
 * snapshot type, saved to or loaded from the prong preset folder. KillControl ends the session: it
 * can add the prongs to the document, then unhooks every handler, disposes the prongs and stores
 * the three diameters for the next session.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Icons;
using RGLocalization;
using RhinoGold.Properties;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI.Controls;
using RhinoGold.UI.SelectorDialogs.PresetSelector;
using EvroTra;
using EvroTra.Geometry;
using EvroTra.Geometry.Prongs;
using static EvroTra.Kernel;
using EvroTra.Materials;
using EvroTra.Objects;
using EvroTra.Presets;
using EvroTra.Tools;
using EvroTra.UI.Dialogs;
using Rhino;
using Rhino.ApplicationSettings;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;

namespace RhinoGold.Comandos.Jewellery.ProngStudio
{
    public class ProngStudioCtrl : MainRhinoGoldUserControl
    {
        #region Constructor

        /// <summary>
        /// Two update paths are wired here. The designer's ValueChanged handlers rebuild geometry
        /// on every change, while the Validated handlers added below only record undo snapshots
        /// once an input loses focus.
        /// </summary>
        public ProngStudioCtrl()
            : base(Common.comProngStudio)
        {
            InitializeComponent();
            ThemeColors.SetForegroundColor(_pIxvanorGroupPanel);
            
            _undoDiameters = new List<ProngPresetParameters>();

            _gemInside.Validated += OnDiameterModified;
            _prongNumber.Validated += OnDiameterModified;
            _prongTotalHeight.Validated += OnDiameterModified;
            _prongsBellowGem.Validated += OnDiameterModified;
            _topDiameter.Validated += OnDiameterModified;
            _midDiameter.Validated += OnDiameterModified;
            _bottomDiameter.Validated += OnDiameterModified;
            _prongCapHeight.Validated += OnDiameterModified;
            _smoothCap.ValueChanged += OnDiameterModified;
            // Records a snapshot when a gumball drag begins, so the state before the drag can be
            // undone.
            ProngUI.StartModificationGumballs += OnDiameterModified;
        }

        #endregion

        #region Methods

        //Kill control override to unlock the selected gems
        //and save modification on document if necesary
        public override void KillControl(bool addToDoc = true)
        {
            // Unlocking comes first, because cancelling still ends the session and the gems must
            // be editable again.
            _pGeometry.UnlockObjects();

            // When true, each prong from every gem is added as its own Brep object. Each one gets
            // the metal input's material, the current layer and one new group, all inside a single
            // undo record so a single Rhino undo removes them together.
            if (addToDoc)
            {
                List<ProngObject> pronglist = new List<ProngObject>();
                foreach (var gemProngs in _pgems_prongs)
                    pronglist.AddRange(gemProngs.GetProngObjects());

                uint undoRecordSn = RhinoDoc.ActiveDoc.BeginUndoRecord(LocalizationResourceManager.Instance.GetString("Common_All")); 
                // The Guid suffix gives each run a distinct group name, so prongs from different
                // sessions never merge into one group.
                string groupName = LocalizationResourceManager.Instance.GetString("Common_ProngGroup") + Guid.NewGuid();
                int groupId = RhinoDoc.ActiveDoc.Groups.Add(groupName);

                foreach (var pront in pronglist)
                {
                    var att = new ObjectAttributes()
                    {
                        MaterialSource = ObjectMaterialSource.MaterialFromObject,
                        MaterialIndex = LibraryMaterial.GetRhinoIndexMaterialByMaterial(_metalInput.Material, true),
                        LayerIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex
                    };
                    RhinoDoc.ActiveDoc.Objects.AddRhinoObject((BrepObject)pront, ((BrepObject)pront).BrepGeometry);
                    RhinoDoc.ActiveDoc.Objects.ModifyAttributes(pront.Id, att, true);
                    RhinoDoc.ActiveDoc.Groups.AddToGroup(groupId, pront.Id);
                }

                RhinoDoc.ActiveDoc.EndUndoRecord(undoRecordSn);
            }
            // These unsubscriptions mirror the ones made in ProngStudioCtrl_Load. Without them,
            // the static pipeline and GemProngs events would keep calling into a disposed control.
            DisplayPipeline.PostDrawObjects -= OnPostDrawObjects;
            DisplayPipeline.CalculateBoundingBox -= OnCalculateBoundingBox;
            DisplayPipeline.CalculateBoundingBoxZoomExtents -= OnCalculateBoundingBox;

            GemProngs.ProngsModified -= GemProngsOnProngsModified;

            if (_pgems_prongs != null)
            {
                foreach (var gem_prongs in _pgems_prongs)
                    gem_prongs.Dispose();

                _pgems_prongs = null;
            }

            // Stores the diameters before the selectors are disposed. It reads only the numeric
            // inputs, so it does not depend on the prongs that were just released.
            ApplyInputBoxes();
            _pGeometry.Dispose();
            _metalInput.Dispose();
            _shapeInput.Dispose();
            base.KillControl(addToDoc);
        }

        /// <summary>
        /// Order matters here. The prong list exists before the draw handlers can run, defaults are
        /// loaded before any preselected gem builds prongs from the inputs, and the final call
        /// seeds the undo list with the starting state. GetNewPreset returns null when there are no
        /// prongs, so no snapshot is recorded if nothing is selected.
        /// </summary>
        private void ProngStudioCtrl_Load(object sender, EventArgs e)
        {
            InitLocalization();
            _pgems_prongs = new List<GemProngs>();

            DisplayPipeline.PostDrawObjects += OnPostDrawObjects;
            DisplayPipeline.CalculateBoundingBox += OnCalculateBoundingBox;
            DisplayPipeline.CalculateBoundingBoxZoomExtents += OnCalculateBoundingBox;
            GemProngs.ProngsModified += GemProngsOnProngsModified;

            InitializeInputDefaultValues();
            _pGeometry.LoadRhinoPreSelectedGeometry(null, true);
            OnDiameterModified(null, null);
        }

        private void InitLocalization()
        {
            _pIxvanorGroupPanel.Text = Localize.sParameters;
            _pLblAll.Text = Localize.sAll;
            SetTopic(Localize.sProngStudio);

            var toolTip = new ToolTip
            {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true
            };
            toolTip.SetToolTip(_btn_Save, Localize.sOK);
            toolTip.SetToolTip(_btn_Help, Localize.sHelp);
            toolTip.SetToolTip(_btn_cancel, Localize.sCancel);
            toolTip.SetToolTip(_btn_undo, Localize.sUndo);
            toolTip.SetToolTip(_btn_redo, Localize.sRedo);
            toolTip.SetToolTip(_btn_PresetsSelector, Localize.sPresets);
            toolTip.SetToolTip(_pPictureBottom, Localize.sBottomDiameter);
            toolTip.SetToolTip(_pPicturetop, Localize.sTop_diameter);
            toolTip.SetToolTip(_pPictureCapHeight, Localize.sCap_Height);
            toolTip.SetToolTip(_pPictureGemInside, Localize.sGem_Inside);
            toolTip.SetToolTip(_pPictureSmoothCap, Localize.sSmooth_Cap);
            toolTip.SetToolTip(_pPictureProngsNumber, Localize.sProngs_number);
            toolTip.SetToolTip(pictureBoxTotalHeight, Localize.sTotal_Height);
            toolTip.SetToolTip(pictureBoxBellowGems, Localize.sDepth_bellow_gem);
            toolTip.SetToolTip(_pPictureMid, Localize.sMidDiameter);
        }

        /// <summary>
        /// Maintains the undo list, where _undoRedoIndexChanged points at the current entry and
        /// starts at -1 for an empty list. After undoing twice from index 4 in a five-entry list,
        /// the index is 2. A new edit then removes entries 3 and 4 with RemoveRange(3, 2), appends
        /// the snapshot as entry 3 and moves the index to 3, so the discarded redo states can no
        /// longer be reached.
        /// </summary>
        private void OnDiameterModified(object sender, EventArgs e)
        {
            var preset = GetNewPreset();
            if (preset == null)
                return;

            //if this value is not already undone
            if (!_undoDiameters.Contains(preset))
            {
                //delete all preset forward redone values
                if (_undoRedoIndexChanged+1 < _undoDiameters.Count)
                {
                    _undoDiameters.RemoveRange(_undoRedoIndexChanged + 1,
                        _undoDiameters.Count - (_undoRedoIndexChanged + 1));
                }
                _undoDiameters.Add(preset);
                _undoRedoIndexChanged++;
            }
        }

        private void _btn_cancel_Click(object sender, EventArgs e)
        {
            // Passing false skips adding prongs to the document, but the cleanup still runs and
            // the diameters are still stored.
            KillControl(false);
        }
        
        private void _btn_savePreset_Click(object sender, EventArgs e)
        {
            // The localized word for prong is the default name. An empty name, or a cleared input
            // box, cancels the save.
            string fileName = Localize.sProng;

            InputBox.InputBoxTool(Localize.sSaveProngPreset,
                Localize.sSelect_a_Name, ref fileName);

            if (string.IsNullOrEmpty(fileName)) return;

            var preset = GetNewPreset();
            // A null preset means there are no prongs to save. This also guarantees
            // GetPreViewImage finds at least one gem.
            if (preset != null)
            {
                // The preset is written as name plus the .JF extension in the prong preset folder.
                // If a file with that name exists, the user must confirm replacing it.
                var fileNameWithExtension = fileName + ".JF";

                var completePath = Path.Combine(RhinoGoldSettings.Settings.FolderPresetsProngs, fileNameWithExtension);
                if (System.IO.File.Exists(completePath))
                {
                    var result = MessageBox.Show(Localize.msgThere_are_a_file_with_the_same_name_override,
                        Localize.sOverride_a_ring_preset, MessageBoxButtons.YesNo);
                    if (result == DialogResult.No)
                    {
                        return;
                    }
                }
                var image = GetPreViewImage();
                var presetToDevSave = new ProngPreset(fileName, RhinoGoldSettings.Settings.FolderPresetsProngs,
                    image, preset);
                presetToDevSave.Save();
            }
        }

        private void _btn_Save_Click(object sender, EventArgs e)
        {
            KillControl(true);
        }

        private void _btn_Help_Click(object sender, EventArgs e)
        {
            EvroTra.Tools.Help.RunHelp("ProngStudio");
        }

        private void _btn_PresetsSelector_Click(object sender, EventArgs e)
        {
           SelectorPresetsDlg dlg = new SelectorPresetsDlg(RhinoGoldObjectTypes.Prongs);
           dlg.ShowDialog();
           var selected = dlg.Selected as ProngPreset;

            if (selected == null || selected.Parameters == null) return;
            
            // Records the current state before the preset replaces it, so the change can be
            // undone.
            OnDiameterModified(null, null);
            AssignNewPreset(selected.Parameters);
        }

        private void _btn_redo_Click(object sender, EventArgs e)
        {
            // CheckIfCanRedo applies the next snapshot itself and moves the index only if that
            // entry exists. Undo mirrors this with the previous entry.
            if (CheckIfCanRedo())
            {
                _undoRedoIndexChanged++;
                RhinoDoc.ActiveDoc.Views.Redraw();
            }
        }

        private void _btn_undo_Click(object sender, EventArgs e)
        {
            if (CheckIfCanUndo())
            {
                _undoRedoIndexChanged--;
                RhinoDoc.ActiveDoc.Views.Redraw();
            }
        }

        /// <summary>
        /// Hides gumballs while the preview is captured so they do not appear in it, then shows
        /// them again. The capture box is the union of every gem's prong box.
        /// </summary>
        private Image GetPreViewImage()
        {
            ChangeRingVisibility(false);
            BoundingBox bigBox = new BoundingBox();
            foreach (var pgems in _pgems_prongs)
            {
                bigBox.Union(pgems.GetBoundingBox(false));
            }
            var image = Graphical.GetConduitObjectsPreview(bigBox, true);
            ChangeRingVisibility(true);
            return image;
        }

        /// <summary>
        /// Lets each gem's prongs extend the viewport's bounding box, for both normal redraws and
        /// zoom extents, so the preview drawn in OnPostDrawObjects is included.
        /// </summary>
        private void OnCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            if (_pgems_prongs == null || _pgems_prongs.Count <= 0)
                return;

            foreach (var pgems in _pgems_prongs)
            {
                pgems.CalculateBoundingBox(e);
            }
        }

        /// <summary>
        /// Every preview is drawn with the display material of the metal currently chosen in the
        /// metal input.
        /// </summary>
        private void OnPostDrawObjects(object sender, DrawEventArgs e)
        {
            if (_pgems_prongs == null || _pgems_prongs.Count <= 0)
                return;
            var displayMaterial = _metalInput.Material.GetDisplayMaterial();
            foreach (var pgems in _pgems_prongs)
            {
                pgems.DrawConduit(e, displayMaterial);
            }
        }

        //if undo is not true, return false
        private bool CheckIfCanUndo()
        {
            return AssignNewPreset(_undoRedoIndexChanged - 1);
        }

        //if redo is not true, return false
        private bool CheckIfCanRedo()
        {
            return AssignNewPreset(_undoRedoIndexChanged + 1);
        }

        //verify if preset exists (false) and try ro apply new settings (true)
        private bool AssignNewPreset(int presetIndex)
        {
            // An index outside the list means there is nothing to undo or redo. Returning false
            // leaves _undoRedoIndexChanged unchanged.
            if (presetIndex < 0 || presetIndex >= _undoDiameters.Count)
                return false;
            
            AssignNewPreset(_undoDiameters[presetIndex]);
            return true;
        }

        private void _textBox_bottom_diameter_KeyUp(object sender, KeyEventArgs e)
        {
            // Return sends the typed value through the same path as a spin change.
            if (e.KeyCode == Keys.Return) 
                ExecuteBottomInput(sender, null);
        }

        /// <summary>
        /// Applies a bottom diameter change. _actualBottom holds the last applied value, so the
        /// difference is the step the user made. With the link box checked, that step is added to
        /// the mid and top diameters, each clamped to its own Minimum and Maximum. Moving bottom
        /// from 0.40 to 0.50 moves mid from 0.80 to 0.90 and top from 1.00 to 1.10. _equalDiameters
        /// is set while the other inputs change, so their ValueChanged handlers return at once
        /// instead of shifting the diameters again.
        /// </summary>
        private void ExecuteBottomInput(object sender, EventArgs e)
        {
            if (_equalDiameters) return;

            _actualOntopDerivance =
                Convert.ToDouble(_bottomDiameter.Value) - _actualBottom;

            if (_linkDiameters.Checked)
            {
                _equalDiameters = true;

                // The clamp keeps the assignment within the range NumericUpDown.Value accepts.
                // Near a limit, a linked diameter can move less than the step.
                _midDiameter.Value = Math.Max(_midDiameter.Minimum, Math.Min(_midDiameter.Maximum,
                    _midDiameter.Value + Convert.ToDecimal(_actualOntopDerivance)));
                _actualMid = Convert.ToDouble(_midDiameter.Value);

                _topDiameter.Value = Math.Max(_topDiameter.Minimum, Math.Min(_topDiameter.Maximum,
                    _topDiameter.Value + Convert.ToDecimal(_actualOntopDerivance)));
                _actualTop = Convert.ToDouble(_topDiameter.Value);

                _equalDiameters = false;
            }
            _actualBottom = Convert.ToDouble(_bottomDiameter.Value);
            // Geometry is rebuilt once, after all three diameters and their stored values agree.
            ChangeCurveParameters(null, null);
        }

        private void _textBox_mid_diameter_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) 
                ExecuteMidInput(sender, null);
        }

        /// <summary>
        /// Mid diameter version of ExecuteBottomInput. A step on mid moves bottom and top by the
        /// same amount when linked.
        /// </summary>
        private void ExecuteMidInput(object sender, EventArgs e)
        {
            if (_equalDiameters) return;

            _actualOntopDerivance =
                Convert.ToDouble(_midDiameter.Value) - _actualMid;

            if (_linkDiameters.Checked)
            {
                _equalDiameters = true;

                _bottomDiameter.Value = Math.Max(_bottomDiameter.Minimum, Math.Min(_bottomDiameter.Maximum,
                    _bottomDiameter.Value + Convert.ToDecimal(_actualOntopDerivance)));
                _actualBottom = Convert.ToDouble(_bottomDiameter.Value);

                _topDiameter.Value = Math.Max(_topDiameter.Minimum, Math.Min(_topDiameter.Maximum,
                    _topDiameter.Value + Convert.ToDecimal(_actualOntopDerivance)));
                _actualTop = Convert.ToDouble(_topDiameter.Value);

                _equalDiameters = false;
            }
            _actualMid = Convert.ToDouble(_midDiameter.Value);
            ChangeCurveParameters(null, null);
        }

        private void _textBox_top_diameter_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) 
                ExecuteTopInput(sender, null);
        }

        /// <summary>
        /// Top diameter version of ExecuteBottomInput. A step on top moves bottom and mid by the
        /// same amount when linked.
        /// </summary>
        private void ExecuteTopInput(object sender, EventArgs e)
        {
            if (_equalDiameters) return;

            _actualOntopDerivance =
                Convert.ToDouble(_topDiameter.Value) - _actualTop;

            if (_linkDiameters.Checked)
            {
                _equalDiameters = true;

                _bottomDiameter.Value = Math.Max(_bottomDiameter.Minimum, Math.Min(_bottomDiameter.Maximum,
                    _bottomDiameter.Value + Convert.ToDecimal(_actualOntopDerivance)));
                _actualBottom = Convert.ToDouble(_bottomDiameter.Value);

                _midDiameter.Value = Math.Max(_midDiameter.Minimum, Math.Min(_midDiameter.Maximum,
                    _midDiameter.Value + Convert.ToDecimal(_actualOntopDerivance)));
                _actualMid = Convert.ToDouble(_midDiameter.Value);

                _equalDiameters = false;
            }
            _actualTop = Convert.ToDouble(_topDiameter.Value);
            ChangeCurveParameters(null, null);
        }

        /// <summary>
        /// Both flags are set while inputs are filled from code, so values that come from a gem or
        /// from prong parameters are not pushed back into the geometry.
        /// </summary>
        private void OnGemInsideChanged(object sender, EventArgs e)
        {
            if (_settingParameters || _equalDiameters) return;

            if (_pgems_prongs == null || _pgems_prongs.Count == 0)
                return;

            // With the switch on, the value goes to every gem. Otherwise it goes only to the gem
            // at _indexOfOnTopGumball, the one last edited with a gumball.
            if (_prong_On_Top.Value)
            {
                foreach (var gemProngs in _pgems_prongs)
                    gemProngs.UpdateProngsCurve(Convert.ToInt32(_gemInside.Value));
            }
            else
                _pgems_prongs[_indexOfOnTopGumball].UpdateProngsCurve(Convert.ToInt32(_gemInside.Value));

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void _prongNumber_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                OnProngNumberChanged(sender, null);
        }

        /// <summary>
        /// Unlike OnGemInsideChanged, this checks only _equalDiameters. Every shown caller that
        /// fills inputs from code sets that flag together with _settingParameters.
        /// </summary>
        private void OnProngNumberChanged(object sender, EventArgs e)
        {
            if (_equalDiameters) return;

            if (_pgems_prongs == null || _pgems_prongs.Count == 0)
                return;

            if (_prong_On_Top.Value)
            {
                foreach (var gemProngs in _pgems_prongs)
                    gemProngs.SetNewProngNumber(Convert.ToInt32(_prongNumber.Value));
            }
            else
                _pgems_prongs[_indexOfOnTopGumball].SetNewProngNumber(Convert.ToInt32(_prongNumber.Value));

            RhinoDoc.ActiveDoc.Views.Redraw();

        }

        /// <summary>
        /// Handles an edit reported by any GemProngs. In All mode the gem whose gumball is active
        /// becomes the current one, and the other gems copy the new parameters. With a single gem
        /// that gem is index 0. Otherwise the index just follows the active gumball. The current
        /// gem's parameters are then written back into the inputs.
        /// </summary>
        private void GemProngsOnProngsModified(object sender, ProngParametersArgs e)
        {
            if (_prong_On_Top.Value)
            {
                if (_pgems_prongs.Count == 1)
                    _indexOfOnTopGumball = 0;
                else
                for (var i = 0; i < _pgems_prongs.Count; i++)
                {
                    var p = _pgems_prongs[i];
                    if (p.OnGumball)
                    {
                        _indexOfOnTopGumball = i;
                    }
                    else
                        p.SetNewParams(e);
                }
                RhinoDoc.ActiveDoc.Views.Redraw();
            }
            else
            {
                for (int i = 0; i < _pgems_prongs.Count; i++)
                {
                    if (_pgems_prongs[i].OnGumball)
                        _indexOfOnTopGumball = i;

                }
            }

            // If no gem reported OnGumball, the earlier index is kept. The range check protects
            // against a list that has shrunk since that index was set.
            if (_indexOfOnTopGumball < 0 || _indexOfOnTopGumball >= _pgems_prongs.Count)
                return;

            int cap;
            var parameters = _pgems_prongs[_indexOfOnTopGumball]
                .GetLastParameters(out cap);

            // The count returned through cap is shown in the prong-number input.
            UpdateInputsOfChangedParameters(parameters, cap);
        }

        /// <summary>
        /// Builds one ProngParameters from the inputs. With a total height of 3.0 and 0.5 below the
        /// gem, TableHeight is 2.5 and PavillionHeight is 0.5. Diameters become radii, so 0.55
        /// gives 0.275. This method is also the ValueChanged handler of the heights, cap inputs and
        /// All switch, so toggling All reapplies the current inputs.
        /// </summary>
        private void ChangeCurveParameters(object sender, EventArgs e)
        {
            if (_settingParameters) return;
            if (_pgems_prongs == null || _pgems_prongs.Count == 0)
            {
                return;
            }
            var topHeight = _prongTotalHeight.Value;
            var bottomHeight = _prongsBellowGem.Value;
            
            var pn = new ProngParameters
            {
                GemInside = Convert.ToDouble(_gemInside.Value),
                TableHeight = Convert.ToDouble(topHeight - bottomHeight),
                PavillionHeight = Convert.ToDouble(bottomHeight),
                RadiusTop = Convert.ToDouble(_topDiameter.Value / 2),
                RadiusMid = Convert.ToDouble(_midDiameter.Value / 2),
                RadiusBottom = Convert.ToDouble(_bottomDiameter.Value / 2),
                SmoothCap = _smoothCap.Value,
                CapHeight = Convert.ToDouble(_prongCapHeight.Value)
            };
            
            // Some shape and cap values cannot be built with a smooth cap, and SetNewParams then
            // throws DynamicCapException. In that case smooth cap is switched off, every gem is
            // rebuilt from the current base curve, further failures are ignored, and the user sees
            // the exception's message once. The switch's ValueChanged handlers include this
            // method.
            var tryToCreateCap = false;

            if (_prong_On_Top.Value)
            {
                foreach (var gemProngs in _pgems_prongs)
                {
                    try
                    {
                        gemProngs.SetNewParams(pn, false);
                    }
                    catch (DynamicCapException)
                    {
                        tryToCreateCap = true;
                    }
                }
            }
            else
            {
                try
                {
                    _pgems_prongs[_indexOfOnTopGumball].SetNewParams(pn, false);
                }
                catch (DynamicCapException)
                {
                    tryToCreateCap = true;
                }
            }

            if (tryToCreateCap)
            {
                _smoothCap.Value = false;

                foreach (var gemProngs in _pgems_prongs)
                {
                    try
                    {
                        gemProngs.SetNewShape(_shapeInput.BaseCurve);
                    }
                    catch (DynamicCapException)
                    {
                    }
                }
                MessageBox.Show(DynamicCapException.ProngsMessage);
            }

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void _textBox_input_keyup(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) ChangeCurveParameters(sender, null);
        }

        //Build a preset from the current prongs and inputs
        private ProngPresetParameters GetNewPreset()
        {
            // Returns null when there are no prongs or no parameters, which callers treat as
            // nothing to record or save. Per-prong position and orientation are taken from the
            // first gem only.
            if (_pgems_prongs == null || _pgems_prongs.Count < 1)
                return null;

            var parametersPreset = new ProngPresetParameters();
            var singleListOfPrameters = new List<SingleProngPresetParameters>();

            var prongParametersArgs = _pgems_prongs[0].GetAllProngParameters();

            if (prongParametersArgs == null || prongParametersArgs.Parameters == null)
                return null;

            foreach (var par in prongParametersArgs.Parameters)
            {
                singleListOfPrameters.Add(new SingleProngPresetParameters
                {
                    PositionOnCurve = par.PositionOnCurve,
                    Orientation = par.Orientation
                });
            }
            parametersPreset.SingleProngParameters = singleListOfPrameters;

            // Shape and metal are stored by name, and AssignNewPreset finds them again by name. A
            // null selection leaves the name unset.
            if (_shapeInput.BaseCurve != null)
                parametersPreset.ShapeName = _shapeInput.BaseCurve.Name;
            if (_metalInput.Material != null)
                parametersPreset.MetalMaterialName = _metalInput.Material.Name;

            parametersPreset.GemInside = Convert.ToInt32(_gemInside.Value);
            parametersPreset.ProngsNumber = Convert.ToInt32(_prongNumber.Value);
            parametersPreset.TotalHeight = Convert.ToDouble(_prongTotalHeight.Value);
            parametersPreset.DepthBellowGem = Convert.ToDouble(_prongsBellowGem.Value);
            parametersPreset.TopDiameter = Convert.ToDouble(_topDiameter.Value);
            parametersPreset.MidDiameter = Convert.ToDouble(_midDiameter.Value);
            parametersPreset.BottomDiameter = Convert.ToDouble(_bottomDiameter.Value);
            parametersPreset.CapHeight = Convert.ToDouble(_prongCapHeight.Value);
            parametersPreset.SmoothCap = _smoothCap.Value;

            return parametersPreset;
        }

        //Assign preset parameters on the interface
        private void AssignNewPreset(ProngPresetParameters copyPreset)
        {
            // Order matters here. Gem inside and prong count are applied first, and their own
            // handlers update the prongs. The diameters are set while _equalDiameters is true, so
            // linked diameters do not shift each other. The stored values are then synced by hand,
            // because the guarded diameter handlers did not update them. Cap values, shape and
            // metal follow.
            if (copyPreset == null)
                return;
            _gemInside.Value = copyPreset.GemInside;
            _prongNumber.Value = copyPreset.ProngsNumber;
            _prongTotalHeight.Value = Convert.ToDecimal(copyPreset.TotalHeight);
            _prongsBellowGem.Value = Convert.ToDecimal(copyPreset.DepthBellowGem);
            _equalDiameters = true;
            _topDiameter.Value = Convert.ToDecimal(copyPreset.TopDiameter);
            _midDiameter.Value = Convert.ToDecimal(copyPreset.MidDiameter);
            _bottomDiameter.Value = Convert.ToDecimal(copyPreset.BottomDiameter);
            _equalDiameters = false;
            _actualTop = Convert.ToDouble(_topDiameter.Value);
            _actualMid = Convert.ToDouble(_midDiameter.Value);
            _actualBottom = Convert.ToDouble(_bottomDiameter.Value);
            ChangeCurveParameters(null, null);
            _prongCapHeight.Value = Convert.ToDecimal(copyPreset.CapHeight);
            _smoothCap.Value = copyPreset.SmoothCap;

            _shapeInput.BaseCurve = LibraryBaseCurves.FindByName(copyPreset.ShapeName);

            RhinoGoldMaterial metal;
            LibraryMaterial.GetMaterialFromName(copyPreset.MetalMaterialName, out metal);

            _metalInput.Material = metal;

            // Reapplies the shape so the prongs use the base curve just found by name, with the
            // same smooth cap fallback as ChangeCurveParameters.
            OnTheUISetSelectedCurve(null, null);

            // Positions are copied for each index up to ProngsNumber. Indexes with no stored
            // entry, or a null entry, keep their current position. Only the first gem receives
            // them.
            if (_pgems_prongs != null && copyPreset.SingleProngParameters != null)
            {
                for (int i = 0; i < copyPreset.ProngsNumber; i++)
                {
                    if (i >= copyPreset.SingleProngParameters.Count ||
                        copyPreset.SingleProngParameters[i] == null)
                        continue;
                    // we are not transfering Rotation/Orientation property of the first prong
                    // Just keeping the vale of the PositionOnCurve should be more than enough
                    _pgems_prongs[0].SetNewPositionOnCurve(i, copyPreset.SingleProngParameters[i].PositionOnCurve);
                }
            }
            // A preset whose three diameters differ turns off the link, so a later edit does not
            // shift the other two diameters.
            if (!(copyPreset.TopDiameter == copyPreset.MidDiameter && copyPreset.TopDiameter == copyPreset.BottomDiameter &&
                copyPreset.BottomDiameter == copyPreset.MidDiameter))
                _linkDiameters.Checked = false;
        }

        /// <summary>
        /// Rebuilds all prongs when the gem selection changes. If prongs already exist, the current
        /// gem's parameters are captured first, so the new gems reuse the current design. On the
        /// first selection the inputs are sized from the first gem instead. Objects that are not
        /// IGem are skipped, and if the first object is not a gem nothing is built.
        /// </summary>
        private void OnDocumentSelectedGem(object sender, GeometryArgs args)
        {
            ProngParametersArgs parameters = null;

            if (_pgems_prongs != null && _pgems_prongs.Count > 0)
            {
                if (_pgems_prongs.Count > _indexOfOnTopGumball)
                    parameters =
                        _pgems_prongs[_indexOfOnTopGumball].GetAllProngParameters();

                foreach (var gemProngs in _pgems_prongs)
                    gemProngs.Dispose();

                _pgems_prongs.Clear();
                // The old index could point past the new list, so it is reset.
                _indexOfOnTopGumball = 0;
            }

            if (_pGeometry.RhinoObjects != null && _pGeometry.RhinoObjects.Count > 0)
            {
                var rhinoObjects = _pGeometry.RhinoObjects;
                
                if (parameters == null)
                {
                    if (rhinoObjects.Count < 1) return;
                    if (!(rhinoObjects[0] is IGem)) return;

                    var gem = rhinoObjects[0] as IGem;

                    UpdateInterfaceWithNewGem(gem);
                    
                    foreach (var rhinoObject in rhinoObjects)
                    {
                        if (!(rhinoObject is IGem)) continue;

                        var g = rhinoObject as IGem;
                        var c = g.GetProngsCurve();

                        var totalHeight = Convert.ToDouble(_prongTotalHeight.Value);
                        var pavillionHeight = Convert.ToDouble(_prongsBellowGem.Value);
                       
                        // Falls back to the library's default base curve. If none exists, the
                        // error is shown and the remaining gems get no prongs.
                        if (_shapeInput.BaseCurve == null)
                        {
                            _shapeInput.BaseCurve = LibraryBaseCurves.GetDefault();
                            if (_shapeInput.BaseCurve == null)
                            {
                                MessageBox.Show(Localize.sErrorOnParameters);
                                return;
                            }
                        }

                        // Each gem's prongs are placed along its own prong curve c. Gem-dependent
                        // values are used as the first selected gem set them.
                        var p = new ProngParameters(Plane.Unset,
                            Convert.ToDouble(totalHeight) - Convert.ToDouble(pavillionHeight),
                            pavillionHeight,
                            Convert.ToDouble(_midDiameter.Value / 2),
                            c,
                            Convert.ToDouble(_gemInside.Value),
                            _shapeInput.BaseCurve)
                        {
                            SmoothCap = _smoothCap.Value,
                            CapHeight = Convert.ToDouble(_prongCapHeight.Value)
                        };

                        var g_p = new GemProngs(p, Convert.ToInt32(_prongNumber.Value), g);

                        if (_pgems_prongs == null)
                            _pgems_prongs = new List<GemProngs>();

                        _pgems_prongs.Add(g_p);
                    }

                }
                else
                {
                    foreach (var rhinoObject in rhinoObjects)
                    {
                        if (!(rhinoObject is IGem)) continue;

                        var g = rhinoObject as IGem;

                        var g_p = new GemProngs(g, parameters);
                        _pgems_prongs.Add(g_p);
                    }
                }
            }
        }

        /// <summary>
        /// Handler for a new base curve from the shape selector. It follows the same All or
        /// single-gem rule and the same smooth cap fallback as ChangeCurveParameters.
        /// </summary>
        private void OnTheUISetSelectedCurve(object sender, GeometryArgs e)
        {
            if (_pgems_prongs != null && _pgems_prongs.Count > 0)
            {
                var tryToCreateCap = false;

                if (_prong_On_Top.Value)
                {
                    foreach (var gemProngs in _pgems_prongs)
                    {
                        try
                        {
                            gemProngs.SetNewShape(_shapeInput.BaseCurve);
                        }
                        catch (DynamicCapException)
                        {
                            tryToCreateCap = true;
                        }
                    }
                }
                else
                {
                    try
                    {
                        _pgems_prongs[_indexOfOnTopGumball].SetNewShape(_shapeInput.BaseCurve);
                    }
                    catch (DynamicCapException)
                    {
                        tryToCreateCap = true;
                    }
                }

                if (tryToCreateCap)
                {
                    _smoothCap.Value = false;

                    foreach (var gemProngs in _pgems_prongs)
                    {
                        try
                        {
                            gemProngs.SetNewShape(_shapeInput.BaseCurve);
                        }
                        catch (DynamicCapException)
                        {
                        }
                    }
                    MessageBox.Show(DynamicCapException.ProngsMessage);
                }
            }
        }
        
        //Sets all inputs from the size of the selected gem
        //without running the change handlers
        private void UpdateInterfaceWithNewGem(IGem gem)
        {
            // All sizes are proportional to gem.GetX(). For 5.0, each diameter becomes 0.5, total
            // height 2.0 and depth below the gem 1.6, which is 0.8 of the total. The stored values
            // are synced afterwards so the next linked step starts from these numbers.
            _settingParameters = true;
            _equalDiameters = true;
            var maximumDiameter = gem.GetX();

            _topDiameter.Value = Convert.ToDecimal(maximumDiameter * 0.1);
            _midDiameter.Value = Convert.ToDecimal(maximumDiameter * 0.1);
            _bottomDiameter.Value = Convert.ToDecimal(maximumDiameter * 0.1);
            _prongTotalHeight.Value = Convert.ToDecimal(maximumDiameter * 0.4);
            _prongsBellowGem.Value = Convert.ToDecimal(_prongTotalHeight.Value * Convert.ToDecimal(0.8));

            _equalDiameters = false;
            _settingParameters = false;

            _actualMid = Convert.ToDouble(_midDiameter.Value);
            _actualTop = Convert.ToDouble(_topDiameter.Value);
            _actualBottom = Convert.ToDouble(_bottomDiameter.Value);
        }

        /// <summary>
        /// Reverses the mapping in ChangeCurveParameters. Radii are doubled back into diameters,
        /// and total height is TableHeight plus PavillionHeight, so 2.5 and 0.5 show as 3.0 and
        /// 0.5.
        /// </summary>
        private void UpdateInputsOfChangedParameters(ProngParameters newProngParameter, int prongNumber)
        {
            _settingParameters = true;
            _equalDiameters = true;

            _prongNumber.Value = prongNumber;
            _gemInside.Value = (int)newProngParameter.GemInside;

            _topDiameter.Value = Convert.ToDecimal(newProngParameter.RadiusTop * 2);
            _midDiameter.Value = Convert.ToDecimal(newProngParameter.RadiusMid * 2);
            _bottomDiameter.Value = Convert.ToDecimal(newProngParameter.RadiusBottom * 2);
            _prongTotalHeight.Value =
                Convert.ToDecimal(newProngParameter.TableHeight + newProngParameter.PavillionHeight);
            _prongsBellowGem.Value = Convert.ToDecimal(newProngParameter.PavillionHeight);

            _settingParameters = false;
            _equalDiameters = false;

            _actualMid = Convert.ToDouble(_midDiameter.Value);
            _actualTop = Convert.ToDouble(_topDiameter.Value);
            _actualBottom = Convert.ToDouble(_bottomDiameter.Value);
        }

        /// <summary>
        /// Turns Rhino's auto-gumball setting and the first gem's gumballs on or off together. The
        /// list must hold at least one gem.
        /// </summary>
        private void ChangeRingVisibility(bool visible)
        {
            ModelAidSettings.AutoGumballEnabled = visible;
            _pgems_prongs[0].EnableGumballs(visible);
        }

        /// <summary>
        /// Reads the three diameters stored by ApplyInputBoxes under the product and version key.
        /// Parsing with the invariant culture reads a stored "0.55" the same way under any locale.
        /// A value that fails to parse leaves that input at its designer value.
        /// </summary>
        private void InitializeInputDefaultValues()
        {
            var topDiameter = global::IXVANOR.Register.LoadOnCu(RhinoGoldSettings.ProductAndVersionKey, _prongTopDiameterRegKey);
            var midDiameter = global::IXVANOR.Register.LoadOnCu(RhinoGoldSettings.ProductAndVersionKey, _prongMidDiameterRegKey);
            var bottomDiameter = global::IXVANOR.Register.LoadOnCu(RhinoGoldSettings.ProductAndVersionKey, _prongBottomDiameterRegKey);
            
            decimal value;

            // The flag keeps each assignment from shifting the other linked diameters.
            _equalDiameters = true;
            if (decimal.TryParse(topDiameter, NumberStyles.Number, CultureInfo.InvariantCulture, out value))
            {
                _topDiameter.Value = value;
                _actualTop = Convert.ToDouble(value);
            }
            if (decimal.TryParse(midDiameter, NumberStyles.Number, CultureInfo.InvariantCulture, out value))
            {
                _midDiameter.Value = value;
                _actualMid = Convert.ToDouble(value);
            }
            if (decimal.TryParse(bottomDiameter, NumberStyles.Number, CultureInfo.InvariantCulture, out value))
            {
                _bottomDiameter.Value = value;
                _actualBottom = Convert.ToDouble(value);
            }
            
            ExecuteTopInput(null, null);
            ExecuteMidInput(null, null);
            ExecuteBottomInput(null, null);
            _equalDiameters = false;
        }

        //Save the diameter inputs to the user settings
        private void ApplyInputBoxes()
        {
            var topDiameter = RhinoGoldSettings.ProductAndVersionKey;
            var middleDiameter = RhinoGoldSettings.ProductAndVersionKey;
            var bottomDiameter = RhinoGoldSettings.ProductAndVersionKey;

            global::IXVANOR.Register.SaveOnCu(topDiameter, _prongTopDiameterRegKey,
                _topDiameter.Value.ToString(CultureInfo.InvariantCulture));
            global::IXVANOR.Register.SaveOnCu(middleDiameter, _prongMidDiameterRegKey,
                _midDiameter.Value.ToString(CultureInfo.InvariantCulture));
            global::IXVANOR.Register.SaveOnCu(bottomDiameter, _prongBottomDiameterRegKey,
                _bottomDiameter.Value.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Disposes the designer container. The prongs, selectors and event subscriptions are
        /// released in KillControl.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        #endregion

        #region Designer

        /// <summary>
        /// Designer layout. Beyond placement, it wires the geometry handlers to ValueChanged and
        /// the Return handlers to KeyUp. The gem selector is hooked to OnDocumentSelectedGem and
        /// the shape selector to OnTheUISetSelectedCurve. The metal selector has no handler, and
        /// its material is read only when drawing and saving.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ProngStudioCtrl));
            _btn_Help = new ButtonX();
            _btn_cancel = new ButtonX();
            _btn_Save = new ButtonX();
            _btn_PresetsSelector = new ButtonX();
            _btn_savePreset = new ButtonItem();
            _btn_redo = new ButtonX();
            _btn_undo = new ButtonX();
            tableLayoutPanel2 = new TableLayoutPanel();
            _pIxvanorGroupPanel = new GroupPanel();
            _pTableLayoutPanel = new TableLayoutPanel();
            _pTableLayout_Left = new TableLayoutPanel();
            _pPictureCapHeight = new PictureBox();
            _pPictureSmoothCap = new PictureBox();
            _smoothCap = new SwitchButton();
            _prongCapHeight = new NumericUpDown();
            tableLayoutPanel3 = new TableLayoutPanel();
            pictureBoxBellowGems = new PictureBox();
            pictureBoxTotalHeight = new PictureBox();
            _pPictureProngsNumber = new PictureBox();
            _prong_On_Top = new SwitchButton();
            _pLblAll = new LabelX();
            _pPictureGemInside = new PictureBox();
            _prongsBellowGem = new NumericUpDown();
            _prongTotalHeight = new NumericUpDown();
            _gemInside = new NumericUpDown();
            _prongNumber = new NumericUpDown();
            _prongLayoutControl = new Panel();
            _pTableLayout_Right = new TableLayoutPanel();
            tableLayoutPanel4 = new TableLayoutPanel();
            _pPictureBottom = new PictureBox();
            _pPictureMid = new PictureBox();
            _pPicturetop = new PictureBox();
            _bottomDiameter = new NumericUpDown();
            _midDiameter = new NumericUpDown();
            _topDiameter = new NumericUpDown();
            _linkDiameters = new CheckBoxX();
            tableLayoutPanel5 = new TableLayoutPanel();
            _pGeometry = new SelectGeometry();
            _shapeInput = new SelectGeometry();
            _metalInput = new SelectGeometry();
            panel3 = new Panel();
            line2 = new DevComponents.DotNetBar.Controls.Line();
            line1 = new DevComponents.DotNetBar.Controls.Line();
            _pTableLayout = new Panel();
            tableLayoutPanel2.SuspendLayout();
            _pIxvanorGroupPanel.SuspendLayout();
            _pTableLayoutPanel.SuspendLayout();
            _pTableLayout_Left.SuspendLayout();
            ((ISupportInitialize)_pPictureCapHeight).BeginInit();
            ((ISupportInitialize)_pPictureSmoothCap).BeginInit();
            ((ISupportInitialize)_prongCapHeight).BeginInit();
            tableLayoutPanel3.SuspendLayout();
            ((ISupportInitialize)pictureBoxBellowGems).BeginInit();
            ((ISupportInitialize)pictureBoxTotalHeight).BeginInit();
            ((ISupportInitialize)_pPictureProngsNumber).BeginInit();
            ((ISupportInitialize)_pPictureGemInside).BeginInit();
            ((ISupportInitialize)_prongsBellowGem).BeginInit();
            ((ISupportInitialize)_prongTotalHeight).BeginInit();
            ((ISupportInitialize)_gemInside).BeginInit();
            ((ISupportInitialize)_prongNumber).BeginInit();
            _prongLayoutControl.SuspendLayout();
            _pTableLayout_Right.SuspendLayout();
            tableLayoutPanel4.SuspendLayout();
            ((ISupportInitialize)_pPictureBottom).BeginInit();
            ((ISupportInitialize)_pPictureMid).BeginInit();
            ((ISupportInitialize)_pPicturetop).BeginInit();
            ((ISupportInitialize)_bottomDiameter).BeginInit();
            ((ISupportInitialize)_midDiameter).BeginInit();
            ((ISupportInitialize)_topDiameter).BeginInit();
            tableLayoutPanel5.SuspendLayout();
            panel3.SuspendLayout();
            _pTableLayout.SuspendLayout();
            SuspendLayout();
            // 
            // _btn_Help
            // 
            _btn_Help.AccessibleRole = AccessibleRole.PushButton;
            _btn_Help.BackColor = Color.Transparent;
            _btn_Help.ColorTable = eButtonColor.Flat;
            _btn_Help.Dock = DockStyle.Left;
            _btn_Help.Image = (Image)resources.GetObject("_btn_Help.Image");
            _btn_Help.Location = new System.Drawing.Point(66, 0);
            _btn_Help.Name = "_btn_Help";
            _btn_Help.Size = new Size(33, 31);
            _btn_Help.Style = eDotNetBarStyle.StyleManagerControlled;
            _btn_Help.TabIndex = 141;
            _btn_Help.Click += _btn_Help_Click;
            // 
            // _btn_cancel
            // 
            _btn_cancel.AccessibleRole = AccessibleRole.PushButton;
            _btn_cancel.ColorTable = eButtonColor.Flat;
            _btn_cancel.Dock = DockStyle.Left;
            _btn_cancel.Image = (Image)resources.GetObject("_btn_cancel.Image");
            _btn_cancel.Location = new System.Drawing.Point(33, 0);
            _btn_cancel.Name = "_btn_cancel";
            _btn_cancel.Size = new Size(33, 31);
            _btn_cancel.Style = eDotNetBarStyle.StyleManagerControlled;
            _btn_cancel.TabIndex = 140;
            _btn_cancel.Click += _btn_cancel_Click;
            // 
            // _btn_Save
            // 
            _btn_Save.AccessibleRole = AccessibleRole.PushButton;
            _btn_Save.ColorTable = eButtonColor.Flat;
            _btn_Save.Dock = DockStyle.Left;
            _btn_Save.Image = (Image)resources.GetObject("_btn_Save.Image");
            _btn_Save.Location = new System.Drawing.Point(0, 0);
            _btn_Save.Name = "_btn_Save";
            _btn_Save.Size = new Size(33, 31);
            _btn_Save.Style = eDotNetBarStyle.StyleManagerControlled;
            _btn_Save.TabIndex = 139;
            _btn_Save.Click += _btn_Save_Click;
            // 
            // _btn_PresetsSelector
            // 
            _btn_PresetsSelector.AccessibleRole = AccessibleRole.PushButton;
            _btn_PresetsSelector.ColorTable = eButtonColor.Flat;
            _btn_PresetsSelector.Dock = DockStyle.Left;
            _btn_PresetsSelector.Image = (Image)resources.GetObject("_btn_PresetsSelector.Image");
            _btn_PresetsSelector.Location = new System.Drawing.Point(175, 0);
            _btn_PresetsSelector.Name = "_btn_PresetsSelector";
            _btn_PresetsSelector.Size = new Size(41, 31);
            _btn_PresetsSelector.Style = eDotNetBarStyle.StyleManagerControlled;
            _btn_PresetsSelector.SubItems.AddRange(new BaseItem[] { _btn_savePreset });
            _btn_PresetsSelector.TabIndex = 145;
            _btn_PresetsSelector.Click += _btn_PresetsSelector_Click;
            // 
            // _btn_savePreset
            // 
            _btn_savePreset.GlobalItem = false;
            _btn_savePreset.Image = Resources.ICO_SAVE181;
            _btn_savePreset.Name = "_btn_savePreset";
            _btn_savePreset.Text = "Save Preset";
            _btn_savePreset.Click += _btn_savePreset_Click;
            // 
            // _btn_redo
            // 
            _btn_redo.AccessibleRole = AccessibleRole.PushButton;
            _btn_redo.BackColor = Color.Transparent;
            _btn_redo.ColorTable = eButtonColor.Flat;
            _btn_redo.Dock = DockStyle.Left;
            _btn_redo.FocusCuesEnabled = false;
            _btn_redo.Image = (Image)resources.GetObject("_btn_redo.Image");
            _btn_redo.Location = new System.Drawing.Point(137, 0);
            _btn_redo.Name = "_btn_redo";
            _btn_redo.Size = new Size(30, 31);
            _btn_redo.Style = eDotNetBarStyle.StyleManagerControlled;
            _btn_redo.TabIndex = 163;
            _btn_redo.Click += _btn_redo_Click;
            // 
            // _btn_undo
            // 
            _btn_undo.AccessibleRole = AccessibleRole.PushButton;
            _btn_undo.BackColor = Color.Transparent;
            _btn_undo.ColorTable = eButtonColor.Flat;
            _btn_undo.Dock = DockStyle.Left;
            _btn_undo.FocusCuesEnabled = false;
            _btn_undo.Image = (Image)resources.GetObject("_btn_undo.Image");
            _btn_undo.Location = new System.Drawing.Point(107, 0);
            _btn_undo.Name = "_btn_undo";
            _btn_undo.Size = new Size(30, 31);
            _btn_undo.Style = eDotNetBarStyle.StyleManagerControlled;
            _btn_undo.TabIndex = 162;
            _btn_undo.Click += _btn_undo_Click;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.BackColor = Color.Transparent;
            tableLayoutPanel2.ColumnCount = 1;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel2.Controls.Add(_pIxvanorGroupPanel, 0, 1);
            tableLayoutPanel2.Controls.Add(tableLayoutPanel5, 0, 0);
            tableLayoutPanel2.Dock = DockStyle.Top;
            tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 2;
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 89F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 425F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 8F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel2.Size = new Size(530, 516);
            tableLayoutPanel2.TabIndex = 164;
            // 
            // _pIxvanorGroupPanel
            // 
            _pIxvanorGroupPanel.CanvasColor = SystemColors.Control;
            _pIxvanorGroupPanel.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            _pIxvanorGroupPanel.Controls.Add(_pTableLayoutPanel);
            _pIxvanorGroupPanel.DisabledBackColor = Color.Empty;
            _pIxvanorGroupPanel.Dock = DockStyle.Fill;
            _pIxvanorGroupPanel.Location = new System.Drawing.Point(3, 92);
            _pIxvanorGroupPanel.Name = "_pIxvanorGroupPanel";
            _pIxvanorGroupPanel.Size = new Size(524, 421);
            _pIxvanorGroupPanel.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            _pIxvanorGroupPanel.Style.BackColorGradientAngle = 90;
            _pIxvanorGroupPanel.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            _pIxvanorGroupPanel.Style.BorderBottom = eStyleBorderType.Solid;
            _pIxvanorGroupPanel.Style.BorderBottomWidth = 1;
            _pIxvanorGroupPanel.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            _pIxvanorGroupPanel.Style.BorderLeft = eStyleBorderType.Solid;
            _pIxvanorGroupPanel.Style.BorderLeftWidth = 1;
            _pIxvanorGroupPanel.Style.BorderRight = eStyleBorderType.Solid;
            _pIxvanorGroupPanel.Style.BorderRightWidth = 1;
            _pIxvanorGroupPanel.Style.BorderTop = eStyleBorderType.Solid;
            _pIxvanorGroupPanel.Style.BorderTopWidth = 1;
            _pIxvanorGroupPanel.Style.CornerDiameter = 4;
            _pIxvanorGroupPanel.Style.CornerType = eCornerType.Rounded;
            _pIxvanorGroupPanel.Style.TextAlignment = eStyleTextAlignment.Center;
            _pIxvanorGroupPanel.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            _pIxvanorGroupPanel.Style.TextLineAlignment = eStyleTextAlignment.Near;
            _pIxvanorGroupPanel.StyleMouseDown.CornerType = eCornerType.Square;
            _pIxvanorGroupPanel.StyleMouseOver.CornerType = eCornerType.Square;
            _pIxvanorGroupPanel.TabIndex = 2;
            _pIxvanorGroupPanel.Text = "Parameters";
            // 
            // _pTableLayoutPanel
            // 
            _pTableLayoutPanel.BackColor = Color.Transparent;
            _pTableLayoutPanel.ColumnCount = 1;
            _pTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            _pTableLayoutPanel.Controls.Add(_pTableLayout_Left, 0, 2);
            _pTableLayoutPanel.Controls.Add(tableLayoutPanel3, 0, 0);
            _pTableLayoutPanel.Controls.Add(_prongLayoutControl, 0, 1);
            _pTableLayoutPanel.Dock = DockStyle.Fill;
            _pTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            _pTableLayoutPanel.Name = "_pTableLayoutPanel";
            _pTableLayoutPanel.RowCount = 3;
            _pTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 187F));
            _pTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 128F));
            _pTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            _pTableLayoutPanel.Size = new Size(518, 400);
            _pTableLayoutPanel.TabIndex = 147;
            // 
            // _pTableLayout_Left
            // 
            _pTableLayout_Left.ColumnCount = 2;
            _pTableLayout_Left.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 77F));
            _pTableLayout_Left.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            _pTableLayout_Left.Controls.Add(_pPictureCapHeight, 0, 0);
            _pTableLayout_Left.Controls.Add(_pPictureSmoothCap, 0, 1);
            _pTableLayout_Left.Controls.Add(_smoothCap, 1, 1);
            _pTableLayout_Left.Controls.Add(_prongCapHeight, 1, 0);
            _pTableLayout_Left.Dock = DockStyle.Fill;
            _pTableLayout_Left.Location = new System.Drawing.Point(3, 318);
            _pTableLayout_Left.Name = "_pTableLayout_Left";
            _pTableLayout_Left.RowCount = 2;
            _pTableLayout_Left.RowStyles.Add(new RowStyle(SizeType.Absolute, 38F));
            _pTableLayout_Left.RowStyles.Add(new RowStyle(SizeType.Absolute, 38F));
            _pTableLayout_Left.Size = new Size(512, 79);
            _pTableLayout_Left.TabIndex = 148;
            // 
            // _pPictureCapHeight
            // 
            _pPictureCapHeight.Dock = DockStyle.Right;
            _pPictureCapHeight.Image = (Image)resources.GetObject("_pPictureCapHeight.Image");
            _pPictureCapHeight.Location = new System.Drawing.Point(42, 3);
            _pPictureCapHeight.Name = "_pPictureCapHeight";
            _pPictureCapHeight.Size = new Size(32, 32);
            _pPictureCapHeight.TabIndex = 173;
            _pPictureCapHeight.TabStop = false;
            // 
            // _pPictureSmoothCap
            // 
            _pPictureSmoothCap.Dock = DockStyle.Right;
            _pPictureSmoothCap.Image = (Image)resources.GetObject("_pPictureSmoothCap.Image");
            _pPictureSmoothCap.Location = new System.Drawing.Point(42, 41);
            _pPictureSmoothCap.Name = "_pPictureSmoothCap";
            _pPictureSmoothCap.Size = new Size(32, 35);
            _pPictureSmoothCap.TabIndex = 172;
            _pPictureSmoothCap.TabStop = false;
            // 
            // _smoothCap
            // 
            _smoothCap.BackgroundStyle.CornerType = eCornerType.Square;
            _smoothCap.Location = new System.Drawing.Point(80, 48);
            _smoothCap.Margin = new Padding(3, 10, 3, 3);
            _smoothCap.Name = "_smoothCap";
            _smoothCap.Size = new Size(65, 20);
            _smoothCap.Style = eDotNetBarStyle.StyleManagerControlled;
            _smoothCap.TabIndex = 145;
            _smoothCap.Value = true;
            _smoothCap.ValueObject = "Y";
            _smoothCap.ValueChanged += ChangeCurveParameters;
            // 
            // _prongCapHeight
            // 
            _prongCapHeight.DecimalPlaces = 2;
            _prongCapHeight.Dock = DockStyle.Fill;
            _prongCapHeight.Increment = new decimal(new int[] { 5, 0, 0, 131072 });
            _prongCapHeight.Location = new System.Drawing.Point(80, 10);
            _prongCapHeight.Margin = new Padding(3, 10, 3, 3);
            _prongCapHeight.Name = "_prongCapHeight";
            _prongCapHeight.Size = new Size(429, 20);
            _prongCapHeight.TabIndex = 38;
            _prongCapHeight.TextAlign = HorizontalAlignment.Center;
            _prongCapHeight.ValueChanged += ChangeCurveParameters;
            _prongCapHeight.KeyUp += _textBox_input_keyup;
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.ColumnCount = 2;
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 77F));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel3.Controls.Add(pictureBoxBellowGems, 0, 4);
            tableLayoutPanel3.Controls.Add(pictureBoxTotalHeight, 0, 3);
            tableLayoutPanel3.Controls.Add(_pPictureProngsNumber, 0, 2);
            tableLayoutPanel3.Controls.Add(_prong_On_Top, 1, 0);
            tableLayoutPanel3.Controls.Add(_pLblAll, 0, 0);
            tableLayoutPanel3.Controls.Add(_pPictureGemInside, 0, 1);
            tableLayoutPanel3.Controls.Add(_prongsBellowGem, 1, 4);
            tableLayoutPanel3.Controls.Add(_prongTotalHeight, 1, 3);
            tableLayoutPanel3.Controls.Add(_gemInside, 1, 1);
            tableLayoutPanel3.Controls.Add(_prongNumber, 1, 2);
            tableLayoutPanel3.Dock = DockStyle.Fill;
            tableLayoutPanel3.Location = new System.Drawing.Point(3, 3);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 6;
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 38F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 38F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 38F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 38F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel3.Size = new Size(512, 181);
            tableLayoutPanel3.TabIndex = 148;
            // 
            // pictureBoxBellowGems
            // 
            pictureBoxBellowGems.Dock = DockStyle.Right;
            pictureBoxBellowGems.Image = (Image)resources.GetObject("pictureBoxBellowGems.Image");
            pictureBoxBellowGems.Location = new System.Drawing.Point(42, 145);
            pictureBoxBellowGems.Name = "pictureBoxBellowGems";
            pictureBoxBellowGems.Size = new Size(32, 32);
            pictureBoxBellowGems.TabIndex = 168;
            pictureBoxBellowGems.TabStop = false;
            // 
            // pictureBoxTotalHeight
            // 
            pictureBoxTotalHeight.Dock = DockStyle.Right;
            pictureBoxTotalHeight.Image = (Image)resources.GetObject("pictureBoxTotalHeight.Image");
            pictureBoxTotalHeight.Location = new System.Drawing.Point(42, 107);
            pictureBoxTotalHeight.Name = "pictureBoxTotalHeight";
            pictureBoxTotalHeight.Size = new Size(32, 32);
            pictureBoxTotalHeight.TabIndex = 167;
            pictureBoxTotalHeight.TabStop = false;
            // 
            // _pPictureProngsNumber
            // 
            _pPictureProngsNumber.Dock = DockStyle.Right;
            _pPictureProngsNumber.Image = (Image)resources.GetObject("_pPictureProngsNumber.Image");
            _pPictureProngsNumber.Location = new System.Drawing.Point(42, 69);
            _pPictureProngsNumber.Name = "_pPictureProngsNumber";
            _pPictureProngsNumber.Size = new Size(32, 32);
            _pPictureProngsNumber.TabIndex = 167;
            _pPictureProngsNumber.TabStop = false;
            // 
            // _prong_On_Top
            // 
            _prong_On_Top.Anchor = AnchorStyles.Left;
            _prong_On_Top.BackgroundStyle.CornerType = eCornerType.Square;
            _prong_On_Top.Location = new System.Drawing.Point(80, 4);
            _prong_On_Top.Name = "_prong_On_Top";
            _prong_On_Top.Size = new Size(65, 20);
            _prong_On_Top.Style = eDotNetBarStyle.StyleManagerControlled;
            _prong_On_Top.TabIndex = 143;
            _prong_On_Top.Value = true;
            _prong_On_Top.ValueObject = "Y";
            _prong_On_Top.ValueChanged += ChangeCurveParameters;
            // 
            // _pLblAll
            // 
            _pLblAll.BackColor = Color.Transparent;
            _pLblAll.BackgroundStyle.CornerType = eCornerType.Square;
            _pLblAll.Dock = DockStyle.Fill;
            _pLblAll.Location = new System.Drawing.Point(3, 3);
            _pLblAll.Name = "_pLblAll";
            _pLblAll.Size = new Size(71, 22);
            _pLblAll.TabIndex = 144;
            _pLblAll.Text = "All";
            _pLblAll.TextAlignment = StringAlignment.Far;
            // 
            // _pPictureGemInside
            // 
            _pPictureGemInside.Dock = DockStyle.Right;
            _pPictureGemInside.Image = (Image)resources.GetObject("_pPictureGemInside.Image");
            _pPictureGemInside.Location = new System.Drawing.Point(42, 31);
            _pPictureGemInside.Name = "_pPictureGemInside";
            _pPictureGemInside.Size = new Size(32, 32);
            _pPictureGemInside.TabIndex = 166;
            _pPictureGemInside.TabStop = false;
            // 
            // _prongsBellowGem
            // 
            _prongsBellowGem.DecimalPlaces = 2;
            _prongsBellowGem.Dock = DockStyle.Fill;
            _prongsBellowGem.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            _prongsBellowGem.Location = new System.Drawing.Point(80, 152);
            _prongsBellowGem.Margin = new Padding(3, 10, 3, 3);
            _prongsBellowGem.Name = "_prongsBellowGem";
            _prongsBellowGem.Size = new Size(429, 20);
            _prongsBellowGem.TabIndex = 32;
            _prongsBellowGem.TextAlign = HorizontalAlignment.Center;
            _prongsBellowGem.Value = new decimal(new int[] { 5, 0, 0, 65536 });
            _prongsBellowGem.ValueChanged += ChangeCurveParameters;
            _prongsBellowGem.KeyUp += _textBox_input_keyup;
            // 
            // _prongTotalHeight
            // 
            _prongTotalHeight.DecimalPlaces = 2;
            _prongTotalHeight.Dock = DockStyle.Fill;
            _prongTotalHeight.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            _prongTotalHeight.Location = new System.Drawing.Point(80, 114);
            _prongTotalHeight.Margin = new Padding(3, 10, 3, 3);
            _prongTotalHeight.Name = "_prongTotalHeight";
            _prongTotalHeight.Size = new Size(429, 20);
            _prongTotalHeight.TabIndex = 31;
            _prongTotalHeight.TextAlign = HorizontalAlignment.Center;
            _prongTotalHeight.Value = new decimal(new int[] { 3, 0, 0, 65536 });
            _prongTotalHeight.ValueChanged += ChangeCurveParameters;
            _prongTotalHeight.KeyUp += _textBox_input_keyup;
            // 
            // _gemInside
            // 
            _gemInside.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            _gemInside.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            _gemInside.Location = new System.Drawing.Point(80, 37);
            _gemInside.Name = "_gemInside";
            _gemInside.Size = new Size(429, 20);
            _gemInside.TabIndex = 169;
            _gemInside.TextAlign = HorizontalAlignment.Center;
            _gemInside.Value = new decimal(new int[] { 30, 0, 0, 0 });
            _gemInside.ValueChanged += OnGemInsideChanged;
            // 
            // _prongNumber
            // 
            _prongNumber.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            _prongNumber.Location = new System.Drawing.Point(80, 75);
            _prongNumber.Name = "_prongNumber";
            _prongNumber.Size = new Size(429, 20);
            _prongNumber.TabIndex = 170;
            _prongNumber.TextAlign = HorizontalAlignment.Center;
            _prongNumber.Value = new decimal(new int[] { 4, 0, 0, 0 });
            _prongNumber.ValueChanged += OnProngNumberChanged;
            // 
            // _prongLayoutControl
            // 
            _prongLayoutControl.BackColor = Color.Transparent;
            _prongLayoutControl.BorderStyle = BorderStyle.FixedSingle;
            _prongLayoutControl.Controls.Add(_pTableLayout_Right);
            _prongLayoutControl.Dock = DockStyle.Fill;
            _prongLayoutControl.Location = new System.Drawing.Point(3, 190);
            _prongLayoutControl.Name = "_prongLayoutControl";
            _prongLayoutControl.Size = new Size(512, 122);
            _prongLayoutControl.TabIndex = 44;
            // 
            // _pTableLayout_Right
            // 
            _pTableLayout_Right.ColumnCount = 2;
            _pTableLayout_Right.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 35F));
            _pTableLayout_Right.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            _pTableLayout_Right.Controls.Add(tableLayoutPanel4, 1, 0);
            _pTableLayout_Right.Controls.Add(_linkDiameters, 0, 0);
            _pTableLayout_Right.Dock = DockStyle.Fill;
            _pTableLayout_Right.Location = new System.Drawing.Point(0, 0);
            _pTableLayout_Right.Name = "_pTableLayout_Right";
            _pTableLayout_Right.RowCount = 1;
            _pTableLayout_Right.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            _pTableLayout_Right.Size = new Size(510, 120);
            _pTableLayout_Right.TabIndex = 164;
            // 
            // tableLayoutPanel4
            // 
            tableLayoutPanel4.ColumnCount = 2;
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 38F));
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel4.Controls.Add(_pPictureBottom, 0, 2);
            tableLayoutPanel4.Controls.Add(_pPictureMid, 0, 1);
            tableLayoutPanel4.Controls.Add(_pPicturetop, 0, 0);
            tableLayoutPanel4.Controls.Add(_bottomDiameter, 1, 2);
            tableLayoutPanel4.Controls.Add(_midDiameter, 1, 1);
            tableLayoutPanel4.Controls.Add(_topDiameter, 1, 0);
            tableLayoutPanel4.Dock = DockStyle.Fill;
            tableLayoutPanel4.Location = new System.Drawing.Point(38, 3);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            tableLayoutPanel4.RowCount = 4;
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 38F));
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 38F));
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 38F));
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel4.Size = new Size(469, 114);
            tableLayoutPanel4.TabIndex = 165;
            // 
            // _pPictureBottom
            // 
            _pPictureBottom.Dock = DockStyle.Right;
            _pPictureBottom.Image = (Image)resources.GetObject("_pPictureBottom.Image");
            _pPictureBottom.Location = new System.Drawing.Point(3, 79);
            _pPictureBottom.Name = "_pPictureBottom";
            _pPictureBottom.Size = new Size(32, 32);
            _pPictureBottom.TabIndex = 171;
            _pPictureBottom.TabStop = false;
            // 
            // _pPictureMid
            // 
            _pPictureMid.Dock = DockStyle.Right;
            _pPictureMid.Image = (Image)resources.GetObject("_pPictureMid.Image");
            _pPictureMid.Location = new System.Drawing.Point(3, 41);
            _pPictureMid.Name = "_pPictureMid";
            _pPictureMid.Size = new Size(32, 32);
            _pPictureMid.TabIndex = 170;
            _pPictureMid.TabStop = false;
            // 
            // _pPicturetop
            // 
            _pPicturetop.Dock = DockStyle.Right;
            _pPicturetop.Image = (Image)resources.GetObject("_pPicturetop.Image");
            _pPicturetop.Location = new System.Drawing.Point(3, 3);
            _pPicturetop.Name = "_pPicturetop";
            _pPicturetop.Size = new Size(32, 32);
            _pPicturetop.TabIndex = 169;
            _pPicturetop.TabStop = false;
            // 
            // _bottomDiameter
            // 
            _bottomDiameter.DecimalPlaces = 2;
            _bottomDiameter.Dock = DockStyle.Fill;
            _bottomDiameter.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            _bottomDiameter.Location = new System.Drawing.Point(41, 86);
            _bottomDiameter.Margin = new Padding(3, 10, 3, 3);
            _bottomDiameter.Name = "_bottomDiameter";
            _bottomDiameter.Size = new Size(425, 20);
            _bottomDiameter.TabIndex = 42;
            _bottomDiameter.TextAlign = HorizontalAlignment.Center;
            _bottomDiameter.Value = new decimal(new int[] { 1, 0, 0, 131072 });
            _bottomDiameter.ValueChanged += ExecuteBottomInput;
            _bottomDiameter.KeyUp += _textBox_bottom_diameter_KeyUp;
            // 
            // _midDiameter
            // 
            _midDiameter.DecimalPlaces = 2;
            _midDiameter.Dock = DockStyle.Fill;
            _midDiameter.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            _midDiameter.Location = new System.Drawing.Point(41, 48);
            _midDiameter.Margin = new Padding(3, 10, 3, 3);
            _midDiameter.Name = "_midDiameter";
            _midDiameter.Size = new Size(425, 20);
            _midDiameter.TabIndex = 35;
            _midDiameter.TextAlign = HorizontalAlignment.Center;
            _midDiameter.Value = new decimal(new int[] { 55, 0, 0, 131072 });
            _midDiameter.ValueChanged += ExecuteMidInput;
            _midDiameter.KeyUp += _textBox_mid_diameter_KeyUp;
            // 
            // _topDiameter
            // 
            _topDiameter.DecimalPlaces = 2;
            _topDiameter.Dock = DockStyle.Fill;
            _topDiameter.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            _topDiameter.Location = new System.Drawing.Point(41, 10);
            _topDiameter.Margin = new Padding(3, 10, 3, 3);
            _topDiameter.Name = "_topDiameter";
            _topDiameter.Size = new Size(425, 20);
            _topDiameter.TabIndex = 40;
            _topDiameter.TextAlign = HorizontalAlignment.Center;
            _topDiameter.Value = new decimal(new int[] { 55, 0, 0, 131072 });
            _topDiameter.ValueChanged += ExecuteTopInput;
            _topDiameter.KeyUp += _textBox_top_diameter_KeyUp;
            // 
            // _linkDiameters
            // 
            _linkDiameters.BackColor = Color.Transparent;
            _linkDiameters.BackgroundStyle.CornerType = eCornerType.Square;
            _linkDiameters.CheckBoxImageChecked = (Image)resources.GetObject("_linkDiameters.CheckBoxImageChecked");
            _linkDiameters.CheckBoxImageUnChecked = (Image)resources.GetObject("_linkDiameters.CheckBoxImageUnChecked");
            _linkDiameters.Checked = true;
            _linkDiameters.CheckState = CheckState.Checked;
            _linkDiameters.CheckValue = "Y";
            _linkDiameters.Dock = DockStyle.Fill;
            _linkDiameters.Location = new System.Drawing.Point(3, 3);
            _linkDiameters.Name = "_linkDiameters";
            _linkDiameters.Size = new Size(29, 114);
            _linkDiameters.Style = eDotNetBarStyle.StyleManagerControlled;
            _linkDiameters.TabIndex = 104;
            // 
            // tableLayoutPanel5
            // 
            tableLayoutPanel5.ColumnCount = 3;
            tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            tableLayoutPanel5.Controls.Add(_pGeometry, 0, 0);
            tableLayoutPanel5.Controls.Add(_shapeInput, 1, 0);
            tableLayoutPanel5.Controls.Add(_metalInput, 2, 0);
            tableLayoutPanel5.Dock = DockStyle.Fill;
            tableLayoutPanel5.Location = new System.Drawing.Point(3, 3);
            tableLayoutPanel5.Name = "tableLayoutPanel5";
            tableLayoutPanel5.RowCount = 1;
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 83F));
            tableLayoutPanel5.Size = new Size(524, 83);
            tableLayoutPanel5.TabIndex = 165;
            // 
            // _pGeometry
            // 
            _pGeometry.BackColor = Color.Transparent;
            _pGeometry.BackgroundImage = (Image)resources.GetObject("_pGeometry.BackgroundImage");
            _pGeometry.BailCurve = null;
            _pGeometry.BaseCurve = null;
            _pGeometry.ChannelProfile = null;
            _pGeometry.CurveType = CurveType.Any;
            _pGeometry.CustomDisplayText = null;
            _pGeometry.CustomToolTipBottomLeftText = null;
            _pGeometry.CustomToolTipBottomRightText = null;
            _pGeometry.CustomToolTipMainText = null;
            _pGeometry.CustomToolTipTopLeftText = null;
            _pGeometry.CustomToolTipTopRightText = null;
            _pGeometry.Dock = DockStyle.Fill;
            _pGeometry.Flash = true;
            _pGeometry.Flip = false;
            _pGeometry.GemTemplate = null;
            _pGeometry.GeometryType = GeometryType.GemAndCabochon;
            _pGeometry.HideElements = false;
            _pGeometry.HideMainButton = false;
            _pGeometry.ImagePath = null;
            _pGeometry.IsSelecting = false;
            _pGeometry.LoadDefaultElement = true;
            _pGeometry.Location = new System.Drawing.Point(4, 4);
            _pGeometry.LockElements = true;
            _pGeometry.Margin = new Padding(4);
            _pGeometry.Material = null;
            _pGeometry.Name = "_pGeometry";
            _pGeometry.Profile = null;
            _pGeometry.QuantityInterval = false;
            _pGeometry.QuantityToSelect = 0u;
            _pGeometry.Required = true;
            _pGeometry.RhinoMold = false;
            _pGeometry.SecondRing = null;
            _pGeometry.ShankCurve = null;
            _pGeometry.ShowAddButton = false;
            _pGeometry.ShowFlipButton = false;
            _pGeometry.ShowTextInViewport = true;
            _pGeometry.SideCurve = null;
            _pGeometry.SignetTopCurve = null;
            _pGeometry.Size = new Size(166, 75);
            _pGeometry.SubObjectSelection = false;
            _pGeometry.TabIndex = 0;
            _pGeometry.Texture = null;
            _pGeometry.WorkAsButton = false;
            _pGeometry.SelectedGeometry += OnDocumentSelectedGem;
            // 
            // _shapeInput
            // 
            _shapeInput.BackColor = Color.Transparent;
            _shapeInput.BackgroundImage = (Image)resources.GetObject("_shapeInput.BackgroundImage");
            _shapeInput.BailCurve = null;
            _shapeInput.BaseCurve = null;
            _shapeInput.ChannelProfile = null;
            _shapeInput.CurveType = CurveType.Any;
            _shapeInput.CustomDisplayText = null;
            _shapeInput.CustomToolTipBottomLeftText = null;
            _shapeInput.CustomToolTipBottomRightText = null;
            _shapeInput.CustomToolTipMainText = null;
            _shapeInput.CustomToolTipTopLeftText = null;
            _shapeInput.CustomToolTipTopRightText = null;
            _shapeInput.Dock = DockStyle.Fill;
            _shapeInput.Flash = true;
            _shapeInput.Flip = false;
            _shapeInput.GemTemplate = null;
            _shapeInput.GeometryType = GeometryType.BaseCurve;
            _shapeInput.HideElements = false;
            _shapeInput.HideMainButton = false;
            _shapeInput.ImagePath = null;
            _shapeInput.IsSelecting = false;
            _shapeInput.LoadDefaultElement = true;
            _shapeInput.Location = new System.Drawing.Point(178, 4);
            _shapeInput.LockElements = true;
            _shapeInput.Margin = new Padding(4);
            _shapeInput.Material = null;
            _shapeInput.Name = "_shapeInput";
            _shapeInput.Profile = null;
            _shapeInput.QuantityInterval = false;
            _shapeInput.QuantityToSelect = 1u;
            _shapeInput.Required = true;
            _shapeInput.RhinoMold = false;
            _shapeInput.SecondRing = null;
            _shapeInput.ShankCurve = null;
            _shapeInput.ShowAddButton = false;
            _shapeInput.ShowFlipButton = false;
            _shapeInput.ShowTextInViewport = true;
            _shapeInput.SideCurve = null;
            _shapeInput.SignetTopCurve = null;
            _shapeInput.Size = new Size(166, 75);
            _shapeInput.SubObjectSelection = false;
            _shapeInput.TabIndex = 142;
            _shapeInput.Texture = null;
            _shapeInput.WorkAsButton = false;
            _shapeInput.SelectedGeometry += OnTheUISetSelectedCurve;
            // 
            // _metalInput
            // 
            _metalInput.BackColor = Color.Transparent;
            _metalInput.BackgroundImage = (Image)resources.GetObject("_metalInput.BackgroundImage");
            _metalInput.BailCurve = null;
            _metalInput.BaseCurve = null;
            _metalInput.ChannelProfile = null;
            _metalInput.CurveType = CurveType.Any;
            _metalInput.CustomDisplayText = null;
            _metalInput.CustomToolTipBottomLeftText = null;
            _metalInput.CustomToolTipBottomRightText = null;
            _metalInput.CustomToolTipMainText = null;
            _metalInput.CustomToolTipTopLeftText = null;
            _metalInput.CustomToolTipTopRightText = null;
            _metalInput.Dock = DockStyle.Fill;
            _metalInput.Flash = true;
            _metalInput.Flip = false;
            _metalInput.GemTemplate = null;
            _metalInput.GeometryType = GeometryType.MaterialMetal;
            _metalInput.HideElements = false;
            _metalInput.HideMainButton = false;
            _metalInput.ImagePath = null;
            _metalInput.IsSelecting = false;
            _metalInput.LoadDefaultElement = true;
            _metalInput.Location = new System.Drawing.Point(352, 4);
            _metalInput.LockElements = true;
            _metalInput.Margin = new Padding(4);
            _metalInput.Material = null;
            _metalInput.Name = "_metalInput";
            _metalInput.Profile = null;
            _metalInput.QuantityInterval = false;
            _metalInput.QuantityToSelect = 0u;
            _metalInput.Required = true;
            _metalInput.RhinoMold = false;
            _metalInput.SecondRing = null;
            _metalInput.ShankCurve = null;
            _metalInput.ShowAddButton = false;
            _metalInput.ShowFlipButton = false;
            _metalInput.ShowTextInViewport = true;
            _metalInput.SideCurve = null;
            _metalInput.SignetTopCurve = null;
            _metalInput.Size = new Size(168, 75);
            _metalInput.SubObjectSelection = false;
            _metalInput.TabIndex = 1;
            _metalInput.Texture = null;
            _metalInput.WorkAsButton = false;
            // 
            // panel3
            // 
            panel3.BackColor = Color.Transparent;
            panel3.Controls.Add(_btn_PresetsSelector);
            panel3.Controls.Add(line2);
            panel3.Controls.Add(_btn_redo);
            panel3.Controls.Add(_btn_undo);
            panel3.Controls.Add(line1);
            panel3.Controls.Add(_btn_Help);
            panel3.Controls.Add(_btn_cancel);
            panel3.Controls.Add(_btn_Save);
            panel3.Dock = DockStyle.Bottom;
            panel3.Location = new System.Drawing.Point(0, 848);
            panel3.Name = "panel3";
            panel3.Size = new Size(530, 31);
            panel3.TabIndex = 166;
            // 
            // line2
            // 
            line2.Dock = DockStyle.Left;
            line2.ForeColor = Color.Silver;
            line2.Location = new System.Drawing.Point(167, 0);
            line2.Name = "line2";
            line2.Size = new Size(8, 31);
            line2.TabIndex = 165;
            line2.Text = "line2";
            line2.VerticalLine = true;
            // 
            // line1
            // 
            line1.Dock = DockStyle.Left;
            line1.ForeColor = Color.Silver;
            line1.Location = new System.Drawing.Point(99, 0);
            line1.Name = "line1";
            line1.Size = new Size(8, 31);
            line1.TabIndex = 164;
            line1.Text = "line1";
            line1.VerticalLine = true;
            // 
            // _pTableLayout
            // 
            _pTableLayout.AutoScroll = true;
            _pTableLayout.Controls.Add(tableLayoutPanel2);
            _pTableLayout.Dock = DockStyle.Fill;
            _pTableLayout.Location = new System.Drawing.Point(0, 19);
            _pTableLayout.Name = "_pTableLayout";
            _pTableLayout.Size = new Size(530, 829);
            _pTableLayout.TabIndex = 167;
            // 
            // ProngStudioCtrl
            // 
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(_pTableLayout);
            Controls.Add(panel3);
            DoubleBuffered = true;
            Margin = new Padding(4);
            Name = "ProngStudioCtrl";
            Size = new Size(530, 879);
            Load += ProngStudioCtrl_Load;
            Controls.SetChildIndex(panel3, 0);
            Controls.SetChildIndex(_pTableLayout, 0);
            tableLayoutPanel2.ResumeLayout(false);
            _pIxvanorGroupPanel.ResumeLayout(false);
            _pTableLayoutPanel.ResumeLayout(false);
            _pTableLayout_Left.ResumeLayout(false);
            ((ISupportInitialize)_pPictureCapHeight).EndInit();
            ((ISupportInitialize)_pPictureSmoothCap).EndInit();
            ((ISupportInitialize)_prongCapHeight).EndInit();
            tableLayoutPanel3.ResumeLayout(false);
            ((ISupportInitialize)pictureBoxBellowGems).EndInit();
            ((ISupportInitialize)pictureBoxTotalHeight).EndInit();
            ((ISupportInitialize)_pPictureProngsNumber).EndInit();
            ((ISupportInitialize)_pPictureGemInside).EndInit();
            ((ISupportInitialize)_prongsBellowGem).EndInit();
            ((ISupportInitialize)_prongTotalHeight).EndInit();
            ((ISupportInitialize)_gemInside).EndInit();
            ((ISupportInitialize)_prongNumber).EndInit();
            _prongLayoutControl.ResumeLayout(false);
            _pTableLayout_Right.ResumeLayout(false);
            tableLayoutPanel4.ResumeLayout(false);
            ((ISupportInitialize)_pPictureBottom).EndInit();
            ((ISupportInitialize)_pPictureMid).EndInit();
            ((ISupportInitialize)_pPicturetop).EndInit();
            ((ISupportInitialize)_bottomDiameter).EndInit();
            ((ISupportInitialize)_midDiameter).EndInit();
            ((ISupportInitialize)_topDiameter).EndInit();
            tableLayoutPanel5.ResumeLayout(false);
            panel3.ResumeLayout(false);
            _pTableLayout.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        #region Variables

        #region Private

        /// <summary>
        /// Undo and redo snapshots, in order. _undoRedoIndexChanged marks the entry now applied.
        /// </summary>
        private readonly List<ProngPresetParameters> _undoDiameters;
        /// <summary>
        /// The _actual fields hold the last applied diameters, from which the linked inputs compute
        /// each step.
        /// </summary>
        private double _actualMid = 0;
        private double _actualBottom = 0;
        private double _actualTop = 0;
        /// <summary>
        /// Holds the latest step of the linked-diameter methods. Each method overwrites it before
        /// reading it.
        /// </summary>
        private double _actualOntopDerivance = 0;
        /// <summary>
        /// Re-entry guard. While true, the diameter, prong-count and gem-inside handlers return
        /// without acting.
        /// </summary>
        private bool _equalDiameters = false;
        /// <summary>
        /// Index in _pgems_prongs of the gem edited when the All switch is off.
        /// </summary>
        private int _indexOfOnTopGumball = 0;
        /// <summary>
        /// While true, ChangeCurveParameters and OnGemInsideChanged ignore value changes made from
        /// code.
        /// </summary>
        private bool _settingParameters = false;
        /// <summary>
        /// Starts at -1, meaning there is no snapshot yet.
        /// </summary>
        private int _undoRedoIndexChanged = -1;
        /// <summary>
        /// One entry per selected gem, built in OnDocumentSelectedGem and set to null after
        /// disposal in KillControl. The draw handlers check for null.
        /// </summary>
        private List<GemProngs> _pgems_prongs;
        private IContainer components = null;
        private ButtonX _btn_cancel;
        private ButtonX _btn_Help;
        private ButtonX _btn_Save;
        private ButtonX _btn_PresetsSelector;
        private ButtonItem _btn_savePreset;
        private ButtonX _btn_redo;
        private ButtonX _btn_undo;
        private TableLayoutPanel tableLayoutPanel2;
        private Panel panel3;
        private DevComponents.DotNetBar.Controls.Line line2;
        private DevComponents.DotNetBar.Controls.Line line1;
        private TableLayoutPanel tableLayoutPanel5;
        private SelectGeometry _pGeometry;
        private SelectGeometry _shapeInput;
        private SelectGeometry _metalInput;
        private GroupPanel _pIxvanorGroupPanel;
        private TableLayoutPanel _pTableLayoutPanel;
        private TableLayoutPanel _pTableLayout_Left;
        private PictureBox _pPictureCapHeight;
        private PictureBox _pPictureSmoothCap;
        private SwitchButton _smoothCap;
        private NumericUpDown _prongCapHeight;
        private TableLayoutPanel tableLayoutPanel3;
        private PictureBox pictureBoxBellowGems;
        private PictureBox pictureBoxTotalHeight;
        private PictureBox _pPictureProngsNumber;
        private SwitchButton _prong_On_Top;
        private LabelX _pLblAll;
        private PictureBox _pPictureGemInside;
        private NumericUpDown _prongsBellowGem;
        private NumericUpDown _prongTotalHeight;
        private Panel _prongLayoutControl;
        private TableLayoutPanel _pTableLayout_Right;
        private TableLayoutPanel tableLayoutPanel4;
        private PictureBox _pPictureBottom;
        private PictureBox _pPictureMid;
        private PictureBox _pPicturetop;
        private NumericUpDown _bottomDiameter;
        private NumericUpDown _midDiameter;
        private NumericUpDown _topDiameter;
        private CheckBoxX _linkDiameters;
        private Panel _pTableLayout;
        private NumericUpDown _gemInside;
        private NumericUpDown _prongNumber;
        
        #endregion

        #region Constants

        /// <summary>
        /// Value names under the product and version key, shared by InitializeInputDefaultValues
        /// and ApplyInputBoxes.
        /// </summary>
        private const string _prongBottomDiameterRegKey = "ProngStudio_Parameters_BottomDiameter";
        private const string _prongMidDiameterRegKey = "ProngStudio_Parameters_MiddleDiameter";
        private const string _prongTopDiameterRegKey = "ProngStudio_Parameters_TopDiameter";

        #endregion

        #endregion
    }
}
