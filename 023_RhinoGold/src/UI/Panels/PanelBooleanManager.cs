/*
 * Shows the document's boolean operations as a tree in a Rhino panel, lets the user edit them from
 * a context menu, and previews operand geometry in the viewports. UpdateTree rebuilds every node
 * from BooleanHelper.CreateEmptyBrepList, saving the expand states of the old nodes first and
 * applying them to the new ones. Most menu and button handlers change the model, then call
 * UpdateTree once and redraw. The Rhino document handlers also rebuild the tree, but return early
 * while IgnoreEvents is set; the panel sets it around its own document edits so those edits don't
 * trigger nested rebuilds. Hovering a node fills _unionBreps or _diffBreps, and the custom-draw
 * handler renders those lists with translucent materials.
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
using DevComponents.DotNetBar.Controls;
using Icons;
using RGLocalization;
using RhinoGold.Properties;
using EvroTra.Geometry.BooleanObjects;
using EvroTra.Objects;
using EvroTra.UI.Dialogs;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.Input;

namespace RhinoGold.UI.Panels
{
    /// <summary>
    /// The attribute needs a compile-time constant, so ID is a const string and Id holds the same
    /// value as a Guid.
    /// </summary>
    [Guid(ID)]
    public class PanelBooleanManager : UserControl
    {
        public const string ID = "F1B7C292-A29B-4596-8B90-568FD06833D8";

        /// <summary>
        /// Parsed once from ID so the string and the Guid can't drift apart.
        /// </summary>
        public static readonly Guid Id = new Guid(ID);

        #region PRIVATE_CONSTANTS

        /// <summary>
        /// Alpha factors for the buttonShowHidden icon: 1 when the toggle is checked, 0.4 when it
        /// is not.
        /// </summary>
        private const float BUTTON_ENABLDED_OPACITY = 1f;

        private const float BUTTON_DISABLDED_OPACITY = 0.4f;

        /// <summary>
        /// Passed to both preview DisplayMaterials, so hovered operands are drawn translucent over
        /// the scene.
        /// </summary>
        private const double PREVIEW_TRANSPARENCY = 0.4;

        /// <summary>
        /// A MouseDown on buttonOptions that comes within this many milliseconds of the menu
        /// closing hides the menu instead of showing it. For example, a close at time t followed by
        /// a click at t+40 ms hides the menu, while a click at t+250 ms shows it again.
        /// </summary>
        private const int TIME_TO_RESHOW_SETUPS_LIST_MS = 100;

        #endregion

        #region PRIVATE_VARIABLES

        // last time the menu was closed, used to know if exattly clicking again on the 3 dot button the menu will be closed instead of show again.
        private DateTime _lastTime;

        // the expanded state of the tree nodes, kept between the rebuilds of the tree
        private BooleanStateSet _nodeExpandStates;

        // true when the operation of Show Union, Difference or Intersection preview is active and changing...
        private bool _showingPreview;

        // true while the panel itself changes the document, the document events are then ignored
        private bool IgnoreEvents;

        // true while an object is being replaced in the document
        private bool _replacingObject;

        // the list of polysurfaces that will be shown when the union, difference or intersection view preview is active
        private List<Brep> _unionBreps, _diffBreps, _hiddenBreps, _selectedBreps;

        /// <summary>
        /// Goldenrod material for the breps GetBreps reports as union operands while a node is
        /// hovered.
        /// </summary>
        private readonly DisplayMaterial _unionMaterial;

        /// <summary>
        /// CadetBlue material for the hovered breps that are not union operands.
        /// </summary>
        private readonly DisplayMaterial _diffMaterial;

        /// <summary>
        /// Each node's Tag holds the model item it shows: a BooleanGeometryOperation,
        /// BooleanGeometryGroup, BooleanGeometryRg or another BooleanGeometryBase.
        /// </summary>
        private DevComponents.AdvTree.AdvTree advTree;
        private NodeConnector nodeConnector;
        private ElementStyle elementStyleNode;
        /// <summary>
        /// One menu instance serves both buttonOptions and every tree node, because AddDrop assigns
        /// it to each node.
        /// </summary>
        private ContextMenuStrip contextMenuBarPropertiesButton;
        private ToolStripMenuItem contextMenuBarPropertiesButton_duplicate;
        private ToolStripMenuItem contextMenuBarPropertiesButton_rename;
        private ToolStripMenuItem contextMenuBarPropertiesButton_explode;
        private ToolStripMenuItem contextMenuBarPropertiesButton_recompute;
        private ToolStripMenuItem contextMenuBarPropertiesButton_add;
        private ToolStripMenuItem contextMenuBarPropertiesButton_replace;
        private ToolStripMenuItem contextMenuBarPropertiesButton_delete;
        private GroupPanel groupPanelTop;
        private ButtonX buttonAux;
        private TableLayoutPanel tableLayoutPanelTop;
        private ButtonX buttonRecompute;
        private ElementStyle elementStyleGroup;
        private ToolStripMenuItem contextMenuBarPropertiesButton_recover;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private PictureBox pictureBoxSeparator;
        private ElementStyle elementStyleMouseOver;
        private ElementStyle elementStyleSelected;
        private ElementStyle elementStyleExtra;
        private ButtonX buttonOptions;
        private ButtonX buttonSettings;
        private ButtonX buttonShowHidden;
        /// <summary>
        /// Owns the context menu, which is created with this container, and is disposed in Dispose.
        /// </summary>
        private IContainer components = null;

        #endregion

        /// <summary>
        /// InitializeComponent must run first because it creates buttonShowHidden and the other
        /// controls used below. The toggle starts unchecked, so its icon is replaced by a copy at
        /// 0.4 opacity. All four brep lists start as empty lists rather than null.
        /// </summary>
        public PanelBooleanManager()
        {
            InitializeComponent();
            var opacity = buttonShowHidden.Checked ? BUTTON_ENABLDED_OPACITY : BUTTON_DISABLDED_OPACITY;
            buttonShowHidden.Image =
                (Image) BooleanIconBuilder.CopyWithOpacity(Resources.BooleanManager_show_hide_top_menu_24x24, opacity);
            _unionMaterial = new DisplayMaterial(Color.Goldenrod, PREVIEW_TRANSPARENCY);
            _diffMaterial = new DisplayMaterial(Color.CadetBlue, PREVIEW_TRANSPARENCY);
            _unionBreps = new List<Brep>();
            _hiddenBreps = new List<Brep>();
            _diffBreps = new List<Brep>();
            _selectedBreps = new List<Brep>();
            SetTooltips();
            Enable(true);
        }

        #region PRIVATE_PROPERTIES

        /// <summary>
        /// True for two or more selected nodes; the rename, replace and add handlers use it to
        /// choose their behaviour or to bail out.
        /// </summary>
        private bool hasMultipleSelection
        {
            get { return advTree.SelectedNodes.Count > 1; }
        }

        #endregion

        #region PRIVATE_METHODS

        /// <summary>
        /// Handler for buttonRecompute. For each boolean brep in the document, hidden ones included
        /// when the show-hidden toggle is on, it prunes empty operations and difference operations
        /// with no group-2 objects, then recomputes and replaces the result. IgnoreEvents is set
        /// for the whole loop so each replacement doesn't rebuild the tree; one UpdateTree follows.
        /// After that, tooltips are refreshed across the new nodes, because recomputation can
        /// change an operation's ErrorType.
        /// </summary>
        private void ButtonItemUndo_Click(object sender, EventArgs e)
        {
            var list = BooleanHelper.CreateEmptyBrepList(buttonShowHidden.Checked);
            IgnoreEvents = true;
            foreach (var obj in list)
            {
                Operations.RemoveEmptyOperations(obj.BooleanOperation);
                Operations.RemoveDiffOperationsWithNoGroup2Objs(obj.BooleanOperation);
                BooleanHelper.RecomputeAndReplace(obj.BooleanOperation);
            }
            IgnoreEvents = false;
            UpdateTree();
            foreach (Node node in advTree.Nodes)
                //This could change at recompute.
                if (node.Tag is BooleanGeometryOperation)
                {
                    var op = (BooleanGeometryOperation) node.Tag;
                    // An empty tooltip means no error; otherwise the tooltip shows the ErrorType
                    // enum name.
                    node.Tooltip = op.ErrorType == ErrorType.None ? string.Empty : op.ErrorType.ToString();
                    foreach (Node subNode in node.Nodes)
                        checkSubNodesErrorsForTooltip(subNode);
                }
                else if (node.Tag is BooleanGeometryGroup)
                {
                    foreach (Node subNode in node.Nodes)
                        checkSubNodesErrorsForTooltip(subNode);
                }
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Recursive tooltip pass. Operation nodes take their tooltip from ErrorType and then
        /// recurse. Group nodes only recurse. Nodes with any other tag, such as BooleanGeometryRg,
        /// keep their tooltip and are not descended into.
        /// </summary>
        private void checkSubNodesErrorsForTooltip(Node node)
        {
            if (node.Tag is BooleanGeometryOperation)
            {
                var op = (BooleanGeometryOperation) node.Tag;
                node.Tooltip = op.ErrorType != ErrorType.None ? op.ErrorType.ToString() : string.Empty;
                foreach (Node subNode in node.Nodes)
                    checkSubNodesErrorsForTooltip(subNode);
            }
            if (node.Tag is BooleanGeometryGroup)
                foreach (Node subNode in node.Nodes)
                    checkSubNodesErrorsForTooltip(subNode);
        }

        /// <summary>
        /// Flips the show-hidden toggle and re-fades its icon. It then rebuilds the tree, because
        /// UpdateTree passes the toggle's Checked state to CreateEmptyBrepList.
        /// </summary>
        private void ButtonItemShowOperations_Click(object sender, EventArgs e)
        {
            buttonShowHidden.Checked = !buttonShowHidden.Checked;
            var opacity = buttonShowHidden.Checked ? BUTTON_ENABLDED_OPACITY : BUTTON_DISABLDED_OPACITY;
            buttonShowHidden.Image =
                (Image) BooleanIconBuilder.CopyWithOpacity(Resources.BooleanManager_show_hide_top_menu_24x24, opacity);
            UpdateTree();
        }

        /// <summary>
        /// Uses MouseDown so the check runs right after the menu's own Closed handler has stamped
        /// _lastTime. The menu is shown only when at least one node is selected, anchored at (0,
        /// Height) so it opens just below the button.
        /// </summary>
        private void ButtonItemOps_MouseDown(object sender, MouseEventArgs e)
        {
            if ((DateTime.Now - _lastTime).TotalMilliseconds < TIME_TO_RESHOW_SETUPS_LIST_MS)
            {
                contextMenuBarPropertiesButton.Hide();
            }
            else
            {
                if (advTree.SelectedNodes.Count > 0)
                {
                    var pos = new System.Drawing.Point(0, buttonOptions.Height);
                    contextMenuBarPropertiesButton.Show(buttonOptions, pos);
                }
            }
        }

        /// <summary>
        /// Runs after an inline cell edit. It reads the cell's Tag, not the node's, and copies the
        /// edited text onto the model item's Name; any other tag is left unchanged.
        /// </summary>
        private void AdvTree_AfterCellEditComplete(object sender, CellEditEventArgs e)
        {
            var tag = e.Cell.Tag;
            if (tag is BooleanGeometryBase)
            {
                var obj = (BooleanGeometryBase) tag;
                obj.Name = e.Cell.Text;
            }
            else if (tag is BooleanGeometryGroup)
            {
                var group = (BooleanGeometryGroup) tag;
                group.Name = e.Cell.Text;
            }
        }

        /// <summary>
        /// Clears both selection lists, then stores the selected node's breps in exactly one of
        /// them, chosen by the unionIsSelected flag that GetBreps returns. The list reference is
        /// replaced by the returned list rather than filled.
        /// </summary>
        private void advTree_SelectionChanged(object sender, EventArgs e)
        {
            _hiddenBreps?.Clear();
            _selectedBreps?.Clear();
            if (advTree.SelectedNode != null)
            {
                bool unionIsSelected;
                var breps = BooleanTreeNodes.GetBreps(advTree.SelectedNode,
                    out unionIsSelected);
                if (unionIsSelected)
                    _hiddenBreps = breps;
                else
                    _selectedBreps = breps;
            }
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Wired to the tree's Click event. When no hover preview is active, a click clears the
        /// tree selection.
        /// </summary>
        private void DispalyModesCommand_Click(object sender, EventArgs e)
        {
            OperationsPreview();
        }

        /// <summary>
        /// Keeps buttonOptions in step with the selection after each select.
        /// </summary>
        private void AdvTree_AfterNodeSelect(object sender, AdvTreeNodeEventArgs e)
        {
            UpdateButtonsEnabledState();
        }

        /// <summary>
        /// Same update after a node is deselected.
        /// </summary>
        private void AdvTree_AfterNodeDeselect(object sender, AdvTreeNodeEventArgs e)
        {
            UpdateButtonsEnabledState();
        }

        /// <summary>
        /// Hover preview. The sender is the hovered node, and its breps go to _unionBreps or
        /// _diffBreps depending on the flag GetBreps returns. Setting _showingPreview stops a click
        /// during the hover from clearing the selection, and Redraw triggers the custom-draw
        /// handler.
        /// </summary>
        private void MouseMenu_MouseEnter(object sender, EventArgs e)
        {
            var breps = BooleanTreeNodes.GetBreps(sender as DevComponents.AdvTree.Node, out var unionIsSelected);
            if (unionIsSelected)
            {
                _unionBreps = breps;
            }
            else
            {
                _diffBreps = breps;
            }

            _showingPreview = true;
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();

        }

        private void MouseMenu_MouseLeave(object sender, EventArgs e)
        {
            // clear all breps shown when exit from setup... (on _Setups_MouseLeave CAN'T BE ADDED THE CLEAR!)
            _unionBreps?.Clear();
            // The difference list is cleared together with the union list so no stale preview
            // stays on screen.
            _diffBreps?.Clear();
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
            // The flag is reset after the redraw; a click after leaving a node can clear the
            // selection again.
            _showingPreview = false;
        }

        /// <summary>
        /// Deselecting everything in the document also empties the tree selection.
        /// </summary>
        private void RhinoDoc_DeselectAllObjects(object sender, RhinoDeselectAllObjectsEventArgs e)
        {
            advTree.SelectedNodes.Clear();
        }

        private void RhinoDoc_SelectObjects(object sender, RhinoObjectSelectionEventArgs e)
        {
        }

        /// <summary>
        /// Like the other document handlers, this returns during the panel's own edits and
        /// otherwise rebuilds the whole tree.
        /// </summary>
        private void RhinoDoc_UndeleteRhinoObject(object sender, RhinoObjectEventArgs e)
        {
            if (IgnoreEvents)
                return;
            UpdateTree();
        }

        private void RhinoDoc_NewDocument(object sender, DocumentEventArgs e)
        {
            if (IgnoreEvents)
                return;
            UpdateTree();
        }

        private void RhinoDoc_EndOpenDocument(object sender, DocumentOpenEventArgs e)
        {
            if (IgnoreEvents)
                return;
            UpdateTree();
        }

        /// <summary>
        /// While _replacingObject is set, the rebuild is skipped here. The flag is set by
        /// RhinoDoc_ReplaceRhinoObject and cleared in RhinoDoc_AddRhinoObject, which then rebuilds
        /// the tree once.
        /// </summary>
        private void RhinoDoc_DeleteRhinoObject(object sender, RhinoObjectEventArgs e)
        {
            if (_replacingObject || IgnoreEvents)
                return;
            UpdateTree();
        }

        private void RhinoDoc_AddRhinoObject(object sender, RhinoObjectEventArgs e)
        {
            if (IgnoreEvents)
            {
                return;
            }
            // Clears the flag set by RhinoDoc_ReplaceRhinoObject before the single rebuild.
            _replacingObject = false;
            UpdateTree();
        }

        private void RhinoDoc_ReplaceRhinoObject(object sender, RhinoReplaceObjectEventArgs e)
        {
            if (IgnoreEvents)
                return;
            // Only raises the flag here; the rebuild happens in RhinoDoc_AddRhinoObject.
            _replacingObject = true;
        }

        /// <summary>
        /// Marks every non-hidden boolean brep with whether the coming transform copies objects.
        /// This handler does not check IgnoreEvents.
        /// </summary>
        private void RhinoDoc_TransformObjects(object sender, RhinoTransformObjectsEventArgs e)
        {
            var boolBreps = BooleanHelper.CreateEmptyBrepList(false);
            foreach (var bb in boolBreps)
                bb.IsCopying = e.ObjectsWillBeCopied;
        }

        private void RhinoDoc_EndUndoRedo(object sender, UndoRedoEventArgs e)
        {
            // Rebuilds only for a finished undo or redo. Begin, recording and purge notifications
            // are skipped so one undo causes a single rebuild.
            if (IgnoreEvents || e.IsBeginRecording || e.IsEndRecording || e.IsBeginRedo || e.IsBeginUndo || e.IsPurgeRecord)
                return;
            UpdateTree();
        }

        /// <summary>
        /// One ToolTip component serves the three top buttons: it pops after 500 ms, hides after 5
        /// s, and with ShowAlways it also shows when the panel is not the active window. Menu items
        /// use their own ToolTipText instead.
        /// </summary>
        private void SetTooltips()
        {
            var tooltip = new System.Windows.Forms.ToolTip
            {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true
            };
            tooltip.SetToolTip(buttonRecompute, Localize.sRecompute_all_operation_if_needed_otherwise_refresh_the_tree);
            tooltip.SetToolTip(buttonOptions, Localize.sShow_operation_options_for_selected_elements);
            tooltip.SetToolTip(buttonShowHidden, Localize.sList_document_hidden_objects);
            contextMenuBarPropertiesButton_add.ToolTipText = Localize.sAdd_new_Geometry_to_selected_elements;
            contextMenuBarPropertiesButton_recover.ToolTipText = Localize.sRestore_selected_deleted_geometry;
            contextMenuBarPropertiesButton_duplicate.ToolTipText = Localize.sAdd_a_duplicate_of_selected_geometry_into_the_document;
            contextMenuBarPropertiesButton_recompute.ToolTipText = Localize.sRecompute_all_operation_if_needed_otherwise_refresh_the_tree;
            contextMenuBarPropertiesButton_explode.ToolTipText = Localize.Explode_inmediate_child_objects_of_selectd_objects_and_add_them_to_the_document;
            contextMenuBarPropertiesButton_replace.ToolTipText = Localize.sReplace_slected_geometry_by_a_selected_geometry_from_document;
            contextMenuBarPropertiesButton_rename.ToolTipText = Localize.sRename_selected_elements;
            contextMenuBarPropertiesButton_delete.ToolTipText = Localize.sDelete_selected_elements;
        }

        private void UpdateButtonsEnabledState()
        {
            // Matches the guard in ButtonItemOps_MouseDown, so the options menu can't be opened
            // with an empty selection.
            buttonOptions.Enabled = advTree.SelectedNodes.Count > 0;
        }

        public void Enable(bool value)
        {
        }

        /// <summary>
        ///     Updates the Tree reing the list of Operations and create the nodes.
        /// </summary>
        private void UpdateTree()
        {
            // The current nodes are copied to a list before the clear, because the expand states
            // are read from them.
            var nodes = advTree.Nodes.Cast<Node>().ToList();
            _nodeExpandStates = BooleanTreeNodes.CollectExpansionStates(nodes);
            advTree.Nodes.Clear();
            var ops = BooleanHelper.CreateEmptyBrepList(buttonShowHidden.Checked);
            // Narrows the operation list using the saved operation states before new nodes are
            // built.
            var list = BooleanHelper.FilterOperationBreps(ops, _nodeExpandStates.OperationStates);
            foreach (var brep in list)
            {
                var node = BooleanTreeNodes.CreateOperationNode(brep.BooleanOperation);

                // The expand state is restored on the new subtree before it is wired and added to
                // the tree.
                SetExpadedState(node);
                AddDrop(node);
                // The returned index is not read.
                var index = advTree.Nodes.Add(node);
            }
        }


        /// <summary>
        ///     Clears the node selection when no preview is shown.
        /// </summary>
        private void OperationsPreview()
        {
            // _showingPreview is true only between a node's MouseEnter and MouseLeave.
            if (!_showingPreview)
            {
                // Passing null with eTreeAction.Code clears every selected node.
                advTree.SelectNode(null, eTreeAction.Code); //to unselect the all Nodes
            }
        }

        /// <summary>
        ///     Sets the context menu and the preview events of the node and its children.
        /// </summary>
        /// <param name="node">The node to apply the preview enablement.</param>
        private void AddDrop(Node node)
        {
            // Each node is created fresh by UpdateTree, so these handlers are attached once per
            // node and never stack.
            node.ContextMenu = contextMenuBarPropertiesButton;
            node.NodeMouseEnter += MouseMenu_MouseEnter;
            node.NodeMouseLeave += MouseMenu_MouseLeave;
            foreach (Node n in node.Nodes)
                AddDrop(n);
        }

        /// <summary>
        ///     If the object is in the ExpandedList does expand the node.
        /// </summary>
        /// <param name="node">The node to evaluate.</param>
        private void SetExpadedState(Node node)
        {
            // Chooses the restore rule by tag type: operations and groups use their saved state
            // sets, and BooleanGeometryRg nodes use ApplyRgNode. Recursion covers every descendant
            // whatever its tag.
            if (node.Tag is BooleanGeometryOperation)
                BooleanTreeNodes.ApplyOperationState(node,
                    _nodeExpandStates.OperationStates);
            else if (node.Tag is BooleanGeometryRg)
                BooleanTreeNodes.ApplyRgNode(node);
            else if (node.Tag is BooleanGeometryGroup)
                BooleanTreeNodes.ApplyGroupState(node, _nodeExpandStates.GroupStates);
            foreach (Node n in node.Nodes)
                SetExpadedState(n);
        }

        /// <summary>
        /// Explode handler. A selected leaf node is extracted itself; otherwise each of its
        /// immediate children is extracted, not deeper nodes. A root node holding a top-level
        /// operation then has its Rhino object deleted inside an undo record named with
        /// Localize.sDelete. IgnoreEvents is raised for the whole loop, and the tree is rebuilt
        /// once at the end.
        /// </summary>
        private void ContextMenu_ItemClick(object sender, EventArgs e)
        {
            IgnoreEvents = true;
            foreach (Node obj in advTree.SelectedNodes)
            {
                if (obj.Nodes is null ||
                    obj.Nodes.Count == 0)
                    BooleanTreeNodes.ExtractNodeGeometry(obj, true);
                else
                    foreach (Node child in obj.Nodes)
                        BooleanTreeNodes.ExtractNodeGeometry(child, true);
                if (obj.Parent is null && obj.Tag is BooleanGeometryOperation)
                {
                    var brepOp = (BooleanGeometryOperation) obj.Tag;
                    if (brepOp.IsTop)
                    {
                        var undoO = Rhino.RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sDelete);
                        var xx = Rhino.RhinoDoc.ActiveDoc.Objects.Delete(brepOp.RhinoObjId, true);
                        var d = Rhino.RhinoDoc.ActiveDoc.EndUndoRecord(undoO);
                    }
                }
            }

            IgnoreEvents = false;
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
            UpdateTree();
        }

        private void contextMenuBarPropertiesButton_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            // Timestamp read by ButtonItemOps_MouseDown to tell a click that closed the menu apart
            // from a new click.
            _lastTime = DateTime.Now;
        }

        /// <summary>
        /// Wired to the duplicate menu item. It extracts each selected node with the flag false,
        /// unlike explode, which passes true, and suppresses document events while doing so.
        /// </summary>
        private void contextMenuBarPropertiesButton_HideSelected_Click(object sender, EventArgs e)
        {
            IgnoreEvents = true;
            foreach (Node obj in advTree.SelectedNodes)
                BooleanTreeNodes.ExtractNodeGeometry(obj, false);
            IgnoreEvents = false;
            UpdateTree();
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// With one node selected the input box is prefilled with its text; with several it starts
        /// empty. On OK every selected node gets the same text, and groups and geometry items get
        /// the same Name. The tree is not rebuilt because the node text is set directly.
        /// </summary>
        private void contextMenuBarPropertiesButton_Rename_Click(object sender, EventArgs e)
        {
            var name = hasMultipleSelection ? string.Empty : advTree.SelectedNode.Text;
            var result = InputBox.InputBoxTool(string.Empty, Localize.sSet_name + ":", ref name);
            if (result != DialogResult.OK)
                return;
            foreach (Node node in advTree.SelectedNodes)
            {
                node.Text = name;
                if (node.Tag is BooleanGeometryGroup)
                    ((BooleanGeometryGroup) node.Tag).Name = name;
                else if (node.Tag is BooleanGeometryBase)
                    ((BooleanGeometryBase) node.Tag).Name = name;
            }
        }

        /// <summary>
        /// Runs on every open, so each item's visibility always reflects the current selection
        /// through its BooleanTreeNodes predicate.
        /// </summary>
        private void contextMenuBarPropertiesButton_Opening(object sender, CancelEventArgs e)
        {
            var nodes = advTree.SelectedNodes.Cast<Node>().ToList();
            contextMenuBarPropertiesButton_add.Visible = BooleanTreeNodes.CanUngroupNodes(nodes);
            contextMenuBarPropertiesButton_recompute.Visible = BooleanTreeNodes.AreAllResidual(nodes);
            contextMenuBarPropertiesButton_delete.Visible = BooleanTreeNodes.AreNoneDeleted(nodes);
            contextMenuBarPropertiesButton_recover.Visible = BooleanTreeNodes.AreAllDeleted(nodes);
            contextMenuBarPropertiesButton_replace.Visible = BooleanTreeNodes.IsSingleEditable(nodes);
            contextMenuBarPropertiesButton_explode.Visible = BooleanTreeNodes.HasNoResidual(nodes);
            contextMenuBarPropertiesButton_duplicate.Visible = BooleanTreeNodes.HasAnyNodes(nodes);
            contextMenuBarPropertiesButton_rename.Visible = BooleanTreeNodes.IsNonEmpty(nodes);
        }

        /// <summary>
        /// For nodes whose Tag is not an operation, the as-cast passes null to RecomputeAndReplace.
        /// </summary>
        private void ContextMenu_Recompute_Click(object sender, EventArgs e)
        {
            foreach (Node node in advTree.SelectedNodes)
                BooleanHelper.RecomputeAndReplace(node?.Tag as BooleanGeometryOperation);
            UpdateTree();
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Puts each selected geometry item back by removing it from its parent. A selected node
        /// with any other tag ends the handler at once, without the rebuild or redraw.
        /// </summary>
        private void ContextMenu_Recover_Click(object sender, EventArgs e)
        {
            foreach (Node node in advTree.SelectedNodes)
            {
                if (!(node.Tag is BooleanGeometryBase))
                    return;
                ((BooleanGeometryBase) node.Tag).RemoveFromParent();
            }
            UpdateTree();
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Top-level operations are deleted from the Rhino document inside an undo record, with
        /// document events suppressed. Other geometry is only detached from its parent, and groups
        /// drop all their geometry. The tree is rebuilt once after the loop.
        /// </summary>
        private void ContextMenu_Delete_Click(object sender, EventArgs e)
        {
            foreach (Node node in advTree.SelectedNodes)
                if (node.Tag is BooleanGeometryBase)
                {
                    var obj = (BooleanGeometryBase) node.Tag;
                    if (obj is BooleanGeometryOperation && obj.IsTop)
                    {
                        IgnoreEvents = true;
                        var undoO = Rhino.RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sDelete);
                        var xx = Rhino.RhinoDoc.ActiveDoc.Objects.Delete(((BooleanGeometryOperation) obj).RhinoObjId,
                            true);
                        var d = Rhino.RhinoDoc.ActiveDoc.EndUndoRecord(undoO);
                        IgnoreEvents = false;
                    }
                    else
                        obj.RemoveFromParent();
                }
                else if (node.Tag is BooleanGeometryGroup)
                    ((BooleanGeometryGroup) node.Tag).RemoveAllGeometry();
            UpdateTree();
        }

        private void ContextMenu_ReplaceBrepGeometry_Click(object sender, EventArgs e)
        {
            // Works only on a single selected node.
            if (hasMultipleSelection)
            {
                return;
            }
            var node = advTree.SelectedNode;
            var rc = RhinoGet.GetMultipleObjects("Select the geometry that will replace the selected geometry.", false,
                ObjectType.Surface | ObjectType.Brep | ObjectType.Extrusion, out var objs);
            // Continues only when the prompt succeeded and returned a non-null, non-empty array.
            // The null check comes before the Length read.
            if (!((rc == Result.Success) & !(objs is null)) || objs.Length == 0)
                return;
            // Each picked object becomes a model item: a boolean brep contributes its existing
            // operation, an IRhinoGoldObject is wrapped in BooleanGeometryRg, and anything else is
            // converted to a brep.
            var boolebOpNodes = new List<BooleanGeometryBase>();
            foreach (var objRef in objs)
            {
                var hero = objRef.Object();
                if (hero is BooleanObjectBrep)
                {
                    var op = (hero as BooleanObjectBrep).BooleanOperation;

                    boolebOpNodes.Add(op);
                }
                else if (hero is IRhinoGoldObject)
                {
                    var rgBrep = new BooleanGeometryRg(hero);
                    boolebOpNodes.Add(rgBrep);
                }
                else
                {
                    // DuplicateBrep gives the new operation its own geometry, since the picked
                    // document object is deleted below; objects that can't be converted are
                    // skipped.
                    var singleBrep = Brep.TryConvertBrep(hero.Geometry)?.DuplicateBrep();
                    if (singleBrep is null)
                        continue;
                    var op = new BooleanGeometryOperation(singleBrep, hero.Attributes.Duplicate());
                    boolebOpNodes.Add(op);
                }
            }
            BooleanTreeNodes.ReplaceNodeGeometry(node, boolebOpNodes);
            // The picked objects are deleted only after their geometry has been placed under the
            // node.
            foreach (var objRef in objs)
                Rhino.RhinoDoc.ActiveDoc.Objects.Delete(objRef, true);
            UpdateTree();
        }

        /// <summary>
        /// Same single-selection pick and conversion as the replace handler, but the geometry is
        /// added beside the node's current content instead of replacing it.
        /// </summary>
        private void ContextMenu_AddBrepGeometry_Click(object sender, EventArgs e)
        {
            if (hasMultipleSelection)
            {
                return;
            }
            var node = advTree.SelectedNode;
            var rc = RhinoGet.GetMultipleObjects("Select the geometry to duplicate into a boolean geometry.", false,
                ObjectType.Surface | ObjectType.Brep | ObjectType.Extrusion, out var objs);
            if (!((rc == Result.Success) & !(objs is null)) || objs.Length == 0)
                return;
            var boolebOpNodes = new List<BooleanGeometryBase>();
            foreach (var objRef in objs)
            {
                var hero = objRef.Object();
                if (hero is BooleanObjectBrep)
                {
                    var op = (hero as BooleanObjectBrep).BooleanOperation;
                    boolebOpNodes.Add(op);
                }
                else if (hero is IRhinoGoldObject)
                {
                    var rgBrep = new BooleanGeometryRg(hero);
                    boolebOpNodes.Add(rgBrep);
                }
                else
                {
                    var singleBrep = Brep.TryConvertBrep(hero.Geometry)?.DuplicateBrep();
                    var op = new BooleanGeometryOperation(singleBrep, hero.Attributes.Duplicate());
                    boolebOpNodes.Add(op);
                }
            }
            // The picked objects are deleted afterwards, so their geometry moves from the document
            // into the node.
            BooleanTreeNodes.AddGeometryToNode(node, boolebOpNodes);
            foreach (var objRef in objs)
                Rhino.RhinoDoc.ActiveDoc.Objects.Delete(objRef, true);
            UpdateTree();
        }

        /// <summary>
        /// Draws the hover preview lists. Union operands use the goldenrod material and the rest
        /// use the cadet-blue one. Both lists are empty outside a hover, so nothing extra is drawn.
        /// </summary>
        private void RhinoDoc_DisplayPipelineCustomDrawForeground(object sender, DrawEventArgs e)
        {
            if (_unionBreps != null)
                GeometryDrawer.DrawObjects(_unionBreps, e, _unionMaterial);
            if (_diffBreps != null)
                GeometryDrawer.DrawObjects(_diffBreps, e, _diffMaterial);
        }

        #endregion

        #region PROTECTED_METHODS

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The context menu is released here along with the rest of the designer container.
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// Builds the controls and wires their events: tree edit, selection and click; menu opening
        /// and closing; each menu item to its handler; buttonRecompute, buttonOptions and
        /// buttonShowHidden. The tree allows multi-select of any node and inline cell editing, and
        /// buttonOptions starts disabled until a node is selected.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(PanelBooleanManager));
            advTree = new DevComponents.AdvTree.AdvTree();
            elementStyleGroup = new ElementStyle();
            nodeConnector = new NodeConnector();
            elementStyleNode = new ElementStyle();
            elementStyleMouseOver = new ElementStyle();
            elementStyleSelected = new ElementStyle();
            elementStyleExtra = new ElementStyle();
            contextMenuBarPropertiesButton = new ContextMenuStrip(components);
            contextMenuBarPropertiesButton_add = new ToolStripMenuItem();
            contextMenuBarPropertiesButton_recover = new ToolStripMenuItem();
            contextMenuBarPropertiesButton_duplicate = new ToolStripMenuItem();
            toolStripSeparator1 = new ToolStripSeparator();
            contextMenuBarPropertiesButton_recompute = new ToolStripMenuItem();
            contextMenuBarPropertiesButton_explode = new ToolStripMenuItem();
            contextMenuBarPropertiesButton_replace = new ToolStripMenuItem();
            toolStripSeparator2 = new ToolStripSeparator();
            contextMenuBarPropertiesButton_rename = new ToolStripMenuItem();
            contextMenuBarPropertiesButton_delete = new ToolStripMenuItem();
            groupPanelTop = new GroupPanel();
            tableLayoutPanelTop = new TableLayoutPanel();
            buttonRecompute = new ButtonX();
            pictureBoxSeparator = new PictureBox();
            buttonOptions = new ButtonX();
            buttonSettings = new ButtonX();
            buttonShowHidden = new ButtonX();
            buttonAux = new ButtonX();
            ((ISupportInitialize) advTree).BeginInit();
            contextMenuBarPropertiesButton.SuspendLayout();
            groupPanelTop.SuspendLayout();
            tableLayoutPanelTop.SuspendLayout();
            ((ISupportInitialize) pictureBoxSeparator).BeginInit();
            SuspendLayout();
            // 
            // advTree
            // 
            advTree.AccessibleRole = AccessibleRole.Outline;
            advTree.AllowDrop = true;
            advTree.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            advTree.BackColor = SystemColors.Control;
            advTree.BackgroundStyle.BackColor = Color.FromArgb(80, 80, 80);
            advTree.BackgroundStyle.BackColor2 = Color.FromArgb(20, 20, 20);
            advTree.BackgroundStyle.BackColorGradientAngle = 90;
            advTree.BackgroundStyle.Class = StringTable2.ReadString(34935);
            advTree.BackgroundStyle.CornerType = eCornerType.Diagonal;
            advTree.BackgroundStyle.TextTrimming = eStyleTextTrimming.None;
            advTree.CellEdit = true;
            advTree.ExpandBackColor = Color.FromArgb(51, 153, 255);
            advTree.ExpandBackColor2 = Color.FromArgb(51, 153, 255);
            advTree.ExpandBorderColor = Color.FromArgb(51, 153, 255);
            advTree.ExpandButtonSize = new Size(5, 0);
            advTree.ExpandButtonType = eExpandButtonType.Triangle;
            advTree.ExpandWidth = 10;
            advTree.FullRowSelect = false;
            advTree.GridLinesColor = Color.Turquoise;
            advTree.GroupNodeStyle = elementStyleGroup;
            advTree.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            advTree.Location = new System.Drawing.Point(1, 56);
            advTree.MultiSelect = true;
            advTree.MultiSelectRule = eMultiSelectRule.AnyNode;
            advTree.Name = StringTable2.ReadString(35035);
            advTree.NodeHorizontalSpacing = 1;
            advTree.NodesConnector = nodeConnector;
            advTree.NodeStyle = elementStyleNode;
            advTree.NodeStyleMouseOver = elementStyleMouseOver;
            advTree.NodeStyleSelected = elementStyleSelected;
            advTree.PathSeparator = StringTable2.ReadString(35052);
            advTree.Size = new Size(291, 444);
            advTree.Styles.Add(elementStyleNode);
            advTree.Styles.Add(elementStyleGroup);
            advTree.Styles.Add(elementStyleExtra);
            advTree.Styles.Add(elementStyleSelected);
            advTree.Styles.Add(elementStyleMouseOver);
            advTree.TabIndex = 1;
            advTree.Text = StringTable2.ReadString(35035);
            advTree.TileSize = new Size(30, 30);
            advTree.AfterCellEditComplete += AdvTree_AfterCellEditComplete;
            advTree.SelectionChanged += advTree_SelectionChanged;
            advTree.AfterNodeSelect += AdvTree_AfterNodeSelect;
            advTree.AfterNodeDeselect += AdvTree_AfterNodeDeselect;
            advTree.Click += DispalyModesCommand_Click;
            // 
            // elementStyleGroup
            // 
            elementStyleGroup.BackColor = Color.FromArgb(77, 108, 152);
            elementStyleGroup.BackColor2 = Color.Navy;
            elementStyleGroup.BackColorGradientAngle = 90;
            elementStyleGroup.BorderBottom = eStyleBorderType.Solid;
            elementStyleGroup.BorderBottomWidth = 1;
            elementStyleGroup.BorderColor = Color.Navy;
            elementStyleGroup.BorderLeft = eStyleBorderType.Solid;
            elementStyleGroup.BorderLeftWidth = 1;
            elementStyleGroup.BorderRight = eStyleBorderType.Solid;
            elementStyleGroup.BorderRightWidth = 1;
            elementStyleGroup.BorderTop = eStyleBorderType.Solid;
            elementStyleGroup.BorderTopWidth = 1;
            elementStyleGroup.CornerDiameter = 4;
            elementStyleGroup.CornerType = eCornerType.Square;
            elementStyleGroup.Description = StringTable2.ReadString(35055);
            elementStyleGroup.Name = StringTable2.ReadString(35074);
            elementStyleGroup.PaddingBottom = 5;
            elementStyleGroup.PaddingLeft = 5;
            elementStyleGroup.PaddingRight = 5;
            elementStyleGroup.PaddingTop = 5;
            elementStyleGroup.TextAlignment = eStyleTextAlignment.Center;
            elementStyleGroup.TextColor = Color.White;
            // 
            // nodeConnector
            // 
            nodeConnector.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            nodeConnector.LineColor = SystemColors.MenuHighlight;
            // 
            // elementStyleNode
            // 
            elementStyleNode.CornerType = eCornerType.Square;
            elementStyleNode.Name = StringTable2.ReadString(35101);
            elementStyleNode.PaddingBottom = 1;
            elementStyleNode.PaddingLeft = 5;
            elementStyleNode.PaddingRight = 5;
            elementStyleNode.PaddingTop = 1;
            elementStyleNode.TextColor = SystemColors.GradientInactiveCaption;
            elementStyleNode.TextTrimming = eStyleTextTrimming.None;
            // 
            // elementStyleMouseOver
            // 
            elementStyleMouseOver.BackColor = Color.DeepSkyBlue;
            elementStyleMouseOver.BackColor2 = Color.FromArgb(0, 195, 198);
            elementStyleMouseOver.BackColorGradientAngle = 90;
            elementStyleMouseOver.BorderBottomWidth = 1;
            elementStyleMouseOver.BorderColor = Color.DarkGray;
            elementStyleMouseOver.CornerDiameter = 4;
            elementStyleMouseOver.CornerType = eCornerType.Square;
            elementStyleMouseOver.Description = StringTable2.ReadString(35128);
            elementStyleMouseOver.Name = StringTable2.ReadString(35128);
            elementStyleMouseOver.PaddingBottom = 1;
            elementStyleMouseOver.PaddingLeft = 1;
            elementStyleMouseOver.PaddingRight = 1;
            elementStyleMouseOver.PaddingTop = 1;
            elementStyleMouseOver.TextColor = SystemColors.ControlText;
            // 
            // elementStyleSelected
            // 
            elementStyleSelected.BackColor = Color.FromArgb(0, 65, 66);
            elementStyleSelected.BackColor2 = Color.FromArgb(0, 130, 132);
            elementStyleSelected.BackColorGradientAngle = 90;
            elementStyleSelected.BorderBottomWidth = 1;
            elementStyleSelected.BorderColor = Color.DarkGray;
            elementStyleSelected.BorderLeftWidth = 1;
            elementStyleSelected.BorderRightWidth = 1;
            elementStyleSelected.BorderTopWidth = 1;
            elementStyleSelected.CornerDiameter = 4;
            elementStyleSelected.CornerType = eCornerType.Square;
            elementStyleSelected.Description = StringTable2.ReadString(35128);
            elementStyleSelected.Name = StringTable2.ReadString(35143);
            elementStyleSelected.PaddingBottom = 1;
            elementStyleSelected.PaddingLeft = 1;
            elementStyleSelected.PaddingRight = 1;
            elementStyleSelected.PaddingTop = 1;
            elementStyleSelected.TextColor = Color.Black;
            // 
            // elementStyleExtra
            // 
            elementStyleExtra.BackColor = Color.FromArgb(221, 230, 247);
            elementStyleExtra.BackColor2 = Color.FromArgb(138, 168, 228);
            elementStyleExtra.BackColorGradientAngle = 90;
            elementStyleExtra.BorderBottom = eStyleBorderType.Solid;
            elementStyleExtra.BorderBottomWidth = 1;
            elementStyleExtra.BorderColor = Color.DarkGray;
            elementStyleExtra.BorderLeft = eStyleBorderType.Solid;
            elementStyleExtra.BorderLeftWidth = 1;
            elementStyleExtra.BorderRight = eStyleBorderType.Solid;
            elementStyleExtra.BorderRightWidth = 1;
            elementStyleExtra.BorderTop = eStyleBorderType.Solid;
            elementStyleExtra.BorderTopWidth = 1;
            elementStyleExtra.CornerDiameter = 4;
            elementStyleExtra.CornerType = eCornerType.Square;
            elementStyleExtra.Description = StringTable2.ReadString(35170);
            elementStyleExtra.Name = StringTable2.ReadString(35179);
            elementStyleExtra.PaddingBottom = 1;
            elementStyleExtra.PaddingLeft = 1;
            elementStyleExtra.PaddingRight = 1;
            elementStyleExtra.PaddingTop = 1;
            elementStyleExtra.TextColor = Color.Black;
            // 
            // contextMenuBarPropertiesButton
            // 
            contextMenuBarPropertiesButton.BackColor = SystemColors.ControlLight;
            contextMenuBarPropertiesButton.Items.AddRange(new ToolStripItem[]
            {
                contextMenuBarPropertiesButton_add,
                contextMenuBarPropertiesButton_recover,
                contextMenuBarPropertiesButton_duplicate,
                toolStripSeparator1,
                contextMenuBarPropertiesButton_recompute,
                contextMenuBarPropertiesButton_explode,
                contextMenuBarPropertiesButton_replace,
                toolStripSeparator2,
                contextMenuBarPropertiesButton_rename,
                contextMenuBarPropertiesButton_delete
            });
            contextMenuBarPropertiesButton.Name = StringTable2.ReadString(35206);
            contextMenuBarPropertiesButton.Size = new Size(143, 256);
            contextMenuBarPropertiesButton.Closed += contextMenuBarPropertiesButton_Closed;
            contextMenuBarPropertiesButton.Opening += contextMenuBarPropertiesButton_Opening;
            // 
            // contextMenuBarPropertiesButton_add
            // 
            contextMenuBarPropertiesButton_add.Image = Resources.BooleanManager_Contextual_01_add;
            contextMenuBarPropertiesButton_add.ImageScaling = ToolStripItemImageScaling.None;
            contextMenuBarPropertiesButton_add.Name = StringTable2.ReadString(33462);
            contextMenuBarPropertiesButton_add.Size = new Size(142, 30);
            contextMenuBarPropertiesButton_add.Text = StringTable2.ReadString(33503);
            contextMenuBarPropertiesButton_add.Click += ContextMenu_AddBrepGeometry_Click;
            // 
            // contextMenuBarPropertiesButton_recover
            // 
            contextMenuBarPropertiesButton_recover.Image = Resources.BooleanManager_Contextual_02_recover;
            contextMenuBarPropertiesButton_recover.ImageScaling = ToolStripItemImageScaling.None;
            contextMenuBarPropertiesButton_recover.Name = StringTable2.ReadString(35237);
            contextMenuBarPropertiesButton_recover.Size = new Size(142, 30);
            contextMenuBarPropertiesButton_recover.Text = StringTable2.ReadString(35286);
            contextMenuBarPropertiesButton_recover.Click += ContextMenu_Recover_Click;
            // 
            // contextMenuBarPropertiesButton_duplicate
            // 
            contextMenuBarPropertiesButton_duplicate.Image = Resources.BooleanManager_Contextual_03_duplicate;
            contextMenuBarPropertiesButton_duplicate.ImageScaling = ToolStripItemImageScaling.None;
            contextMenuBarPropertiesButton_duplicate.Name = StringTable2.ReadString(35301);
            contextMenuBarPropertiesButton_duplicate.Size = new Size(142, 30);
            contextMenuBarPropertiesButton_duplicate.Text = StringTable2.ReadString(35354);
            contextMenuBarPropertiesButton_duplicate.Click += contextMenuBarPropertiesButton_HideSelected_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = StringTable2.ReadString(35373);
            toolStripSeparator1.Size = new Size(139, 6);
            // 
            // contextMenuBarPropertiesButton_recompute
            // 
            contextMenuBarPropertiesButton_recompute.Image = Resources.BooleanManager_Contextual_04_recompute;
            contextMenuBarPropertiesButton_recompute.ImageScaling = ToolStripItemImageScaling.None;
            contextMenuBarPropertiesButton_recompute.Name = StringTable2.ReadString(35412);
            contextMenuBarPropertiesButton_recompute.Size = new Size(142, 30);
            contextMenuBarPropertiesButton_recompute.Text = StringTable2.ReadString(35465);
            contextMenuBarPropertiesButton_recompute.Click += ContextMenu_Recompute_Click;
            // 
            // contextMenuBarPropertiesButton_explode
            // 
            contextMenuBarPropertiesButton_explode.Image = Resources.BooleanManager_Contextual_05_explode;
            contextMenuBarPropertiesButton_explode.ImageScaling = ToolStripItemImageScaling.None;
            contextMenuBarPropertiesButton_explode.Name = StringTable2.ReadString(35488);
            contextMenuBarPropertiesButton_explode.Size = new Size(142, 30);
            contextMenuBarPropertiesButton_explode.Text = StringTable2.ReadString(35537);
            contextMenuBarPropertiesButton_explode.Click += ContextMenu_ItemClick;
            // 
            // contextMenuBarPropertiesButton_replace
            // 
            contextMenuBarPropertiesButton_replace.Image = Resources.BooleanManager_Contextual_06_replace;
            contextMenuBarPropertiesButton_replace.ImageScaling = ToolStripItemImageScaling.None;
            contextMenuBarPropertiesButton_replace.Name = StringTable2.ReadString(35552);
            contextMenuBarPropertiesButton_replace.Size = new Size(142, 30);
            contextMenuBarPropertiesButton_replace.Text = StringTable2.ReadString(35601);
            contextMenuBarPropertiesButton_replace.Click += ContextMenu_ReplaceBrepGeometry_Click;
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = StringTable2.ReadString(35616);
            toolStripSeparator2.Size = new Size(139, 6);
            // 
            // contextMenuBarPropertiesButton_rename
            // 
            contextMenuBarPropertiesButton_rename.Image = Resources.BooleanManager_Contextual_07_rename;
            contextMenuBarPropertiesButton_rename.ImageScaling = ToolStripItemImageScaling.None;
            contextMenuBarPropertiesButton_rename.Name = StringTable2.ReadString(35655);
            contextMenuBarPropertiesButton_rename.Size = new Size(142, 30);
            contextMenuBarPropertiesButton_rename.Text = StringTable2.ReadString(35704);
            contextMenuBarPropertiesButton_rename.Click += contextMenuBarPropertiesButton_Rename_Click;
            // 
            // contextMenuBarPropertiesButton_delete
            // 
            contextMenuBarPropertiesButton_delete.Image = Resources.BooleanManager_Contextual_08_delete;
            contextMenuBarPropertiesButton_delete.ImageScaling = ToolStripItemImageScaling.None;
            contextMenuBarPropertiesButton_delete.Name = StringTable2.ReadString(33510);
            contextMenuBarPropertiesButton_delete.Size = new Size(142, 30);
            contextMenuBarPropertiesButton_delete.Text = StringTable2.ReadString(7081);
            contextMenuBarPropertiesButton_delete.Click += ContextMenu_Delete_Click;
            // 
            // groupPanelTop
            // 
            groupPanelTop.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            groupPanelTop.CanvasColor = SystemColors.Control;
            groupPanelTop.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            groupPanelTop.Controls.Add(tableLayoutPanelTop);
            groupPanelTop.DisabledBackColor = Color.Empty;
            groupPanelTop.Location = new System.Drawing.Point(3, 3);
            groupPanelTop.Name = StringTable2.ReadString(6449);
            groupPanelTop.Size = new Size(287, 43);
            groupPanelTop.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            groupPanelTop.Style.BackColorGradientAngle = 90;
            groupPanelTop.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            groupPanelTop.Style.BorderBottom = eStyleBorderType.Solid;
            groupPanelTop.Style.BorderBottomWidth = 1;
            groupPanelTop.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            groupPanelTop.Style.BorderLeft = eStyleBorderType.Solid;
            groupPanelTop.Style.BorderLeftWidth = 1;
            groupPanelTop.Style.BorderRight = eStyleBorderType.Solid;
            groupPanelTop.Style.BorderRightWidth = 1;
            groupPanelTop.Style.BorderTop = eStyleBorderType.Solid;
            groupPanelTop.Style.BorderTopWidth = 1;
            groupPanelTop.Style.CornerDiameter = 4;
            groupPanelTop.Style.CornerType = eCornerType.Rounded;
            groupPanelTop.Style.TextAlignment = eStyleTextAlignment.Center;
            groupPanelTop.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            groupPanelTop.Style.TextLineAlignment = eStyleTextAlignment.Near;
            groupPanelTop.StyleMouseDown.CornerType = eCornerType.Square;
            groupPanelTop.StyleMouseOver.CornerType = eCornerType.Square;
            groupPanelTop.TabIndex = 2;
            // 
            // tableLayoutPanelTop
            // 
            tableLayoutPanelTop.BackColor = Color.Transparent;
            tableLayoutPanelTop.ColumnCount = 5;
            tableLayoutPanelTop.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            tableLayoutPanelTop.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 32f));
            tableLayoutPanelTop.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 32f));
            tableLayoutPanelTop.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 4f));
            tableLayoutPanelTop.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 39f));
            tableLayoutPanelTop.Controls.Add(buttonRecompute, 0, 0);
            tableLayoutPanelTop.Controls.Add(pictureBoxSeparator, 3, 0);
            tableLayoutPanelTop.Controls.Add(buttonOptions, 2, 0);
            tableLayoutPanelTop.Controls.Add(buttonSettings, 4, 0);
            tableLayoutPanelTop.Controls.Add(buttonShowHidden, 1, 0);
            tableLayoutPanelTop.Dock = DockStyle.Fill;
            tableLayoutPanelTop.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanelTop.Margin = new Padding(0);
            tableLayoutPanelTop.Name = StringTable2.ReadString(35717);
            tableLayoutPanelTop.RowCount = 1;
            tableLayoutPanelTop.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tableLayoutPanelTop.Size = new Size(281, 37);
            tableLayoutPanelTop.TabIndex = 1;
            // 
            // buttonRecompute
            // 
            buttonRecompute.AccessibleRole = AccessibleRole.PushButton;
            buttonRecompute.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            buttonRecompute.ColorTable = eButtonColor.BlueWithBackground;
            buttonRecompute.FocusCuesEnabled = false;
            buttonRecompute.Image = Resources.BooleanManager_refresh_icon_top_bar_24x24;
            buttonRecompute.ImageFixedSize = new Size(20, 20);
            buttonRecompute.Location = new System.Drawing.Point(3, 3);
            buttonRecompute.Name = StringTable2.ReadString(35752);
            buttonRecompute.Size = new Size(168, 31);
            buttonRecompute.Style = eDotNetBarStyle.StyleManagerControlled;
            buttonRecompute.TabIndex = 0;
            buttonRecompute.Click += ButtonItemUndo_Click;
            // 
            // pictureBoxSeparator
            // 
            pictureBoxSeparator.Dock = DockStyle.Fill;
            pictureBoxSeparator.Image = (Image) resources.GetObject(StringTable2.ReadString(35791));
            pictureBoxSeparator.Location = new System.Drawing.Point(238, 0);
            pictureBoxSeparator.Margin = new Padding(0);
            pictureBoxSeparator.Name = StringTable2.ReadString(35842);
            pictureBoxSeparator.Size = new Size(4, 37);
            pictureBoxSeparator.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBoxSeparator.TabIndex = 164;
            pictureBoxSeparator.TabStop = false;
            // 
            // buttonOptions
            // 
            buttonOptions.AccessibleRole = AccessibleRole.PushButton;
            buttonOptions.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            buttonOptions.ColorTable = eButtonColor.Flat;
            buttonOptions.DisabledImage = Resources.BooleanManager_menu_context_disabled_24x24;
            buttonOptions.Enabled = false;
            buttonOptions.FocusCuesEnabled = false;
            buttonOptions.Image = (Image) resources.GetObject(StringTable2.ReadString(35881));
            buttonOptions.Location = new System.Drawing.Point(209, 7);
            buttonOptions.Name = StringTable2.ReadString(35934);
            buttonOptions.Size = new Size(26, 23);
            buttonOptions.Style = eDotNetBarStyle.StyleManagerControlled;
            buttonOptions.TabIndex = 163;
            buttonOptions.MouseDown += ButtonItemOps_MouseDown;
            // 
            // buttonSettings
            // 
            buttonSettings.AccessibleRole = AccessibleRole.PushButton;
            buttonSettings.ColorTable = eButtonColor.Flat;
            buttonSettings.FocusCuesEnabled = false;
            buttonSettings.Image = Resources.settingsTab;
            buttonSettings.Location = new System.Drawing.Point(245, 3);
            buttonSettings.Name = StringTable2.ReadString(35975);
            buttonSettings.Size = new Size(32, 31);
            buttonSettings.Style = eDotNetBarStyle.StyleManagerControlled;
            buttonSettings.TabIndex = 165;
            // 
            // buttonShowHidden
            // 
            buttonShowHidden.AccessibleRole = AccessibleRole.PushButton;
            buttonShowHidden.ColorTable = eButtonColor.Flat;
            buttonShowHidden.FocusCuesEnabled = false;
            buttonShowHidden.Image = Resources.BooleanManager_show_hide_top_menu_24x24;
            buttonShowHidden.Location = new System.Drawing.Point(177, 3);
            buttonShowHidden.Name = StringTable2.ReadString(35992);
            buttonShowHidden.Size = new Size(26, 31);
            buttonShowHidden.Style = eDotNetBarStyle.StyleManagerControlled;
            buttonShowHidden.TabIndex = 165;
            buttonShowHidden.Click += ButtonItemShowOperations_Click;
            // 
            // buttonAux
            // 
            buttonAux.AccessibleRole = AccessibleRole.PushButton;
            buttonAux.Location = new System.Drawing.Point(0, 0);
            buttonAux.Name = StringTable2.ReadString(36039);
            buttonAux.Size = new Size(100, 50);
            buttonAux.TabIndex = 0;
            // 
            // PanelBooleanManager
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(groupPanelTop);
            Controls.Add(advTree);
            Name = StringTable2.ReadString(36056);
            Size = new Size(293, 501);
            ((ISupportInitialize) advTree).EndInit();
            contextMenuBarPropertiesButton.ResumeLayout(false);
            groupPanelTop.ResumeLayout(false);
            tableLayoutPanelTop.ResumeLayout(false);
            ((ISupportInitialize) pictureBoxSeparator).EndInit();
            ResumeLayout(false);
        }
    }
}
