/*
 * Shows a tree whose root is named after the active document and whose children are the distinct
 * library materials used by its objects, each node tagged with the Guid stored in that material's
 * user string. Selecting or deselecting nodes selects the matching objects in the document, and
 * the context menu selects, deletes, hides, shows, moves to a layer, or assigns the node's
 * material to the current selection. Document events only raise the _NeedsUpdate or
 * _UpdateSelection flags, and the Idle handler later rebuilds the tree or copies the document
 * selection onto the nodes. _BlockSelectByMaterialEvent is set around every selection the panel
 * makes itself, so the two directions of syncing do not trigger each other.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using ExtensionLibrary;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.DocObjects.Tables;
using Rhino.UI;
using RhinoGold.RhinoGoldSystem.Content;
using static EvroTra.Kernel;
using EvroTra.Properties;
using EvroTra.Utility;
using EvroTra.Materials;
using EvroTra.UI.Dialogs;
using Rhino.ApplicationSettings;

using RGLocalization;

namespace RhinoGold.UI.Panels
{
    /// <summary>
    /// Provides functionality for our workbench panel.
    /// </summary>
    [Guid("2c66c7d4-9c7e-4ed3-a983-339ed6c8f29b")] public class PanelSelectByMaterial : UserControl
    {
        #region Constructors and destructors
        /// <summary>
        /// Initializes a new instance of the <see cref="PanelSelectByMaterial"/> class.
        /// </summary>
        public PanelSelectByMaterial()
        {
            // Initialize the PanelSelectByMaterial component
            this.InitializeComponent();
            this.InitializeEventDelegates();

            // The node image edge follows screen density: at a scaling factor of 1.5, 48 becomes
            // 72, so material icons are drawn at 72 x 72.
            var scaleFactor = ScreenTools.GetScalingFactorFromCurrentPixelDensity();
            var newSize = Convert.ToInt32(scaleFactor * ButtonSize);
            this.ButtonImageSize = new Size(newSize, newSize);
        }

        /// <summary>
        /// Detaches exactly the handlers attached in InitializeEventDelegates, so the two lists
        /// must be kept in step.
        /// </summary>
        ~PanelSelectByMaterial()
        {
            RhinoDoc.NewDocument -= this.RhinoDocOnDocumentInstanceChanged;
            RhinoDoc.EndOpenDocument -= this.RhinoDocOnDocumentInstanceChanged;
            RhinoDoc.AddRhinoObject -= this.RhinoDocOnDocumentInstanceChanged;
            RhinoDoc.DeleteRhinoObject -= this.RhinoDocOnDocumentInstanceChanged;
            RhinoDoc.UndeleteRhinoObject -= this.RhinoDocOnDocumentInstanceChanged;
            RhinoDoc.ModifyObjectAttributes -= this.RhinoDocOnDocumentInstanceChanged;
            RhinoDoc.SelectObjects -= this.RhinoDocOnSelectionChanged;
            RhinoDoc.DeselectObjects -= this.RhinoDocOnSelectionChanged;
            RhinoDoc.DeselectAllObjects -= this.RhinoDocOnSelectionChanged;
            RhinoApp.Idle -= this.RhinoGoldAppOnIdle;
        }
        #endregion

        #region Static members

        /// <summary>
        /// Identifies the workbench panel.
        /// </summary>
        public static readonly Guid Id = new Guid("2c66c7d4-9c7e-4ed3-a983-339ed6c8f29b");

        #endregion

        #region Private constants

        /// <summary>
        /// Node image size at standard pixel density
        /// </summary>
        private const int ButtonSize = 48;

        #endregion

        #region Private fields

        /// <summary>
        /// Blocks select by material event when this panel is the one that fired the selection
        /// </summary>
        private bool _BlockSelectByMaterialEvent;

        /// <summary>
        /// Button size
        /// </summary>
        private Size ButtonImageSize;

        /// <summary>
        /// Form is currently being constructed
        /// </summary>
        private bool _Constructing;

        /// <summary>
        /// Document need update
        /// </summary>
        private bool _NeedsUpdate;

        /// <summary>
        /// Selection has changed
        /// </summary>
        private bool _UpdateSelection;

        #endregion

        #region Designer fields

        /// <summary>
        /// Owns _ImageList and _contextMenu, which are created with it in InitializeComponent, so
        /// disposing it releases both.
        /// </summary>
        private IContainer components = null;
        private AdvTree _AdvTree;
        private Node node1;
        private NodeConnector nodeConnector1;
        private ElementStyle elementStyle1;
        private ImageList _ImageList;
        private ContextMenuStrip _contextMenu;
        private ToolStripMenuItem contextMenuSelect;
        private ToolStripMenuItem contextMenuDelete;
        private ToolStripMenuItem contextMenuHide;
        private ToolStripMenuItem contextMenuShowAll;
        private ToolStripMenuItem contextMenuMoveToLayer;
        private ToolStripMenuItem contextMenuRefresh;
        private ToolStripMenuItem contextMenuAssignToLayer;

        #endregion

        #region Overridden methods
        //=============================================================================

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose, never from the finalizer path
            // where disposing is false.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Private methods
        //=============================================================================

        /// <summary>
        /// Return a list of a objects with the provided material guid
        /// </summary>
        private static List<Guid> GetObjectsByMaterialGuid(Guid materialGuid)
        {
            // Collects the ids of every non-deleted object, hidden ones included, whose material
            // carries the given library id, so Show can still reach hidden objects.
            var objectList = new List<Guid>();

            var settings = new ObjectEnumeratorSettings();
            settings.HiddenObjects = true;
            settings.DeletedObjects = false;
            foreach (var obj in RhinoDoc.ActiveDoc.Objects.GetObjectList(settings))
            {
                // Unlike RebuildTreePanel, which reads Attributes.MaterialIndex directly, this
                // looks the material up through the object's own GetMaterial call.
                var material = obj.GetMaterial(true);
                var userString = material.GetUserString(GoldSchema.MaterialId);

                // Objects whose material has no library id are never part of any node's set.
                if (String.IsNullOrEmpty(userString)) continue;

                // The Guid constructor throws FormatException if the stored string is not in a
                // Guid form.
                var materialId = new Guid(userString);

                if (materialId == materialGuid)
                    objectList.Add(obj.Id);
            }
            return objectList;
        }

        #region UI event handling methods
        /// <summary>
        /// Attached to AfterNodeDeselect in WireFrameOrColorPanelLoad, so after a node is
        /// deselected the document selection is rebuilt from the nodes still selected.
        /// </summary>
        private void OnAdvTreeAfterCheck(object sender, AdvTreeNodeEventArgs e)
        {
            if (this._BlockSelectByMaterialEvent) return;
            // Assigning a material takes a single node, so that menu item is offered only when
            // exactly one node is selected.
            contextMenuAssignToLayer.Visible = this._AdvTree.SelectedNodes.Count == 1;

            var selectedNodes = this._AdvTree.SelectedNodes;
            if (selectedNodes == null || selectedNodes.Count == 0) return;
            var appendSelection = false;

            foreach (Node node in selectedNodes)
            {
                if (node == null) return;

                // The root node carries the string tag "ROOT", so meeting it ends the loop without
                // reaching the remaining nodes.
                if (!(node.Tag is Guid)) return;

                // The flag stays raised for the whole call, so the document selection events it
                // causes do not set _UpdateSelection and echo back into the tree.
                this._BlockSelectByMaterialEvent = true;
                ContentManager.SelectByRhinoGoldMaterial((Guid) node.Tag, appendSelection);
                this._BlockSelectByMaterialEvent = false;
                // The first node replaces the document selection and later ones append: with nodes
                // A and B left, A is selected with false and B with true.
                appendSelection = true;
            }
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Handles pressing key for panel
        /// </summary>
        private void OnButonepanelPressKey(object sender, KeyEventArgs e)
        {
            // Only the Delete key is handled, and it is passed to a Rhino script command with echo
            // on.
            if (e.KeyData == Keys.Delete) 
                RhinoApp.RunScript("_DeleteInvert _Enter", true);
        }

        /// <summary>
        /// Attached to AfterNodeSelect, so clicking a material node selects its objects in the
        /// document.
        /// </summary>
        private void OnLayerSelectNodeSelect(object sender, AdvTreeNodeEventArgs e)
        {
            if (this._BlockSelectByMaterialEvent)
            {
                return;
            }

            contextMenuAssignToLayer.Visible = this._AdvTree.SelectedNodes.Count == 1;
            var node = e.Node;

            if (!(node.Tag is System.Guid)) return;

            this._BlockSelectByMaterialEvent = true;

            // Appends when several nodes are selected, so adding a second node keeps the first
            // material's objects selected, while a single node replaces the selection.
            ContentManager.SelectByRhinoGoldMaterial((Guid)node.Tag, this._AdvTree.SelectedNodes.Count > 1);
            this._BlockSelectByMaterialEvent = false;

            // Runs the _Gumball command when Rhino's auto gumball setting is on.
            if (Rhino.ApplicationSettings.ModelAidSettings.AutoGumballEnabled)
                RhinoApp.RunScript("_Gumball", true);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Bound to the tree's Enter event, so focusing the tree rebuilds it unless a rebuild is
        /// already under way.
        /// </summary>
        private void OnLayerSelectNodeSelect(object sender, EventArgs e)
        {
            if (!this._Constructing)
                this.RebuildTreePanel();
        }


        /// <summary>
        /// Document events are ignored while the panel is hidden, so the tree is rebuilt when it
        /// becomes visible again.
        /// </summary>
        private void OnLayerSelectVisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible && !this._Constructing)
            {
                this.RebuildTreePanel();
            }
        }


        /// <summary>
        /// Moves every object whose material matches a selected node onto one chosen or newly named
        /// layer.
        /// </summary>
        private void OnMenuItemContextClickAssignToLayer(object sender, EventArgs e)
        {
            var nodes = this._AdvTree.SelectedNodes;

            if (nodes == null || nodes.Count == 0) return;

            var layerManager = RhinoDoc.ActiveDoc.Layers;
            // Only live layer names are offered, and the first of them is the default shown in the
            // input box.
            var layerlist = layerManager.Where(l => !l.IsDeleted).Select(l => l.Name).ToList();
            var layer = layerlist[0];
            const string caption = "Assign objects to layer";
            const string message = "Enter the layer name below.";
            var rc = InputBox.InputBoxToolCombo(caption, message, layerlist, ref layer);
            if (string.IsNullOrEmpty(layer)) 
                return;

            int layerIndex;

            // A known name is looked up with Find, ignoring deleted layers; any other name creates
            // a new layer in the current layer's colour.
            if (layerlist.Contains(layer))
                layerIndex = RhinoDoc.ActiveDoc.Layers.Find(layer, true);
            else
                layerIndex = RhinoDoc.ActiveDoc.Layers.Add(layer, RhinoDoc.ActiveDoc.Layers.CurrentLayer.Color);
  
            // All attribute changes from every node go into one undo record, so a single undo
            // reverts the whole move.
            var undoId = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sShow);
            foreach (Node node in nodes)
            {
                if (node == null) continue;

                if (!(node.Tag is Guid)) continue;

                var materialGuid = (Guid)node.Tag;
                List<Guid> objectList = GetObjectsByMaterialGuid(materialGuid);
                if (!objectList.Any()) continue;

                //change the layer for each object with the selected Material
                foreach (var objectId in objectList)
                {
                    var rhinoObject = RhinoDoc.ActiveDoc.Objects.Find(objectId);
                    // Attributes are copied, changed, then committed through ModifyAttributes,
                    // which also raises ModifyObjectAttributes and so schedules one tree rebuild
                    // on the next Idle.
                    var attributes = rhinoObject.Attributes.Duplicate();
                    attributes.LayerIndex = layerIndex;
                    RhinoDoc.ActiveDoc.Objects.ModifyAttributes(rhinoObject.Id, attributes, true);
                }
            }

            RhinoDoc.ActiveDoc.Views.Redraw();
            RhinoDoc.ActiveDoc.EndUndoRecord(undoId);
        }
        /// <summary>
        /// Deletes every object whose material matches a selected node, all inside one undo record.
        /// </summary>
        private void OnMenuItemContextClickDelete(object sender, EventArgs e)
        {
            var nodes = this._AdvTree.SelectedNodes;

            if (nodes == null || nodes.Count == 0) return;
            var undoId = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sDelete);
            foreach (Node node in nodes)
            {
                if (node == null) continue;

                if (!(node.Tag is Guid)) continue;
                var materialGuid = (Guid) node.Tag;

                var objects = GetObjectsByMaterialGuid(materialGuid);
                // Deletion raises DeleteRhinoObject, so the next Idle rebuild drops nodes for
                // materials no object uses any more.
                var numObjectsDeleted = RhinoDoc.ActiveDoc.Objects.Delete(objects, true);
            }
            RhinoDoc.ActiveDoc.EndUndoRecord(undoId);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }
        /// <summary>
        /// Hide all objects with the same material
        /// </summary>
        private void OnMenuItemContextClickHide(object sender, EventArgs e)
        {
            // Hidden objects are still enumerated by RebuildTreePanel, so the material's node
            // stays in the tree and Show can bring the objects back.
            var nodes = this._AdvTree.SelectedNodes;

            if (nodes == null || nodes.Count == 0) return;
            var undoId = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sHide);
            foreach (Node node in nodes)
            {
                if (node == null) continue;

                if (!(node.Tag is Guid)) continue;

                var materialGuid = (Guid) node.Tag;

                var objects = GetObjectsByMaterialGuid(materialGuid);

                foreach (var id in objects)
                    RhinoDoc.ActiveDoc.Objects.Hide(id, true);
            }
            RhinoDoc.ActiveDoc.EndUndoRecord(undoId);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Select all objects with the materials of the selected nodes
        /// </summary>
        private void OnMenuItemContextClickSelect(object sender, EventArgs e)
        {
            // Selects objects by the materials of all selected nodes through the same call the
            // node handlers use.
            var nodes = this._AdvTree.SelectedNodes;

            if (nodes == null || nodes.Count == 0) return;

            foreach (Node node in nodes)
            {
                if (node == null) continue;

                if (!(node.Tag is Guid)) continue;

                this._BlockSelectByMaterialEvent = true;
                // With one node the document selection is replaced; with several, every call
                // appends, so objects already selected stay selected.
                ContentManager.SelectByRhinoGoldMaterial((Guid)node.Tag, nodes.Count != 1);
                this._BlockSelectByMaterialEvent = false;
            }
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Rebuild the material tree
        /// </summary>
        private void OnMenuItemContextClickRefresh(object sender, EventArgs e)
        {
            this.RebuildTreePanel();
        }

        /// <summary>
        /// Node clicked
        /// </summary>
        private void OnNodeClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Rhino is idle... update form
        /// </summary>
        private void RhinoGoldAppOnIdle(object sender, EventArgs e1)
        {
            // Real document change
            if (this._NeedsUpdate)
            {
                // The rebuild runs before the selection sync because the sync searches the tree's
                // current nodes.
                this.RebuildTreePanel();
                this._NeedsUpdate = false;
            }
            if (this._UpdateSelection)
            {
                // Raised so the node selection changes made below do not reach
                // OnLayerSelectNodeSelect or OnAdvTreeAfterCheck and reselect objects in the
                // document.
                this._BlockSelectByMaterialEvent = true;
                this._AdvTree.SelectedNodes.Clear();
                // The two false arguments leave lights and grips out of the selected objects.
                var selectedObjects = RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false);
                var materialIds = new List<string>();
                var nodes = new List<Node>();
                foreach (var rhinoObject in selectedObjects)
                {
                    var materialIndex = rhinoObject.Attributes.MaterialIndex;

                    // Objects with no material index (-1) or an index outside the material table
                    // are skipped.
                    if (materialIndex < 0 || materialIndex >= RhinoDoc.ActiveDoc.Materials.Count) continue;
                    var material = RhinoDoc.ActiveDoc.Materials[materialIndex];
                    var materialJsonGuid = material.GetUserString(GoldSchema.MaterialId);
                    // Each material is looked up once: five selected objects sharing two materials
                    // add at most two nodes.
                    if (materialIds.Contains(materialJsonGuid)) continue;

                    materialIds.Add(materialJsonGuid);
                    //Find a proper GUID
                    if (this._AdvTree.Nodes.Count != 1) break;

                    var nodeCollection = this._AdvTree.Nodes[0].Nodes;
                    foreach (Node colorNode in nodeCollection)
                    {
                        if (colorNode == null || !(colorNode.Tag is Guid)) continue;
                        // Compares the tag's Guid.ToString() text with the stored user string, so
                        // a match needs the string in that same text form.
                        if (colorNode.Tag.ToString() != materialJsonGuid) continue;
                        nodes.Add(colorNode);
                        break;
                    }
                }
                // All matched nodes are added in one call after the scan.
                this._AdvTree.SelectedNodes.AddRange(nodes.ToArray());

                this._BlockSelectByMaterialEvent = false;
                this._UpdateSelection = false;
                // Repaints the tree so the new node selection shows at once.
                this._AdvTree.Refresh();
            }
        }

        /// <summary>
        /// Only raises a flag. The rebuild waits for the next Idle, so a burst of document events,
        /// such as 100 deletions raising 100 events, costs one rebuild. Selection events are
        /// handled separately and only sync the node selection.
        /// </summary>
        private void RhinoDocOnDocumentInstanceChanged(object sender, EventArgs e2)
        {
            // Changes made while the panel is hidden are dropped; OnLayerSelectVisibleChanged
            // rebuilds the tree when it is shown.
            if (!this.Visible) return;
            this._NeedsUpdate = true;
        }

        /// <summary>
        /// Ignores selection changes while the panel is hidden or while the panel itself is
        /// selecting objects, and otherwise leaves the sync to the next Idle.
        /// </summary>
        private void SelectDrawingColorsObjectSelect()
        {
            if (!this.Visible || this._BlockSelectByMaterialEvent) return;
           
            this._UpdateSelection = true;
        }

        /// <summary>
        /// Panel loaded
        /// </summary>
        private void WireFrameOrColorPanelLoad(object sender, EventArgs e)
        {
            // Ui is working now... add any event handler
            this.BackColor = Rhino.ApplicationSettings.AppearanceSettings.GetPaintColor(PaintColor.NormalEnd);

            // Any node may join a multiple selection, which the context menu handlers all iterate.
            this._AdvTree.MultiSelect = true;
            this._AdvTree.MultiSelectRule = eMultiSelectRule.AnyNode;

            // Dragging nodes is turned off here even though the designer sets AllowDrop on the
            // tree.
            this._AdvTree.DragDropEnabled = false;
            this._AdvTree.DragDropNodeCopyEnabled = false;

            // Node selection handlers are attached on Load, after InitializeComponent has built
            // the tree.
            this._AdvTree.AfterNodeSelect += OnLayerSelectNodeSelect;
            this._AdvTree.AfterNodeDeselect += OnAdvTreeAfterCheck;
        }
        /// <summary>
        /// Create new Tree
        /// </summary>
        private void RebuildTreePanel()
        {
            // Rebuilds the tree from scratch, with one root node for the document and one child
            // per distinct library material found on its objects.
            if (RhinoDoc.ActiveDoc == null) return;

            // Raised while rebuilding so the Enter and VisibleChanged handlers do not start
            // another rebuild.
            this._Constructing = true;

            if (this._AdvTree.Nodes == null) return;

            this._AdvTree.Nodes.Clear();

            //Create Root
            var headerNode = new Node();

            // A string tag rather than a Guid keeps every material handler off the root, and the
            // image key matches the name given to the first image in the designer.
            headerNode.Tag = "ROOT";
            headerNode.Expanded = true;
            var docName = RhinoDoc.ActiveDoc.Name;
            if (String.IsNullOrEmpty(docName)) docName = Localize.sNo_name;
            headerNode.Text = docName;
            headerNode.ImageKey = "ROOT";

            var objGuids = new List<Guid>();
            // Same filter as GetObjectsByMaterialGuid: hidden objects count, deleted ones do not.
            var settings = new ObjectEnumeratorSettings {DeletedObjects = false, HiddenObjects = true};
            foreach (var obj in RhinoDoc.ActiveDoc.Objects.GetObjectList(settings))
            {
                var materialIndex = obj.Attributes.MaterialIndex;

                if (materialIndex < 0 || materialIndex >= RhinoDoc.ActiveDoc.Materials.Count) continue;

                var material = RhinoDoc.ActiveDoc.Materials[materialIndex];

                var materialGuid = material.GetUserString(GoldSchema.MaterialId);
                if (string.IsNullOrEmpty(materialGuid)) continue;

                var id = new Guid(materialGuid);
                // The id is recorded before the library lookup, so a material missing from the
                // library is looked up only once however many objects use it.
                if (objGuids.Contains(id)) continue;

                objGuids.Add(id);

                // Materials not found in the library get no node.
                if (!LibraryMaterial.GetMaterialFromId(id, out RhinoGoldMaterial rggmaterial)) continue;

                var node = new Node();
                node.Tag = id;
                node.Text = rggmaterial.Name;
                // Each icon is scaled to the density-adjusted size computed in the constructor.
                node.Image = new Bitmap(rggmaterial.Icon, ButtonImageSize);
                node.NodeClick += OnNodeClick;

                // Every material node shares the one context menu, whose handlers act on
                // SelectedNodes rather than the clicked node.
                node.ContextMenu = this._contextMenu;

                headerNode.Nodes.Add(node);
            }

            // The root is added only after all its children are attached.
            this._AdvTree.Nodes.Add(headerNode);
            this._Constructing = false;
        }

        /// <summary>
        /// Assign decorators EventHandlers
        /// </summary>
        private void InitializeEventDelegates()
        {
            // Document-change events set _NeedsUpdate, selection events set _UpdateSelection, and
            // the Idle handler consumes both.
            RhinoApp.Idle += this.RhinoGoldAppOnIdle;
            RhinoDoc.NewDocument += this.RhinoDocOnDocumentInstanceChanged;
            RhinoDoc.EndOpenDocument += this.RhinoDocOnDocumentInstanceChanged;
            RhinoDoc.AddRhinoObject += this.RhinoDocOnDocumentInstanceChanged;
            RhinoDoc.DeleteRhinoObject += this.RhinoDocOnDocumentInstanceChanged;
            RhinoDoc.UndeleteRhinoObject += this.RhinoDocOnDocumentInstanceChanged;
            RhinoDoc.ModifyObjectAttributes += this.RhinoDocOnDocumentInstanceChanged;
            RhinoDoc.SelectObjects += this.RhinoDocOnSelectionChanged;
            RhinoDoc.DeselectObjects += this.RhinoDocOnSelectionChanged;
            RhinoDoc.DeselectAllObjects += this.RhinoDocOnSelectionChanged;
        }

        /// <summary>
        /// Selection changed in the document
        /// </summary>
        private void RhinoDocOnSelectionChanged(object sender, EventArgs e)
        {
            // Add, delete and select events all take the same route through the visibility and
            // block checks.
            this.SelectDrawingColorsObjectSelect();
        }
        /// <summary>
        /// Assign the material of the selected node to the selected objects
        /// </summary>
        private void OnItemCheckChanged(object sender, EventArgs e1)
        {
            // Bound to the "Assign material to selection" item, which is shown only while exactly
            // one node is selected, so SelectedNode is that node.
            var node = this._AdvTree.SelectedNode;
            if (node == null) return;

            if (!(node.Tag is Guid)) return;

            LibraryMaterial.GetMaterialFromId((Guid) node.Tag, out RhinoGoldMaterial materialxml);
            // The library material is turned into an index in the document's material table for
            // use in object attributes.
            var materialIndex = LibraryMaterial.GetRhinoIndexMaterialByMaterial(materialxml, false);

            // The selection is copied to a list before any object is modified.
            var rhinoObjects = RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false).ToList();

            var undoId = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sShow);
            foreach (var rhinoObject in rhinoObjects)
            {
                var attributes = rhinoObject.Attributes.Duplicate();
                attributes.MaterialIndex = materialIndex;
                // Setting the source to the object makes the new index take effect instead of the
                // layer's material.
                attributes.MaterialSource = ObjectMaterialSource.MaterialFromObject;
                RhinoDoc.ActiveDoc.Objects.ModifyAttributes(rhinoObject.Id, attributes, true);
            }
            RhinoDoc.ActiveDoc.EndUndoRecord(undoId);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Show all objects with the same material
        /// </summary>
        private void OnMenuItemContextClickShowAll(object sender, EventArgs e)
        {
            // Shows every hidden object whose material matches a selected node, all in one undo
            // record, reaching hidden objects through GetObjectsByMaterialGuid.
            var nodes = this._AdvTree.SelectedNodes;

            if (nodes == null || nodes.Count == 0) return;
            var undoId = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sShow);
            foreach (Node node in nodes)
            {
                if (node == null) continue;

                if (!(node.Tag is Guid)) continue;

                var materialGuid = (Guid)node.Tag;

                var objects = GetObjectsByMaterialGuid(materialGuid);

                foreach (var id in objects)
                    RhinoDoc.ActiveDoc.Objects.Show(id, true);
            }
            RhinoDoc.ActiveDoc.EndUndoRecord(undoId);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }
        #endregion
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            var resources = new ComponentResourceManager(typeof(PanelSelectByMaterial));
            this._AdvTree = new AdvTree();
            this._ImageList = new ImageList(this.components);
            this.node1 = new Node();
            this.nodeConnector1 = new NodeConnector();
            this.elementStyle1 = new ElementStyle();
            this._contextMenu = new ContextMenuStrip(this.components);
            this.contextMenuSelect = new ToolStripMenuItem();
            this.contextMenuDelete = new ToolStripMenuItem();
            this.contextMenuHide = new ToolStripMenuItem();
            this.contextMenuShowAll = new ToolStripMenuItem();
            this.contextMenuMoveToLayer = new ToolStripMenuItem();
            this.contextMenuAssignToLayer = new ToolStripMenuItem();
            this.contextMenuRefresh = new ToolStripMenuItem();
            ((ISupportInitialize)this._AdvTree).BeginInit();
            this._contextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // _AdvTree
            // 
            this._AdvTree.AccessibleRole = AccessibleRole.Outline;
            this._AdvTree.AllowDrop = true;
            this._AdvTree.BackColor = SystemColors.Window;
            this._AdvTree.BackgroundStyle.Class = "TreeBorderKey";
            this._AdvTree.BackgroundStyle.CornerType = eCornerType.Square;
            this._AdvTree.Dock = DockStyle.Fill;
            this._AdvTree.ExpandButtonType = eExpandButtonType.Triangle;
            this._AdvTree.ImageList = this._ImageList;
            this._AdvTree.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this._AdvTree.Location = new Point(3, 3);
            this._AdvTree.Name = "_AdvTree";
            this._AdvTree.Nodes.AddRange(new Node[] { this.node1 });
            this._AdvTree.NodesConnector = this.nodeConnector1;
            this._AdvTree.NodeStyle = this.elementStyle1;
            this._AdvTree.PathSeparator = ";";
            this._AdvTree.Size = new Size(210, 558);
            this._AdvTree.Styles.Add(this.elementStyle1);
            this._AdvTree.TabIndex = 0;
            this._AdvTree.Text = "_AdvTree";
            this._AdvTree.VisibleChanged += new EventHandler(this.OnLayerSelectVisibleChanged);
            this._AdvTree.Enter += new EventHandler(this.OnLayerSelectNodeSelect);
            this._AdvTree.KeyDown += new KeyEventHandler(this.OnButonepanelPressKey);
            // 
            // _ImageList
            // 
            this._ImageList.ImageStream = (ImageListStreamer)resources.GetObject("_ImageList.ImageStream");
            if (this._ImageList.Images.Count == 0) this._ImageList.Images.AddStrip(new Bitmap(32, 16)); // the art is missing: two blank placeholders
            this._ImageList.TransparentColor = Color.Transparent;
            this._ImageList.Images.SetKeyName(0, "ROOT");
            this._ImageList.Images.SetKeyName(1, "");
            // 
            // node1
            // 
            this.node1.Expanded = true;
            this.node1.Name = "node1";
            this.node1.Text = "node1";
            this.node1.NodeClick += new EventHandler(this.OnNodeClick);
            // 
            // nodeConnector1
            // 
            this.nodeConnector1.LineColor = SystemColors.ControlText;
            // 
            // elementStyle1
            // 
            this.elementStyle1.CornerType = eCornerType.Diagonal;
            this.elementStyle1.Name = "elementStyle1";
            this.elementStyle1.TextColor = SystemColors.ControlText;
            // 
            // _contextMenu
            // 
            this._contextMenu.Items.AddRange(new ToolStripItem[] {
                this.contextMenuSelect,
                this.contextMenuDelete,
                this.contextMenuHide,
                this.contextMenuShowAll,
                this.contextMenuMoveToLayer,
                this.contextMenuAssignToLayer,
                this.contextMenuRefresh});
            this._contextMenu.Name = "_contextMenu";
            this._contextMenu.Size = new Size(201, 158);
            // 
            // contextMenuSelect
            // 
            this.contextMenuSelect.Name = "contextMenuSelect";
            this.contextMenuSelect.Size = new Size(200, 22);
            this.contextMenuSelect.Text = "Select";
            this.contextMenuSelect.Click += new EventHandler(this.OnMenuItemContextClickSelect);
            // 
            // contextMenuDelete
            // 
            this.contextMenuDelete.Name = "contextMenuDelete";
            this.contextMenuDelete.Size = new Size(200, 22);
            this.contextMenuDelete.Text = "Delete";
            this.contextMenuDelete.Click += new EventHandler(this.OnMenuItemContextClickDelete);
            // 
            // contextMenuHide
            // 
            this.contextMenuHide.Name = "contextMenuHide";
            this.contextMenuHide.Size = new Size(200, 22);
            this.contextMenuHide.Text = "Hide";
            this.contextMenuHide.Click += new EventHandler(this.OnMenuItemContextClickHide);
            // 
            // contextMenuShowAll
            // 
            this.contextMenuShowAll.Name = "contextMenuShowAll";
            this.contextMenuShowAll.Size = new Size(200, 22);
            this.contextMenuShowAll.Text = "Show";
            this.contextMenuShowAll.Click += new EventHandler(this.OnMenuItemContextClickShowAll);
            // 
            // contextMenuMoveToLayer
            // 
            this.contextMenuMoveToLayer.Name = "contextMenuMoveToLayer";
            this.contextMenuMoveToLayer.Size = new Size(200, 22);
            this.contextMenuMoveToLayer.Text = "Move objects to layer";
            this.contextMenuMoveToLayer.Click += new EventHandler(this.OnMenuItemContextClickAssignToLayer);
            // 
            // contextMenuAssignToLayer
            // 
            this.contextMenuAssignToLayer.Name = "contextMenuAssignToLayer";
            this.contextMenuAssignToLayer.Size = new Size(200, 22);
            this.contextMenuAssignToLayer.Text = "Assign material to selection";
            this.contextMenuAssignToLayer.Click += new EventHandler(this.OnItemCheckChanged);
            // 
            // contextMenuRefresh
            // 
            this.contextMenuRefresh.Name = "contextMenuRefresh";
            this.contextMenuRefresh.Size = new Size(200, 22);
            this.contextMenuRefresh.Text = "Refresh";
            this.contextMenuRefresh.Click += new EventHandler(this.OnMenuItemContextClickRefresh);
            // 
            // PanelSelectByMaterial
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this._AdvTree);
            this.DoubleBuffered = true;
            this.Name = "PanelSelectByMaterial";
            this.Padding = new Padding(3);
            this.Size = new Size(216, 564);
            this.Load += new EventHandler(this.WireFrameOrColorPanelLoad);
            ((ISupportInitialize)this._AdvTree).EndInit();
            this._contextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
