/*
 * Replaces the face selection of each currently selected clay object with the result of
 * SelectCoplanar.Select. For every selected SubdivisionMeshObject, the existing selection is
 * passed in along with the session's current selection mode. That selection is a tuple of an index
 * list and a bit array. The returned index list and the bit array written to pickRes then become
 * the object's new selection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Geometry.Intersect;
using Rhino.Input;
using Rhino.Input.Custom;

using ClayKernel.Selection;
using Triangulation;

namespace ClayTools
{
    [System.Runtime.InteropServices.Guid("29a620d6-bca7-4c76-b6e6-f5078e22589f")]
    public class ClaySelectionCoplanar : ClayEditToOffCommand
    {
        public ClaySelectionCoplanar() { }

        #region ClayCommand Members.
        public override string EnglishName
        {
            get
            { return LocalizationGlobal.Localization.Common._ClaySelectionCoplanar; }
        }
        public override string LocalName
        {
            get
            { return LocalizationGlobal.Localization.Localize._ClaySelectionCoplanar; }
        }
        #endregion

        #region Overriden Methods.
        //------------------------------------------------------------------------------
        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, RunMode mode)
        {
            // The base checks must pass first, and any non-success result from the base is
            // reported as Failure rather than passed through.
            Rhino.Commands.Result baseReturn = base.RunCommand(doc, mode);
            if (baseReturn != Rhino.Commands.Result.Success)
            { return Rhino.Commands.Result.Failure; }

            if (!ClayooPlugIn.Session.Options.IsClayEnabled)
            {
                return Rhino.Commands.Result.Failure;
            }

            // Only objects already selected in the document are processed. With an empty selection
            // the loop does nothing and the command still returns Success.
            List<SubdivisionMeshObject> clays = ObjectSelector.GetSelectedObjects<SubdivisionMeshObject>();
            BitArray pickRes = null;

            foreach (SubdivisionMeshObject mesh in clays)
            {
                Tuple<List<int>, BitArray> oldVertsAndFaceIdx = mesh.GetSelection();
                // pickRes is an out value that each Select call rewrites, so the bit array given
                // to SetSelection belongs to the mesh handled in the same iteration.
                List<int> newSelFaceIdx = SelectCoplanar.Select(mesh.ClayGeometry, oldVertsAndFaceIdx, ClayooPlugIn.Session.Options.CurrentSelectionMode, out pickRes);
                mesh.SetSelection(newSelFaceIdx, pickRes, false);
            }

            return Rhino.Commands.Result.Success;
        }
        //------------------------------------------------------------------------------
        #endregion
    }

}
