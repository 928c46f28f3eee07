/*
 * Hosts the automatic pavé panel for Rhino: it holds the panel's state and widgets, builds that
 * state in one of three ways, and tears it down when the panel closes. A new session starts from
 * an empty AdvancedPave on the active construction plane. Modify mode loads an existing PaveObject
 * and hides it along with its prong, gem and rail groups. Conversion mode turns picked
 * brilliant-cut gems and a surface mesh into pavé nodes and hides the source gems in a new group.
 * Load then hooks the display pipeline and, in the last two modes, runs UpdatePave; KillControl
 * unhooks the pipeline and either builds a PaveObject in one undo record or shows the hidden
 * objects again.
 */
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using R = Rhino;
using RC = Rhino.Commands;
using RD = Rhino.Display;
using RDO = Rhino.DocObjects;
using RG = Rhino.Geometry;
using RGII = EvroTra.Interface.Instances;
using RGK = EvroTra;
using RGT = EvroTra.Tools;
using RGG = EvroTra.Geometry;
using RGGP = EvroTra.Geometry.Prongs;
using RGO = EvroTra.Objects;
using RGU = EvroTra.Utilities;
using RGSPS = EvroTra.Configurations;
using t_utils = IXVANOR.Utilities;
using RGPP = EvroTra.Geometry.PaveTools;
using RGGE = EvroTra.Geometry.Pave.AdvancedPave;
using RGL = RGLocalization;
using RhinoGold.IXVANOR.Controls.SelectGeometry;

namespace RhinoGold.Comandos.Gems.PaveAutomatic
{
    public partial class AdvancedPaveUserControl : RhinoGold.UI.Controls.MainRhinoGoldUserControl
    {
        /// <summary>
        /// Prompt and label texts are read once from the localization resources when the instance
        /// is created.
        /// </summary>
        private readonly string _addGemsText = RGL.Localize.sPlease_pick_a_point;
        private readonly string _pausingText = RGL.Localize.sPausing;
        private readonly string _gemsText = RGL.Localize.sGems;
        private readonly string _gotoCenterText = RGL.Localize.comGotoCenter;
        private readonly string _clickToPause = RGL.Localize.sClick_to_pause;
        private readonly string _undoMessage = RGL.Localize.sPaveAutomatic;
        /// <summary>
        /// Key names for the stored height and diameter parameters.
        /// </summary>
        private const string _parametersHeight = "PaveAutomatic_Parameters_Height";
        private const string _parametersDiameter = "PaveAutomatic_Parameters_Diameter";
        /// <summary>
        /// Suffix strings that can be appended to display text.
        /// </summary>
        private const string lType = " (L)";
        private const string uType = " (U)";
        private const string gType = " (+)";
        /// <summary>
        /// Static readonly, so it can only be assigned in the static constructor below.
        /// </summary>
        private readonly static string _edge;
        private readonly static string _face;
        /// <summary>
        /// Set to true only in the constructor that receives an existing PaveObject id; KillControl
        /// uses it to choose between creating a new object and showing the original again.
        /// </summary>
        private readonly bool _modifyMode = false;
        private const double ACCURACYVALUE = 0;
        // Variables
        PaveColors _colors;
        RhinoGold.UI.Forms.GemColorsForm.GemColorsGroupForm _sizesColorsGroupForm;
        double _coneRatio;
        /// <summary>
        /// Maps an int key to a gem object id.
        /// </summary>
        Dictionary<int, Guid> _deledGems;
        bool _lastStoneHasBeenRemoved = false;
        bool _fullyIlluminate = false;
        PaveEditor _paveEditor = null;
        bool _addOrDelete;
        PaveEditorHandler _paveEditorHandler = null;
        /// <summary>
        /// Gem height and diameter, starting at 0.1 and 1.5 in the default constructor.
        /// </summary>
        double _height, _diameter;
        int _selectionSer = 0;
        EvroTra.Tools.HookRhino _hookRhino;
        bool _paveEditorMode;
        /// <summary>
        /// The pavé model that receives the mesh and nodes. Only the default constructor creates
        /// it, and the gem constructors reach it through that chain.
        /// </summary>
        RGG.Pave.AdvancedPave _advancedPave;
        /// <summary>
        /// Receives the object built by RGO.PaveObject.CreatePaveObject when KillControl runs with
        /// addToDoc.
        /// </summary>
        RGO.PaveObject _paveObjectCreated = null;
        /// <summary>
        /// Prong definitions rebuilt from the prong group of a PaveObject being modified.
        /// </summary>
        List<RGGP.Prong> _prongs;
        /// <summary>
        /// Rail breps read from the rails group of a PaveObject being modified.
        /// </summary>
        List<Rhino.Geometry.Brep> _brep_list;
        int _removedStones;
        ProgressDelegate _progressHandler;
        UpdateInterfaceDelegate _updateInterface;
        RGO.PaveObject _paveObject = null;
        bool _canLiveUpdate = false;
        /// <summary>
        /// List of doubles that Load resets to hold only the current _diameter.
        /// </summary>
        List<double> _x;
        Bitmap _dynamicPictureBox = null;
        Rhino.Display.DisplayBitmap _displayBitmap = null;
        //
        Dictionary<double, Rhino.Display.DisplayMaterial> _diametersMaterials;
        /// <summary>
        /// Colour lookup keyed by gem diameter.
        /// </summary>
        Dictionary<double, System.Drawing.Color> _diametercolors;
        bool _stillDrawing = false;
        bool _restoringDefaultValue = false;
        bool _finishedByUser = false;
        bool _live = false;
        bool _finishested = false;
        bool _IKeepAskingForParameters = false;
        bool _regenerate;
        /// <summary>
        /// True once gems and a surface have been turned into pavé nodes. KillControl then deletes
        /// the gem group's items on accept, or shows the group again and deletes it on cancel.
        /// </summary>
        bool _convertSelectedSurfacesOnly = false;
        bool isFinished = false;
        /// <summary>
        /// Index of the document group made from the input gems, so they can be hidden now and
        /// dealt with as a unit in KillControl.
        /// </summary>
        int _gemsGroupIndex;
        //
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX1;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX2;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.Panel panel2;
        private DevComponents.DotNetBar.LabelX labelX2;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.NumericUpDown numericUpDown2;
        private System.Windows.Forms.NumericUpDown numericUpDown3;
        private DevComponents.DotNetBar.LabelX labelX3;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn dataGridViewLabelXColumn1;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn dataGridViewDoubleInputColumn1;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX5;
        private System.Windows.Forms.ToolTip toolTip1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private System.Windows.Forms.Panel panel3;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn dataGridViewIntegerInputColumn1;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn dataGridViewDoubleInputColumn2;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn dataGridViewDoubleInputColumn3;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.Controls.SwitchButton _rails_checkBox;
        private System.Windows.Forms.NumericUpDown railsWidth;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private System.Windows.Forms.NumericUpDown railsHeight;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry _railSelectGeometry;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.Controls.SwitchButton switchButton1;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX10;
        private System.Windows.Forms.NumericUpDown numericUpDown4;
        private DevComponents.DotNetBar.LabelX labelX11;
        private System.Windows.Forms.NumericUpDown numericUpDown5;
        private System.Windows.Forms.NumericUpDown numericUpDown6;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.Controls.SwitchButton _prong_checkbox;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.TabItem tabItem3;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel5;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX3;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX4;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX5;
        private DevComponents.Editors.IntegerInput integerInput1;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX6;
        private DevComponents.DotNetBar.TabItem tabItem4;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        private DevComponents.DotNetBar.ButtonX buttonX5;
        private DevComponents.DotNetBar.ButtonX buttonX6;
        private DevComponents.DotNetBar.ButtonX buttonX7;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBarX1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.ButtonX buttonX8;
        private DevComponents.DotNetBar.ButtonX buttonX9;
        private DevComponents.DotNetBar.ButtonX buttonX10;
        private DevComponents.DotNetBar.ButtonX buttonX11;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX7;
        private DevComponents.DotNetBar.ButtonX buttonX12;
        private System.Windows.Forms.NumericUpDown numericUpDown7;
        private DevComponents.DotNetBar.ButtonX buttonX13;
        private DevComponents.DotNetBar.ButtonX buttonX14;
        private System.Windows.Forms.NumericUpDown numericUpDown8;
        private DevComponents.DotNetBar.ButtonX buttonX15;
        private System.Windows.Forms.NumericUpDown _diameterInput;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry _selectGeometry;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.Editors.DoubleInput doubleInput1;
        private DevComponents.Editors.IntegerInput integerInput2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel12;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel13;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel14;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel15;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel16;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel17;
        private DevComponents.DotNetBar.Controls.Line line1;
        private DevComponents.DotNetBar.Controls.Line line2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel18;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel19;
        private DevComponents.DotNetBar.LabelX labelX17;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private DevComponents.DotNetBar.TabItem tabItem5;
        //
        static AdvancedPaveUserControl()
        {
            // Each static string holds a single character, converted with the invariant culture so
            // the result does not depend on the user's locale.
            char symbol = 'Ï';
            _edge = symbol.ToString(CultureInfo.InvariantCulture);
            symbol = '~';
            _face = symbol.ToString(CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// Builds a new instance of <see cref="AdvancedPaveUserControl"/>.
        /// </summary>
        public AdvancedPaveUserControl()
        {
            // Widgets must exist before any field or control value is set below.
            InitializeComponent();
            _diameter = 1.5;
            _height = 0.1;
            _coneRatio = 0.2;
            // Reads ActiveDoc.Views.ActiveView, so this needs an open document with an active
            // view. The pavé is placed on that viewport's construction plane.
            _advancedPave = new RGG.Pave.AdvancedPave(R.RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionPlane());
            SetUserInformation();
            _removedStones = 0;
            _x = new List<double>();
            SetAditionalSettings();
        }
        /// <summary>
        /// Builds a new instance of <see cref="AdvancedPaveUserControl"/> for modifying an existing <see cref="RGO.PaveObject"/>
        /// </summary>
        /// <param name="id"></param>
        public AdvancedPaveUserControl(Guid id)
        {
            // Unlike the other constructors, this one does not chain to the default one, so
            // _diameter, _height, _coneRatio and _advancedPave are not assigned here.
            InitializeComponent();
            // If the id does not resolve to a PaveObject, the body is skipped and the control
            // stays in create mode with _modifyMode false.
            R.DocObjects.RhinoObject rObj = R.RhinoDoc.ActiveDoc.Objects.Find(id);

            if (rObj is RGO.PaveObject)
            {
                // The existing object already defines its geometry, so new geometry selection is
                // turned off.
                _selectGeometry.Enabled = false;
                _paveObject = (rObj as RGO.PaveObject);

                _colors = new PaveColors();
                // The original object and its three groups are hidden while editing. KillControl
                // shows them again only on the cancel path, where _modifyMode is true.
                Rhino.RhinoDoc.ActiveDoc.Objects.Hide(_paveObject.Id, true);
                int pveGrpIndex = Rhino.RhinoDoc.ActiveDoc.Groups.Hide(Rhino.RhinoDoc.ActiveDoc.Groups.Find(_paveObject.ProngGroupName, false));
                int gmGrpIndex = Rhino.RhinoDoc.ActiveDoc.Groups.Hide(Rhino.RhinoDoc.ActiveDoc.Groups.Find(_paveObject.GemGroupName, false));
                int railsIndex = Rhino.RhinoDoc.ActiveDoc.Groups.Hide(Rhino.RhinoDoc.ActiveDoc.Groups.Find(_paveObject.RailsGroupName, false));

                // Loads colour state from the pavé object being edited.
                UpdateColorVariable(_paveObject);

                _removedStones = 0;
                _x = new List<double>();

                // Prongs are rebuilt only when the object has a prong group name. Each ProngObject
                // in that group is copied into a new Prong through its Parameters, and other
                // object types in the group are skipped.
                if (!String.IsNullOrEmpty(_paveObject.ProngGroupName))
                {
                    _prongs = new List<RGGP.Prong>();
                    int pGroup = Rhino.RhinoDoc.ActiveDoc.Groups.Find(_paveObject.ProngGroupName, true);
                    foreach (R.DocObjects.RhinoObject obj in Rhino.RhinoDoc.ActiveDoc.Objects.FindByGroup(pGroup))
                    {
                        RGO.ProngObject prg ;
                        if ((prg = obj as RGO.ProngObject) != null)
                            _prongs.Add(new RGGP.Prong(prg.Parameters));
                    }
                    // Turns the prong switch on so the panel matches the existing object.
                    _prong_checkbox.Value = true;
                }

                // Rails are restored the same way. Only objects whose geometry is a Brep are
                // collected, and the rail width and height come from RailX and RailY.
                if (!String.IsNullOrEmpty(_paveObject.RailsGroupName))
                {
                    _brep_list = new List<Rhino.Geometry.Brep>();
                    int rGroup2 = Rhino.RhinoDoc.ActiveDoc.Groups.Find(_paveObject.RailsGroupName, true);
                    foreach (R.DocObjects.RhinoObject obj in Rhino.RhinoDoc.ActiveDoc.Objects.FindByGroup(rGroup2))
                    {
                        R.Geometry.Brep b;
                        if ((b = obj.Geometry as R.Geometry.Brep) != null)
                        {
                            _brep_list.Add(b);
                        }
                    }

                    // NumericUpDown.Value throws ArgumentOutOfRangeException if the stored value
                    // is outside the control's Minimum..Maximum range.
                    railsWidth.Value = (decimal)_paveObject.RailX;
                    railsHeight.Value = (decimal)_paveObject.RailY;
                    RGG.RGCurve baseCurve;
                    // The rail profile is looked up by name in the base curve library. If no curve
                    // has that name, the selector keeps its current curve.
                    if ((baseCurve = RGK.Kernel.LibraryBaseCurves.FindByName(_paveObject.RailShape)) != null)
                        _railSelectGeometry.BaseCurve = baseCurve;
                    _rails_checkBox.Value = true;
                }
                // Allowed because a readonly field can still be assigned inside a constructor.
                _modifyMode = true;
            }
        }

        /// <summary>
        /// Builds a new instance of <see cref="AdvancedPaveUserControl"/> using input brilliant-cut gems and the preselected surfaces
        /// </summary>
        /// <param name="gems">brilliant-cut gems</param>
        public AdvancedPaveUserControl(List<Guid> gems)
            : this(gems, Guid.Empty, -1)
        {
        }

        /// <summary>
        /// Builds a new instance of <see cref="AdvancedPaveUserControl"/> using input brilliant-cut gems and an input submesh
        /// </summary>
        /// <param name="gems">brilliant-cut gems</param>
        /// <param name="surface">id of the surface from which the mesh is going to be extracted</param>
        public AdvancedPaveUserControl(List<Guid> gems, Guid surface, int subIndex = -1)
            : this()
        {
            Rhino.Geometry.Mesh tempMesh;
            bool meshCreated;
            List<Guid> surfacesIds;

            // With no surface id, the mesh and the surface ids come from the current preselection.
            // Otherwise the mesh comes from the given surface at subIndex, where -1 is the value
            // passed by the single-argument constructor.
            if (surface == Guid.Empty) // there is no surface submitted -> so lets get the first selected surface
            {
                int unselected = R.RhinoDoc.ActiveDoc.Objects.UnselectAll(); // we have to make sure this selection is empty before doing the next line
                meshCreated = SubObjects.GetMeshFromPreselection(out tempMesh, out surfacesIds);
            }
            else
            {
                meshCreated = SubObjects.GetMeshFromSurfaceCoordinate(surface, subIndex, out tempMesh);
                surfacesIds = new List<Guid> { surface };
            }

            // If no mesh can be built, no brilliants are found, or no nodes result, the control
            // stays as the default constructor left it.
            if (meshCreated)
            {
                List<RGG.Gem> brilliants = RGT.Objects.GetBrilliantsFromIds(gems);
                if (brilliants.Count > 0)
                {
                    List<RG.Point3d> points;
                    List<double> diameters;
                    // Gives one value per node, plus the node positions and diameters computed
                    // against tempMesh.
                    List<double> nodes = RGPP.NodeInfoFromGems.NodesInfoFromGems(brilliants, out points, out diameters, tempMesh);
                    if (nodes.Count > 0)
                    {
                        // Selection is locked and the source surfaces are shown in preview, since
                        // the geometry is now fixed.
                        _selectGeometry.Enabled = false;
                        _selectGeometry.SetPreview(surfacesIds);

                        _convertSelectedSurfacesOnly = true;
                        // The gems are grouped and then hidden. The index is kept so KillControl
                        // can later delete them on accept, or show them and remove the group on
                        // cancel.
                        _gemsGroupIndex = R.RhinoDoc.ActiveDoc.Groups.Add(gems); // storing group index
                        int hide = R.RhinoDoc.ActiveDoc.Groups.Hide(_gemsGroupIndex);
                        // The largest node value is doubled to set the diameter input, so a
                        // largest value of 0.75 gives 1.5.
                        _diameterInput.Value = (decimal)(nodes.Max() * 2);
                        _advancedPave.SetMesh(tempMesh); // Submiting mesh to pave
                        // The mesh has to be set before nodes are added, so the nodes relate to
                        // the mesh they were computed from.
                        _advancedPave.AddNodes(points, diameters); // Geting nodes from converted brilliants and submit them to pave
                        // Called a second time, after the default constructor's call, so the panel
                        // shows the newly added nodes.
                        SetUserInformation();
                    }
                }
            }
        }

        /// <summary>
        /// This method is executed each time the <see cref="AdvancedPaveUserControl"/> does not link with a <see cref="TaskPanels"/> and it is closed.
        /// </summary>
        /// <param name="addToDoc">whether the data is to be added to the document</param>
        public override void KillControl(bool addToDoc = true)
        {
            // If the editor handler is already finishing, the method returns at once: no flag
            // changes, no unhooking and no base call.
            if (_paveEditorHandler != null)
            {
                if (_paveEditorHandler.IsFinishing) return;
            }

            // Marks the session as ended before any cleanup runs.
            isFinished = true;
            // While the pavé editor is active, a keystroke is sent to Rhino so the editor's
            // pending input gets a response before the panel is cleaned up.
            if (_paveEditorMode)
            {
                Rhino.RhinoApp.SendKeystrokes(R.Input.RhinoInputHelpers.ToEnterKeystroke(RhinoGold.Properties.GlobalLicenseKeys.ESCAPIO), true);
            }
            CleanSelection();
            // Removes the same three static display event handlers that Load adds. Handlers left
            // on these static events would keep this control referenced and drawing after it
            // closes.
            Rhino.Display.DisplayPipeline.PostDrawObjects -= DisplayPipeline_PostDrawObjects;
            Rhino.Display.DisplayPipeline.CalculateBoundingBox -= DisplayPipeline_CalculateBoundingBox;
            Rhino.Display.DisplayPipeline.CalculateBoundingBoxZoomExtents -= DisplayPipeline_CalculateBoundingBox;

            // The accept path, when addToDoc is true.
            if (addToDoc)
            {
                // The source gems are removed here because the new pavé replaces them.
                if (_convertSelectedSurfacesOnly)
                    RGT.Objects.DeleteGroupItemsByIndex(_gemsGroupIndex);
                // With no pavé model there is nothing to build, and the method returns before
                // RestoreDefaultDisplayMode and base.KillControl.
                if (_advancedPave == null) return;

                // Builds the document object from the current pavé state and its user mesh.
                _paveObjectCreated = RGO.PaveObject.CreatePaveObject( _advancedPave, _advancedPave.UserMesh);
            
                // Wraps CopyUserOptions in one undo record, so any document changes it makes can
                // be undone as a single step named with _undoMessage.
                uint record_undo_serial_number = R.RhinoDoc.ActiveDoc.BeginUndoRecord(_undoMessage);
                CopyUserOptions();
                bool end = R.RhinoDoc.ActiveDoc.EndUndoRecord(record_undo_serial_number);
            }
            else if (_modifyMode)
            {
                Rhino.RhinoDoc.ActiveDoc.Objects.Show(_paveObject.Id, true);
                Rhino.RhinoDoc.ActiveDoc.Groups.Show(Rhino.RhinoDoc.ActiveDoc.Groups.Find(_paveObject.ProngGroupName, false));
                Rhino.RhinoDoc.ActiveDoc.Groups.Show(Rhino.RhinoDoc.ActiveDoc.Groups.Find(_paveObject.GemGroupName, false));
                int railsIndex = Rhino.RhinoDoc.ActiveDoc.Groups.Show(Rhino.RhinoDoc.ActiveDoc.Groups.Find(_paveObject.RailsGroupName, false));
            }
            else if (_convertSelectedSurfacesOnly)
            {
                Rhino.RhinoDoc.ActiveDoc.Groups.Show(_gemsGroupIndex);
                Rhino.RhinoDoc.ActiveDoc.Groups.Delete(_gemsGroupIndex);
            }

            // Runs on every path that gets past the early returns above.
            RestoreDefaultDisplayMode();
            base.KillControl(addToDoc);
        }

        private static void LoadAllEmbededCommands()
        {
            BackgroundWorker _bgEmbeded = new BackgroundWorker();
            _bgEmbeded.DoWork += (sender, e) =>
            {
            }; _bgEmbeded.RunWorkerAsync(); ;
        }

        private void SetAditionalSettings()
        {
            // Applies the shared form styling to groupPanel1.
            FormStyles.setFormStyle((Control)groupPanel1);
        }

        private void AdvancedPaveUserControl_Load(object sender, EventArgs e)
        {
            // Runs before the fields below are reset, so those resets take effect after any
            // settings are loaded.
            LoadSettings();
            // Wraps UpdateInterface in a delegate stored in _updateInterface.
            _updateInterface = new UpdateInterfaceDelegate(UpdateInterface);
            _finishested = false;
            _IKeepAskingForParameters = false;
            // Resets the list to hold only the current diameter.
            _x = new List<double>() { _diameter };
            InitializeColors();
            // From here on, this control takes part in drawing and bounding box calculation in
            // every viewport until KillControl removes the handlers.
            Rhino.Display.DisplayPipeline.PostDrawObjects += DisplayPipeline_PostDrawObjects;
            Rhino.Display.DisplayPipeline.CalculateBoundingBox += DisplayPipeline_CalculateBoundingBox;
            Rhino.Display.DisplayPipeline.CalculateBoundingBoxZoomExtents += DisplayPipeline_CalculateBoundingBox;

            // Existing geometry (modify mode) or converted gems are shown at once. A new session
            // draws nothing until the user supplies input.
            if (_modifyMode || _convertSelectedSurfacesOnly)
                UpdatePave();
        }
    }
}
