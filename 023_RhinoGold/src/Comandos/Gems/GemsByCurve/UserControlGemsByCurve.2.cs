/*
 * Lays a row of gems along a chosen rail curve, optionally tied to a base surface, previews them
 * in the viewport, and on accept writes them to the document as gem objects plus a holder object
 * that carries the row parameters. On load the panel either starts fresh or, when the selection
 * holds gems whose user data has the "GemsByCurveKey" entry, reads their stored parameters back
 * into the controls and deletes those gems so only the preview shows. Every control handler and
 * gumball drag funnels into UpdateGemsByCurveOnDisplay. That method rebuilds a parameter set from
 * the fields and controls and hands it to the shared _gemsByCurve generator, whose MeshGems the
 * two display conduits draw. The _runSetting flag suppresses those rebuilds while
 * LoadInterfaceData pushes stored values into the controls. KillControl ends the session by
 * committing through EditGems or CreateGems, or by undeleting the original gems on cancel, and
 * then unhooks the gumballs and conduits.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Rhino;
using Rhino.Commands;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.PlugIns;
using EvroTra.Geometry;
using EvroTra.Gumballs;
using EvroTra.Materials;
using EvroTra.Objects;
using EvroTra.Tools.Enumeration;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI.Commands.Gems.GemsByCurve;
using RhinoGold.UI.Controls;
namespace RhinoGold.Comandos.Gems.GemsByCurve
{
    public class UserControlGemsByCurve : MainRhinoGoldUserControl
    {
        #region Fields

        /// <summary>
        /// Flipped on each click of checkXMatchStart and mirrored into its Checked state; ReadData
        /// reads that state back, so the two must stay in step.
        /// </summary>
        private bool _matchToStart;
        /// <summary>
        /// Template found by the combo text; the preview itself looks the template up again by the
        /// name held in _template.
        /// </summary>
        private GemTemplate _gemTemplate;
        /// <summary>
        /// Rail geometry that the gumballs, CreateGems and the holder object use; while it is null,
        /// CreateGems adds nothing and no gumballs are built.
        /// </summary>
        private Curve _curveRail;
        private Guid _railID;
        private double _gemSeparation;
        private bool _surfFlip;
        /// <summary>
        /// Preview generator, created on the first UpdateGemsByCurveOnDisplay call and then only
        /// given new Parameters; while it is null, both conduits draw nothing.
        /// </summary>
        private EvroTra.Geometry.GemsByCurve _gemsByCurve;
        private string _template;
        private GumballOnCurve _gumball1;
        /// <summary>
        /// End gumball, which stays null on a closed rail, so only _gumball1 bounds the range
        /// there.
        /// </summary>
        private GumballOnCurve _gumball2;
        private HorizontalAlign _align;
        /// <summary>
        /// Used both for the committed object attributes and, at draw time, for the preview display
        /// material.
        /// </summary>
        [NonSerialized]
        private RhinoGoldMaterial _material;
        private double _moveInZ;
        /// <summary>
        /// Guid.Empty means no base surface is set.
        /// </summary>
        private Guid _surfaceBaseID;
        private uint _objRefSurfSn;
        /// <summary>
        /// Lower and upper curve parameters of the span the gems fill; a newly picked rail resets
        /// them to its full domain, and gumball drags narrow them.
        /// </summary>
        private double _minTGemsByCurve;
        private double _maxTGemsByCurve;
        private VerticalAlign _verticalAlign;
        private double _rotationV;
        private double _rotationH;
        private bool _interpolate;
        private GumballRotate1D _gumballAngle1D;
        /// <summary>
        /// Last parameter set built by the preview, or the one read from the first selected gem
        /// when editing; EditGems and CreateGems both store it.
        /// </summary>
        private GemsByCurveParameters _paramsGemsByCurve;
        private bool _create;
        /// <summary>
        /// Id of the holder object found at load; it stays Guid.Empty when no holder lists the
        /// first selected gem.
        /// </summary>
        private Guid _objectBaseId;
        /// <summary>
        /// Ids of the gems picked for editing. The list is created in Load, so KillControl relies
        /// on Load having run; an empty list means create mode.
        /// </summary>
        private List<Guid> _geoSelected;
        /// <summary>
        /// Gems deleted at load, kept so that a cancel can undelete them.
        /// </summary>
        private List<GemObject> _gemObject;
        private int _index;
        /// <summary>
        /// Set only while LoadInterfaceData writes into the controls, so their change events skip
        /// the preview rebuild.
        /// </summary>
        private bool _runSetting;
        #endregion

        #region Controls

        private System.ComponentModel.IContainer components;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry selectRailSurface;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry selectRailCurve;
        private DevComponents.DotNetBar.ButtonX checkXMatchStart;
        private System.Windows.Forms.PictureBox pictureBoxGemDistance;
        internal System.Windows.Forms.RadioButton radioGemMiddle;
        internal System.Windows.Forms.Button buttonJustRight;
        internal System.Windows.Forms.Button buttonJustLeft;
        internal System.Windows.Forms.NumericUpDown numMoveInZ;
        internal System.Windows.Forms.NumericUpDown numSeparation;
        internal System.Windows.Forms.Button buttonJustCenter;
        internal System.Windows.Forms.RadioButton radioGemTop;
        internal System.Windows.Forms.Button buttonJustify;
        internal System.Windows.Forms.RadioButton radioGemBottom;
        private ImageComboBox comboMaterial;
        private DevComponents.DotNetBar.Controls.GroupPanel panelMaterial;
        private ImageComboBox cmbGemTemplates;
        internal System.Windows.Forms.NumericUpDown numRotationV;
        private System.Windows.Forms.PictureBox pictureBoxOrientationH;
        private DevComponents.DotNetBar.ButtonX buttonHelp;
        private DevComponents.DotNetBar.ButtonX buttonOk;
        private DevComponents.DotNetBar.ButtonX buttonCancel;
        private System.Windows.Forms.PictureBox pictureBoxGemOrientationH;
        private System.Windows.Forms.PictureBox pictureBoxInterpolate;
        internal System.Windows.Forms.NumericUpDown numRotationH;
        private DevComponents.DotNetBar.Controls.SwitchButton swInterpolate;
        private DevComponents.DotNetBar.LabelX labelItemDistance;
        private RhinoGold.IXVANOR.Controls.GemsGrid.GemsGrid gemsGrid1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutHorizontalSeparation;
        private System.Windows.Forms.TableLayoutPanel horizontalSeparation;
        private DevComponents.DotNetBar.SuperTabControl superTabControlData;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
        private DevComponents.DotNetBar.SuperTabItem superTabItemConfig;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
        private DevComponents.DotNetBar.SuperTabItem superTabItemList;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private DevComponents.DotNetBar.Controls.GroupPanel groupOrganization;
        private System.Windows.Forms.TableLayoutPanel tableLayout0________3;
        private DevComponents.DotNetBar.Controls.GroupPanel groupLayout;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        #endregion

        #region Contructors

        public UserControlGemsByCurve()
        {
            // _gemObject exists from construction, while _geoSelected is only created in Load.
            InitializeComponent();
            _gemObject = new List<GemObject>();
        }
        #endregion Contructors


        /// <summary>
        /// UITranslator: Translate The User Interface Elements
        /// This method translates all texts of the User Controller
        /// </summary>
        private void translateUI()
        {
            RGLocalization.Translator.TranslateUIElementsWithTags(panelMaterial);
            RGLocalization.Translator.TranslateUIElementsWithTags(labelItemDistance);
            RGLocalization.Translator.TranslateUIElementsWithTags(groupOrganization);
            RGLocalization.Translator.TranslateUIElementsWithTags(groupLayout);
        }

        /// <summary>
        /// Sets the localized texts and tooltips of the controls
        /// </summary>
        private void SetTexts()
        {
            panelMaterial.Text = RGLocalization.Localize.sGems;
            superTabItemList.Tooltip = RGLocalization.Localize.sList;
            superTabItemConfig.Tooltip = RGLocalization.Localize.sParameters;
            labelItemDistance.Text = RGLocalization.Localize.sIntercalate;
            base.SetTopic(RGLocalization.Localize.sGemsByCurve);
            groupOrganization.Text = RGLocalization.Localize.sOrganization;
            groupLayout.Text = RGLocalization.Localize.sLayout;
            // One ToolTip instance serves every control below; it appears after 500 ms, hides
            // after 5000 ms, and ShowAlways lets it show even when the panel is not active.
            var toolTip = new ToolTip
            {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true
            };
            toolTip.SetToolTip(buttonOk, RGLocalization.Localize.sOK);
            toolTip.SetToolTip(buttonHelp, RGLocalization.Localize.sHelp);
            toolTip.SetToolTip(buttonCancel, RGLocalization.Localize.sCancel);
            toolTip.SetToolTip(buttonJustCenter, RGLocalization.Localize.toolbuttonJustCenter);
            toolTip.SetToolTip(buttonJustLeft, RGLocalization.Localize.toolbuttonJustLeft);
            toolTip.SetToolTip(buttonJustRight, RGLocalization.Localize.toolbuttonJustRight);
            toolTip.SetToolTip(buttonJustify, RGLocalization.Localize.toolbuttonJustJustify);
            toolTip.SetToolTip(radioGemBottom, RGLocalization.Localize.toolbuttonGemBottom);
            toolTip.SetToolTip(radioGemMiddle, RGLocalization.Localize.toolbuttonGemMiddle);
            toolTip.SetToolTip(radioGemTop, RGLocalization.Localize.toolbuttonGemTop);
            toolTip.SetToolTip(checkXMatchStart, RGLocalization.Localize.toolbuttonXMatchStartCurve);
            toolTip.SetToolTip(pictureBoxGemDistance, RGLocalization.Localize.sDistance_between_gems);
            toolTip.SetToolTip(pictureBoxOrientationH, RGLocalization.Localize.sMoveInZ);
            toolTip.SetToolTip(pictureBoxInterpolate, RGLocalization.Localize.sRotationVertical);
            toolTip.SetToolTip(pictureBoxGemOrientationH, RGLocalization.Localize.sRotationHorizontal);
        }

        /// <summary>
        /// Invoked when kill the control, called from inherit classes
        /// </summary>
        public override void KillControl(bool addToDoc = true)
        {
            // addToDoc is true from the OK button and false from Cancel.
            if (addToDoc)
            {
                // Gems picked at load mean edit mode: the row replaces what was there instead of
                // adding a new one.
                if (_geoSelected.Any())
                {
                    EditGems();
                }
                else
                {
                    CreateGems();
                }
            }
            else
            {
                if (_geoSelected.Any())
                {
                    // On cancel in edit mode, the gems deleted at load are brought back, and no
                    // preview gems are written.
                    foreach (var item in _gemObject)
                    {
                        var u = RhinoDoc.ActiveDoc.Objects.Undelete(item);
                    }
                }
            }
            // Gumball handlers are detached before the gumballs are disposed, so no drag event
            // reaches a half-torn-down panel.
            UpdateGumballs(false);
            DisableGumballs();
            selectRailCurve.Dispose();
            selectRailSurface.Dispose();
            // Unhooking the conduits stops the preview from drawing once the panel is gone; the
            // redraw clears what was last shown.
            DisplayPipeline.CalculateBoundingBox -= ConduitCalculateBoundingBox;
            DisplayPipeline.PostDrawObjects -= ConduitDraw;
            RhinoDoc.ActiveDoc.Views.Redraw();
            // Passes false because any commit to the document has already happened above.
            base.KillControl(false);
        }

        #region Methods

        private void EditGems()
        {
            // A single undo record wraps the gem replacement, the group membership and the holder
            // update, so one undo reverts the whole edit.
            uint sn = RhinoDoc.ActiveDoc.BeginUndoRecord(RGLocalization.Localize.sGemsByCurve_edition);
            #region Material
            int _indexMaterial = EvroTra.Kernel.LibraryMaterial.GetRhinoIndexMaterialByMaterial(_material, true);

            // Group ids come from the first picked gem, so the rebuilt gems can rejoin the groups
            // the old row belonged to.
            int[] gruparkeyValue = null;
            if (_geoSelected != null)
            {
                if (_geoSelected.Any())
                {
                    gruparkeyValue = RhinoDoc.ActiveDoc.Objects.Find(_geoSelected[0]).Attributes.GetGroupList();
                }
            }
            #endregion
            ObjectAttributes att = new ObjectAttributes
            {
                MaterialSource = Rhino.DocObjects.ObjectMaterialSource.MaterialFromObject,
                MaterialIndex = _indexMaterial,
                LayerIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex
            };
            var meshList = new List<Guid>();

            // When the gem count is unchanged, each old id is reused through Replace, which pairs
            // the i-th new gem with the i-th picked id, so the holder's id list stays valid.
            if (_geoSelected.Count == _gemsByCurve.MeshGems.Count)
            {
                meshList = _geoSelected;
                List<Guid> geoSelected = new List<Guid>();

                for (int i = 0; i < _gemsByCurve.MeshGems.Count; i++)
                {
                    Gem gem = _gemsByCurve.MeshGems[i];
                    var gemObject = new GemObject(gem, gem.GemMesh);
                    // Writes the parameters into the gem's user dictionary; Load later reads them
                    // back from the first gem with GemsByCurveParameters.Load.
                    _paramsGemsByCurve.SetUserData(gemObject.Geometry.UserDictionary);

                    var gemRef = new ObjRef(_geoSelected[i]);
                    var replace = RhinoDoc.ActiveDoc.Objects.Replace(gemRef, gemObject);
                    var modify = RhinoDoc.ActiveDoc.Objects.ModifyAttributes(gemObject, att, true);
                    geoSelected.Add(gemRef.ObjectId);
                }
                // Runs history on the replaced ids so that objects depending on them can update.
                RhinoGold.RhinoGoldSystem.Content.ContentManager.RunHistory(RhinoDoc.ActiveDoc, geoSelected);
            }
            else
            {
                // When the count differs, ids cannot be paired, so the old gems are removed and
                // new ones are added with fresh ids collected in meshList.
                RhinoDoc.ActiveDoc.Objects.Delete(_geoSelected, true);
                foreach (var gem in _gemsByCurve.MeshGems)
                {
                    var gemObject = new GemObject(gem, gem.GemMesh);
                    RhinoDoc.ActiveDoc.Objects.AddRhinoObject(gemObject);
                    var modify = RhinoDoc.ActiveDoc.Objects.ModifyAttributes(gemObject, att, true);
                    meshList.Add(gemObject.Id);
                }
            }
            // Adds the gems to every group the first old gem was in; nothing happens when it
            // belonged to none.
            if (meshList.Any() && gruparkeyValue != null)
            {
                if (gruparkeyValue.Any())
                {
                    foreach (var group in gruparkeyValue)
                    {
                        var add = RhinoDoc.ActiveDoc.Groups.AddToGroup(group, meshList);
                    }
                }
            }

            // The holder is swapped for a new one that carries the final id list, rail and
            // parameters, keyed by _objectBaseId from Load.
            var objToModify = new GemsByCurveObject(_paramsGemsByCurve, meshList, _curveRail, _railID);
            var objRef = new ObjRef(_objectBaseId);
            var replaceParams = RhinoDoc.ActiveDoc.Objects.Replace(objRef, objToModify);
            var endUndo = RhinoDoc.ActiveDoc.EndUndoRecord(sn);
        }

        private void CreateGems()
        {
            // With no rail, nothing is added and no undo record is opened.
            if (_curveRail != null)
            {
                uint sn = RhinoDoc.ActiveDoc.BeginUndoRecord(RGLocalization.Localize.sGemsByCurve);
                #region Material
                int _indexMaterial = EvroTra.Kernel.LibraryMaterial.GetRhinoIndexMaterialByMaterial(_material, true);
                #endregion
                ObjectAttributes att = new ObjectAttributes
                {
                    MaterialSource = Rhino.DocObjects.ObjectMaterialSource.MaterialFromObject,
                    MaterialIndex = _indexMaterial,
                    LayerIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex
                };

                // Ids are collected so that the group and the holder object can reference every
                // new gem.
                List<Guid> meshIds = new List<Guid>();
                foreach (var gem in _gemsByCurve.MeshGems)
                {
                    var gemObject = new GemObject(gem, gem.GemMesh);
                    _paramsGemsByCurve.SetUserData(gemObject.Geometry.UserDictionary);
                    RhinoDoc.ActiveDoc.Objects.AddRhinoObject(gemObject);
                    var modify = RhinoDoc.ActiveDoc.Objects.ModifyAttributes(gemObject, att, true);
                    meshIds.Add(gemObject.Id);
                }

                // Finds a free group name: if the base name and the base name with 2 both exist,
                // the loop tries 2 and then 3, so the first suffix ever used is 2.
                var groups = RhinoDoc.ActiveDoc.Groups.GroupNames(false);
                var indexGroup = RGLocalization.Localize.sGemsByCurve;
                if (groups != null)
                {
                    int index = 1;
                    while (groups.Contains(indexGroup))
                    {
                        index++;
                        indexGroup = string.Format($"{RGLocalization.Localize.sGemsByCurve}{index}");
                    }
                }
                var group = RhinoDoc.ActiveDoc.Groups.Add(indexGroup, meshIds);

                // The holder records the parameters, the gem ids and the rail, and is added with
                // the rail curve as its geometry.
                var gemsObjByCurve = new GemsByCurveObject(_paramsGemsByCurve, meshIds, _curveRail, _railID);
                RhinoDoc.ActiveDoc.Objects.AddRhinoObject(gemsObjByCurve, _curveRail);
                var endUndo = RhinoDoc.ActiveDoc.EndUndoRecord(sn);
            }
        }

        /// <summary>
        /// Handles the Load event: fills the lists, hooks the preview and reads the selected gems to edit.
        /// </summary>
        private void GemsByCurveControl_Load(object sender, EventArgs e)
        {
            // Both lists are filled before anything reads comboMaterial or cmbGemTemplates further
            // down.
            LoadGemTemplate();
            LoadMaterial();
            SetTexts();
            // From here on the preview conduits run on every redraw until KillControl removes
            // them.
            DisplayPipeline.CalculateBoundingBox += ConduitCalculateBoundingBox;
            DisplayPipeline.PostDrawObjects += ConduitDraw;
            translateUI();

            // Only GemObjects that carry the key in their user data count as part of an editable
            // row; any other selected object is ignored.
            var selectedObjects = RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false).ToList();
            _geoSelected = new List<Guid>();
            foreach (var obj in selectedObjects)
            {
                if (obj is GemObject)
                {
                    if (obj.Geometry.UserDictionary.ContainsKey("GemsByCurveKey"))
                    {
                        _geoSelected.Add(obj.Id);
                        _gemObject.Add(obj as GemObject);
                    }
                }
            }

            // Edit mode: the stored parameters drive the controls, the rail and the grid.
            if (_geoSelected.Any())
            {
                var firstGem = RhinoDoc.ActiveDoc.Objects.Find(_geoSelected[0]);
                _paramsGemsByCurve = GemsByCurveParameters.Load(firstGem.Geometry.UserDictionary);
                // The holder object of the row is the one whose gem list holds the first gem.
                _objectBaseId = RhinoDoc.ActiveDoc.Objects.GetObjectList(typeof(GemsByCurveObject)).OfType<GemsByCurveObject>()
                    .Where(o => o.GetGems() != null && o.GetGems().Contains(_geoSelected[0])).Select(o => o.Id).FirstOrDefault();
                // The rail is looked up by the stored id; if it is no longer in the document,
                // _curveRail keeps its previous value.
                var curveObject = RhinoDoc.ActiveDoc.Objects.Find(_paramsGemsByCurve.CurveID);
                if (curveObject != null)
                {
                    _railID = curveObject.Id;
                    _curveRail = curveObject.Geometry as Curve;
                    if (_curveRail != null)
                    {
                        selectRailCurve.SetCurveIDs(new Guid[] { curveObject.Id });
                    }
                }
                // Writes the stored values into the controls with _runSetting raised, then builds
                // the gumballs at the stored range.
                LoadInterfaceData(_paramsGemsByCurve);
                // The grid is seeded with the count of each girdle size found in the picked gems.
                var gems = ReadGemsInScene(_geoSelected);
                gemsGrid1.SetGems(gems);
                // The originals are removed so the preview does not overlap them; cancel restores
                // them and OK replaces them.
                var deleted = RhinoDoc.ActiveDoc.Objects.Delete(_geoSelected, true);
                // Builds the first preview from the loaded state.
                UpdateGemsByCurveOnDisplay();
            }
            else
            {
                // Create mode starts centred vertically and with a single grid entry (1f, 1); no
                // preview exists until a rail or value changes.
                _verticalAlign = VerticalAlign.Center;
                gemsGrid1.AddNewPanel(1f, 1);
                ReadData();
                selectRailCurve.LoadRhinoPreSelectedGeometry(null, false);
                selectRailSurface.LoadRhinoPreSelectedGeometry(null, false);
            }

            // Resolves the material and template from whatever the combos hold now, which in edit
            // mode includes the stored template name; this assumes comboMaterial has a selected
            // item.
            var selectedMaterial = (DevComponents.Editors.ComboItem)comboMaterial.SelectedItem;
            bool findMaterial = EvroTra.Kernel.LibraryMaterial.GetMaterialFromId((Guid)selectedMaterial.Tag, out _material);
            bool findTemplate = EvroTra.Kernel.LibraryGemTemplates.FindByName(cmbGemTemplates.Text, out _gemTemplate);
        }

        /// <summary>
        /// Handles the ValueChanged event of the numMoveInZ control and changes data.
        /// </summary>
        private void numMoveInZ_ValueChanged(object sender, EventArgs e)
        {
            // Only rebuilds; UpdateGemsByCurveOnDisplay reads numMoveInZ itself through ReadData.
            if (!_runSetting) UpdateGemsByCurveOnDisplay();
        }

        /// <summary>
        /// Handles the DoClick event of the accept control and closes the control with changes.
        /// </summary>
        private void acceptButton_DoClick(object sender, EventArgs e)
        {
            KillControl();
        }

        /// <summary>
        /// Handles the DoClick event of the cancel control and closes the control without changes.
        /// </summary>
        private void cancelButton_DoClick(object sender, EventArgs e)
        {
            KillControl(false);
        }

        /// <summary>
        /// Handles the DoClick event of the help control and opens the help file.
        /// </summary>
        private void helpButton_DoClick(object sender, EventArgs e)
        {
            EvroTra.Tools.Help.RunHelp("_GemsByCurve.html");
        }

        /// <summary>
        /// Handles the Click event of the checkXMatchStart control and changes data.
        /// </summary>
        private void checkBoxObjectLayout_CheckedChanged(object sender, EventArgs e)
        {
            // The click toggles the field and copies it to the button's Checked state; setting
            // Checked in code does not raise Click, so LoadInterfaceData causes no toggle.
            _matchToStart = !_matchToStart;
            checkXMatchStart.Checked = _matchToStart;
            if (!_runSetting) UpdateGemsByCurveOnDisplay();
        }

        /// <summary>
        /// Handles the Click event of the buttonJustLeft control and changes data.
        /// </summary>
        private void alingLeft(object sender, EventArgs e)
        {
            // Left, Center and Right re-enable the separation box that Fill disables.
            _align = HorizontalAlign.Left;
            numSeparation.Enabled = true;
            if (!_runSetting) UpdateGemsByCurveOnDisplay();
        }

        /// <summary>
        /// Handles the Click event of the buttonJustCenter control and changes data.
        /// </summary>
        private void alingCenter(object sender, EventArgs e)
        {
            _align = HorizontalAlign.Center;
            numSeparation.Enabled = true;
            if (!_runSetting) UpdateGemsByCurveOnDisplay();
        }

        /// <summary>
        /// Handles the Click event of the buttonJustRight control and changes data.
        /// </summary>
        private void alingRight(object sender, EventArgs e)
        {
            _align = HorizontalAlign.Right;            
            numSeparation.Enabled = true;
            if (!_runSetting) UpdateGemsByCurveOnDisplay();
        }

        /// <summary>
        /// Handles the Click event of the buttonJustJustify control and changes data.
        /// </summary>
        private void alingFill(object sender, EventArgs e)
        {
            // Fill disables the separation box, though its value still goes into DistanceBetween.
            _align = HorizontalAlign.Fill;
            numSeparation.Enabled = false;
            if (!_runSetting) UpdateGemsByCurveOnDisplay();
        }
        /// <summary>
        /// Handles the CheckedChanged event of the radioGemTop control and changes data.
        /// </summary>
        private void AlingTop_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires on both the radio being cleared and the one being set, so the
            // Checked test lets only the newly chosen alignment act.
            if (radioGemTop.Checked) { _verticalAlign = VerticalAlign.Top; if (!_runSetting) UpdateGemsByCurveOnDisplay(); }
        }

        /// <summary>
        /// Handles the CheckedChanged event of the radioGemMiddle control and changes data.
        /// </summary>
        private void AlingMiddle_CheckedChanged(object sender, EventArgs e)
        {
            if (radioGemMiddle.Checked) { _verticalAlign = VerticalAlign.Center; if (!_runSetting) UpdateGemsByCurveOnDisplay(); }
        }

        /// <summary>
        /// Handles the CheckedChanged event of the radioGemBottom control and changes data.
        /// </summary>
        private void AlingBottom_CheckedChanged(object sender, EventArgs e)
        {
            if (radioGemBottom.Checked) { _verticalAlign = VerticalAlign.Bottom; if (!_runSetting) UpdateGemsByCurveOnDisplay(); }
        }

        /// <summary>
        /// Handles the ValueChanged event of the numRotationV control and changes data.
        /// </summary>
        private void numRotationV_ValueChanged(object sender, EventArgs e)
        {
            // Stored at once, although ReadData also re-reads the value when the preview is
            // rebuilt.
            _rotationV = Convert.ToDouble(numRotationV.Value);
            if (!_runSetting) UpdateGemsByCurveOnDisplay();
        }

        /// <summary>
        /// Handles the ValueChanged event of the numRotationH control and changes data.
        /// </summary>
        private void numRotationH_ValueChanged(object sender, EventArgs e)
        {
            _rotationH = Convert.ToDouble(numRotationH.Value);
            if (!_runSetting) UpdateGemsByCurveOnDisplay();
        }

        /// <summary>
        /// Handles the SelectedIndexChange event of the cmbGemTemplates control and changes data.
        /// </summary>
        private void cmbGemTemplates_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only refreshes _gemTemplate during _runSetting; otherwise it also rebuilds the
            // preview.
            bool find = EvroTra.Kernel.LibraryGemTemplates.FindByName(cmbGemTemplates.Text, out _gemTemplate);
            if (!_runSetting) UpdateGemsByCurveOnDisplay();
        }

        /// <summary>
        /// Handles the OnValueChanged event of the swInterpolate control and changes data.
        /// </summary>
        private void swInterpolate_ValueChanged(object sender, EventArgs e)
        {
            _interpolate = swInterpolate.Value;
            if (!_runSetting) UpdateGemsByCurveOnDisplay();
        }

        /// <summary>
        /// Handles the rail curve ValueChange control to update gumballs and gems
        /// </summary>
        private void selectRailCurve_SelectedGeometry(object sender, GeometryArgs e)
        {
            // Gumballs are switched off first, so the re-enable at the end does not attach their
            // handlers a second time.
            UpdateGumballs(false);
            if (selectRailCurve.CurvesID != null)
            {
                if (selectRailCurve.CurvesID.Count > 0)
                {
                    // Disposing the old gumballs makes UpdateGumballs(true) build new ones on the
                    // new rail.
                    DisableGumballs();
                    _railID = selectRailCurve.CurvesID[0];
                    var curveObject = RhinoDoc.ActiveDoc.Objects.Find(_railID);
                    // A vanished curve returns early, leaving the gumballs disabled and the
                    // preview unchanged.
                    if (curveObject == null) return;

                    _curveRail = curveObject.Geometry as Curve;
                    if (_curveRail != null)
                    {
                        // A new rail resets the gem span to its whole domain, for example 0 to 10
                        // for a curve with that domain.
                        _minTGemsByCurve = _curveRail.Domain.Min;
                        _maxTGemsByCurve = _curveRail.Domain.Max;
                    }
                }
            }
            UpdateGumballs(true);
            if (!_runSetting) UpdateGemsByCurveOnDisplay();
        }

        /// <summary>
        /// Handles the DeletedGeometry event of the surface control and clears the surface
        /// </summary>
        private void SelectSurfaceMove_DeletedGeometry(object sender, EventArgs e)
        {
            // Removing the surface leaves the row driven by the rail alone.
            _surfaceBaseID = Guid.Empty;
            if (!_runSetting) UpdateGemsByCurveOnDisplay();
        }

        /// <summary>
        /// Handles the SelectedGeometry event of the surface control and stores the selected surface
        /// </summary>
        private void SelectRailSurface_SelectedGeometry(object sender, GeometryArgs e)
        {
            // A null or empty selection means no surface; otherwise only the first brep is used.
            if (selectRailSurface.BrepsID == null || selectRailSurface.BrepsID.Count < 1)
                _surfaceBaseID = Guid.Empty;
            else
                _surfaceBaseID = selectRailSurface.BrepsID[0];
            if (!_runSetting) UpdateGemsByCurveOnDisplay();
        }

        /// <summary>
        /// Handles the ValueChanged event of the numSeparation control and changes data.
        /// </summary>
        private void numSeparation_ValueChanged(object sender, EventArgs e)
        {
            if (!_runSetting) UpdateGemsByCurveOnDisplay();
        }

        /// <summary>
        /// Handles the ValueChange event of the comboMaterial control and changes data.
        /// </summary>
        private void comboMaterial_ValueChanged(object sender, EventArgs e)
        {
            // Only redraws, because ConduitDraw reads _material at draw time; the gem layout does
            // not depend on the material.
            var selectedValue = (DevComponents.Editors.ComboItem)comboMaterial.SelectedItem;
            var idMaterial = (Guid)selectedValue.Tag;
            bool find = EvroTra.Kernel.LibraryMaterial.GetMaterialFromId(idMaterial, out _material);
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Handles the ValueChanged event of the gemsGrid1 control and updates the preview
        /// </summary>
        private void gemsGrid1_ValueChanged(object sender, EventArgs e)
        {
            // Rebuilds even during _runSetting, since the grid is not guarded by the flag.
            UpdateGemsByCurveOnDisplay();
        }

        /// <summary>
        /// Counts gems by girdle size rounded to 3 decimals, so sizes 1.0004, 1.0001 and 1.2 give
        /// {1.0: 2, 1.2: 1}; missing ids and non-gem objects are skipped.
        /// </summary>
        private static Dictionary<double, int> ReadGemsInScene(IEnumerable<Guid> objectsGUIDs)
        {
            var dic = new Dictionary<double, int>();
            foreach (var gem in objectsGUIDs)
            {
                var objFind = RhinoDoc.ActiveDoc.Objects.Find(gem);
                if (objFind != null)
                {
                    var objGem = objFind as GemObject;
                    if (objGem != null)
                    {
                        var key = Math.Round(objGem.Gem.GemSizes.XGirdle, 3);

                        if (!dic.ContainsKey(key))
                        {
                            dic.Add(key, 1);
                        }
                        else
                            dic[key] += 1;
                    }
                }
            }
            return dic;
        }

        /// <summary>
        /// Updates the preview on Rhino viewport.
        /// </summary>
        private void UpdateGemsByCurveOnDisplay()
        {
            // Pulls the current control values into the fields before they are packed into the
            // parameters.
            ReadData();

            var listSize = new List<double>();

            var gems = gemsGrid1.GetGems();

            // Expands grid rows of size and count into one entry per gem: (1.5, 3), (2, 0) and (0,
            // 2) give [1.5, 1.5, 1.5], so zero sizes and counts below 1 are dropped.
            foreach (var size in gems)
            {
                if (!(Math.Abs(size.Item1 - 0) < double.Epsilon))
                    if (size.Item2 >= 1)
                        for (int i = 0; i < size.Item2; i++)
                            listSize.Add(size.Item1);
            }

            // A fresh parameter object is built on every change, so the preview never shares state
            // with an earlier one.
            _paramsGemsByCurve = new GemsByCurveParameters
            {
                CurveID = _railID,
                Interval = new Interval(_minTGemsByCurve, _maxTGemsByCurve),
                Sizes = listSize,
                DistanceBetween = _gemSeparation,
                HorizontalAlign = _align,
                VerticalAlign = _verticalAlign,
                MatchToStart = _matchToStart,
                MoveInNormalDistance = _moveInZ
            };

            GemTemplate gemTemplate;
            // The template name is set only when the combo text names a known template; otherwise
            // it keeps the value GemsByCurveParameters starts with.
            if (EvroTra.Kernel.LibraryGemTemplates.FindByName(_template, out gemTemplate))
            {
                _paramsGemsByCurve.GemTemplateName = gemTemplate.Name;
            }
            _paramsGemsByCurve.SurfaceID = _surfaceBaseID;
            _paramsGemsByCurve.SurfaceFlip = _surfFlip;
            _paramsGemsByCurve.Interpolate = _interpolate;
            _paramsGemsByCurve.RotationH = _rotationH;
            _paramsGemsByCurve.RotationV = _rotationV;

            // The generator is built once and then only re-parameterised; the redraw makes the
            // conduits pick up its new MeshGems.
            if (_gemsByCurve == null)
                _gemsByCurve = new EvroTra.Geometry.GemsByCurve(_paramsGemsByCurve);
            else
                _gemsByCurve.Parameters = _paramsGemsByCurve;

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Reads the current values of the interface controls into the fields
        /// </summary>
        private void ReadData()
        {
            // Reads only the numeric, switch, toggle and template controls; alignment, surface and
            // range live only in fields that their handlers set.
            _gemSeparation = Convert.ToDouble(numSeparation.Value);
            _matchToStart = checkXMatchStart.Checked;
            _template = cmbGemTemplates.Text;
            _moveInZ = Convert.ToDouble(numMoveInZ.Value);
            _rotationV = Convert.ToDouble(numRotationV.Value);
            _rotationH = Convert.ToDouble(numRotationH.Value);
            _interpolate = swInterpolate.Value;
        }


        void LoadInterfaceData(GemsByCurveParameters _paramsRNR)
        {
            // Raised so that each control assignment below, which fires its change event, does not
            // rebuild the preview with half-loaded values.
            _runSetting = true;
            // Assigning a value outside a NumericUpDown's Minimum and Maximum (±99999 here, ±360
            // for the rotations) throws.
            numSeparation.Value = (decimal)_paramsRNR.DistanceBetween;
            checkXMatchStart.Checked = _paramsRNR.MatchToStart;
            numMoveInZ.Value = (decimal)_paramsRNR.MoveInNormalDistance;
            numRotationV.Value = (decimal)_paramsRNR.RotationV;
            numRotationH.Value = (decimal)_paramsRNR.RotationH;
            swInterpolate.Value = _paramsRNR.Interpolate;
            _align = _paramsRNR.HorizontalAlign;
            _verticalAlign = _paramsRNR.VerticalAlign;
            _surfaceBaseID = _paramsRNR.SurfaceID;
            _surfFlip = _paramsRNR.SurfaceFlip;
            _railID = _paramsRNR.CurveID;

            // The curve is only refreshed when the stored rail id is still found in the document.
            var _curveObject = RhinoDoc.ActiveDoc.Objects.Find(_railID);
            if (_curveObject != null)
            {
                _curveRail = _curveObject.Geometry as Curve;
            }
            _minTGemsByCurve = _paramsRNR.Interval.T0;
            _maxTGemsByCurve = _paramsRNR.Interval.T1;
            // Gumballs start at the stored span rather than the full curve domain.
            UpdateGumballs(true);

            // Selects the template whose item text matches the stored name; with no match, the
            // selection from LoadGemTemplate stays.
            for (int i = 0; i < cmbGemTemplates.Items.Count; i++)
            {

                if (((DevComponents.Editors.ComboItem)cmbGemTemplates.Items[i]).Text == _paramsRNR.GemTemplateName)
                {
                    cmbGemTemplates.SelectedIndex = i;
                    break;
                }
            }
            // Lowered only at the end, after the template selection has fired its own change
            // event.
            _runSetting = false;
        }

        private void LoadGemTemplate()
        {
            // Stays 0 unless the default template is found, so the first item is selected
            // otherwise.
            int index = 0;
            try
            {
                var defName = EvroTra.Kernel.LibraryGemTemplates.GetDefaultTemplate().Name;
                cmbGemTemplates.Items.Clear();
                cmbGemTemplates.DropDownStyle = ComboBoxStyle.DropDownList;
                for (int i = 0; i < EvroTra.Kernel.LibraryGemTemplates.GemTemplateList.Count; i++)
                {
                    GemTemplate gem = EvroTra.Kernel.LibraryGemTemplates.GemTemplateList[i];
                    // Remembers where the default template sits, so the finally block can select
                    // it.
                    if (gem.Name == defName)
                    {
                        index = i;
                    }
                    // A template with a first thumbnail gets an image item with a 4-pixel dark
                    // gray margin; any other template gets a text-only item.
                    if (gem.Thumbnail != null)
                    {
                        if (gem.Thumbnail.Count > 0)
                        {
                            if (gem.Thumbnail[0] != null)
                            {
                                var originalImage = EvroTra.Tools.Graphical.AddMarginToBitmap(gem.Thumbnail[0], 4, Color.DarkGray);
                                originalImage.MakeTransparent();
                                var comboItem = new DevComponents.Editors.ComboItem(gem.Name, originalImage)
                                {
                                    Tag = gem.ID,
                                    TextLineAlignment = StringAlignment.Center,
                                    TextAlignment = StringAlignment.Center,
                                    BackColor = Color.White
                                };
                                cmbGemTemplates.Items.Add(comboItem);
                                // Skips the text-only item, so each template gets exactly one
                                // entry and the indices match GemTemplateList.
                                continue;
                            }

                        }

                    }
                    var comboItem2 = new DevComponents.Editors.ComboItem(gem.Name)
                    {
                        Tag = gem.ID,
                        TextLineAlignment = StringAlignment.Center,
                        TextAlignment = StringAlignment.Center,
                        BackColor = Color.White
                    };
                    cmbGemTemplates.Items.Add(comboItem2);

                }
            }
            finally
            {
                // Runs even if building the list throws partway, so a selection is still
                // attempted.
                cmbGemTemplates.SelectedIndex = index;
            }
        }

        /// <summary>
        /// Loads the gem material records into the list of ComboElements and selects the default gem material
        /// </summary>
        private void LoadMaterial()
        {
            comboMaterial.Items.Clear();
            // Takes the default gem material from settings, or the library's first gem material
            // when none is set.
            RhinoGoldMaterial rhinoGoldMaterial = (EvroTra.RhinoGoldSettings.Settings.DefaultGemMaterial != null) ? EvroTra.RhinoGoldSettings.Settings.DefaultGemMaterial : EvroTra.Kernel.LibraryMaterial.GetFirstGemMaterial();
            var index = 0;
            var indexCount = 0;
            foreach (RhinoGoldMaterial material in EvroTra.Kernel.LibraryMaterial.RhinoGoldMaterials)
            {
                // Non-gem materials are skipped before indexCount grows, so index counts combo
                // positions, not library positions.
                if (!material.IsGem())
                    continue;
                // Icons are scaled to 40 by 40 pixels to fit the item height.
                Bitmap img = new Bitmap(material.Icon, new Size(40, 40));
                img.MakeTransparent();
                var comboItem = new DevComponents.Editors.ComboItem(material.Name, img)
                {
                    Tag = material.ID,
                    TextLineAlignment = StringAlignment.Center,
                    TextAlignment = StringAlignment.Center,
                    BackColor = Color.White
                };
                comboMaterial.Items.Add(comboItem);
                // The default material is matched by name; with no match the first item is
                // selected.
                if (material.Name == rhinoGoldMaterial.Name)
                    index = indexCount;
                indexCount++;
            }
            if (comboMaterial.Items != null)
                if (comboMaterial.Items.Count > 0)
                {
                    // A failure while selecting or resolving the material shows a message box
                    // instead of throwing.
                    try
                    {
                        comboMaterial.SelectedIndex = index;
                        var selectedValue = (DevComponents.Editors.ComboItem)comboMaterial.Items[comboMaterial.SelectedIndex];
                        var idMaterial = (Guid)selectedValue.Tag;
                        bool find = EvroTra.Kernel.LibraryMaterial.GetMaterialFromId(idMaterial, out _material);
                    }
                    catch
                    {
                        DialogResult msg = MessageBox.Show(RGLocalization.Localize.sThere_is_problem_with_this_material);
                    }
                }
        }

        /// <summary>
        /// Disposes the two curve gumballs and drops all three references, so the next
        /// UpdateGumballs(true) creates new ones.
        /// </summary>
        private void DisableGumballs()
        {
            if (_gumball1 != null)
            {
                _gumball1.OnDragging -= this.gumball_OnDragging;
                _gumball1.Dispose();
                _gumball1 = null;
            }
            if (_gumball2 != null)
            {
                _gumball2.OnDragging -= this.gumball_OnDragging;
                _gumball2.Dispose();
                _gumball2 = null;
            }
            if (_gumballAngle1D != null)
            {
                _gumballAngle1D.OnDragging -= this.gumball_OnDragging;
                _gumballAngle1D = null;
            }
        }
        /// <summary>
        /// true creates any missing gumballs and attaches their drag handlers; false detaches the
        /// handlers and hides the gumballs without destroying them.
        /// </summary>
        private void UpdateGumballs(bool _enable)
        {
            if (_enable)
            {
                if (_gumball1 == null && _curveRail != null)
                {
                    _gumball1 = new GumballOnCurve(_curveRail, _minTGemsByCurve);
                }
                if (_gumball2 == null && _curveRail != null)
                {
                    // A closed rail gets only the start gumball, which on its own drives the span
                    // end in gumball_OnDragging.
                    if (!_curveRail.IsClosed)
                        _gumball2 = new GumballOnCurve(_curveRail, _maxTGemsByCurve);
                }
                if (_gumballAngle1D == null)
                {
                    // The rotation gumball is placed on the rail's perpendicular frame at the span
                    // start and is only built when a rail exists.
                    var plane = Plane.WorldXY;
                    if (_curveRail != null)
                    {
                        _curveRail.PerpendicularFrameAt(_minTGemsByCurve, out plane);
                        _gumballAngle1D = new GumballRotate1D(plane, false, true)
                        {
                            ScaleFactor = 0.5,
                            Enabled = true
                        };
                    }
                }

                // Handlers are attached on every enable, which is why each disable path above
                // detaches them first.
                if (_gumball1 != null)
                {
                    _gumball1.Enabled = true;
                    _gumball1.OnDragging += gumball_OnDragging;
                }

                if (_gumball2 != null)
                {
                    _gumball2.Enabled = true;
                    _gumball2.OnDragging += gumball2_OnDragging;
                }

                if (_gumballAngle1D != null)
                {
                    _gumballAngle1D.Enabled = true;
                    _gumballAngle1D.OnDragging += _gumballAngle1D_OnDragging;
                }
            }
            else
            {
                if (_gumball1 != null)
                {
                    _gumball1.OnDragging -= this.gumball_OnDragging;
                    _gumball1.Enabled = false;
                }
                if (_gumball2 != null)
                {
                    _gumball2.OnDragging -= this.gumball2_OnDragging;
                    _gumball2.Enabled = false;
                }
                if (_gumballAngle1D != null)
                {
                    _gumballAngle1D.OnDragging -= this._gumballAngle1D_OnDragging;
                    _gumballAngle1D.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Writing numRotationV fires its ValueChanged handler, which rebuilds the preview; nothing
        /// happens before the first preview exists.
        /// </summary>
        private void _gumballAngle1D_OnDragging(object sender, EventArgs e)
        {
            if (_gemsByCurve != null)
            {
                _rotationV = _gumballAngle1D.Angle;
                numRotationV.Value = System.Convert.ToDecimal(_rotationV);
            }
        }

        /// <summary>
        /// On a closed rail, the single gumball sets the span end and the start is pinned at 0.0.
        /// </summary>
        private void gumball_OnDragging(object sender, EventArgs e)
        {
            if (_curveRail == null) return;
            if (_curveRail.IsClosed)
            {
                _maxTGemsByCurve = _gumball1.T;
                _minTGemsByCurve = 0.0;
            }
            else
            {
                // On an open rail, the gumball that lies further along sets the maximum: with T
                // values 3 and 1 for gumballs 1 and 2, gumball 1 moves the maximum and gumball 2
                // the minimum.
                if (_gumball1.T > _gumball2.T)
                    _maxTGemsByCurve = _gumball1.T;
                else
                    _minTGemsByCurve = _gumball1.T;
            }
            UpdateGemsByCurveOnDisplay();
        }

        private void gumball2_OnDragging(object sender, EventArgs e)
        {
            // Mirrors gumball_OnDragging for the end gumball, which only exists on an open rail
            // alongside _gumball1.
            if (_gumball1.T > _gumball2.T)
                _minTGemsByCurve = _gumball2.T;
            else
                _maxTGemsByCurve = _gumball2.T;

            UpdateGemsByCurveOnDisplay();
        }

        /// <summary>
        /// Widens the view's bounding box by each preview gem, so zoom and clipping account for
        /// gems that are not yet in the document.
        /// </summary>
        public void ConduitCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            if (_gemsByCurve != null)
            {
                if (_gemsByCurve.MeshGems != null)
                {
                    foreach (var gem in _gemsByCurve.MeshGems)
                    {
                        e.IncludeBoundingBox(gem.GetBoundingBox());
                    }
                }
            }
        }

        /// <summary>
        /// Draws every preview gem with the chosen material, falling back to a flat Azure material
        /// when there is no material or it has no display material.
        /// </summary>
        public void ConduitDraw(object sender, DrawEventArgs e)
        {
            if (_gemsByCurve == null) return;
            if (_gemsByCurve.MeshGems == null) return;

            DisplayMaterial displayMaterial;
            if (_material != null && _material.GetDisplayMaterial() != null)
            {
                displayMaterial = _material.GetDisplayMaterial();
            }
            else
            {
                displayMaterial = new DisplayMaterial(Color.Azure);
            }

            foreach (var gem in _gemsByCurve.MeshGems)
            {
                EvroTra.Geometry.GemCollection.DrawGem(new List<Mesh> { gem.GemMesh }, e, displayMaterial, true);
            }
        }


        #endregion

        #region Dispose
        /// <summary>
        /// Frees the designer component container before the base control disposes itself and its
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlGemsByCurve));
            this.gemsGrid1 = new RhinoGold.IXVANOR.Controls.GemsGrid.GemsGrid();
            this.checkXMatchStart = new DevComponents.DotNetBar.ButtonX();
            this.radioGemMiddle = new System.Windows.Forms.RadioButton();
            this.buttonJustify = new System.Windows.Forms.Button();
            this.radioGemBottom = new System.Windows.Forms.RadioButton();
            this.radioGemTop = new System.Windows.Forms.RadioButton();
            this.buttonJustRight = new System.Windows.Forms.Button();
            this.buttonJustLeft = new System.Windows.Forms.Button();
            this.buttonJustCenter = new System.Windows.Forms.Button();
            this.tableLayoutHorizontalSeparation = new System.Windows.Forms.TableLayoutPanel();
            this.numRotationH = new System.Windows.Forms.NumericUpDown();
            this.pictureBoxInterpolate = new System.Windows.Forms.PictureBox();
            this.numMoveInZ = new System.Windows.Forms.NumericUpDown();
            this.swInterpolate = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.numSeparation = new System.Windows.Forms.NumericUpDown();
            this.labelItemDistance = new DevComponents.DotNetBar.LabelX();
            this.pictureBoxGemDistance = new System.Windows.Forms.PictureBox();
            this.horizontalSeparation = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBoxGemOrientationH = new System.Windows.Forms.PictureBox();
            this.numRotationV = new System.Windows.Forms.NumericUpDown();
            this.pictureBoxOrientationH = new System.Windows.Forms.PictureBox();
            this.buttonOk = new DevComponents.DotNetBar.ButtonX();
            this.buttonHelp = new DevComponents.DotNetBar.ButtonX();
            this.buttonCancel = new DevComponents.DotNetBar.ButtonX();
            this.panelMaterial = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.comboMaterial = new ImageComboBox();
            this.cmbGemTemplates = new ImageComboBox();
            this.selectRailSurface = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.selectRailCurve = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.superTabControlData = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.superTabItemList = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.groupOrganization = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayout0________3 = new System.Windows.Forms.TableLayoutPanel();
            this.groupLayout = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.superTabItemConfig = new DevComponents.DotNetBar.SuperTabItem();
            this.horizontalSeparation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRotationH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInterpolate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMoveInZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSeparation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGemDistance)).BeginInit();
            this.tableLayoutHorizontalSeparation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRotationV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGemOrientationH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOrientationH)).BeginInit();
            this.panelMaterial.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControlData)).BeginInit();
            this.superTabControlData.SuspendLayout();
            this.superTabControlPanel2.SuspendLayout();
            this.superTabControlPanel1.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.groupOrganization.SuspendLayout();
            this.tableLayout0________3.SuspendLayout();
            this.groupLayout.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // gemsGrid1
            // 
            this.gemsGrid1.AutoSize = true;
            this.gemsGrid1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gemsGrid1.BackColor = System.Drawing.Color.Transparent;
            this.gemsGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gemsGrid1.Location = new System.Drawing.Point(0, 0);
            this.gemsGrid1.Margin = new System.Windows.Forms.Padding(4);
            this.gemsGrid1.MinimumSize = new System.Drawing.Size(149, 144);
            this.gemsGrid1.Name = "gemsGrid1";
            this.gemsGrid1.Padding = new System.Windows.Forms.Padding(3);
            this.gemsGrid1.Size = new System.Drawing.Size(1496, 252);
            this.gemsGrid1.TabIndex = 107;
            this.gemsGrid1.ValueChanged += new System.EventHandler(this.gemsGrid1_ValueChanged);
            // 
            // checkXMatchStart
            // 
            this.checkXMatchStart.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.checkXMatchStart.BackColor = System.Drawing.Color.Transparent;
            this.checkXMatchStart.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.checkXMatchStart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkXMatchStart.FocusCuesEnabled = false;
            this.checkXMatchStart.Image = ((System.Drawing.Image)(resources.GetObject("checkXMatchStart.Image")));
            this.checkXMatchStart.Location = new System.Drawing.Point(1116, 3);
            this.checkXMatchStart.Name = "checkXMatchStart";
            this.checkXMatchStart.Size = new System.Drawing.Size(365, 32);
            this.checkXMatchStart.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkXMatchStart.TabIndex = 92;
            this.checkXMatchStart.Click += new System.EventHandler(this.checkBoxObjectLayout_CheckedChanged);
            // 
            // radioGemMiddle
            // 
            this.radioGemMiddle.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioGemMiddle.Checked = true;
            this.radioGemMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioGemMiddle.Image = ((System.Drawing.Image)(resources.GetObject("radioGemMiddle.Image")));
            this.radioGemMiddle.Location = new System.Drawing.Point(374, 3);
            this.radioGemMiddle.Name = "radioGemMiddle";
            this.radioGemMiddle.Size = new System.Drawing.Size(365, 32);
            this.radioGemMiddle.TabIndex = 45;
            this.radioGemMiddle.TabStop = true;
            this.radioGemMiddle.UseVisualStyleBackColor = true;
            this.radioGemMiddle.CheckedChanged += new System.EventHandler(this.AlingMiddle_CheckedChanged);
            // 
            // buttonJustify
            // 
            this.buttonJustify.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonJustify.Image = ((System.Drawing.Image)(resources.GetObject("buttonJustify.Image")));
            this.buttonJustify.Location = new System.Drawing.Point(789, 3);
            this.buttonJustify.Name = "buttonJustify";
            this.buttonJustify.Size = new System.Drawing.Size(258, 53);
            this.buttonJustify.TabIndex = 40;
            this.buttonJustify.UseVisualStyleBackColor = true;
            this.buttonJustify.Click += new System.EventHandler(this.alingFill);
            // 
            // radioGemBottom
            // 
            this.radioGemBottom.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioGemBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioGemBottom.Image = ((System.Drawing.Image)(resources.GetObject("radioGemBottom.Image")));
            this.radioGemBottom.Location = new System.Drawing.Point(745, 3);
            this.radioGemBottom.Name = "radioGemBottom";
            this.radioGemBottom.Size = new System.Drawing.Size(365, 32);
            this.radioGemBottom.TabIndex = 46;
            this.radioGemBottom.UseVisualStyleBackColor = true;
            this.radioGemBottom.CheckedChanged += new System.EventHandler(this.AlingBottom_CheckedChanged);
            // 
            // radioGemTop
            // 
            this.radioGemTop.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioGemTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioGemTop.Image = ((System.Drawing.Image)(resources.GetObject("radioGemTop.Image")));
            this.radioGemTop.Location = new System.Drawing.Point(3, 3);
            this.radioGemTop.Name = "radioGemTop";
            this.radioGemTop.Size = new System.Drawing.Size(365, 32);
            this.radioGemTop.TabIndex = 44;
            this.radioGemTop.UseVisualStyleBackColor = true;
            this.radioGemTop.CheckedChanged += new System.EventHandler(this.AlingTop_CheckedChanged);
            // 
            // buttonJustRight
            // 
            this.buttonJustRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonJustRight.Image = ((System.Drawing.Image)(resources.GetObject("buttonJustRight.Image")));
            this.buttonJustRight.Location = new System.Drawing.Point(527, 3);
            this.buttonJustRight.Name = "buttonJustRight";
            this.buttonJustRight.Size = new System.Drawing.Size(256, 53);
            this.buttonJustRight.TabIndex = 41;
            this.buttonJustRight.UseVisualStyleBackColor = true;
            this.buttonJustRight.Click += new System.EventHandler(this.alingRight);
            // 
            // buttonJustLeft
            // 
            this.buttonJustLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonJustLeft.Image = ((System.Drawing.Image)(resources.GetObject("buttonJustLeft.Image")));
            this.buttonJustLeft.Location = new System.Drawing.Point(3, 3);
            this.buttonJustLeft.Name = "buttonJustLeft";
            this.buttonJustLeft.Size = new System.Drawing.Size(255, 32);
            this.buttonJustLeft.TabIndex = 43;
            this.buttonJustLeft.UseVisualStyleBackColor = true;
            this.buttonJustLeft.Click += new System.EventHandler(this.alingLeft);
            // 
            // buttonJustCenter
            // 
            this.buttonJustCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonJustCenter.Image = ((System.Drawing.Image)(resources.GetObject("buttonJustCenter.Image")));
            this.buttonJustCenter.Location = new System.Drawing.Point(265, 3);
            this.buttonJustCenter.Name = "buttonJustCenter";
            this.buttonJustCenter.Size = new System.Drawing.Size(256, 53);
            this.buttonJustCenter.TabIndex = 42;
            this.buttonJustCenter.UseVisualStyleBackColor = true;
            this.buttonJustCenter.Click += new System.EventHandler(this.alingCenter);
            // 
            // tableLayoutHorizontalSeparation
            // 
            this.tableLayoutHorizontalSeparation.ColumnCount = 2;
            this.tableLayoutHorizontalSeparation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutHorizontalSeparation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutHorizontalSeparation.Controls.Add(this.numRotationV, 1, 0);
            this.tableLayoutHorizontalSeparation.Controls.Add(this.pictureBoxInterpolate, 0, 0);
            this.tableLayoutHorizontalSeparation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutHorizontalSeparation.Location = new System.Drawing.Point(748, 47);
            this.tableLayoutHorizontalSeparation.Name = "tableLayoutHorizontalSeparation";
            this.tableLayoutHorizontalSeparation.RowCount = 1;
            this.tableLayoutHorizontalSeparation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutHorizontalSeparation.Size = new System.Drawing.Size(739, 38);
            this.tableLayoutHorizontalSeparation.TabIndex = 116;
            // 
            // numRotationH
            // 
            this.numRotationH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numRotationH.Increment = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numRotationH.Location = new System.Drawing.Point(43, 10);
            this.numRotationH.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.numRotationH.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.numRotationH.Minimum = new decimal(new int[] {
            360,
            0,
            0,
            -2147483648});
            this.numRotationH.Name = "numRotationH";
            this.numRotationH.Size = new System.Drawing.Size(693, 20);
            this.numRotationH.TabIndex = 95;
            this.numRotationH.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numRotationH.ValueChanged += new System.EventHandler(this.numRotationH_ValueChanged);
            // 
            // pictureBoxInterpolate
            // 
            this.pictureBoxInterpolate.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxInterpolate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxInterpolate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxInterpolate.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxInterpolate.Image")));
            this.pictureBoxInterpolate.Location = new System.Drawing.Point(3, 3);
            this.pictureBoxInterpolate.Name = "pictureBoxInterpolate";
            this.pictureBoxInterpolate.Size = new System.Drawing.Size(34, 32);
            this.pictureBoxInterpolate.TabIndex = 96;
            this.pictureBoxInterpolate.TabStop = false;
            // 
            // numMoveInZ
            // 
            this.numMoveInZ.DecimalPlaces = 2;
            this.numMoveInZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numMoveInZ.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numMoveInZ.Location = new System.Drawing.Point(43, 10);
            this.numMoveInZ.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.numMoveInZ.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numMoveInZ.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.numMoveInZ.Name = "numMoveInZ";
            this.numMoveInZ.Size = new System.Drawing.Size(693, 20);
            this.numMoveInZ.TabIndex = 47;
            this.numMoveInZ.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numMoveInZ.ValueChanged += new System.EventHandler(this.numMoveInZ_ValueChanged);
            // 
            // swInterpolate
            // 
            this.swInterpolate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.swInterpolate.BackColor = System.Drawing.Color.Transparent;
            this.swInterpolate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.swInterpolate.Location = new System.Drawing.Point(1085, 91);
            this.swInterpolate.Name = "swInterpolate";
            this.swInterpolate.Size = new System.Drawing.Size(65, 20);
            this.swInterpolate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.swInterpolate.TabIndex = 98;
            this.swInterpolate.ValueChanged += new System.EventHandler(this.swInterpolate_ValueChanged);
            // 
            // numSeparation
            // 
            this.numSeparation.DecimalPlaces = 2;
            this.numSeparation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numSeparation.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numSeparation.Location = new System.Drawing.Point(43, 10);
            this.numSeparation.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.numSeparation.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numSeparation.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.numSeparation.Name = "numSeparation";
            this.numSeparation.Size = new System.Drawing.Size(693, 20);
            this.numSeparation.TabIndex = 39;
            this.numSeparation.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numSeparation.Value = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.numSeparation.ValueChanged += new System.EventHandler(this.numSeparation_ValueChanged);
            // 
            // labelItemDistance
            // 
            this.labelItemDistance.BackColor = System.Drawing.Color.Transparent;
            this.labelItemDistance.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelItemDistance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelItemDistance.Location = new System.Drawing.Point(3, 91);
            this.labelItemDistance.Name = "labelItemDistance";
            this.labelItemDistance.Size = new System.Drawing.Size(739, 22);
            this.labelItemDistance.TabIndex = 99;
            this.labelItemDistance.Text = "Interpolate";
            this.labelItemDistance.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // pictureBoxGemDistance
            // 
            this.pictureBoxGemDistance.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxGemDistance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxGemDistance.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxGemDistance.Image")));
            this.pictureBoxGemDistance.Location = new System.Drawing.Point(3, 3);
            this.pictureBoxGemDistance.Name = "pictureBoxGemDistance";
            this.pictureBoxGemDistance.Size = new System.Drawing.Size(34, 32);
            this.pictureBoxGemDistance.TabIndex = 91;
            this.pictureBoxGemDistance.TabStop = false;
            // 
            // horizontalSeparation
            // 
            this.horizontalSeparation.ColumnCount = 2;
            this.horizontalSeparation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.horizontalSeparation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.horizontalSeparation.Controls.Add(this.pictureBoxGemOrientationH, 0, 0);
            this.horizontalSeparation.Controls.Add(this.numRotationH, 1, 0);
            this.horizontalSeparation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.horizontalSeparation.Location = new System.Drawing.Point(3, 47);
            this.horizontalSeparation.Name = "horizontalSeparation";
            this.horizontalSeparation.RowCount = 1;
            this.horizontalSeparation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.horizontalSeparation.Size = new System.Drawing.Size(739, 38);
            this.horizontalSeparation.TabIndex = 116;
            // 
            // pictureBoxGemOrientationH
            // 
            this.pictureBoxGemOrientationH.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxGemOrientationH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxGemOrientationH.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxGemOrientationH.Image")));
            this.pictureBoxGemOrientationH.Location = new System.Drawing.Point(3, 3);
            this.pictureBoxGemOrientationH.Name = "pictureBoxGemOrientationH";
            this.pictureBoxGemOrientationH.Size = new System.Drawing.Size(34, 32);
            this.pictureBoxGemOrientationH.TabIndex = 97;
            this.pictureBoxGemOrientationH.TabStop = false;
            // 
            // numRotationV
            // 
            this.numRotationV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numRotationV.Increment = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numRotationV.Location = new System.Drawing.Point(43, 10);
            this.numRotationV.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.numRotationV.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.numRotationV.Minimum = new decimal(new int[] {
            360,
            0,
            0,
            -2147483648});
            this.numRotationV.Name = "numRotationV";
            this.numRotationV.Size = new System.Drawing.Size(693, 20);
            this.numRotationV.TabIndex = 94;
            this.numRotationV.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numRotationV.ValueChanged += new System.EventHandler(this.numRotationV_ValueChanged);
            // 
            // pictureBoxOrientationH
            // 
            this.pictureBoxOrientationH.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxOrientationH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxOrientationH.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxOrientationH.Image")));
            this.pictureBoxOrientationH.Location = new System.Drawing.Point(3, 3);
            this.pictureBoxOrientationH.Name = "pictureBoxOrientationH";
            this.pictureBoxOrientationH.Size = new System.Drawing.Size(34, 32);
            this.pictureBoxOrientationH.TabIndex = 93;
            this.pictureBoxOrientationH.TabStop = false;
            // 
            // buttonOk
            // 
            this.buttonOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonOk.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonOk.Image = global::RhinoGold.Properties.Resources.ICO_ACCEPT;
            this.buttonOk.Location = new System.Drawing.Point(1, 3);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(25, 25);
            this.buttonOk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonOk.TabIndex = 112;
            this.buttonOk.Click += new System.EventHandler(this.acceptButton_DoClick);
            // 
            // buttonHelp
            // 
            this.buttonHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonHelp.Image = global::RhinoGold.Properties.Resources.help;
            this.buttonHelp.Location = new System.Drawing.Point(63, 3);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new System.Drawing.Size(25, 25);
            this.buttonHelp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonHelp.TabIndex = 114;
            this.buttonHelp.Click += new System.EventHandler(this.helpButton_DoClick);
            // 
            // buttonCancel
            // 
            this.buttonCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonCancel.Image = global::RhinoGold.Properties.Resources.delete;
            this.buttonCancel.Location = new System.Drawing.Point(32, 3);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(25, 25);
            this.buttonCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonCancel.TabIndex = 113;
            this.buttonCancel.Click += new System.EventHandler(this.cancelButton_DoClick);
            // 
            // panelMaterial
            // 
            this.panelMaterial.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelMaterial.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelMaterial.Controls.Add(this.comboMaterial);
            this.panelMaterial.Controls.Add(this.cmbGemTemplates);
            this.panelMaterial.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelMaterial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMaterial.Location = new System.Drawing.Point(3, 92);
            this.panelMaterial.Name = "panelMaterial";
            this.panelMaterial.Size = new System.Drawing.Size(1496, 142);
            // 
            // 
            // 
            this.panelMaterial.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelMaterial.Style.BackColorGradientAngle = 90;
            this.panelMaterial.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelMaterial.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelMaterial.Style.BorderBottomWidth = 1;
            this.panelMaterial.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMaterial.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelMaterial.Style.BorderLeftWidth = 1;
            this.panelMaterial.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelMaterial.Style.BorderRightWidth = 1;
            this.panelMaterial.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelMaterial.Style.BorderTopWidth = 1;
            this.panelMaterial.Style.CornerDiameter = 4;
            this.panelMaterial.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelMaterial.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.panelMaterial.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMaterial.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.panelMaterial.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.panelMaterial.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelMaterial.TabIndex = 94;
            this.panelMaterial.Text = "Material";
            // 
            // comboMaterial
            // 
            this.comboMaterial.DisplayMember = "Text";
            this.comboMaterial.Dock = System.Windows.Forms.DockStyle.Top;
            this.comboMaterial.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.comboMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboMaterial.FormattingEnabled = true;
            this.comboMaterial.ItemHeight = 35;
            this.comboMaterial.Location = new System.Drawing.Point(0, 76);
            this.comboMaterial.Name = "comboMaterial";
            this.comboMaterial.Size = new System.Drawing.Size(1490, 41);
            this.comboMaterial.TabIndex = 98;
            this.comboMaterial.SelectedIndexChanged += new System.EventHandler(this.comboMaterial_ValueChanged);
            // 
            // cmbGemTemplates
            // 
            this.cmbGemTemplates.DisplayMember = "Text";
            this.cmbGemTemplates.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmbGemTemplates.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbGemTemplates.DropDownHeight = 200;
            this.cmbGemTemplates.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGemTemplates.IntegralHeight = false;
            this.cmbGemTemplates.ItemHeight = 70;
            this.cmbGemTemplates.Location = new System.Drawing.Point(0, 0);
            this.cmbGemTemplates.Name = "cmbGemTemplates";
            this.cmbGemTemplates.Size = new System.Drawing.Size(1490, 76);
            this.cmbGemTemplates.TabIndex = 6;
            this.cmbGemTemplates.SelectedIndexChanged += new System.EventHandler(this.cmbGemTemplates_SelectedIndexChanged);
            // 
            // selectRailSurface
            // 
            this.selectRailSurface.BackColor = System.Drawing.Color.Transparent;
            this.selectRailSurface.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectRailSurface.BackgroundImage")));
            this.selectRailSurface.BailCurve = null;
            this.selectRailSurface.BaseCurve = null;
            this.selectRailSurface.ChannelProfile = null;
            this.selectRailSurface.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.selectRailSurface.CustomDisplayText = null;
            this.selectRailSurface.CustomToolTipBottomLeftText = null;
            this.selectRailSurface.CustomToolTipBottomRightText = null;
            this.selectRailSurface.CustomToolTipMainText = null;
            this.selectRailSurface.CustomToolTipTopLeftText = null;
            this.selectRailSurface.CustomToolTipTopRightText = null;
            this.selectRailSurface.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectRailSurface.Flash = true;
            this.selectRailSurface.Flip = false;
            this.selectRailSurface.GemTemplate = null;
            this.selectRailSurface.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Brep;
            this.selectRailSurface.HideElements = false;
            this.selectRailSurface.HideMainButton = false;
            this.selectRailSurface.ImagePath = null;
            this.selectRailSurface.IsSelecting = false;
            this.selectRailSurface.LoadDefaultElement = true;
            this.selectRailSurface.Location = new System.Drawing.Point(752, 4);
            this.selectRailSurface.LockElements = true;
            this.selectRailSurface.Margin = new System.Windows.Forms.Padding(4);
            this.selectRailSurface.Material = null;
            this.selectRailSurface.Name = "selectRailSurface";
            this.selectRailSurface.Profile = null;
            this.selectRailSurface.QuantityInterval = false;
            this.selectRailSurface.QuantityToSelect = ((uint)(1u));
            this.selectRailSurface.Required = false;
            this.selectRailSurface.RhinoMold = false;
            this.selectRailSurface.SecondRing = null;
            this.selectRailSurface.ShankCurve = null;
            this.selectRailSurface.ShowFlipButton = false;
            this.selectRailSurface.ShowTextInViewport = true;
            this.selectRailSurface.SideCurve = null;
            this.selectRailSurface.SignetTopCurve = null;
            this.selectRailSurface.Size = new System.Drawing.Size(740, 75);
            this.selectRailSurface.SubObjectSelection = false;
            this.selectRailSurface.TabIndex = 103;
            this.selectRailSurface.Texture = null;
            this.selectRailSurface.WorkAsButton = false;
            this.selectRailSurface.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.SelectRailSurface_SelectedGeometry);
            this.selectRailSurface.DeletedGeometry += new System.EventHandler(this.SelectSurfaceMove_DeletedGeometry);
            // 
            // selectRailCurve
            // 
            this.selectRailCurve.BackColor = System.Drawing.Color.Transparent;
            this.selectRailCurve.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectRailCurve.BackgroundImage")));
            this.selectRailCurve.BailCurve = null;
            this.selectRailCurve.BaseCurve = null;
            this.selectRailCurve.ChannelProfile = null;
            this.selectRailCurve.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.selectRailCurve.CustomDisplayText = null;
            this.selectRailCurve.CustomToolTipBottomLeftText = null;
            this.selectRailCurve.CustomToolTipBottomRightText = null;
            this.selectRailCurve.CustomToolTipMainText = null;
            this.selectRailCurve.CustomToolTipTopLeftText = null;
            this.selectRailCurve.CustomToolTipTopRightText = null;
            this.selectRailCurve.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectRailCurve.Flash = true;
            this.selectRailCurve.Flip = false;
            this.selectRailCurve.GemTemplate = null;
            this.selectRailCurve.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Curve;
            this.selectRailCurve.HideElements = false;
            this.selectRailCurve.HideMainButton = false;
            this.selectRailCurve.ImagePath = null;
            this.selectRailCurve.IsSelecting = false;
            this.selectRailCurve.LoadDefaultElement = true;
            this.selectRailCurve.Location = new System.Drawing.Point(4, 4);
            this.selectRailCurve.LockElements = true;
            this.selectRailCurve.Margin = new System.Windows.Forms.Padding(4);
            this.selectRailCurve.Material = null;
            this.selectRailCurve.Name = "selectRailCurve";
            this.selectRailCurve.Profile = null;
            this.selectRailCurve.QuantityInterval = false;
            this.selectRailCurve.QuantityToSelect = ((uint)(1u));
            this.selectRailCurve.Required = true;
            this.selectRailCurve.RhinoMold = false;
            this.selectRailCurve.SecondRing = null;
            this.selectRailCurve.ShankCurve = null;
            this.selectRailCurve.ShowFlipButton = false;
            this.selectRailCurve.ShowTextInViewport = true;
            this.selectRailCurve.SideCurve = null;
            this.selectRailCurve.SignetTopCurve = null;
            this.selectRailCurve.Size = new System.Drawing.Size(740, 75);
            this.selectRailCurve.SubObjectSelection = false;
            this.selectRailCurve.TabIndex = 102;
            this.selectRailCurve.Texture = null;
            this.selectRailCurve.WorkAsButton = false;
            this.selectRailCurve.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.selectRailCurve_SelectedGeometry);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelMaterial, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.superTabControlData, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 19);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 89F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 148F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 304F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1502, 577);
            this.tableLayoutPanel1.TabIndex = 115;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.selectRailCurve, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.selectRailSurface, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1496, 83);
            this.tableLayoutPanel2.TabIndex = 116;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.buttonOk);
            this.panel1.Controls.Add(this.buttonHelp);
            this.panel1.Controls.Add(this.buttonCancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 544);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1496, 30);
            this.panel1.TabIndex = 117;
            // 
            // superTabControlData
            // 
            // 
            // 
            // 
            // 
            this.superTabControlData.ControlBox.CloseBox.Name = "";
            // 
            // 
            // 
            this.superTabControlData.ControlBox.MenuBox.Name = "";
            this.superTabControlData.ControlBox.Name = "";
            this.superTabControlData.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabControlData.ControlBox.MenuBox,
            this.superTabControlData.ControlBox.CloseBox});
            this.superTabControlData.Controls.Add(this.superTabControlPanel2);
            this.superTabControlData.Controls.Add(this.superTabControlPanel1);
            this.superTabControlData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlData.Location = new System.Drawing.Point(3, 240);
            this.superTabControlData.Name = "superTabControlData";
            this.superTabControlData.ReorderTabsEnabled = true;
            this.superTabControlData.SelectedTabFont = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.superTabControlData.SelectedTabIndex = 0;
            this.superTabControlData.Size = new System.Drawing.Size(1496, 298);
            this.superTabControlData.TabFont = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.superTabControlData.TabIndex = 118;
            this.superTabControlData.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabItemList,
            this.superTabItemConfig});
            this.superTabControlData.Text = "superTabControlData";
            // 
            // superTabControlPanel2
            // 
            this.superTabControlPanel2.AutoSize = true;
            this.superTabControlPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.superTabControlPanel2.Controls.Add(this.gemsGrid1);
            this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel2.Location = new System.Drawing.Point(0, 46);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.Size = new System.Drawing.Size(1496, 252);
            this.superTabControlPanel2.TabIndex = 1;
            this.superTabControlPanel2.TabItem = this.superTabItemList;
            // 
            // superTabItemList
            // 
            this.superTabItemList.AttachedControl = this.superTabControlPanel2;
            this.superTabItemList.GlobalItem = false;
            this.superTabItemList.Image = ((System.Drawing.Image)(resources.GetObject("superTabItemList.Image")));
            this.superTabItemList.ImageAlignment = DevComponents.DotNetBar.ImageAlignment.MiddleCenter;
            this.superTabItemList.Name = "superTabItemList";
            // 
            // superTabControlPanel1
            // 
            this.superTabControlPanel1.Controls.Add(this.tableLayoutPanel4);
            this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel1.Location = new System.Drawing.Point(0, 46);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Size = new System.Drawing.Size(1496, 252);
            this.superTabControlPanel1.TabIndex = 0;
            this.superTabControlPanel1.TabItem = this.superTabItemConfig;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.groupOrganization, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.groupLayout, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel5, 0, 2);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 3;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 65F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 65F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 101F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(1496, 252);
            this.tableLayoutPanel4.TabIndex = 118;
            // 
            // groupOrganization
            // 
            this.groupOrganization.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupOrganization.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupOrganization.Controls.Add(this.tableLayout0________3);
            this.groupOrganization.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupOrganization.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupOrganization.Location = new System.Drawing.Point(3, 3);
            this.groupOrganization.Name = "groupOrganization";
            this.groupOrganization.Size = new System.Drawing.Size(1490, 59);
            // 
            // 
            // 
            this.groupOrganization.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupOrganization.Style.BackColorGradientAngle = 90;
            this.groupOrganization.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupOrganization.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupOrganization.Style.BorderBottomWidth = 1;
            this.groupOrganization.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupOrganization.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupOrganization.Style.BorderLeftWidth = 1;
            this.groupOrganization.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupOrganization.Style.BorderRightWidth = 1;
            this.groupOrganization.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupOrganization.Style.BorderTopWidth = 1;
            this.groupOrganization.Style.CornerDiameter = 4;
            this.groupOrganization.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupOrganization.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupOrganization.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupOrganization.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupOrganization.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupOrganization.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupOrganization.TabIndex = 117;
            this.groupOrganization.Text = "groupOrganization";
            // 
            // tableLayout0________3
            // 
            this.tableLayout0________3.ColumnCount = 4;
            this.tableLayout0________3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayout0________3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayout0________3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayout0________3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayout0________3.Controls.Add(this.buttonJustLeft, 0, 0);
            this.tableLayout0________3.Controls.Add(this.buttonJustCenter, 1, 0);
            this.tableLayout0________3.Controls.Add(this.buttonJustify, 3, 0);
            this.tableLayout0________3.Controls.Add(this.buttonJustRight, 2, 0);
            this.tableLayout0________3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayout0________3.Location = new System.Drawing.Point(0, 0);
            this.tableLayout0________3.Name = "tableLayout0________3";
            this.tableLayout0________3.RowCount = 1;
            this.tableLayout0________3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayout0________3.Size = new System.Drawing.Size(1484, 38);
            this.tableLayout0________3.TabIndex = 1;
            // 
            // groupLayout
            // 
            this.groupLayout.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupLayout.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupLayout.Controls.Add(this.tableLayoutPanel3);
            this.groupLayout.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupLayout.Location = new System.Drawing.Point(3, 68);
            this.groupLayout.Name = "groupLayout";
            this.groupLayout.Size = new System.Drawing.Size(1490, 59);
            // 
            // 
            // 
            this.groupLayout.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupLayout.Style.BackColorGradientAngle = 90;
            this.groupLayout.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupLayout.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupLayout.Style.BorderBottomWidth = 1;
            this.groupLayout.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupLayout.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupLayout.Style.BorderLeftWidth = 1;
            this.groupLayout.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupLayout.Style.BorderRightWidth = 1;
            this.groupLayout.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupLayout.Style.BorderTopWidth = 1;
            this.groupLayout.Style.CornerDiameter = 4;
            this.groupLayout.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupLayout.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupLayout.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupLayout.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupLayout.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupLayout.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupLayout.TabIndex = 116;
            this.groupLayout.Text = "groupLayout";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 4;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.Controls.Add(this.checkXMatchStart, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.radioGemTop, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.radioGemBottom, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.radioGemMiddle, 1, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(1484, 38);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 2;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.Controls.Add(this.tableLayoutPanel7, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.labelItemDistance, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.swInterpolate, 1, 2);
            this.tableLayoutPanel5.Controls.Add(this.tableLayoutHorizontalSeparation, 1, 1);
            this.tableLayoutPanel5.Controls.Add(this.horizontalSeparation, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.tableLayoutPanel6, 0, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(3, 133);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 3;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(1490, 116);
            this.tableLayoutPanel5.TabIndex = 118;
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.ColumnCount = 2;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.Controls.Add(this.numMoveInZ, 1, 0);
            this.tableLayoutPanel7.Controls.Add(this.pictureBoxOrientationH, 0, 0);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Location = new System.Drawing.Point(748, 3);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 1;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(739, 38);
            this.tableLayoutPanel7.TabIndex = 118;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 2;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Controls.Add(this.pictureBoxGemDistance, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.numSeparation, 1, 0);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 1;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(739, 38);
            this.tableLayoutPanel6.TabIndex = 117;
            // 
            // superTabItemConfig
            // 
            this.superTabItemConfig.AttachedControl = this.superTabControlPanel1;
            this.superTabItemConfig.GlobalItem = false;
            this.superTabItemConfig.Image = ((System.Drawing.Image)(resources.GetObject("superTabItemConfig.Image")));
            this.superTabItemConfig.ImageAlignment = DevComponents.DotNetBar.ImageAlignment.MiddleCenter;
            this.superTabItemConfig.Name = "superTabItemConfig";
            // 
            // UserControlGemsByCurve
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "UserControlGemsByCurve";
            this.Size = new System.Drawing.Size(1502, 654);
            this.Load += new System.EventHandler(this.GemsByCurveControl_Load);
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.horizontalSeparation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numRotationH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInterpolate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMoveInZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSeparation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGemDistance)).EndInit();
            this.tableLayoutHorizontalSeparation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numRotationV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGemOrientationH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOrientationH)).EndInit();
            this.panelMaterial.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.superTabControlData)).EndInit();
            this.superTabControlData.ResumeLayout(false);
            this.superTabControlData.PerformLayout();
            this.superTabControlPanel2.ResumeLayout(false);
            this.superTabControlPanel2.PerformLayout();
            this.superTabControlPanel1.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.groupOrganization.ResumeLayout(false);
            this.tableLayout0________3.ResumeLayout(false);
            this.groupLayout.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
