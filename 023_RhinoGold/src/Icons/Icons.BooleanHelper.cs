/*
 * Helpers for boolean objects. IsBooleanAvailable gates the feature. The CreateGeometryGroup
 * overloads resolve ids or ObjRefs to document objects through delegates cached in ObjectFinders,
 * then wrap each brep-convertible object in a BooleanGeometryBase inside a new
 * BooleanGeometryGroup. The reverse direction adds operations or RG geometries back to the active
 * document. It also swaps an existing object for a BooleanObjectBrep under a single undo record,
 * and RecomputeAndReplace does that swap after recomputing an operation. Every document access
 * goes through Rhino.RhinoDoc.ActiveDoc rather than a passed-in document.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using RGLocalization;
using RhinoGold;
using RhinoGold.RhinoGoldSystem.Content;
using EvroTra;
using EvroTra.Geometry.BooleanObjects;
using EvroTra.Objects;
using Extension_Library;

namespace Icons
{
    internal static class BooleanHelper
    {
        /// <summary>
        /// A bitwise combination of flags, so a surface, a brep or an extrusion each match a test
        /// against this mask.
        /// </summary>
        public const Rhino.DocObjects.ObjectType BooleanObjectType = Rhino.DocObjects.ObjectType.Surface | Rhino.DocObjects.ObjectType.Brep | Rhino.DocObjects.ObjectType.Extrusion;

        private const int MinimumMajorVersion = 6;

        /// <summary>
        /// All three conditions must hold: the BooleanObjects setting is on, the major version is
        /// at least 6, and the license is both valid and full. For example, a full license on major
        /// version 5 still returns false. The license is queried before the other two checks.
        /// </summary>
        internal static bool IsBooleanAvailable()
        {
            bool flag = RhinoGoldPlugIn.ThePlugin.LicenseManager.IsLicenseValid() && RhinoGoldPlugIn.ThePlugin.LicenseManager.IsFullVersion();
            return RhinoGoldSettings.Settings.BooleanObjects && RhinoGoldSettings.GetRhinoGoldMajorVersion() >= MinimumMajorVersion && flag;
        }

        /// <summary>
        /// A fresh list is built on each call, so callers never share a list.
        /// </summary>
        internal static List<BooleanObjectBrep> CreateEmptyBrepList(bool option)
        {
            return new List<BooleanObjectBrep>();
        }

        /// <summary>
        /// Orders breps so that each operation appears at most once by the != comparison. The first
        /// pass takes, for each dictionary key in enumeration order, the first brep whose
        /// BooleanOperation equals that key; only the keys are read. The second pass appends each
        /// remaining brep whose operation differs from every one already chosen, and All returns
        /// true on an empty list. Example: breps A(op1), B(op1), C(op2) with keys {op1} give [A,
        /// C].
        /// </summary>
        internal static List<BooleanObjectBrep> FilterOperationBreps(List<BooleanObjectBrep> breps, Dictionary<BooleanGeometryOperation, bool> operations)
        {
            var list = new List<BooleanObjectBrep>();
            foreach (var keyValuePair in operations)
            {
                foreach (var booleanObjectBrep in breps)
                {
                    if (booleanObjectBrep.BooleanOperation == keyValuePair.Key)
                    {
                        list.Add(booleanObjectBrep);
                        break;
                    }
                }
            }

            foreach (var booleanObjectBrep2 in breps)
            {
                var filter = new OperationFilter();
                filter.Brep = booleanObjectBrep2;
                if (list.All(filter.IsDifferentOperation))
                {
                    list.Add(filter.Brep);
                }
            }

            return list;
        }

        /// <summary>
        /// The delegate is created once and cached in a static field. ToList forces the lazy Select
        /// before the object overload runs.
        /// </summary>
        internal static BooleanGeometryGroup CreateGeometryGroup(IEnumerable<Guid> ids, out List<Rhino.Geometry.Brep> breps)
        {
            IEnumerable<Guid> source = ids;
            var objectByIdFunc = ObjectFinders.ObjectByIdFunc;
            if (objectByIdFunc == null)
            {
                objectByIdFunc = new Func<Guid, Rhino.DocObjects.RhinoObject>(ObjectFinders.Instance.FindObject);
                ObjectFinders.ObjectByIdFunc = objectByIdFunc;
            }

            return CreateGeometryGroup(source.Select(objectByIdFunc).ToList(), out breps);
        }

        /// <summary>
        /// This overload caches its delegate in the same way as the Guid overload.
        /// </summary>
        internal static BooleanGeometryGroup CreateGeometryGroup(IEnumerable<Rhino.DocObjects.ObjRef> objRefs, out List<Rhino.Geometry.Brep> breps)
        {
            IEnumerable<Rhino.DocObjects.ObjRef> source = objRefs;
            var objectByRefFunc = ObjectFinders.ObjectByRefFunc;
            if (objectByRefFunc == null)
            {
                objectByRefFunc = new Func<Rhino.DocObjects.ObjRef, Rhino.DocObjects.RhinoObject>(ObjectFinders.Instance.GetObject);
                ObjectFinders.ObjectByRefFunc = objectByRefFunc;
            }

            return CreateGeometryGroup(source.Select(objectByRefFunc).ToList(), out breps);
        }

        /// <summary>
        /// Each object is converted to a brep and duplicated, so later edits never touch document
        /// geometry. Objects that cannot be converted are skipped in both lists, which keeps breps
        /// and the group entries one-to-one in the same order. An existing BooleanObjectBrep
        /// contributes its own operation. An IRhinoGoldObject is wrapped in BooleanGeometryRg.
        /// Anything else becomes a new operation with copied attributes and the default
        /// OperationType.
        /// </summary>
        internal static BooleanGeometryGroup CreateGeometryGroup(IEnumerable<Rhino.DocObjects.RhinoObject> rhinoObjects, out List<Rhino.Geometry.Brep> breps)
        {
            breps = new List<Rhino.Geometry.Brep>();
            var list = new List<BooleanGeometryBase>();
            foreach (var rhinoObject in rhinoObjects)
            {
                var brep = Rhino.Geometry.Brep.TryConvertBrep(rhinoObject.Geometry);
                var duplicateBrep = brep != null ? brep.DuplicateBrep() : null;

                if (duplicateBrep == null)
                {
                    continue;
                }

                breps.Add(duplicateBrep);
                var booleanGeometryBase2 = !(rhinoObject is BooleanObjectBrep)
                    ? !(rhinoObject is IRhinoGoldObject)
                        ? (BooleanGeometryBase)new BooleanGeometryOperation(duplicateBrep, rhinoObject.Attributes.Duplicate(),
                            default(OperationType))
                        : new BooleanGeometryRg(rhinoObject)
                    : (rhinoObject as BooleanObjectBrep).BooleanOperation;
                list.Add(booleanGeometryBase2);
            }

            var booleanGeometryGroup = new BooleanGeometryGroup(null, list);

            return booleanGeometryGroup;
        }

        /// <summary>
        /// The Replace call sits between BeginUndoRecord and EndUndoRecord, so a single undo step
        /// brings back the original object.
        /// </summary>
        internal static void ReplaceWithBrep(BooleanGeometryOperation operation,
            Rhino.DocObjects.ObjRef objRef)
        {
            var booleanObjectBrep = new BooleanObjectBrep(operation);
            var serialNumber =
                Rhino.RhinoDoc.ActiveDoc.BeginUndoRecord(StringTable2
                    .ReadString(142186));
            var flag = Rhino.RhinoDoc.ActiveDoc.Objects.Replace(objRef,
                (Rhino.DocObjects.RhinoObject)booleanObjectBrep);
            var flag2 = Rhino.RhinoDoc.ActiveDoc.EndUndoRecord(serialNumber);
        }

        /// <summary>
        /// A bottom operation is added as plain geometry through AddToDoc, and any other operation
        /// is added as a BooleanObjectBrep. In both cases the returned Guid is the new object's id.
        /// </summary>
        internal static Guid AddToDocument(BooleanGeometryOperation operation)
        {
            if (operation.IsBottom)
            {
                return operation.Geometry.AddToDoc();
            }

            var booleanObjectBrep = new BooleanObjectBrep(operation);
            Rhino.RhinoDoc.ActiveDoc.Objects.AddRhinoObject(booleanObjectBrep);
            return booleanObjectBrep.Id;
        }

        /// <summary>
        /// Null operations and operations with null Geometry are skipped, so the returned ids may
        /// be fewer than the inputs and do not line up with them by index.
        /// </summary>
        internal static List<Guid> AddToDocument(
            ObservableCollection<BooleanGeometryOperation> operations)
        {
            var list = new List<Guid>();
            foreach (var booleanGeometryOperation in operations)
            {
                if (booleanGeometryOperation?.Geometry != null)
                {
                    list.Add(BooleanHelper.AddToDocument(booleanGeometryOperation));
                }
            }

            return list;
        }

        internal static void AddRgGeometriesToDocument(
            ObservableCollection<BooleanGeometryRg> geometries)
        {
            foreach (var booleanGeometryRg in geometries)
            {
                BooleanHelper.AddRgGeometryToDocument(booleanGeometryRg);
            }
        }

        /// <summary>
        /// The geometry and attributes are duplicated before they are added. If the object cannot
        /// be found after the add, the method returns without replacing anything. When
        /// ContentManager yields a different object for it, that object replaces the plain brep.
        /// </summary>
        internal static void AddRgGeometryToDocument(BooleanGeometryRg geometry)
        {
            var rhinoObject = Rhino.RhinoDoc.ActiveDoc.Objects.Find(Rhino.RhinoDoc.ActiveDoc.Objects.Add(
                geometry.Geometry.DuplicateBrep(),
                geometry.Attributes.Duplicate()));

            if (rhinoObject == null)
            {
                return;
            }

            string text;
            var rhinoObject2 = ContentManager.RhinoObject(rhinoObject, out text);
            if (rhinoObject2 != null)
            {
                var flag = Rhino.RhinoDoc.ActiveDoc.Objects.Replace(new Rhino.DocObjects.ObjRef(rhinoObject), rhinoObject2);
            }
        }

        /// <summary>
        /// A null operation is ignored. After recomputing, only a top operation whose object still
        /// exists in the document is swapped into a BooleanObjectBrep.
        /// </summary>
        internal static void RecomputeAndReplace(BooleanGeometryOperation operation)
        {
            if (operation == null)
            {
                return;
            }

            var flag = operation.RecomputeFromBottom();
            var objRef = new Rhino.DocObjects.ObjRef(operation.RhinoObjId);
            if (operation.IsTop && Rhino.RhinoDoc.ActiveDoc.Objects.Find(objRef.ObjectId) !=
                null && objRef.Object() != null)
            {
                ReplaceWithBrep(operation, objRef);
            }
        }

        /// <summary>
        /// Holds one brep so that its IsDifferentOperation method can be passed as the predicate to
        /// All.
        /// </summary>
        private sealed class OperationFilter
        {
            public BooleanObjectBrep Brep;

            public OperationFilter()
            {
            }

            internal bool IsDifferentOperation(BooleanObjectBrep other)
            {
                return other.BooleanOperation !=
                       this.Brep.BooleanOperation;
            }
        }

        /// <summary>
        /// Caches the lookup delegates in static fields and exposes a single shared instance whose
        /// methods those delegates bind to.
        /// </summary>
        [Serializable]
        private sealed class ObjectFinders
        {
            public static Func<Guid, Rhino.DocObjects.RhinoObject> ObjectByIdFunc;

            public static Func<Rhino.DocObjects.ObjRef, Rhino.DocObjects.RhinoObject> ObjectByRefFunc;

            public static readonly ObjectFinders Instance = new ObjectFinders();

            public ObjectFinders()
            {
            }

            internal Rhino.DocObjects.RhinoObject FindObject(Guid id)
            {
                return Rhino.RhinoDoc.ActiveDoc.Objects.Find(id);
            }

            internal Rhino.DocObjects.RhinoObject GetObject(Rhino.DocObjects.ObjRef objRef)
            {
                return objRef.Object();
            }
        }

        internal enum ReplaceMode : int
        {
            None = 0,

            Keep = 1,

            Replace = 2,

            Delete = 3,
        }
    }
}
