/*
 * Builds and queries DevComponents AdvTree nodes that mirror a tree of boolean geometry, where an
 * operation holds two groups and a group holds operations and Rg objects. CreateOperationNode
 * recurses through AddGroupNodes to produce nodes that carry only a Tag. The Apply methods then
 * fill in text and icon, and set expansion from flags keyed by operation or group, like those
 * CollectExpansionStates records. The remaining methods either edit the model behind a node's Tag
 * (add, replace or extract geometry) or test a selected list of nodes, and every such test returns
 * false for a null or empty list.
 */
using DevComponents.AdvTree;
using EvroTra.Geometry.BooleanObjects;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;

namespace Icons
{
    static class BooleanTreeNodes
    {
        /// <param name="nodes">list of wigets</param>
        internal static BooleanStateSet CollectExpansionStates(List<Node> nodes)
        {
            // Each root is collected into its own set, and BooleanStateSet.Combine folds it into
            // the running result; an empty list yields an empty set.
            var states = new BooleanStateSet();
            foreach (var node in nodes)
            {
                states = BooleanStateSet.Combine(states, CollectExpansionStates(node));
            }

            return states;
        }
        internal static BooleanStateSet CollectExpansionStates(Node node , BooleanStateSet states = null)
        {
            // A null set is created only on the outermost call. Recursive calls pass the same
            // instance down, so the whole subtree writes into one shared set.
            if (states == null)
                states = new BooleanStateSet();

            // Only operation and group tags are recorded. A node with any other tag is not
            // recorded itself, but its children are still walked.
            if (node.Tag is BooleanGeometryOperation operation)
            {
                // If the same operation appears under several nodes, the first node visited in
                // depth-first order keeps its flag. The check also keeps Dictionary.Add from
                // throwing on a duplicate key.
                if (!states.OperationStates.ContainsKey(operation))
                    states.OperationStates.Add(operation, node.Expanded);
            }
            else if (node.Tag is BooleanGeometryGroup group)
            {
                if (!states.GroupStates.ContainsKey(group))
                    states.GroupStates.Add(group, node.Expanded);
            }

            foreach (Node child in node.Nodes)
            {
                BooleanStateSet childStates = CollectExpansionStates(child, states);
              
                foreach (var entry in states.OperationStates)
                {
                    if (!states.OperationStates.ContainsKey(entry.Key))
                        states.OperationStates.Add(entry.Key, entry.Value);
                }
                foreach (var entry in states.GroupStates)
                {
                    if (!states.GroupStates.ContainsKey(entry.Key))
                        states.GroupStates.Add(entry.Key, entry.Value);
                }

            }
            return states;
        }

        /// <summary> Create node of Group
        /// parentNode root
        /// group group
        /// </summary>
        private static void AddGroupNodes(Node parentNode, BooleanGeometryGroup group)
        {
            Node groupNode;
            // Under a UNION operation the group gets no node of its own, and its contents are
            // attached straight to the operation node. Any other operation type gets an
            // intermediate group node.
            if (group.Parent.OperationType != OperationType.UNION)
            {
                groupNode = CreateNode(group);
                parentNode.Nodes.Add(groupNode);
            }
            else
            {
                groupNode = parentNode;
            }

            // A modified group lists its added objects first and then its deleted ones. These go
            // in as plain tagged nodes through CreateNode, so an added operation is shown without
            // its own groups beneath it.
            if (group.Modified)
            {
                foreach (BooleanGeometryBase geometry in group.AddedObjects)
                {
                    var rg = geometry as BooleanGeometryRg;
                    if (rg != null)
                    {
                        groupNode.Nodes.Add(CreateNode(
                            geometry as BooleanGeometryRg));
                    }
                    var operation = geometry as BooleanGeometryOperation;
                    if (operation != null)
                    {
                        groupNode.Nodes.Add(CreateNode(
                            geometry as BooleanGeometryOperation));
                    }
                }
            }
            if (group.Modified)
            {
                foreach (BooleanGeometryBase geometry in group.DeletedObjects)
                {
                    var rg = geometry as BooleanGeometryRg;
                    if (rg != null)
                    {
                        groupNode.Nodes.Add(CreateNode(
                            geometry as BooleanGeometryRg));
                    }
                    var operation = geometry as BooleanGeometryOperation;
                    if (operation != null)
                    {
                        groupNode.Nodes.Add(CreateNode(
                            geometry as BooleanGeometryOperation));
                    }
                }
            }

            // Operations and Rg objects that already appear in the added or deleted lists are
            // skipped, so no model object is shown twice under the same group node.
            foreach (BooleanGeometryOperation operation in group.BooleanGeometryOperations)
            {
                if ((group.AddedObjects != null && group.AddedObjects.Contains(operation))
                    ||
                    group.DeletedObjects.Contains(operation))
                {
                    continue;
                }
                // This call recurses back into CreateOperationNode, so nested operations are
                // expanded to full depth.
                groupNode.Nodes.Add(CreateOperationNode(operation));
            }
            foreach (BooleanGeometryRg rg in group.BooleanObjectsRhinoGold)
            {
                if ((group.AddedObjects != null && group.AddedObjects.Contains(rg))
                    ||
                    group.DeletedObjects.Contains(rg))
                {
                    continue;
                }
                groupNode.Nodes.Add(CreateNode (rg));
            }
        }

        private static void ReplaceGeometry(BooleanGeometryBase geometry, List<BooleanGeometryBase> newGeometries)
        {
            var group = geometry.Parent;
            // Geometry with no parent group is left as it is, and the new geometries are dropped.
            if (group == null) return;

            // The old geometry is removed before the replacements are queued for computing in the
            // same group.
            group.RemoveGeometry(geometry);
            group.AddGeometryToCompute(newGeometries);
        }

        internal static Node CreateNode(object tag)
        {
            // The node carries only its Tag; ApplyOperationState, ApplyRgNode or ApplyGroupState
            // must run before it has text or an icon.
            return new Node() { Tag = tag };
        }

        /// <summary>
        /// Returns all Breps of subminus and submplus geometry
        /// </summary>
        internal static List<Rhino.Geometry.Brep> GetBreps(Node node, out bool isInFirstGroup)
        {
            var breps = new List<Rhino.Geometry.Brep>();
            isInFirstGroup = false;
            // For a single geometry, its own Brep is returned. isInFirstGroup is true when there
            // is no owning operation or when the owning group is that operation's Group1. For
            // example, geometry sitting in Group2 gives false.
            if (node?.Tag is BooleanGeometryBase geometry)
            {
                breps.Add(geometry.Geometry);
                var group = geometry.Parent;
                var operation = group?.Parent; // operation
                isInFirstGroup = operation == null || operation.Group1 == group;
            }
            else if (node?.Tag is BooleanGeometryGroup nodeGroup)
            {
                // For a group, only the direct operations and Rg objects contribute Breps; nested
                // contents come in only through each operation's combined Geometry.
                breps.AddRange(nodeGroup.BooleanGeometryOperations.Select(operation => operation.Geometry));
                breps.AddRange(nodeGroup.BooleanObjectsRhinoGold.Select(rg => rg.Geometry));
                var operation = nodeGroup?.Parent;
                isInFirstGroup = operation == null || operation.Group1 == nodeGroup;
            }
        
            return breps;
        }

        /// <summary>
        /// Sets the properties of the operation
        /// </summary>
        internal static void ApplyOperationState(Node node, IReadOnlyDictionary<BooleanGeometryOperation, bool> expandedStates)
        {
            // The cast throws InvalidCastException on a tag of another type. A null Tag passes the
            // cast as null, and the next line turns that into the same exception.
            var operation = (BooleanGeometryOperation)node.Tag;
            if (operation == null) throw new InvalidCastException();

            // Operations missing from the dictionary start collapsed.
            node.Expanded = expandedStates.ContainsKey(operation) && expandedStates[operation];
            node.Text = operation.Name;
            node.Image = (System.Drawing.Image)BooleanIconBuilder.BuildIcon(operation);
        }
        /// <summary>
        /// Sets the properties of the submminus or submpluse
        /// </summary>
        internal static void ApplyRgNode(Node node)
        {
            // As in ApplyOperationState, a wrong tag type fails at the cast and a null tag fails
            // at the explicit throw.
            var rg = (BooleanGeometryRg)node.Tag;
            if (rg == null) throw new InvalidCastException();

            node.Text = rg.Name;
            node.Image = (System.Drawing.Image)BooleanIconBuilder.BuildIcon(rg);
        }
        /// <summary>
        /// Sets the properties of the group
        /// </summary>
        internal static void ApplyGroupState(Node node, IReadOnlyDictionary<BooleanGeometryGroup, bool> expandedStates)
        {
            var group = (BooleanGeometryGroup)node.Tag;
            if (group == null) throw new InvalidCastException();

            // Groups with no recorded flag start collapsed.
            node.Expanded = expandedStates.ContainsKey(group) && expandedStates[group];
            node.Text = group.Name;
            node.Image = (System.Drawing.Image)BooleanIconBuilder.BuildIcon(group);
        }

        internal static Node CreateOperationNode(BooleanGeometryOperation operation)
        {
            // A null operation yields a null node, which callers must handle before adding it to a
            // tree.
            if (operation == null) return null;
            var operationNode = CreateNode(operation);
            // A bottom operation becomes a leaf. Otherwise Group1's children are added before
            // Group2's, which fixes their order in the tree.
            if (operation.IsBottom) return operationNode;
            AddGroupNodes(operationNode, operation.Group1);
            AddGroupNodes(operationNode, operation.Group2);

            return operationNode;
        }
        /// <summary>
        /// Updates the objects of the operation
        /// </summary>
        internal static void AddGeometryToNode(Node node, List<BooleanGeometryBase> geometries)
        {
            var operation = node?.Tag as BooleanGeometryOperation;
            // On an operation node, geometry is added only when the operation is commutative, and
            // it always goes into Group1. Node tags of other types leave the model untouched.
            if (operation != null && operation.IsConmutative)
            {   
                operation.Group1.AddGeometryToCompute(geometries);
            }
            if (node?.Tag is BooleanGeometryGroup group)
            {
                group.AddGeometryToCompute(geometries);
            }
        }

        ///// <summary>
        ///// Updates the objects of the submminus or submpluse
        ///// </summary>
        internal static void ReplaceNodeGeometry(Node node, List<BooleanGeometryBase> geometries)
        {
            // A single geometry is swapped out inside its parent group. A group node has all its
            // contents replaced instead.
            if (node.Tag is BooleanGeometryBase geometry)
            {
                ReplaceGeometry(geometry, geometries);
            }
            else if (node.Tag is BooleanGeometryGroup group)
            {
                // The top group is never cleared or refilled.
                if (group.IsTop) return;
                group.RemoveAllGeometry();
                group.AddGeometryToCompute(geometries);
            }
        }

        internal static void ExtractNodeGeometry(Node node, bool remove)
        {
            var tag = node?.Tag;
            if (tag is BooleanGeometryOperation operation)
            {
                // The copy is added to the document before any removal, so the geometry exists in
                // the document even if removal follows.
                BooleanHelper.AddToDocument(operation.Duplicate());
                if (remove)
                {
                    operation.RemoveFromParent();
                    // A top operation is also deleted from the active Rhino document through its
                    // RhinoObjId once it is detached.
                    if (operation.IsTop)
                        Rhino.RhinoDoc.ActiveDoc.Objects.Delete(operation.RhinoObjId, true);
                }
            }
            else if (tag is BooleanGeometryGroup group)
            {
                // A group adds its direct operations and Rg objects to the document, then is
                // emptied only when remove is set.
                var ids = BooleanHelper.AddToDocument(group.BooleanGeometryOperations);
                BooleanHelper.AddRgGeometriesToDocument(group.BooleanObjectsRhinoGold);
                if (remove)
                {
                    group.RemoveAllGeometry();

                }
            }
            else if (tag is BooleanGeometryRg rg)
            {
                BooleanHelper.AddRgGeometryToDocument(rg);
                if (remove)
                {
                    rg.RemoveFromParent();
                }
            }
        }

        /// <summary>
        /// If all widgets are union operations (does not count widget.isTop)
        /// 
        /// </summary>
        internal static bool CanUngroupNodes(ICollection<Node> nodes)
        {
            if (nodes == null || !nodes.Any()) return false;

            foreach (var node in nodes)
            {
                // A node fails the check if it is a non-UNION operation or a residual one.
                if (node.Tag is BooleanGeometryOperation operation)
                {
                    if (operation.OperationType != OperationType.UNION) return false;
                    if (operation.IsResidual) return false;
                }

                // Any Rg node makes the whole selection non-ungroupable.
                if (node.Tag is BooleanGeometryRg rg)
                {
                    return false;
                }
                if (node.Tag is BooleanGeometryGroup group)
                {
                    // A group blocks ungrouping only when all three conditions hold: its parent is
                    // not UNION, it is the main group, and exactly one object remains after
                    // compute. Tags of any other kind pass.
                    if (group.Parent.OperationType != OperationType.UNION 
                        && group.IsMainGroup
                        && group.ObjectCountAfterCompute==1)
                    { 
                    return false;
                    }
                }
            }
            return true;
        }

        internal static bool AreAllResidual(List<Node> nodes)
        {
            if (nodes == null || !nodes.Any()) return false;

            foreach (var node in nodes)
            {
                // Every node must be a residual operation; a node with any other tag makes the
                // result false.
                if (node.Tag is BooleanGeometryOperation operation)
                {
                    if (!operation.IsResidual) return false;
                    continue;
                }
                return false;
            }
            return true;
        }

        /// <summary>
        ///  Return true if no widget is deleted
        /// </summary>
        internal static bool AreNoneDeleted(List<Node> nodes)
        {
            if (nodes == null || !nodes.Any()) return false;

            foreach (var node in nodes)
            {
                // Nodes whose tag is not BooleanGeometryBase are ignored. A list made only of such
                // nodes therefore returns true.
                if (node.Tag is BooleanGeometryBase geometry)
                {
                    if (geometry.IsDeleted) return false;
                }
            }
            return true;
        }

        internal static bool AreAllDeleted(List<Node> nodes)
        {
            if (nodes == null || !nodes.Any()) return false;

            foreach (var node in nodes)
            {
                // Any group node makes the result false, while tags that are neither geometry nor
                // group are ignored.
                if (node.Tag is BooleanGeometryBase geometry)
                {
                    if (!geometry.IsDeleted) return false;
                }
                if (node.Tag is BooleanGeometryGroup group)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Widget count ==1 and not booleanopcerat or group top 
        /// </summary>
        internal static bool IsSingleEditable(List<Node> nodes)
        {
            // Exactly one node is required; two or more selected nodes are never editable.
            if (nodes == null || !nodes.Any() || nodes.Count>1) return false;
            if (nodes[0].Tag is BooleanGeometryBase geometry)
            {
                if (geometry.IsDeleted) return false;
            }
            // A top operation is excluded. Group nodes and nodes with other tags pass as editable.
            if (nodes[0].Tag is BooleanGeometryOperation operation)
            {
                if (operation.IsTop) return false;

            }            
            return true;
        }

        /// <summary>
        /// Return true if allbooleanoperation widgets are active 
        /// </summary>
        internal static bool HasNoResidual(List<Node> nodes)
        {
            if (nodes == null || !nodes.Any()) return false;

            foreach (var node in nodes)
            {
                // Only BooleanGeometryBase tags are checked for IsResidual; all other nodes count
                // as having no residual.
                if (node.Tag is BooleanGeometryBase geometry)
                {
                    if (geometry.IsResidual) return false;
                }
            }
            return true;
        }


        /// <summary>
        /// This gives the same result as IsNonEmpty.
        /// </summary>
        internal static bool HasAnyNodes(List<Node> nodes)
        {
            if (nodes == null || !nodes.Any()) return false;

            return true;
        }

        internal static bool IsNonEmpty(List<Node> nodes) => nodes != null && nodes.Any();
    }
}
