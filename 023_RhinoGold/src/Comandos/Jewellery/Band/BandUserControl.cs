/*
 * Runs a Rhino panel for creating or editing a band, with a live viewport preview and its own undo
 * history. On load it picks up the first selected BandObject, if there is one, and hides it and
 * its gems. It then builds a BandBuilder from that object's parameters or from the form's
 * defaults. Each control change runs NeedUpdate, which reads the whole form into fresh
 * BandParameters, rebuilds the builder, pushes a snapshot onto the panel's undo stack and redraws.
 * Display conduit handlers draw the builder's WorldXY mesh and gems mapped onto _plane. OK writes
 * the result into the document in a single Rhino undo record, while Cancel only unhooks the
 * conduit and shows the original objects again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Icons;
using RGLocalization;
using RhinoGold.IXVANOR.Controls.RingSelector;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI.Controls;
using RhinoGold.UI.SelectorDialogs.PresetSelector;
using EvroTra;
using EvroTra.Geometry;
using EvroTra.Geometry.Band;
using EvroTra.Geometry.Channel.Channel2;
using static EvroTra.Kernel;
using EvroTra.Objects;
using EvroTra.Presets;
using EvroTra.Tools;
using EvroTra.UI.Dialogs;
using Rhino;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;

namespace RhinoGold.Comandos.Jewellery.Band
{
    using Transform = Rhino.Geometry.Transform;
    public class BandUserControl : MainRhinoGoldUserControl
    {
        #region Constructor

        /// <summary>
        /// The history stack is created before InitializeComponent wires the change handlers. Those
        /// handlers return early anyway while _rhythmGeneratorBand is still null, which it stays
        /// until the Load event.
        /// </summary>
        public BandUserControl() : base(Common.comBand)
        {
            _undo = new UndooRedoStack<BandParameters>();

            InitializeComponent();
            InitializeControl();
        }

        #endregion

        #region Fields

        /// <summary>
        /// Holds snapshots of parameters for the panel's own undo and redo. Index points at the
        /// snapshot currently shown, and the Load event adds the starting state as the first entry.
        /// </summary>
        private readonly UndooRedoStack<BandParameters> _undo;
        /// <summary>
        /// Owns the current parameters and the preview geometry, gem template and gem planes, all
        /// in WorldXY. It is null until the Load event, so several handlers check it first.
        /// </summary>
        private BandBuilder _rhythmGeneratorBand;
        private DisplayMaterial _gemDisplayMaterial;
        private DisplayMaterial _bandDisplayMaterial;
        /// <summary>
        /// The band being edited, or null when a new band is created. It is hidden while the panel
        /// is open and is replaced in the document on OK.
        /// </summary>
        private BandObject _bandObject;
        /// <summary>
        /// Set while BandParametersToForm writes into controls, so that their change events neither
        /// rebuild the band nor add history entries.
        /// </summary>
        private bool _preventChanges;
        /// <summary>
        /// Target plane for the band. Geometry is built on WorldXY and mapped from WorldXY onto
        /// this plane for drawing and when it is added to the document.
        /// </summary>
        private Plane _plane;

        #endregion

        #region HistoryMethods

        /// <summary>
        /// Stores a duplicate so that later edits to the builder's parameters cannot alter the
        /// saved snapshot. The button states assume the added entry is now the newest one, so
        /// nothing is left to redo.
        /// </summary>
        private void AddParametersToHistory(BandParameters parameters)
        {
            _undo.Add(parameters.Duplicate());
            _undoButton.Enabled = true;
            _redoButton.Enabled = false;
        }

        #endregion

        #region Event Handlers

        private void RedoButtonOnClick(object sender, EventArgs eventArgs)
        {
            // Nothing to redo when the current entry is the last one. For example, with Count 3
            // and Index 2 the method returns at once.
            if (_undo.Index >= _undo.Count - 1) return;

            _undo.MoveNext();
           
            // For example, with Count 3, moving from Index 1 to Index 2 reaches the newest entry,
            // so redo is disabled.
            _redoButton.Enabled = !(_undo.Index >= _undo.Count - 1);
            _undoButton.Enabled = true;
            
            // The form is updated under _preventChanges, so these control writes do not call
            // NeedUpdate, which would otherwise push a new history entry.
            BandParametersToForm(_undo.Current);
            
            // The builder gets a copy, so the next rebuild cannot change the snapshot kept on the
            // stack.
            _rhythmGeneratorBand.Parameters = _undo.Current.Duplicate();
            _rhythmGeneratorBand.UpdateBand(true);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void UndoButtonOnClick(object sender, EventArgs eventArgs)
        {
            if (_undo.Index < 0) return; 
            
            _undo.MovePrevious();

            // Undo stays enabled only while an earlier entry exists. Going from Index 1 to 0
            // disables it, so the initial state from the Load event is the furthest point back.
            _undoButton.Enabled = _undo.Index > 0;
            _redoButton.Enabled = true;

            BandParametersToForm(_undo.Current);
            
            _rhythmGeneratorBand.Parameters = _undo.Current.Duplicate();
            _rhythmGeneratorBand.UpdateBand(true);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Owner-draw handler for _comboBoxBandType. It draws each item's text centred, using the
        /// combo's fore colour, or the system highlight text colour when the item is selected.
        /// </summary>
        private void ComboBoxBackDrawItem(object sender, DrawItemEventArgs e)
        {
            var cb = sender as ComboBox;

            if (cb != null)
            {

                e.DrawBackground();
                // The index is -1 when there is no item to paint, and then only the background is
                // drawn.
                if (e.Index >= 0)
                {

                    var sf = new StringFormat()
                    {
                        LineAlignment = StringAlignment.Center,
                        Alignment = StringAlignment.Center
                    };

                    Brush  brush = new SolidBrush(cb.ForeColor);

                    if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                        brush = SystemBrushes.HighlightText;

                    e.Graphics.DrawString(cb.Items[e.Index].ToString(), cb.Font, brush, e.Bounds, sf);
                }
               
            }
        }

        /// <summary>
        /// Owner-draw handler for _comboBoxInputMethod, with the same centred drawing as
        /// ComboBoxBackDrawItem.
        /// </summary>
        private void ComboBoxDrawItem(object sender, DrawItemEventArgs e)
        {
            var cb = sender as ComboBox;

            if (cb != null)
            {

                e.DrawBackground();
                if (e.Index >= 0)
                {

                    var sf = new StringFormat()
                    {
                        LineAlignment = StringAlignment.Center,
                        Alignment = StringAlignment.Center
                    };

                    Brush  brush = new SolidBrush(cb.ForeColor);

                    if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                        brush = SystemBrushes.HighlightText;

                    e.Graphics.DrawString(cb.Items[e.Index].ToString(), cb.Font, brush, e.Bounds, sf);
                }
               
            }
        }

        /// <summary>
        /// Setting both combos to index 0 fires SelectedIndexChanged, but NudValueChanged returns
        /// early because the builder does not exist yet.
        /// </summary>
        private  void RingBandUserControlLoad(object sender, EventArgs e)
        {
            _comboBoxBandType.SelectedIndex = 0;
            _comboBoxInputMethod.SelectedIndex = 0;

            using (var iterator = RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false).GetEnumerator())
            {
                // Looks through the selected objects for the first BandObject. That band and its
                // gems are hidden so that only the preview is visible while editing.
                while (iterator.MoveNext())
                {
                    RhinoObject current = iterator.Current;
                    _bandObject = current as BandObject;

                    if (_bandObject != null)
                    {
                        RhinoDoc.ActiveDoc.Objects.Hide(_bandObject, true);
                        if (_bandObject.GemIds != null)
                            foreach (Guid guid in _bandObject.GemIds)
                            {
                                RhinoDoc.ActiveDoc.Objects.Hide(guid, true);
                            }

                        // Stops at the first band found, so only one band is edited per session.
                        break;
                    }

                }
            }

            // An existing band sets the plane and fills the form from its parameters, and the
            // builder gets a duplicate of them. With no band selected, the form defaults are used
            // on WorldXY.
            if (_bandObject != null)
            {
                _plane = _bandObject.GetOriginPlane();
                BandParametersToForm(_bandObject.Parameters);
                _rhythmGeneratorBand = new BandBuilder(_bandObject.Parameters.Duplicate());
            }
            else
            {
                _plane = Plane.WorldXY;
                _rhythmGeneratorBand = new BandBuilder(GetFormParameters());
            }

            // Builds the initial preview geometry before the conduit handlers that read it are
            // hooked up.
            _rhythmGeneratorBand.UpdateBand(true);

            // The same handler feeds both bounding-box events, so that viewport clipping and zoom
            // extents include the preview. KillControl removes all three subscriptions.
            DisplayPipeline.CalculateBoundingBox+= DisplayPipeline_CalculateBoundingBox;
            DisplayPipeline.CalculateBoundingBoxZoomExtents += DisplayPipeline_CalculateBoundingBox;

            DisplayPipeline.PostDrawObjects += DisplayPipeline_PostDrawObjects;

            SetMaterials();

            // The starting state becomes history entry 0. The undo button stays disabled from the
            // designer until NeedUpdate adds a second entry.
            _undo.Add(_rhythmGeneratorBand.Parameters.Duplicate());

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Closes without writing anything. KillControl(false) only unhooks the conduit and shows
        /// the original band and gems again.
        /// </summary>
        private void CancelButtonOnClick(object sender, EventArgs eventArgs)
        {
            KillControl(false);
        }

        private void SaveAsPresetButtonOnClick(object sender, EventArgs eventArgs)
        {
            if (_rhythmGeneratorBand == null)
                return;

            // Creates the presets folder if needed, then finds a name that is not already used by
            // any .rghb file in it or its subfolders.
            if (!Directory.Exists(RhinoGoldSettings.Settings.FolderPresetsBands))
            {
                Directory.CreateDirectory(RhinoGoldSettings.Settings.FolderPresetsBands);
            }

            string name = StringTable2.ReadString(174516);

            var files = Directory.GetFiles(RhinoGoldSettings.Settings.FolderPresetsBands, "*.rghb", SearchOption.AllDirectories);
            var allFiles = files.Select(Path.GetFileNameWithoutExtension).ToList();

            if (allFiles.Contains(name))
            {

                // Appends a counter starting at 2. For example, if the default name and the
                // default name with (2) both exist, the suggested name ends in (3).
                int i = 2;
                while (allFiles.Contains(name + '(' + i + ')')) i++;

                name = name + '(' + i + ')';
            }

            if (InputBox.InputBoxTool(Localize.sSaveAs, Localize.sType_a_Name, ref name) != DialogResult.OK) return;

            // The user can still change the suggested name. A cancelled dialog, or an empty or
            // whitespace-only name, saves nothing.
            if (String.IsNullOrEmpty(name) || String.IsNullOrWhiteSpace(name)) return;

            // The preview image frames the union of whichever band halves exist.
            var boundingBox = BoundingBox.Empty;

            if (_rhythmGeneratorBand.GeometryBack != null) boundingBox.Union(_rhythmGeneratorBand.GeometryBack.GetBoundingBox(false));
            if (_rhythmGeneratorBand.GeometryFront != null) boundingBox.Union(_rhythmGeneratorBand.GeometryFront.GetBoundingBox(false));

            var image = Graphical.GetConduitObjectsPreview(boundingBox, true);

            RhinoDoc.ActiveDoc.Views.ActiveView.Redraw();

            // The preset stores the builder's current parameters together with the image, in the
            // presets folder.
            var presetRGB = new BandPreset(name, RhinoGoldSettings.Settings.FolderPresetsBands, image,
                _rhythmGeneratorBand.Parameters);

            presetRGB.Save();
        }

        /// <summary>
        /// Closes and commits. KillControl's default argument of true makes it call
        /// UpdateFromPreview.
        /// </summary>
        private  void OkButtonOnClick(object sender, EventArgs eventArgs)
        {
            KillControl();
        }

        private  void LoadButtonOnClick(object sender, EventArgs eventArgs)
        {
            var sel = new SelectorPresetsDlg(RhinoGoldObjectTypes.Band);
            sel.ShowDialog();

            // The cast gives null when the dialog closes without a band preset selected, and then
            // nothing changes.
            var preset = sel.Selected as BandPreset;

            if (preset == null) return;

            // The form is filled with events suppressed, so NeedUpdate is called afterwards to
            // read the form back, rebuild and record the change in history.
            BandParametersToForm(preset.Parameters);
            NeedUpdate();
        }

        /// <summary>
        /// Wired to the button's Click event, with AutoCheckOnClick toggling Checked. Fill channel
        /// can only be changed while gems are enabled.
        /// </summary>
        private  void EnableGemsCheckedChanged(object sender, EventArgs e)
        {
            if (_preventChanges) return;

            _fillChannelButton.Enabled = _enableGemsButton.Checked;
            NeedUpdate();
        }

        /// <summary>
        /// Wired to the fill-channel button's Click. Fill mode uses the distance value and a fixed
        /// layout uses the gem count, so only the matching control is enabled. SetBasicPropierties
        /// keeps the same pairing.
        /// </summary>
        private void OnCheckBoxCutterSizeCheckedChanged(object sender, EventArgs eventArgs)
        {
            if (_preventChanges) return;
            _gemCountSelector.Enabled = !_fillChannelButton.Checked;
            _gemDistanceSelector.Enabled = _fillChannelButton.Checked;
            NeedUpdate();
        }

        private  void HelpOnClick(object sender, EventArgs eventArgs)
        {
            EvroTra.Tools.Help.RunHelp(StringTable2.ReadString(174516)); 
        }

        /// <summary>
        /// Shared change handler for every numeric control, the precision slider and both combos.
        /// It does nothing before the builder exists or while the form is being filled.
        /// </summary>
        private  void NudValueChanged(object sender, EventArgs e)
        {
            if (_rhythmGeneratorBand == null || _preventChanges) return;
            NeedUpdate();
        }

        private void CurveSelectorOnSelectedGeometry(object sender, GeometryArgs e)
        {
            if (_preventChanges) return;
            NeedUpdate();
        }

        private void RingDataOnChanged(object sender, UserControlRingSelectorEventArgs e)
        {
            if (_preventChanges) return;
            NeedUpdate();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Sets the panel topic and the tab tooltips, attaches tooltips to the buttons and icons,
        /// and applies the theme foreground colour to the top group panel.
        /// </summary>
        private void InitializeControl()
        {
            SetTopic(Localize.sShadow_band);

            var toolTip = new ToolTip()
            {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true
            };

            _tabItem4.Tooltip = Localize.sParameters;
            _tabItem5.Tooltip = Localize.sGems_and_cutters;

            toolTip.SetToolTip(_type_btnDefault, Localize.sOK);
            toolTip.SetToolTip(_btn_help, Localize.sHelp);
            toolTip.SetToolTip(_cancelButton, Localize.sCancel);
            toolTip.SetToolTip(_pb_points, Localize.sHeight);
            toolTip.SetToolTip(_pictureBoxWidth, Localize.sWidth);
            toolTip.SetToolTip(_pictureBoxWallThickness, Localize.sWall_Thickness);
            toolTip.SetToolTip(_pictureBoxGroundThickness, Localize.sGroundThickness);
            toolTip.SetToolTip(_pictureBoxMargin, Localize.sMargin);
            toolTip.SetToolTip(_pictureBoxGemHeight, Localize.sNumOfGems);
            toolTip.SetToolTip(_pictureBoxGemWidth, Localize.sGemWidth);
            toolTip.SetToolTip(_pictureBoxGemPosition, Localize.sDistance);
            toolTip.SetToolTip(_pictureBoxOffset, Localize.sMargin);
            toolTip.SetToolTip(_pictureBoxGemAngle, Localize.sAngle);
            toolTip.SetToolTip(_pictureBoxCutterHeight, Localize.sCutter_Heigth);
            toolTip.SetToolTip(_pictureBoxCutterWidth, Localize.sCutter_Width);
            toolTip.SetToolTip(_pictureBoxCutterPosition, Localize.sCutter_Position);
            toolTip.SetToolTip(_enableGemsButton, Localize.sEnableGems);
            toolTip.SetToolTip(_fillChannelButton, Localize.sFillChannel);
            toolTip.SetToolTip(_pictureBoxBraceletType, Localize.sBandType);
            toolTip.SetToolTip(_pictureBoxBandPosition, Localize.sBandPosition);
            toolTip.SetToolTip(_pbPrecision, Localize.sPrecision);

            ThemeColors.SetForegroundColor(_pl_banding);
        }

        /// <summary>
        /// Unhooks the conduit first so the preview stops drawing, then shows the original band and
        /// gems again. Only after that does it optionally commit the preview, and it calls the base
        /// method last.
        /// </summary>
        public override void KillControl(bool addToDoc = true)
        {
            DisplayPipeline.CalculateBoundingBox -= DisplayPipeline_CalculateBoundingBox;
            DisplayPipeline.CalculateBoundingBoxZoomExtents -= DisplayPipeline_CalculateBoundingBox;

            DisplayPipeline.PostDrawObjects -= DisplayPipeline_PostDrawObjects;

            if (_bandObject != null)
            {
                RhinoDoc.ActiveDoc.Objects.Show(_bandObject, true);
                if (_bandObject.GemIds != null)
                    foreach (Guid guid in _bandObject.GemIds)
                    {
                        RhinoDoc.ActiveDoc.Objects.Show(guid, true);
                    }
            }

            if (addToDoc) UpdateFromPreview();
            base.KillControl(addToDoc);
        }

        /// <summary>
        /// Adds one half of the band (first means front) with its gems. The gems are added before
        /// the band, because the new BandObject needs their ids.
        /// </summary>
        private void AddBandToDoc(bool first, ObjectAttributes rhAtt)
        {
            int materialIndexForMaterial = LibraryMaterial.GetRhinoIndexMaterialByMaterial(
                RhinoGoldSettings.Settings.DefaultMetalMaterial, true);

            var objAttributes = new ObjectAttributes()
            {
                MaterialSource = ObjectMaterialSource.MaterialFromObject,
                MaterialIndex = materialIndexForMaterial,
                LayerIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex
            };

            // The gem planes are chosen for the same half as the geometry.
            List<Plane> planeList = first ? _rhythmGeneratorBand.GemPlanesFront : _rhythmGeneratorBand.GemPlanesBack;

            int groupId;

            var guidList = AddGemsToDoc(planeList, rhAtt, out groupId);

            // The geometry is duplicated so that moving it onto _plane leaves the builder's
            // WorldXY preview geometry untouched.
            Brep planeToPlane = (first
                ? _rhythmGeneratorBand.GeometryFront
                : _rhythmGeneratorBand.GeometryBack).DuplicateBrep();
            planeToPlane.Transform(Transform.PlaneToPlane(Plane.WorldXY, _plane));

            // Each object gets its own copy of the parameters, with Origin set to the current
            // plane. Side is then forced to Front or Back, so a Both band is stored as two
            // objects, each with one side.
            var parameters = _rhythmGeneratorBand.Parameters.Duplicate();
            parameters.Origin = _plane;
            var objectToAdd = new BandObject(parameters, guidList, planeToPlane)
            {
                Parameters =
                {
                    Side = first ? BandSide.Front : BandSide.Back
                }
            };

            // When editing, the old band's attributes are kept. The front half, a single-sided
            // band, or a back half without a front replaces the old object; the back half of a
            // two-sided band is added as a new object.
            if (_bandObject != null)
            {
                objAttributes = _bandObject.Attributes;
                if (first || _rhythmGeneratorBand.Parameters.Side != BandSide.Both ||
                    _rhythmGeneratorBand.GeometryFront == null)
                    RhinoDoc.ActiveDoc.Objects.Replace(new ObjRef(_bandObject), objectToAdd);
                else RhinoDoc.ActiveDoc.Objects.AddRhinoObject(objectToAdd);
            }

            else RhinoDoc.ActiveDoc.Objects.AddRhinoObject(objectToAdd);

            // Applies either the default metal material on the current layer or the edited band's
            // own attributes.
            RhinoDoc.ActiveDoc.Objects.ModifyAttributes(objectToAdd.Id, objAttributes, true);
        }

        /// <summary>
        /// Adds one GemObject per plane and groups them all, returning their ids. With no builder
        /// it returns an empty list and groupId stays -1.
        /// </summary>
        private List<Guid> AddGemsToDoc(IEnumerable<Plane> planes, ObjectAttributes rhAtt, out int groupId)
        {
            groupId = -1;

            var guids = new List<Guid>();

            if (_rhythmGeneratorBand == null) return guids;

            int materialIndexForMaterial = LibraryMaterial.GetRhinoIndexMaterialByMaterial(
                RhinoGoldSettings.Settings.DefaultGemMaterial, true);

            // When the caller passes no attributes, gems get the default gem material taken from
            // the object.
            if (rhAtt == null)
                rhAtt = new ObjectAttributes()
                {
                    MaterialSource = ObjectMaterialSource.MaterialFromObject,
                    MaterialIndex = materialIndexForMaterial
                };

            foreach (Plane plane in planes)
            {
                // Each gem copies the builder's template gem and is placed on its plane in builder
                // space, then moved from WorldXY onto _plane, the same mapping the band geometry
                // uses.
                var gem = new Gem(_rhythmGeneratorBand.Gem)
                {
                    Plane = plane
                };
                gem.TransformGem(Transform.PlaneToPlane(Plane.WorldXY, _plane), true);

                // The GemObject gets its own copy of the mesh.
                var gemObj = new GemObject(gem, gem.GemMesh.DuplicateMesh());

                RhinoDoc.ActiveDoc.Objects.AddRhinoObject(gemObj);

                RhinoDoc.ActiveDoc.Objects.ModifyAttributes(gemObj.Id, rhAtt, true);

                guids.Add(gemObj.Id);
            }
            groupId = RhinoDoc.ActiveDoc.Groups.Add(guids);
            return guids;
        }

        /// <summary>
        /// Commits the preview to the document. It does nothing when no builder exists or when
        /// neither half has geometry.
        /// </summary>
        private void UpdateFromPreview()
        {
            if (_rhythmGeneratorBand == null ||
                _rhythmGeneratorBand.GeometryFront == null && _rhythmGeneratorBand.GeometryBack == null) return;

            _rhythmGeneratorBand.UpdateBand(false);

            // All document changes go into one Rhino undo record, so a single undo removes the
            // whole commit.
            var undo = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.comBand);

            // The old gems are deleted because AddBandToDoc adds a new set for each half.
            if (_bandObject?.GemIds != null)
                RhinoDoc.ActiveDoc.Objects.Delete(_bandObject.GemIds, true);

            int materialIndexForMaterial = LibraryMaterial.GetRhinoIndexMaterialByMaterial(
                RhinoGoldSettings.Settings.DefaultGemMaterial, true);

            var attributes = new ObjectAttributes()
            {
                MaterialSource = ObjectMaterialSource.MaterialFromObject,
                MaterialIndex = materialIndexForMaterial,
                LayerIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex
            };

            // When the edited band had gems, their replacements copy the first old gem's
            // attributes, keeping its material and layer. Otherwise they get the default gem
            // material on the current layer.
            if (_bandObject?.GemIds != null && _bandObject.GemIds.Any())
            {
                RhinoObject rhObject = RhinoDoc.ActiveDoc.Objects.Find(_bandObject.GemIds[0]);
                if (rhObject != null) attributes = rhObject.Attributes.Duplicate();
            }

            // With Side set to Both, a half is added only if its geometry exists. For example, a
            // Both band whose front is null adds only the back, and that back replaces the
            // original object.
            if (_rhythmGeneratorBand.Parameters.Side == BandSide.Front ||
                _rhythmGeneratorBand.Parameters.Side == BandSide.Both &&
                _rhythmGeneratorBand.GeometryFront != null)
            {
                AddBandToDoc(true, attributes);
            }
            if (_rhythmGeneratorBand.Parameters.Side == BandSide.Back ||
                _rhythmGeneratorBand.Parameters.Side == BandSide.Both &&
                _rhythmGeneratorBand.GeometryBack != null)
            {
                AddBandToDoc(false, attributes);
            }

            RhinoDoc.ActiveDoc.EndUndoRecord(undo);
        }

        /// <summary>
        /// The order matters: form to parameters, rebuild, then record history, so each history
        /// entry matches what is shown, and finally redraw.
        /// </summary>
        private void NeedUpdate()
        {
            if (_rhythmGeneratorBand == null) return;

            _rhythmGeneratorBand.Parameters = GetFormParameters();

            _rhythmGeneratorBand.UpdateBand(true);

            AddParametersToHistory(_rhythmGeneratorBand.Parameters);

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Starts from the channel defaults, marks the channel as not curve-based, and fills in the
        /// gem layout and profile values from the form.
        /// </summary>
        private ChannelParameters GetChannelParameters()
        {
            ChannelParameters channelParameters = ChannelParameters.Default;

            channelParameters.IsCurve = false;
            channelParameters.ChannelBands = ReturnChannelBands();
            channelParameters.OpenChannelSides = ReturnChannelOpenChannelSides();
            channelParameters.channelCsp = ChannelSetup.Default;

            return channelParameters;
        }

        /// <summary>
        /// Width carries the gem count, or -1 for fill-channel mode. SetBasicPropierties decodes it
        /// by testing Width &lt; 0. For example, a count of 24 with fill off gives Width 24, and
        /// fill on gives -1.
        /// </summary>
        private ChannelGirdleParameters ReturnChannelBands()
        {
            ChannelGirdleParameters channelBands = ChannelGirdleParameters.Default;

            channelBands.IsCustomWidth = false;

            int width;

            if (!_fillChannelButton.Checked)
            {
                width = Convert.ToInt32(_gemCountSelector.Value);
            }
            else width = -1;

            channelBands.Width = width;
            channelBands.Slope.XGirdle = (double)_gemWidthSelector.Value;
            // Height carries the value of the distance control.
            channelBands.Height = Convert.ToDouble(_gemDistanceSelector.Value);
            channelBands.Height = Convert.ToDouble(_gemDistanceSelector.Value);
            channelBands.Offset = Convert.ToDouble(_gemOffsetSelector.Value);

            return channelBands;
        }

        /// <summary>
        /// Turns the gem angle in degrees into a normalized interval centred on 0.5. For example,
        /// 180 gives 180/360/2 = 0.25, so the interval is 0.25 to 0.75, and 360 gives 0 to 1.
        /// </summary>
        private Interval MakeGemsInterval()
        {
            var grades = Convert.ToDouble(gemsAngleNumeric.Value) / 360 / 2;
            return new Interval(0.5 - grades, 0.5 + grades);
        }

        /// <summary>
        /// Builds a fresh parameter set from the current control values every time. Origin is not
        /// set here; AddBandToDoc sets it when committing.
        /// </summary>
        private BandParameters GetFormParameters()
        {
            string size = _ringData.GetSize();
            var results = new BandParameters()
            {
                Channel = GetChannelParameters(),
                Radius = _ringData.GetRadius(),
                RingRegion = _ringData.GetRegion(),
                Size = size,
                Side = ReturnSide(),
                Straight = ReturnIsStraight(),
                RebuildPoints = Convert.ToInt32(_pointSelection.Value),
                Margin = Convert.ToDouble(gemMarginNumeric.Value),

                EnableGems = _enableGemsButton.Checked,
                GemsInterval = MakeGemsInterval()
            };

            return results;
        }

        /// <summary>
        /// Copies the channel profile dimensions and the selected profile curve from the controls.
        /// </summary>
        private ChannelProfileData ReturnChannelOpenChannelSides()
        {
            var results = ChannelProfileData.Default;

            results.openChannelWidth = Convert.ToDouble(widthNumeric.Value);
            results.openChannelHeight = Convert.ToDouble(heightNumeric.Value);
            results.wallThickness = Convert.ToDouble(wallThicknessNumeric.Value);
            results.groundThickness = Convert.ToDouble(groundThicknessNumeric.Value);
            results.cutterHeight = Convert.ToDouble(cutterHeightNumeric.Value);
            results.cutterWidth = Convert.ToDouble(cutterWidthNumeric.Value);
            results.cutterPosition = Convert.ToDouble(cutterPositionNumeric.Value);
            results.channelProfile = _curveSelector.ChannelProfile;

            return results;
        }

        /// <summary>
        /// The combo index is cast straight to BandSide, so the order of the combo items must match
        /// the enum values. BandParametersToForm casts back the same way.
        /// </summary>
        private BandSide ReturnSide()
        {
            return (BandSide) _comboBoxBandType.SelectedIndex;
        }

        /// <summary>
        /// Index 1 means straight and any other index means not straight; AngleChanged does the
        /// reverse.
        /// </summary>
        private bool ReturnIsStraight()
        {
            return _comboBoxInputMethod.SelectedIndex == 1;
        }

        /// <summary>
        /// Writes the channel values back into the controls, mirroring
        /// ReturnChannelOpenChannelSides and ReturnChannelBands.
        /// </summary>
        private void SetBasicPropierties(ChannelParameters parameters)
        {
            widthNumeric.Value = Convert.ToDecimal(parameters.OpenChannelSides.openChannelWidth);
            heightNumeric.Value = Convert.ToDecimal(parameters.OpenChannelSides.openChannelHeight);
            wallThicknessNumeric.Value = Convert.ToDecimal(parameters.OpenChannelSides.wallThickness);
            groundThicknessNumeric.Value = Convert.ToDecimal(parameters.OpenChannelSides.groundThickness);
            cutterHeightNumeric.Value = Convert.ToDecimal(parameters.OpenChannelSides.cutterHeight);
            cutterWidthNumeric.Value = Convert.ToDecimal(parameters.OpenChannelSides.cutterWidth);
            cutterPositionNumeric.Value = Convert.ToDecimal(parameters.OpenChannelSides.cutterPosition);
            _curveSelector.ChannelProfile = parameters.OpenChannelSides.channelProfile;

            _gemWidthSelector.Value = Convert.ToDecimal(parameters.ChannelBands.Slope.XGirdle);
            _gemDistanceSelector.Value = Convert.ToDecimal(parameters.ChannelBands.Height);
            _gemOffsetSelector.Value = Convert.ToDecimal(parameters.ChannelBands.Offset);

            // A negative Width means fill mode. The -1 marker is never written into the count
            // control, whose designer minimum is 2.
            _fillChannelButton.Checked = parameters.ChannelBands.Width < 0;
            if (!_fillChannelButton.Checked)
                _gemCountSelector.Value = Convert.ToDecimal(parameters.ChannelBands.Width);
            _gemCountSelector.Enabled = !_fillChannelButton.Checked;
            _gemDistanceSelector.Enabled = _fillChannelButton.Checked;
        }

        /// <summary>
        /// For an existing band, the preview uses its own material and the first gem's material,
        /// but only when the index falls within the document's material table. A new band uses the
        /// default metal and gem materials from settings.
        /// </summary>
        private void SetMaterials()
        {
            if (_bandObject != null)
            {
                int materialIndex = _bandObject.Attributes.MaterialIndex;

                if (materialIndex > -1 && materialIndex < RhinoDoc.ActiveDoc.Materials.Count)
                    _bandDisplayMaterial =
                        new DisplayMaterial(RhinoDoc.ActiveDoc.Materials[materialIndex]);

                if (_bandObject.GemIds != null && _bandObject.GemIds.Any())
                {
                    RhinoObject rhObject = RhinoDoc.ActiveDoc.Objects.Find(_bandObject.GemIds[0]);
                    int materialIndex2 = rhObject?.Attributes.MaterialIndex ?? -1;

                    if (materialIndex2 > -1 && materialIndex2 < RhinoDoc.ActiveDoc.Materials.Count)
                        _gemDisplayMaterial =
                            new DisplayMaterial(RhinoDoc.ActiveDoc.Materials[materialIndex2]);

                }
            }
            else
            {
                _bandDisplayMaterial = RhinoGoldSettings.Settings.DefaultMetalMaterial.GetDisplayMaterial();
                _gemDisplayMaterial = RhinoGoldSettings.Settings.DefaultGemMaterial.GetDisplayMaterial();
            }
        }

        /// <summary>
        /// The inverse of MakeGemsInterval. For example, an interval from 0.25 to 0.75 has length
        /// 0.5, which gives 180 degrees.
        /// </summary>
        private void AngleGemsChanged(Interval grades)
        {
            gemsAngleNumeric.Value = Convert.ToDecimal(360 * grades.Length);
        }

        /// <summary>
        /// Writes every parameter into the controls with _preventChanges set, so none of the change
        /// handlers rebuild or record history. Callers must then update the builder themselves or
        /// call NeedUpdate.
        /// </summary>
        private void BandParametersToForm(BandParameters parameters)
        {
            _preventChanges = true;

            SetBasicPropierties(parameters.Channel);
            _ringData.SetRingRegion(parameters.RingRegion);
            _ringData.SetRingSize(parameters.Size);
            _ringData.SetRadius(parameters.Radius, false);
            _pointSelection.Value = parameters.RebuildPoints;
            gemMarginNumeric.Value = Convert.ToDecimal(parameters.Margin);
            _enableGemsButton.Checked = parameters.EnableGems;
            _comboBoxBandType.SelectedIndex = (int)parameters.Side;
            AngleChanged(parameters.Straight);
            ChangeSelect(parameters.Side);
            AngleGemsChanged(parameters.GemsInterval);

            _preventChanges = false;
        }

        private void ChangeSelect(BandSide side)
        {
            _comboBoxBandType.SelectedIndex = (int)side;
        }

        private void AngleChanged(bool straight)
        {
            _comboBoxInputMethod.SelectedIndex = straight ? 1 : 0;
        }

        /// <summary>
        /// Adds the preview mesh, mapped onto _plane, to the viewport's bounding box so the preview
        /// is not clipped and zoom extents covers it.
        /// </summary>
        private void DisplayPipeline_CalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            var trlPreview = Transform.PlaneToPlane(Plane.WorldXY, _plane);
            GeometryDrawer.CalculateBoundingBox(new List<Mesh> { _rhythmGeneratorBand.DisplayMesh },
                new List<Transform> { trlPreview }, e);
        }

        /// <summary>
        /// Draws the band mesh, then the template gem once per front and back gem plane, using the
        /// material chosen in SetMaterials.
        /// </summary>
        private void DisplayPipeline_PostDrawObjects(object sender, DrawEventArgs e)
        {
            if (_rhythmGeneratorBand == null) return;

            var transform = Transform.PlaneToPlane(Plane.WorldXY, _plane);

            GeometryDrawer.DrawObjects(new Mesh[] { _rhythmGeneratorBand.DisplayMesh }, e, _bandDisplayMaterial, transform, false);

            foreach (var plan in _rhythmGeneratorBand.GemPlanesFront)
            {
                Transform transform1 = Transform.PlaneToPlane(Plane.WorldXY, plan);

                // The product applies the right-hand factor first. The gem is placed on its plane
                // in builder space, and the result is then moved from WorldXY onto _plane.
                var transform2 = transform * transform1;
                GeometryDrawer.DrawObjects(_rhythmGeneratorBand.Gem.GemMesh, e, _gemDisplayMaterial, transform2, true);
            }

            foreach (var plan in _rhythmGeneratorBand.GemPlanesBack)
            {
                Transform transform1 = Transform.PlaneToPlane(Plane.WorldXY, plan);

                var transform2 = transform * transform1;
                GeometryDrawer.DrawObjects(_rhythmGeneratorBand.Gem.GemMesh, e, _gemDisplayMaterial, transform2, true);
            }
        }

        #endregion

        #region Designer Stuff

        #region Control Declarations

        private DevComponents.DotNetBar.Controls.GroupPanel _pl_banding;
        private RhinoGold.IXVANOR.Controls.RingSelector.UserControlRingSelector _ringData;
        private DevComponents.DotNetBar.ButtonX _type_btnDefault;
        private DevComponents.DotNetBar.ButtonX _btn_help;
        private DevComponents.DotNetBar.ButtonX _cancelButton;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry _curveSelector;
        private PictureBox _pictureBoxGroundThickness;
        private PictureBox _pictureBoxWallThickness;
        private PictureBox _pictureBoxWidth;
        private PictureBox _pb_points;
        internal RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel heightNumeric;
        internal RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel widthNumeric;
        internal RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel wallThicknessNumeric;
        internal RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel groundThicknessNumeric;
        private PictureBox _pictureBoxOffset;
        private RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel _gemOffsetSelector;
        private RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel _gemDistanceSelector;
        private PictureBox _pictureBoxGemWidth;
        private PictureBox _pictureBoxGemPosition;
        private PictureBox _pictureBoxGemHeight;
        private RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel _gemCountSelector;
        private RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel _gemWidthSelector;
        internal RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel cutterHeightNumeric;
        internal RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel cutterWidthNumeric;
        /// <summary>
        /// The selected index of this combo is cast directly to BandSide.
        /// </summary>
        private GemComboBox _comboBoxBandType;
        private DevComponents.Editors.ComboItem _comboItem1;
        private DevComponents.Editors.ComboItem _comboItem2;
        private DevComponents.Editors.ComboItem _comboItem5;
        /// <summary>
        /// The slider value becomes RebuildPoints; its designer minimum is 4.
        /// </summary>
        private DevComponents.DotNetBar.Controls.Slider _pointSelection;
        internal RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel gemMarginNumeric;
        /// <summary>
        /// Gem angle in degrees, from 0 to 360, turned into GemsInterval by MakeGemsInterval.
        /// </summary>
        internal RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel gemsAngleNumeric;
        /// <summary>
        /// Checked means fill-channel mode, which is stored as Width -1.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX _fillChannelButton;
        private DevComponents.DotNetBar.ButtonX _presetsButton;
        private DevComponents.DotNetBar.ButtonItem _saveAsPresetItem;
        private DevComponents.Editors.ComboItem _comboItem7;
        private DevComponents.Editors.ComboItem _comboItem8;
        private DevComponents.DotNetBar.ButtonX _enableGemsButton;
        private PictureBox _pictureBoxCutterHeight;
        private PictureBox _pictureBoxCutterWidth;
        private PictureBox _pictureBoxGemAngle;
        private PictureBox _pictureBoxMargin;
        /// <summary>
        /// Index 1 selects a straight band.
        /// </summary>
        private ComboBox _comboBoxInputMethod;
        private TableLayoutPanel _tableLayoutPanelMain;
        private TableLayoutPanel _tableLayoutPanelAngle;
        private TableLayoutPanel _tableLayoutPanelSize;
        private TableLayoutPanel _tableLayoutPanel9;
        private TableLayoutPanel _tableLayout;
        private Panel _panel1;
        private DevComponents.DotNetBar.Controls.Line _line1;
        private TableLayoutPanel _tableLayoutPanelWhole;
        internal RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel cutterPositionNumeric;
        private PictureBox _pictureBoxCutterPosition;
        private TableLayoutPanel _tableLayoutPanel5;
        private TableLayoutPanel _tableLayoutPanelPosition;
        private TableLayoutPanel _tableLayout4;
        private PictureBox _pictureBoxBandPosition;
        private PictureBox _pictureBoxBraceletType;
        private PictureBox _pbPrecision;
        private DevComponents.DotNetBar.TabControl _tabControl1;
        private DevComponents.DotNetBar.TabControlPanel _tabControlPanel4;
        private DevComponents.DotNetBar.TabItem _tabItem5;
        private DevComponents.DotNetBar.TabControlPanel _tabControlPanelVertical;
        private DevComponents.DotNetBar.TabItem _tabItem4;
        private Panel _panelMain;
        private DevComponents.DotNetBar.Controls.Line _line2;
        /// <summary>
        /// Enabled state is managed by AddParametersToHistory and the undo and redo handlers.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX _redoButton;
        private DevComponents.DotNetBar.ButtonX _undoButton;

        #endregion

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer _components = null;

        /// <summary>
        /// Disposes the component container, which owns the tab items, before the base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && _components != null)
            {
                _components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the events. Every numeric control, the precision slider and
        /// both combos use NudValueChanged; the gem toggles use Click; ring and profile changes
        /// have their own handlers. The preset button loads presets and its sub-item saves one.
        /// Undo and redo start disabled, both gem toggles start checked, and the count control
        /// starts disabled to match fill mode.
        /// </summary>
        private void InitializeComponent()
        {
            this._components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BandUserControl));
            this._pl_banding = new DevComponents.DotNetBar.Controls.GroupPanel();
            this._tableLayoutPanelPosition = new System.Windows.Forms.TableLayoutPanel();
            this._tableLayout4 = new System.Windows.Forms.TableLayoutPanel();
            this._pointSelection = new DevComponents.DotNetBar.Controls.Slider();
            this._pbPrecision = new System.Windows.Forms.PictureBox();
            this._pictureBoxBandPosition = new System.Windows.Forms.PictureBox();
            this._pictureBoxBraceletType = new System.Windows.Forms.PictureBox();
            this._comboBoxInputMethod = new System.Windows.Forms.ComboBox();
            this._comboItem7 = new DevComponents.Editors.ComboItem();
            this._comboItem8 = new DevComponents.Editors.ComboItem();
            this._comboBoxBandType = new GemComboBox();
            this._comboItem1 = new DevComponents.Editors.ComboItem();
            this._comboItem2 = new DevComponents.Editors.ComboItem();
            this._comboItem5 = new DevComponents.Editors.ComboItem();
            this._ringData = new RhinoGold.IXVANOR.Controls.RingSelector.UserControlRingSelector();
            this._type_btnDefault = new DevComponents.DotNetBar.ButtonX();
            this._btn_help = new DevComponents.DotNetBar.ButtonX();
            this._cancelButton = new DevComponents.DotNetBar.ButtonX();
            this._tableLayoutPanelWhole = new System.Windows.Forms.TableLayoutPanel();
            this._tableLayoutPanelSize = new System.Windows.Forms.TableLayoutPanel();
            this._pictureBoxGemHeight = new System.Windows.Forms.PictureBox();
            this._pictureBoxGemWidth = new System.Windows.Forms.PictureBox();
            this._gemCountSelector = new RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel();
            this._gemWidthSelector = new RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel();
            this._pictureBoxGemAngle = new System.Windows.Forms.PictureBox();
            this._gemDistanceSelector = new RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel();
            this.gemsAngleNumeric = new RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel();
            this._pictureBoxGemPosition = new System.Windows.Forms.PictureBox();
            this._gemOffsetSelector = new RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel();
            this._pictureBoxOffset = new System.Windows.Forms.PictureBox();
            this._tableLayoutPanelAngle = new System.Windows.Forms.TableLayoutPanel();
            this._pictureBoxCutterHeight = new System.Windows.Forms.PictureBox();
            this.cutterHeightNumeric = new RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel();
            this._pictureBoxCutterWidth = new System.Windows.Forms.PictureBox();
            this.cutterWidthNumeric = new RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel();
            this.cutterPositionNumeric = new RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel();
            this._pictureBoxCutterPosition = new System.Windows.Forms.PictureBox();
            this._tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this._enableGemsButton = new DevComponents.DotNetBar.ButtonX();
            this._fillChannelButton = new DevComponents.DotNetBar.ButtonX();
            this._tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this._curveSelector = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this._tableLayout = new System.Windows.Forms.TableLayoutPanel();
            this._pb_points = new System.Windows.Forms.PictureBox();
            this.heightNumeric = new RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel();
            this._pictureBoxMargin = new System.Windows.Forms.PictureBox();
            this.gemMarginNumeric = new RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel();
            this.widthNumeric = new RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel();
            this._pictureBoxWidth = new System.Windows.Forms.PictureBox();
            this._pictureBoxGroundThickness = new System.Windows.Forms.PictureBox();
            this.wallThicknessNumeric = new RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel();
            this.groundThicknessNumeric = new RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel();
            this._pictureBoxWallThickness = new System.Windows.Forms.PictureBox();
            this._presetsButton = new DevComponents.DotNetBar.ButtonX();
            this._saveAsPresetItem = new DevComponents.DotNetBar.ButtonItem();
            this._tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this._tabControl1 = new DevComponents.DotNetBar.TabControl();
            this._tabControlPanelVertical = new DevComponents.DotNetBar.TabControlPanel();
            this._tabItem4 = new DevComponents.DotNetBar.TabItem(this._components);
            this._tabControlPanel4 = new DevComponents.DotNetBar.TabControlPanel();
            this._tabItem5 = new DevComponents.DotNetBar.TabItem(this._components);
            this._panel1 = new System.Windows.Forms.Panel();
            this._line2 = new DevComponents.DotNetBar.Controls.Line();
            this._redoButton = new DevComponents.DotNetBar.ButtonX();
            this._undoButton = new DevComponents.DotNetBar.ButtonX();
            this._line1 = new DevComponents.DotNetBar.Controls.Line();
            this._panelMain = new System.Windows.Forms.Panel();
            this._pl_banding.SuspendLayout();
            this._tableLayoutPanelPosition.SuspendLayout();
            this._tableLayout4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pbPrecision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBoxBandPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBoxBraceletType)).BeginInit();
            this._tableLayoutPanelWhole.SuspendLayout();
            this._tableLayoutPanelSize.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBoxGemHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBoxGemWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gemCountSelector)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gemWidthSelector)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBoxGemAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gemDistanceSelector)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gemsAngleNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBoxGemPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gemOffsetSelector)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBoxOffset)).BeginInit();
            this._tableLayoutPanelAngle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBoxCutterHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cutterHeightNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBoxCutterWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cutterWidthNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cutterPositionNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBoxCutterPosition)).BeginInit();
            this._tableLayoutPanel5.SuspendLayout();
            this._tableLayoutPanel9.SuspendLayout();
            this._tableLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pb_points)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.heightNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBoxMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gemMarginNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.widthNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBoxWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBoxGroundThickness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wallThicknessNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groundThicknessNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBoxWallThickness)).BeginInit();
            this._tableLayoutPanelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._tabControl1)).BeginInit();
            this._tabControl1.SuspendLayout();
            this._tabControlPanelVertical.SuspendLayout();
            this._tabControlPanel4.SuspendLayout();
            this._panel1.SuspendLayout();
            this._panelMain.SuspendLayout();
            this.SuspendLayout();
            // _pl_banding
            this._pl_banding.CanvasColor = System.Drawing.SystemColors.Control;
            this._pl_banding.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this._pl_banding.Controls.Add(this._tableLayoutPanelPosition);
            this._pl_banding.DisabledBackColor = System.Drawing.Color.Empty;
            this._pl_banding.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pl_banding.Location = new System.Drawing.Point(2, 2);
            this._pl_banding.Margin = new System.Windows.Forms.Padding(2);
            this._pl_banding.Name = "_pl_banding";
            this._pl_banding.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this._pl_banding.Size = new System.Drawing.Size(1031, 248);
            this._pl_banding.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this._pl_banding.Style.BackColorGradientAngle = 90;
            this._pl_banding.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this._pl_banding.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this._pl_banding.Style.BorderBottomWidth = 1;
            this._pl_banding.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this._pl_banding.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this._pl_banding.Style.BorderLeftWidth = 1;
            this._pl_banding.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this._pl_banding.Style.BorderRightWidth = 1;
            this._pl_banding.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this._pl_banding.Style.BorderTopWidth = 1;
            this._pl_banding.Style.CornerDiameter = 4;
            this._pl_banding.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this._pl_banding.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this._pl_banding.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this._pl_banding.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this._pl_banding.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._pl_banding.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._pl_banding.TabIndex = 139;
            this._pl_banding.Text = StringTable2.ReadString(117348);
            // _tableLayoutPanelPosition
            this._tableLayoutPanelPosition.ColumnCount = 1;
            this._tableLayoutPanelPosition.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanelPosition.Controls.Add(this._tableLayout4, 0, 1);
            this._tableLayoutPanelPosition.Controls.Add(this._ringData, 0, 0);
            this._tableLayoutPanelPosition.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutPanelPosition.Location = new System.Drawing.Point(0, 4);
            this._tableLayoutPanelPosition.Name = "_tableLayoutPanelPosition";
            this._tableLayoutPanelPosition.RowCount = 4;
            this._tableLayoutPanelPosition.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this._tableLayoutPanelPosition.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this._tableLayoutPanelPosition.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._tableLayoutPanelPosition.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._tableLayoutPanelPosition.Size = new System.Drawing.Size(1025, 223);
            this._tableLayoutPanelPosition.TabIndex = 156;
            // _tableLayout4
            this._tableLayout4.ColumnCount = 2;
            this._tableLayout4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this._tableLayout4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayout4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._tableLayout4.Controls.Add(this._pointSelection, 1, 2);
            this._tableLayout4.Controls.Add(this._pbPrecision, 0, 2);
            this._tableLayout4.Controls.Add(this._pictureBoxBandPosition, 0, 1);
            this._tableLayout4.Controls.Add(this._pictureBoxBraceletType, 0, 0);
            this._tableLayout4.Controls.Add(this._comboBoxInputMethod, 1, 0);
            this._tableLayout4.Controls.Add(this._comboBoxBandType, 1, 1);
            this._tableLayout4.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayout4.Location = new System.Drawing.Point(3, 103);
            this._tableLayout4.Name = "_tableLayout4";
            this._tableLayout4.RowCount = 3;
            this._tableLayout4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this._tableLayout4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this._tableLayout4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this._tableLayout4.Size = new System.Drawing.Size(1019, 114);
            this._tableLayout4.TabIndex = 157;
            // _pointSelection
            this._pointSelection.BackColor = System.Drawing.Color.Transparent;
            this._pointSelection.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._pointSelection.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pointSelection.FocusCuesEnabled = false;
            this._pointSelection.LabelVisible = false;
            this._pointSelection.LabelWidth = 60;
            this._pointSelection.Location = new System.Drawing.Point(38, 74);
            this._pointSelection.Margin = new System.Windows.Forms.Padding(2);
            this._pointSelection.Minimum = 4;
            this._pointSelection.Name = "_pointSelection";
            this._pointSelection.Size = new System.Drawing.Size(979, 38);
            this._pointSelection.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._pointSelection.TabIndex = 156;
            this._pointSelection.Value = 5;
            this._pointSelection.ValueChanged += new System.EventHandler(this.NudValueChanged);
            // _pbPrecision
            this._pbPrecision.BackColor = System.Drawing.Color.Transparent;
            this._pbPrecision.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pbPrecision.Image = ((System.Drawing.Image)(resources.GetObject("_pbPrecision.Image")));
            this._pbPrecision.Location = new System.Drawing.Point(2, 74);
            this._pbPrecision.Margin = new System.Windows.Forms.Padding(2);
            this._pbPrecision.Name = "_pbPrecision";
            this._pbPrecision.Size = new System.Drawing.Size(32, 38);
            this._pbPrecision.TabIndex = 161;
            this._pbPrecision.TabStop = false;
            // _pictureBoxBandPosition
            this._pictureBoxBandPosition.BackColor = System.Drawing.Color.Transparent;
            this._pictureBoxBandPosition.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pictureBoxBandPosition.Image = ((System.Drawing.Image)(resources.GetObject("_pictureBoxBandPosition.Image")));
            this._pictureBoxBandPosition.Location = new System.Drawing.Point(2, 38);
            this._pictureBoxBandPosition.Margin = new System.Windows.Forms.Padding(2);
            this._pictureBoxBandPosition.Name = "_pictureBoxBandPosition";
            this._pictureBoxBandPosition.Size = new System.Drawing.Size(32, 32);
            this._pictureBoxBandPosition.TabIndex = 162;
            this._pictureBoxBandPosition.TabStop = false;
            // _pictureBoxBraceletType
            this._pictureBoxBraceletType.BackColor = System.Drawing.Color.Transparent;
            this._pictureBoxBraceletType.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pictureBoxBraceletType.Image = ((System.Drawing.Image)(resources.GetObject("_pictureBoxBraceletType.Image")));
            this._pictureBoxBraceletType.Location = new System.Drawing.Point(2, 2);
            this._pictureBoxBraceletType.Margin = new System.Windows.Forms.Padding(2);
            this._pictureBoxBraceletType.Name = "_pictureBoxBraceletType";
            this._pictureBoxBraceletType.Size = new System.Drawing.Size(32, 32);
            this._pictureBoxBraceletType.TabIndex = 161;
            this._pictureBoxBraceletType.TabStop = false;
            // _comboBoxInputMethod
            this._comboBoxInputMethod.DisplayMember = "Text";
            this._comboBoxInputMethod.Dock = System.Windows.Forms.DockStyle.Fill;
            this._comboBoxInputMethod.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this._comboBoxInputMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._comboBoxInputMethod.FormattingEnabled = true;
            this._comboBoxInputMethod.ItemHeight = 13;
            this._comboBoxInputMethod.Items.AddRange(new object[] {
            this._comboItem7,
            this._comboItem8});
            this._comboBoxInputMethod.Location = new System.Drawing.Point(40, 10);
            this._comboBoxInputMethod.Margin = new System.Windows.Forms.Padding(4, 10, 4, 4);
            this._comboBoxInputMethod.Name = "_comboBoxInputMethod";
            this._comboBoxInputMethod.Size = new System.Drawing.Size(975, 19);
            this._comboBoxInputMethod.TabIndex = 157;
            this._comboBoxInputMethod.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.ComboBoxDrawItem);
            this._comboBoxInputMethod.SelectedIndexChanged += new System.EventHandler(this.NudValueChanged);
            // _comboItem7
            this._comboItem7.Text = StringTable2.ReadString(174875);
            // _comboItem8
            this._comboItem8.Text = StringTable2.ReadString(174898);
            // _comboBoxBandType
            this._comboBoxBandType.BackColor = System.Drawing.Color.White;
            this._comboBoxBandType.DisplayMember = "Text";
            this._comboBoxBandType.Dock = System.Windows.Forms.DockStyle.Fill;
            this._comboBoxBandType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this._comboBoxBandType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._comboBoxBandType.FormattingEnabled = true;
            this._comboBoxBandType.ItemHeight = 13;
            this._comboBoxBandType.Items.AddRange(new object[] {
            this._comboItem1,
            this._comboItem2,
            this._comboItem5});
            this._comboBoxBandType.Location = new System.Drawing.Point(40, 46);
            this._comboBoxBandType.Margin = new System.Windows.Forms.Padding(4, 10, 4, 4);
            this._comboBoxBandType.Name = "_comboBoxBandType";
            this._comboBoxBandType.Size = new System.Drawing.Size(975, 19);
            this._comboBoxBandType.TabIndex = 142;
            this._comboBoxBandType.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.ComboBoxBackDrawItem);
            this._comboBoxBandType.SelectedIndexChanged += new System.EventHandler(this.NudValueChanged);
            // _comboItem1
            this._comboItem1.Text = StringTable2.ReadString(63278);
            // _comboItem2
            this._comboItem2.Text = StringTable2.ReadString(174970);
            // _comboItem5
            this._comboItem5.Text = StringTable2.ReadString(174979);
            // _ringData
            this._ringData.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._ringData.BackColor = System.Drawing.Color.Transparent;
            this._ringData.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ringData.Location = new System.Drawing.Point(4, 4);
            this._ringData.Margin = new System.Windows.Forms.Padding(4);
            this._ringData.Name = "_ringData";
            this._ringData.ShowExtended = true;
            this._ringData.Size = new System.Drawing.Size(1017, 92);
            this._ringData.TabIndex = 0;
            this._ringData.OnChanged += new System.EventHandler<RhinoGold.IXVANOR.Controls.RingSelector.UserControlRingSelectorEventArgs>(this.RingDataOnChanged);
            // _type_btnDefault
            this._type_btnDefault.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._type_btnDefault.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this._type_btnDefault.Dock = System.Windows.Forms.DockStyle.Left;
            this._type_btnDefault.Image = ((System.Drawing.Image)(resources.GetObject("_type_btnDefault.Image")));
            this._type_btnDefault.Location = new System.Drawing.Point(0, 0);
            this._type_btnDefault.Margin = new System.Windows.Forms.Padding(2);
            this._type_btnDefault.Name = "_type_btnDefault";
            this._type_btnDefault.Size = new System.Drawing.Size(30, 31);
            this._type_btnDefault.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._type_btnDefault.TabIndex = 151;
            this._type_btnDefault.Click += new System.EventHandler(this.OkButtonOnClick);
            // _btn_help
            this._btn_help.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_help.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this._btn_help.Dock = System.Windows.Forms.DockStyle.Left;
            this._btn_help.Image = ((System.Drawing.Image)(resources.GetObject("_btn_help.Image")));
            this._btn_help.Location = new System.Drawing.Point(60, 0);
            this._btn_help.Margin = new System.Windows.Forms.Padding(2);
            this._btn_help.Name = "_btn_help";
            this._btn_help.Size = new System.Drawing.Size(30, 31);
            this._btn_help.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_help.TabIndex = 153;
            this._btn_help.Click += new System.EventHandler(this.HelpOnClick);
            // _cancelButton
            this._cancelButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._cancelButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this._cancelButton.Dock = System.Windows.Forms.DockStyle.Left;
            this._cancelButton.Image = ((System.Drawing.Image)(resources.GetObject("_cancelButton.Image")));
            this._cancelButton.Location = new System.Drawing.Point(30, 0);
            this._cancelButton.Margin = new System.Windows.Forms.Padding(2);
            this._cancelButton.Name = "_cancelButton";
            this._cancelButton.Size = new System.Drawing.Size(30, 31);
            this._cancelButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._cancelButton.TabIndex = 152;
            this._cancelButton.Click += new System.EventHandler(this.CancelButtonOnClick);
            // _tableLayoutPanelWhole
            this._tableLayoutPanelWhole.BackColor = System.Drawing.Color.Transparent;
            this._tableLayoutPanelWhole.ColumnCount = 2;
            this._tableLayoutPanelWhole.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._tableLayoutPanelWhole.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._tableLayoutPanelWhole.Controls.Add(this._tableLayoutPanelSize, 0, 0);
            this._tableLayoutPanelWhole.Controls.Add(this._tableLayoutPanelAngle, 1, 0);
            this._tableLayoutPanelWhole.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutPanelWhole.Location = new System.Drawing.Point(1, 1);
            this._tableLayoutPanelWhole.Name = "_tableLayoutPanelWhole";
            this._tableLayoutPanelWhole.RowCount = 1;
            this._tableLayoutPanelWhole.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._tableLayoutPanelWhole.Size = new System.Drawing.Size(1027, 198);
            this._tableLayoutPanelWhole.TabIndex = 180;
            // _tableLayoutPanelSize
            this._tableLayoutPanelSize.BackColor = System.Drawing.Color.Transparent;
            this._tableLayoutPanelSize.ColumnCount = 2;
            this._tableLayoutPanelSize.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this._tableLayoutPanelSize.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanelSize.Controls.Add(this._pictureBoxGemHeight, 0, 0);
            this._tableLayoutPanelSize.Controls.Add(this._pictureBoxGemWidth, 0, 1);
            this._tableLayoutPanelSize.Controls.Add(this._gemCountSelector, 1, 0);
            this._tableLayoutPanelSize.Controls.Add(this._gemWidthSelector, 1, 1);
            this._tableLayoutPanelSize.Controls.Add(this._pictureBoxGemAngle, 0, 4);
            this._tableLayoutPanelSize.Controls.Add(this._gemDistanceSelector, 1, 2);
            this._tableLayoutPanelSize.Controls.Add(this.gemsAngleNumeric, 1, 4);
            this._tableLayoutPanelSize.Controls.Add(this._pictureBoxGemPosition, 0, 2);
            this._tableLayoutPanelSize.Controls.Add(this._gemOffsetSelector, 1, 3);
            this._tableLayoutPanelSize.Controls.Add(this._pictureBoxOffset, 0, 3);
            this._tableLayoutPanelSize.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutPanelSize.Location = new System.Drawing.Point(3, 3);
            this._tableLayoutPanelSize.Name = "_tableLayoutPanelSize";
            this._tableLayoutPanelSize.RowCount = 6;
            this._tableLayoutPanelSize.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this._tableLayoutPanelSize.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this._tableLayoutPanelSize.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this._tableLayoutPanelSize.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this._tableLayoutPanelSize.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this._tableLayoutPanelSize.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._tableLayoutPanelSize.Size = new System.Drawing.Size(507, 192);
            this._tableLayoutPanelSize.TabIndex = 178;
            // _pictureBoxGemHeight
            this._pictureBoxGemHeight.BackColor = System.Drawing.Color.Transparent;
            this._pictureBoxGemHeight.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pictureBoxGemHeight.Image = ((System.Drawing.Image)(resources.GetObject("_pictureBoxGemHeight.Image")));
            this._pictureBoxGemHeight.Location = new System.Drawing.Point(2, 2);
            this._pictureBoxGemHeight.Margin = new System.Windows.Forms.Padding(2);
            this._pictureBoxGemHeight.Name = "_pictureBoxGemHeight";
            this._pictureBoxGemHeight.Size = new System.Drawing.Size(32, 32);
            this._pictureBoxGemHeight.TabIndex = 160;
            this._pictureBoxGemHeight.TabStop = false;
            // _pictureBoxGemWidth
            this._pictureBoxGemWidth.BackColor = System.Drawing.Color.Transparent;
            this._pictureBoxGemWidth.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pictureBoxGemWidth.Image = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(173950))));
            this._pictureBoxGemWidth.Location = new System.Drawing.Point(2, 38);
            this._pictureBoxGemWidth.Margin = new System.Windows.Forms.Padding(2);
            this._pictureBoxGemWidth.Name = StringTable2.ReadString(156922);
            this._pictureBoxGemWidth.Size = new System.Drawing.Size(32, 32);
            this._pictureBoxGemWidth.TabIndex = 163;
            this._pictureBoxGemWidth.TabStop = false;
            // _gemCountSelector
            this._gemCountSelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gemCountSelector.Enabled = false;
            this._gemCountSelector.Location = new System.Drawing.Point(38, 10);
            this._gemCountSelector.Margin = new System.Windows.Forms.Padding(2, 10, 2, 2);
            this._gemCountSelector.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this._gemCountSelector.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
            this._gemCountSelector.Name = StringTable2.ReadString(174212);
            this._gemCountSelector.Size = new System.Drawing.Size(467, 20);
            this._gemCountSelector.TabIndex = 159;
            this._gemCountSelector.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._gemCountSelector.Value = new decimal(new int[] { 24, 0, 0, 0 });
            this._gemCountSelector.ValueChanged += new System.EventHandler(this.NudValueChanged);
            // _gemWidthSelector
            this._gemWidthSelector.DecimalPlaces = 2;
            this._gemWidthSelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gemWidthSelector.Increment = new decimal(new int[] { 10, 0, 0, 131072 });
            this._gemWidthSelector.Location = new System.Drawing.Point(38, 46);
            this._gemWidthSelector.Margin = new System.Windows.Forms.Padding(2, 10, 2, 2);
            this._gemWidthSelector.Name = StringTable2.ReadString(174083);
            this._gemWidthSelector.Size = new System.Drawing.Size(467, 20);
            this._gemWidthSelector.TabIndex = 158;
            this._gemWidthSelector.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._gemWidthSelector.Value = new decimal(new int[] { 2, 0, 0, 0 });
            this._gemWidthSelector.ValueChanged += new System.EventHandler(this.NudValueChanged);
            // _pictureBoxGemAngle
            this._pictureBoxGemAngle.BackColor = System.Drawing.Color.Transparent;
            this._pictureBoxGemAngle.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pictureBoxGemAngle.Image = ((System.Drawing.Image)(resources.GetObject("_pictureBoxGemAngle.Image")));
            this._pictureBoxGemAngle.Location = new System.Drawing.Point(2, 146);
            this._pictureBoxGemAngle.Margin = new System.Windows.Forms.Padding(2);
            this._pictureBoxGemAngle.Name = "_pictureBoxGemAngle";
            this._pictureBoxGemAngle.Size = new System.Drawing.Size(32, 32);
            this._pictureBoxGemAngle.TabIndex = 174;
            this._pictureBoxGemAngle.TabStop = false;
            // _gemDistanceSelector
            this._gemDistanceSelector.DecimalPlaces = 2;
            this._gemDistanceSelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gemDistanceSelector.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this._gemDistanceSelector.Location = new System.Drawing.Point(38, 82);
            this._gemDistanceSelector.Margin = new System.Windows.Forms.Padding(2, 10, 2, 2);
            this._gemDistanceSelector.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this._gemDistanceSelector.Minimum = new decimal(new int[] { 1000, 0, 0, -2147483648 });
            this._gemDistanceSelector.Name = StringTable2.ReadString(162524);
            this._gemDistanceSelector.Size = new System.Drawing.Size(467, 20);
            this._gemDistanceSelector.TabIndex = 167;
            this._gemDistanceSelector.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._gemDistanceSelector.Value = new decimal(new int[] { 1, 0, 0, 131072 });
            this._gemDistanceSelector.ValueChanged += new System.EventHandler(this.NudValueChanged);
            // gemsAngleNumeric
            this.gemsAngleNumeric.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gemsAngleNumeric.Location = new System.Drawing.Point(38, 154);
            this.gemsAngleNumeric.Margin = new System.Windows.Forms.Padding(2, 10, 2, 2);
            this.gemsAngleNumeric.Maximum = new decimal(new int[] { 360, 0, 0, 0 });
            this.gemsAngleNumeric.Name = StringTable2.ReadString(174988);
            this.gemsAngleNumeric.Size = new System.Drawing.Size(467, 20);
            this.gemsAngleNumeric.TabIndex = 170;
            this.gemsAngleNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.gemsAngleNumeric.Value = new decimal(new int[] { 180, 0, 0, 0 });
            this.gemsAngleNumeric.ValueChanged += new System.EventHandler(this.NudValueChanged);
            // _pictureBoxGemPosition
            this._pictureBoxGemPosition.BackColor = System.Drawing.Color.Transparent;
            this._pictureBoxGemPosition.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pictureBoxGemPosition.Image = ((System.Drawing.Image)(resources.GetObject("_pictureBoxGemPosition.Image")));
            this._pictureBoxGemPosition.Location = new System.Drawing.Point(2, 74);
            this._pictureBoxGemPosition.Margin = new System.Windows.Forms.Padding(2);
            this._pictureBoxGemPosition.Name = "_pictureBoxGemPosition";
            this._pictureBoxGemPosition.Size = new System.Drawing.Size(32, 32);
            this._pictureBoxGemPosition.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._pictureBoxGemPosition.TabIndex = 162;
            this._pictureBoxGemPosition.TabStop = false;
            // _gemOffsetSelector
            this._gemOffsetSelector.DecimalPlaces = 2;
            this._gemOffsetSelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gemOffsetSelector.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this._gemOffsetSelector.Location = new System.Drawing.Point(38, 118);
            this._gemOffsetSelector.Margin = new System.Windows.Forms.Padding(2, 10, 2, 2);
            this._gemOffsetSelector.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this._gemOffsetSelector.Name = StringTable2.ReadString(173354);
            this._gemOffsetSelector.Size = new System.Drawing.Size(467, 20);
            this._gemOffsetSelector.TabIndex = 168;
            this._gemOffsetSelector.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._gemOffsetSelector.Value = new decimal(new int[] { 1, 0, 0, 131072 });
            this._gemOffsetSelector.ValueChanged += new System.EventHandler(this.NudValueChanged);
            // _pictureBoxOffset
            this._pictureBoxOffset.BackColor = System.Drawing.Color.Transparent;
            this._pictureBoxOffset.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pictureBoxOffset.Image = ((System.Drawing.Image)(resources.GetObject("_pictureBoxOffset.Image")));
            this._pictureBoxOffset.Location = new System.Drawing.Point(2, 110);
            this._pictureBoxOffset.Margin = new System.Windows.Forms.Padding(2);
            this._pictureBoxOffset.Name = "_pictureBoxOffset";
            this._pictureBoxOffset.Size = new System.Drawing.Size(32, 32);
            this._pictureBoxOffset.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._pictureBoxOffset.TabIndex = 169;
            this._pictureBoxOffset.TabStop = false;
            // _tableLayoutPanelAngle
            this._tableLayoutPanelAngle.BackColor = System.Drawing.Color.Transparent;
            this._tableLayoutPanelAngle.ColumnCount = 2;
            this._tableLayoutPanelAngle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this._tableLayoutPanelAngle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanelAngle.Controls.Add(this._pictureBoxCutterHeight, 0, 0);
            this._tableLayoutPanelAngle.Controls.Add(this.cutterHeightNumeric, 1, 0);
            this._tableLayoutPanelAngle.Controls.Add(this._pictureBoxCutterWidth, 0, 1);
            this._tableLayoutPanelAngle.Controls.Add(this.cutterWidthNumeric, 1, 1);
            this._tableLayoutPanelAngle.Controls.Add(this.cutterPositionNumeric, 1, 2);
            this._tableLayoutPanelAngle.Controls.Add(this._pictureBoxCutterPosition, 0, 2);
            this._tableLayoutPanelAngle.Controls.Add(this._tableLayoutPanel5, 1, 3);
            this._tableLayoutPanelAngle.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutPanelAngle.Location = new System.Drawing.Point(516, 3);
            this._tableLayoutPanelAngle.Name = "_tableLayoutPanelAngle";
            this._tableLayoutPanelAngle.RowCount = 5;
            this._tableLayoutPanelAngle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this._tableLayoutPanelAngle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this._tableLayoutPanelAngle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this._tableLayoutPanelAngle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this._tableLayoutPanelAngle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this._tableLayoutPanelAngle.Size = new System.Drawing.Size(508, 192);
            this._tableLayoutPanelAngle.TabIndex = 179;
            // _pictureBoxCutterHeight
            this._pictureBoxCutterHeight.BackColor = System.Drawing.Color.Transparent;
            this._pictureBoxCutterHeight.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pictureBoxCutterHeight.Image = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(173393))));
            this._pictureBoxCutterHeight.Location = new System.Drawing.Point(2, 2);
            this._pictureBoxCutterHeight.Margin = new System.Windows.Forms.Padding(2);
            this._pictureBoxCutterHeight.Name = StringTable2.ReadString(173430);
            this._pictureBoxCutterHeight.Size = new System.Drawing.Size(32, 32);
            this._pictureBoxCutterHeight.TabIndex = 177;
            this._pictureBoxCutterHeight.TabStop = false;
            // cutterHeightNumeric
            this.cutterHeightNumeric.DecimalPlaces = 2;
            this.cutterHeightNumeric.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cutterHeightNumeric.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.cutterHeightNumeric.Location = new System.Drawing.Point(38, 10);
            this.cutterHeightNumeric.Margin = new System.Windows.Forms.Padding(2, 10, 2, 2);
            this.cutterHeightNumeric.Name = StringTable2.ReadString(173899);
            this.cutterHeightNumeric.Size = new System.Drawing.Size(468, 20);
            this.cutterHeightNumeric.TabIndex = 152;
            this.cutterHeightNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cutterHeightNumeric.Value = new decimal(new int[] { 13, 0, 0, 131072 });
            this.cutterHeightNumeric.ValueChanged += new System.EventHandler(this.NudValueChanged);
            // _pictureBoxCutterWidth
            this._pictureBoxCutterWidth.BackColor = System.Drawing.Color.Transparent;
            this._pictureBoxCutterWidth.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pictureBoxCutterWidth.Image = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(175021))));
            this._pictureBoxCutterWidth.Location = new System.Drawing.Point(2, 38);
            this._pictureBoxCutterWidth.Margin = new System.Windows.Forms.Padding(2);
            this._pictureBoxCutterWidth.Name = StringTable2.ReadString(175058);
            this._pictureBoxCutterWidth.Size = new System.Drawing.Size(32, 32);
            this._pictureBoxCutterWidth.TabIndex = 176;
            this._pictureBoxCutterWidth.TabStop = false;
            // cutterWidthNumeric
            this.cutterWidthNumeric.DecimalPlaces = 2;
            this.cutterWidthNumeric.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cutterWidthNumeric.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.cutterWidthNumeric.Location = new System.Drawing.Point(38, 46);
            this.cutterWidthNumeric.Margin = new System.Windows.Forms.Padding(2, 10, 2, 2);
            this.cutterWidthNumeric.Name = StringTable2.ReadString(173850);
            this.cutterWidthNumeric.Size = new System.Drawing.Size(468, 20);
            this.cutterWidthNumeric.TabIndex = 153;
            this.cutterWidthNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cutterWidthNumeric.Value = new decimal(new int[] { 18, 0, 0, 131072 });
            this.cutterWidthNumeric.ValueChanged += new System.EventHandler(this.NudValueChanged);
            // cutterPositionNumeric
            this.cutterPositionNumeric.DecimalPlaces = 2;
            this.cutterPositionNumeric.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cutterPositionNumeric.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.cutterPositionNumeric.Location = new System.Drawing.Point(38, 82);
            this.cutterPositionNumeric.Margin = new System.Windows.Forms.Padding(2, 10, 2, 2);
            this.cutterPositionNumeric.Name = StringTable2.ReadString(173455);
            this.cutterPositionNumeric.Size = new System.Drawing.Size(468, 20);
            this.cutterPositionNumeric.TabIndex = 156;
            this.cutterPositionNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cutterPositionNumeric.Value = new decimal(new int[] { 2, 0, 0, 65536 });
            this.cutterPositionNumeric.ValueChanged += new System.EventHandler(this.NudValueChanged);
            // _pictureBoxCutterPosition
            this._pictureBoxCutterPosition.BackColor = System.Drawing.Color.Transparent;
            this._pictureBoxCutterPosition.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pictureBoxCutterPosition.Image = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(173185))));
            this._pictureBoxCutterPosition.Location = new System.Drawing.Point(2, 74);
            this._pictureBoxCutterPosition.Margin = new System.Windows.Forms.Padding(2);
            this._pictureBoxCutterPosition.Name = StringTable2.ReadString(173222);
            this._pictureBoxCutterPosition.Size = new System.Drawing.Size(32, 32);
            this._pictureBoxCutterPosition.TabIndex = 175;
            this._pictureBoxCutterPosition.TabStop = false;
            // _tableLayoutPanel5
            this._tableLayoutPanel5.ColumnCount = 2;
            this._tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._tableLayoutPanel5.Controls.Add(this._enableGemsButton, 0, 0);
            this._tableLayoutPanel5.Controls.Add(this._fillChannelButton, 1, 0);
            this._tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutPanel5.Location = new System.Drawing.Point(39, 111);
            this._tableLayoutPanel5.Name = "_tableLayoutPanel5";
            this._tableLayoutPanel5.RowCount = 1;
            this._tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._tableLayoutPanel5.Size = new System.Drawing.Size(466, 30);
            this._tableLayoutPanel5.TabIndex = 178;
            // _enableGemsButton
            this._enableGemsButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._enableGemsButton.AutoCheckOnClick = true;
            this._enableGemsButton.BackColor = System.Drawing.Color.Transparent;
            this._enableGemsButton.Checked = true;
            this._enableGemsButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this._enableGemsButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this._enableGemsButton.FocusCuesEnabled = false;
            this._enableGemsButton.Image = ((System.Drawing.Image)(resources.GetObject("_enableGemsButton.Image")));
            this._enableGemsButton.Location = new System.Drawing.Point(2, 2);
            this._enableGemsButton.Margin = new System.Windows.Forms.Padding(2);
            this._enableGemsButton.Name = "_enableGemsButton";
            this._enableGemsButton.Size = new System.Drawing.Size(229, 26);
            this._enableGemsButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._enableGemsButton.TabIndex = 173;
            this._enableGemsButton.Click += new System.EventHandler(this.EnableGemsCheckedChanged);
            // _fillChannelButton
            this._fillChannelButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._fillChannelButton.AutoCheckOnClick = true;
            this._fillChannelButton.BackColor = System.Drawing.Color.Transparent;
            this._fillChannelButton.Checked = true;
            this._fillChannelButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this._fillChannelButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this._fillChannelButton.FocusCuesEnabled = false;
            this._fillChannelButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(174126))));
            this._fillChannelButton.Location = new System.Drawing.Point(235, 2);
            this._fillChannelButton.Margin = new System.Windows.Forms.Padding(2);
            this._fillChannelButton.Name = StringTable2.ReadString(174175);
            this._fillChannelButton.Size = new System.Drawing.Size(229, 26);
            this._fillChannelButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._fillChannelButton.TabIndex = 172;
            this._fillChannelButton.Click += new System.EventHandler(this.OnCheckBoxCutterSizeCheckedChanged);
            // _tableLayoutPanel9
            this._tableLayoutPanel9.BackColor = System.Drawing.Color.Transparent;
            this._tableLayoutPanel9.ColumnCount = 2;
            this._tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this._tableLayoutPanel9.Controls.Add(this._curveSelector, 1, 0);
            this._tableLayoutPanel9.Controls.Add(this._tableLayout, 0, 0);
            this._tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutPanel9.Location = new System.Drawing.Point(1, 1);
            this._tableLayoutPanel9.Name = "_tableLayoutPanel9";
            this._tableLayoutPanel9.RowCount = 1;
            this._tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanel9.Size = new System.Drawing.Size(1027, 198);
            this._tableLayoutPanel9.TabIndex = 169;
            // _curveSelector
            this._curveSelector.AutoSize = true;
            this._curveSelector.BackColor = System.Drawing.Color.Transparent;
            this._curveSelector.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_curveSelector.BackgroundImage")));
            this._curveSelector.BailCurve = null;
            this._curveSelector.BaseCurve = null;
            this._curveSelector.ChannelProfile = null;
            this._curveSelector.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this._curveSelector.CustomDisplayText = "Custom";
            this._curveSelector.CustomToolTipBottomLeftText = null;
            this._curveSelector.CustomToolTipBottomRightText = null;
            this._curveSelector.CustomToolTipMainText = null;
            this._curveSelector.CustomToolTipTopLeftText = null;
            this._curveSelector.CustomToolTipTopRightText = null;
            this._curveSelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this._curveSelector.Flash = true;
            this._curveSelector.Flip = false;
            this._curveSelector.GemTemplate = null;
            this._curveSelector.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.ChannelProfile;
            this._curveSelector.HideElements = false;
            this._curveSelector.HideMainButton = false;
            this._curveSelector.ImagePath = null;
            this._curveSelector.IsSelecting = false;
            this._curveSelector.LoadDefaultElement = true;
            this._curveSelector.Location = new System.Drawing.Point(931, 4);
            this._curveSelector.LockElements = false;
            this._curveSelector.Margin = new System.Windows.Forms.Padding(4);
            this._curveSelector.Material = null;
            this._curveSelector.Name = "_curveSelector";
            this._curveSelector.Profile = null;
            this._curveSelector.QuantityInterval = false;
            this._curveSelector.QuantityToSelect = ((uint)(1u));
            this._curveSelector.Required = true;
            this._curveSelector.RhinoMold = false;
            this._curveSelector.SecondRing = null;
            this._curveSelector.ShankCurve = null;
            this._curveSelector.ShowAddButton = false;
            this._curveSelector.ShowFlipButton = false;
            this._curveSelector.ShowTextInViewport = true;
            this._curveSelector.SideCurve = null;
            this._curveSelector.SignetTopCurve = null;
            this._curveSelector.Size = new System.Drawing.Size(92, 190);
            this._curveSelector.SubObjectSelection = false;
            this._curveSelector.TabIndex = 152;
            this._curveSelector.Texture = null;
            this._curveSelector.WorkAsButton = false;
            this._curveSelector.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.CurveSelectorOnSelectedGeometry);
            // _tableLayout
            this._tableLayout.BackColor = System.Drawing.Color.Transparent;
            this._tableLayout.ColumnCount = 2;
            this._tableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this._tableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayout.Controls.Add(this._pb_points, 0, 0);
            this._tableLayout.Controls.Add(this.heightNumeric, 1, 0);
            this._tableLayout.Controls.Add(this._pictureBoxMargin, 0, 4);
            this._tableLayout.Controls.Add(this.gemMarginNumeric, 1, 4);
            this._tableLayout.Controls.Add(this.widthNumeric, 1, 1);
            this._tableLayout.Controls.Add(this._pictureBoxWidth, 0, 1);
            this._tableLayout.Controls.Add(this._pictureBoxGroundThickness, 0, 3);
            this._tableLayout.Controls.Add(this.wallThicknessNumeric, 1, 2);
            this._tableLayout.Controls.Add(this.groundThicknessNumeric, 1, 3);
            this._tableLayout.Controls.Add(this._pictureBoxWallThickness, 0, 2);
            this._tableLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayout.Location = new System.Drawing.Point(3, 3);
            this._tableLayout.Name = "_tableLayout";
            this._tableLayout.RowCount = 5;
            this._tableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this._tableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this._tableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this._tableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this._tableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this._tableLayout.Size = new System.Drawing.Size(921, 192);
            this._tableLayout.TabIndex = 168;
            // _pb_points
            this._pb_points.BackColor = System.Drawing.Color.Transparent;
            this._pb_points.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pb_points.Image = ((System.Drawing.Image)(resources.GetObject("_pb_points.Image")));
            this._pb_points.Location = new System.Drawing.Point(2, 2);
            this._pb_points.Margin = new System.Windows.Forms.Padding(2);
            this._pb_points.Name = "_pb_points";
            this._pb_points.Size = new System.Drawing.Size(33, 33);
            this._pb_points.TabIndex = 141;
            this._pb_points.TabStop = false;
            // heightNumeric
            this.heightNumeric.DecimalPlaces = 2;
            this.heightNumeric.Dock = System.Windows.Forms.DockStyle.Fill;
            this.heightNumeric.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.heightNumeric.Location = new System.Drawing.Point(39, 10);
            this.heightNumeric.Margin = new System.Windows.Forms.Padding(2, 10, 2, 2);
            this.heightNumeric.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.heightNumeric.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.heightNumeric.Name = StringTable2.ReadString(172359);
            this.heightNumeric.Size = new System.Drawing.Size(880, 20);
            this.heightNumeric.TabIndex = 10;
            this.heightNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.heightNumeric.Value = new decimal(new int[] { 180, 0, 0, 131072 });
            this.heightNumeric.ValueChanged += new System.EventHandler(this.NudValueChanged);
            // _pictureBoxMargin
            this._pictureBoxMargin.BackColor = System.Drawing.Color.Transparent;
            this._pictureBoxMargin.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pictureBoxMargin.Image = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(172191))));
            this._pictureBoxMargin.Location = new System.Drawing.Point(2, 150);
            this._pictureBoxMargin.Margin = new System.Windows.Forms.Padding(2);
            this._pictureBoxMargin.Name = StringTable2.ReadString(157449);
            this._pictureBoxMargin.Size = new System.Drawing.Size(33, 40);
            this._pictureBoxMargin.TabIndex = 167;
            this._pictureBoxMargin.TabStop = false;
            // gemMarginNumeric
            this.gemMarginNumeric.DecimalPlaces = 2;
            this.gemMarginNumeric.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gemMarginNumeric.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.gemMarginNumeric.Location = new System.Drawing.Point(39, 158);
            this.gemMarginNumeric.Margin = new System.Windows.Forms.Padding(2, 10, 2, 2);
            this.gemMarginNumeric.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.gemMarginNumeric.Name = StringTable2.ReadString(175165);
            this.gemMarginNumeric.Size = new System.Drawing.Size(880, 20);
            this.gemMarginNumeric.TabIndex = 166;
            this.gemMarginNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.gemMarginNumeric.Value = new decimal(new int[] { 6, 0, 0, 65536 });
            this.gemMarginNumeric.ValueChanged += new System.EventHandler(this.NudValueChanged);
            // widthNumeric
            this.widthNumeric.DecimalPlaces = 2;
            this.widthNumeric.Dock = System.Windows.Forms.DockStyle.Fill;
            this.widthNumeric.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.widthNumeric.Location = new System.Drawing.Point(39, 47);
            this.widthNumeric.Margin = new System.Windows.Forms.Padding(2, 10, 2, 2);
            this.widthNumeric.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.widthNumeric.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.widthNumeric.Name = StringTable2.ReadString(156775);
            this.widthNumeric.Size = new System.Drawing.Size(880, 20);
            this.widthNumeric.TabIndex = 11;
            this.widthNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.widthNumeric.Value = new decimal(new int[] { 2, 0, 0, 0 });
            this.widthNumeric.ValueChanged += new System.EventHandler(this.NudValueChanged);
            // _pictureBoxWidth
            this._pictureBoxWidth.BackColor = System.Drawing.Color.Transparent;
            this._pictureBoxWidth.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pictureBoxWidth.Image = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(140947))));
            this._pictureBoxWidth.Location = new System.Drawing.Point(2, 39);
            this._pictureBoxWidth.Margin = new System.Windows.Forms.Padding(2);
            this._pictureBoxWidth.Name = StringTable2.ReadString(110380);
            this._pictureBoxWidth.Size = new System.Drawing.Size(33, 33);
            this._pictureBoxWidth.TabIndex = 142;
            this._pictureBoxWidth.TabStop = false;
            // _pictureBoxGroundThickness
            this._pictureBoxGroundThickness.BackColor = System.Drawing.Color.Transparent;
            this._pictureBoxGroundThickness.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pictureBoxGroundThickness.Image = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(172283))));
            this._pictureBoxGroundThickness.Location = new System.Drawing.Point(2, 113);
            this._pictureBoxGroundThickness.Margin = new System.Windows.Forms.Padding(2);
            this._pictureBoxGroundThickness.Name = StringTable2.ReadString(157078);
            this._pictureBoxGroundThickness.Size = new System.Drawing.Size(33, 33);
            this._pictureBoxGroundThickness.TabIndex = 144;
            this._pictureBoxGroundThickness.TabStop = false;
            // wallThicknessNumeric
            this.wallThicknessNumeric.DecimalPlaces = 2;
            this.wallThicknessNumeric.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wallThicknessNumeric.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.wallThicknessNumeric.Location = new System.Drawing.Point(39, 84);
            this.wallThicknessNumeric.Margin = new System.Windows.Forms.Padding(2, 10, 2, 2);
            this.wallThicknessNumeric.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.wallThicknessNumeric.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.wallThicknessNumeric.Name = StringTable2.ReadString(172138);
            this.wallThicknessNumeric.Size = new System.Drawing.Size(880, 20);
            this.wallThicknessNumeric.TabIndex = 12;
            this.wallThicknessNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.wallThicknessNumeric.Value = new decimal(new int[] { 10, 0, 0, 65536 });
            this.wallThicknessNumeric.ValueChanged += new System.EventHandler(this.NudValueChanged);
            // groundThicknessNumeric
            this.groundThicknessNumeric.DecimalPlaces = 2;
            this.groundThicknessNumeric.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groundThicknessNumeric.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.groundThicknessNumeric.Location = new System.Drawing.Point(39, 121);
            this.groundThicknessNumeric.Margin = new System.Windows.Forms.Padding(2, 10, 2, 2);
            this.groundThicknessNumeric.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.groundThicknessNumeric.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.groundThicknessNumeric.Name = StringTable2.ReadString(172226);
            this.groundThicknessNumeric.Size = new System.Drawing.Size(880, 20);
            this.groundThicknessNumeric.TabIndex = 13;
            this.groundThicknessNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.groundThicknessNumeric.Value = new decimal(new int[] { 6, 0, 0, 65536 });
            this.groundThicknessNumeric.ValueChanged += new System.EventHandler(this.NudValueChanged);
            // _pictureBoxWallThickness
            this._pictureBoxWallThickness.BackColor = System.Drawing.Color.Transparent;
            this._pictureBoxWallThickness.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pictureBoxWallThickness.Image = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(45486))));
            this._pictureBoxWallThickness.Location = new System.Drawing.Point(2, 76);
            this._pictureBoxWallThickness.Margin = new System.Windows.Forms.Padding(2);
            this._pictureBoxWallThickness.Name = StringTable2.ReadString(32404);
            this._pictureBoxWallThickness.Size = new System.Drawing.Size(33, 33);
            this._pictureBoxWallThickness.TabIndex = 143;
            this._pictureBoxWallThickness.TabStop = false;
            // _presetsButton
            this._presetsButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._presetsButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this._presetsButton.Dock = System.Windows.Forms.DockStyle.Left;
            this._presetsButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(157659))));
            this._presetsButton.Location = new System.Drawing.Point(166, 0);
            this._presetsButton.Margin = new System.Windows.Forms.Padding(2);
            this._presetsButton.Name = StringTable2.ReadString(157730);
            this._presetsButton.Size = new System.Drawing.Size(46, 31);
            this._presetsButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._presetsButton.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this._saveAsPresetItem});
            this._presetsButton.TabIndex = 159;
            this._presetsButton.Click += new System.EventHandler(this.LoadButtonOnClick);
            // _saveAsPresetItem
            this._saveAsPresetItem.GlobalItem = false;
            this._saveAsPresetItem.Name = StringTable2.ReadString(157789);
            this._saveAsPresetItem.Text = StringTable2.ReadString(41075);
            this._saveAsPresetItem.Click += new System.EventHandler(this.SaveAsPresetButtonOnClick);
            // _tableLayoutPanelMain
            this._tableLayoutPanelMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._tableLayoutPanelMain.BackColor = System.Drawing.Color.Transparent;
            this._tableLayoutPanelMain.ColumnCount = 1;
            this._tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanelMain.Controls.Add(this._pl_banding, 0, 0);
            this._tableLayoutPanelMain.Controls.Add(this._tabControl1, 0, 1);
            this._tableLayoutPanelMain.Location = new System.Drawing.Point(2, 3);
            this._tableLayoutPanelMain.Name = "_tableLayoutPanelMain";
            this._tableLayoutPanelMain.RowCount = 3;
            this._tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 252F));
            this._tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 241F));
            this._tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this._tableLayoutPanelMain.Size = new System.Drawing.Size(1035, 492);
            this._tableLayoutPanelMain.TabIndex = 160;
            // _tabControl1
            this._tabControl1.BackColor = System.Drawing.Color.Transparent;
            this._tabControl1.CanReorderTabs = true;
            this._tabControl1.Controls.Add(this._tabControlPanelVertical);
            this._tabControl1.Controls.Add(this._tabControlPanel4);
            this._tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tabControl1.FixedTabSize = new System.Drawing.Size(38, 32);
            this._tabControl1.Location = new System.Drawing.Point(3, 255);
            this._tabControl1.Name = "_tabControl1";
            this._tabControl1.SelectedTabFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this._tabControl1.SelectedTabIndex = 1;
            this._tabControl1.Size = new System.Drawing.Size(1029, 235);
            this._tabControl1.Style = DevComponents.DotNetBar.eTabStripStyle.Metro;
            this._tabControl1.TabIndex = 2;
            this._tabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this._tabControl1.Tabs.Add(this._tabItem4);
            this._tabControl1.Tabs.Add(this._tabItem5);
            this._tabControl1.Text = "_tabControl1";
            // _tabControlPanelVertical
            this._tabControlPanelVertical.Controls.Add(this._tableLayoutPanel9);
            this._tabControlPanelVertical.DisabledBackColor = System.Drawing.Color.Empty;
            this._tabControlPanelVertical.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tabControlPanelVertical.Location = new System.Drawing.Point(0, 35);
            this._tabControlPanelVertical.Name = "_tabControlPanelVertical";
            this._tabControlPanelVertical.Padding = new System.Windows.Forms.Padding(1);
            this._tabControlPanelVertical.Size = new System.Drawing.Size(1029, 200);
            this._tabControlPanelVertical.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this._tabControlPanelVertical.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this._tabControlPanelVertical.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this._tabControlPanelVertical.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this._tabControlPanelVertical.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this._tabControlPanelVertical.Style.GradientAngle = 90;
            this._tabControlPanelVertical.TabIndex = 1;
            this._tabControlPanelVertical.TabItem = this._tabItem4;
            // _tabItem4
            this._tabItem4.AttachedControl = this._tabControlPanelVertical;
            this._tabItem4.Image = global::RhinoGold.Properties.Resources.advanced_elements_tab;
            this._tabItem4.Name = StringTable2.ReadString(175243);
            this._tabItem4.Text = "";
            // _tabControlPanel4
            this._tabControlPanel4.Controls.Add(this._tableLayoutPanelWhole);
            this._tabControlPanel4.DisabledBackColor = System.Drawing.Color.Empty;
            this._tabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tabControlPanel4.Location = new System.Drawing.Point(0, 35);
            this._tabControlPanel4.Name = "_tabControlPanel4";
            this._tabControlPanel4.Padding = new System.Windows.Forms.Padding(1);
            this._tabControlPanel4.Size = new System.Drawing.Size(1029, 200);
            this._tabControlPanel4.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this._tabControlPanel4.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this._tabControlPanel4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this._tabControlPanel4.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this._tabControlPanel4.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this._tabControlPanel4.Style.GradientAngle = 90;
            this._tabControlPanel4.TabIndex = 5;
            this._tabControlPanel4.TabItem = this._tabItem5;
            // _tabItem5
            this._tabItem5.AttachedControl = this._tabControlPanel4;
            this._tabItem5.Image = global::RhinoGold.Properties.Resources.gemsAndCuttersTab;
            this._tabItem5.Name = "_tabItem5";
            this._tabItem5.Text = "_";
            // _panel1
            this._panel1.BackColor = System.Drawing.Color.Transparent;
            this._panel1.Controls.Add(this._presetsButton);
            this._panel1.Controls.Add(this._line2);
            this._panel1.Controls.Add(this._redoButton);
            this._panel1.Controls.Add(this._undoButton);
            this._panel1.Controls.Add(this._line1);
            this._panel1.Controls.Add(this._btn_help);
            this._panel1.Controls.Add(this._cancelButton);
            this._panel1.Controls.Add(this._type_btnDefault);
            this._panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._panel1.Location = new System.Drawing.Point(0, 478);
            this._panel1.Name = "_panel1";
            this._panel1.Size = new System.Drawing.Size(1074, 31);
            this._panel1.TabIndex = 155;
            // _line2
            this._line2.Dock = System.Windows.Forms.DockStyle.Left;
            this._line2.ForeColor = System.Drawing.Color.Silver;
            this._line2.Location = new System.Drawing.Point(158, 0);
            this._line2.Name = "_line2";
            this._line2.Size = new System.Drawing.Size(8, 31);
            this._line2.TabIndex = 167;
            this._line2.Text = "_line2";
            this._line2.VerticalLine = true;
            // _redoButton
            this._redoButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._redoButton.BackColor = System.Drawing.Color.Transparent;
            this._redoButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this._redoButton.Dock = System.Windows.Forms.DockStyle.Left;
            this._redoButton.Enabled = false;
            this._redoButton.FocusCuesEnabled = false;
            this._redoButton.Image = ((System.Drawing.Image)(resources.GetObject("_redoButton.Image")));
            this._redoButton.Location = new System.Drawing.Point(128, 0);
            this._redoButton.Name = "_redoButton";
            this._redoButton.Size = new System.Drawing.Size(30, 31);
            this._redoButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._redoButton.TabIndex = 166;
            this._redoButton.Click += new System.EventHandler(this.RedoButtonOnClick);
            // _undoButton
            this._undoButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._undoButton.BackColor = System.Drawing.Color.Transparent;
            this._undoButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this._undoButton.Dock = System.Windows.Forms.DockStyle.Left;
            this._undoButton.Enabled = false;
            this._undoButton.FocusCuesEnabled = false;
            this._undoButton.Image = ((System.Drawing.Image)(resources.GetObject("_undoButton.Image")));
            this._undoButton.Location = new System.Drawing.Point(98, 0);
            this._undoButton.Name = "_undoButton";
            this._undoButton.Size = new System.Drawing.Size(30, 31);
            this._undoButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._undoButton.TabIndex = 165;
            this._undoButton.Click += new System.EventHandler(this.UndoButtonOnClick);
            // _line1
            this._line1.Dock = System.Windows.Forms.DockStyle.Left;
            this._line1.ForeColor = System.Drawing.Color.Silver;
            this._line1.Location = new System.Drawing.Point(90, 0);
            this._line1.Name = "_line1";
            this._line1.Size = new System.Drawing.Size(8, 31);
            this._line1.TabIndex = 160;
            this._line1.Text = "_line1";
            this._line1.VerticalLine = true;
            // _panelMain
            this._panelMain.AutoScroll = true;
            this._panelMain.Controls.Add(this._tableLayoutPanelMain);
            this._panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this._panelMain.Location = new System.Drawing.Point(0, 19);
            this._panelMain.Name = "_panelMain";
            this._panelMain.Size = new System.Drawing.Size(1074, 459);
            this._panelMain.TabIndex = 161;
            // BandUserControl
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this._panelMain);
            this.Controls.Add(this._panel1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "BandUserControl";
            this.Size = new System.Drawing.Size(1074, 509);
            this.Load += new System.EventHandler(this.RingBandUserControlLoad);
            this.Controls.SetChildIndex(this._panel1, 0);
            this.Controls.SetChildIndex(this._panelMain, 0);
            this._pl_banding.ResumeLayout(false);
            this._tableLayoutPanelPosition.ResumeLayout(false);
            this._tableLayout4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._pbPrecision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBoxBandPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBoxBraceletType)).EndInit();
            this._tableLayoutPanelWhole.ResumeLayout(false);
            this._tableLayoutPanelSize.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._pictureBoxGemHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBoxGemWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gemCountSelector)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gemWidthSelector)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBoxGemAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gemDistanceSelector)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gemsAngleNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBoxGemPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gemOffsetSelector)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBoxOffset)).EndInit();
            this._tableLayoutPanelAngle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._pictureBoxCutterHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cutterHeightNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBoxCutterWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cutterWidthNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cutterPositionNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBoxCutterPosition)).EndInit();
            this._tableLayoutPanel5.ResumeLayout(false);
            this._tableLayoutPanel9.ResumeLayout(false);
            this._tableLayoutPanel9.PerformLayout();
            this._tableLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._pb_points)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.heightNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBoxMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gemMarginNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.widthNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBoxWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBoxGroundThickness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wallThicknessNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groundThicknessNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBoxWallThickness)).EndInit();
            this._tableLayoutPanelMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._tabControl1)).EndInit();
            this._tabControl1.ResumeLayout(false);
            this._tabControlPanelVertical.ResumeLayout(false);
            this._tabControlPanel4.ResumeLayout(false);
            this._panel1.ResumeLayout(false);
            this._panelMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
