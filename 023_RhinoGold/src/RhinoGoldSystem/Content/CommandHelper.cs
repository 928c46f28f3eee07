/*
 * Runs a Rhino command whose inputs are staged beforehand in static fields through SetIDs,
 * SetObjects and SetTransforms, with the static Replace flag choosing the mode. In replace mode
 * each staged ID is replaced by the object at the same index. Otherwise every staged object is
 * transformed by every staged transform, and the results are put into one group. Callers stage the
 * data and set the flag first, then run the command, which works on the active document rather
 * than its doc argument.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;

namespace RhinoGold.RhinoGoldSystem.Content
{
    /// <summary>
    /// The GUID identifies the command to Rhino, and DoNotRepeat keeps it from being rerun as the
    /// last command.
    /// </summary>
    [Guid("7e214cde-e055-4547-8957-9bcb7de71b60")]
    [CommandStyle(Style.DoNotRepeat)]
    public class CommandHelper : Command
    {

        #region Private Members

        /// <summary>
        /// Static staging fields shared by all callers; the setters store the caller's list
        /// reference as is.
        /// </summary>
        private static List<Guid> _InputIDs;
        private static CommandHelper _Instance;
        private static List<RhinoObject> _InputObjects;
        private static List<Transform> _InputTransforms;

        #endregion

        #region Public Members
        /// <summary>
        /// Constructing an instance makes it the one returned by Instance and resets GroupId to -1,
        /// meaning no group is given.
        /// </summary>
        public CommandHelper()
        {
            _Instance = this;
            GroupId = -1;
        }
        /// <summary>
        /// A negative value makes PerformCopies create a new group; zero or more is used as the
        /// group index directly.
        /// </summary>
        public static int GroupId { get; set; }
        public static CommandHelper Instance
        {
            get
            {
                return _Instance;
            }
        }
        /// <summary>
        /// Chooses replacement over copying on the next run; nothing here resets it, so it persists
        /// across runs.
        /// </summary>
        public static bool Replace { get; set; }

        public override string EnglishName
        {
            get { return RGLocalization.Common.comCommandHelper; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comCommandHelper; }
        }

        public static void SetIDs(List<Guid> ids)
        {
            _InputIDs = ids;
        }

        public static void SetObjects(List<RhinoObject> objects)
        {
            _InputObjects = objects;
        }

        public static void SetTransforms(List<Transform> transforms)
        {
            _InputTransforms = transforms;
        }

        #endregion

        #region Protected Member Functions

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            return Replace ? PerformReplacement() : PerformCopies();
        }

        #endregion

        #region Private Member Functions


        /// <summary>
        /// Clears staged objects, transforms and the group choice; the staged IDs and Replace are
        /// kept.
        /// </summary>
        private static void ResetData()
        {
            _InputObjects = new List<RhinoObject>();
            _InputTransforms = new List<Transform>();
            GroupId = -1;
        }

        private static Result PerformReplacement()
        {
            // Both lists must exist and have equal length, since IDs and objects are paired by
            // index.
            if (_InputIDs == null || _InputObjects == null)        return Result.Failure;
            if (!(_InputIDs.Count == _InputObjects.Count))         return Result.Failure;

            for (int i = 0; i < _InputIDs.Count; i++)
            {
                Guid newID = _InputIDs[i];
                RhinoDoc.ActiveDoc.Objects.Replace(new ObjRef(newID), _InputObjects[i]);
            }
            return Result.Success;
        }

        private static Result PerformCopies()
        {
            // The group is chosen or created before the inputs are checked.
            int group = GroupId < 0 ? RhinoDoc.ActiveDoc.Groups.Add() : GroupId;

            try
            {
                // An unset or empty object or transform list fails the run, after clearing the
                // staged data.
                if (_InputObjects == null                   || 
                   !_InputObjects.Any()                     ||
                    _InputTransforms == null                ||
                   !_InputTransforms.Any())
                {
                    ResetData();
                    return Result.Failure;
                }

                // Each object is transformed once per transform, so 2 objects and 3 transforms
                // make 6 calls, each result joining the same group.
                foreach (var item in _InputObjects)
                {
                    foreach (var transform in _InputTransforms)
                    {
                        var newID = RhinoDoc.ActiveDoc.Objects.TransformWithHistory(item.Id, transform);
                        var obj = RhinoDoc.ActiveDoc.Objects.Find(newID);
                        if (obj == null) continue;

                        var atts = obj.Attributes;
                        atts.AddToGroup(group);
                        // The true flag requests a quiet attribute update without warning
                        // messages.
                        RhinoDoc.ActiveDoc.Objects.ModifyAttributes(newID, atts, true);
                    }
                }
                ResetData();
                return Rhino.Commands.Result.Success;
            }
            catch
            {
                // Any exception ends the run as a failure and still clears staged data, so stale
                // objects and transforms are not reused.
                ResetData();
                return Rhino.Commands.Result.Failure;
            }
        }
        #endregion
    }
}
