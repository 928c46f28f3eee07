/*
 * Propagates edits through parent-child object links in a Rhino document, and rewires those links
 * between matched sets of objects. HistoryRebuilder indexes every IGetMother object by its mother
 * ID once, at construction. It then walks a stack of mother IDs, asks each live child to rebuild
 * itself from its mother, and replaces the child in the document. Objects added during those
 * replacements are caught through document events and, if they are unvisited mothers, pushed for
 * another pass. MotherLinker pairs each mapped child's linked objects with its mother's linked
 * objects by list position.
 */
using Rhino;
using Rhino.DocObjects;
using Rhino.DocObjects.Tables;
using EvroTra.Objects;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Icons
{
    #region History Branches

    internal class HistoryRebuilder
    {
        /// <summary>
        /// Key is a mother ID; the value holds every IGetMother object that named that ID at
        /// construction. A key is only created together with its first child, and the map is not
        /// refreshed afterwards.
        /// </summary>
        protected readonly Dictionary<Guid, List<IGetMother>> childrenByMother;
        /// <summary>
        /// IDs already queued. It starts with the caller's IDs and grows in TakeReadyIds, so a
        /// queued mother is not queued again.
        /// </summary>
        protected HashSet<Guid> processedIds;
        protected RhinoDoc doc;
        protected List<Guid> addedIds;
        /// <summary>
        /// Set by the first replace event and not cleared afterwards, so adds are recorded only
        /// once some replacement has fired.
        /// </summary>
        protected bool trackingAdds;

        internal HistoryRebuilder(RhinoDoc doc, List<Guid> startingIDs)
        {
            this.doc = doc;
            processedIds = new HashSet<Guid>(startingIDs);

            List<RhinoObject> allObjects = this.doc.Objects.GetObjectList(ObjectType.AnyObject).ToList();
            HashSet<IGetMother> mothers = new HashSet<IGetMother>(allObjects.OfType<IGetMother>());

            //Create map to get children of a mother
            childrenByMother = new Dictionary<Guid, List<IGetMother>>();
            foreach (var mom in mothers)
            {
                Guid momID = mom.GetMotherID();
                // Objects with an empty mother ID have no parent and stay out of the map.
                if (Guid.Empty == momID) continue;

                if (!childrenByMother.ContainsKey(momID))
                    childrenByMother.Add(momID, new List<IGetMother>());

                childrenByMother[momID].Add(mom);
            }
        }

        internal void RebuildHistory()
        {
            // Redraw stays off for the whole walk and is switched back on after the stack empties.
            doc.Views.RedrawEnabled = false;

            //Use a stack to preserve order
            var bloodline = BuildStack();
            while (bloodline.Count > 0)
            {
                Guid parentID = bloodline.Pop();
                // Every ID on the stack is a map key, because BuildStack and TakeReadyIds both
                // filter on the keys, so this indexer finds an entry.
                if (0 == childrenByMother[parentID].Count) continue;

                RhinoObject mother = doc.Objects.Find(parentID);
                addedIds = new List<Guid>();
                // Handlers are attached only while this mother's children are replaced, so
                // addedIds collects only the objects added during this pass.
                RhinoDoc.ReplaceRhinoObject += OnReplaceObject;
                RhinoDoc.AddRhinoObject += OnAddObject;
                foreach (var child in childrenByMother[parentID])
                {
                    // Children deleted since construction are skipped; this lookup uses the active
                    // document rather than doc.
                    if (RhinoDoc.ActiveDoc.Objects.Find(child.GetId()) == null) continue;

                    try
                    {
                        RhinoObject childrenUpdated = child.OnMotherModified(mother);
                        // A null result means the child needs no change and is left as it is.
                        if (childrenUpdated == null) continue;

                        var objRef = new ObjRef(child as RhinoObject);
                        bool result = doc.Objects.Replace(objRef, childrenUpdated);
                    }
                    catch (Exception e)
                    {
                        // A failing child is reported with its exception text, and the loop moves
                        // to the next sibling, so one bad child does not stop the rest.
                        RhinoApp.WriteLine(RGLocalization.Localize.sError_rebuilding_history);
                        RhinoApp.WriteLine(e.ToString());
                        continue;
                    }
                }
                RhinoDoc.ReplaceRhinoObject -= OnReplaceObject;
                RhinoDoc.AddRhinoObject -= OnAddObject;
                // Only newly added IDs that are known mothers and not yet processed come back, and
                // they are marked processed here.
                var newDescendants = TakeReadyIds(addedIds);
                // Union enumerates the remaining stack top-first, then the new IDs, dropping
                // duplicates; the Stack constructor pushes in that order. Example: remaining [top
                // A, B] plus new [C] gives a stack that pops C, then B, then A.
                bloodline = new System.Collections.Generic.Stack<Guid>(bloodline.Union(newDescendants));
            }
            doc.Views.RedrawEnabled = true;
        }

        #region Helpers

        protected void OnAddObject(object sender, RhinoObjectEventArgs e)
        {
            if (trackingAdds) addedIds.Add(e.ObjectId);
        }

        protected void OnReplaceObject(object sender, RhinoReplaceObjectEventArgs e)
        {
            trackingAdds = true;
        }

        /// <summary>
        /// Add descendants of current node to history if
        /// we haven't already visited them.
        /// Return those that we just addded to processedIds.
        /// </summary>
        protected List<Guid> TakeReadyIds(List<Guid> descendants)
        {
            // Example: added [A, B, C], where A is already processed and C is no key in the map,
            // returns [B] and marks B processed.
            var unvisitedSiblings = descendants.Where(desc =>
                                                        !processedIds.Contains(desc) &&
                                                        childrenByMother.Keys.Contains(desc)).ToList();

            if (unvisitedSiblings.Count > 0)
                processedIds = new HashSet<Guid>(processedIds.Union(unvisitedSiblings));

            return unvisitedSiblings;
        }

        /// <summary>
        /// Descendants of the current history set (and the starting set)
        /// </summary>
        protected System.Collections.Generic.Stack<Guid> BuildStack()
        {
            // Only starting IDs that some object names as its mother are pushed; the others have
            // no children to rebuild.
            var bloodline = processedIds.Where(c => childrenByMother.Keys.Contains(c)).ToList();
            return new System.Collections.Generic.Stack<Guid>(bloodline);
        }

        #endregion

    }
    #endregion

    #region LinkHistorian

    internal class MotherLinker
    {
        protected HashSet<IGetMother> mothers;
        protected RhinoDoc doc;
        /// <summary>
        /// Maps an object ID to its ordered list of linked object IDs; position i in one list is
        /// matched with position i in another.
        /// </summary>
        private Dictionary<Guid, List<Guid>> _LinkNodeMap;

        internal MotherLinker(RhinoDoc doc, Dictionary<Guid, List<Guid>> links)
        {
            this.doc = doc;
            _LinkNodeMap = links;
            // Only IGetMother objects that have an entry in links are considered.
            mothers = new HashSet<IGetMother>(doc.Objects.GetObjectList(ObjectType.AnyObject).Where(mom => mom is IGetMother &&
                    links.ContainsKey(mom.Id)).Select(x => x as IGetMother));
        }

        internal void ReassignMothers()
        {
            if (mothers.Count == 0) return;

            foreach (var node in mothers)
            {
                Guid momID = node.GetMotherID();
                if (Guid.Empty == momID) continue;
                // A child whose mother has no link list keeps its links as they are.
                if (!_LinkNodeMap.ContainsKey(momID)) continue;

                List<Guid> parentLinkIDs = _LinkNodeMap[momID];
                List<Guid> thisLinkIDs = _LinkNodeMap[node.GetId()];

                // Equal lengths let links pair by index. With this node's links [c1, c2] and its
                // mother's [m1, m2], c1 gets mother m1 and c2 gets m2.
                if (thisLinkIDs.Count == parentLinkIDs.Count)
                {
                    for (int i = 0; i < thisLinkIDs.Count; i++)
                    {
                        Guid id = thisLinkIDs[i];
                        IGetMother obj = doc.Objects.Find(id) as IGetMother;
                        if (obj == null) continue;

                        obj.NewMother(parentLinkIDs[i], false);
                    }
                }
                else
                {
                    // When the lengths differ no pairing exists, so every linked object still in
                    // the document is detached from its mother.
                    foreach (var id in thisLinkIDs)
                    {
                        IGetMother obj = doc.Objects.Find(id) as IGetMother;
                        if (obj == null) continue;
                        obj.NoMother();
                    }
                }
            }

        }
    }
    #endregion
}
