/*
 * Inverts the component selection on every SubdivisionMeshObject in the document. It uses the same
 * guard, read, compute and write-back sequence as the grow command. Each object's current
 * selection from GetSelection is passed with the session selection mode to the kernel's
 * SelectInvert. The returned index list and BitArray replace that selection through SetSelection.
 * The redraw happens once, after every object is processed.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using Rhino;
using Rhino.UI;
using Rhino.Commands;
using Rhino.DocObjects;

using Triangulation;


namespace ClayTools
{
    //反选
    [Guid("552b5d84-a47f-4d3c-bb5e-a350b0632168"), IxvanorCommandOptions(ClayType.MultiTypes, Keys.I, Keys.Control)]
	public class SelectInvertClayCommand : ClayEditToOffCommand
    {

        public SelectInvertClayCommand() { }

        public override string EnglishName
        {
            get { return LocalizationGlobal.Localization.Common._ClaySelectInvert; }
        }


        public override string LocalName
        {
            get { return LocalizationGlobal.Localization.Localize._ClaySelectInvert; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {

         
            if (base.RunCommand(doc, mode) != Rhino.Commands.Result.Success)
            {
                return Rhino.Commands.Result.Failure;
            }

            if (!ClayooPlugIn.Session.Options.IsClayEnabled)
            {
                return Rhino.Commands.Result.Failure;
            }

            // Declared outside the loop but overwritten by SelectInvert's out argument for each
            // object, so each SetSelection call gets the mask computed for that object.
            BitArray selComponentsNeedInvert = null; //由于扩展选择需要选择的组件，所有有需要扩展选择的方法需要

            IEnumerable<RhinoObject> objList = doc.Objects.GetObjectList(typeof(SubdivisionMeshObject));

            // Each item is cast to SubdivisionMeshObject, the type the object list was requested
            // for.
            foreach (SubdivisionMeshObject obj in objList)
            {
                Tuple<List<int>, BitArray> selPis = obj.GetSelection();
                List<int> components = ClayKernel.Selection.Selection.SelectInvert(obj.ClayGeometry, selPis, out selComponentsNeedInvert, ClayooPlugIn.Session.Options.CurrentSelectionMode);
                //将选择点，线，面赋值给SubdivisionMeshObject
                obj.SetSelection(components, selComponentsNeedInvert, false);
            }
            RhinoDoc.ActiveDoc.Views.Redraw();

            return Rhino.Commands.Result.Success;
        }



    }
}
