/*
 * Edits bezels around gems in the Rhino document, using one BezelUI preview per gem. _Initialize
 * and the geometry-selected handler both build the list of previews, with their display materials
 * and per-bezel parameter histories in configs. The slider, check-box and text-box handlers push
 * values to the previews and then redraw. Most of these handlers return early while
 * _UpdaingParameters is set. The plot-data handlers add parameter snapshots to the histories, each
 * capped at _MaxConfigHistory.
 */
namespace RhinoGold.Comandos.Jewellery.BezelStudio
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using Rhino;
    using Rhino.DocObjects;
    using RhinoGold.IXVANOR.Controls.SelectGeometry;
    using RhinoGold.UI.Controls;
    using EvroTra;
    using EvroTra.Geometry;
    using EvroTra.Kernel;
    using EvroTra.Objects;
    using EvroTra.UI.Geometry;
    using RGLocalization;


    public partial class UserControlBezelStudio : RhinoGoldPresetsUserControl
    {
        /// <summary>
        /// Builds previews for the BezelObjects that were selected before the control opened. Each
        /// bezel whose mother object is an IGem gets a BezelUI, a material entry, a one-entry
        /// history and a hidden original. Finally the first preview's parameters seed the controls.
        /// An ArgumentException from NewBezel prints a message and returns at once. Previews built
        /// up to that point stay in the list, and OnGumballDataChanged and SetGemAndCabochonIDs are
        /// not called.
        /// </summary>
        private void _Initialize()
        {
            #region First Seats on Selectable Geom, so it will not get cleared

            RGCurve advanceGeometry = LibraryBaseCurves.GetDefault();

            // Only a non-null default replaces the button's current base curve.
            if (advanceGeometry != null)
            {
                _AdvanceGeometry_ButtonItemBase.BaseCurve = advanceGeometry;
            }

            #endregion

            // Takes a snapshot of the current selection. The loop below filters it to BezelObject
            // instances and adds each object and its Id at the same position in the two lists.
            List<RhinoObject> tempObjList = new List<RhinoObject>(RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false));
            _BezelObjectList = new List<BezelObject>();
            _BezelObjectListID = new List<System.Guid>();

           
            foreach (RhinoObject rhObj in tempObjList)
            {
                if (rhObj is BezelObject)
                {
                    _BezelObjectList.Add(rhObj as BezelObject);
                    _BezelObjectListID.Add(rhObj.Id);
                }
            }

            // configs is reset even when no bezel is selected, so histories from an earlier run
            // never carry over.
            configs = new List<List<NewBezelParameters>>();
            if (_BezelObjectList.Count > 0)
            {
                _BezelUIs = new List<BezelUI>();
                _GemListIDs = new List<System.Guid>();
                // A negative value marks "not set yet", so only the first gem's GetX() is stored.
                double tempXFactor = -1;

                foreach (BezelObject bezelObj in _BezelObjectList)
                {
                    // Bezels whose mother ID finds no IGem are skipped: they get no preview and no
                    // history, and they are not hidden.
                    RhinoObject rhinoGemStone = RhinoDoc.ActiveDoc.Objects.Find(bezelObj.GetMotherID());

                    if (rhinoGemStone is IGem)
                    {
                        IGem gemStone = rhinoGemStone as IGem;

                        if (tempXFactor < 0)
                        {
                            tempXFactor = gemStone.GetX();
                        }

                        NewBezel TempBezel;
                        BezelUI bui;

                        try
                        {
                            // A NewBezelParameters instance is built from the stored bezel, and
                            // the history entry below is built from the same bezel as a separate
                            // instance.
                            TempBezel = new NewBezel(gemStone, new NewBezelParameters(bezelObj.Bezel));
                        }
                        catch (ArgumentException ex)
                        {
                            RhinoApp.WriteLine(Localize.sThe_Bezel_is_incorrect + " " + ex.Message);
                            return;
                        }

                        // The history is added before the duplicate check below, so every bezel
                        // with a gem adds one history list.
                        configs.Add(new List<NewBezelParameters> { new NewBezelParameters(bezelObj.Bezel) });

                        bui = new BezelUI(TempBezel);

                        // The material map gets an entry only together with a newly added preview,
                        // so the same key is never added twice here.
                        if (!_BezelUIs.Contains(bui))
                        {
                            _BezelUIs.Add(bui);
                            m_BezelUIsMaterials.Add(bui, new Rhino.Display.DisplayMaterial(bezelObj.GetMaterial(true)));
                        }

                        // Gem IDs are deduplicated, so two bezels on one gem yield one ID.
                        if (!_GemListIDs.Contains(gemStone.GetId()))
                        {
                            _GemListIDs.Add(gemStone.GetId());
                        }

                        /// Ocultamos el bizel
                        var dummy = RhinoDoc.ActiveDoc.Objects.Hide(bezelObj.Id, true);
                    }
                }

                if (_BezelUIs.Count > 0)
                {
                    // The first preview's parameters and its gem's X value are passed on to
                    // refresh the controls.
                    var args = new NewBezelParametersArgs()
                    {
                        Parameters = _BezelUIs[0].Bezel.Parameters,
                        XFactor = _BezelUIs[0].Bezel.Gem.GetX()
                    };

                    OnGumballDataChanged(args);

                    m_SelectableGeometry.SetGemAndCabochonIDs(_GemListIDs);
                }
                else
                {
                    // The bezels were selected but none has an IGem mother, so the selectable
                    // geometry falls back to Rhino's preselection.
                    m_SelectableGeometry.LoadRhinoPreSelectedGeometry(null, true);
                }
            }
        }

        private void _UserControlMergeGemstonesPreview_OnGemstoneSelected(object Sender, EventArgs action)
        {

        }

        private void _UserControlMergeGemstonesPreview_OnEndGemstonesMerge(object Sender, EventArgs action)
        {

        }

        /// <summary>
        /// Appends the new parameters to the bezel histories. It does nothing when there are no
        /// previews or no histories. configs is indexed by preview index, so it needs at least as
        /// many lists as _BezelUIs.
        /// </summary>
        private void _UserControlBezelPreview_OnPlotDataChanged(object Sender, NewBezelParametersArgs newBezelDataArgs)
        {
            if (_BezelUIs == null || _BezelUIs.Count == 0 || configs == null || configs.Count <= 0)
            {
                return;
            }

            if (m_CheckBoxApplyToAll.Value)
            {
                for (int i = 0; i < _BezelUIs.Count; i++)
                {
                    // A fresh copy is made for each bezel, so each history holds its own instance.
                    NewBezelParameters nbp = new NewBezelParameters(newBezelDataArgs.Parameters);
                    // A history with no entries is left empty, because there is no last entry to
                    // compare against.
                    if (configs[i].Count == 0) continue;
                    if (configs[i].Count > 0)
                    {
                        // A snapshot is appended only when != holds against the newest entry, so
                        // an unchanged event does not grow the history.
                        if (nbp != configs[i][configs[i].Count - 1])
                        {
                            configs[i].Add(nbp);
                            // The oldest entry is dropped when the count reaches the cap. For
                            // example, if _MaxConfigHistory were 10, a list of 9 grows to 10 and
                            // is trimmed back to 9. So a list never holds more than cap minus one
                            // entries after this step.
                            if (configs[i].Count >= _MaxConfigHistory)
                                configs[i].RemoveAt(0);
                        }
                    }
                }
            }
            else
            {
                // Without apply-to-all, only the history of the current preview index changes, and
                // only if it already has an entry.
                NewBezelParameters nbp = new NewBezelParameters(newBezelDataArgs.Parameters);
                if (configs[_BezelUIIndex].Count > 0)
                {
                    if (nbp != configs[_BezelUIIndex][configs[_BezelUIIndex].Count - 1])
                    {
                        if (nbp != configs[_BezelUIIndex][configs[_BezelUIIndex].Count - 1])
                        {
                            configs[_BezelUIIndex].Add(nbp);
                            if (configs[_BezelUIIndex].Count >= _MaxConfigHistory)
                                configs[_BezelUIIndex].RemoveAt(0);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Acts only after a preview has been generated. It deletes each preview gem from the
        /// document quietly and clears the selectable object IDs. Then it disables the advanced
        /// operations and disposes the previews. Finally it resets the materials, the histories and
        /// the preview list.
        /// </summary>
        private void _ButtonItemClearPreviewRHinoObjects_Click(object sender, EventArgs e)
        {
            if (m_IsGeneratedPreview)
            {
                foreach (IGem currentGemstone in _GemstonesPreview)
                {
                    RhinoDoc.ActiveDoc.Objects.Delete(currentGemstone.GetId(), true);
                }

                m_SelectableGeometry.SetObjectsIDs(new List<Guid>());
                m_IsGeneratedPreview = false;

                _EnableAdvancedOperations(false);
                if (_BezelUIs != null)
                {
                    foreach (BezelUI bui in _BezelUIs)
                    {
                        // Each preview is disposed before the list is replaced at the end of this
                        // block.
                        bui.Dispose();
                    }
                }
                m_BezelUIsMaterials.Clear();
                configs = new List<List<NewBezelParameters>>();
                _BezelUIs = new List<BezelUI>();
            }
        }

        /// <summary>
        /// Each preview flagged OnGumball becomes the current index in turn and forwards the
        /// arguments. When several are flagged, the last one stays as _BezelUIIndex.
        /// </summary>
        private void _BezelPreview_OnPlotDataMultipleChanged(object sender, NewBezelParametersArgs newBezelDataArgs)
        {
            if (_BezelUIs == null || _BezelUIs.Count == 0)
            {
                return;
            }

            for (int i = 0; i < _BezelUIs.Count; i++)
            {
                if (_BezelUIs[i].OnGumball)
                {
                    _BezelUIIndex = i;
                    OnGumballDataChanged(newBezelDataArgs);
                }
            }
        }

        /// <summary>
        /// With apply-to-all, the new parameters go to every preview except the current index,
        /// which is skipped. Without apply-to-all, no preview is updated, but the views still
        /// redraw.
        /// </summary>
        private void _UserControlBezelPreview_OnDataChanged(object Sender, NewBezelParametersArgs newBezelDataArgs)
        {
            if (_BezelUIs == null || _BezelUIs.Count == 0)
            {
                return;
            }

            for (int i = 0; i < _BezelUIs.Count; i++)
            {
                if (i != _BezelUIIndex)
                {
                    if (m_CheckBoxApplyToAll.Value)
                    {
                        _BezelUIs[i].Update(newBezelDataArgs.Parameters);
                    }
                }
            }

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// This is the only slider handler here that honours apply-to-all. Otherwise it changes
        /// just the current preview.
        /// </summary>
        private void _SliderItemWidthTopMiddle_ValueChanged(object sender, EventArgs e)
        {
            if (_UpdaingParameters) return;
            if (_BezelUIs != null)
            {
                if (m_CheckBoxApplyToAll.Value)
                {
                    foreach (BezelUI currentBezel in _BezelUIs)
                    {
                        currentBezel.SetWidthTop((double)_SliderItemWidthTopMiddle.Value);
                    }
                }
                else
                {
                    if (_BezelUIs.Count > 0)
                    {
                        // An out-of-range index falls back to 0. For example, with 2 previews and
                        // _BezelUIIndex 2, the first preview is changed.
                        if (_BezelUIs.Count <= _BezelUIIndex)
                            _BezelUIIndex = 0;
                        _BezelUIs[_BezelUIIndex].SetWidthTop((double)_SliderItemWidthTopMiddle.Value);
                    }
                }

                RhinoDoc.ActiveDoc.Views.Redraw();
            }
        }

        /// <summary>
        /// This handler and the following slider handlers apply their value to every preview,
        /// whether or not apply-to-all is checked.
        /// </summary>
        private void _SliderItemTopMiddleHeight_ValueChanged(object sender, EventArgs e)
        {
            if (_UpdaingParameters) return;
            if (_BezelUIs != null)
            {
                foreach (BezelUI currentBezel in _BezelUIs)
                {
                    currentBezel.SetNewTopMiddleHeight((double)_SliderItemTopMiddleHeight.Value);
                }

                RhinoDoc.ActiveDoc.Views.Redraw();
            }
        }

        private void _SliderItemBottomMiddleHeight_ValueChanged(object sender, EventArgs e)
        {
            if (_UpdaingParameters) return;
            if (_BezelUIs != null)
            {
                foreach (BezelUI currentBezel in _BezelUIs)
                {
                    currentBezel.SetNewBottomMiddleHeight((double)_SliderItemBottomMiddleHeight.Value);
                }

                RhinoDoc.ActiveDoc.Views.Redraw();
            }
        }

        private void _SliderItemWidthBottom_ValueChanged(object sender, EventArgs e)
        {
            if (_UpdaingParameters) return;
            if (_BezelUIs != null)
            {
                foreach (BezelUI currentBezel in _BezelUIs)
                {
                    currentBezel.SetWidthBottom((double)_SliderItemWidthBottom.Value);
                }

                RhinoDoc.ActiveDoc.Views.Redraw();
            }
        }

        /// <summary>
        /// Reads _SliderItemWidthBottom1 and sends it to SetNewHeight on every preview.
        /// </summary>
        private void slider3Widh2_ValueChanged(object sender, EventArgs e)
        {
            if (_UpdaingParameters) return;
            if (_BezelUIs != null)
            {
                foreach (BezelUI currentBezel in _BezelUIs)
                {
                    currentBezel.SetNewHeight((double)_SliderItemWidthBottom1.Value);
                }

                RhinoDoc.ActiveDoc.Views.Redraw();
            }
        }

        /// <summary>
        /// This handler and the next three switch one kind of intermediate point on or off on every
        /// preview, using the matching check box's value.
        /// </summary>
        private void _CheckItemChangeIntermediatePoints_CheckedChanged(object sender, EventArgs e)
        {
            if (_BezelUIs != null)
            {
                if (!_UpdaingParameters)
                {
                    foreach (BezelUI currentBezel in _BezelUIs)
                    {
                        currentBezel.EnableIntermediatePoint(IntermediatePoint.IntermediatePointTop, _CheckBoxIntermediatePointTop.Value);
                    }

                    RhinoDoc.ActiveDoc.Views.Redraw();
                }
            }
        }

        private void _CheckBoxIntermediatePointBottom_CheckedChanged(object sender, EventArgs e)
        {
            if (_BezelUIs != null)
            {
                if (!_UpdaingParameters)
                {
                    foreach (BezelUI currentBezel in _BezelUIs)
                    {
                        currentBezel.EnableIntermediatePoint(IntermediatePoint.IntermediatePointBottom, _CheckBoxIntermediatePointBottom.Value);
                    }

                    RhinoDoc.ActiveDoc.Views.Redraw();
                }
            }
        }

        private void _CheckBoxIntermediatePointMidle_CheckedChanged(object sender, EventArgs e)
        {
            if (_BezelUIs != null)
            {
                if (!_UpdaingParameters)
                {
                    foreach (BezelUI currentBezel in _BezelUIs)
                    {
                        currentBezel.EnableIntermediatePoint(IntermediatePoint.IntermediatePointMiddle, _CheckBoxIntermediatePointMiddle.Value);
                    }

                    RhinoDoc.ActiveDoc.Views.Redraw();
                }
            }
        }

        private void _CheckBoxIntermediatePointBottomMiddle_CheckedChanged(object sender, EventArgs e)
        {
            if (_BezelUIs != null)
            {
                if (!_UpdaingParameters)
                {
                    foreach (BezelUI currentBezel in _BezelUIs)
                    {
                        currentBezel.EnableIntermediatePoint(IntermediatePoint.IntermediatePointBottomMiddle, _CheckBoxIntermediatePointBottomMiddle.Value);
                    }

                    RhinoDoc.ActiveDoc.Views.Redraw();
                }
            }
        }

        /// <summary>
        /// The DrawCutters toggle has no _UpdaingParameters guard, so it also applies while the
        /// controls are being refreshed.
        /// </summary>
        private void _CheckBoxBezelPreviewSpanDraw_CheckedChanged(object sender, EventArgs e)
        {
            if (_BezelUIs != null)
            {
                foreach (BezelUI currentBezel in _BezelUIs)
                {
                     currentBezel.DrawCutters = _CheckBoxBezelPreviewSpanDraw.Value;
                }
              
                RhinoDoc.ActiveDoc.Views.Redraw();
            }
        }

        /// <summary>
        /// Rebuilds the previews from the gems now in the selectable geometry. The first old
        /// preview's parameters, if present, become the template; otherwise
        /// NewBezelParameters.Default is used. The old previews are disposed. Each IGem gets a
        /// BezelUI built from its own copy of the template.
        /// </summary>
        private void m_SelectableGeometry_OnGeometrySelected(object sender, GeometryArgs action)
        {
            m_IsGeneratedPreview = false;
            m_BezelUIsMaterials.Clear();
            NewBezelParameters templateConfig = NewBezelParameters.Default;
            if (_BezelUIs != null && _BezelUIs.Count > 0)
            {
                if (_BezelUIs[0].Bezel != null && _BezelUIs[0].Bezel.Parameters != null)
                {
                    templateConfig = new NewBezelParameters(_BezelUIs[0].Bezel.Parameters);
                }

                foreach (BezelUI bui in _BezelUIs)
                {
                    bui.Dispose();
                }
            }

            _BezelUIs = new List<BezelUI>();

            _GemListIDs = new List<Guid>();
            _GemListIDs.AddRange(m_SelectableGeometry.IGemsID);
            if (_GemListIDs.Count > 0)
            {
                foreach (Guid gemID in _GemListIDs)
                {
                    RhinoObject currentGem = RhinoDoc.ActiveDoc.Objects.Find(gemID);
                    if (currentGem is IGem)
                    {
                        try
                        {
                            IGem igem = currentGem as IGem;
                            // Each gem gets its own copy of the template, so no two bezels share
                            // one parameter instance.
                            NewBezelParameters conf = new NewBezelParameters(templateConfig);
                            BezelUI bui = new BezelUI(new NewBezel(igem, conf));
                            if (!_BezelUIs.Contains(bui))
                            {
                                _BezelUIs.Add(bui);
                                configs.Add(new List<NewBezelParameters> { conf });
                            } 
                        }
                        catch
                        {
                            // Any failure adds a parameterless BezelUI. The Empty check below then
                            // treats such a preview as having no bezel data.
                            _BezelUIs.Add(new BezelUI());
                        }
                    }

                    
                    // This runs after every gem ID, including IDs that are not an IGem. The
                    // ContainsKey check keeps the same last preview from being added twice, and
                    // new entries get the default metal material.
                    if (_BezelUIs.Any() && !m_BezelUIsMaterials.ContainsKey(_BezelUIs.Last()))
                        m_BezelUIsMaterials.Add(_BezelUIs.Last(), RhinoGoldSettings.Settings.DefaultMetalMaterial.GetDisplayMaterial());
                }

                if (_BezelUIs != null)
                {
                    if (_BezelUIs.Count > 0)
                    {
                        NewBezelParametersArgs args;
                        // When the first preview is empty, the controls are seeded with the
                        // default parameters and an XFactor of 1.
                        if (_BezelUIs[0].Empty)
                        {
                            args = new NewBezelParametersArgs()
                            {
                                Parameters = NewBezelParameters.Default,
                                XFactor = 1
                            };
                        }
                        else
                        {
                            args = new NewBezelParametersArgs()
                            {
                                Parameters = _BezelUIs[0].Bezel.Parameters,
                                XFactor = _BezelUIs[0].Bezel.Gem.GetX()
                            };
                        }

                        // The guarded slider and check-box handlers in this file return early
                        // while this flag is true. If they fire during OnGumballDataChanged, they
                        // do not push values back to the previews.
                        _UpdaingParameters = true;

                        this.OnGumballDataChanged(args);

                        _UpdaingParameters = false;

                        // Advanced operations are enabled only when the advanced tab is showing
                        // and at least one preview is not empty. The call repeats once for each
                        // non-empty preview.
                        foreach (BezelUI bui in _BezelUIs)
                        {
                            if (!bui.Empty)
                            {
                                if (tabControlMain.SelectedPanel == tabControlPanelAdvanced)
                                {
                                    _EnableAdvancedOperations(true);
                                }
                            }
                        }
                    }
                }
            }

            // Whatever histories were added in the loop are replaced here. Each preview, including
            // empty ones, gets a one-entry history holding NewBezelParameters.Empty.
            configs = new List<List<NewBezelParameters>>();
            for (int i = 0; i < _BezelUIs.Count; i++)
            {
                
                configs.Add(new List<NewBezelParameters> { NewBezelParameters.Empty });
            }

            // Only the active view is redrawn here, while the other handlers redraw all views.
            RhinoDoc.ActiveDoc.Views.ActiveView.Redraw();
        }

        /// <summary>
        /// When previews exist, a geometry change reruns the intermediate-point slider handler with
        /// a null sender and null arguments.
        /// </summary>
        private void m_SelectableGeometry_OnGeometryChanged(object sender, GeometryArgs action)
        {
            if (_BezelUIs == null)
            {
                return;
            }

            _SliderItemIntermediatePoint_ValueChanged(null, null);
        }

        /// <summary>
        /// Enter reruns the matching slider handler with null EventArgs. The slider handlers in
        /// this file read the slider values, not the arguments.
        /// </summary>
        private void _TextBoxWidthTopMiddle_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                _SliderItemWidthTopMiddle_ValueChanged(sender, null);
            }
        }

        private void _TextBoxTopMiddleHeight_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                _SliderItemTopMiddleHeight_ValueChanged(sender, null);
            }
        }

        private void _TextBoxBottomMiddleHeight_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                _SliderItemBottomMiddleHeight_ValueChanged(sender, null);
            }
        }

        private void _TextBoxWidthBottom_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                _SliderItemWidthBottom_ValueChanged(sender, null);
            }
        }

        /// <summary>
        /// Enter here goes to slider3Widh2_ValueChanged, which sets the height from
        /// _SliderItemWidthBottom1.
        /// </summary>
        private void _TextBoxWidthBottom1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                slider3Widh2_ValueChanged(sender, null);
            }
        }

        /// <summary>
        /// All the intermediate-point text boxes, including TextBox3, share the one
        /// intermediate-point slider handler.
        /// </summary>
        private void _TextBoxIntermidiatePointTop_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                _SliderItemIntermediatePoint_ValueChanged(sender, null);
            }
        }

        private void _TextBoxIntermidiatePointBottom_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                _SliderItemIntermediatePoint_ValueChanged(sender, null);
            }
        }

        private void _TextBoxIntermidiatePointMiddle_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                _SliderItemIntermediatePoint_ValueChanged(sender, null);
            }
        }

        /// <summary>
        /// TextBox3 also routes Enter to the intermediate-point handler.
        /// </summary>
        private void TextBox3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                _SliderItemIntermediatePoint_ValueChanged(sender, null);
            }
        }

        /// <summary>
        /// This is the last text box on the same path, so any intermediate-point entry re-applies
        /// every intermediate-point value together.
        /// </summary>
        private void _TextBoxIntermidiatePointBottomMiddle_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                _SliderItemIntermediatePoint_ValueChanged(sender, null);
            }
        }
    }
}
