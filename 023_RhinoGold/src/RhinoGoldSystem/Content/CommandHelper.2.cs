/*
 * A Rhino command configured through static state that callers set before running it. In the
 * default mode, every stored object is transformed by every stored transform with history, and
 * each result is added to one document group: GroupId when it is zero or more, otherwise a newly
 * added group. Afterwards the object list, the transform list and GroupId are reset. In replace
 * mode, each stored id is replaced by the object at the same index. The state is static, so every
 * instance shares it, and Replace and the id list keep their values between runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using RGLocalization;

namespace RhinoGold.RhinoGoldSystem.Content
{
    /// <summary>
    /// Helper command to copy transformed objects into a group or replace objects
    /// </summary>
    [System.Runtime.InteropServices.Guid("7e214cde-e055-4547-8957-9bcb7de71b60")]
    [CommandStyle(Style.DoNotRepeat)]
    public class CommandHelper : Command
    {
        /// <summary>
        /// Set by each constructor call, so Instance returns the most recently constructed command.
        /// </summary>
        private static CommandHelper _instance;
        private static bool _replace;
        /// <summary>
        /// Ids paired by index with _objects when DoReplace runs; never cleared by this class.
        /// </summary>
        private static List<Guid> _replaces;
        /// <summary>
        /// Any negative value means DoRun adds a new document group instead of reusing an existing
        /// one.
        /// </summary>
        private static int _groupId;
        private static List<RhinoObject> _objects;
        private static List<Transform> _transforms;

        /// <summary>
        /// Constructor
        /// </summary>
        public CommandHelper()
        {
            _instance = this;
            // Starts with no target group, so the first run creates its own group unless a caller
            // sets GroupId.
            GroupId = -1;
        }

        /// <summary>
        /// True for replace
        /// </summary>
        public static bool Replace
        {
            get { return _replace; }
            set { _replace = value; }
        }

        /// <summary>
        /// Group Id
        /// </summary>
        public static int GroupId
        {
            get { return _groupId; }
            set { _groupId = value; }
        }

        /// <summary>
        /// Command instance
        /// </summary>
        public static CommandHelper Instance
        {
            get { return _instance; }
        }

        /// <summary>
        /// Command name in English
        /// </summary>
        public override string EnglishName
        {
            get { return Common.comCommandHelper; }
        }

        /// <summary>
        /// Command name in current language
        /// </summary>
        public override string LocalName
        {
            get { return Localize.comCommandHelper; }
        }

        /// <summary>
        /// Fails without touching the document when either list is null or the counts differ (for
        /// example 3 ids and 2 objects). Otherwise it replaces id i with object i. The result of
        /// each Replace call is discarded, so Success only means the lists matched.
        /// </summary>
        private static Result DoReplace()
        {
            if (_replaces == null || _objects == null)
                return Result.Failure;

            if (_replaces.Count != _objects.Count)
                return Result.Failure;

            for (var i = 0; i < _replaces.Count; i++)
            {
                var id = _replaces[i];
                var obt = RhinoDoc.ActiveDoc.Objects.Replace(new ObjRef(id), _objects[i]);
            }

            return Result.Success;
        }

        /// <summary>
        /// Set the objects
        /// </summary>
        /// <param name="objects">Objects to set</param>
        public static void SetObjects(List<RhinoObject> objects)
        {
            _objects = objects;
        }

        /// <summary>
        /// Set the ids
        /// </summary>
        /// <param name="ids">ids to set</param>
        public static void SetIDs(List<Guid> ids)
        {
            _replaces = ids;
        }
        /// <summary>
        /// Set the transforms
        /// </summary>
        /// <param name="transforms">Transforms to set</param>
        public static void SetTransforms(List<Transform> transforms)
        {
            _transforms = transforms;
        }

        /// <summary>
        /// Clears objects, transforms and the group target, but leaves Replace and the id list as
        /// they were.
        /// </summary>
        private static void InitializeLists()
        {
            _objects = new List<RhinoObject>();
            _transforms = new List<Transform>();
            GroupId = -1;
        }

        private static Result DoRun()
        {
            RhinoGoldPlugIn.ThePlugin.AnalyticsAddCommand("CommandHelperDoRun");

            // The group is added before the inputs are checked, so a run with empty lists still
            // adds an empty group.
            var groupId = GroupId < 0 ? RhinoDoc.ActiveDoc.Groups.Add() : GroupId;

            try
            {
                // Both lists must hold at least one entry. The state is reset so that a later run
                // does not reuse stale input.
                if (_objects == null || !_objects.Any() || _transforms == null || !_transforms.Any())
                {
                    InitializeLists();
                    return Result.Failure;
                }

                // Every object is combined with every transform: 2 objects and 3 transforms give 6
                // new objects, all placed in the same group.
                foreach (var obj in _objects)
                {
                    foreach (var tra in _transforms)
                    {
                        var id = RhinoDoc.ActiveDoc.Objects.TransformWithHistory(obj, tra);
                        var rhobj = RhinoDoc.ActiveDoc.Objects.Find(id);
                        // Skips results whose id is not found in the table; those are left outside
                        // the group.
                        if (rhobj != null)
                        {
                            var att = rhobj.Attributes;
                            att.AddToGroup(groupId);
                            var result = RhinoDoc.ActiveDoc.Objects.ModifyAttributes(id, att, true);
                        }
                    }
                }

                InitializeLists();
                return Result.Success;
            }
            catch
            {
                // Any exception during the transforms resets the state and reports Failure.
                // Objects created before the exception stay in the document.
                InitializeLists();
                return Result.Failure;
            }
        }

        /// <summary>
        /// Run the command
        /// </summary>
        /// <param name="doc">Rhino document</param>
        /// <param name="mode">Run mode</param>
        /// <returns>Result</returns>
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // The static Replace flag set by the caller chooses between pairwise replacement and
            // transform-and-group copying.
            if (!Replace)
                return DoRun();
            else
                return DoReplace();
        }
    }
}
