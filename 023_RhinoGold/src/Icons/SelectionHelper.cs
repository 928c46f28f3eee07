/*
 * Finds the objects that the Mother commands act on, which are the objects implementing
 * IGetMother. Both lookup methods check the document's current selection first and fall back to
 * prompting the user. The prompt uses IsMotherCandidate as its geometry filter, so only such
 * objects can be picked. Before prompting, each method clears the selection so that a rejected
 * preselection doesn't carry into the prompt. TrySelectMotherObject serves the single-object
 * commands Link and Match, and TrySelectMotherObjects serves Unlink.
 */
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using EvroTra.Objects;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Icons
{
    /// <summary>
    /// Gets objects that have a mother, from the current selection or by asking the user to pick them
    /// </summary>
    class SelectionHelper
    {

        public SelectionHelper()
        {

        }

        /// <summary>
        /// Matches the GetObjectGeometryFilter delegate signature. Only the object's type decides
        /// the result, and geom and compIndex are ignored.
        /// </summary>
        public bool IsMotherCandidate(RhinoObject obj, 
            Rhino.Geometry.GeometryBase geom,
            Rhino.Geometry.ComponentIndex compIndex)
        {
            if (obj is IGetMother)
                return true;

            return false;
        }


        internal bool TrySelectMotherObject(RhinoDoc doc, out RhinoObject rhinoObject)
        {
            rhinoObject = null;

            // The two false arguments leave lights and grips out of the selected set.
            var selected = doc.Objects.GetSelectedObjects(false, false);

            // A selection is used only when it holds exactly one object that implements
            // IGetMother. Two or more selected objects lead to the prompt even if all of them are
            // mothers.
            var rhinoObjects = selected.ToArray();

            // Select only one object
            if (rhinoObjects.Length == 1)
            {
                var onObj = rhinoObjects[0];

                // Check if object is IGetMother
                if (onObj is IGetMother)
                {
                    rhinoObject = onObj;
                }
            }

            // GetObject if no object selected
            if (rhinoObject == null)
            {
                doc.Objects.UnselectAll();

                ObjRef objRef;
                // This prompt runs only when the selection gave nothing. On cancel rhinoObject
                // stays null and the method returns false.
                Result result = RhinoGet.GetOneObject(RGLocalization.Localize.sSelect_one_object, false, new GetObjectGeometryFilter(IsMotherCandidate), out objRef); 
                if (result == Result.Success)
                {
                    rhinoObject = objRef.Object();
                }

            }

            return rhinoObject != null;
  
        }

        internal bool TrySelectMotherObjects(RhinoDoc doc, out List<RhinoObject> rhinoObject)
        {
            rhinoObject = new List<RhinoObject>();

            var selected = doc.Objects.GetSelectedObjects(false, false);

            var rhinoObjects = selected.ToArray();

            // Every selected IGetMother object is kept and the rest are skipped. For example,
            // selecting one mother object and a plain curve yields a one-item list without a
            // prompt.
            if (rhinoObjects.Length != 0)
            {
                for (int i = 0; i < rhinoObjects.Length; i++)
                {
                    var onObj = rhinoObjects[i];

                    // Check if object is IGetMother
                    if (onObj is IGetMother)
                    {
                        rhinoObject.Add(onObj);
                    }
                }
            }

            // GetObject if no object selected
            if (rhinoObject.Count == 0)
            {
                // The selection is cleared only when no selected object qualified, right before
                // the prompt.
                doc.Objects.UnselectAll();

                ObjRef[] objRef;
                Result result = RhinoGet.GetMultipleObjects(RGLocalization.Localize.sSelect_one_or_more_objects, false, new GetObjectGeometryFilter(IsMotherCandidate), out objRef);
                if (result == Result.Success)
                {
                    foreach (var rh in objRef)
                    {
                        // Picked objects are added without a type test, relying on
                        // IsMotherCandidate having filtered them.
                        rhinoObject.Add(rh.Object());
                    }
                }

            }

            // False means the list is empty, either because nothing qualified and the prompt was
            // cancelled or because nothing was picked.
            return rhinoObject.Count > 0;
        }







    }
}
