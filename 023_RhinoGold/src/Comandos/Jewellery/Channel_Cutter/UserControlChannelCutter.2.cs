/*
 * Builds a channel cutter around a row of selected gems, previews it with the cut result and an
 * optional line of prongs, and commits them to the active Rhino document. Load creates the
 * CuttersChannel from the cutter tab's values and hooks three display-pipeline events. Picking
 * gems rebuilds the ProngInLineSet when at least three are found. Preview recomputes the cutter,
 * while prong controls push their values straight into the prong set. KillControl unhooks the
 * events, optionally adds the cutter, the replaced target brep and the prongs, then clears the
 * prong set. The draw and bounding-box handlers read _cutter without a null check, so Load has to
 * run before the viewport redraws.
 */
using Rhino;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using EvroTra.Geometry;
using EvroTra.Kernel;
using EvroTra.Objects;
using EvroTra.Geometry.Prongs;
using EvroTra.Materials;
using EvroTra.Tools;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GemTemplate = RhinoGold.IXVANOR.Controls.SelectGeometry.GemTemplate;
using RhinoGold.UI.Controls;
using RGLocalization;
using DevComponents.DotNetBar;

namespace RhinoGold.Comandos.Jewellery.Channel_Cutter
{
    /// <summary>
    /// Holds the cutter and prong preview state between user actions; nothing reaches the document
    /// until KillControl(true).
    /// </summary>
    public class UserControlChannelCutter : MainRhinoGoldUserControl
    {
        #region Variables

        /// <summary>
        /// Built from the picked brep's own material when it is selected, and used to shade both
        /// the original brep and the cut result in the preview; null until a brep is picked.
        /// </summary>
        private Rhino.Display.DisplayMaterial _displayMaterial;

        #region Data

        /// <summary>
        /// Created once in Load. Cut is set from the picked brep, and GetCutters/Update recompute
        /// Cutter and ResultCut, which the draw, bounds and commit code read.
        /// </summary>
        private CuttersChannel _cutter;
        /// <summary>
        /// Null until a selection yields at least three gems; each new selection clears it, and a
        /// valid one replaces it. Its change events are hooked when it is built and unhooked in
        /// KillControl.
        /// </summary>
        private ProngInLineSet _prongSet;
        /// <summary>
        /// Filled with the gems that produced prong parameters, in the same order as those
        /// parameters.
        /// </summary>
        private List<IGem> _iGems;
        /// <summary>
        /// While true, the prong value handlers return before touching the prong set; the prong-set
        /// callbacks set it to false before writing a control.
        /// </summary>
        private bool _lockUpdate;

        #endregion

        #region Controls

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSelect;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry selectGeometryBrep;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry selectGeometryGemCabochon;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private System.Windows.Forms.Panel panelButtons;
        protected DevComponents.DotNetBar.ButtonX ButtonPreview;
        private DevComponents.DotNetBar.Controls.Line line1;
        private DevComponents.DotNetBar.ButtonX iconPictureHelp;
        private DevComponents.DotNetBar.ButtonX iconPictureCancel;
        private DevComponents.DotNetBar.ButtonX btnApply2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelCutter;
        private System.Windows.Forms.NumericUpDown ToggleSwitchButtonDistanceUnderGirdle;
        private System.Windows.Forms.NumericUpDown ToggleSwitchButtonDistanceOverGirdle;
        private System.Windows.Forms.PictureBox _iconProngBaseMargin;
        private System.Windows.Forms.PictureBox iconPictureBoxProngRadius;
        private System.Windows.Forms.PictureBox _iconProngHeightUnderG;
        private System.Windows.Forms.NumericUpDown ToggleSwitchButtonProngBaseMargin;
        private System.Windows.Forms.NumericUpDown ToggleSwitchButtonProngBaseOffset;
        private System.Windows.Forms.PictureBox iconPictureOffsetWidth;
        private DevComponents.DotNetBar.SuperTabControl tabControl;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanelProngs;
        private DevComponents.DotNetBar.SuperTabItem tbiProngs;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanelCutter;
        private DevComponents.DotNetBar.SuperTabItem tbiCutter;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelProngs;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFlip;
        private System.Windows.Forms.PictureBox btnFlipEnds;
        private System.Windows.Forms.PictureBox btnShowProngDistance;
        private DevComponents.DotNetBar.Controls.SwitchButton ToggleSwitchButtonFlipEnds;
        private DevComponents.DotNetBar.Controls.SwitchButton ToggleSwitchButtonShowProngDistance;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelProngValues;
        private System.Windows.Forms.PictureBox iconPictureCapHeight;
        private System.Windows.Forms.PictureBox iconPictureCapRadius;
        private System.Windows.Forms.NumericUpDown ToggleSwitchButtonCapHeight;
        private System.Windows.Forms.NumericUpDown ToggleSwitchButtonProngBaseHeight;
        private System.Windows.Forms.PictureBox _iconProngCapHeightUnderGirdle;
        private System.Windows.Forms.NumericUpDown ToggleSwitchButtonProngHeightUnderGirdle;
        private System.Windows.Forms.NumericUpDown ToggleSwitchButtonProngRadius;
        private System.Windows.Forms.PictureBox _iconProngBaseHeight;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry selectGeometryMetal;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMaterial;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry selectGeometryCurveBaseCurve;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelEnable;
        private System.Windows.Forms.PictureBox iconPictureEnableProng;
        private DevComponents.DotNetBar.Controls.SwitchButton ToggleSwitchButtonEnableProng;

        #endregion

        #endregion

        #region Constructor

        /// <summary>
        /// The designer layout must exist first because the second call sets tooltips and the topic
        /// on controls it creates.
        /// </summary>
        public UserControlChannelCutter()
        {
            InitializeComponent();
            InitializeComponentDevComponents();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Unhooks the preview, restores the hidden brep and, when addToDoc is true, adds
        /// everything inside one undo record so a single undo removes the cutter, the replacement
        /// and the prongs. Both Apply and Cancel end here.
        /// </summary>
        public override void KillControl(bool addToDoc = true)
        {
            // Every subscription made in Load is removed; both bounding-box events share one
            // handler, so it is removed twice.
            Rhino.Display.DisplayPipeline.CalculateBoundingBox -= DisplayPipelineOnCalculateBoundingBox;
            Rhino.Display.DisplayPipeline.CalculateBoundingBoxZoomExtents -= DisplayPipelineOnCalculateBoundingBox;
            Rhino.Display.DisplayPipeline.PostDrawObjects -= DisplayPipelineOnPostDrawObjects;

            // FinishSelecting hides the picked brep, so it is shown again on both apply and
            // cancel.
            if (selectGeometryBrep.Breps.Count > 0)
                RhinoDoc.ActiveDoc.Objects.Show(selectGeometryBrep.BrepsID[0], true);

            if (addToDoc)
            {
                // Everything added between here and EndUndoRecord forms one undo step named after
                // the command.
                var serial = (uint)RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sChannelCutter);

                // With no cutter nothing is added. With a cutter but no picked brep or no cut
                // result, only the cutter solid is added and the target brep stays as it was.
                if (_cutter.Cutter != null)
                {
                    RhinoDoc.ActiveDoc.Objects.Add(_cutter.Cutter);
                    if (selectGeometryBrep.Breps.Count > 0)
                    {
                        if (_cutter.ResultCut != null)
                            RhinoDoc.ActiveDoc.Objects.Replace(new ObjRef(selectGeometryBrep.BrepsID[0]), _cutter.ResultCut);
                    }
                }

                if (_prongSet != null)
                {
                    if (ToggleSwitchButtonEnableProng.Value)
                    {
                        // material
                        var gold = selectGeometryMetal.Material;
                        // Resolves the chosen metal to a document material index that every prong
                        // object will reference.
                        var index = LibraryMaterial.GetRhinoIndexMaterialByMaterial(gold, true);

                        // grouping

                        var attributes = RhinoDoc.ActiveDoc.CreateDefaultAttributes();

                        // The GUID suffix keeps each run's group name unique, so repeated runs
                        // never merge prongs into an earlier group.
                        string groupName = Localize.sProng_in_Line + Guid.NewGuid();

                        // Groups.Add returns the new group's index, which the shared attributes
                        // then carry.
                        int index1 = RhinoDoc.ActiveDoc.Groups.Add(groupName);
                        attributes.AddToGroup(index1);

                        //---    Material

                        attributes.MaterialIndex = index;
                        // MaterialFromObject makes the index set above win over the layer's
                        // material.
                        attributes.MaterialSource = ObjectMaterialSource.MaterialFromObject;

                        //---    Layer

                        attributes.LayerIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex;

                        // Each prong becomes a ProngObject carrying its parameters. Attributes are
                        // applied after adding, so all prongs share the group, the metal and the
                        // current layer.
                        foreach (var prong in _prongSet.GetProngs())
                        {
                            var obj = new ProngObject(prong.Brep(), prong.Parameters, Guid.Empty);
                            RhinoDoc.ActiveDoc.Objects.AddRhinoObject(obj, obj.BrepGeometry);
                            RhinoDoc.ActiveDoc.Objects.ModifyAttributes(obj, attributes, true);
                        }
                    }
                }

                RhinoDoc.ActiveDoc.EndUndoRecord(serial);
            }

            // Runs for apply and cancel alike. After it is cleared and its events are unhooked,
            // the set can no longer call back into this control.
            if (_prongSet != null)
            {
                _prongSet.Clear();

                _prongSet.OnChangeOneOfThemDiameters -= prongSet_OnChangeOneOfThemDiameters;
                _prongSet.OnChangeOneOfThemHeight -= prongSet_OnChangeOneOfThemHeight;
                _prongSet.OnChangeOneOfThemHeightUnderGirdle -= prongSet_OnChangeOneOfThemHeightUnderGirdle;
            }

            base.KillControl(addToDoc);
        }

        /// <summary>
        /// The shared tooltip appears after 500 ms and hides after 5000 ms; ShowAlways lets it
        /// appear even when the control is not the active window.
        /// </summary>
        private void InitializeComponentDevComponents()
        {
            //--- Tool tips

            tbiCutter.Tooltip = Localize.sCutter;
            tbiProngs.Tooltip = Localize.sProngs;

            SetTopic(Localize.sgems_channel_cutter);

            var aux = new System.Windows.Forms.ToolTip
            {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true,
            };

            aux.SetToolTip(_iconProngBaseMargin, Localize.sDist_from_end_start);
            aux.SetToolTip(iconPictureBoxProngRadius, Localize.sDist_over_G);
            aux.SetToolTip(_iconProngHeightUnderG, Localize.sDist_under_G);
            aux.SetToolTip(iconPictureOffsetWidth, Localize.sOffset_rail);
            aux.SetToolTip(_iconProngBaseHeight, Localize.sHeight);
            aux.SetToolTip(iconPictureCapRadius, Localize.sDiameter);
            aux.SetToolTip(_iconProngCapHeightUnderGirdle, Localize.sHeight_under_Girdle);

            aux.SetToolTip(btnFlipEnds, Localize.sFlip_ends);
            aux.SetToolTip(btnShowProngDistance, Localize.sShow_prongs_distance);
            aux.SetToolTip(iconPictureCapHeight, Localize.sCap_Height);
            aux.SetToolTip(iconPictureEnableProng, Localize.sEnable_Prongs);
            aux.SetToolTip(btnApply2, Localize.sOK);
            aux.SetToolTip(iconPictureHelp, Localize.sHelp);
            aux.SetToolTip(iconPictureCancel, Localize.sCancel);

        }

        /// <summary>
        /// A null list is ignored; the active view is redrawn once after every id has been
        /// processed.
        /// </summary>
        private void UpdateVisibility(List<Guid> lIDs, bool hide)
        {
            if (lIDs == null)
                return;

            foreach (var item in lIDs)
            {
                if (hide)
                    RhinoDoc.ActiveDoc.Objects.Hide(item, true);
                else RhinoDoc.ActiveDoc.Objects.Show(item, true);
            }

            RhinoDoc.ActiveDoc.Views.ActiveView.Redraw();
        }

        /// <summary>
        /// Takes a snapshot of the selected gems and the four cutter-tab values, converted from
        /// decimal to double. It is read only at Load and Preview, so edits in between take effect
        /// on the next preview.
        /// </summary>
        private CuterSettings UC_Data()
        {
            return new CuterSettings(selectGeometryGemCabochon.IGems)
            {
                DistanceOverGirdle = (double)ToggleSwitchButtonDistanceOverGirdle.Value,
                DistanceUnderGirdle = (double)ToggleSwitchButtonDistanceUnderGirdle.Value,
                OffsetWidth = (double)ToggleSwitchButtonProngBaseOffset.Value,
                EndAndStartDistance = (double)ToggleSwitchButtonProngBaseMargin.Value,
            };
        }

        #endregion

        #region Event

        /// <summary>
        /// A default base curve is loaded only when none is set yet. The cutter is created before
        /// the pipeline hooks so the handlers never see a null _cutter.
        /// </summary>
        private void SendCommandChannelCutter_Load(object sender, EventArgs e)
        {
            // --- Custom Base Curve på Channel Cutter

            if (selectGeometryCurveBaseCurve.BaseCurve == null)
            {
                var baseCurve = LibraryBaseCurves.GetDefault();
                if (baseCurve != null)
                    selectGeometryCurveBaseCurve.BaseCurve = baseCurve;
            }

            _cutter = new CuttersChannel(UC_Data());

            Rhino.Display.DisplayPipeline.CalculateBoundingBox += DisplayPipelineOnCalculateBoundingBox;
            Rhino.Display.DisplayPipeline.CalculateBoundingBoxZoomExtents += DisplayPipelineOnCalculateBoundingBox;
            Rhino.Display.DisplayPipeline.PostDrawObjects += DisplayPipelineOnPostDrawObjects;

            // The designer leaves the prongs tab (index 1) selected; switching here starts on the
            // cutter tab, where prongs stay hidden.
            tabControl.SelectedTab = tbiCutter;

            // Picks up gems that were already selected in Rhino when the command opened.
            selectGeometryGemCabochon.LoadRhinoPreSelectedGeometry(null, true);
        }

        /// <summary>
        /// Apply commits to the document; Cancel (below) tears down without adding anything.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            KillControl(true);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            KillControl(false);
        }

        private void _btnHelp_Click(object sender, EventArgs e)
        {
            EvroTra.Tools.Help.RunHelp((int)HelpTopics.GemsChannelCutter);
        }

        /// <summary>
        /// Recomputes the cutter from fresh control values and stops the flash that the
        /// value-changed handler started.
        /// </summary>
        private void BtnPreview_Click(object sender, EventArgs e)
        {
            ScreenTools.StopButtonFlash(ButtonPreview);

            _cutter.GetCutters(UC_Data());
            _cutter.Update();

            RhinoDoc.ActiveDoc.Views.ActiveView.Redraw();
        }

        /// <summary>
        /// Cutter-tab edits do not rebuild the cutter; they only flash Preview to show that the
        /// preview is stale.
        /// </summary>
        private void nudScale_ValueChangedEvent(object sender, EventArgs e)
        {
            ScreenTools.MakeButtonFlash(ButtonPreview);
        }

        /// <summary>
        /// Rebuilds the prong inputs from the picked objects; only objects that are IGem
        /// contribute.
        /// </summary>
        private void selectGeometryGemCabochon_SelectedGeometry(object sender, GeometryArgs e)
        {
            ScreenTools.MakeButtonFlash(ButtonPreview);

            if (_prongSet != null)
                _prongSet.Clear();

            _iGems = new List<IGem>();
            var data = new List<ProngInLineParams>();

            foreach (var rhObj in selectGeometryGemCabochon.RhinoObjects)
            {
                if (rhObj is IGem)
                {
                    var igem = rhObj as IGem;

                    // Prong elevation is the crown height plus the girdle height, and depth is the
                    // pavilion height. A gem with X = 2.0 and pavilion 0 falls back to a depth of
                    // 2.0 * 0.1 = 0.2.
                    var elevation = igem.GetCrownZ() + igem.GetGirdleZ();
                    var depth = igem.GetPavillionZ();
                    if (depth <= 0)
                        depth = igem.GetX() * 0.1;

                    var item = new ProngInLineParams(igem.GetPlane(), igem.GetCurve(), igem.GetX(), elevation, depth);
                    data.Add(item);
                    _iGems.Add(igem);

                }
            }

            // Fewer than three gems builds no new set, and the previous, already cleared set
            // remains in _prongSet.
            if (data.Count > 2) // at least 3 
            {
                _prongSet = new ProngInLineSet(data);

                _prongSet.OnChangeOneOfThemDiameters += prongSet_OnChangeOneOfThemDiameters;
                _prongSet.OnChangeOneOfThemHeight += prongSet_OnChangeOneOfThemHeight;
                _prongSet.OnChangeOneOfThemHeightUnderGirdle +=
                    prongSet_OnChangeOneOfThemHeightUnderGirdle;

                // Runs the three value handlers with null arguments so the new set picks up the
                // current height, height-under-girdle and radius controls; the radius is therefore
                // applied twice.
                _prongSet.SetProngRadius((double)ToggleSwitchButtonProngRadius.Value);
                ToggleSwitchButtonProngBaseHeight_ValueChanged(null, null);
                ToggleSwitchButtonProngHeightUnderGirdle_ValueChanged(null, null);
                ToggleSwitchButtonProngRadius_ValueChanged(null, null);

                // New prongs are visible only when the prongs tab is active and the enable switch
                // is on.
                _prongSet.Enable(tabControl.SelectedTab == tbiProngs && ToggleSwitchButtonEnableProng.Value);
            }

            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Copies a value reported by the prong set into its control. Clearing _lockUpdate first
        /// lets the resulting ValueChanged push the value back to every prong. NumericUpDown throws
        /// if the value is below the 0.05 minimum or above the maximum.
        /// </summary>
        private void prongSet_OnChangeOneOfThemDiameters(object sender, ProngsInLineEventArgs e)
        {
            _lockUpdate = false;
            ToggleSwitchButtonProngRadius.Value = (decimal)e.Valor;
        }

        private void prongSet_OnChangeOneOfThemHeightUnderGirdle(object sender, ProngsInLineEventArgs e)
        {
            _lockUpdate = false;
            ToggleSwitchButtonProngHeightUnderGirdle.Value = (decimal)e.Valor;
        }

        private void prongSet_OnChangeOneOfThemHeight(object sender, ProngsInLineEventArgs e)
        {
            _lockUpdate = false;
            ToggleSwitchButtonProngBaseHeight.Value = (decimal)e.Valor;
        }

        /// <summary>
        /// Same guard pattern as the other prong handlers: skip while locked or when no set exists,
        /// otherwise apply and redraw all views.
        /// </summary>
        private void ToggleSwitchButtonProngBaseHeight_ValueChanged(object sender, EventArgs e)
        {
            if (_lockUpdate)
                return;

            if (_prongSet == null)
                return;

            _prongSet.SetProngHeight((double)ToggleSwitchButtonProngBaseHeight.Value);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void ToggleSwitchButtonProngHeightUnderGirdle_ValueChanged(object sender, EventArgs e)
        {
            if (_lockUpdate)
                return;

            if (_prongSet == null)
                return;

            _prongSet.SetProngHeightUnderGirdle((double)ToggleSwitchButtonProngHeightUnderGirdle.Value);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void ToggleSwitchButtonProngRadius_ValueChanged(object sender, EventArgs e)
        {
            if (_lockUpdate)
                return;

            if (_prongSet == null)
                return;

            _prongSet.SetProngRadius((double)ToggleSwitchButtonProngRadius.Value);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// On DynamicCapException the control is reset to 0 before the message is shown. That
        /// assignment re-enters this handler synchronously, so SetCapHeight(0) runs before the
        /// message box appears.
        /// </summary>
        private void ToggleSwitchButtonCapHeight_ValueChanged(object sender, EventArgs e)
        {
            if (_lockUpdate)
                return;

            if (_prongSet == null)
                return;

            try
            {
                _prongSet.SetCapHeight((double)ToggleSwitchButtonCapHeight.Value);
            }
            catch (DynamicCapException ex)
            {
                ToggleSwitchButtonCapHeight.Value = 0.0m;

                var aux = MessageBox.Show(DynamicCapException.ProngsMessage);
            }

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// A base curve that the set rejects resets the cap height to 0, which goes through the
        /// cap-height handler. No redraw is requested here.
        /// </summary>
        private void selectGeometryCurveBaseCurve_SelectedGeometry(object sender, GeometryArgs e)
        {
            if (_prongSet == null)
                return;

            try
            {
                _prongSet.SetProngBaseCurve(selectGeometryCurveBaseCurve.BaseCurve);
            }
            catch (DynamicCapException ex)
            {
                ToggleSwitchButtonCapHeight.Value = 0.0m;

                var aux = MessageBox.Show(DynamicCapException.ProngsMessage);
            }
        }

        /// <summary>
        /// Passes the switch state straight to SetRotationEnds; false and true are the only states.
        /// </summary>
        private void ToggleSwitchButtonFlipEnds_ValueChanged(object sender, EventArgs e)
        {
            if (_lockUpdate)
                return;

            if (_prongSet == null)
                return;

            _prongSet.SetRotationEnds(ToggleSwitchButtonFlipEnds.Value);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Changes only the preview shading of the prongs; the committed material is read again
        /// from selectGeometryMetal in KillControl.
        /// </summary>
        private void SelectGeometrySelectMetal_SelectedGeometry(object sender, GeometryArgs e)
        {
            var material = selectGeometryMetal.Material;
            if (_prongSet != null)
                _prongSet.DisplayMaterial = material.GetDisplayMaterial();
        }

        /// <summary>
        /// While picking, the previously chosen brep is shown in the document so it can be seen or
        /// reselected; only the first brep is considered.
        /// </summary>
        private void SelectGeometryChannel_StartSelecting(object sender, System.EventArgs e)
        {
            if (selectGeometryBrep.Breps.Count > 0)
                UpdateVisibility(new List<Guid>() { selectGeometryBrep.BrepsID[0] }, false);
        }

        /// <summary>
        /// After picking, the document brep is hidden so the shaded preview copy drawn in
        /// PostDrawObjects stands in for it.
        /// </summary>
        private void SelectGeometryChannel_FinishSelecting(object sender, System.EventArgs e)
        {
            if (selectGeometryBrep.Breps.Count > 0)
                UpdateVisibility(new List<Guid>() { selectGeometryBrep.BrepsID[0] }, true);
        }

        /// <summary>
        /// Flashes Preview because a new target makes the current cut result stale; the cutter only
        /// records the brep here.
        /// </summary>
        private void SelectGeometryChannel_SelectedGeometry(object sender, GeometryArgs e)
        {
            ScreenTools.MakeButtonFlash(ButtonPreview);

            if (selectGeometryBrep.Breps.Count > 0)
            {
                _displayMaterial = new Rhino.Display.DisplayMaterial(RhinoDoc.ActiveDoc.Objects.Find(selectGeometryBrep.BrepsID[0]).GetMaterial(false));
                _cutter.Cut = selectGeometryBrep.Breps[0];

            }
        }

        private void toggleSwitchButtonShowProngDistance_ValueChanged(object sender, EventArgs e)
        {
            if (_lockUpdate)
                return;

            if (_prongSet == null)
                return;

            _prongSet.ShowProngDistance = ToggleSwitchButtonShowProngDistance.Value;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Prongs are shown only on the prongs tab with the enable switch on; any other tab hides
        /// them.
        /// </summary>
        private void tabControl_SelectedTabChanged(object sender, SuperTabStripSelectedTabChangedEventArgs e)
        {
            if (_prongSet == null)
                return;

            if (e.NewValue == tbiProngs && ToggleSwitchButtonEnableProng.Value)
                _prongSet.Enable(true);
            else _prongSet.Enable(false);

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Unlike the tab handler, this enables or disables the prongs without checking which tab
        /// is active.
        /// </summary>
        private void ToggleSwitchButtonEnableProng_ValueChanged(object sender, EventArgs e)
        {
            if (_prongSet == null)
                return;

            _prongSet.Enable(ToggleSwitchButtonEnableProng.Value);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Until a cut result exists, the original brep is drawn; afterwards the result replaces
        /// it. The cutter is drawn when there is no result, or on any tab but prongs, so the prongs
        /// tab with a result shows only the cut piece.
        /// </summary>
        private void DisplayPipelineOnPostDrawObjects(object sender, DrawEventArgs e)
        {
            if (selectGeometryBrep.Breps.Count > 0)
            {
                if (_cutter.ResultCut == null)
                    e.Display.DrawBrepShaded(selectGeometryBrep.Breps[0], this._displayMaterial);
            }

            if (_cutter.ResultCut != null)
                e.Display.DrawBrepShaded(_cutter.ResultCut, this._displayMaterial);

            if (_cutter.Cutter != null)
            {
                if (_cutter.ResultCut == null || tabControl.SelectedTab != tbiProngs)
                    e.Display.DrawBrepShaded(_cutter.Cutter, _cutter.Material);
            }
        }

        /// <summary>
        /// Includes the preview-only geometry so zoom extents frames the brep, cutter and result
        /// even though they are not document objects.
        /// </summary>
        private void DisplayPipelineOnCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            if (selectGeometryBrep.Breps.Count > 0)
                e.IncludeBoundingBox(selectGeometryBrep.Breps[0].GetBoundingBox(false));

            if (_cutter.ResultCut != null)
                e.IncludeBoundingBox(_cutter.ResultCut.GetBoundingBox(false));

            if (_cutter.Cutter != null)
                e.IncludeBoundingBox(_cutter.Cutter.GetBoundingBox(false));
        }

        #endregion

        #region Designer

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base class
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout and event wiring. Decimal defaults use scale bits: {1,0,0,65536} is 0.1
        /// and {5,0,0,131072} is 0.05. This gives a margin of 0.2, 0.4 over and 0.1 under the
        /// girdle, and an offset of 0.1. Prong height is 0.6, height under girdle 0.20 and radius
        /// 0.60, each with a 0.05 minimum.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlChannelCutter));
            this.tableLayoutPanelSelect = new System.Windows.Forms.TableLayoutPanel();
            this.selectGeometryBrep = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.selectGeometryGemCabochon = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.tabControl = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanelCutter = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.tableLayoutPanelCutter = new System.Windows.Forms.TableLayoutPanel();
            this.ToggleSwitchButtonProngBaseOffset = new System.Windows.Forms.NumericUpDown();
            this.ToggleSwitchButtonDistanceUnderGirdle = new System.Windows.Forms.NumericUpDown();
            this.ToggleSwitchButtonDistanceOverGirdle = new System.Windows.Forms.NumericUpDown();
            this.iconPictureOffsetWidth = new System.Windows.Forms.PictureBox();
            this._iconProngBaseMargin = new System.Windows.Forms.PictureBox();
            this.iconPictureBoxProngRadius = new System.Windows.Forms.PictureBox();
            this._iconProngHeightUnderG = new System.Windows.Forms.PictureBox();
            this.ToggleSwitchButtonProngBaseMargin = new System.Windows.Forms.NumericUpDown();
            this.tbiCutter = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanelProngs = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.tableLayoutPanelProngs = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelEnable = new System.Windows.Forms.TableLayoutPanel();
            this.iconPictureEnableProng = new System.Windows.Forms.PictureBox();
            this.ToggleSwitchButtonEnableProng = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.tableLayoutPanelMaterial = new System.Windows.Forms.TableLayoutPanel();
            this.selectGeometryCurveBaseCurve = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.selectGeometryMetal = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.tableLayoutPanelFlip = new System.Windows.Forms.TableLayoutPanel();
            this.btnFlipEnds = new System.Windows.Forms.PictureBox();
            this.btnShowProngDistance = new System.Windows.Forms.PictureBox();
            this.ToggleSwitchButtonFlipEnds = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.ToggleSwitchButtonShowProngDistance = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.tableLayoutPanelProngValues = new System.Windows.Forms.TableLayoutPanel();
            this.iconPictureCapHeight = new System.Windows.Forms.PictureBox();
            this.iconPictureCapRadius = new System.Windows.Forms.PictureBox();
            this.ToggleSwitchButtonCapHeight = new System.Windows.Forms.NumericUpDown();
            this.ToggleSwitchButtonProngBaseHeight = new System.Windows.Forms.NumericUpDown();
            this._iconProngCapHeightUnderGirdle = new System.Windows.Forms.PictureBox();
            this.ToggleSwitchButtonProngHeightUnderGirdle = new System.Windows.Forms.NumericUpDown();
            this.ToggleSwitchButtonProngRadius = new System.Windows.Forms.NumericUpDown();
            this._iconProngBaseHeight = new System.Windows.Forms.PictureBox();
            this.tbiProngs = new DevComponents.DotNetBar.SuperTabItem();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.ButtonPreview = new DevComponents.DotNetBar.ButtonX();
            this.line1 = new DevComponents.DotNetBar.Controls.Line();
            this.iconPictureHelp = new DevComponents.DotNetBar.ButtonX();
            this.iconPictureCancel = new DevComponents.DotNetBar.ButtonX();
            this.btnApply2 = new DevComponents.DotNetBar.ButtonX();
            this.tableLayoutPanelSelect.SuspendLayout();
            this.tableLayoutPanelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.superTabControlPanelCutter.SuspendLayout();
            this.tableLayoutPanelCutter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ToggleSwitchButtonProngBaseOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToggleSwitchButtonDistanceUnderGirdle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToggleSwitchButtonDistanceOverGirdle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureOffsetWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._iconProngBaseMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureBoxProngRadius)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._iconProngHeightUnderG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToggleSwitchButtonProngBaseMargin)).BeginInit();
            this.superTabControlPanelProngs.SuspendLayout();
            this.tableLayoutPanelProngs.SuspendLayout();
            this.tableLayoutPanelEnable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureEnableProng)).BeginInit();
            this.tableLayoutPanelMaterial.SuspendLayout();
            this.tableLayoutPanelFlip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnFlipEnds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnShowProngDistance)).BeginInit();
            this.tableLayoutPanelProngValues.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureCapHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureCapRadius)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToggleSwitchButtonCapHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToggleSwitchButtonProngBaseHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._iconProngCapHeightUnderGirdle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToggleSwitchButtonProngHeightUnderGirdle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToggleSwitchButtonProngRadius)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._iconProngBaseHeight)).BeginInit();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelSelect
            // 
            this.tableLayoutPanelSelect.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanelSelect.ColumnCount = 2;
            this.tableLayoutPanelSelect.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelSelect.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelSelect.Controls.Add(this.selectGeometryBrep, 1, 0);
            this.tableLayoutPanelSelect.Controls.Add(this.selectGeometryGemCabochon, 0, 0);
            this.tableLayoutPanelSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelSelect.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelSelect.Name = "tableLayoutPanelSelect";
            this.tableLayoutPanelSelect.RowCount = 1;
            this.tableLayoutPanelSelect.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelSelect.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 83F));
            this.tableLayoutPanelSelect.Size = new System.Drawing.Size(1393, 83);
            this.tableLayoutPanelSelect.TabIndex = 149;
            // 
            // selectGeometryBrep
            // 
            this.selectGeometryBrep.BackColor = System.Drawing.Color.Transparent;
            this.selectGeometryBrep.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectGeometryBrep.BackgroundImage")));
            this.selectGeometryBrep.BailCurve = null;
            this.selectGeometryBrep.BaseCurve = null;
            this.selectGeometryBrep.ChannelProfile = null;
            this.selectGeometryBrep.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.selectGeometryBrep.CustomDisplayText = null;
            this.selectGeometryBrep.CustomToolTipBottomLeftText = null;
            this.selectGeometryBrep.CustomToolTipBottomRightText = null;
            this.selectGeometryBrep.CustomToolTipMainText = null;
            this.selectGeometryBrep.CustomToolTipTopLeftText = null;
            this.selectGeometryBrep.CustomToolTipTopRightText = null;
            this.selectGeometryBrep.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectGeometryBrep.Flash = true;
            this.selectGeometryBrep.Flip = false;
            this.selectGeometryBrep.GemTemplate = null;
            this.selectGeometryBrep.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Brep;
            this.selectGeometryBrep.HideElements = false;
            this.selectGeometryBrep.HideMainButton = false;
            this.selectGeometryBrep.ImagePath = null;
            this.selectGeometryBrep.IsSelecting = false;
            this.selectGeometryBrep.LoadDefaultElement = true;
            this.selectGeometryBrep.Location = new System.Drawing.Point(700, 4);
            this.selectGeometryBrep.LockElements = true;
            this.selectGeometryBrep.Margin = new System.Windows.Forms.Padding(4);
            this.selectGeometryBrep.Material = null;
            this.selectGeometryBrep.Name = "selectGeometryBrep";
            this.selectGeometryBrep.Profile = null;
            this.selectGeometryBrep.QuantityInterval = false;
            this.selectGeometryBrep.QuantityToSelect = ((uint)(0u));
            this.selectGeometryBrep.Required = true;
            this.selectGeometryBrep.RhinoMold = false;
            this.selectGeometryBrep.SecondRing = null;
            this.selectGeometryBrep.ShankCurve = null;
            this.selectGeometryBrep.ShowFlipButton = false;
            this.selectGeometryBrep.ShowTextInViewport = true;
            this.selectGeometryBrep.SideCurve = null;
            this.selectGeometryBrep.SignetTopCurve = null;
            this.selectGeometryBrep.Size = new System.Drawing.Size(689, 75);
            this.selectGeometryBrep.SubObjectSelection = false;
            this.selectGeometryBrep.TabIndex = 145;
            this.selectGeometryBrep.Texture = null;
            this.selectGeometryBrep.WorkAsButton = false;
            this.selectGeometryBrep.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.SelectGeometryChannel_SelectedGeometry);
            this.selectGeometryBrep.StartSelecting += new System.EventHandler(this.SelectGeometryChannel_StartSelecting);
            this.selectGeometryBrep.FinishSelecting += new System.EventHandler(this.SelectGeometryChannel_FinishSelecting);
            // 
            // selectGeometryGemCabochon
            // 
            this.selectGeometryGemCabochon.BackColor = System.Drawing.Color.Transparent;
            this.selectGeometryGemCabochon.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectGeometryGemCabochon.BackgroundImage")));
            this.selectGeometryGemCabochon.BailCurve = null;
            this.selectGeometryGemCabochon.BaseCurve = null;
            this.selectGeometryGemCabochon.ChannelProfile = null;
            this.selectGeometryGemCabochon.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.selectGeometryGemCabochon.CustomDisplayText = null;
            this.selectGeometryGemCabochon.CustomToolTipBottomLeftText = null;
            this.selectGeometryGemCabochon.CustomToolTipBottomRightText = null;
            this.selectGeometryGemCabochon.CustomToolTipMainText = null;
            this.selectGeometryGemCabochon.CustomToolTipTopLeftText = null;
            this.selectGeometryGemCabochon.CustomToolTipTopRightText = null;
            this.selectGeometryGemCabochon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectGeometryGemCabochon.Flash = true;
            this.selectGeometryGemCabochon.Flip = false;
            this.selectGeometryGemCabochon.GemTemplate = null;
            this.selectGeometryGemCabochon.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.GemAndCabochon;
            this.selectGeometryGemCabochon.HideElements = false;
            this.selectGeometryGemCabochon.HideMainButton = false;
            this.selectGeometryGemCabochon.ImagePath = null;
            this.selectGeometryGemCabochon.IsSelecting = false;
            this.selectGeometryGemCabochon.LoadDefaultElement = true;
            this.selectGeometryGemCabochon.Location = new System.Drawing.Point(4, 4);
            this.selectGeometryGemCabochon.LockElements = true;
            this.selectGeometryGemCabochon.Margin = new System.Windows.Forms.Padding(4);
            this.selectGeometryGemCabochon.Material = null;
            this.selectGeometryGemCabochon.Name = "selectGeometryGemCabochon";
            this.selectGeometryGemCabochon.Profile = null;
            this.selectGeometryGemCabochon.QuantityInterval = false;
            this.selectGeometryGemCabochon.QuantityToSelect = ((uint)(0u));
            this.selectGeometryGemCabochon.Required = true;
            this.selectGeometryGemCabochon.RhinoMold = false;
            this.selectGeometryGemCabochon.SecondRing = null;
            this.selectGeometryGemCabochon.ShankCurve = null;
            this.selectGeometryGemCabochon.ShowFlipButton = false;
            this.selectGeometryGemCabochon.ShowTextInViewport = true;
            this.selectGeometryGemCabochon.SideCurve = null;
            this.selectGeometryGemCabochon.SignetTopCurve = null;
            this.selectGeometryGemCabochon.Size = new System.Drawing.Size(688, 75);
            this.selectGeometryGemCabochon.SubObjectSelection = false;
            this.selectGeometryGemCabochon.TabIndex = 2;
            this.selectGeometryGemCabochon.Texture = null;
            this.selectGeometryGemCabochon.WorkAsButton = false;
            this.selectGeometryGemCabochon.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.selectGeometryGemCabochon_SelectedGeometry);
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanelMain.ColumnCount = 1;
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Controls.Add(this.tabControl, 0, 1);
            this.tableLayoutPanelMain.Controls.Add(this.panelButtons, 0, 2);
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelSelect, 0, 0);
            this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(0, 19);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 4;
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 89F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 375F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 57F));
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(1399, 662);
            this.tableLayoutPanelMain.TabIndex = 150;
            // 
            // tabControl
            // 
            this.tabControl.ControlBox.CloseBox.Name = "";
            this.tabControl.ControlBox.MenuBox.Name = "";
            this.tabControl.ControlBox.Name = "";
            this.tabControl.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tabControl.ControlBox.MenuBox,
            this.tabControl.ControlBox.CloseBox});
            this.tabControl.Controls.Add(this.superTabControlPanelCutter);
            this.tabControl.Controls.Add(this.superTabControlPanelProngs);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(3, 92);
            this.tabControl.Name = "tabControl";
            this.tabControl.ReorderTabsEnabled = true;
            this.tabControl.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.tabControl.SelectedTabIndex = 1;
            this.tabControl.Size = new System.Drawing.Size(1393, 369);
            this.tabControl.TabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl.TabIndex = 151;
            this.tabControl.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tbiCutter,
            this.tbiProngs});
            this.tabControl.Text = "tabControl";
            this.tabControl.SelectedTabChanged += new System.EventHandler<DevComponents.DotNetBar.SuperTabStripSelectedTabChangedEventArgs>(this.tabControl_SelectedTabChanged);
            // 
            // superTabControlPanelCutter
            // 
            this.superTabControlPanelCutter.Controls.Add(this.tableLayoutPanelCutter);
            this.superTabControlPanelCutter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanelCutter.Location = new System.Drawing.Point(0, 46);
            this.superTabControlPanelCutter.Name = "superTabControlPanelCutter";
            this.superTabControlPanelCutter.Size = new System.Drawing.Size(1393, 323);
            this.superTabControlPanelCutter.TabIndex = 1;
            this.superTabControlPanelCutter.TabItem = this.tbiCutter;
            // 
            // tableLayoutPanelCutter
            // 
            this.tableLayoutPanelCutter.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanelCutter.ColumnCount = 2;
            this.tableLayoutPanelCutter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanelCutter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelCutter.Controls.Add(this.ToggleSwitchButtonProngBaseOffset, 1, 3);
            this.tableLayoutPanelCutter.Controls.Add(this.ToggleSwitchButtonDistanceUnderGirdle, 1, 2);
            this.tableLayoutPanelCutter.Controls.Add(this.ToggleSwitchButtonDistanceOverGirdle, 1, 1);
            this.tableLayoutPanelCutter.Controls.Add(this.iconPictureOffsetWidth, 0, 3);
            this.tableLayoutPanelCutter.Controls.Add(this._iconProngBaseMargin, 0, 0);
            this.tableLayoutPanelCutter.Controls.Add(this.iconPictureBoxProngRadius, 0, 1);
            this.tableLayoutPanelCutter.Controls.Add(this._iconProngHeightUnderG, 0, 2);
            this.tableLayoutPanelCutter.Controls.Add(this.ToggleSwitchButtonProngBaseMargin, 1, 0);
            this.tableLayoutPanelCutter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelCutter.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelCutter.Name = "tableLayoutPanelCutter";
            this.tableLayoutPanelCutter.RowCount = 5;
            this.tableLayoutPanelCutter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanelCutter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanelCutter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanelCutter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanelCutter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelCutter.Size = new System.Drawing.Size(1393, 323);
            this.tableLayoutPanelCutter.TabIndex = 0;
            // 
            // ToggleSwitchButtonProngBaseOffset
            // 
            this.ToggleSwitchButtonProngBaseOffset.DecimalPlaces = 2;
            this.ToggleSwitchButtonProngBaseOffset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ToggleSwitchButtonProngBaseOffset.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.ToggleSwitchButtonProngBaseOffset.Location = new System.Drawing.Point(41, 124);
            this.ToggleSwitchButtonProngBaseOffset.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.ToggleSwitchButtonProngBaseOffset.Name = "ToggleSwitchButtonProngBaseOffset";
            this.ToggleSwitchButtonProngBaseOffset.Size = new System.Drawing.Size(1349, 20);
            this.ToggleSwitchButtonProngBaseOffset.TabIndex = 7;
            this.ToggleSwitchButtonProngBaseOffset.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ToggleSwitchButtonProngBaseOffset.Value = new decimal(new int[] { 1, 0, 0, 65536 });
            this.ToggleSwitchButtonProngBaseOffset.ValueChanged += new System.EventHandler(this.nudScale_ValueChangedEvent);
            // 
            // ToggleSwitchButtonDistanceUnderGirdle
            // 
            this.ToggleSwitchButtonDistanceUnderGirdle.DecimalPlaces = 2;
            this.ToggleSwitchButtonDistanceUnderGirdle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ToggleSwitchButtonDistanceUnderGirdle.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.ToggleSwitchButtonDistanceUnderGirdle.Location = new System.Drawing.Point(41, 86);
            this.ToggleSwitchButtonDistanceUnderGirdle.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.ToggleSwitchButtonDistanceUnderGirdle.Name = "ToggleSwitchButtonDistanceUnderGirdle";
            this.ToggleSwitchButtonDistanceUnderGirdle.Size = new System.Drawing.Size(1349, 20);
            this.ToggleSwitchButtonDistanceUnderGirdle.TabIndex = 5;
            this.ToggleSwitchButtonDistanceUnderGirdle.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ToggleSwitchButtonDistanceUnderGirdle.Value = new decimal(new int[] { 1, 0, 0, 65536 });
            this.ToggleSwitchButtonDistanceUnderGirdle.ValueChanged += new System.EventHandler(this.nudScale_ValueChangedEvent);
            // 
            // ToggleSwitchButtonDistanceOverGirdle
            // 
            this.ToggleSwitchButtonDistanceOverGirdle.DecimalPlaces = 2;
            this.ToggleSwitchButtonDistanceOverGirdle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ToggleSwitchButtonDistanceOverGirdle.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.ToggleSwitchButtonDistanceOverGirdle.Location = new System.Drawing.Point(41, 48);
            this.ToggleSwitchButtonDistanceOverGirdle.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.ToggleSwitchButtonDistanceOverGirdle.Name = "ToggleSwitchButtonDistanceOverGirdle";
            this.ToggleSwitchButtonDistanceOverGirdle.Size = new System.Drawing.Size(1349, 20);
            this.ToggleSwitchButtonDistanceOverGirdle.TabIndex = 4;
            this.ToggleSwitchButtonDistanceOverGirdle.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ToggleSwitchButtonDistanceOverGirdle.Value = new decimal(new int[] { 4, 0, 0, 65536 });
            this.ToggleSwitchButtonDistanceOverGirdle.ValueChanged += new System.EventHandler(this.nudScale_ValueChangedEvent);
            // 
            // iconPictureOffsetWidth
            // 
            this.iconPictureOffsetWidth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.iconPictureOffsetWidth.Image = ((System.Drawing.Image)(resources.GetObject("iconPictureOffsetWidth.Image")));
            this.iconPictureOffsetWidth.Location = new System.Drawing.Point(3, 117);
            this.iconPictureOffsetWidth.Name = "iconPictureOffsetWidth";
            this.iconPictureOffsetWidth.Size = new System.Drawing.Size(32, 32);
            this.iconPictureOffsetWidth.TabIndex = 6;
            this.iconPictureOffsetWidth.TabStop = false;
            // 
            // _iconProngBaseMargin
            // 
            this._iconProngBaseMargin.Dock = System.Windows.Forms.DockStyle.Fill;
            this._iconProngBaseMargin.Image = ((System.Drawing.Image)(resources.GetObject("_iconProngBaseMargin.Image")));
            this._iconProngBaseMargin.Location = new System.Drawing.Point(3, 3);
            this._iconProngBaseMargin.Name = "_iconProngBaseMargin";
            this._iconProngBaseMargin.Size = new System.Drawing.Size(32, 32);
            this._iconProngBaseMargin.TabIndex = 0;
            this._iconProngBaseMargin.TabStop = false;
            // 
            // iconPictureBoxProngRadius
            // 
            this.iconPictureBoxProngRadius.Dock = System.Windows.Forms.DockStyle.Fill;
            this.iconPictureBoxProngRadius.Image = ((System.Drawing.Image)(resources.GetObject("iconPictureBoxProngRadius.Image")));
            this.iconPictureBoxProngRadius.Location = new System.Drawing.Point(3, 41);
            this.iconPictureBoxProngRadius.Name = "iconPictureBoxProngRadius";
            this.iconPictureBoxProngRadius.Size = new System.Drawing.Size(32, 32);
            this.iconPictureBoxProngRadius.TabIndex = 1;
            this.iconPictureBoxProngRadius.TabStop = false;
            // 
            // _iconProngHeightUnderG
            // 
            this._iconProngHeightUnderG.Dock = System.Windows.Forms.DockStyle.Fill;
            this._iconProngHeightUnderG.Image = ((System.Drawing.Image)(resources.GetObject("_iconProngHeightUnderG.Image")));
            this._iconProngHeightUnderG.Location = new System.Drawing.Point(3, 79);
            this._iconProngHeightUnderG.Name = "_iconProngHeightUnderG";
            this._iconProngHeightUnderG.Size = new System.Drawing.Size(32, 32);
            this._iconProngHeightUnderG.TabIndex = 2;
            this._iconProngHeightUnderG.TabStop = false;
            // 
            // ToggleSwitchButtonProngBaseMargin
            // 
            this.ToggleSwitchButtonProngBaseMargin.DecimalPlaces = 2;
            this.ToggleSwitchButtonProngBaseMargin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ToggleSwitchButtonProngBaseMargin.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.ToggleSwitchButtonProngBaseMargin.Location = new System.Drawing.Point(41, 10);
            this.ToggleSwitchButtonProngBaseMargin.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.ToggleSwitchButtonProngBaseMargin.Name = "ToggleSwitchButtonProngBaseMargin";
            this.ToggleSwitchButtonProngBaseMargin.Size = new System.Drawing.Size(1349, 20);
            this.ToggleSwitchButtonProngBaseMargin.TabIndex = 3;
            this.ToggleSwitchButtonProngBaseMargin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ToggleSwitchButtonProngBaseMargin.Value = new decimal(new int[] { 2, 0, 0, 65536 });
            this.ToggleSwitchButtonProngBaseMargin.ValueChanged += new System.EventHandler(this.nudScale_ValueChangedEvent);
            // 
            // tbiCutter
            // 
            this.tbiCutter.AttachedControl = this.superTabControlPanelCutter;
            this.tbiCutter.GlobalItem = false;
            this.tbiCutter.Image = ((System.Drawing.Image)(resources.GetObject("tbiCutter.Image")));
            this.tbiCutter.ImageAlignment = DevComponents.DotNetBar.ImageAlignment.MiddleLeft;
            this.tbiCutter.Name = "tbiCutter";
            // 
            // superTabControlPanelProngs
            // 
            this.superTabControlPanelProngs.Controls.Add(this.tableLayoutPanelProngs);
            this.superTabControlPanelProngs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanelProngs.Location = new System.Drawing.Point(0, 46);
            this.superTabControlPanelProngs.Name = "superTabControlPanelProngs";
            this.superTabControlPanelProngs.Size = new System.Drawing.Size(1393, 323);
            this.superTabControlPanelProngs.TabIndex = 0;
            this.superTabControlPanelProngs.TabItem = this.tbiProngs;
            // 
            // tableLayoutPanelProngs
            // 
            this.tableLayoutPanelProngs.ColumnCount = 1;
            this.tableLayoutPanelProngs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelProngs.Controls.Add(this.tableLayoutPanelEnable, 0, 0);
            this.tableLayoutPanelProngs.Controls.Add(this.tableLayoutPanelMaterial, 0, 1);
            this.tableLayoutPanelProngs.Controls.Add(this.tableLayoutPanelFlip, 0, 3);
            this.tableLayoutPanelProngs.Controls.Add(this.tableLayoutPanelProngValues, 0, 2);
            this.tableLayoutPanelProngs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelProngs.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelProngs.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelProngs.Name = "tableLayoutPanelProngs";
            this.tableLayoutPanelProngs.RowCount = 4;
            this.tableLayoutPanelProngs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.tableLayoutPanelProngs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 88F));
            this.tableLayoutPanelProngs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 152F));
            this.tableLayoutPanelProngs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanelProngs.Size = new System.Drawing.Size(1393, 323);
            this.tableLayoutPanelProngs.TabIndex = 145;
            // 
            // tableLayoutPanelEnable
            // 
            this.tableLayoutPanelEnable.ColumnCount = 2;
            this.tableLayoutPanelEnable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanelEnable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.04492F));
            this.tableLayoutPanelEnable.Controls.Add(this.iconPictureEnableProng, 0, 0);
            this.tableLayoutPanelEnable.Controls.Add(this.ToggleSwitchButtonEnableProng, 1, 0);
            this.tableLayoutPanelEnable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelEnable.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelEnable.Name = "tableLayoutPanelEnable";
            this.tableLayoutPanelEnable.RowCount = 2;
            this.tableLayoutPanelEnable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanelEnable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelEnable.Size = new System.Drawing.Size(1387, 36);
            this.tableLayoutPanelEnable.TabIndex = 149;
            // 
            // iconPictureEnableProng
            // 
            this.iconPictureEnableProng.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.iconPictureEnableProng.Image = ((System.Drawing.Image)(resources.GetObject("iconPictureEnableProng.Image")));
            this.iconPictureEnableProng.Location = new System.Drawing.Point(3, 3);
            this.iconPictureEnableProng.Name = "iconPictureEnableProng";
            this.iconPictureEnableProng.Size = new System.Drawing.Size(32, 32);
            this.iconPictureEnableProng.TabIndex = 144;
            this.iconPictureEnableProng.TabStop = false;
            // 
            // ToggleSwitchButtonEnableProng
            // 
            this.ToggleSwitchButtonEnableProng.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ToggleSwitchButtonEnableProng.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ToggleSwitchButtonEnableProng.Location = new System.Drawing.Point(41, 9);
            this.ToggleSwitchButtonEnableProng.Name = "ToggleSwitchButtonEnableProng";
            this.ToggleSwitchButtonEnableProng.Size = new System.Drawing.Size(65, 20);
            this.ToggleSwitchButtonEnableProng.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ToggleSwitchButtonEnableProng.TabIndex = 7;
            this.ToggleSwitchButtonEnableProng.ValueChanged += new System.EventHandler(this.ToggleSwitchButtonEnableProng_ValueChanged);
            // 
            // tableLayoutPanelMaterial
            // 
            this.tableLayoutPanelMaterial.ColumnCount = 2;
            this.tableLayoutPanelMaterial.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelMaterial.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelMaterial.Controls.Add(this.selectGeometryCurveBaseCurve, 1, 0);
            this.tableLayoutPanelMaterial.Controls.Add(this.selectGeometryMetal, 0, 0);
            this.tableLayoutPanelMaterial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMaterial.Location = new System.Drawing.Point(3, 45);
            this.tableLayoutPanelMaterial.Name = "tableLayoutPanelMaterial";
            this.tableLayoutPanelMaterial.RowCount = 1;
            this.tableLayoutPanelMaterial.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMaterial.Size = new System.Drawing.Size(1387, 82);
            this.tableLayoutPanelMaterial.TabIndex = 148;
            // 
            // selectGeometryCurveBaseCurve
            // 
            this.selectGeometryCurveBaseCurve.BackColor = System.Drawing.Color.Transparent;
            this.selectGeometryCurveBaseCurve.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectGeometryCurveBaseCurve.BackgroundImage")));
            this.selectGeometryCurveBaseCurve.BailCurve = null;
            this.selectGeometryCurveBaseCurve.BaseCurve = null;
            this.selectGeometryCurveBaseCurve.ChannelProfile = null;
            this.selectGeometryCurveBaseCurve.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.selectGeometryCurveBaseCurve.CustomDisplayText = null;
            this.selectGeometryCurveBaseCurve.CustomToolTipBottomLeftText = null;
            this.selectGeometryCurveBaseCurve.CustomToolTipBottomRightText = null;
            this.selectGeometryCurveBaseCurve.CustomToolTipMainText = null;
            this.selectGeometryCurveBaseCurve.CustomToolTipTopLeftText = null;
            this.selectGeometryCurveBaseCurve.CustomToolTipTopRightText = null;
            this.selectGeometryCurveBaseCurve.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectGeometryCurveBaseCurve.Flash = true;
            this.selectGeometryCurveBaseCurve.Flip = false;
            this.selectGeometryCurveBaseCurve.GemTemplate = null;
            this.selectGeometryCurveBaseCurve.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.BaseCurve;
            this.selectGeometryCurveBaseCurve.HideElements = false;
            this.selectGeometryCurveBaseCurve.HideMainButton = false;
            this.selectGeometryCurveBaseCurve.ImagePath = null;
            this.selectGeometryCurveBaseCurve.IsSelecting = false;
            this.selectGeometryCurveBaseCurve.LoadDefaultElement = true;
            this.selectGeometryCurveBaseCurve.Location = new System.Drawing.Point(696, 3);
            this.selectGeometryCurveBaseCurve.LockElements = false;
            this.selectGeometryCurveBaseCurve.Material = null;
            this.selectGeometryCurveBaseCurve.Name = "selectGeometryCurveBaseCurve";
            this.selectGeometryCurveBaseCurve.Profile = null;
            this.selectGeometryCurveBaseCurve.QuantityInterval = false;
            this.selectGeometryCurveBaseCurve.QuantityToSelect = ((uint)(0u));
            this.selectGeometryCurveBaseCurve.Required = true;
            this.selectGeometryCurveBaseCurve.RhinoMold = false;
            this.selectGeometryCurveBaseCurve.SecondRing = null;
            this.selectGeometryCurveBaseCurve.ShankCurve = null;
            this.selectGeometryCurveBaseCurve.ShowFlipButton = false;
            this.selectGeometryCurveBaseCurve.ShowTextInViewport = true;
            this.selectGeometryCurveBaseCurve.SideCurve = null;
            this.selectGeometryCurveBaseCurve.SignetTopCurve = null;
            this.selectGeometryCurveBaseCurve.Size = new System.Drawing.Size(688, 76);
            this.selectGeometryCurveBaseCurve.SubObjectSelection = false;
            this.selectGeometryCurveBaseCurve.TabIndex = 149;
            this.selectGeometryCurveBaseCurve.Texture = null;
            this.selectGeometryCurveBaseCurve.WorkAsButton = false;
            this.selectGeometryCurveBaseCurve.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.selectGeometryCurveBaseCurve_SelectedGeometry);
            // 
            // selectGeometryMetal
            // 
            this.selectGeometryMetal.BackColor = System.Drawing.Color.Transparent;
            this.selectGeometryMetal.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectGeometryMetal.BackgroundImage")));
            this.selectGeometryMetal.BailCurve = null;
            this.selectGeometryMetal.BaseCurve = null;
            this.selectGeometryMetal.ChannelProfile = null;
            this.selectGeometryMetal.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.selectGeometryMetal.CustomDisplayText = null;
            this.selectGeometryMetal.CustomToolTipBottomLeftText = null;
            this.selectGeometryMetal.CustomToolTipBottomRightText = null;
            this.selectGeometryMetal.CustomToolTipMainText = null;
            this.selectGeometryMetal.CustomToolTipTopLeftText = null;
            this.selectGeometryMetal.CustomToolTipTopRightText = null;
            this.selectGeometryMetal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectGeometryMetal.Flash = true;
            this.selectGeometryMetal.Flip = false;
            this.selectGeometryMetal.GemTemplate = null;
            this.selectGeometryMetal.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.MaterialMetal;
            this.selectGeometryMetal.HideElements = false;
            this.selectGeometryMetal.HideMainButton = false;
            this.selectGeometryMetal.ImagePath = null;
            this.selectGeometryMetal.IsSelecting = false;
            this.selectGeometryMetal.LoadDefaultElement = true;
            this.selectGeometryMetal.Location = new System.Drawing.Point(3, 3);
            this.selectGeometryMetal.LockElements = false;
            this.selectGeometryMetal.Material = null;
            this.selectGeometryMetal.Name = "selectGeometryMetal";
            this.selectGeometryMetal.Profile = null;
            this.selectGeometryMetal.QuantityInterval = false;
            this.selectGeometryMetal.QuantityToSelect = ((uint)(0u));
            this.selectGeometryMetal.Required = true;
            this.selectGeometryMetal.RhinoMold = false;
            this.selectGeometryMetal.SecondRing = null;
            this.selectGeometryMetal.ShankCurve = null;
            this.selectGeometryMetal.ShowFlipButton = false;
            this.selectGeometryMetal.ShowTextInViewport = true;
            this.selectGeometryMetal.SideCurve = null;
            this.selectGeometryMetal.SignetTopCurve = null;
            this.selectGeometryMetal.Size = new System.Drawing.Size(687, 76);
            this.selectGeometryMetal.SubObjectSelection = false;
            this.selectGeometryMetal.TabIndex = 148;
            this.selectGeometryMetal.Texture = null;
            this.selectGeometryMetal.WorkAsButton = false;
            this.selectGeometryMetal.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.SelectGeometrySelectMetal_SelectedGeometry);
            // 
            // tableLayoutPanelFlip
            // 
            this.tableLayoutPanelFlip.ColumnCount = 4;
            this.tableLayoutPanelFlip.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanelFlip.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.04492F));
            this.tableLayoutPanelFlip.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanelFlip.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49.95507F));
            this.tableLayoutPanelFlip.Controls.Add(this.btnFlipEnds, 0, 0);
            this.tableLayoutPanelFlip.Controls.Add(this.btnShowProngDistance, 2, 0);
            this.tableLayoutPanelFlip.Controls.Add(this.ToggleSwitchButtonFlipEnds, 1, 0);
            this.tableLayoutPanelFlip.Controls.Add(this.ToggleSwitchButtonShowProngDistance, 3, 0);
            this.tableLayoutPanelFlip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelFlip.Location = new System.Drawing.Point(3, 285);
            this.tableLayoutPanelFlip.Name = "tableLayoutPanelFlip";
            this.tableLayoutPanelFlip.RowCount = 2;
            this.tableLayoutPanelFlip.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanelFlip.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelFlip.Size = new System.Drawing.Size(1387, 49);
            this.tableLayoutPanelFlip.TabIndex = 147;
            // 
            // btnFlipEnds
            // 
            this.btnFlipEnds.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFlipEnds.Image = global::RhinoGold.Properties.Resources.flipEnds;
            this.btnFlipEnds.Location = new System.Drawing.Point(3, 3);
            this.btnFlipEnds.Name = "btnFlipEnds";
            this.btnFlipEnds.Size = new System.Drawing.Size(32, 32);
            this.btnFlipEnds.TabIndex = 144;
            this.btnFlipEnds.TabStop = false;
            // 
            // btnShowProngDistance
            // 
            this.btnShowProngDistance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShowProngDistance.Image = global::RhinoGold.Properties.Resources.showProngDistance;
            this.btnShowProngDistance.Location = new System.Drawing.Point(697, 3);
            this.btnShowProngDistance.Name = "btnShowProngDistance";
            this.btnShowProngDistance.Size = new System.Drawing.Size(32, 32);
            this.btnShowProngDistance.TabIndex = 143;
            this.btnShowProngDistance.TabStop = false;
            // 
            // ToggleSwitchButtonFlipEnds
            // 
            this.ToggleSwitchButtonFlipEnds.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ToggleSwitchButtonFlipEnds.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ToggleSwitchButtonFlipEnds.Location = new System.Drawing.Point(41, 9);
            this.ToggleSwitchButtonFlipEnds.Name = "ToggleSwitchButtonFlipEnds";
            this.ToggleSwitchButtonFlipEnds.Size = new System.Drawing.Size(65, 20);
            this.ToggleSwitchButtonFlipEnds.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ToggleSwitchButtonFlipEnds.TabIndex = 7;
            this.ToggleSwitchButtonFlipEnds.ValueChanged += new System.EventHandler(this.ToggleSwitchButtonFlipEnds_ValueChanged);
            // 
            // ToggleSwitchButtonShowProngDistance
            // 
            this.ToggleSwitchButtonShowProngDistance.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ToggleSwitchButtonShowProngDistance.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ToggleSwitchButtonShowProngDistance.Location = new System.Drawing.Point(735, 9);
            this.ToggleSwitchButtonShowProngDistance.Name = "ToggleSwitchButtonShowProngDistance";
            this.ToggleSwitchButtonShowProngDistance.Size = new System.Drawing.Size(65, 20);
            this.ToggleSwitchButtonShowProngDistance.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ToggleSwitchButtonShowProngDistance.TabIndex = 10;
            this.ToggleSwitchButtonShowProngDistance.ValueChanged += new System.EventHandler(this.toggleSwitchButtonShowProngDistance_ValueChanged);
            // 
            // tableLayoutPanelProngValues
            // 
            this.tableLayoutPanelProngValues.ColumnCount = 2;
            this.tableLayoutPanelProngValues.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanelProngValues.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelProngValues.Controls.Add(this.iconPictureCapHeight, 0, 3);
            this.tableLayoutPanelProngValues.Controls.Add(this.iconPictureCapRadius, 0, 2);
            this.tableLayoutPanelProngValues.Controls.Add(this.ToggleSwitchButtonCapHeight, 1, 3);
            this.tableLayoutPanelProngValues.Controls.Add(this.ToggleSwitchButtonProngBaseHeight, 1, 0);
            this.tableLayoutPanelProngValues.Controls.Add(this._iconProngCapHeightUnderGirdle, 0, 1);
            this.tableLayoutPanelProngValues.Controls.Add(this.ToggleSwitchButtonProngHeightUnderGirdle, 1, 1);
            this.tableLayoutPanelProngValues.Controls.Add(this.ToggleSwitchButtonProngRadius, 1, 2);
            this.tableLayoutPanelProngValues.Controls.Add(this._iconProngBaseHeight, 0, 0);
            this.tableLayoutPanelProngValues.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelProngValues.Location = new System.Drawing.Point(3, 133);
            this.tableLayoutPanelProngValues.Name = "tableLayoutPanelProngValues";
            this.tableLayoutPanelProngValues.RowCount = 5;
            this.tableLayoutPanelProngValues.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanelProngValues.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.tableLayoutPanelProngValues.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanelProngValues.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.tableLayoutPanelProngValues.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.tableLayoutPanelProngValues.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanelProngValues.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanelProngValues.Size = new System.Drawing.Size(1387, 146);
            this.tableLayoutPanelProngValues.TabIndex = 144;
            // 
            // iconPictureCapHeight
            // 
            this.iconPictureCapHeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.iconPictureCapHeight.Image = global::RhinoGold.Properties.Resources.capHeight1;
            this.iconPictureCapHeight.Location = new System.Drawing.Point(3, 118);
            this.iconPictureCapHeight.Name = "iconPictureCapHeight";
            this.iconPictureCapHeight.Size = new System.Drawing.Size(32, 32);
            this.iconPictureCapHeight.TabIndex = 142;
            this.iconPictureCapHeight.TabStop = false;
            // 
            // iconPictureCapRadius
            // 
            this.iconPictureCapRadius.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.iconPictureCapRadius.Image = global::RhinoGold.Properties.Resources.diameter1;
            this.iconPictureCapRadius.Location = new System.Drawing.Point(3, 80);
            this.iconPictureCapRadius.Name = "iconPictureCapRadius";
            this.iconPictureCapRadius.Size = new System.Drawing.Size(32, 32);
            this.iconPictureCapRadius.TabIndex = 146;
            this.iconPictureCapRadius.TabStop = false;
            // 
            // ToggleSwitchButtonCapHeight
            // 
            this.ToggleSwitchButtonCapHeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ToggleSwitchButtonCapHeight.DecimalPlaces = 2;
            this.ToggleSwitchButtonCapHeight.Increment = new decimal(new int[] { 5, 0, 0, 131072 });
            this.ToggleSwitchButtonCapHeight.Location = new System.Drawing.Point(41, 124);
            this.ToggleSwitchButtonCapHeight.Name = "ToggleSwitchButtonCapHeight";
            this.ToggleSwitchButtonCapHeight.Size = new System.Drawing.Size(1343, 20);
            this.ToggleSwitchButtonCapHeight.TabIndex = 14;
            this.ToggleSwitchButtonCapHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ToggleSwitchButtonCapHeight.ValueChanged += new System.EventHandler(this.ToggleSwitchButtonCapHeight_ValueChanged);
            // 
            // ToggleSwitchButtonProngBaseHeight
            // 
            this.ToggleSwitchButtonProngBaseHeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ToggleSwitchButtonProngBaseHeight.DecimalPlaces = 2;
            this.ToggleSwitchButtonProngBaseHeight.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.ToggleSwitchButtonProngBaseHeight.Location = new System.Drawing.Point(41, 9);
            this.ToggleSwitchButtonProngBaseHeight.Minimum = new decimal(new int[] { 5, 0, 0, 131072 });
            this.ToggleSwitchButtonProngBaseHeight.Name = "ToggleSwitchButtonProngBaseHeight";
            this.ToggleSwitchButtonProngBaseHeight.Size = new System.Drawing.Size(1343, 20);
            this.ToggleSwitchButtonProngBaseHeight.TabIndex = 4;
            this.ToggleSwitchButtonProngBaseHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ToggleSwitchButtonProngBaseHeight.Value = new decimal(new int[] { 6, 0, 0, 65536 });
            this.ToggleSwitchButtonProngBaseHeight.ValueChanged += new System.EventHandler(this.ToggleSwitchButtonProngBaseHeight_ValueChanged);
            // 
            // _iconProngCapHeightUnderGirdle
            // 
            this._iconProngCapHeightUnderGirdle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._iconProngCapHeightUnderGirdle.Image = global::RhinoGold.Properties.Resources.heightUnderGirdle;
            this._iconProngCapHeightUnderGirdle.Location = new System.Drawing.Point(3, 41);
            this._iconProngCapHeightUnderGirdle.Name = "_iconProngCapHeightUnderGirdle";
            this._iconProngCapHeightUnderGirdle.Size = new System.Drawing.Size(32, 32);
            this._iconProngCapHeightUnderGirdle.TabIndex = 37;
            this._iconProngCapHeightUnderGirdle.TabStop = false;
            // 
            // ToggleSwitchButtonProngHeightUnderGirdle
            // 
            this.ToggleSwitchButtonProngHeightUnderGirdle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ToggleSwitchButtonProngHeightUnderGirdle.DecimalPlaces = 2;
            this.ToggleSwitchButtonProngHeightUnderGirdle.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.ToggleSwitchButtonProngHeightUnderGirdle.Location = new System.Drawing.Point(41, 47);
            this.ToggleSwitchButtonProngHeightUnderGirdle.Minimum = new decimal(new int[] { 5, 0, 0, 131072 });
            this.ToggleSwitchButtonProngHeightUnderGirdle.Name = "ToggleSwitchButtonProngHeightUnderGirdle";
            this.ToggleSwitchButtonProngHeightUnderGirdle.Size = new System.Drawing.Size(1343, 20);
            this.ToggleSwitchButtonProngHeightUnderGirdle.TabIndex = 5;
            this.ToggleSwitchButtonProngHeightUnderGirdle.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ToggleSwitchButtonProngHeightUnderGirdle.Value = new decimal(new int[] { 20, 0, 0, 131072 });
            this.ToggleSwitchButtonProngHeightUnderGirdle.ValueChanged += new System.EventHandler(this.ToggleSwitchButtonProngHeightUnderGirdle_ValueChanged);
            // 
            // ToggleSwitchButtonProngRadius
            // 
            this.ToggleSwitchButtonProngRadius.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ToggleSwitchButtonProngRadius.DecimalPlaces = 2;
            this.ToggleSwitchButtonProngRadius.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.ToggleSwitchButtonProngRadius.Location = new System.Drawing.Point(41, 86);
            this.ToggleSwitchButtonProngRadius.Minimum = new decimal(new int[] { 5, 0, 0, 131072 });
            this.ToggleSwitchButtonProngRadius.Name = "ToggleSwitchButtonProngRadius";
            this.ToggleSwitchButtonProngRadius.Size = new System.Drawing.Size(1343, 20);
            this.ToggleSwitchButtonProngRadius.TabIndex = 6;
            this.ToggleSwitchButtonProngRadius.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ToggleSwitchButtonProngRadius.Value = new decimal(new int[] { 60, 0, 0, 131072 });
            this.ToggleSwitchButtonProngRadius.ValueChanged += new System.EventHandler(this.ToggleSwitchButtonProngRadius_ValueChanged);
            // 
            // _iconProngBaseHeight
            // 
            this._iconProngBaseHeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._iconProngBaseHeight.Image = global::RhinoGold.Properties.Resources.height4;
            this._iconProngBaseHeight.Location = new System.Drawing.Point(3, 3);
            this._iconProngBaseHeight.Name = "_iconProngBaseHeight";
            this._iconProngBaseHeight.Size = new System.Drawing.Size(32, 32);
            this._iconProngBaseHeight.TabIndex = 145;
            this._iconProngBaseHeight.TabStop = false;
            // 
            // tbiProngs
            // 
            this.tbiProngs.AttachedControl = this.superTabControlPanelProngs;
            this.tbiProngs.GlobalItem = false;
            this.tbiProngs.Image = ((System.Drawing.Image)(resources.GetObject("tbiProngs.Image")));
            this.tbiProngs.ImageAlignment = DevComponents.DotNetBar.ImageAlignment.MiddleLeft;
            this.tbiProngs.Name = "tbiProngs";
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.ButtonPreview);
            this.panelButtons.Controls.Add(this.line1);
            this.panelButtons.Controls.Add(this.iconPictureHelp);
            this.panelButtons.Controls.Add(this.iconPictureCancel);
            this.panelButtons.Controls.Add(this.btnApply2);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelButtons.Location = new System.Drawing.Point(3, 467);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(1393, 27);
            this.panelButtons.TabIndex = 151;
            // 
            // ButtonPreview
            // 
            this.ButtonPreview.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonPreview.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.ButtonPreview.Dock = System.Windows.Forms.DockStyle.Left;
            this.ButtonPreview.Image = global::RhinoGold.Properties.Resources.preview;
            this.ButtonPreview.Location = new System.Drawing.Point(91, 0);
            this.ButtonPreview.Name = "ButtonPreview";
            this.ButtonPreview.Size = new System.Drawing.Size(29, 27);
            this.ButtonPreview.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ButtonPreview.TabIndex = 169;
            this.ButtonPreview.Click += new System.EventHandler(this.BtnPreview_Click);
            // 
            // line1
            // 
            this.line1.Dock = System.Windows.Forms.DockStyle.Left;
            this.line1.ForeColor = System.Drawing.Color.Silver;
            this.line1.Location = new System.Drawing.Point(83, 0);
            this.line1.Name = "line1";
            this.line1.Size = new System.Drawing.Size(8, 27);
            this.line1.TabIndex = 168;
            this.line1.Text = "line1";
            this.line1.VerticalLine = true;
            // 
            // iconPictureHelp
            // 
            this.iconPictureHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.iconPictureHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.iconPictureHelp.Dock = System.Windows.Forms.DockStyle.Left;
            this.iconPictureHelp.Image = ((System.Drawing.Image)(resources.GetObject("iconPictureHelp.Image")));
            this.iconPictureHelp.Location = new System.Drawing.Point(56, 0);
            this.iconPictureHelp.Name = "iconPictureHelp";
            this.iconPictureHelp.Size = new System.Drawing.Size(27, 27);
            this.iconPictureHelp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.iconPictureHelp.TabIndex = 114;
            this.iconPictureHelp.Click += new System.EventHandler(this._btnHelp_Click);
            // 
            // iconPictureCancel
            // 
            this.iconPictureCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.iconPictureCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.iconPictureCancel.Dock = System.Windows.Forms.DockStyle.Left;
            this.iconPictureCancel.Image = ((System.Drawing.Image)(resources.GetObject("iconPictureCancel.Image")));
            this.iconPictureCancel.Location = new System.Drawing.Point(28, 0);
            this.iconPictureCancel.Name = "iconPictureCancel";
            this.iconPictureCancel.Size = new System.Drawing.Size(28, 27);
            this.iconPictureCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.iconPictureCancel.TabIndex = 113;
            this.iconPictureCancel.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnApply2
            // 
            this.btnApply2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnApply2.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnApply2.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnApply2.Image = ((System.Drawing.Image)(resources.GetObject("btnApply2.Image")));
            this.btnApply2.Location = new System.Drawing.Point(0, 0);
            this.btnApply2.Name = "btnApply2";
            this.btnApply2.Size = new System.Drawing.Size(28, 27);
            this.btnApply2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnApply2.TabIndex = 112;
            this.btnApply2.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // UserControlChannelCutter
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tableLayoutPanelMain);
            this.Name = "UserControlChannelCutter";
            this.Size = new System.Drawing.Size(1399, 681);
            this.Load += new System.EventHandler(this.SendCommandChannelCutter_Load);
            this.Controls.SetChildIndex(this.tableLayoutPanelMain, 0);
            this.tableLayoutPanelSelect.ResumeLayout(false);
            this.tableLayoutPanelMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.superTabControlPanelCutter.ResumeLayout(false);
            this.tableLayoutPanelCutter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ToggleSwitchButtonProngBaseOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToggleSwitchButtonDistanceUnderGirdle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToggleSwitchButtonDistanceOverGirdle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureOffsetWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._iconProngBaseMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureBoxProngRadius)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._iconProngHeightUnderG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToggleSwitchButtonProngBaseMargin)).EndInit();
            this.superTabControlPanelProngs.ResumeLayout(false);
            this.tableLayoutPanelProngs.ResumeLayout(false);
            this.tableLayoutPanelEnable.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureEnableProng)).EndInit();
            this.tableLayoutPanelMaterial.ResumeLayout(false);
            this.tableLayoutPanelFlip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnFlipEnds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnShowProngDistance)).EndInit();
            this.tableLayoutPanelProngValues.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureCapHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureCapRadius)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToggleSwitchButtonCapHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToggleSwitchButtonProngBaseHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._iconProngCapHeightUnderGirdle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToggleSwitchButtonProngHeightUnderGirdle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToggleSwitchButtonProngRadius)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._iconProngBaseHeight)).EndInit();
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
