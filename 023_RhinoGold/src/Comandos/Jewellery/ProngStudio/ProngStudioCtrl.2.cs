/*
 * Drives an interactive prong editor: the user picks gems, a base curve and a metal, and the
 * numeric inputs shape a live preview of the prongs around each chosen gem. Each gem gets one
 * GemProngs object in _gemprongs, and the display-pipeline handlers draw those objects until the
 * control is closed. Input edits go either to every gem or only to the gem at _gemprongindex,
 * depending on the switch beside the "all" label. Every validated edit is also stored as a
 * ProngPresetParameters snapshot in _parametersList, which the undo and redo buttons step through.
 * On OK, KillControl writes the prongs into the active document as one grouped undo step; on
 * Cancel it only tears the control down.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using System.IO;
using System.Drawing;
using System.Globalization;

using DevComponents.Editors.FileTools;
using Rhino.Geometry;
using RhinoGold.UI.SelectorDialogs.PresetSelector;
using RhinoGoldCP;
using EvroTra.Geometry;
using EvroTra.Geometry.Prongs;
using RhinoGold.UI.Controls;
using EvroTra;
using EvroTra.Materials;
using EvroTra.Objects;
using EvroTra.Tools;
using EvroTra.UI.Dialogs;
using EvroTra.Presets;
using Rhino;
using RhinoGold.IXVANOR.Controls.GemTemplatePanel;
using EvroTra.Kernel;
using Rhino.Render;
using Rhino.Render.DataCollections;
using Rhino.DocObjects;
using Rhino.Display;

namespace RhinoGold.Comandos.Jewellery.ProngStudio
{
    public partial class ProngStudioCtrl : MainRhinoGoldUserControl
    {
        #region Constants
        //Register possible values
        private const string sCapHeightRegister = "ProngStudio_Parameters_TopDiameter";
        /// <summary>
        /// Registry key that SetDefaultValues reads and SaveRegistersCu writes for the mid diameter
        /// input.
        /// </summary>
        private const string sSmoothCapRegister = "ProngStudio_Parameters_MiddleDiameter";
        /// <summary>
        /// Registry key that SetDefaultValues reads and SaveRegistersCu writes for the bottom
        /// diameter input.
        /// </summary>
        private const string sDynamicCapRegister = "ProngStudio_Parameters_BottomDiameter";
        #endregion

        //Presets
        private readonly List<ProngPresetParameters> _parametersList;

        /// <summary>
        /// One entry per selected gem. It is created on Load and set to null by KillControl, so
        /// every handler that reads it checks for null first.
        /// </summary>
        private List<GemProngs> _gemprongs;
        /// <summary>
        /// While true, applyToAll and TryToRecalculateProngs return at once. It is raised while
        /// code fills the inputs itself, so those writes do not feed back into the geometry.
        /// </summary>
        private bool _freecurve;
        /// <summary>
        /// While true, the diameter handlers, TryToRecalculateProngs and TryToRecalculateProngsType
        /// return at once. Set it around programmatic writes to the inputs.
        /// </summary>
        private bool _updatingparameters;
        /// <summary>
        /// Top diameter as last accepted. CalculateTopDiameter subtracts it from the new input
        /// value to find how far the user moved the top.
        /// </summary>
        private double _topdiameter;
        private double _middiameter;
        private double _bottomdiameter;
        /// <summary>
        /// Delta computed by the most recent diameter handler. It is added to the other two
        /// diameters when they are linked.
        /// </summary>
        private double _diameterdifference;
        /// <summary>
        /// Gem whose prongs receive edits when the switch is off. OnProngsModified moves it to the
        /// gem whose gumball is active.
        /// </summary>
        private int _gemprongindex;
        /// <summary>
        /// Position of the current snapshot in _parametersList. A value of -1 means no snapshot has
        /// been stored yet.
        /// </summary>
        private int _presetindex = -1;

        /// <summary>
        /// Hooks every parameter input's Validated event, plus the smooth-cap switch and the
        /// gumball-start event, to ValueChanged. Each committed edit therefore leaves a snapshot in
        /// the undo/redo history.
        /// </summary>
        public ProngStudioCtrl()
        {
            InitializeComponent();
            Utilities.Localization.Localize.LocalizeControl(_groupActions);
            _parametersList = new List<ProngPresetParameters>();
            //Parameters modified
            _numGemInside.Validated += ValueChanged;
            _numCrownNum.Validated += ValueChanged;
            _numTotalHeight.Validated += ValueChanged;
            _numBelowGemHeight.Validated += ValueChanged;
            _numTopDiameter.Validated += ValueChanged;
            _numMidDiameter.Validated += ValueChanged;
            _numBottomDiameter.Validated += ValueChanged;
            _numCapHeight.Validated += ValueChanged;
            _switchSmoothCap.ValueChanged += ValueChanged;
            // A gumball drag also records a snapshot when it starts, so the shape before the drag
            // can be restored.
            ProngUI.StartModificationGumballs += ValueChanged;
        }

        /// <summary>
        /// Closes the editor. When addToDoc is true, the prong objects of every gem are added to
        /// the active document as one undo record and one group. After that, whether or not
        /// anything was added, the display hooks are removed, the previews are disposed, the
        /// diameters are saved to the registry and the selectors are disposed.
        /// </summary>
        public override void KillControl(bool addToDoc = true)
        {
            // Releases the gems that the selector locked while the editor was open.
            _selectGeometry.UnlockObjects();

            if (addToDoc)
            {
                // Collects the prong objects from all gems first, so they can be added inside a
                // single undo record.
                List<ProngObject> prongObjects = new List<ProngObject>();

                foreach (var pr in _gemprongs)
                {
                    prongObjects.AddRange(pr.GetProngObjects());
                }

                // Everything added before EndUndoRecord(sn) can be undone in one step.
                uint sn = RhinoDoc.ActiveDoc.BeginUndoRecord("Prong Studio");

                // A fresh Guid gives each run of the command its own group name, so repeated runs
                // do not join the same group.
                string resultingstring = "Prong - " + Guid.NewGuid();
                
                int groupInd = RhinoDoc.ActiveDoc.Groups.Add(resultingstring);

                foreach (ProngObject pr in prongObjects)
                {
                    // Every prong takes its material from the object itself, using the metal
                    // chosen in _crownMaterial, and goes on the current layer.
                    ObjectAttributes att = new ObjectAttributes()
                    {
                        MaterialSource = ObjectMaterialSource.MaterialFromObject,
                        MaterialIndex = LibraryMaterial.GetRhinoIndexMaterialByMaterial(_crownMaterial.Material, true),
                        LayerIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex
                    };

                    // The prong is added with its own Brep and then re-attributed by Id.
                    // ModifyAttributes needs the object to exist in the document already.
                    RhinoDoc.ActiveDoc.Objects.AddRhinoObject((BrepObject)pr, ((BrepObject)pr).BrepGeometry);
                    var b = RhinoDoc.ActiveDoc.Objects.ModifyAttributes(pr.Id, att, true);
                    var bla = RhinoDoc.ActiveDoc.Groups.AddToGroup(groupInd, pr.Id);
                }



                var eok = RhinoDoc.ActiveDoc.EndUndoRecord(sn);
            }

            // Unhooks the same three pipeline events that ProngStudioCtrlLoad hooked, so nothing
            // draws stale prongs after the control goes away.
            DisplayPipeline.PostDrawObjects -= DisplayPipePostDrawObjects;
            DisplayPipeline.CalculateBoundingBox -= CalculateBoundingBoxZoomExtents;
            DisplayPipeline.CalculateBoundingBoxZoomExtents -= CalculateBoundingBoxZoomExtents;

            // GemProngs.ProngsModified is static, so the handler has to be removed explicitly.
            GemProngs.ProngsModified -= OnProngsModified;

            // Disposing every GemProngs and nulling the list makes the remaining handlers treat
            // the editor as empty.
            if (_gemprongs != null)
            {
                //Dispose the prongs
                foreach (GemProngs prongs in _gemprongs)
                {
                    prongs.Dispose();
                }

                _gemprongs = null;
            }

            // Runs before the selectors are disposed and reads the diameter inputs. This covers
            // both OK and Cancel.
            SaveRegistersCu();

            _selectGeometry.Dispose();
            _crownMaterial.Dispose();
            _basecurveselector.Dispose();

            base.KillControl(addToDoc);
        }
        #region Presets

        /// <summary>
        /// This method does all the stuff needed by the preset
        /// </summary>
        private void ValueChanged(object sender, EventArgs e)
        {
            // Returns null when no gem is loaded, and then no snapshot is stored.
            var newparameters = GetActualParameters();
            if (newparameters == null) return;

            // A snapshot that is not already in the list (per the list's equality test) is stored
            // after the current position. Anything ahead of that position is dropped first.
            // Example: with 5 snapshots and _presetindex at 2, indices 3 and 4 are removed, the
            // new one lands at 3, and _presetindex becomes 3.
            if (!_parametersList.Contains(newparameters))
            {
                // if the list is not in the end
                if (_presetindex + 1 < _parametersList.Count)
                {
                    //delete from the selected till the end
                    int j = _presetindex + 1;
                    // j stays fixed because each RemoveAt shifts the next element into slot j. The
                    // loop ends when the list has shrunk to j entries.
                    while (j < _parametersList.Count)
                    {
                        _parametersList.RemoveAt(j);
                    }
                }

                // Save the parameters on the list
                _parametersList.Add(newparameters);
                //Sets the presets on the current position
                _presetindex += 1;
            }
        }

        /// <summary>
        /// Shows the snapshot one step back. The caller moves _presetindex only if this returns
        /// true.
        /// </summary>
        private bool UndoPreset()
        {
            return ShowUndoPreset(_presetindex - 1);
        }

        private bool RedoPreset()
        {
            return ShowUndoPreset(_presetindex + 1);
        }

        /// <summary>
        /// Returns false for an index outside the list, e.g. -1 when undoing from the first
        /// snapshot. Otherwise it loads that snapshot through SetPreset.
        /// </summary>
        private bool ShowUndoPreset(int redopreset)
        {
            if (redopreset < 0 || redopreset >= _parametersList.Count) return false;

            SetPreset(_parametersList[redopreset]);
            
            return true;
        }

        /// <summary>
        /// Fills captions and tooltips from the localized string table. It runs from the Load
        /// handler, not the constructor.
        /// </summary>
        private void SetLanguageString()
        {

            _groupActions.Text = RGLocalization.Localize.sParameters;
            _labelGlobal.Text = RGLocalization.Localize.sAll;

            SetTopic(RGLocalization.Localize.sProngStudio);

            // One ToolTip instance serves every button and icon. Hover shows after 500 ms, and the
            // tip hides after 5 s.
            System.Windows.Forms.ToolTip toolTip2 = new System.Windows.Forms.ToolTip
            {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true
            };

            toolTip2.SetToolTip(_btnOk, RGLocalization.Localize.sOK);
            toolTip2.SetToolTip(_btnHelp, RGLocalization.Localize.sHelp);
            toolTip2.SetToolTip(_btnCancel, RGLocalization.Localize.sCancel);
            toolTip2.SetToolTip(_btnUndo, RGLocalization.Localize.sUndo);
            toolTip2.SetToolTip(_btnRedo, RGLocalization.Localize.sRedo);
            toolTip2.SetToolTip(_btnPresetsPresets, RGLocalization.Localize.sPresets);

            toolTip2.SetToolTip(_pictureBoxBottomDiameter, RGLocalization.Localize.sBottomDiameter);
            toolTip2.SetToolTip(_pictureBoxTopDiameter, RGLocalization.Localize.sTop_diameter);
            toolTip2.SetToolTip(_pictureBoxCapHeight, RGLocalization.Localize.sCap_Height);
            toolTip2.SetToolTip(_pictureBoxGemInside, RGLocalization.Localize.sGem_Inside);

            toolTip2.SetToolTip(_pictureBoxGemInside, RGLocalization.Localize.sGem_Inside);
            toolTip2.SetToolTip(_pictureBoxSmoothCap, RGLocalization.Localize.sSmooth_Cap);
            toolTip2.SetToolTip(_pictureBoxCrownNum, RGLocalization.Localize.sProngs_number);

            toolTip2.SetToolTip(_pictureBoxTotalHeight, RGLocalization.Localize.sTotal_Height);
            toolTip2.SetToolTip(_pictureBoxBelowGemHeight, RGLocalization.Localize.sDepth_bellow_gem);
            toolTip2.SetToolTip(_pictureBoxMidDiameter, RGLocalization.Localize.sMidDiameter);
        }

        /// <summary>
        /// The list is created before the pipeline and ProngsModified handlers are attached,
        /// because those handlers iterate it.
        /// </summary>
        private void ProngStudioCtrlLoad(object sender, EventArgs e)
        {
            SetLanguageString();
            _gemprongs = new List<GemProngs>();
            DisplayPipeline.PostDrawObjects += DisplayPipePostDrawObjects;
            DisplayPipeline.CalculateBoundingBox += CalculateBoundingBoxZoomExtents;
            DisplayPipeline.CalculateBoundingBoxZoomExtents += CalculateBoundingBoxZoomExtents;
            GemProngs.ProngsModified += OnProngsModified;
            SetDefaultValues();
            // Picks up gems already selected in Rhino. Once the list exists, SelectedGeometry can
            // build prongs for them.
            _selectGeometry.LoadRhinoPreSelectedGeometry(null, true);
            // Stores the starting state as the first history snapshot when gems were loaded. With
            // no gems, GetActualParameters returns null and nothing is stored.
            ValueChanged(null, null);
        }

        /// <summary>
        /// Restores the three diameters from the registry. A key that is missing or does not parse
        /// leaves the input at its designer value.
        /// </summary>
        private void SetDefaultValues()
        {
            var registerCap = EvroTra.Tools.Register.LoadOnCu(sCapHeightRegister);
            var registerSmoothCap = EvroTra.Tools.Register.LoadOnCu(sSmoothCapRegister);
            var registerDynamicCap = EvroTra.Tools.Register.LoadOnCu(sDynamicCapRegister);

            //Parameters not modified while moving gumballs
            _updatingparameters = true;
            // Values are parsed with the invariant culture, the same culture SaveRegistersCu
            // writes with. A stored "0.75" reads back as 0.75 whatever the user's locale.
            double result;
            if (double.TryParse(registerCap, NumberStyles.Float, CultureInfo.InvariantCulture, out result))
            {
                _numTopDiameter.Value = result;
                _topdiameter = result;
            }

            if (double.TryParse(registerSmoothCap, NumberStyles.Float, CultureInfo.InvariantCulture, out result))
            {
                _numMidDiameter.Value = result;
                _middiameter = result;
            }

            if (double.TryParse(registerDynamicCap, NumberStyles.Float, CultureInfo.InvariantCulture, out result))
            {
                _numBottomDiameter.Value = result;
                _bottomdiameter = result;
            }

            CalculateTopDiameter(null, null);
            CalculateBailRingDiameters(null, null);
            CalculateBottomDiameter(null, null);

            //Reset parameters to not modified state
            _updatingparameters = false;
        }

        /// <summary>
        /// Writes the three diameter inputs under their registry keys as invariant-culture strings,
        /// so SetDefaultValues can read them back in any locale.
        /// </summary>
        private void SaveRegistersCu()
        {
            //SAVE CAP
            var capRegister = sCapHeightRegister;
            var cap = _numTopDiameter.Value;
            bool applied = EvroTra.Tools.Register.SaveOnCu(capRegister, cap.ToString(CultureInfo.InvariantCulture));
            //SAVE SMOOTH CAP
            var smoothRegister = sSmoothCapRegister;
            var smoothcap = _numMidDiameter.Value;
            EvroTra.Tools.Register.SaveOnCu(smoothRegister, smoothcap.ToString(CultureInfo.InvariantCulture));
            //SAVE DYNAMIC CAP
            var dynamicRegister = sDynamicCapRegister;
            var dynamicCap = _numBottomDiameter.Value;
            bool diametersavedCu = EvroTra.Tools.Register.SaveOnCu(dynamicRegister, dynamicCap.ToString(CultureInfo.InvariantCulture));
        }

        #endregion

        #region Methods

        /// <summary>
        /// Runs after a gumball edit changes one gem's prongs. With the switch on, the new
        /// parameters are copied to every other gem. In both modes the gem whose gumball is active
        /// becomes _gemprongindex, and the inputs are refilled from that gem.
        /// </summary>
        private void OnProngsModified(object sender, ProngParametersArgs args)
        {
            if (_switchCrownExtent.Value)
            {
                // A single gem has nobody to copy to, so it is the edited gem and the inputs
                // below are refreshed from it.
                if (_gemprongs.Count == 1) _gemprongindex = 0;

                for (int i = 0; i < _gemprongs.Count; i++)
                {
                    GemProngs prong = _gemprongs[i];

                    // The gem being dragged already holds the new shape, so it is only recorded,
                    // not updated again.
                    if (prong.OnGumball)
                    {
                        _gemprongindex = i;
                    }
                    else
                    {
                        prong.SetNewParams(args);
                    }
                }  

                RhinoDoc.ActiveDoc.Views.Redraw();
            }
            else
            {
                for (int i = 0; i < _gemprongs.Count; i++)
                {
                    if (_gemprongs[i].OnGumball)
                    {
                        _gemprongindex = i;
                    }
                }
            }

            // This range check keeps the refresh from indexing past the list, for example after
            // gems were removed.
            if (_gemprongindex >= 0 && _gemprongindex < _gemprongs.Count)
            {
                ProngParameters prongParameters = _gemprongs[_gemprongindex].GetLastParameters(out int crownnum);
                
                SetDataProngParameters(prongParameters, crownnum);      //Refresh values (without triggering Changed)

            }
        }

        /// <summary>
        /// Copies a gem's parameters into the inputs. Both guard flags are raised so the writes do
        /// not feed back into the geometry. The stored diameters are then synced so the next
        /// diameter edit computes its delta from these values.
        /// </summary>
        private void SetDataProngParameters(ProngParameters parametersProng, int coNum)
        {
            _updatingparameters = true;

            _freecurve = true;          //AvoidCircular Reference

            _numCrownNum.Value = coNum;
            _numGemInside.Value = (int)parametersProng.GemInside;
            // The gem works in radii, and the inputs show diameters, e.g. RadiusTop 0.3 shows as
            // 0.6.
            _numTopDiameter.Value = (parametersProng.RadiusTop * 2);
            _numMidDiameter.Value = (parametersProng.RadiusMid * 2);
            _numBottomDiameter.Value = (parametersProng.RadiusBottom * 2);
            // Total height is table plus pavilion height, e.g. 1.0 + 0.5 shows as 1.5. The depth
            // input shows only the pavilion part.
            _numTotalHeight.Value = parametersProng.TableHeight + parametersProng.PavillionHeight;
            _numBelowGemHeight.Value = parametersProng.PavillionHeight;

            _freecurve = false;

            _updatingparameters = false;

            //Save parameters values
            _middiameter = _numMidDiameter.Value;
            _topdiameter = _numTopDiameter.Value;
            _bottomdiameter = _numBottomDiameter.Value;
        }

        private void CalculateBoundingBoxZoomExtents(object sender, CalculateBoundingBoxEventArgs e)
        {
            if (_gemprongs != null)
            {
                if (_gemprongs.Count > 0)
                {
                    foreach (var gemProngse in _gemprongs)
                    {
                        gemProngse.CalculateBoundingBox(e);
                    }
                }
            }
        }

        private void DisplayPipePostDrawObjects(object sender, DrawEventArgs e)
        {
            if (_gemprongs != null)
            {
                if (_gemprongs.Count > 0)
                {
                    foreach (var gemProngse in _gemprongs)
                    {
                        gemProngse.DrawConduit(e, _crownMaterial.Material.GetDisplayMaterial());
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds ProngParameters from the inputs and sends them to all gems or to the selected
        /// one. If any gem throws DynamicCapException, smooth cap is turned off, every gem is
        /// reshaped and the user is told.
        /// </summary>
        private void applyToAll(object sender, EventArgs e)
        {
            // Skipped while inputs are being filled in code, so each programmatic write does not
            // trigger a rebuild.
            if (_freecurve)
            {
                return;
            }

            // si hay prongs seleccionados.
            if (_gemprongs != null && _gemprongs.Count > 0)
            {
                // The inputs hold total height and depth below the gem, and the table height is
                // their difference. Example: total 1.5 with depth 1.2 gives TableHeight 0.3 and
                // PavillionHeight 1.2.
                var belowgemheight = _numBelowGemHeight.Value;
                var totalheight = _numTotalHeight.Value;
                //Construct Parameters
                var parameters = new ProngParameters()
                {
                    GemInside = _numGemInside.Value,
                    TableHeight = totalheight - belowgemheight,
                    PavillionHeight = belowgemheight,
                    RadiusTop = _numTopDiameter.Value / 2,
                    RadiusMid = _numMidDiameter.Value / 2,
                    RadiusBottom = _numBottomDiameter.Value / 2,
                    SmoothCap = _switchSmoothCap.Value,
                    CapHeight = _numCapHeight.Value
                };

                // The exception is noted rather than rethrown, so the remaining gems still receive
                // the new parameters.
                bool dynamicCapException = false;
                if (_switchCrownExtent.Value)
                {
                    foreach (GemProngs gemProngse in _gemprongs)
                    {
                        try
                        {
                            gemProngse.SetNewParams(parameters, false);
                        }
                        catch (DynamicCapException)
                        {
                            dynamicCapException = true;
                        }
                    }
                }
                else
                {
                    try
                    {
                        _gemprongs[_gemprongindex].SetNewParams(parameters, false);

                    }
                    catch (DynamicCapException)
                    {
                        dynamicCapException = true;
                    }
                }
                

                if (dynamicCapException)
                {
                    // Both applyToAll and ValueChanged are subscribed to this switch's
                    // ValueChanged event.
                    _switchSmoothCap.Value = false;
                    foreach (GemProngs gemProngse in _gemprongs)
                    {
                        try
                        {
                            // Every gem is reshaped, not only the one that failed. A second
                            // DynamicCapException at this point is ignored.
                            gemProngse.SetNewShape(_basecurveselector.BaseCurve);
                        }
                        catch (DynamicCapException)
                        {
                        }

                    }

                   DialogResult result = MessageBox.Show(DynamicCapException.ProngsMessage);
                }

                //Refresh View
                RhinoDoc.ActiveDoc.Views.Redraw();
            }
        }

        /// <summary>
        /// Only the gem-inside value is passed to the gems, through UpdateProngsCurve.
        /// </summary>
        private void TryToRecalculateProngs(object sender, EventArgs e)
        {
            // Either flag means the inputs are being filled by code.
            if (_updatingparameters || _freecurve) return;

            // si hay prongs seleccionados.
            if (_gemprongs != null && _gemprongs.Count > 0)
            {
                if (_switchCrownExtent.Value)
                {
                    foreach (GemProngs gemProngse in _gemprongs)
                    {
                        gemProngse.UpdateProngsCurve(_numGemInside.Value);
                    }
                }
                else
                {
                    _gemprongs[_gemprongindex].UpdateProngsCurve(_numGemInside.Value);
                }

                //Refresh View
                RhinoDoc.ActiveDoc.Views.Redraw();
            }
        }

        /// <summary>
        /// Seeds the inputs from the first selected gem's X size. Example: X = 5 gives diameters of
        /// 0.5, a total height of 2.0 and a depth of 1.6.
        /// </summary>
        private void InputHeightChanged(IGem currentGem)
        {
            // Se recalcula la altura del prong.
            _freecurve = true;
            _updatingparameters = true;
            var roundWidth = currentGem.GetX();
            _numTopDiameter.Value = roundWidth * 0.1;
            _numMidDiameter.Value = roundWidth * 0.1;
            _numBottomDiameter.Value = roundWidth * 0.1;

            _numTotalHeight.Value = roundWidth * 0.4;
            // The depth is computed from the total height after that input has been written, so it
            // follows any adjustment the input makes to the value.
            _numBelowGemHeight.Value = _numTotalHeight.Value * 0.8;
            _updatingparameters = false;
            _freecurve = false;
            
            // The stored diameters are synced so the next diameter edit computes its delta from
            // these seeded values.
            _middiameter = _numMidDiameter.Value;
            _topdiameter = _numTopDiameter.Value;
            _bottomdiameter = _numBottomDiameter.Value;

        }

        /// <summary>
        /// Changes the prong count on all gems or on the gem at _gemprongindex, following the same
        /// switch as applyToAll.
        /// </summary>
        private void TryToRecalculateProngsType(object sender, EventArgs e)
        {
            if (_updatingparameters) return; // avoid circular references

            if (_gemprongs == null) return;
            if (_gemprongs.Count < 1) return; // no prongs selected

            if (_switchCrownExtent.Value)
            {
                foreach (GemProngs gemProngse in _gemprongs)
                {
                    gemProngse.SetNewProngNumber(_numCrownNum.Value);
                }
            }
            else
            {
                _gemprongs[_gemprongindex].SetNewProngNumber(_numCrownNum.Value);
            }

            //Refresh View
            RhinoDoc.ActiveDoc.Views.Redraw();

        }

        /// <summary>
        /// OK button: commits the prongs to the document.
        /// </summary>
        private void ContinueBtnClick(object sender, EventArgs e)
        {
            KillControl();
        }

        /// <summary>
        /// Cancel button: closes without adding anything to the document.
        /// </summary>
        private void CancelBtnClick(object sender, EventArgs e)
        {
            KillControl(false);
        }

        private void HelpBtnClick(object sender, EventArgs e)
        {
            EvroTra.Tools.Help.RunHelp("ProngStudio");
        }

        /// <summary>
        /// Mid diameter handler. When the link box is checked, the change in mid diameter is added
        /// to top and bottom too, then the result is applied. Example: mid moves from 0.6 to 0.8,
        /// so top and bottom each gain 0.2.
        /// </summary>
        private void CalculateBailRingDiameters(object sender, EventArgs e)
        {
            if (_updatingparameters) return; // avoid circular references

            // _middiameter still holds the previous mid value here, so the difference is exactly
            // this edit's change.
            _diameterdifference = _numMidDiameter.Value - _middiameter;

            // Raising the flag keeps the top and bottom handlers from running again while their
            // inputs are shifted.
            if (_checkAllDiameters.Checked)
            {
                _updatingparameters = true;
                _numBottomDiameter.Value = _numBottomDiameter.Value + _diameterdifference;
                _bottomdiameter = _numBottomDiameter.Value;

                _numTopDiameter.Value = _numTopDiameter.Value + _diameterdifference;
                _topdiameter = _numTopDiameter.Value;
                _updatingparameters = false;
            }

            // Stored only now, so the next edit's delta starts from this value.
            _middiameter = _numMidDiameter.Value;

            applyToAll(null, null);

        }

        /// <summary>
        /// Top diameter handler. It works like CalculateBailRingDiameters: with the box checked, a
        /// top change from 0.6 to 0.8 also moves mid and bottom up by 0.2.
        /// </summary>
        private void CalculateTopDiameter(object sender, EventArgs e)
        {
            if (_updatingparameters) return; // avoid circular references

            _diameterdifference = _numTopDiameter.Value - _topdiameter;

            if (_checkAllDiameters.Checked)
            {
                _updatingparameters = true;
                _numMidDiameter.Value = _numMidDiameter.Value + _diameterdifference;
                _middiameter = _numMidDiameter.Value;

                _numBottomDiameter.Value = _numBottomDiameter.Value + _diameterdifference;
                _bottomdiameter = _numBottomDiameter.Value;
                _updatingparameters = false;
            }

            _topdiameter = _numTopDiameter.Value;

            applyToAll(null, null);
        }

        /// <summary>
        /// Bottom diameter handler. When linked, the same delta is added to mid and top before
        /// applying.
        /// </summary>
        private void CalculateBottomDiameter(object sender, EventArgs e)
        {
            if (_updatingparameters) return; // avoid circular references

            _diameterdifference = _numBottomDiameter.Value - _bottomdiameter;

            if (_checkAllDiameters.Checked)
            {
                _updatingparameters = true;
                _numMidDiameter.Value = _numMidDiameter.Value + _diameterdifference;

                _middiameter = _numMidDiameter.Value;
                _numTopDiameter.Value = _numTopDiameter.Value + _diameterdifference;

                _topdiameter = _numTopDiameter.Value;
                _updatingparameters = false;
            }

            _bottomdiameter = _numBottomDiameter.Value;

            applyToAll(null, null);
        }

        /// <summary>
        /// Pressing Return in a free-text input applies the inputs right away, without waiting for
        /// the value to change.
        /// </summary>
        private void txt_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                applyToAll(sender, null);
            }
        }

        private void txtCrownNum_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                TryToRecalculateProngsType(sender, null);
            }
        }

        private void txtMidDiameter_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                CalculateBailRingDiameters(sender, null);
            }
        }

        private void txtTopDiameter_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                CalculateTopDiameter(sender, null);
            }
        }

        private void txtBottomDiameter_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                CalculateBottomDiameter(sender, null);
            }
        }

        /// <summary>
        /// Asks for a name, then saves the current parameters plus a preview image as a .prong file
        /// in the presets folder. An existing file of that name is replaced only if the user
        /// confirms.
        /// </summary>
        private void SaveProngPreset(object sender, EventArgs e)
        {
            // Pregunta el nombre.
            var title = RGLocalization.Localize.sProng;
            DialogResult input = InputBox.InputBoxTool(RGLocalization.Localize.sSaveProngPreset, RGLocalization.Localize.sSelect_a_Name, ref title);
            // An empty name means the dialog was dismissed, so nothing is saved.
            if (string.IsNullOrEmpty(title)) return;

            //Obtain actual parameters
            ProngPresetParameters parameters = GetActualParameters();

            if (parameters != null)
            {
                string path = title + ".prong";

                // The file name is just the typed title with ".prong" appended. A name already in
                // use therefore triggers the overwrite question.
                if (File.Exists(Path.Combine(RhinoGoldSettings.Settings.FolderPresetsProngs, path)))
                {
                    if (MessageBox.Show(RGLocalization.Localize.msgThere_are_a_file_with_the_same_name_override, 
                        RGLocalization.Localize.sOverride_a_ring_preset, MessageBoxButtons.YesNo) == DialogResult.No) return;
                }

                Image image = GetImagePreview();

                var myPreset = new ProngPreset(title, RhinoGoldSettings.Settings.FolderPresetsProngs, image, parameters);

                bool save = myPreset.Save();
            }
        }

        /// <summary>
        /// Builds a snapshot of the whole editor for history and presets. Returns null when no gem
        /// is loaded.
        /// </summary>
        private ProngPresetParameters GetActualParameters()
        {
            if (_gemprongs == null || _gemprongs.Count < 1) return null;

            //Update list
            ProngPresetParameters prongPresetParameters = new ProngPresetParameters();

            #region Singles prong parameter list (position on curve, orientation).
            List<SingleProngPresetParameters> singleProngParameters = new List<SingleProngPresetParameters>();

            // Position and orientation of each prong are read from the first gem only, so a preset
            // records one gem's prong layout.
            foreach (ProngParameters prongParameters in _gemprongs[0].GetAllProngParameters().Parameters)
            {
                singleProngParameters.Add(new SingleProngPresetParameters()
                {
                    PositionOnCurve = prongParameters.PositionOnCurve,
                    Orientation = prongParameters.Orientation
                });
            }

            prongPresetParameters.SingleProngParameters = singleProngParameters;
            #endregion

            //Obtain Values
            if (_basecurveselector.BaseCurve != null) //Curve name
            {
                // The curve and metal are stored by name, and SetPreset finds them again by those
                // names.
                prongPresetParameters.ShapeName = _basecurveselector.BaseCurve.Name;
            }

            if (_crownMaterial.Material != null) //Metal name
            {
                prongPresetParameters.MetalMaterialName = _crownMaterial.Material.Name;
            }

            prongPresetParameters.GemInside = _numGemInside.Value;
            prongPresetParameters.ProngsNumber = _numCrownNum.Value;
            prongPresetParameters.TotalHeight = _numTotalHeight.Value;
            prongPresetParameters.DepthBellowGem = _numBelowGemHeight.Value;
            prongPresetParameters.TopDiameter = _numTopDiameter.Value;
            prongPresetParameters.MidDiameter = _numMidDiameter.Value;
            prongPresetParameters.BottomDiameter = _numBottomDiameter.Value;
            prongPresetParameters.CapHeight = _numCapHeight.Value;
            prongPresetParameters.SmoothCap = _switchSmoothCap.Value;

            return prongPresetParameters;
        }

        /// <summary>
        /// Applies a snapshot or preset to the inputs and then to the gems. The diameters are
        /// written under _updatingparameters, so the diameter handlers do not re-link them with
        /// deltas. applyToAll is then called explicitly.
        /// </summary>
        private void SetPreset(ProngPresetParameters frompreset)
        {
            //Values
            _numGemInside.Value = frompreset.GemInside;
            _numCrownNum.Value = frompreset.ProngsNumber;
            _numTotalHeight.Value = frompreset.TotalHeight;
            _numBelowGemHeight.Value = frompreset.DepthBellowGem;
            // The four inputs above are written outside the guard, so their own change handlers
            // still run.
            _updatingparameters = true;
            _numTopDiameter.Value = frompreset.TopDiameter;
            _numMidDiameter.Value = frompreset.MidDiameter;
            _numBottomDiameter.Value = frompreset.BottomDiameter;
            _updatingparameters = false;
            _topdiameter = _numTopDiameter.Value;
            _middiameter = _numMidDiameter.Value;
            _bottomdiameter = _numBottomDiameter.Value;
            // Called explicitly because the guarded diameter writes above did not trigger it.
            applyToAll(null, null);
            _numCapHeight.Value = frompreset.CapHeight;
            _switchSmoothCap.Value = frompreset.SmoothCap;

            //Selectors
            _basecurveselector.BaseCurve = LibraryBaseCurves.FindByName(frompreset.ShapeName);
            bool metalexists = LibraryMaterial.GetMaterialFromName(frompreset.MetalMaterialName, out RhinoGoldMaterial material);
            _crownMaterial.Material = material;

            // Reshapes the gems with the curve that was just looked up by name.
            _basecurveselector_SelectedGeometry(null, null);

            // Restores prong positions on the first gem only. It expects SingleProngParameters to
            // hold at least ProngsNumber entries.
            for (int i = 0; _gemprongs != null && _gemprongs.Count > 0 && i < frompreset.ProngsNumber; i++)
            {
                _gemprongs[0].SetNewPositionOnCurve(i, frompreset.SingleProngParameters[i].PositionOnCurve);
            }

            // The link box stays checked only when all three diameters match. Example: 0.6/0.6/0.8
            // unchecks it, so later edits move one diameter at a time.
            if (!(frompreset.TopDiameter == frompreset.MidDiameter &&
                    (frompreset.TopDiameter == frompreset.BottomDiameter &&
                     frompreset.BottomDiameter == frompreset.MidDiameter)))
            {
                _checkAllDiameters.Checked = false;
            }
        }
        
        /// <summary>
        /// Opens the prong preset picker. Closing it without picking a ProngPreset changes nothing.
        /// </summary>
        private void CmdPresetsClick(object sender, EventArgs e)
        {
            SelectorPresetsDlg t = new SelectorPresetsDlg(RhinoGoldObjectTypes.PRONG);

            DialogResult dlgResult = t.ShowDialog();

            if (!(t.Selected is ProngPreset myPreset)) return;

            if (myPreset.Parameters != null) // If it was a preset
            {
                // Records the current state before the preset overwrites it, so undo can return to
                // it.
                ValueChanged(null, null);
                SetPreset(myPreset.Parameters);
            }
        }

        /// <summary>
        /// Renders a preview of all gems' prongs for a saved preset, with gumballs switched off
        /// during the capture and switched back on afterwards.
        /// </summary>
        private Image GetImagePreview()
        {
            // Ocultar las crowns
            ToggleHideProngs(false);
            BoundingBox bbox = new BoundingBox();

            // The preview frames the union of every gem's box.
            foreach (GemProngs prong in _gemprongs)
            {
                bbox.Union(prong.GetBoundingBox(false));
            }

            var result = Graphical.GetPreview(bbox);

            // Mostrar las crowns
            ToggleHideProngs(true);

            return result;
        }

        /// <summary>
        /// Runs when a new base curve is picked and reshapes the gems with it. It uses the same
        /// all/single rule and the same DynamicCapException fallback as applyToAll.
        /// </summary>
        private void _basecurveselector_SelectedGeometry(object sender, GeometryArgs e)
        {
            if (_gemprongs != null)
            {
                if (_gemprongs.Count > 0)
                {
                    bool dynamicCapException = false;
                    if (_switchCrownExtent.Value)
                    {
                        foreach (GemProngs gemProngsegment in _gemprongs)
                        {
                            try
                            {
                                gemProngsegment.SetNewShape(_basecurveselector.BaseCurve);
                            }
                            catch (DynamicCapException)
                            {
                                dynamicCapException = true;
                            }
                        }
                    }
                    else
                    {
                        try
                        {
                            _gemprongs[_gemprongindex].SetNewShape(_basecurveselector.BaseCurve);
                        }
                        catch (DynamicCapException)
                        {
                            dynamicCapException = true;
                        }
                    }

                    if (dynamicCapException)
                    {
                        _switchSmoothCap.Value = false;
                        foreach (GemProngs gemProngsegment in _gemprongs)
                        {
                            try
                            {
                                gemProngsegment.SetNewShape(_basecurveselector.BaseCurve);
                            }
                            catch (DynamicCapException)
                            {
                            }
                        }

                        var result = MessageBox.Show(DynamicCapException.ProngsMessage);
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the gem list after the selection changes. Existing gems are disposed first. If
        /// there were gems before, their parameters carry over to the new ones. Otherwise defaults
        /// come from the first selected gem's size and from the form inputs.
        /// </summary>
        private void _selectGeometry_SelectedGeometry(object sender, GeometryArgs e)
        {
            // Stays null when there were no gems before. That selects the path that builds from
            // defaults.
            ProngParametersArgs parametersArgs = null;

            if (_gemprongs != null)
            {
                if (_gemprongs.Count > 0)
                {
                    // Parameters are read before the gems are disposed, because they come from the
                    // gem being edited.
                    if (_gemprongs.Count > _gemprongindex)
                    {
                        parametersArgs = _gemprongs[_gemprongindex].GetAllProngParameters();
                    }

                    foreach (GemProngs gemProngsegment in _gemprongs)
                    {
                        gemProngsegment.Dispose();
                    }
                    // After the list is emptied, index 0 is the only start point that stays valid.
                    _gemprongs.Clear();
                    _gemprongindex = 0;
                }

            }
            if (_selectGeometry.RhinoObjects != null)
            {
                if (_selectGeometry.RhinoObjects.Count > 0)
                {
                    // Cojo los datos del gema seleccionado.
                    var gemslist = _selectGeometry.RhinoObjects;

                    // A first selection has no earlier parameters, so the inputs are seeded from
                    // the first gem and every gem's prongs are built from them.
                    if (parametersArgs == null)
                    {
                        if (gemslist.Count < 1) return;
                        if (!(gemslist[0] is IGem)) return;

                        var currentGem = gemslist[0] as IGem;

                        InputHeightChanged(currentGem);
                        
                        foreach (RhinoObject bandSegment in gemslist)
                        {
                            if (bandSegment is IGem prongedgem)
                            {
                                Curve prongscurve = prongedgem.GetProngsCurve();

                                double totalheight = _numTotalHeight.Value;
                                double pavillionheight = _numBelowGemHeight.Value;

                                //Base curve
                                if (_basecurveselector.BaseCurve == null)
                                {
                                    // Falls back to the library's default curve. If even that is
                                    // missing, the rebuild stops with an error message.
                                    _basecurveselector.BaseCurve = LibraryBaseCurves.GetDefault();
                                    if (_basecurveselector.BaseCurve == null)
                                    {
                                        var result = MessageBox.Show(RGLocalization.Localize.sErrorOnParameters);
                                        return;
                                    }
                                }

                                //Obtain ProngParameters (from actual form)
                                var prongsParameters = new EvroTra.Geometry.Prongs.ProngParameters(Rhino.Geometry.Plane.Unset,
                                    totalheight - pavillionheight,
                                    pavillionheight,
                                    _numMidDiameter.Value / 2,
                                    prongscurve,
                                    (int)_numGemInside.Value,
                                    _basecurveselector.BaseCurve)
                                {
                                    SmoothCap = _switchSmoothCap.Value,
                                    CapHeight = _numCapHeight.Value,
                                };

                                //Obtain GemProngs form gem and list and prongs with different options
                                var nuevoprong = new EvroTra.Geometry.Prongs.GemProngs(prongsParameters, (int)_numCrownNum.Value, prongedgem);
                                // This null check covers a list that KillControl already released.
                                if (_gemprongs == null) _gemprongs = new List<GemProngs>();
                                _gemprongs.Add(nuevoprong);
                            }
                        }
                    }
                    else
                    {
                        // Later selections reuse the parameters captured from the previous gem, so
                        // the prong shape carries over to the newly picked gems.
                        foreach (RhinoObject bandSegment in gemslist)
                        {
                            if (bandSegment is IGem prongedgem)
                            {
                                GemProngs nuevoprong = new GemProngs(prongedgem, parametersArgs);
                                _gemprongs.Add(nuevoprong);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Turns Rhino's automatic gumball and the first gem's gumballs on or off together.
        /// </summary>
        private void ToggleHideProngs(bool value)
        {
            Rhino.ApplicationSettings.ModelAidSettings.AutoGumballEnabled = value;
            _gemprongs[0].EnableGumballs(value);
        }
        #endregion

        /// <summary>
        /// Undo button: the history index moves back only when an earlier snapshot was actually
        /// shown.
        /// </summary>
        private void _buttonPrevious_Click(object sender, EventArgs e)
        {
            if (UndoPreset())
            {
                _presetindex--;
                RhinoDoc.ActiveDoc.Views.Redraw();
            }
        }

        /// <summary>
        /// Redo button: moves forward only when a later snapshot exists, i.e. after an undo.
        /// </summary>
        private void _buttonNext_Click(object sender, EventArgs e)
        {
            if (RedoPreset())
            {
                _presetindex++;
                RhinoDoc.ActiveDoc.Views.Redraw();
            }
        }
    }
}
