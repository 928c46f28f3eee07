/*
 * Runs the side panel that lays a row of gems along a picked curve, optionally orients them by a
 * picked surface or mesh, previews them in the viewports and writes them to the document. On load
 * the panel either starts empty or, when a gems-by-curve object is selected, reads that object's
 * gems, saved parameters and surface back into the controls and hides the old gems. Control
 * changes, new selections and gumball drags all reach UpdateCurves. It rebuilds a parameter object
 * from the controls, recomputes the layout in the shared engine and redraws, and the display
 * handlers draw the engine's gem meshes. While code writes to controls, the _reactToValueChanged
 * flag is raised so their change events do not start another recompute. KillControl ends the
 * session: on OK it commits the gems, and in every case it detaches the gumballs and display
 * handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.Editors;
using Icons;
using RGLocalization;
using Rhino;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using RhinoGold.IXVANOR.Controls.GemsGrid;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI.Controls;
using EvroTra.Geometry;
using EvroTra.Gumballs;
using EvroTra.Materials;
using EvroTra.Objects;
using static EvroTra.Tools.Enumeration;

namespace RhinoGold.Comandos.Gems.GemsByCurve
{
    public class UserControlGemsByCurve : MainRhinoGoldUserControl
    {
        /// <summary>
        /// Layout engine shared by the whole panel. It holds the curve, the orienting geometry, the
        /// parameters and the last computed Gems list, which the preview handlers draw and
        /// AddGemsToDocument commits.
        /// </summary>
        readonly EvroTra.Geometry.GemsByCurve _createGemsByCurve;

        #region Gumballs
        /// <summary>
        /// Marks the start parameter on the curve, and its T becomes the start of the layout
        /// interval. Book(true) creates it for the first curve. While it is null, KillControl adds
        /// nothing to the document.
        /// </summary>
        GumballOnCurve _horizontalPositionGumball;
        /// <summary>
        /// Marks the end parameter. It exists only for open curves; for a closed curve it is null
        /// and the interval ends at the curve's domain maximum.
        /// </summary>
        GumballOnCurve _verticalPositionGumball;
        /// <summary>
        /// Rotation handle placed on the curve's perpendicular frame at the start gumball. While it
        /// is dragged, its angle is copied into rotationVInput.
        /// </summary>
        GumballRotate1D _rotation1DHorizontal;
        #endregion

        #region Variables

        /// <summary>
        /// Gem objects found on the gems-by-curve object being edited, collected in the Load
        /// handler.
        /// </summary>
        readonly List<GemObject> _gems = new List<GemObject>();
        /// <summary>
        /// Ids of the edited object's existing gems, in the order the object lists them.
        /// AddGemsToDocument reuses them from the front, one per computed gem, and deletes any left
        /// over.
        /// </summary>
        List<Guid> _objectsToDelete;
        /// <summary>
        /// Id of the gems-by-curve object being edited. It stays Guid.Empty for a new layout, so
        /// the Find in AddGemsToDocument fails and the curve or a new object is used instead.
        /// </summary>
        Guid gemsByCurveGuid;

        /// <summary>
        /// Raised while code sets control values, so handlers that would call UpdateCurves skip
        /// their recompute.
        /// </summary>
        private bool _reactToValueChanged = false;
        #endregion Variable

        #region Controls

        RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry SurfaceToOrient;
        RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry CurveToOrient;
        DevComponents.DotNetBar.ButtonX btFitInCurve;
        PictureBox pictureBox2;
        internal System.Windows.Forms.RadioButton gemMiddleRadio;
        internal System.Windows.Forms.NumericUpDown moveInZInput;
        internal System.Windows.Forms.NumericUpDown distanceBetweenInput;
        internal RadioButton gemTopRadio;
        internal RadioButton gemBottomRadio;
        private GemComboBox CBonsMaterial;
        private DevComponents.DotNetBar.Controls.GroupPanel group2;
        internal NumericUpDown rotationVInput;
        private PictureBox pictureBox6;
        private DevComponents.DotNetBar.ButtonX bhelp;
        private DevComponents.DotNetBar.ButtonX bok;
        private DevComponents.DotNetBar.ButtonX bcancel;
        private PictureBox pictureBox1;
        private PictureBox pictureBox3;
        internal NumericUpDown rotationHInput;
        private DevComponents.DotNetBar.Controls.SwitchButton checkSwitch;
        private DevComponents.DotNetBar.LabelX labelX1;
        private GemsGrid _gemsGrid;
        private TableLayoutPanel tableLayoutPanel3;
        private TableLayoutPanel panel;
        private TableLayoutPanel selectionLayoutPanel;
        private Panel panelButtons;
        private TableLayoutPanel tableLayoutPanel4;
        private TableLayoutPanel tableLayoutPanel5;
        private TableLayoutPanel tableLayoutPanel7;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private TableLayoutPanel tableLayoutPanel2;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel8;
        private TableLayoutPanel tableLayoutPanel6;
        private DevComponents.DotNetBar.TabControl advTabCenter;
        private DevComponents.DotNetBar.TabControlPanel tpList;
        private DevComponents.DotNetBar.TabItem tiList;
        private DevComponents.DotNetBar.TabControlPanel tpParameters;
        private DevComponents.DotNetBar.TabItem tiParameters;
        private GemComboBox CB_CustomGems;
        private RadioButton iconJustJustify;
        private RadioButton iconJustRight;
        private RadioButton iconJustCenter;
        private RadioButton iconJustLeft;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        #endregion

        /// <summary>
        /// Last distance the user had while a fixed alignment was active; -1 means none has been
        /// stored yet. Justify mode computes its own distance and UpdateCurves writes it into the
        /// input, so this value is put back when justify is left.
        /// </summary>
        private decimal _decimalPlacesDistance = -1;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only creates the engine and builds the controls. Combos, display handlers and any edited
        /// object are loaded later, in the Load handler.
        /// </summary>
        public UserControlGemsByCurve() : base(Common.comGemsByCurve)
        {
            _gems = new List<GemObject>();
            _createGemsByCurve = new EvroTra.Geometry.GemsByCurve();
            InitializeComponent();
        }

        /// <summary>
        /// Applies the theme colors to the controls
        /// </summary>
        private void LoadNativeApperance()
        {
            ThemeColors.SetForegroundColor(group2);
            ThemeColors.SetForegroundColor(labelX1);
            ThemeColors.SetForegroundColor(groupPanel2);
            ThemeColors.SetForegroundColor(groupPanel1);
        }

        /// <summary>
        /// Carga los textos del control
        /// </summary>
        private void LoadTextValues()
        {
			group2.Text = Localize.sGems;
			tiList.Tooltip = Localize.sList;
			tiParameters.Tooltip = Localize.sParameters;

			labelX1.Text = Localize.sIntercalate;

			SetTopic(Localize.sGemsByCurve);

            groupPanel2.Text = Localize.sOrganization;
            groupPanel1.Text = Localize.sLayout;

            // The tooltip stays up for 5000 ms and appears after 500 ms, and ShowAlways lets it
            // show even when the panel is not the active window.
            ToolTip toolTip1 = new ToolTip
            {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true
            };
            toolTip1.SetToolTip(bok, Localize.sOK);
            toolTip1.SetToolTip(bhelp, Localize.sHelp);
            toolTip1.SetToolTip(bcancel, Localize.sCancel);

            toolTip1.SetToolTip(iconJustCenter, Localize.toolbuttonJustCenter);
            toolTip1.SetToolTip(iconJustLeft, Localize.toolbuttonJustLeft);
            toolTip1.SetToolTip(iconJustRight, Localize.toolbuttonJustRight);
            toolTip1.SetToolTip(iconJustJustify, Localize.toolbuttonJustJustify);

            toolTip1.SetToolTip(gemBottomRadio, Localize.toolbuttonGemBottom);
            toolTip1.SetToolTip(gemMiddleRadio, Localize.toolbuttonGemMiddle);
            toolTip1.SetToolTip(gemTopRadio, Localize.toolbuttonGemTop);

            toolTip1.SetToolTip(btFitInCurve, Localize.toolbuttonXMatchStartCurve);

            toolTip1.SetToolTip(pictureBox2, Localize.sDistance_between_gems);
            toolTip1.SetToolTip(pictureBox1, Localize.sMoveInZ);
            toolTip1.SetToolTip(pictureBox3, Localize.sRotationVertical);
            toolTip1.SetToolTip(pictureBox6, Localize.sRotationHorizontal);
        }

        /// <summary>
        /// Try to kill the control
        /// </summary>
        public override void KillControl(bool addToDoc = true)
        {
            // Gems hidden during editing are shown first, so they reappear on cancel and are
            // visible before AddGemsToDocument replaces or deletes them. _objectsToDelete is
            // created in the Load handler; a control refused before it loads has none.
            _objectsToDelete?.ForEach(id => RhinoDoc.ActiveDoc.Objects.Show(id, true));
            // Only OK adds to the document, and only once a curve has created the start gumball,
            // because building the parameters reads that gumball's T.
            if (addToDoc && _horizontalPositionGumball != null)
                AddGemsToDocument();
            // Detaches the drag handlers before DisposeGumball releases the gumballs.
            Book(false);
            DisposeGumball();
            CurveToOrient.Dispose();
            SurfaceToOrient.Dispose();

            // Unhooks the preview so the computed gems stop being drawn once the panel closes.
            DisplayPipeline.CalculateBoundingBox -= ConduitOnCalculateBoundingBox;
            DisplayPipeline.PostDrawObjects -= ConduitOnPostDrawObjects;

            RhinoDoc.ActiveDoc?.Views?.Redraw();
            // Passes false because adding to the document, when requested, has already happened
            // above.
            base.KillControl(false);
        }

        private void BcancelClick(object sender, EventArgs e)
        {
            KillControl(false);
        }

        private void BhelpClick(object sender, EventArgs e)
        {
            EvroTra.Tools.Help.RunHelp("http://www.help-center.example/help#gems_curve");
        }

        private void BokClick(object sender, EventArgs e)
        {
            KillControl(true);
        }

        // Event for the change of material, only redraws
        private void NudChangeRedraw(object sender, EventArgs e)
        {
            // A material change only alters how the preview is drawn, not the gem geometry, so a
            // redraw is enough.
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        // Event for the change in the gems grid
        private void ComboChanged(object sender, EventArgs e)
        {
            // The grid defines the gem sizes and counts, so any edit there needs a new layout.
            UpdateCurves();
        }

        /// <summary>
        /// Applies the selected gem template to the grid and updates the result
        /// </summary>
        private void GemsGridChanged(object sender, EventArgs e)
        {
            // The template reaches the grid even while the guard is raised, as it is during
            // SetParameters; only the recompute is skipped.
            _gemsGrid.SetGemTemplate(CBTemplates());
            if(!_reactToValueChanged) UpdateCurves();
        }

        // Event for the parameter controls
        private void NudChangeCurves(object sender, EventArgs e)
        {
            // Ignores changes made by code, such as UpdateCurves writing the computed distance
            // back.
            if (_reactToValueChanged)
                return;

            // btFitInCurve is a plain button used as a toggle: each click flips Checked, and
            // CreateAndSaveGemsByCurveParameters reads that flag as MatchToStart.
            var btn = sender as DevComponents.DotNetBar.ButtonX;
            if (btn == btFitInCurve && btn != null)
                btn.Checked = !btn.Checked;
            // CheckedChanged fires for the radio that loses its check and for the one that gains
            // it, so one switch runs this handler twice. The branches below act only on the radio
            // that lost its check.
            var ctl = sender as RadioButton;

            // Keep the distance when leaving a fixed alignment and restore it when leaving justify
            if (ctl != null && !ctl.Checked && (ctl == iconJustLeft || ctl == iconJustRight || ctl == iconJustCenter))
            {
                // Example: Left is active with distance 0.2. Choosing Justify unchecks Left,
                // storing 0.2, and justify then writes its own computed value into the input.
                // Choosing Left again unchecks Justify, and the stored 0.2 is restored under the
                // guard, so this write does not trigger an extra recompute.
                _decimalPlacesDistance = distanceBetweenInput.Value;
            }
            else if (ctl != null && !ctl.Checked && ctl == iconJustJustify && _decimalPlacesDistance != -1)
            {
                _reactToValueChanged = true;
                distanceBetweenInput.Value = _decimalPlacesDistance;
                _reactToValueChanged = false;
            }

            UpdateCurves();
        }

        // Creates the gumballs on the selected curve and updates the result
        private void SelectGeometry1Object_ValueChanged(object sender, EventArgs e)
        {
            // The gumballs must be placed on the new curve before UpdateCurves reads their T
            // values.
            Book(true);
            if (!_reactToValueChanged) UpdateCurves();
        }

        // Updates the result after the surface was removed
        private void SurfaceDeleted(object sender, EventArgs e)
        {
            // Recomputes without the removed surface, since UpdateCurves passes null when
            // SurfaceToOrient holds no brep or mesh.
            if (!_reactToValueChanged) UpdateCurves();
        }

        /// <summary>
        /// Loads the combos and the gems of a selected gems-by-curve object
        /// </summary>
        private void UserControlGemsByCurveLoad(object sender, EventArgs e)
        {
            // The template combo is filled first so that SetParameters can later find the saved
            // template by its name. The display handlers are hooked before any compute so the
            // first result is drawn.
            FillCB_CustomGems();
            LoadMaterialComboBox();
            LoadTextValues();
            DisplayPipeline.CalculateBoundingBox += ConduitOnCalculateBoundingBox;
            DisplayPipeline.PostDrawObjects += ConduitOnPostDrawObjects;
            LoadNativeApperance();

            // Only the first selected GemsByCurveObject is used; the loop breaks after it.
            List<RhinoObject> selectedObjects = RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false).ToList();
            _objectsToDelete = new List<Guid>();
            string templateName = string.Empty;
            foreach (RhinoObject rhinoObject in selectedObjects)
            {
                var gemsByCurveObject = rhinoObject as GemsByCurveObject;
                if (gemsByCurveObject == null)
                    continue;

                CurveToOrient.LoadRhinoPreSelectedGeometry(null, false);
                gemsByCurveGuid = rhinoObject.Id;
                foreach (Guid gemId in gemsByCurveObject.GetGems())
                {
                    var gemObject = RhinoDoc.ActiveDoc.Objects.Find(gemId) as GemObject;
                    if (gemObject != null)
                    {
                        _objectsToDelete.Add(gemId);
                        _gems.Add(gemObject);
                        // Ends up holding the template name of the last gem found.
                        templateName = gemObject.GetTemplateName();
                    }
                }
                // The orienting surface is restored only if it still exists in the document.
                if (RhinoDoc.ActiveDoc.Objects.Find(gemsByCurveObject.SurfaceId) != null)
                    SurfaceToOrient.SetObjectsIDs(new List<Guid> { gemsByCurveObject.SurfaceId });
                break;
            }

            if (_objectsToDelete.Any())
            {
                // Each gem saved the full parameter set in its user dictionary, so the first gem
                // is enough to restore the controls.
                RhinoObject firstGem = RhinoDoc.ActiveDoc.Objects.Find(_objectsToDelete[0]);
                SetParameters(GemsByCurveParameters.Load(firstGem.Geometry.UserDictionary));
                // The grid is rebuilt from the sizes of the existing gems, grouped into runs.
                List<KeyValuePair<GemSize, int>> gemSizes = GroupGemSizes(_objectsToDelete);
                _gemsGrid.SetGemTemplate(templateName);
                _gemsGrid.SetGems(gemSizes, false);
                // Old gems are hidden so they do not overlap the preview. KillControl shows them
                // again before they are replaced or kept.
                _objectsToDelete.ForEach(id => RhinoDoc.ActiveDoc.Objects.Hide(id, true));
                // Draws the restored layout right away, because the writes in SetParameters ran
                // under the guard.
                UpdateCurves();
            }
            else
            {
                // A new layout starts the grid with one panel, and the selectors take any objects
                // that were preselected.
                _gemsGrid.AddNewPanel(true, 1f, 1);
                CurveToOrient.LoadRhinoPreSelectedGeometry(null, false);
                SurfaceToOrient.LoadRhinoPreSelectedGeometry(null, false);
            }
        }

        /// <summary>
        /// Groups consecutive gems of the same size
        /// </summary>
        private static List<KeyValuePair<GemSize, int>> GroupGemSizes(IEnumerable<Guid> gemIds)
        {
            // Groups consecutive equal sizes into runs. Example: sizes A, A, B, A give (A,2),
            // (B,1), (A,1). Ids that no longer resolve to a gem are skipped and do not break a
            // run.
            var sizes = new List<KeyValuePair<GemSize, int>>();
            foreach (Guid id in gemIds)
            {
                var gemObject = RhinoDoc.ActiveDoc.Objects.Find(id) as GemObject;
                if (gemObject == null)
                    continue;

                if (sizes.Count > 0 && sizes.Last().Key == gemObject.Gem.GemSizes)
                    sizes[sizes.Count - 1] = new KeyValuePair<GemSize, int>(sizes[sizes.Count - 1].Key, sizes[sizes.Count - 1].Value + 1);
                else
                    sizes.Add(new KeyValuePair<GemSize, int>(gemObject.Gem.GemSizes, 1));
            }
            return sizes;
        }

        private void Rotation1DHorizontal_OnDragging(object sender, EventArgs e)
        {
            // Writing the angle into rotationVInput fires its ValueChanged, which recomputes
            // through NudChangeCurves unless the guard is raised.
            if (_createGemsByCurve != null)
                rotationVInput.Value = Convert.ToDecimal(_rotation1DHorizontal.Angle);
        }

        /// <summary>
        /// Adds the computed gems and the gems-by-curve object to the document
        /// </summary>
        private void AddGemsToDocument()
        {
            RhinoDoc doc = RhinoDoc.ActiveDoc;
            // The undo entry is named differently for a new layout and for an edit. Every document
            // change below falls inside this one record, and the finally block closes it even if a
            // step throws.
            string undoName = _objectsToDelete == null || !_objectsToDelete.Any()
                ? Localize.sGemsByCurve
                : Localize.sGemsByCurve_edition;
            uint undoRecord = doc.BeginUndoRecord(undoName);
            try
            {
                // Built once and saved into every gem, so any gem of the layout can restore the
                // controls on a later edit.
                GemsByCurveParameters parameters = CreateAndSaveGemsByCurveParameters();
                var comboItem = CBonsMaterial.SelectedItem as ComboItem;
                var material = comboItem?.Tag as RhinoGoldMaterial;
                int materialIndex = EvroTra.Kernel.LibraryMaterial.GetRhinoIndexMaterialByMaterial(material, true);
                _objectsToDelete.ForEach(id => RhinoDoc.ActiveDoc.Objects.Show(id, true));

                var gemIds = new List<Guid>();
                var addedIds = new List<Guid>();
                // New gems take their material from the object and go on the current layer.
                var attributes = new ObjectAttributes
                {
                    MaterialSource = ObjectMaterialSource.MaterialFromObject,
                    MaterialIndex = materialIndex,
                    LayerIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex
                };

                for (int i = 0; i < _createGemsByCurve.Gems.Count; i++)
                {
                    try
                    {
                        var gemObject = new GemObject(_createGemsByCurve.Gems[i], _createGemsByCurve.Gems[i].GemMesh);
                        parameters.Save(gemObject.Geometry.UserDictionary);
                        // Each computed gem replaces the next old gem, keeping that gem's id.
                        // Example: 3 old gems and 5 computed replace 3 and add 2. With 5 old and 3
                        // computed, 2 old gems remain and are deleted at the end.
                        if (_objectsToDelete != null && _objectsToDelete.Count > 0)
                        {
                            RhinoDoc.ActiveDoc.Objects.Replace(new ObjRef(_objectsToDelete[0]), gemObject);
                            // After a replacement, the placed gem's attributes become the template
                            // for later added gems, so those gems inherit its layer, material and
                            // groups.
                            attributes = gemObject.Attributes.Duplicate();
                            _objectsToDelete.RemoveAt(0);
                        }
                        else
                        {
                            RhinoDoc.ActiveDoc.Objects.AddRhinoObject(gemObject);
                            RhinoDoc.ActiveDoc.Objects.ModifyAttributes(gemObject, attributes, true);
                            addedIds.Add(gemObject.Id);
                        }
                        gemIds.Add(gemObject.Id);
                    }
                    catch
                    {
                    }
                }

                // Added gems join the last group in the inherited attributes. With no group list,
                // a new group is named with a counter, and the loop moves to the next counter
                // while Groups.Add returns -1.
                if (addedIds.Count > 0)
                {
                    int groupIndex = -1;
                    int[] groups = attributes?.GetGroupList();
                    if (groups != null)
                        groupIndex = groups.Last();
                    if (groupIndex == -1)
                    {
                        int counter = 1;
                        do
                        {
                            groupIndex = RhinoDoc.ActiveDoc.Groups.Add(Localize.sGemsByCurve + string.Format(" {0}", counter));
                            counter++;
                        } while (groupIndex == -1);
                    }
                    foreach (Guid id in addedIds)
                        RhinoDoc.ActiveDoc.Groups.AddToGroup(groupIndex, id);
                }

                // The curve object stores the parameters, the ids of every gem placed, and the
                // curve with its id. A surface id is stored only when one is selected.
                var gemsByCurveObject = new GemsByCurveObject(parameters, gemIds, CurveToOrient.Curves[0], CurveToOrient.CurvesID[0]);
                if (SurfaceToOrient.ObjectsID.Any())
                    gemsByCurveObject.SurfaceId = SurfaceToOrient.ObjectsID[0];

                // First the edited gems-by-curve object is replaced. Failing that, the picked
                // curve object itself is replaced by the new object carrying the curve. Only when
                // neither exists is a new object added.
                if (RhinoDoc.ActiveDoc.Objects.Find(gemsByCurveGuid) != null)
                    RhinoDoc.ActiveDoc.Objects.Replace(new ObjRef(gemsByCurveGuid), gemsByCurveObject);
                else if (RhinoDoc.ActiveDoc.Objects.Find(CurveToOrient.ObjectsID[0]) != null)
                    RhinoDoc.ActiveDoc.Objects.Replace(new ObjRef(CurveToOrient.ObjectsID[0]), gemsByCurveObject);
                else
                    RhinoDoc.ActiveDoc.Objects.AddRhinoObject(gemsByCurveObject, CurveToOrient.Curves[0]);

                // Any old gems left over after replacement are removed.
                if (_objectsToDelete != null && _objectsToDelete.Any())
                    _objectsToDelete.ForEach(id => RhinoDoc.ActiveDoc.Objects.Delete(id, true));
            }
            finally
            {
                doc.EndUndoRecord(undoRecord);
            }
        }

        // update CurveOption
        private void UpdateCurves()
        {
            // Without a curve there is nothing to lay out, and the previous result stays as it
            // was.
            if (CurveToOrient.Curves == null
                || !CurveToOrient.Curves.Any())
                return;
            _createGemsByCurve.Curve = CurveToOrient.Curves[0];
            // A brep and a mesh are passed separately, and either one is null when SurfaceToOrient
            // holds none of that kind.
            _createGemsByCurve.SurfaceToOrient = SurfaceToOrient.Breps.Any() ? SurfaceToOrient.Breps[0] : null;
            _createGemsByCurve.MeshToOrient = SurfaceToOrient.Meshes.Any() ? SurfaceToOrient.Meshes[0] : null;
            _createGemsByCurve.Parameters = CreateAndSaveGemsByCurveParameters();
            _createGemsByCurve.Compute(false);

            // The engine may change DistanceBetween, as in justify mode, so it is written back
            // under the guard. NaN and infinity are skipped because Convert.ToDecimal throws on
            // them.
            _reactToValueChanged = true;
            var dis = _createGemsByCurve.Parameters.DistanceBetween;
            if (!(double.IsInfinity(dis) || double.IsNaN(dis))) distanceBetweenInput.Value = Convert.ToDecimal(dis);
            _reactToValueChanged = false;

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Change the status of gumball on the position of the gems
        /// </summary>
        private void Book(bool value)
        {
            // true binds the gumballs to the current first curve and enables them; false only
            // disables them and detaches their drag handlers.
            if (value)
            {
                if (CurveToOrient.Curves.Any())
                {
                    Curve actualCurve = CurveToOrient.Curves[0];

                    if (_horizontalPositionGumball == null)
                        _horizontalPositionGumball = new GumballOnCurve(actualCurve, actualCurve.Domain.Min);
                    else
                        _horizontalPositionGumball.SetCurve(actualCurve);
                    _horizontalPositionGumball.Enabled = true;
                    _horizontalPositionGumball.OnDragging += GumballOnCurveHorizontalOnDragging;

                    // Only an open curve gets an end gumball, reset to the domain maximum. For a
                    // closed curve it is disposed and nulled, and the interval end then falls back
                    // to the domain maximum.
                    if (!actualCurve.IsClosed)
                    {
                        if (_verticalPositionGumball == null)
                            _verticalPositionGumball = new GumballOnCurve(actualCurve, actualCurve.Domain.Max);
                        else
                        {
                            _verticalPositionGumball.SetCurve(actualCurve);
                            _verticalPositionGumball.T = actualCurve.Domain.Max;
                        }
                        _verticalPositionGumball.OnDragging += OnVerticalPositionGumballOnOnDragging;
                        _verticalPositionGumball.Enabled = true;
                    }
                    else
                    {
                        _verticalPositionGumball?.Dispose();
                        _verticalPositionGumball = null;
                    }


                    if (_rotation1DHorizontal == null)
                    {
                        Plane plane;
                        // If no perpendicular frame exists at the start parameter, the rotation
                        // gumball is not created and stays null, which the check below handles.
                        if (actualCurve.PerpendicularFrameAt(_horizontalPositionGumball.T, out plane))
                            _rotation1DHorizontal = new GumballRotate1D(plane, false, true)
                            {
                                ScaleFactor = .5,
                                Enabled = true
                            }; 
                    }
                    else
                    {
                        Plane plane;
                        if (actualCurve.PerpendicularFrameAt(_horizontalPositionGumball.T, out plane))
                            _rotation1DHorizontal.CurrentPlane = plane;
                    }

                    if (_rotation1DHorizontal != null)
                    {
                        _rotation1DHorizontal.Enabled = true;
                        _rotation1DHorizontal.OnDragging += Rotation1DHorizontal_OnDragging;
                    }
                }
            }
            else
            {
                if (_horizontalPositionGumball != null)
                {
                    _horizontalPositionGumball.OnDragging -= GumballOnCurveHorizontalOnDragging;
                    _horizontalPositionGumball.Enabled = false;
                }

                if (_verticalPositionGumball != null)
                {
                    _verticalPositionGumball.OnDragging -= OnVerticalPositionGumballOnOnDragging;
                    _verticalPositionGumball.Enabled = false;
                }

                if (_rotation1DHorizontal != null)
                {
                    _rotation1DHorizontal.OnDragging -= Rotation1DHorizontal_OnDragging;
                    _rotation1DHorizontal.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Gets the horizontal aligment of the Gems
        /// </summary>
        private HorizontalAlign CalculateHorizontalAlign()
        {
            // The designer starts with Left checked, so one of the four is normally set. The
            // exception only guards against none being checked.
            if (iconJustLeft.Checked)
                return HorizontalAlign.Left;
            if (iconJustCenter.Checked)
                return HorizontalAlign.Center;
            if (iconJustRight.Checked)
                return HorizontalAlign.Right;
            if (iconJustJustify.Checked)
                return HorizontalAlign.Justify;
            throw new Exception("cant determinate horizontal align");
        }

        /// <summary>
        /// Gets the vertical aligment of the Gems
        /// </summary>
        private VerticalAlign CalculateVerticalAlign()
        {
            // The designer starts with the middle radio checked.
            if (gemTopRadio.Checked)
                return VerticalAlign.Top;
            if (gemMiddleRadio.Checked)
                return VerticalAlign.Center;
            if (gemBottomRadio.Checked)
                return VerticalAlign.Bottom;
            throw new Exception("cant determinate vertical Align");
        }
        /// <summary>
        /// Gets the current gem template
        /// </summary>
        private string CBTemplates()
        {
            // The item's Tag holds the template Guid, which is looked up in the template library.
            // The result is an empty string when nothing is selected or the Guid is not found.
            var comboItem = CB_CustomGems.SelectedItem as ComboItem;
            var tag = comboItem?.Tag;

            if (tag is Guid gemTemplateGuiID)
            {
                if (EvroTra.Kernel.LibraryGemTemplates.FindByID(gemTemplateGuiID, out GemTemplate template))
                    return template.Name;
            }
            return string.Empty;
        }

        /// <summary>
        /// Creates and saves a GemsByCurveParameters object from the user input
        /// </summary>
        /// <returns>Returns the GemsByCurveParameters created</returns>
        private GemsByCurveParameters CreateAndSaveGemsByCurveParameters()
        {
            // Expands the grid rows into one entry per gem. Example: rows (size 1.0, count 3) and
            // (size 1.5, count 2) give five sizes. Rows with a zero girdle or a count below 1 are
            // dropped.
            List<GemSize> sizes = new List<GemSize>();
            var gsizes = _gemsGrid.GetGems();
            foreach (var gsize in gsizes)
            {
                if(Math.Abs(gsize.Item1.XGirdle - 0) < double.Epsilon || gsize.Item2 < 1)
                    continue;
                
                for (int i = 0; i < gsize.Item2; i++)
                    sizes.Add(gsize.Item1);
            }

            // Uses the end gumball only while it exists and is enabled. Otherwise the end is the
            // curve's domain maximum, or 1 when there is no curve.
            var end = _verticalPositionGumball != null && _verticalPositionGumball.Enabled
                ? _verticalPositionGumball.T
                : (CurveToOrient.Curves.Any() ? CurveToOrient.Curves[0].Domain.Max : 1);
            // Needs the start gumball to exist. MakeIncreasing swaps reversed ends, so a start of
            // 0.8 and an end of 0.2 give [0.2, 0.8].
            Interval interval = new Interval(_horizontalPositionGumball.T, end);
            interval.MakeIncreasing();


            // A snapshot of every control, used by the engine, by AddGemsToDocument and saved on
            // each gem.
            return new GemsByCurveParameters
            {
                Interval = interval,
                GemSizes = sizes,
                MoveInNormalDistance = Convert.ToDouble(moveInZInput.Value),
                HorizontalAlign = CalculateHorizontalAlign(),
                MatchToStart = btFitInCurve.Checked,
                GemTemplateName = CBTemplates(),
                VerticalAlign = CalculateVerticalAlign(),
                DistanceBetween = (double) distanceBetweenInput.Value,
                Interpolate = checkSwitch.Value,
                RotationH = (double) rotationHInput.Value,
                RotationV = (double) rotationVInput.Value,
                SurfaceFlip = SurfaceToOrient.Flip
            };
        }

        #region Functions

        /// <summary>
        /// Fills the gem template combo box
        /// </summary>
        private void FillCB_CustomGems()
        {
            // Each template adds exactly one item, so a list position equals a combo index. The
            // finally block still applies the chosen index if building the items throws.
            int selectedIndex = 0;
            try
            {
                // Select the default Template
                string defaultTemplate = EvroTra.Kernel.LibraryGemTemplates.GetDefaultTemplate().Name;
                CB_CustomGems.Items.Clear();
                CB_CustomGems.DropDownStyle = ComboBoxStyle.DropDownList;

                for (int position = 0; position < EvroTra.Kernel.LibraryGemTemplates.GemTemplateList.Count; position++)
                {
                    var template = EvroTra.Kernel.LibraryGemTemplates.GemTemplateList[position];
                    if (template.Name == defaultTemplate)
                        selectedIndex = position;
                    if (template.Thumbnail != null && template.Thumbnail.Count > 0 && template.Thumbnail[0] != null)
                    {
                        // Adds a 4-pixel dark gray margin to the thumbnail; templates without a
                        // thumbnail get a text-only item.
                        var bitmap = EvroTra.Tools.Graphical.AddMarginToBitmap(template.Thumbnail[0], 4, Color.DarkGray);
                        bitmap.MakeTransparent();
                        var item = new ComboItem(template.Name, bitmap)
                        {
                            Tag = template.ID,
                            TextLineAlignment = StringAlignment.Center,
                            TextAlignment = StringAlignment.Center,
                            BackColor = Color.White
                        };

                        CB_CustomGems.Items.Add(item);
                    }
                    else
                    {
                        var item = new ComboItem(template.Name)
                        {
                            Tag = template.ID,
                            TextLineAlignment = StringAlignment.Center,
                            TextAlignment = StringAlignment.Center,
                            BackColor = Color.White
                        };
                        CB_CustomGems.Items.Add(item);
                    }
                }
            }
            finally
            {
                // Setting the index raises SelectedIndexChanged, which runs GemsGridChanged; with
                // no curve yet, its UpdateCurves returns at once.
                CB_CustomGems.SelectedIndex = selectedIndex;
            }
        }

        /// <summary>
        /// Loads and configures the material combo box
        /// </summary>
        private void LoadMaterialComboBox()
        {
            CBonsMaterial.Items.Clear();

            // Select the default material to use
            RhinoGoldMaterial rhinoGoldMaterial = EvroTra.RhinoGoldSettings.Settings.DefaultGemMaterial;
            // Falls back to the first gem material in the library when no default gem material is
            // set.
            rhinoGoldMaterial = rhinoGoldMaterial ?? EvroTra.Kernel.LibraryMaterial.GetFirstGemMaterial();
            RhinoGoldMaterial defaultMaterial = rhinoGoldMaterial;
            int selectedIndex = 0;
            int position = 0;
            
            // For every material
            foreach (RhinoGoldMaterial rhinoGoldMaterial2 in EvroTra.Kernel.LibraryMaterial.RhinoGoldMaterials)
            {
                // Only gem materials are listed, and position counts only listed items so that it
                // matches the combo index.
                if (!rhinoGoldMaterial2.IsGem()) continue;
                // Icons are scaled to 40 by 40 pixels.
                Bitmap bitmap = new Bitmap(rhinoGoldMaterial2.Icon, new Size(40, 40));
                bitmap.MakeTransparent();
                ComboItem item = new ComboItem(rhinoGoldMaterial2.Name, bitmap)
                {
                    Tag = rhinoGoldMaterial2,
                    TextLineAlignment = StringAlignment.Center,
                    TextAlignment = StringAlignment.Center,
                    BackColor = Color.White
                };
                CBonsMaterial.Items.Add(item);
                // The default is matched by material name.
                if (rhinoGoldMaterial2.Name == defaultMaterial.Name)
                    selectedIndex = position;
                position++;
            }

            if (CBonsMaterial.Items.Count > 0)
                CBonsMaterial.SelectedIndex = selectedIndex;
        }

        /// <summary>
        /// Disposes all gumballs
        /// </summary>
        private void DisposeGumball()
        {
            // Releases the gumballs and clears the fields, so the next Book(true) creates fresh
            // ones.
            if (_horizontalPositionGumball != null)
            {
                _horizontalPositionGumball.OnDragging -= GumballOnCurveHorizontalOnDragging;
                _horizontalPositionGumball.Dispose();
                _horizontalPositionGumball = null;
            }
            if (_verticalPositionGumball != null)
            {
                _verticalPositionGumball.OnDragging -= GumballOnCurveHorizontalOnDragging;
                _verticalPositionGumball.Dispose();
                _verticalPositionGumball = null;
            }
            if (_rotation1DHorizontal != null)
            {
                _rotation1DHorizontal.OnDragging -= GumballOnCurveHorizontalOnDragging;
                _rotation1DHorizontal = null;
            }
        }

        /// <summary>
        /// Set the parameters of the control to the given ones
        /// </summary>
        /// <param name="pp"></param>
        private void SetParameters(GemsByCurveParameters pp)
        {
            // The guard covers the whole method so each control write here skips its own
            // recompute; the Load handler calls UpdateCurves once afterwards.
            _reactToValueChanged = true;
            distanceBetweenInput.Value = (decimal)pp.DistanceBetween;
            btFitInCurve.Checked = pp.MatchToStart;
            moveInZInput.Value = (decimal)pp.MoveInNormalDistance;
            rotationVInput.Value = (decimal) pp.RotationV;
            rotationHInput.Value = (decimal)pp.RotationH;
            checkSwitch.Value = pp.Interpolate;

            // Any value other than Left, Center or Right selects Justify.
            if (pp.HorizontalAlign == HorizontalAlign.Left)
                iconJustLeft.Checked = true;
            else if (pp.HorizontalAlign == HorizontalAlign.Center)
                iconJustCenter.Checked = true;
            else if (pp.HorizontalAlign == HorizontalAlign.Right)
                iconJustRight.Checked = true;
            else
                iconJustJustify.Checked = true;

            
            // An unmatched vertical value leaves the current radio unchanged.
            if (pp.VerticalAlign == VerticalAlign.Top)
                gemTopRadio.Checked = true;
            else if (pp.VerticalAlign == VerticalAlign.Center)
                gemMiddleRadio.Checked = true;
            else if (pp.VerticalAlign == VerticalAlign.Bottom)
                gemBottomRadio.Checked = true;

            SurfaceToOrient.Flip = pp.SurfaceFlip;
            // Book(true) runs before the T values are set so the gumballs exist and sit on the
            // current curve.
            Book(true);

            if (_horizontalPositionGumball != null) _horizontalPositionGumball.T = pp.Interval.T0;
            if (_verticalPositionGumball != null) _verticalPositionGumball.T = pp.Interval.T1;

            // Matches by item text, which FillCB_CustomGems sets to the template name. Selecting
            // it runs GemsGridChanged, which applies the template to the grid but skips
            // recomputing under the guard.
            for (int index = 0; index < CB_CustomGems.Items.Count; index++)
            {
                if (((ComboItem) CB_CustomGems.Items[index]).Text == pp.GemTemplateName)
                {
                    CB_CustomGems.SelectedIndex = index;
                    break;
                }
            }

            _reactToValueChanged = false;
        }

        /// <summary>
        /// Updates the result after a surface was selected
        /// </summary>
        private void AddObjectsAfterChange(object sender, RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs e)
        {
            // Skips while code is writing controls, or when the selection left no objects.
            if (_reactToValueChanged||SurfaceToOrient.Objects == null||!SurfaceToOrient.Objects.Any()) return;
            UpdateCurves();
        }

        private void OnVerticalPositionGumballOnOnDragging(object sender, EventArgs eventArgs)
        {
            UpdateCurves();
        }

        private void GumballOnCurveHorizontalOnDragging(object sender, EventArgs eventArgs)
        {
            UpdateCurves();
        }

        /// <summary>
        /// Calcula la dimensión de la caja contenedora
        /// </summary>
        private void ConduitOnCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            // Adds every computed gem's box, so the viewport's view extents include the preview.
            if (_createGemsByCurve?.Gems == null)
                return;

            foreach (var gem in _createGemsByCurve.Gems)
            {
                if(gem != null)
                    e.IncludeBoundingBox(gem.GetBoundingBox());
            }
        }

        /// <summary>
        /// Dibuja el resultado
        /// </summary>
        private void ConduitOnPostDrawObjects(object sender, DrawEventArgs e)
        {
            if (_createGemsByCurve?.Gems == null)
                return;

            // Uses the material selected in the combo, or the default gem material from settings
            // when no item or tag is available.
            var comboItem = CBonsMaterial.SelectedItem as ComboItem;
            var tag = comboItem?.Tag;
            var material = tag as RhinoGoldMaterial;
            if (material == null)
            {
                material = EvroTra.RhinoGoldSettings.Settings.DefaultGemMaterial;
            }
            var rhinoGoldMaterial = material;

            DisplayMaterial displayMaterial = rhinoGoldMaterial.GetDisplayMaterial();
            // Null entries in the computed list are skipped.
            foreach (Gem gem in _createGemsByCurve.Gems)
                if (gem != null)
                    GeometryDrawer.DrawObjects(new List<Mesh> { gem.GemMesh }, e, displayMaterial, true);
            
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // Disposes designer components such as the tab items created with the container.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlGemsByCurve));
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this._gemsGrid = new RhinoGold.IXVANOR.Controls.GemsGrid.GemsGrid();
            this.btFitInCurve = new DevComponents.DotNetBar.ButtonX();
            this.gemMiddleRadio = new System.Windows.Forms.RadioButton();
            this.gemBottomRadio = new System.Windows.Forms.RadioButton();
            this.gemTopRadio = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.rotationVInput = new System.Windows.Forms.NumericUpDown();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.moveInZInput = new System.Windows.Forms.NumericUpDown();
            this.checkSwitch = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.distanceBetweenInput = new System.Windows.Forms.NumericUpDown();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.rotationHInput = new System.Windows.Forms.NumericUpDown();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.bok = new DevComponents.DotNetBar.ButtonX();
            this.bhelp = new DevComponents.DotNetBar.ButtonX();
            this.bcancel = new DevComponents.DotNetBar.ButtonX();
            this.group2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.CBonsMaterial = new GemComboBox();
            this.CB_CustomGems = new GemComboBox();
            this.SurfaceToOrient = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.CurveToOrient = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.advTabCenter = new DevComponents.DotNetBar.TabControl();
            this.tpParameters = new DevComponents.DotNetBar.TabControlPanel();
            this.panel = new System.Windows.Forms.TableLayoutPanel();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.iconJustJustify = new System.Windows.Forms.RadioButton();
            this.iconJustRight = new System.Windows.Forms.RadioButton();
            this.iconJustCenter = new System.Windows.Forms.RadioButton();
            this.iconJustLeft = new System.Windows.Forms.RadioButton();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.tiParameters = new DevComponents.DotNetBar.TabItem(this.components);
            this.tpList = new DevComponents.DotNetBar.TabControlPanel();
            this.tiList = new DevComponents.DotNetBar.TabItem(this.components);
            this.selectionLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.tableLayoutPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rotationVInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.moveInZInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.distanceBetweenInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.tableLayoutPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rotationHInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.group2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.advTabCenter)).BeginInit();
            this.advTabCenter.SuspendLayout();
            this.tpParameters.SuspendLayout();
            this.panel.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.tpList.SuspendLayout();
            this.selectionLayoutPanel.SuspendLayout();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(348, 19);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.Color = System.Drawing.SystemColors.ActiveCaptionText;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.Color = System.Drawing.Color.Transparent;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 8;
            this.panelEx2.Text = " ";
            // 
            // _gemsGrid
            // 
            this._gemsGrid.AutoSize = true;
            this._gemsGrid.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gemsGrid.BackColor = System.Drawing.Color.Transparent;
            this._gemsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gemsGrid.Location = new System.Drawing.Point(1, 1);
            this._gemsGrid.Margin = new System.Windows.Forms.Padding(4);
            this._gemsGrid.MinimumSize = new System.Drawing.Size(149, 144);
            this._gemsGrid.Name = "_gemsGrid";
            this._gemsGrid.Padding = new System.Windows.Forms.Padding(3);
            this._gemsGrid.Size = new System.Drawing.Size(340, 259);
            this._gemsGrid.TabIndex = 107;
            this._gemsGrid.ValueChanged += new System.EventHandler(this.ComboChanged);
            // 
            // btFitInCurve
            // 
            this.btFitInCurve.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.btFitInCurve.BackColor = System.Drawing.Color.Transparent;
            this.btFitInCurve.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btFitInCurve.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btFitInCurve.FocusCuesEnabled = false;
            this.btFitInCurve.Image = ((System.Drawing.Image)(resources.GetObject("btFitInCurve.Image")));
            this.btFitInCurve.Location = new System.Drawing.Point(249, 3);
            this.btFitInCurve.Name = "btFitInCurve";
            this.btFitInCurve.Size = new System.Drawing.Size(76, 32);
            this.btFitInCurve.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btFitInCurve.TabIndex = 92;
            this.btFitInCurve.Click += new System.EventHandler(this.NudChangeCurves);
            // 
            // RbCenter
            // 
            this.gemMiddleRadio.Appearance = System.Windows.Forms.Appearance.Button;
            this.gemMiddleRadio.Checked = true;
            this.gemMiddleRadio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gemMiddleRadio.Image = ((System.Drawing.Image)(resources.GetObject("RbCenter.Image")));
            this.gemMiddleRadio.Location = new System.Drawing.Point(85, 3);
            this.gemMiddleRadio.Name = "RbCenter";
            this.gemMiddleRadio.Size = new System.Drawing.Size(76, 32);
            this.gemMiddleRadio.TabIndex = 45;
            this.gemMiddleRadio.TabStop = true;
            this.gemMiddleRadio.UseVisualStyleBackColor = true;
            this.gemMiddleRadio.CheckedChanged += new System.EventHandler(this.NudChangeCurves);
            // 
            // rbJustifyLeft
            // 
            this.gemBottomRadio.Appearance = System.Windows.Forms.Appearance.Button;
            this.gemBottomRadio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gemBottomRadio.Image = ((System.Drawing.Image)(resources.GetObject("rbJustifyLeft.Image")));
            this.gemBottomRadio.Location = new System.Drawing.Point(167, 3);
            this.gemBottomRadio.Name = "rbJustifyLeft";
            this.gemBottomRadio.Size = new System.Drawing.Size(76, 32);
            this.gemBottomRadio.TabIndex = 46;
            this.gemBottomRadio.UseVisualStyleBackColor = true;
            this.gemBottomRadio.CheckedChanged += new System.EventHandler(this.NudChangeCurves);
            // 
            // rbJustLeft
            // 
            this.gemTopRadio.Appearance = System.Windows.Forms.Appearance.Button;
            this.gemTopRadio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gemTopRadio.Image = ((System.Drawing.Image)(resources.GetObject("rbJustLeft.Image")));
            this.gemTopRadio.Location = new System.Drawing.Point(3, 3);
            this.gemTopRadio.Name = "rbJustLeft";
            this.gemTopRadio.Size = new System.Drawing.Size(76, 32);
            this.gemTopRadio.TabIndex = 44;
            this.gemTopRadio.UseVisualStyleBackColor = true;
            this.gemTopRadio.CheckedChanged += new System.EventHandler(this.NudChangeCurves);
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.ColumnCount = 2;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel8.Controls.Add(this.rotationVInput, 1, 0);
            this.tableLayoutPanel8.Controls.Add(this.pictureBox3, 0, 0);
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel8.Location = new System.Drawing.Point(170, 47);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 1;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel8.Size = new System.Drawing.Size(161, 38);
            this.tableLayoutPanel8.TabIndex = 116;
            // 
            // NudRotate2DValue
            // 
            this.rotationVInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rotationVInput.Increment = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.rotationVInput.Location = new System.Drawing.Point(43, 10);
            this.rotationVInput.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.rotationVInput.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.rotationVInput.Minimum = new decimal(new int[] {
            360,
            0,
            0,
            -2147483648});
            this.rotationVInput.Name = "NudRotate2DValue";
            this.rotationVInput.Size = new System.Drawing.Size(115, 20);
            this.rotationVInput.TabIndex = 94;
            this.rotationVInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.rotationVInput.ValueChanged += new System.EventHandler(this.NudChangeCurves);
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(3, 3);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(34, 32);
            this.pictureBox3.TabIndex = 96;
            this.pictureBox3.TabStop = false;
            // 
            // NudMovePlane
            // 
            this.moveInZInput.DecimalPlaces = 3;
            this.moveInZInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.moveInZInput.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.moveInZInput.Location = new System.Drawing.Point(43, 10);
            this.moveInZInput.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.moveInZInput.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.moveInZInput.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.moveInZInput.Name = "NudMovePlane";
            this.moveInZInput.Size = new System.Drawing.Size(115, 20);
            this.moveInZInput.TabIndex = 47;
            this.moveInZInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.moveInZInput.ValueChanged += new System.EventHandler(this.NudChangeCurves);
            // 
            // checkSwitch
            // 
            this.checkSwitch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkSwitch.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.checkSwitch.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkSwitch.Location = new System.Drawing.Point(170, 95);
            this.checkSwitch.MinimumSize = new System.Drawing.Size(60, 20);
            this.checkSwitch.Name = "SwitchButton1";
            this.checkSwitch.Size = new System.Drawing.Size(78, 20);
            this.checkSwitch.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkSwitch.TabIndex = 98;
            this.checkSwitch.ValueChanged += new System.EventHandler(this.NudChangeCurves);
            // 
            // NudInterval
            // 
            this.distanceBetweenInput.DecimalPlaces = 3;
            this.distanceBetweenInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.distanceBetweenInput.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.distanceBetweenInput.Location = new System.Drawing.Point(43, 10);
            this.distanceBetweenInput.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.distanceBetweenInput.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.distanceBetweenInput.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.distanceBetweenInput.Name = "NudInterval";
            this.distanceBetweenInput.Size = new System.Drawing.Size(115, 20);
            this.distanceBetweenInput.TabIndex = 39;
            this.distanceBetweenInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.distanceBetweenInput.Value = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.distanceBetweenInput.ValueChanged += new System.EventHandler(this.NudChangeCurves);
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX1.Location = new System.Drawing.Point(3, 91);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(161, 29);
            this.labelX1.TabIndex = 99;
            this.labelX1.Text = "Distance between:";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(3, 3);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(34, 32);
            this.pictureBox2.TabIndex = 91;
            this.pictureBox2.TabStop = false;
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.ColumnCount = 2;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.Controls.Add(this.pictureBox6, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.rotationHInput, 1, 0);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Location = new System.Drawing.Point(3, 47);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 1;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(161, 38);
            this.tableLayoutPanel7.TabIndex = 116;
            // 
            // pictureBox6
            // 
            this.pictureBox6.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox6.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox6.Image")));
            this.pictureBox6.Location = new System.Drawing.Point(3, 3);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(34, 32);
            this.pictureBox6.TabIndex = 97;
            this.pictureBox6.TabStop = false;
            // 
            // NudRotate3DValue
            // 
            this.rotationHInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rotationHInput.Increment = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.rotationHInput.Location = new System.Drawing.Point(43, 10);
            this.rotationHInput.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.rotationHInput.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.rotationHInput.Minimum = new decimal(new int[] {
            360,
            0,
            0,
            -2147483648});
            this.rotationHInput.Name = "NudRotate3DValue";
            this.rotationHInput.Size = new System.Drawing.Size(115, 20);
            this.rotationHInput.TabIndex = 95;
            this.rotationHInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.rotationHInput.ValueChanged += new System.EventHandler(this.NudChangeCurves);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(3, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(34, 32);
            this.pictureBox1.TabIndex = 93;
            this.pictureBox1.TabStop = false;
            // 
            // bok
            // 
            this.bok.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.bok.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.bok.Image = global::RhinoGold.Properties.Resources.ICO_ACCEPT;
            this.bok.Location = new System.Drawing.Point(1, 3);
            this.bok.Name = "bok";
            this.bok.Size = new System.Drawing.Size(25, 25);
            this.bok.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bok.TabIndex = 112;
            this.bok.Click += new System.EventHandler(this.BokClick);
            // 
            // bhelp
            // 
            this.bhelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.bhelp.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.bhelp.Image = global::RhinoGold.Properties.Resources.help;
            this.bhelp.Location = new System.Drawing.Point(63, 3);
            this.bhelp.Name = "bhelp";
            this.bhelp.Size = new System.Drawing.Size(25, 25);
            this.bhelp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bhelp.TabIndex = 114;
            this.bhelp.Click += new System.EventHandler(this.BhelpClick);
            // 
            // bcancel
            // 
            this.bcancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.bcancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.bcancel.Image = global::RhinoGold.Properties.Resources.delete;
            this.bcancel.Location = new System.Drawing.Point(32, 3);
            this.bcancel.Name = "bcancel";
            this.bcancel.Size = new System.Drawing.Size(25, 25);
            this.bcancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bcancel.TabIndex = 113;
            this.bcancel.Click += new System.EventHandler(this.BcancelClick);
            // 
            // group2
            // 
            this.group2.CanvasColor = System.Drawing.SystemColors.Control;
            this.group2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.group2.Controls.Add(this.CBonsMaterial);
            this.group2.Controls.Add(this.CB_CustomGems);
            this.group2.DisabledBackColor = System.Drawing.Color.Empty;
            this.group2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.group2.Location = new System.Drawing.Point(3, 92);
            this.group2.Name = "group2";
            this.group2.Size = new System.Drawing.Size(342, 142);
            // 
            // 
            // 
            this.group2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.group2.Style.BackColorGradientAngle = 90;
            this.group2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.group2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.group2.Style.BorderBottomWidth = 1;
            this.group2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.group2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.group2.Style.BorderLeftWidth = 1;
            this.group2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.group2.Style.BorderRightWidth = 1;
            this.group2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.group2.Style.BorderTopWidth = 1;
            this.group2.Style.CornerDiameter = 4;
            this.group2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.group2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.group2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.group2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.group2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.group2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.group2.TabIndex = 94;
            this.group2.Text = "Gems";
            // 
            // CBonsMaterial
            // 
            this.CBonsMaterial.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CBonsMaterial.DisplayMember = "Text";
            this.CBonsMaterial.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.CBonsMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBonsMaterial.FormattingEnabled = true;
            this.CBonsMaterial.ItemHeight = 35;
            this.CBonsMaterial.Location = new System.Drawing.Point(3, 79);
            this.CBonsMaterial.Name = "CBonsMaterial";
            this.CBonsMaterial.Size = new System.Drawing.Size(263, 41);
            this.CBonsMaterial.TabIndex = 98;
            this.CBonsMaterial.SelectedIndexChanged += new System.EventHandler(this.NudChangeRedraw);
            // 
            // CB_CustomGems
            // 
            this.CB_CustomGems.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CB_CustomGems.DisplayMember = "Text";
            this.CB_CustomGems.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.CB_CustomGems.DropDownHeight = 200;
            this.CB_CustomGems.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_CustomGems.IntegralHeight = false;
            this.CB_CustomGems.ItemHeight = 70;
            this.CB_CustomGems.Location = new System.Drawing.Point(3, 0);
            this.CB_CustomGems.Name = "CB_CustomGems";
            this.CB_CustomGems.Size = new System.Drawing.Size(263, 76);
            this.CB_CustomGems.TabIndex = 6;
            this.CB_CustomGems.SelectedIndexChanged += new System.EventHandler(this.GemsGridChanged);
            // 
            // SurfaceToOrient
            // 
            this.SurfaceToOrient.BackColor = System.Drawing.Color.Transparent;
            this.SurfaceToOrient.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("SurfaceToOrient.BackgroundImage")));
            this.SurfaceToOrient.BailCurve = null;
            this.SurfaceToOrient.BaseCurve = null;
            this.SurfaceToOrient.ChannelProfile = null;
            this.SurfaceToOrient.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.SurfaceToOrient.CustomDisplayText = null;
            this.SurfaceToOrient.CustomToolTipBottomLeftText = null;
            this.SurfaceToOrient.CustomToolTipBottomRightText = null;
            this.SurfaceToOrient.CustomToolTipMainText = null;
            this.SurfaceToOrient.CustomToolTipTopLeftText = null;
            this.SurfaceToOrient.CustomToolTipTopRightText = null;
            this.SurfaceToOrient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SurfaceToOrient.Flash = true;
            this.SurfaceToOrient.Flip = false;
            this.SurfaceToOrient.GemTemplate = null;
            this.SurfaceToOrient.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Any;
            this.SurfaceToOrient.HideElements = false;
            this.SurfaceToOrient.HideMainButton = false;
            this.SurfaceToOrient.ImagePath = null;
            this.SurfaceToOrient.IsSelecting = false;
            this.SurfaceToOrient.LoadDefaultElement = true;
            this.SurfaceToOrient.Location = new System.Drawing.Point(175, 4);
            this.SurfaceToOrient.LockElements = true;
            this.SurfaceToOrient.Margin = new System.Windows.Forms.Padding(4);
            this.SurfaceToOrient.Material = null;
            this.SurfaceToOrient.Name = "SurfaceToOrient";
            this.SurfaceToOrient.Profile = null;
            this.SurfaceToOrient.QuantityInterval = false;
            this.SurfaceToOrient.QuantityToSelect = ((uint)(1u));
            this.SurfaceToOrient.Required = false;
            this.SurfaceToOrient.RhinoMold = false;
            this.SurfaceToOrient.SecondRing = null;
            this.SurfaceToOrient.ShankCurve = null;
            this.SurfaceToOrient.ShowAddButton = false;
            this.SurfaceToOrient.ShowFlipButton = false;
            this.SurfaceToOrient.ShowTextInViewport = true;
            this.SurfaceToOrient.SideCurve = null;
            this.SurfaceToOrient.SignetTopCurve = null;
            this.SurfaceToOrient.Size = new System.Drawing.Size(163, 75);
            this.SurfaceToOrient.SubObjectSelection = false;
            this.SurfaceToOrient.TabIndex = 103;
            this.SurfaceToOrient.Texture = null;
            this.SurfaceToOrient.WorkAsButton = false;
            this.SurfaceToOrient.DeletedGeometry += new System.EventHandler(this.SurfaceDeleted);
            this.SurfaceToOrient.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.AddObjectsAfterChange);
            // 
            // CurveToOrient
            // 
            this.CurveToOrient.BackColor = System.Drawing.Color.Transparent;
            this.CurveToOrient.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("CurveToOrient.BackgroundImage")));
            this.CurveToOrient.BailCurve = null;
            this.CurveToOrient.BaseCurve = null;
            this.CurveToOrient.ChannelProfile = null;
            this.CurveToOrient.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.CurveToOrient.CustomDisplayText = null;
            this.CurveToOrient.CustomToolTipBottomLeftText = null;
            this.CurveToOrient.CustomToolTipBottomRightText = null;
            this.CurveToOrient.CustomToolTipMainText = null;
            this.CurveToOrient.CustomToolTipTopLeftText = null;
            this.CurveToOrient.CustomToolTipTopRightText = null;
            this.CurveToOrient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CurveToOrient.Flash = true;
            this.CurveToOrient.Flip = false;
            this.CurveToOrient.GemTemplate = null;
            this.CurveToOrient.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Curve;
            this.CurveToOrient.HideElements = false;
            this.CurveToOrient.HideMainButton = false;
            this.CurveToOrient.ImagePath = null;
            this.CurveToOrient.IsSelecting = false;
            this.CurveToOrient.LoadDefaultElement = true;
            this.CurveToOrient.Location = new System.Drawing.Point(4, 4);
            this.CurveToOrient.LockElements = true;
            this.CurveToOrient.Margin = new System.Windows.Forms.Padding(4);
            this.CurveToOrient.Material = null;
            this.CurveToOrient.Name = "CurveToOrient";
            this.CurveToOrient.Profile = null;
            this.CurveToOrient.QuantityInterval = false;
            this.CurveToOrient.QuantityToSelect = ((uint)(1u));
            this.CurveToOrient.Required = true;
            this.CurveToOrient.RhinoMold = false;
            this.CurveToOrient.SecondRing = null;
            this.CurveToOrient.ShankCurve = null;
            this.CurveToOrient.ShowAddButton = false;
            this.CurveToOrient.ShowFlipButton = false;
            this.CurveToOrient.ShowTextInViewport = true;
            this.CurveToOrient.SideCurve = null;
            this.CurveToOrient.SignetTopCurve = null;
            this.CurveToOrient.Size = new System.Drawing.Size(163, 75);
            this.CurveToOrient.SubObjectSelection = false;
            this.CurveToOrient.TabIndex = 102;
            this.CurveToOrient.Texture = null;
            this.CurveToOrient.WorkAsButton = false;
            this.CurveToOrient.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.SelectGeometry1Object_ValueChanged);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoScroll = true;
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel3.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.advTabCenter, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.selectionLayoutPanel, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.group2, 0, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 19);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 3;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 89F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 148F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 304F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(348, 541);
            this.tableLayoutPanel3.TabIndex = 115;
            // 
            // advTabCenter
            // 
            this.advTabCenter.BackColor = System.Drawing.Color.Transparent;
            this.advTabCenter.CanReorderTabs = true;
            this.advTabCenter.Controls.Add(this.tpList);
            this.advTabCenter.Controls.Add(this.tpParameters);
            this.advTabCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.advTabCenter.FixedTabSize = new System.Drawing.Size(38, 34);
            this.advTabCenter.Location = new System.Drawing.Point(3, 240);
            this.advTabCenter.Name = "advTabCenter";
            this.advTabCenter.SelectedTabFont = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.advTabCenter.SelectedTabIndex = 0;
            this.advTabCenter.Size = new System.Drawing.Size(342, 298);
            this.advTabCenter.Style = DevComponents.DotNetBar.eTabStripStyle.Metro;
            this.advTabCenter.TabIndex = 116;
            this.advTabCenter.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.advTabCenter.Tabs.Add(this.tiList);
            this.advTabCenter.Tabs.Add(this.tiParameters);
            this.advTabCenter.Text = "advTabCenter";
            // 
            // tpParameters
            // 
            this.tpParameters.Controls.Add(this.panel);
            this.tpParameters.DisabledBackColor = System.Drawing.Color.Empty;
            this.tpParameters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tpParameters.Location = new System.Drawing.Point(0, 37);
            this.tpParameters.Name = "tpParameters";
            this.tpParameters.Padding = new System.Windows.Forms.Padding(1);
            this.tpParameters.Size = new System.Drawing.Size(342, 261);
            this.tpParameters.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tpParameters.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tpParameters.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tpParameters.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tpParameters.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Bottom)
                        | DevComponents.DotNetBar.eBorderSide.Right)));
            this.tpParameters.Style.GradientAngle = 90;
            this.tpParameters.TabIndex = 5;
            this.tpParameters.TabItem = this.tiParameters;
            // 
            // panel
            // 
            this.panel.BackColor = System.Drawing.Color.Transparent;
            this.panel.ColumnCount = 1;
            this.panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panel.Controls.Add(this.groupPanel2, 0, 0);
            this.panel.Controls.Add(this.groupPanel1, 0, 1);
            this.panel.Controls.Add(this.tableLayoutPanel4, 0, 2);
            this.panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel.Location = new System.Drawing.Point(1, 1);
            this.panel.Name = "panel";
            this.panel.RowCount = 3;
            this.panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 65F));
            this.panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 65F));
            this.panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 101F));
            this.panel.Size = new System.Drawing.Size(340, 259);
            this.panel.TabIndex = 118;
            // 
            // groupPanel2
            // 
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.tableLayoutPanel1);
            this.groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel2.Location = new System.Drawing.Point(3, 3);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(334, 59);
            // 
            // 
            // 
            this.groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.TabIndex = 117;
            this.groupPanel2.Text = "groupPanel2";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Controls.Add(this.iconJustJustify, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.iconJustRight, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.iconJustCenter, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.iconJustLeft, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(328, 38);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // rbJustifyRight
            // 
            this.iconJustJustify.Appearance = System.Windows.Forms.Appearance.Button;
            this.iconJustJustify.Dock = System.Windows.Forms.DockStyle.Fill;
            this.iconJustJustify.Image = ((System.Drawing.Image)(resources.GetObject("rbJustifyRight.Image")));
            this.iconJustJustify.Location = new System.Drawing.Point(249, 3);
            this.iconJustJustify.Name = "rbJustifyRight";
            this.iconJustJustify.Size = new System.Drawing.Size(76, 32);
            this.iconJustJustify.TabIndex = 3;
            this.iconJustJustify.TabStop = true;
            this.iconJustJustify.UseVisualStyleBackColor = true;
            this.iconJustJustify.CheckedChanged += new System.EventHandler(this.NudChangeCurves);
            // 
            // rbBottom
            // 
            this.iconJustRight.Appearance = System.Windows.Forms.Appearance.Button;
            this.iconJustRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.iconJustRight.Image = ((System.Drawing.Image)(resources.GetObject("rbBottom.Image")));
            this.iconJustRight.Location = new System.Drawing.Point(167, 3);
            this.iconJustRight.Name = "rbBottom";
            this.iconJustRight.Size = new System.Drawing.Size(76, 32);
            this.iconJustRight.TabIndex = 2;
            this.iconJustRight.TabStop = true;
            this.iconJustRight.UseVisualStyleBackColor = true;
            this.iconJustRight.CheckedChanged += new System.EventHandler(this.NudChangeCurves);
            // 
            // rbTop
            // 
            this.iconJustCenter.Appearance = System.Windows.Forms.Appearance.Button;
            this.iconJustCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.iconJustCenter.Image = ((System.Drawing.Image)(resources.GetObject("rbTop.Image")));
            this.iconJustCenter.Location = new System.Drawing.Point(85, 3);
            this.iconJustCenter.Name = "rbTop";
            this.iconJustCenter.Size = new System.Drawing.Size(76, 32);
            this.iconJustCenter.TabIndex = 1;
            this.iconJustCenter.TabStop = true;
            this.iconJustCenter.UseVisualStyleBackColor = true;
            this.iconJustCenter.CheckedChanged += new System.EventHandler(this.NudChangeCurves);
            // 
            // rbMiddle
            // 
            this.iconJustLeft.Appearance = System.Windows.Forms.Appearance.Button;
            this.iconJustLeft.Checked = true;
            this.iconJustLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.iconJustLeft.Image = ((System.Drawing.Image)(resources.GetObject("rbMiddle.Image")));
            this.iconJustLeft.Location = new System.Drawing.Point(3, 3);
            this.iconJustLeft.Name = "rbMiddle";
            this.iconJustLeft.Size = new System.Drawing.Size(76, 32);
            this.iconJustLeft.TabIndex = 0;
            this.iconJustLeft.TabStop = true;
            this.iconJustLeft.UseVisualStyleBackColor = true;
            this.iconJustLeft.CheckedChanged += new System.EventHandler(this.NudChangeCurves);
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.tableLayoutPanel2);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel1.Location = new System.Drawing.Point(3, 68);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(334, 59);
            // 
            // 
            // 
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 116;
            this.groupPanel1.Text = "groupPanel1";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.Controls.Add(this.btFitInCurve, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.gemTopRadio, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.gemBottomRadio, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.gemMiddleRadio, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(328, 38);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel5, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.labelX1, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.checkSwitch, 1, 2);
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel8, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel7, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel6, 0, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 133);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 3;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(334, 123);
            this.tableLayoutPanel4.TabIndex = 118;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 2;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.moveInZInput, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.pictureBox1, 0, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(170, 3);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(161, 38);
            this.tableLayoutPanel5.TabIndex = 118;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 2;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Controls.Add(this.pictureBox2, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.distanceBetweenInput, 1, 0);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 1;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(161, 38);
            this.tableLayoutPanel6.TabIndex = 117;
            // 
            // tiParameters
            // 
            this.tiParameters.AttachedControl = this.tpParameters;
            this.tiParameters.Image = global::RhinoGold.Properties.Resources.advanced_elements_tab;
            this.tiParameters.Name = "tiParameters";
            this.tiParameters.Text = "           ";
            // 
            // tpList
            // 
            this.tpList.Controls.Add(this._gemsGrid);
            this.tpList.DisabledBackColor = System.Drawing.Color.Empty;
            this.tpList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tpList.Location = new System.Drawing.Point(0, 37);
            this.tpList.Name = "tpList";
            this.tpList.Padding = new System.Windows.Forms.Padding(1);
            this.tpList.Size = new System.Drawing.Size(342, 261);
            this.tpList.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tpList.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tpList.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tpList.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tpList.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Bottom)
                        | DevComponents.DotNetBar.eBorderSide.Right)));
            this.tpList.Style.GradientAngle = 90;
            this.tpList.TabIndex = 1;
            this.tpList.TabItem = this.tiList;
            // 
            // tiList
            // 
            this.tiList.AttachedControl = this.tpList;
            this.tiList.Image = global::RhinoGold.Properties.Resources.listTab;
            this.tiList.Name = "tiList";
            this.tiList.Text = "          ";
            // 
            // selectionLayoutPanel
            // 
            this.selectionLayoutPanel.ColumnCount = 2;
            this.selectionLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.selectionLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.selectionLayoutPanel.Controls.Add(this.CurveToOrient, 0, 0);
            this.selectionLayoutPanel.Controls.Add(this.SurfaceToOrient, 1, 0);
            this.selectionLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectionLayoutPanel.Location = new System.Drawing.Point(3, 3);
            this.selectionLayoutPanel.Name = "selectionLayoutPanel";
            this.selectionLayoutPanel.RowCount = 1;
            this.selectionLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.selectionLayoutPanel.Size = new System.Drawing.Size(342, 83);
            this.selectionLayoutPanel.TabIndex = 116;
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.bok);
            this.panelButtons.Controls.Add(this.bhelp);
            this.panelButtons.Controls.Add(this.bcancel);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.Location = new System.Drawing.Point(0, 560);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(348, 30);
            this.panelButtons.TabIndex = 117;
            //
            // UserControlGemsByCurve
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = false;
            this.Controls.Add(this.tableLayoutPanel3);
            this.Controls.Add(this.panelButtons);
            this.Name = "UserControlGemsByCurve";
            this.Size = new System.Drawing.Size(348, 590);
            this.Load += new System.EventHandler(this.UserControlGemsByCurveLoad);
            this.Controls.SetChildIndex(this.panelButtons, 0);
            this.Controls.SetChildIndex(this.tableLayoutPanel3, 0);
            this.tableLayoutPanel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rotationVInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.moveInZInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.distanceBetweenInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.tableLayoutPanel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rotationHInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.group2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.advTabCenter)).EndInit();
            this.advTabCenter.ResumeLayout(false);
            this.tpParameters.ResumeLayout(false);
            this.panel.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tpList.ResumeLayout(false);
            this.tpList.PerformLayout();
            this.selectionLayoutPanel.ResumeLayout(false);
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
