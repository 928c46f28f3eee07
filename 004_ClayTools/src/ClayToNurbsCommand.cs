/*
 * Converts subdivision clay objects into NURBS breps. The command turns on edit mode if it is off
 * and forces object selection mode. It takes candidates from a single GetObjects result, from the
 * current selection, or from a prompt. For each candidate it shows a modal NurbsConversionForm and
 * adds the returned breps to the current layer. Afterward it can delete the converted originals,
 * then restores the selection mode and runs the edit script again if it ran it at the start.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Rhino;
using Rhino.Commands;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.Geometry;
using Rhino.DocObjects;

namespace ClayTools
{
    [CommandStyle(Style.ScriptRunner)]
    [
        Guid("cfbc6f95-4517-432b-bf20-0dbf82adeed6")
    ]
    public class ClayToNurbsCommand : Command
    {
        public ClayToNurbsCommand()
        {
        }

        #region Overrides
        public override string EnglishName
        {
            get { return LocalizationGlobal.Localization.Common.ClayToNurbs; }
        }
        public override string LocalName
        {
            get { return LocalizationGlobal.Localization.Localize.ClayToNurbs; }
        }
        #endregion

        protected override Rhino.Commands.Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // Set when this command ran the _ClayEdit script. The same script runs again on both
            // return paths so the mode is put back.
            bool added_contr_draw = false;
            if (ClayooPlugIn.Session.Options.EditMode == false)
            {
                added_contr_draw = true;
                RhinoApp.RunScript(LocalizationGlobal.Localization.Common._ClayEdit, false);
            }

            List<Guid> originalIds = new List<Guid>();

            // Saved here so both the early Nothing return and the normal end can restore it.
            ClayKernel.SelectionMode previousSelectionMode = ClayooPlugIn.Session.Options.CurrentSelectionMode;

            // Set selecction mode to block so I get only one object
            ClayooPlugIn.Session.Options.CurrentSelectionMode = ClayKernel.SelectionMode.Object;

            List<SubdivisionMeshObject> candidates = new List<SubdivisionMeshObject>();

            // Exactly one result is used alone. Otherwise the current selection is used, and if
            // that is empty the user is prompted and the selection is read again. The ObjRef array
            // from the prompt is not used.
            List<SubdivisionMeshObject> selection = ObjectSelector.GetObjects<SubdivisionMeshObject>(false);
            if (selection.Count == 1)
            {
                candidates.Add(selection[0]);
            }
            else
            {
                candidates = ObjectSelector.GetSelectedObjects<SubdivisionMeshObject>();
                if (candidates.Count == 0)
                {
                    ObjRef[] obRef;
                    RhinoGet.GetMultipleObjects(LocalizationGlobal.Localization.Localize.Select_the_Clayoo_surfaces_to_convert_to_Nurbs, true, ObjectType.None, out obRef);
                    candidates = ObjectSelector.GetSelectedObjects<SubdivisionMeshObject>();
                    if (candidates.Count == 0)
                    {
                        ClayooPlugIn.Session.Options.CurrentSelectionMode = previousSelectionMode;
                        if (added_contr_draw)
                            RhinoApp.RunScript(LocalizationGlobal.Localization.Common._ClayEdit, false);
                        // Returns Nothing when no clay objects were picked, after restoring the
                        // options.
                        return Rhino.Commands.Result.Nothing;
                    }
                }
            }

            // A 1-based position passed to each form for its "k of n" title. For three candidates
            // the forms get 1, 2 and 3.
            int index = 1;
            int convertedCount = 0;
            List<Guid> addedIds = new List<Guid>();
            // Process the list
            foreach (SubdivisionMeshObject candidate in candidates)
            {
                // ShowDialog blocks until the form closes itself when its worker finishes. A
                // candidate counts as converted only if it was not cancelled and at least one brep
                // came back.
                NurbsConversionForm form = new NurbsConversionForm(candidate.ClayGeometry, index, candidates.Count);
                form.ShowDialog();
                if (!form.IsCancelled)
                {
                    if (form.ConvertedBreps != null && form.ConvertedBreps.Any())
                    {
                        foreach (Brep brep in form.ConvertedBreps)
                        {
                            // Add to doc and access result
                            ObjectAttributes attributes = new ObjectAttributes();
                            attributes.WireDensity = -1;
                            attributes.LayerIndex = doc.Layers.CurrentLayerIndex;
                            // Each brep is added to the current layer, and its id is collected so
                            // the delete prompt only appears when something was added.
                            Guid addedId = doc.Objects.AddBrep(brep, attributes);
                            addedIds.Add(addedId);
                        }
                        // Only originals that produced breps are recorded, so a Yes answer never
                        // deletes a candidate that failed or was cancelled.
                        originalIds.Add(candidate.Id);
                        convertedCount++;
                    }
                }
                index++;
            }

            // Reports converted against total, for example 2 of 3 when one candidate was
            // cancelled.
            RhinoApp.WriteLine(LocalizationGlobal.Localization.Localize.N__of__1__Clayoo_surfaces_have_been_converted, convertedCount, candidates.Count);
            if (addedIds.Count > 0)
            {
                if (MessageBox.Show(LocalizationGlobal.Localization.Localize.Do_you_want_to_DELETE_original_, LocalizationGlobal.Localization.Localize.Clayoo, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    doc.Objects.Delete(originalIds, true);
                }
            }

            // Set selection mode back
            ClayooPlugIn.Session.Options.CurrentSelectionMode = previousSelectionMode;

            if (added_contr_draw)
            {
                RhinoApp.RunScript(LocalizationGlobal.Localization.Common._ClayEdit, false);
            }

            return Rhino.Commands.Result.Success;
        }
    }
}
