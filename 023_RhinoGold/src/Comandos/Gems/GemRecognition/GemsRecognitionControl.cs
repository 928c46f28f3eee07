/*
 * Lets the user pick Rhino objects, runs gem recognition on each one, previews the results in the
 * viewports and, on accept, replaces each recognized object with a gem object. Picking geometry
 * fills a map from object id to a recognizer and hides those objects. The preview button runs
 * every recognizer on a background worker. On completion the results are split into "ok" and
 * "error" groups keyed by shape name, and both the tree view and the display-pipeline drawing read
 * from those groups. The hovered and selected tree nodes are kept in two fields that the draw
 * callback and the facet-picking buttons share. The pipeline handlers are attached in the
 * constructor and detached in KillControl, so that call must run before the control goes away.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using ExtensionLibrary;
using Icons;
using Rhino;
using Rhino.ApplicationSettings;
using Rhino.DocObjects;
using Rhino.Display;
using Rhino.Input.Custom;
using RhinoGold.Properties;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI;
using RhinoGold.UI.Controls;
using EvroTra;
using EvroTra.Geometry.Gems.Recognition;
using EvroTra.Objects;

namespace RhinoGold.Comandos.Gems.GemRecognition
{
    /// <summary>
    /// Panel control: the tree lists the recognized gems, the sliders set the recognition
    /// tolerances, and the facet buttons let the user reassign mesh faces to table, crown, girdle
    /// or pavilion.
    /// </summary>
    public class GemsRecognitionControl : MainRhinoGoldUserControl
    {
        /// <summary>
        /// Runs the Compute step of every recognizer off the UI thread; it supports cancellation
        /// and reports progress.
        /// </summary>
        private readonly BackgroundWorker _backgroundWorker;
        private readonly Color _backColor;
        private readonly Color _borderColor;
        private readonly Color _errorColor;
        private readonly Color _highLightColor;
        /// <summary>
        /// One recognizer per picked object, keyed by that object's id. It is locked while it is
        /// filled, computed or consumed, because the worker enumerates it on another thread.
        /// </summary>
        private readonly Dictionary<Guid, EvroTra.Geometry.Gems.Recognition.GemRecognition> _recognizedGems;
        /// <summary>
        /// Results with no recognition error, grouped by shape name; rebuilt by GroupRecognizedGems
        /// and read by the tree and the draw callbacks.
        /// </summary>
        private readonly Dictionary<string, List<KeyValuePair<Guid, GemsRecognitionInfo>>> _recongizedGemsDictionaryDict;

        /// <summary>
        /// Results whose Error is not None, grouped the same way; shown only while the error switch
        /// is on.
        /// </summary>
        private readonly Dictionary<string, List<KeyValuePair<Guid, GemsRecognitionInfo>>>
            _recongizedGemsWithErrorsDictionaryDict;

        private readonly DisplayMaterial _tableMaterial;
        private readonly DisplayMaterial _crownMaterial;
        private readonly DisplayMaterial _girdleMaterial;
        private readonly DisplayMaterial _pavillionMaterial;
        private readonly DisplayMaterial _errorMaterial;
        private readonly DisplayMaterial _lbMaterial;
        private readonly DisplayMaterial _hlMaterial;
        /// <summary>
        /// Tree node under the mouse; an empty pair (Guid.Empty key, null value) means nothing is
        /// hovered.
        /// </summary>
        private KeyValuePair<Guid, GemsRecognitionInfo> _hoveredGem;
        /// <summary>
        /// Tree node last selected; an empty key disables the facet buttons and the shape combo.
        /// </summary>
        private KeyValuePair<Guid, GemsRecognitionInfo> _selectedGem;
        /// <summary>
        /// True only while a facet pick is running, so the draw callback does not cover the real
        /// object the user is clicking on.
        /// </summary>
        private bool _showSelectedGem;

        private SelectGeometry _selectGeometry;
        private ButtonX _btnHelp;
        private ButtonX _btnCancel;
        private ButtonX _btnAccept;
        private TableLayoutPanel _mainTableLayout;
        private Panel _bottomPanel;
        private Panel _scrollPanel;
        private TableLayoutPanel _switchesLayout;
        private SwitchButton _sbShowRulesError;
        private SwitchButton _sbShowRulesOk;
        private PictureBox _picShowOk;
        private PictureBox _picShowError;
        private TableLayoutPanel _facetButtonsLayout;
        private ProgressBarX _progressBarLoad;
        private ButtonX _cbAddTable;
        private ButtonX _cbAddCrown;
        private ButtonX _cbAddGirdle;
        private ButtonX _cbAddPavillion;
        private ButtonX _ckShowLines;
        private AdvTree _mainTree;
        private ElementStyle _groupNodeStyle;
        private NodeConnector _nodeConnector;
        private ElementStyle _nodeStyle;
        private ElementStyle _nodeStyleMouseOver;
        private ElementStyle _nodeStyleSelected;
        private ElementStyle _nodeStyleExtra;
        private SuperTabControl _tabControl;
        private SuperTabControlPanel _parametersTabPanel;
        private SuperTabItem _parametersTab;
        private SuperTabControlPanel _gemsTabPanel;
        private SuperTabItem _gemsTab;
        private TableLayoutPanel _parametersLayout;
        private SliderNumeric _txtMinimumTableAreaPercentage;
        private PictureBox _picToleranceAngleForPolyline;
        private PictureBox _picToleranceBetweenNormals;
        private SliderNumeric _txtToleranceFromMid;
        private SliderNumeric _txtToleranceBetweenNormals;
        private SliderNumeric _txtToleranceAngleForPolyline;
        private PictureBox _picMinimumTableArea;
        private PictureBox _picToleranceFromMid;
        private SliderNumeric _txtToleranceEdgeFactor;
        private SliderNumeric _txtToleranceAngle;
        private PictureBox _picToleranceEdgeFactor;
        private PictureBox _picToleranceAngle;
        private ButtonX _btnPreview;
        private ComboBox _cbShapes;
        private BindingSource _gemShapeBindingSource;
        private PanelEx _titlePanel;
        private IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first because every later step touches designer-created
        /// controls. SetParameters runs twice: the library defaults are loaded first, then
        /// RestoreDefaultParameters replaces them with a freshly constructed parameter set, so the
        /// second call decides the starting slider values.
        /// </summary>
        public GemsRecognitionControl() : base(RGLocalization.Common.comGemsRecognition)
        {
            InitializeComponent();
            _recognizedGems = new Dictionary<Guid, EvroTra.Geometry.Gems.Recognition.GemRecognition>();
            _highLightColor = Color.Black;
            _backColor = Color.Black;
            _borderColor = Color.FromArgb(50, 50, 50);
            _errorColor = Color.DarkRed;
            _tableMaterial = new DisplayMaterial(Color.BlueViolet);
            _crownMaterial = new DisplayMaterial(Color.DarkOrange);
            _girdleMaterial = new DisplayMaterial(Color.MediumBlue);
            _pavillionMaterial = new DisplayMaterial(Color.DarkGreen);
            _errorMaterial = new DisplayMaterial(Color.DarkRed);
            _lbMaterial = _girdleMaterial = new DisplayMaterial(Color.LightBlue);
            _hlMaterial = new DisplayMaterial(Color.CornflowerBlue);
            _recongizedGemsDictionaryDict =
                new Dictionary<string, List<KeyValuePair<Guid, GemsRecognitionInfo>>>();
            _recongizedGemsWithErrorsDictionaryDict =
                new Dictionary<string, List<KeyValuePair<Guid, GemsRecognitionInfo>>>();
            // Subscribes to static display-pipeline events; KillControl removes them again.
            AddRhinoEvents(true);
            SetParameters(GemRecognitionParameters.Default);
            _backgroundWorker = new BackgroundWorker
            {
                WorkerSupportsCancellation = true,
                WorkerReportsProgress = true
            };
            _backgroundWorker.DoWork += this.backgroundWorker_DoWork;
            _backgroundWorker.ProgressChanged += this.backgroundWorker_ProgressChanged;
            _backgroundWorker.RunWorkerCompleted += this.backgroundWorker_RunWorkerCompleted;
            InitializeTopic();
            RestoreDefaultParameters();
        }

        /// <summary>
        /// Detaches drawing and shows every picked object again, since the selection handler hid
        /// them. With addToDoc set and results present, each recognized object is swapped for a gem
        /// object inside one undo record, so a single undo reverts the whole batch. The lock keeps
        /// the worker from enumerating the map during the swap. The base call runs last, after the
        /// document changes are done.
        /// </summary>
        public override void KillControl(bool addToDoc = true)
        {
            AddRhinoEvents(false);
            _selectGeometry.RhinoObjects.ForEach(rhinoObject => RhinoDoc.ActiveDoc.Objects.Show(rhinoObject, true));

            if (addToDoc && _recognizedGems != null && _recognizedGems.Any())
            lock (_recognizedGems)
            {
                var undo = RhinoDoc.ActiveDoc.BeginUndoRecord("Replace by Gem Object");

                foreach (var item in _recognizedGems)
                {
                    var gem = item.Value.GemInfo.GetGem();

                    // A recognizer that yields no gem is skipped, and its original object stays in
                    // the document, visible again.
                    if (gem == null) continue;

                    var gemObject = new GemObject(gem);

                    var result = RhinoDoc.ActiveDoc.Objects.Replace(new ObjRef(item.Key), gemObject);

                    var attributes = RhinoDoc.ActiveDoc.CreateDefaultAttributes();

                    attributes.MaterialSource= ObjectMaterialSource.MaterialFromObject;

                    // Gives each new gem object the default gem material from the settings.
                    var materialSet = Kernel.LibraryMaterial.SetRhinoGoldMaterial(RhinoGoldSettings.Settings.DefaultGemMaterial, gemObject);
                }

                RhinoDoc.ActiveDoc.EndUndoRecord(undo);
            }

            base.KillControl(addToDoc);
        }

        /// <summary>
        /// Holds the lock for the whole loop, so a new selection waits until the loop stops.
        /// Cancellation is checked only before each gem, so the gem being computed always finishes.
        /// </summary>
        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            var index = 0;

            lock (_recognizedGems)
            foreach (var kp in _recognizedGems)
            {
                if (_backgroundWorker.CancellationPending)
                {
                    e.Cancel = true;
                    break;
                }

                kp.Value.Compute();

                // The percentage counts the gem just finished, while the text shows the zero-based
                // index: with 4 picked objects, the first pass reports 25 and "0 of 4".
                var percentage = (int)(((index + 1) / (double)_selectGeometry.Objects.Count) * 100);

                var progressText =
                    $"Computing({percentage}%) : {index} of {_selectGeometry.Objects.Count} - {kp.Value.GemInfo.Shape}";

                _backgroundWorker.ReportProgress(percentage, progressText);

                index++;
            }
        }

        /// <summary>
        /// Runs on the thread that started the worker, which is the UI thread here, and fills the
        /// progress bar and its formatted caption.
        /// </summary>
        private void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            SetProgressValue(e.ProgressPercentage);
            SetProgressText(string.Format(StringTable2.ReadString(104145), e.UserState));
        }

        /// <summary>
        /// Also fires after a cancel, so whatever was computed up to that point is grouped and
        /// listed.
        /// </summary>
        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            GroupRecognizedGems();
            SetProgressVisible(false);
            SetProgressText(string.Empty);
            UpdateTree();
        }

        private void MyAdvTree_Click(object sender, EventArgs e)
        {
            HighLightTreeNode();
        }

        /// <summary>
        /// A click on empty tree space (nothing hovered) clears the selection, disables the facet
        /// controls and redraws without the highlight. A click on a node returns early and leaves
        /// the work to SelectionChanged.
        /// </summary>
        private void HighLightTreeNode()
        {
            if (_hoveredGem.Key != Guid.Empty) return;
            _mainTree.SelectNode((Node)null, eTreeAction.Code);
            _selectedGem = new KeyValuePair<Guid, GemsRecognitionInfo>();
            VisibleAddControls(false);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Grows the viewport bounding box by each mesh that PostDrawObjects will draw, so preview
        /// meshes are not clipped. Hidden groups are skipped, which keeps this in step with the
        /// switches.
        /// </summary>
        private void CalculateBoundingBox(object sender,
            CalculateBoundingBoxEventArgs e)
        {
            Action<KeyValuePair<Guid, GemsRecognitionInfo>> calculateAction =
                info => GeometryDrawer.CalculateBoundingBox(info.Value.Mesh, e);

            if (_sbShowRulesOk.Value)
                foreach (var kp in _recongizedGemsDictionaryDict)
                    kp.Value.ForEach(calculateAction);

            if (_sbShowRulesError.Value)
                foreach (var kp in _recongizedGemsWithErrorsDictionaryDict)
                    kp.Value.ForEach(calculateAction);
        }

        /// <summary>
        /// Only leaf nodes carry a gem pair in Tag; group nodes have no tag and are ignored. The
        /// redraw moves the hover highlight to the new node.
        /// </summary>
        private void NodeMouseEnter(object sender,
            TreeNodeMouseEventArgs e)
        {
            var node = e.Node;

            if (node?.Tag == null) return;

            _hoveredGem = (KeyValuePair<Guid, GemsRecognitionInfo>)node.Tag;

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void NodeMouseLeave(object sender,
            TreeNodeMouseEventArgs e)
        {
            _hoveredGem = new KeyValuePair<Guid, GemsRecognitionInfo>();

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Group nodes have no tag and leave the current selection unchanged. Setting the combo
        /// text can raise Shapes_SelectedIndexChanged, which regroups and rebuilds the tree.
        /// </summary>
        private void MainTree_SelectionChanged(object sender, EventArgs e)
        {
            var tag = _mainTree.SelectedNode?.Tag;

            if (tag == null) return;

            _selectedGem = (KeyValuePair<Guid, GemsRecognitionInfo>)tag;
            _cbShapes.Text = _selectedGem.Value.Shape.ToString();
            VisibleAddControls(_selectedGem.Key != Guid.Empty);

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            KillControl(false);
        }

        private void PreviewButton_Click(object sender, EventArgs e)
        {
            ScreenTools.StopButtonFlash(_btnPreview);
            ShowRecognizedGems();
        }

        /// <summary>
        /// The button acts as a toggle by flipping its own Checked state; DrawGemLines reads that
        /// state on the next redraw.
        /// </summary>
        private void ShowLinesButton_Click(object sender, EventArgs e)
        {
            _ckShowLines.Checked = !_ckShowLines.Checked;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Reassigns one facet group of the selected gem. The button's Tag is matched against the
        /// same string-table entries assigned in InitializeComponent, so changing those ids breaks
        /// the match and the handler returns.
        /// </summary>
        private void AddFacetButton_Click(object sender, EventArgs e)
        {
            if (_selectedGem.Key == Guid.Empty) return;

            var facet = (sender as ButtonX)?.Tag as string;

            if (string.IsNullOrEmpty(facet)) return;

            var tableTag = StringTable2.ReadString(242329);
            var crownTag = StringTable2.ReadString(242340);
            var girdleTag = StringTable2.ReadString(258958);
            var pavillionTag = StringTable2.ReadString(242364);

            string facetName;

            if (facet == tableTag)
                facetName = RGLocalization.Localize.sTable;
            else if (facet == crownTag)
                facetName = RGLocalization.Localize.sCrown;
            else if (facet == girdleTag)
                facetName = RGLocalization.Localize.sGirdle;
            else if (facet == pavillionTag)
                facetName = RGLocalization.Localize.sPavillion;
            else
                return;

            // The object is hidden during preview, so it is shown for the pick and hidden again
            // afterwards, also when the user cancels.
            RhinoDoc.ActiveDoc.Objects.Show(_selectedGem.Key, true);
            _showSelectedGem = true;

            var getObject = new GetObject
            {
                SubObjectSelect = true,
                GeometryFilter = ObjectType.Surface | ObjectType.MeshFace
            };
            getObject.SetCommandPrompt(StringTable2.ReadString(258971) + facetName + StringTable2.ReadString(258986));
            getObject.SetCustomGeometryFilter(SelectGeometryFilter);
            RhinoApp.ReleaseMouseCapture();
            // At least one face is required and there is no upper limit; SelectGeometryFilter
            // rejects components of other objects.
            getObject.GetMultiple(1, 0);

            RhinoDoc.ActiveDoc.Objects.Hide(_selectedGem.Key, true);
            _showSelectedGem = false;

            if (getObject.ObjectCount < 1) return;

            var indices = new List<int>();

            foreach (var objRef in getObject.Objects())
            {
                // Only faces of the selected gem count; a pick that yields none leaves the current
                // indices unchanged.
                if (objRef.ObjectId != _selectedGem.Key) continue;

                indices.Add(objRef.GeometryComponentIndex.Index);
            }

            if (indices.Count == 0) return;

            // The new list replaces the facet group rather than adding to it; the next redraw
            // shows the new colors.
            if (facet == tableTag)
                _selectedGem.Value.TableIndices = indices.ToList();
            else if (facet == crownTag)
                _selectedGem.Value.CrownIndices = indices.ToList();
            else if (facet == girdleTag)
                _selectedGem.Value.GirdleIndices = indices.ToList();
            else if (facet == pavillionTag)
                _selectedGem.Value.PavillionIndices = indices.ToList();
            else
                return;

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void HelpButton_Click(object sender, EventArgs e)
        {
            EvroTra.Tools.Help.RunHelp(StringTable2.ReadString(254600));
        }

        private void AcceptButton_Click(object sender, EventArgs e)
        {
            KillControl(true);
        }

        /// <summary>
        /// Parses the combo text back into the shape enum; None and Unknown are never offered, see
        /// the Load handler. Because shape names are the group keys, the gem is regrouped and the
        /// tree rebuilt at once.
        /// </summary>
        private void Shapes_SelectedIndexChanged(object sender, EventArgs e)
        {
            GemShapeRecognizer.ShapeType shape;

            if (!Enum.TryParse(_cbShapes.Text, out shape)) return;

            _selectedGem.Value.Shape = shape;
            GroupRecognizedGems();
            UpdateTree();
        }

        /// <summary>
        /// Rebuilds both group maps from scratch, filing each gem under its shape name in the error
        /// map or the ok map depending on its Error value. It must run after Compute or after a
        /// shape change, or the tree and the drawing show stale groups.
        /// </summary>
        private void GroupRecognizedGems()
        {
            _recongizedGemsDictionaryDict.Clear();
            _recongizedGemsWithErrorsDictionaryDict.Clear();

            foreach (var kp in _recognizedGems)
            {
                var dictionary = kp.Value.Error != RecognitionError.None
                    ? _recongizedGemsWithErrorsDictionaryDict
                    : _recongizedGemsDictionaryDict;

                CSharp.SafeAdd(dictionary, kp.Value.GemInfo.Shape.ToString(),
                    new KeyValuePair<Guid, GemsRecognitionInfo>(kp.Key, kp.Value.GemInfo));
            }
        }

        /// <summary>
        /// Opens on the gems tab even though the designer selects the other tab, fills the shape
        /// list without None and Unknown, then loads any objects that were selected before the
        /// panel opened.
        /// </summary>
        private void GemsRecognitionControl_Load(object sender, EventArgs e)
        {
            _tabControl.SelectedTab = _gemsTab;

            foreach (var name in Enum.GetNames(typeof(GemShapeRecognizer.ShapeType)))
            {
                if (name != GemShapeRecognizer.ShapeType.None.ToString() &&
                    name != GemShapeRecognizer.ShapeType.Unknown.ToString())
                    _cbShapes.Items.Add(name);
            }

            _selectGeometry.LoadRhinoPreSelectedGeometry(null, true);
        }

        /// <summary>
        /// Clicking the progress bar cancels a running computation.
        /// </summary>
        private void ProgressBar_Click(object sender, EventArgs e)
        {
            if (_backgroundWorker.IsBusy) _backgroundWorker.CancelAsync();
        }

        /// <summary>
        /// Asks a running worker to stop, then waits on the lock until its loop has exited before
        /// the map is cleared. Curves are skipped. Every other object gets a recognizer built with
        /// the current slider values and is hidden so that only the preview is seen. The preview
        /// button flashes because nothing is computed yet.
        /// </summary>
        private void SelectGeometry_SelectedGeometry(object sender, GeometryArgs e)
        {
            if (_backgroundWorker.IsBusy) _backgroundWorker.CancelAsync();

            lock (_recognizedGems)
            {
            _recognizedGems.Clear();

            foreach (var rhinoObject in _selectGeometry.RhinoObjects)
            {
                if (rhinoObject.Geometry is Rhino.Geometry.Curve) continue;

                _recognizedGems.Add(rhinoObject.Id,
                    new EvroTra.Geometry.Gems.Recognition.GemRecognition(rhinoObject.Geometry, GetParameters()));
                RhinoDoc.ActiveDoc.Objects.Hide(rhinoObject, true);
            }
            }

            if (_recognizedGems.Any())
                ScreenTools.MakeButtonFlash(_btnPreview);
        }

        /// <summary>
        /// Pushes fresh parameters into every existing recognizer without recomputing; the flashing
        /// preview button signals that a new run is needed.
        /// </summary>
        private void Parameters_OnChange(object sender, EventArgs e)
        {
            if (!_recognizedGems.Any()) return;

            ScreenTools.MakeButtonFlash(_btnPreview);

            foreach (var kp in _recognizedGems)
                kp.Value.Parameters = GetParameters();
        }

        private void ShowRulesError_ValueChanged(object sender, EventArgs e)
        {
            UpdateTree();
        }

        private void ShowRulesOk_ValueChanged(object sender, EventArgs e)
        {
            UpdateTree();
        }

        /// <summary>
        /// Custom geometry filter for the facet pick; it accepts any component, but only of the
        /// selected gem's object.
        /// </summary>
        public bool SelectGeometryFilter(RhinoObject rhObject, Rhino.Geometry.GeometryBase geometry, Rhino.Geometry.ComponentIndex index)
        {
            return rhObject.Id == _selectedGem.Key;
        }

        private void InitializeTopic()
        {
            SetTopic(RGLocalization.Common.comGemsRecognition);
        }

        /// <summary>
        /// Draws the ok and error groups that are switched on, skipping the selected and hovered
        /// gems. Those two are drawn last in their highlight colors. When the same gem is both
        /// selected and hovered, only the hover color is used. While a facet pick is running,
        /// neither highlight is drawn.
        /// </summary>
        private void PostDrawObjects(object sender,
            DrawEventArgs e)
        {
            if (_sbShowRulesOk.Value)
            {
                foreach (var item in _recongizedGemsDictionaryDict)
                {
                    foreach (var gemInfo in item.Value)
                    {
                        if (gemInfo.Key == _selectedGem.Key || gemInfo.Key == _hoveredGem.Key)
                            continue;

                        DrawGemShaded(gemInfo.Value, e);
                    }
                }
            }

            if (_sbShowRulesError.Value)
            {
                foreach (var item in _recongizedGemsWithErrorsDictionaryDict)
                {
                    foreach (var gemInfo in item.Value)
                    {
                        if (gemInfo.Key == _selectedGem.Key || gemInfo.Key == _hoveredGem.Key)
                            continue;

                        DrawGemError(gemInfo.Value, e);
                    }
                }
            }

            if (_selectedGem.Value?.Mesh != null && !_showSelectedGem && _selectedGem.Key != _hoveredGem.Key)
            {
                e.Display.DrawMeshShaded(_selectedGem.Value.Mesh, _hlMaterial);
                e.Display.DrawMeshWires(_selectedGem.Value.Mesh, _highLightColor);
            }

            if (_hoveredGem.Value?.Mesh != null && !_showSelectedGem)
            {
                e.Display.DrawMeshShaded(_hoveredGem.Value.Mesh, _lbMaterial);
                e.Display.DrawMeshWires(_hoveredGem.Value.Mesh, _highLightColor);
            }
        }

        /// <summary>
        /// Adds one shape group to the tree. A shape with a single gem goes straight to the root;
        /// otherwise an existing root node found by the shape name is reused, or a new group node
        /// captioned with the gem count is added. Each leaf keeps its id/info pair in Tag for the
        /// hover and selection handlers. The previously selected gem is selected again, so a
        /// selection survives a rebuild.
        /// </summary>
        private void AddSubtreeWithErrorRecognitions(
            KeyValuePair<string, List<KeyValuePair<Guid, GemsRecognitionInfo>>> item,
            Color parentStyle)
        {
            //Nodo principal
            var shapeDescription = item.Key;

            var shapeList = item.Value;

            NodeCollection groupTree;

            if (shapeList.Count == 1)
            {
                groupTree = _mainTree.Nodes;
            }
            else
            {
                var itemArray = _mainTree.Nodes.Find(shapeDescription, false);

                if (itemArray != null && itemArray.Any())
                {
                    groupTree = itemArray[0].Nodes;
                }
                else
                {
                    var description =
                        string.Format(StringTable2.ReadString(258999), shapeList.Count);

                    var groupNode = new Node(description)
                    {
                        Style = new ElementStyle(_backColor),
                        Image = GemImageLookup.GetGemGroupImage(shapeDescription)
                    };

                    groupTree = _mainTree.Nodes[_mainTree.Nodes.Add(groupNode)].Nodes;
                }
            }

            foreach (var kp in shapeList)
            {
                var value = kp.Value;

                // Leaves whose sizes are missing or unset get a fixed caption. Otherwise girdle X
                // and Y are rounded to two decimals, e.g. 6.4987 and 4.251 give
                // "-(XY):[6.5],[4.25]".
                var desc = value.Sizes?.IsUnset() ?? true
                    ? StringTable2.ReadString(258803)
                    : $"-(XY):[{Math.Round(value.Sizes.XGirdle, 2)}],[{Math.Round(value.Sizes.YGirdle, 2)}]";

                var node = new Node(desc)
                {
                    Style = new ElementStyle(parentStyle),
                    Tag = kp,
                    Image = GemImageLookup.GetGemImage(shapeDescription)
                };

                var index = groupTree.Add(node);

                if (kp.Key == _selectedGem.Key)
                    _mainTree.SelectedNode = node;
            }
        }

        /// <summary>
        /// A click while the worker is busy is ignored rather than queued.
        /// </summary>
        private void ShowRecognizedGems()
        {
            if (_backgroundWorker.IsBusy)
                return;

            SetProgressVisible(true);

            _backgroundWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Without table indices the whole mesh is painted in the error color. With them, it is
        /// painted facet by facet like an ok gem, which then needs all four index lists.
        /// </summary>
        private void DrawGemError(GemsRecognitionInfo gemInfo,
            DrawEventArgs e)
        {
            if (gemInfo.TableIndices == null || !gemInfo.TableIndices.Any())
            {
                e.Display.DrawMeshShaded(gemInfo.Mesh, _errorMaterial);
                e.Display.DrawMeshWires(gemInfo.Mesh, _highLightColor);
            }
            else
            {
                e.Display.DrawMeshShaded(gemInfo.Mesh, _tableMaterial, gemInfo.TableIndices.ToArray());
                e.Display.DrawMeshShaded(gemInfo.Mesh, _crownMaterial, gemInfo.CrownIndices.ToArray());
                e.Display.DrawMeshShaded(gemInfo.Mesh, _girdleMaterial, gemInfo.GirdleIndices.ToArray());
                e.Display.DrawMeshShaded(gemInfo.Mesh, _pavillionMaterial, gemInfo.PavillionIndices.ToArray());
                e.Display.DrawMeshWires(gemInfo.Mesh, _highLightColor);
            }

            DrawGemLines(gemInfo, e);
        }

        /// <summary>
        /// Paints each facet group in its own material, then the wires. It needs all four index
        /// lists to be non-null.
        /// </summary>
        private void DrawGemShaded(GemsRecognitionInfo gemInfo,
            DrawEventArgs e)
        {
            e.Display.DrawMeshShaded(gemInfo.Mesh, _tableMaterial, gemInfo.TableIndices.ToArray());
            e.Display.DrawMeshShaded(gemInfo.Mesh, _crownMaterial, gemInfo.CrownIndices.ToArray());
            e.Display.DrawMeshShaded(gemInfo.Mesh, _girdleMaterial, gemInfo.GirdleIndices.ToArray());
            e.Display.DrawMeshShaded(gemInfo.Mesh, _pavillionMaterial, gemInfo.PavillionIndices.ToArray());
            e.Display.DrawMeshWires(gemInfo.Mesh, _highLightColor);

            DrawGemLines(gemInfo, e);
        }

        /// <summary>
        /// Draws the gem's X, Y and Z axes as arrows in Rhino's grid-axis colors, only when the
        /// gem's plane is valid and the lines toggle is on.
        /// </summary>
        private void DrawGemLines(GemsRecognitionInfo data,
            DrawEventArgs e)
        {
            if (!data.Plane.IsValid || !_ckShowLines.Checked) return;

            e.Display.DrawArrow(data.AxisLineX, AppearanceSettings.GridXAxisLineColor);
            e.Display.DrawArrow(data.AxisLineY, AppearanceSettings.GridYAxisLineColor);
            e.Display.DrawArrow(data.AxisLineZ, AppearanceSettings.GridZAxisLineColor);
        }

        /// <summary>
        /// The handlers are static pipeline events, so they stay attached until removed here with
        /// the same method references.
        /// </summary>
        private void AddRhinoEvents(bool add)
        {
            if (add)
            {
                DisplayPipeline.CalculateBoundingBox += this.CalculateBoundingBox;
                DisplayPipeline.PostDrawObjects += this.PostDrawObjects;
            }
            else
            {
                DisplayPipeline.CalculateBoundingBox -= this.CalculateBoundingBox;
                DisplayPipeline.PostDrawObjects -= this.PostDrawObjects;
            }
        }

        /// <summary>
        /// Facet buttons and the shape combo only make sense for a selected gem, so they are
        /// switched together.
        /// </summary>
        private void VisibleAddControls(bool visible)
        {
            _cbAddTable.Enabled = visible;
            _cbAddCrown.Enabled = visible;
            _cbAddGirdle.Enabled = visible;
            _cbAddPavillion.Enabled = visible;
            _cbShapes.Enabled = visible;
        }

        /// <summary>
        /// Every slider value goes through ToRadians, and SetParameters applies ToDegrees, so a
        /// value survives the round trip: 90 on a slider becomes about 1.5708 here and shows as 90
        /// again.
        /// </summary>
        private GemRecognitionParameters GetParameters()
        {
            return new GemRecognitionParameters
            {
                MinimumTableAreaPercentage = RhinoMath.ToRadians(_txtMinimumTableAreaPercentage.Value),
                ToleranceAngle = RhinoMath.ToRadians(_txtToleranceAngle.Value),
                ToleranceAngleForPolyline = RhinoMath.ToRadians(_txtToleranceAngleForPolyline.Value),
                ToleranceBetweenNormals = RhinoMath.ToRadians(_txtToleranceBetweenNormals.Value),
                ToleranceEdgeFactor = RhinoMath.ToRadians(_txtToleranceEdgeFactor.Value),
                ToleranceFromMid = RhinoMath.ToRadians(_txtToleranceFromMid.Value),
            };
        }

        private void RestoreDefaultParameters()
        {
            SetParameters(new GemRecognitionParameters());
        }

        /// <summary>
        /// Clears and refills the tree, ok groups first with the border color, then error groups
        /// with the error color, each only while its switch is on.
        /// </summary>
        private void UpdateTree()
        {
            _mainTree.Nodes.Clear();

            if (_sbShowRulesOk.Value)
                foreach (var item in _recongizedGemsDictionaryDict)
                    AddSubtreeWithErrorRecognitions(item, _borderColor);

            if (_sbShowRulesError.Value)
                foreach (var item in _recongizedGemsWithErrorsDictionaryDict)
                    AddSubtreeWithErrorRecognitions(item, _errorColor);
        }

        /// <summary>
        /// Inverse of GetParameters: each parameter is converted with ToDegrees before it reaches
        /// its slider.
        /// </summary>
        private void SetParameters(GemRecognitionParameters parameters)
        {
            _txtMinimumTableAreaPercentage.Value = RhinoMath.ToDegrees(parameters.MinimumTableAreaPercentage);
            _txtToleranceAngle.Value = RhinoMath.ToDegrees(parameters.ToleranceAngle);
            _txtToleranceAngleForPolyline.Value = RhinoMath.ToDegrees(parameters.ToleranceAngleForPolyline);
            _txtToleranceBetweenNormals.Value = RhinoMath.ToDegrees(parameters.ToleranceBetweenNormals);
            _txtToleranceEdgeFactor.Value = RhinoMath.ToDegrees(parameters.ToleranceEdgeFactor);
            _txtToleranceFromMid.Value = RhinoMath.ToDegrees(parameters.ToleranceFromMid);
        }

        /// <summary>
        /// The progress helpers are called from the worker's events, which are raised on the UI
        /// thread here, so normally the direct assignment branch runs.
        /// </summary>
        private void SetProgressText(string text)
        {
            if (_progressBarLoad.InvokeRequired)
                new SetTextDelegate(SetProgressText).Invoke(text);
            else _progressBarLoad.Text = text;
        }

        private void SetProgressValue(int value)
        {
            if (_progressBarLoad.InvokeRequired)
                new SetProgressDelegate(SetProgressValue).Invoke(value);
            else _progressBarLoad.Value = value;
        }

        private void SetProgressVisible(bool visible)
        {
            if (_progressBarLoad.InvokeRequired)
                new SetVisibleDelegate(SetProgressVisible).Invoke(visible);
            else _progressBarLoad.Visible = visible;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the child controls and wires their events. The facet buttons carry
        /// the string-table tags that AddFacetButton_Click compares against. Both result switches
        /// start on, and the lines toggle starts checked. The minimum table area slider runs from 0
        /// to 1 with three decimals, the edge factor from 0 to 10000 with four, and the angle
        /// sliders from 0 to 360.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(GemsRecognitionControl));
            _titlePanel = new PanelEx();
            _selectGeometry = new SelectGeometry();
            _btnHelp = new ButtonX();
            _btnCancel = new ButtonX();
            _btnAccept = new ButtonX();
            _mainTableLayout = new TableLayoutPanel();
            _tabControl = new SuperTabControl();
            _gemsTabPanel = new SuperTabControlPanel();
            _mainTree = new AdvTree();
            _groupNodeStyle = new ElementStyle();
            _nodeConnector = new NodeConnector();
            _nodeStyle = new ElementStyle();
            _nodeStyleMouseOver = new ElementStyle();
            _nodeStyleSelected = new ElementStyle();
            _nodeStyleExtra = new ElementStyle();
            _gemsTab = new SuperTabItem();
            _parametersTabPanel = new SuperTabControlPanel();
            _parametersLayout = new TableLayoutPanel();
            _picToleranceAngleForPolyline = new PictureBox();
            _picToleranceBetweenNormals = new PictureBox();
            _txtMinimumTableAreaPercentage = new SliderNumeric();
            _txtToleranceFromMid = new SliderNumeric();
            _txtToleranceBetweenNormals = new SliderNumeric();
            _txtToleranceAngleForPolyline = new SliderNumeric();
            _picMinimumTableArea = new PictureBox();
            _picToleranceFromMid = new PictureBox();
            _txtToleranceEdgeFactor = new SliderNumeric();
            _txtToleranceAngle = new SliderNumeric();
            _picToleranceEdgeFactor = new PictureBox();
            _picToleranceAngle = new PictureBox();
            _parametersTab = new SuperTabItem();
            _progressBarLoad = new ProgressBarX();
            _facetButtonsLayout = new TableLayoutPanel();
            _cbAddTable = new ButtonX();
            _cbAddCrown = new ButtonX();
            _cbAddGirdle = new ButtonX();
            _cbAddPavillion = new ButtonX();
            _ckShowLines = new ButtonX();
            _switchesLayout = new TableLayoutPanel();
            _sbShowRulesError = new SwitchButton();
            _sbShowRulesOk = new SwitchButton();
            _picShowOk = new PictureBox();
            _picShowError = new PictureBox();
            _cbShapes = new ComboBox();
            _gemShapeBindingSource = new BindingSource(components);
            _bottomPanel = new Panel();
            _btnPreview = new ButtonX();
            _scrollPanel = new Panel();
            _mainTableLayout.SuspendLayout();
            ((ISupportInitialize)_tabControl).BeginInit();
            _tabControl.SuspendLayout();
            _gemsTabPanel.SuspendLayout();
            ((ISupportInitialize)_mainTree).BeginInit();
            _parametersTabPanel.SuspendLayout();
            _parametersLayout.SuspendLayout();
            ((ISupportInitialize)_picToleranceAngleForPolyline).BeginInit();
            ((ISupportInitialize)_picToleranceBetweenNormals).BeginInit();
            ((ISupportInitialize)_picMinimumTableArea).BeginInit();
            ((ISupportInitialize)_picToleranceFromMid).BeginInit();
            ((ISupportInitialize)_picToleranceEdgeFactor).BeginInit();
            ((ISupportInitialize)_picToleranceAngle).BeginInit();
            _facetButtonsLayout.SuspendLayout();
            _switchesLayout.SuspendLayout();
            ((ISupportInitialize)_picShowOk).BeginInit();
            ((ISupportInitialize)_picShowError).BeginInit();
            ((ISupportInitialize)_gemShapeBindingSource).BeginInit();
            _bottomPanel.SuspendLayout();
            _scrollPanel.SuspendLayout();
            SuspendLayout();
            // 
            // _titlePanel
            // 
            _titlePanel.CanvasColor = SystemColors.Control;
            _titlePanel.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            _titlePanel.DisabledBackColor = Color.Empty;
            _titlePanel.Dock = DockStyle.Top;
            _titlePanel.Location = new Point(0, 0);
            _titlePanel.Name = StringTable2.ReadString(42254);
            _titlePanel.Size = new Size(325, 19);
            _titlePanel.Style.Alignment = StringAlignment.Center;
            _titlePanel.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            _titlePanel.Style.BackColor2.Color = SystemColors.ActiveCaptionText;
            _titlePanel.Style.Border = eBorderType.SingleLine;
            _titlePanel.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            _titlePanel.Style.ForeColor.Color = Color.Transparent;
            _titlePanel.Style.GradientAngle = 90;
            _titlePanel.TabIndex = 8;
            _titlePanel.Text = StringTable2.ReadString(1828);
            // 
            // _selectGeometry
            // 
            _selectGeometry.BackColor = Color.Transparent;
            _selectGeometry.BackgroundImage = (Image)resources.GetObject(StringTable2.ReadString(118733));
            _selectGeometry.BailCurve = null;
            _selectGeometry.BaseCurve = null;
            _selectGeometry.ChannelProfile = null;
            _selectGeometry.CurveType = CurveType.Any;
            _selectGeometry.CustomDisplayText = null;
            _selectGeometry.CustomToolTipBottomLeftText = null;
            _selectGeometry.CustomToolTipBottomRightText = null;
            _selectGeometry.CustomToolTipMainText = null;
            _selectGeometry.CustomToolTipTopLeftText = null;
            _selectGeometry.CustomToolTipTopRightText = null;
            _selectGeometry.Dock = DockStyle.Fill;
            _selectGeometry.Flash = true;
            _selectGeometry.Flip = false;
            _selectGeometry.GemTemplate = null;
            _selectGeometry.GeometryType = GeometryType.Any;
            _selectGeometry.HideElements = false;
            _selectGeometry.HideMainButton = false;
            _selectGeometry.ImagePath = null;
            _selectGeometry.IsSelecting = false;
            _selectGeometry.LoadDefaultElement = true;
            _selectGeometry.Location = new Point(3, 3);
            _selectGeometry.LockElements = false;
            _selectGeometry.Material = null;
            _selectGeometry.Name = StringTable2.ReadString(118794);
            _selectGeometry.Profile = null;
            _selectGeometry.QuantityInterval = false;
            _selectGeometry.QuantityToSelect = 0u;
            _selectGeometry.Required = true;
            _selectGeometry.RhinoMold = false;
            _selectGeometry.SecondRing = null;
            _selectGeometry.ShankCurve = null;
            _selectGeometry.ShowAddButton = false;
            _selectGeometry.ShowFlipButton = false;
            _selectGeometry.ShowTextInViewport = true;
            _selectGeometry.SideCurve = null;
            _selectGeometry.SignetTopCurve = null;
            _selectGeometry.Size = new Size(276, 75);
            _selectGeometry.SubObjectSelection = false;
            _selectGeometry.TabIndex = 9;
            _selectGeometry.Texture = null;
            _selectGeometry.WorkAsButton = false;
            _selectGeometry.SelectedGeometry += SelectGeometry_SelectedGeometry;
            // 
            // _btnHelp
            // 
            _btnHelp.AccessibleRole = AccessibleRole.PushButton;
            _btnHelp.ColorTable = eButtonColor.Flat;
            _btnHelp.Dock = DockStyle.Left;
            _btnHelp.FocusCuesEnabled = false;
            _btnHelp.Image = (Image)resources.GetObject(StringTable2.ReadString(41218));
            _btnHelp.Location = new Point(56, 0);
            _btnHelp.Name = StringTable2.ReadString(41253);
            _btnHelp.Size = new Size(28, 38);
            _btnHelp.Style = eDotNetBarStyle.StyleManagerControlled;
            _btnHelp.TabIndex = 114;
            _btnHelp.Click += HelpButton_Click;
            // 
            // _btnCancel
            // 
            _btnCancel.AccessibleRole = AccessibleRole.PushButton;
            _btnCancel.ColorTable = eButtonColor.Flat;
            _btnCancel.Dock = DockStyle.Left;
            _btnCancel.FocusCuesEnabled = false;
            _btnCancel.Image = (Image)resources.GetObject(StringTable2.ReadString(23300));
            _btnCancel.Location = new Point(28, 0);
            _btnCancel.Name = StringTable2.ReadString(23337);
            _btnCancel.Size = new Size(28, 38);
            _btnCancel.Style = eDotNetBarStyle.StyleManagerControlled;
            _btnCancel.TabIndex = 113;
            _btnCancel.Click += CancelButton_Click;
            // 
            // _btnAccept
            // 
            _btnAccept.AccessibleRole = AccessibleRole.PushButton;
            _btnAccept.ColorTable = eButtonColor.Flat;
            _btnAccept.Dock = DockStyle.Left;
            _btnAccept.FocusCuesEnabled = false;
            _btnAccept.Image = (Image)resources.GetObject(StringTable2.ReadString(41276));
            _btnAccept.Location = new Point(0, 0);
            _btnAccept.Name = StringTable2.ReadString(41307);
            _btnAccept.Size = new Size(28, 38);
            _btnAccept.Style = eDotNetBarStyle.StyleManagerControlled;
            _btnAccept.TabIndex = 112;
            _btnAccept.Click += AcceptButton_Click;
            // 
            // _mainTableLayout
            // 
            _mainTableLayout.BackColor = Color.Transparent;
            _mainTableLayout.ColumnCount = 1;
            _mainTableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            _mainTableLayout.Controls.Add(_tabControl, 0, 2);
            _mainTableLayout.Controls.Add(_progressBarLoad, 0, 4);
            _mainTableLayout.Controls.Add(_facetButtonsLayout, 0, 4);
            _mainTableLayout.Controls.Add(_switchesLayout, 0, 1);
            _mainTableLayout.Controls.Add(_selectGeometry, 0, 0);
            _mainTableLayout.Controls.Add(_cbShapes, 0, 3);
            _mainTableLayout.Dock = DockStyle.Fill;
            _mainTableLayout.Location = new Point(0, 0);
            _mainTableLayout.Name = StringTable2.ReadString(35717);
            _mainTableLayout.RowCount = 6;
            _mainTableLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 81f));
            _mainTableLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 46f));
            _mainTableLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 380f));
            _mainTableLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
            _mainTableLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 35f));
            _mainTableLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
            _mainTableLayout.Size = new Size(282, 590);
            _mainTableLayout.TabIndex = 116;
            // 
            // _tabControl
            // 
            _tabControl.ControlBox.CloseBox.Name = "";
            _tabControl.ControlBox.MenuBox.Name = "";
            _tabControl.ControlBox.Name = "";
            _tabControl.ControlBox.SubItems.AddRange(new BaseItem[]
            {
                _tabControl.ControlBox.MenuBox,
                _tabControl.ControlBox.CloseBox
            });
            _tabControl.Controls.Add(_gemsTabPanel);
            _tabControl.Controls.Add(_parametersTabPanel);
            _tabControl.Dock = DockStyle.Fill;
            _tabControl.Location = new Point(3, 130);
            _tabControl.Name = StringTable2.ReadString(30629);
            _tabControl.ReorderTabsEnabled = true;
            _tabControl.SelectedTabFont = new System.Drawing.Font(StringTable2.ReadString(8971), 8.25f, FontStyle.Bold);
            _tabControl.SelectedTabIndex = 1;
            _tabControl.Size = new Size(276, 374);
            _tabControl.TabFont = new System.Drawing.Font(StringTable2.ReadString(8971), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            _tabControl.TabIndex = 115;
            _tabControl.Tabs.AddRange(new BaseItem[] { _gemsTab, _parametersTab });
            _tabControl.Text = StringTable2.ReadString(30629);
            // 
            // _gemsTabPanel
            // 
            _gemsTabPanel.Controls.Add(_mainTree);
            _gemsTabPanel.Dock = DockStyle.Fill;
            _gemsTabPanel.Location = new Point(0, 25);
            _gemsTabPanel.Name = StringTable2.ReadString(9658);
            _gemsTabPanel.Size = new Size(276, 349);
            _gemsTabPanel.TabIndex = 1;
            _gemsTabPanel.TabItem = _gemsTab;
            _gemsTabPanel.Visible = false;
            // 
            // _mainTree
            // 
            _mainTree.AccessibleRole = AccessibleRole.Outline;
            _mainTree.AllowDrop = true;
            _mainTree.AllowExternalDrop = false;
            _mainTree.BackColor = SystemColors.Control;
            _mainTree.BackgroundStyle.BackColor = Color.FromArgb(177, 177, 177);
            _mainTree.BackgroundStyle.BackColor2 = Color.FromArgb(127, 127, 127);
            _mainTree.BackgroundStyle.BackColorGradientAngle = 90;
            _mainTree.BackgroundStyle.Class = StringTable2.ReadString(34935);
            _mainTree.BackgroundStyle.CornerType = eCornerType.Square;
            _mainTree.BackgroundStyle.TextTrimming = eStyleTextTrimming.None;
            _mainTree.CellEdit = true;
            _mainTree.Dock = DockStyle.Fill;
            _mainTree.ExpandBackColor = Color.FromArgb(51, 153, 255);
            _mainTree.ExpandBackColor2 = Color.FromArgb(51, 153, 255);
            _mainTree.ExpandBorderColor = Color.FromArgb(51, 153, 255);
            _mainTree.ExpandButtonSize = new Size(5, 0);
            _mainTree.ExpandButtonType = eExpandButtonType.Triangle;
            _mainTree.ExpandWidth = 10;
            _mainTree.FullRowSelect = false;
            _mainTree.GridLinesColor = Color.Turquoise;
            _mainTree.GroupNodeStyle = _groupNodeStyle;
            _mainTree.LicenseKey = StringTable2.ReadString(34962);
            _mainTree.Location = new Point(0, 0);
            _mainTree.MultiSelectRule = eMultiSelectRule.AnyNode;
            _mainTree.Name = StringTable2.ReadString(35035);
            _mainTree.NodeHorizontalSpacing = 1;
            _mainTree.NodesConnector = _nodeConnector;
            _mainTree.NodeStyle = _nodeStyle;
            _mainTree.NodeStyleMouseOver = _nodeStyleMouseOver;
            _mainTree.NodeStyleSelected = _nodeStyleSelected;
            _mainTree.PathSeparator = StringTable2.ReadString(35052);
            _mainTree.Size = new Size(276, 349);
            _mainTree.Styles.Add(_nodeStyle);
            _mainTree.Styles.Add(_groupNodeStyle);
            _mainTree.Styles.Add(_nodeStyleExtra);
            _mainTree.Styles.Add(_nodeStyleSelected);
            _mainTree.Styles.Add(_nodeStyleMouseOver);
            _mainTree.TabIndex = 119;
            _mainTree.Text = StringTable2.ReadString(35035);
            _mainTree.TileSize = new Size(30, 30);
            _mainTree.SelectionChanged += MainTree_SelectionChanged;
            _mainTree.NodeMouseEnter += NodeMouseEnter;
            _mainTree.NodeMouseLeave += NodeMouseLeave;
            _mainTree.Click += MyAdvTree_Click;
            // 
            // _groupNodeStyle
            // 
            _groupNodeStyle.BackColor = Color.FromArgb(77, 108, 152);
            _groupNodeStyle.BackColor2 = Color.Navy;
            _groupNodeStyle.BackColorGradientAngle = 90;
            _groupNodeStyle.BorderBottom = eStyleBorderType.Solid;
            _groupNodeStyle.BorderBottomWidth = 1;
            _groupNodeStyle.BorderColor = Color.Navy;
            _groupNodeStyle.BorderLeft = eStyleBorderType.Solid;
            _groupNodeStyle.BorderLeftWidth = 1;
            _groupNodeStyle.BorderRight = eStyleBorderType.Solid;
            _groupNodeStyle.BorderRightWidth = 1;
            _groupNodeStyle.BorderTop = eStyleBorderType.Solid;
            _groupNodeStyle.BorderTopWidth = 1;
            _groupNodeStyle.CornerDiameter = 4;
            _groupNodeStyle.CornerType = eCornerType.Square;
            _groupNodeStyle.Description = StringTable2.ReadString(35055);
            _groupNodeStyle.Name = StringTable2.ReadString(35074);
            _groupNodeStyle.PaddingBottom = 5;
            _groupNodeStyle.PaddingLeft = 5;
            _groupNodeStyle.PaddingRight = 5;
            _groupNodeStyle.PaddingTop = 5;
            _groupNodeStyle.TextAlignment = eStyleTextAlignment.Center;
            _groupNodeStyle.TextColor = Color.White;
            // 
            // _nodeConnector
            // 
            _nodeConnector.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            _nodeConnector.LineColor = SystemColors.MenuHighlight;
            // 
            // _nodeStyle
            // 
            _nodeStyle.CornerType = eCornerType.Square;
            _nodeStyle.Name = StringTable2.ReadString(35101);
            _nodeStyle.PaddingBottom = 1;
            _nodeStyle.PaddingLeft = 5;
            _nodeStyle.PaddingRight = 5;
            _nodeStyle.PaddingTop = 1;
            _nodeStyle.TextColor = SystemColors.GradientInactiveCaption;
            _nodeStyle.TextTrimming = eStyleTextTrimming.None;
            // 
            // _nodeStyleMouseOver
            // 
            _nodeStyleMouseOver.BackColor = Color.DeepSkyBlue;
            _nodeStyleMouseOver.BackColor2 = Color.FromArgb(0, 195, 198);
            _nodeStyleMouseOver.BackColorGradientAngle = 90;
            _nodeStyleMouseOver.BorderBottomWidth = 1;
            _nodeStyleMouseOver.BorderColor = Color.DarkGray;
            _nodeStyleMouseOver.CornerDiameter = 4;
            _nodeStyleMouseOver.CornerType = eCornerType.Square;
            _nodeStyleMouseOver.Description = StringTable2.ReadString(35128);
            _nodeStyleMouseOver.Name = StringTable2.ReadString(35128);
            _nodeStyleMouseOver.PaddingBottom = 1;
            _nodeStyleMouseOver.PaddingLeft = 1;
            _nodeStyleMouseOver.PaddingRight = 1;
            _nodeStyleMouseOver.PaddingTop = 1;
            _nodeStyleMouseOver.TextColor = SystemColors.ControlText;
            // 
            // _nodeStyleSelected
            // 
            _nodeStyleSelected.BackColor = Color.FromArgb(0, 65, 66);
            _nodeStyleSelected.BackColor2 = Color.FromArgb(0, 130, 132);
            _nodeStyleSelected.BackColorGradientAngle = 90;
            _nodeStyleSelected.BorderBottomWidth = 1;
            _nodeStyleSelected.BorderColor = Color.DarkGray;
            _nodeStyleSelected.BorderLeftWidth = 1;
            _nodeStyleSelected.BorderRightWidth = 1;
            _nodeStyleSelected.BorderTopWidth = 1;
            _nodeStyleSelected.CornerDiameter = 4;
            _nodeStyleSelected.CornerType = eCornerType.Square;
            _nodeStyleSelected.Description = StringTable2.ReadString(35128);
            _nodeStyleSelected.Name = StringTable2.ReadString(35143);
            _nodeStyleSelected.PaddingBottom = 1;
            _nodeStyleSelected.PaddingLeft = 1;
            _nodeStyleSelected.PaddingRight = 1;
            _nodeStyleSelected.PaddingTop = 1;
            _nodeStyleSelected.TextColor = Color.Black;
            // 
            // _nodeStyleExtra
            // 
            _nodeStyleExtra.BackColor = Color.FromArgb(221, 230, 247);
            _nodeStyleExtra.BackColor2 = Color.FromArgb(138, 168, 228);
            _nodeStyleExtra.BackColorGradientAngle = 90;
            _nodeStyleExtra.BorderBottom = eStyleBorderType.Solid;
            _nodeStyleExtra.BorderBottomWidth = 1;
            _nodeStyleExtra.BorderColor = Color.DarkGray;
            _nodeStyleExtra.BorderLeft = eStyleBorderType.Solid;
            _nodeStyleExtra.BorderLeftWidth = 1;
            _nodeStyleExtra.BorderRight = eStyleBorderType.Solid;
            _nodeStyleExtra.BorderRightWidth = 1;
            _nodeStyleExtra.BorderTop = eStyleBorderType.Solid;
            _nodeStyleExtra.BorderTopWidth = 1;
            _nodeStyleExtra.CornerDiameter = 4;
            _nodeStyleExtra.CornerType = eCornerType.Square;
            _nodeStyleExtra.Description = StringTable2.ReadString(35170);
            _nodeStyleExtra.Name = StringTable2.ReadString(35179);
            _nodeStyleExtra.PaddingBottom = 1;
            _nodeStyleExtra.PaddingLeft = 1;
            _nodeStyleExtra.PaddingRight = 1;
            _nodeStyleExtra.PaddingTop = 1;
            _nodeStyleExtra.TextColor = Color.Black;
            // 
            // _gemsTab
            // 
            _gemsTab.AttachedControl = _gemsTabPanel;
            _gemsTab.GlobalItem = false;
            _gemsTab.Name = StringTable2.ReadString(207184);
            _gemsTab.Text = StringTable2.ReadString(37633);
            // 
            // _parametersTabPanel
            // 
            _parametersTabPanel.Controls.Add(_parametersLayout);
            _parametersTabPanel.Dock = DockStyle.Fill;
            _parametersTabPanel.Location = new Point(0, 25);
            _parametersTabPanel.Name = StringTable2.ReadString(10830);
            _parametersTabPanel.Size = new Size(276, 349);
            _parametersTabPanel.TabIndex = 0;
            _parametersTabPanel.TabItem = _parametersTab;
            // 
            // _parametersLayout
            // 
            _parametersLayout.ColumnCount = 2;
            _parametersLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 32f));
            _parametersLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            _parametersLayout.Controls.Add(_picToleranceAngleForPolyline, 0, 3);
            _parametersLayout.Controls.Add(_picToleranceBetweenNormals, 0, 2);
            _parametersLayout.Controls.Add(_txtMinimumTableAreaPercentage, 1, 0);
            _parametersLayout.Controls.Add(_txtToleranceFromMid, 1, 1);
            _parametersLayout.Controls.Add(_txtToleranceBetweenNormals, 1, 2);
            _parametersLayout.Controls.Add(_txtToleranceAngleForPolyline, 1, 3);
            _parametersLayout.Controls.Add(_picMinimumTableArea, 0, 0);
            _parametersLayout.Controls.Add(_picToleranceFromMid, 0, 1);
            _parametersLayout.Controls.Add(_txtToleranceEdgeFactor, 1, 4);
            _parametersLayout.Controls.Add(_txtToleranceAngle, 1, 5);
            _parametersLayout.Controls.Add(_picToleranceEdgeFactor, 0, 4);
            _parametersLayout.Controls.Add(_picToleranceAngle, 0, 5);
            _parametersLayout.Dock = DockStyle.Fill;
            _parametersLayout.Location = new Point(0, 0);
            _parametersLayout.Name = StringTable2.ReadString(45746);
            _parametersLayout.RowCount = 6;
            _parametersLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667f));
            _parametersLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667f));
            _parametersLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667f));
            _parametersLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667f));
            _parametersLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667f));
            _parametersLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667f));
            _parametersLayout.Size = new Size(276, 349);
            _parametersLayout.TabIndex = 1;
            // 
            // _picToleranceAngleForPolyline
            // 
            _picToleranceAngleForPolyline.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            _picToleranceAngleForPolyline.Location = new Point(0, 187);
            _picToleranceAngleForPolyline.Margin = new System.Windows.Forms.Padding(0);
            _picToleranceAngleForPolyline.Name = StringTable2.ReadString(259037);
            _picToleranceAngleForPolyline.Size = new Size(32, 32);
            _picToleranceAngleForPolyline.TabIndex = 4;
            _picToleranceAngleForPolyline.TabStop = false;
            // 
            // _picToleranceBetweenNormals
            // 
            _picToleranceBetweenNormals.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            _picToleranceBetweenNormals.Location = new Point(0, 129);
            _picToleranceBetweenNormals.Margin = new System.Windows.Forms.Padding(0);
            _picToleranceBetweenNormals.Name = StringTable2.ReadString(259102);
            _picToleranceBetweenNormals.Size = new Size(32, 32);
            _picToleranceBetweenNormals.TabIndex = 3;
            _picToleranceBetweenNormals.TabStop = false;
            // 
            // _txtMinimumTableAreaPercentage
            // 
            _txtMinimumTableAreaPercentage.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            _txtMinimumTableAreaPercentage.DecimalPlaces = 3;
            _txtMinimumTableAreaPercentage.Location = new Point(35, 16);
            _txtMinimumTableAreaPercentage.Maximum = 1d;
            _txtMinimumTableAreaPercentage.Minimun = 0d;
            _txtMinimumTableAreaPercentage.Name = StringTable2.ReadString(259163);
            _txtMinimumTableAreaPercentage.Size = new Size(238, 25);
            _txtMinimumTableAreaPercentage.Symbol = StringTable2.ReadString(259242);
            _txtMinimumTableAreaPercentage.TabIndex = 0;
            _txtMinimumTableAreaPercentage.Value = 0d;
            _txtMinimumTableAreaPercentage.OnChange += Parameters_OnChange;
            // 
            // _txtToleranceFromMid
            // 
            _txtToleranceFromMid.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            _txtToleranceFromMid.DecimalPlaces = 0;
            _txtToleranceFromMid.Location = new Point(35, 74);
            _txtToleranceFromMid.Maximum = 360d;
            _txtToleranceFromMid.Minimun = 0d;
            _txtToleranceFromMid.Name = StringTable2.ReadString(259245);
            _txtToleranceFromMid.Size = new Size(238, 25);
            _txtToleranceFromMid.Symbol = StringTable2.ReadString(259242);
            _txtToleranceFromMid.TabIndex = 0;
            _txtToleranceFromMid.Value = 0d;
            _txtToleranceFromMid.OnChange += Parameters_OnChange;
            // 
            // _txtToleranceBetweenNormals
            // 
            _txtToleranceBetweenNormals.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            _txtToleranceBetweenNormals.DecimalPlaces = 0;
            _txtToleranceBetweenNormals.Location = new Point(35, 132);
            _txtToleranceBetweenNormals.Maximum = 360d;
            _txtToleranceBetweenNormals.Minimun = 0d;
            _txtToleranceBetweenNormals.Name = StringTable2.ReadString(259304);
            _txtToleranceBetweenNormals.Size = new Size(238, 25);
            _txtToleranceBetweenNormals.Symbol = StringTable2.ReadString(259242);
            _txtToleranceBetweenNormals.TabIndex = 0;
            _txtToleranceBetweenNormals.Value = 0d;
            _txtToleranceBetweenNormals.OnChange += Parameters_OnChange;
            // 
            // _txtToleranceAngleForPolyline
            // 
            _txtToleranceAngleForPolyline.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            _txtToleranceAngleForPolyline.DecimalPlaces = 0;
            _txtToleranceAngleForPolyline.Location = new Point(35, 190);
            _txtToleranceAngleForPolyline.Maximum = 360d;
            _txtToleranceAngleForPolyline.Minimun = 0d;
            _txtToleranceAngleForPolyline.Name = StringTable2.ReadString(259377);
            _txtToleranceAngleForPolyline.Size = new Size(238, 25);
            _txtToleranceAngleForPolyline.Symbol = StringTable2.ReadString(259242);
            _txtToleranceAngleForPolyline.TabIndex = 0;
            _txtToleranceAngleForPolyline.Value = 0d;
            _txtToleranceAngleForPolyline.OnChange += Parameters_OnChange;
            // 
            // _picMinimumTableArea
            // 
            _picMinimumTableArea.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            _picMinimumTableArea.Location = new Point(0, 13);
            _picMinimumTableArea.Margin = new System.Windows.Forms.Padding(0);
            _picMinimumTableArea.Name = StringTable2.ReadString(259454);
            _picMinimumTableArea.Size = new Size(32, 32);
            _picMinimumTableArea.TabIndex = 1;
            _picMinimumTableArea.TabStop = false;
            // 
            // _picToleranceFromMid
            // 
            _picToleranceFromMid.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            _picToleranceFromMid.Location = new Point(0, 71);
            _picToleranceFromMid.Margin = new System.Windows.Forms.Padding(0);
            _picToleranceFromMid.Name = StringTable2.ReadString(259527);
            _picToleranceFromMid.Size = new Size(32, 32);
            _picToleranceFromMid.TabIndex = 2;
            _picToleranceFromMid.TabStop = false;
            // 
            // _txtToleranceEdgeFactor
            // 
            _txtToleranceEdgeFactor.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            _txtToleranceEdgeFactor.DecimalPlaces = 4;
            _txtToleranceEdgeFactor.Location = new Point(35, 248);
            _txtToleranceEdgeFactor.Maximum = 10000d;
            _txtToleranceEdgeFactor.Minimun = 0d;
            _txtToleranceEdgeFactor.Name = StringTable2.ReadString(259574);
            _txtToleranceEdgeFactor.Size = new Size(238, 25);
            _txtToleranceEdgeFactor.Symbol = StringTable2.ReadString(259242);
            _txtToleranceEdgeFactor.TabIndex = 0;
            _txtToleranceEdgeFactor.Value = 0d;
            _txtToleranceEdgeFactor.OnChange += Parameters_OnChange;
            // 
            // _txtToleranceAngle
            // 
            _txtToleranceAngle.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            _txtToleranceAngle.DecimalPlaces = 0;
            _txtToleranceAngle.Location = new Point(35, 307);
            _txtToleranceAngle.Maximum = 360d;
            _txtToleranceAngle.Minimun = 0d;
            _txtToleranceAngle.Name = StringTable2.ReadString(259639);
            _txtToleranceAngle.Size = new Size(238, 25);
            _txtToleranceAngle.Symbol = StringTable2.ReadString(259242);
            _txtToleranceAngle.TabIndex = 0;
            _txtToleranceAngle.Value = 0d;
            _txtToleranceAngle.OnChange += Parameters_OnChange;
            // 
            // _picToleranceEdgeFactor
            // 
            _picToleranceEdgeFactor.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            _picToleranceEdgeFactor.Location = new Point(0, 245);
            _picToleranceEdgeFactor.Margin = new System.Windows.Forms.Padding(0);
            _picToleranceEdgeFactor.Name = StringTable2.ReadString(259694);
            _picToleranceEdgeFactor.Size = new Size(32, 32);
            _picToleranceEdgeFactor.TabIndex = 4;
            _picToleranceEdgeFactor.TabStop = false;
            // 
            // _picToleranceAngle
            // 
            _picToleranceAngle.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            _picToleranceAngle.Location = new Point(0, 303);
            _picToleranceAngle.Margin = new System.Windows.Forms.Padding(0);
            _picToleranceAngle.Name = StringTable2.ReadString(259747);
            _picToleranceAngle.Size = new Size(32, 32);
            _picToleranceAngle.TabIndex = 4;
            _picToleranceAngle.TabStop = false;
            // 
            // _parametersTab
            // 
            _parametersTab.AttachedControl = _parametersTabPanel;
            _parametersTab.GlobalItem = false;
            _parametersTab.Name = StringTable2.ReadString(259796);
            _parametersTab.Text = StringTable2.ReadString(105175);
            // 
            // _progressBarLoad
            // 
            _progressBarLoad.BackgroundStyle.CornerType = eCornerType.Square;
            _progressBarLoad.Dock = DockStyle.Top;
            _progressBarLoad.Location = new Point(3, 570);
            _progressBarLoad.Name = StringTable2.ReadString(37408);
            _progressBarLoad.Size = new Size(276, 19);
            _progressBarLoad.TabIndex = 117;
            _progressBarLoad.TextVisible = true;
            _progressBarLoad.Visible = false;
            _progressBarLoad.Click += ProgressBar_Click;
            // 
            // _facetButtonsLayout
            // 
            _facetButtonsLayout.ColumnCount = 5;
            _facetButtonsLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20f));
            _facetButtonsLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20f));
            _facetButtonsLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20f));
            _facetButtonsLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20f));
            _facetButtonsLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20f));
            _facetButtonsLayout.Controls.Add(_cbAddTable, 0, 0);
            _facetButtonsLayout.Controls.Add(_cbAddCrown, 1, 0);
            _facetButtonsLayout.Controls.Add(_cbAddGirdle, 2, 0);
            _facetButtonsLayout.Controls.Add(_cbAddPavillion, 3, 0);
            _facetButtonsLayout.Controls.Add(_ckShowLines, 4, 0);
            _facetButtonsLayout.Dock = DockStyle.Fill;
            _facetButtonsLayout.Location = new Point(3, 535);
            _facetButtonsLayout.Name = StringTable2.ReadString(259841);
            _facetButtonsLayout.RowCount = 1;
            _facetButtonsLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            _facetButtonsLayout.Size = new Size(276, 29);
            _facetButtonsLayout.TabIndex = 118;
            // 
            // _cbAddTable
            // 
            _cbAddTable.AccessibleRole = AccessibleRole.PushButton;
            _cbAddTable.ColorTable = eButtonColor.OrangeWithBackground;
            _cbAddTable.Dock = DockStyle.Fill;
            _cbAddTable.Enabled = false;
            _cbAddTable.FocusCuesEnabled = false;
            _cbAddTable.Image = (Image)resources.GetObject(StringTable2.ReadString(259890));
            _cbAddTable.Location = new Point(3, 3);
            _cbAddTable.Name = StringTable2.ReadString(259931);
            _cbAddTable.Size = new Size(49, 23);
            _cbAddTable.Style = eDotNetBarStyle.StyleManagerControlled;
            _cbAddTable.TabIndex = 0;
            _cbAddTable.Tag = StringTable2.ReadString(242329);
            _cbAddTable.Click += AddFacetButton_Click;
            // 
            // _cbAddCrown
            // 
            _cbAddCrown.AccessibleRole = AccessibleRole.PushButton;
            _cbAddCrown.ColorTable = eButtonColor.OrangeWithBackground;
            _cbAddCrown.Dock = DockStyle.Fill;
            _cbAddCrown.Enabled = false;
            _cbAddCrown.FocusCuesEnabled = false;
            _cbAddCrown.Image = (Image)resources.GetObject(StringTable2.ReadString(259960));
            _cbAddCrown.Location = new Point(58, 3);
            _cbAddCrown.Name = StringTable2.ReadString(259999);
            _cbAddCrown.Size = new Size(49, 23);
            _cbAddCrown.Style = eDotNetBarStyle.StyleManagerControlled;
            _cbAddCrown.TabIndex = 0;
            _cbAddCrown.Tag = StringTable2.ReadString(242340);
            _cbAddCrown.Click += AddFacetButton_Click;
            // 
            // _cbAddGirdle
            // 
            _cbAddGirdle.AccessibleRole = AccessibleRole.PushButton;
            _cbAddGirdle.ColorTable = eButtonColor.OrangeWithBackground;
            _cbAddGirdle.Dock = DockStyle.Fill;
            _cbAddGirdle.Enabled = false;
            _cbAddGirdle.FocusCuesEnabled = false;
            _cbAddGirdle.Image = (Image)resources.GetObject(StringTable2.ReadString(260026));
            _cbAddGirdle.Location = new Point(113, 3);
            _cbAddGirdle.Name = StringTable2.ReadString(260069);
            _cbAddGirdle.Size = new Size(49, 23);
            _cbAddGirdle.Style = eDotNetBarStyle.StyleManagerControlled;
            _cbAddGirdle.TabIndex = 0;
            _cbAddGirdle.Tag = StringTable2.ReadString(258958);
            _cbAddGirdle.Click += AddFacetButton_Click;
            // 
            // _cbAddPavillion
            // 
            _cbAddPavillion.AccessibleRole = AccessibleRole.PushButton;
            _cbAddPavillion.ColorTable = eButtonColor.OrangeWithBackground;
            _cbAddPavillion.Dock = DockStyle.Fill;
            _cbAddPavillion.Enabled = false;
            _cbAddPavillion.FocusCuesEnabled = false;
            _cbAddPavillion.Image = (Image)resources.GetObject(StringTable2.ReadString(260100));
            _cbAddPavillion.Location = new Point(168, 3);
            _cbAddPavillion.Name = StringTable2.ReadString(260149);
            _cbAddPavillion.Size = new Size(49, 23);
            _cbAddPavillion.Style = eDotNetBarStyle.StyleManagerControlled;
            _cbAddPavillion.TabIndex = 0;
            _cbAddPavillion.Tag = StringTable2.ReadString(242364);
            _cbAddPavillion.Click += AddFacetButton_Click;
            // 
            // _ckShowLines
            // 
            _ckShowLines.AccessibleRole = AccessibleRole.PushButton;
            _ckShowLines.Checked = true;
            _ckShowLines.ColorTable = eButtonColor.OrangeWithBackground;
            _ckShowLines.Dock = DockStyle.Fill;
            _ckShowLines.FocusCuesEnabled = false;
            _ckShowLines.Image = (Image)resources.GetObject(StringTable2.ReadString(260186));
            _ckShowLines.Location = new Point(223, 3);
            _ckShowLines.Name = StringTable2.ReadString(260235);
            _ckShowLines.Size = new Size(50, 23);
            _ckShowLines.Style = eDotNetBarStyle.StyleManagerControlled;
            _ckShowLines.TabIndex = 0;
            _ckShowLines.Tag = StringTable2.ReadString(260272);
            _ckShowLines.Click += ShowLinesButton_Click;
            // 
            // _switchesLayout
            // 
            _switchesLayout.ColumnCount = 4;
            _switchesLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 38f));
            _switchesLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            _switchesLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 38f));
            _switchesLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            _switchesLayout.Controls.Add(_sbShowRulesError, 3, 0);
            _switchesLayout.Controls.Add(_sbShowRulesOk, 1, 0);
            _switchesLayout.Controls.Add(_picShowOk, 0, 0);
            _switchesLayout.Controls.Add(_picShowError, 2, 0);
            _switchesLayout.Dock = DockStyle.Fill;
            _switchesLayout.Location = new Point(3, 84);
            _switchesLayout.Name = StringTable2.ReadString(45711);
            _switchesLayout.RowCount = 1;
            _switchesLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            _switchesLayout.Size = new Size(276, 40);
            _switchesLayout.TabIndex = 118;
            // 
            // _sbShowRulesError
            // 
            _sbShowRulesError.Anchor = AnchorStyles.Left;
            _sbShowRulesError.BackgroundStyle.CornerType = eCornerType.Square;
            _sbShowRulesError.Location = new Point(179, 9);
            _sbShowRulesError.Name = StringTable2.ReadString(260283);
            _sbShowRulesError.Size = new Size(66, 22);
            _sbShowRulesError.Style = eDotNetBarStyle.StyleManagerControlled;
            _sbShowRulesError.TabIndex = 11;
            _sbShowRulesError.Value = true;
            _sbShowRulesError.ValueObject = StringTable2.ReadString(23576);
            _sbShowRulesError.ValueChanged += ShowRulesError_ValueChanged;
            // 
            // _sbShowRulesOk
            // 
            _sbShowRulesOk.Anchor = AnchorStyles.Left;
            _sbShowRulesOk.BackgroundStyle.CornerType = eCornerType.Square;
            _sbShowRulesOk.Location = new Point(41, 9);
            _sbShowRulesOk.Name = StringTable2.ReadString(260316);
            _sbShowRulesOk.Size = new Size(62, 22);
            _sbShowRulesOk.Style = eDotNetBarStyle.StyleManagerControlled;
            _sbShowRulesOk.TabIndex = 11;
            _sbShowRulesOk.Value = true;
            _sbShowRulesOk.ValueObject = StringTable2.ReadString(23576);
            _sbShowRulesOk.ValueChanged += ShowRulesOk_ValueChanged;
            // 
            // _picShowOk
            // 
            _picShowOk.BackColor = Color.Transparent;
            _picShowOk.Image = (Image)resources.GetObject(StringTable2.ReadString(45486));
            _picShowOk.Location = new Point(3, 3);
            _picShowOk.Name = StringTable2.ReadString(32404);
            _picShowOk.Size = new Size(32, 34);
            _picShowOk.TabIndex = 12;
            _picShowOk.TabStop = false;
            // 
            // _picShowError
            // 
            _picShowError.BackColor = Color.Transparent;
            _picShowError.Image = (Image)resources.GetObject(StringTable2.ReadString(140947));
            _picShowError.Location = new Point(141, 3);
            _picShowError.Name = StringTable2.ReadString(110380);
            _picShowError.Size = new Size(32, 34);
            _picShowError.TabIndex = 13;
            _picShowError.TabStop = false;
            // 
            // _cbShapes
            // 
            _cbShapes.Dock = DockStyle.Fill;
            _cbShapes.DropDownStyle = ComboBoxStyle.DropDownList;
            _cbShapes.Enabled = false;
            _cbShapes.FormattingEnabled = true;
            _cbShapes.Location = new Point(3, 510);
            _cbShapes.Name = StringTable2.ReadString(45669);
            _cbShapes.Size = new Size(276, 21);
            _cbShapes.TabIndex = 119;
            _cbShapes.SelectedIndexChanged += Shapes_SelectedIndexChanged;
            // 
            // _gemShapeBindingSource
            // 
            _gemShapeBindingSource.DataSource = typeof(EvroTra.Geometry.GemShapeComparer);
            // 
            // _bottomPanel
            // 
            _bottomPanel.Controls.Add(_btnPreview);
            _bottomPanel.Controls.Add(_btnHelp);
            _bottomPanel.Controls.Add(_btnCancel);
            _bottomPanel.Controls.Add(_btnAccept);
            _bottomPanel.Dock = DockStyle.Bottom;
            _bottomPanel.Location = new Point(0, 609);
            _bottomPanel.Name = StringTable2.ReadString(7420);
            _bottomPanel.Size = new Size(282, 38);
            _bottomPanel.TabIndex = 116;
            // 
            // _btnPreview
            // 
            _btnPreview.AccessibleRole = AccessibleRole.PushButton;
            _btnPreview.ColorTable = eButtonColor.Flat;
            _btnPreview.Dock = DockStyle.Right;
            _btnPreview.FocusCuesEnabled = false;
            _btnPreview.Image = Resources.preview;
            _btnPreview.Location = new Point(248, 0);
            _btnPreview.Name = StringTable2.ReadString(113313);
            _btnPreview.Size = new Size(34, 38);
            _btnPreview.Style = eDotNetBarStyle.StyleManagerControlled;
            _btnPreview.TabIndex = 170;
            _btnPreview.Click += PreviewButton_Click;
            // 
            // _scrollPanel
            // 
            _scrollPanel.AutoScroll = true;
            _scrollPanel.Controls.Add(_mainTableLayout);
            _scrollPanel.Dock = DockStyle.Fill;
            _scrollPanel.Location = new Point(0, 19);
            _scrollPanel.Name = StringTable2.ReadString(7450);
            _scrollPanel.Size = new Size(282, 590);
            _scrollPanel.TabIndex = 117;
            // 
            // GemsRecognitionControl
            // 
            AutoScaleMode = AutoScaleMode.None;
            AutoSize = false;
            Controls.Add(_scrollPanel);
            Controls.Add(_bottomPanel);
            Name = StringTable2.ReadString(260357);
            Size = new Size(282, 647);
            Load += GemsRecognitionControl_Load;
            Controls.SetChildIndex(_bottomPanel, 0);
            Controls.SetChildIndex(_scrollPanel, 0);
            _mainTableLayout.ResumeLayout(false);
            ((ISupportInitialize)_tabControl).EndInit();
            _tabControl.ResumeLayout(false);
            _gemsTabPanel.ResumeLayout(false);
            ((ISupportInitialize)_mainTree).EndInit();
            _parametersTabPanel.ResumeLayout(false);
            _parametersLayout.ResumeLayout(false);
            ((ISupportInitialize)_picToleranceAngleForPolyline).EndInit();
            ((ISupportInitialize)_picToleranceBetweenNormals).EndInit();
            ((ISupportInitialize)_picMinimumTableArea).EndInit();
            ((ISupportInitialize)_picToleranceFromMid).EndInit();
            ((ISupportInitialize)_picToleranceEdgeFactor).EndInit();
            ((ISupportInitialize)_picToleranceAngle).EndInit();
            _facetButtonsLayout.ResumeLayout(false);
            _switchesLayout.ResumeLayout(false);
            ((ISupportInitialize)_picShowOk).EndInit();
            ((ISupportInitialize)_picShowError).EndInit();
            ((ISupportInitialize)_gemShapeBindingSource).EndInit();
            _bottomPanel.ResumeLayout(false);
            _scrollPanel.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// Delegate used by SetProgressText.
        /// </summary>
        private delegate void SetTextDelegate(string s);

        /// <summary>
        /// Delegate used by SetProgressVisible.
        /// </summary>
        private delegate void SetVisibleDelegate(bool b);

        /// <summary>
        /// Delegate used by SetProgressValue.
        /// </summary>
        private delegate void SetProgressDelegate(int i);
    }
}
